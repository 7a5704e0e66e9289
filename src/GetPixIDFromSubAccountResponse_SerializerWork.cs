/*
 * Serializes GetPixIDFromSubAccountResponse as the single length-prefixed string p, and reads it
 * back into a new object.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetPixIDFromSubAccountResponse_SerializerWork : BaseSerializerWorker<GetPixIDFromSubAccountResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetPixIDFromSubAccountResponse inData)
		{
			// A null p makes Write(string) throw.
			inBWriter.Write(inData.p);
		}
		
		public override GetPixIDFromSubAccountResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetPixIDFromSubAccountResponse result = new GetPixIDFromSubAccountResponse();
			
			
			result.p = inReader.ReadString();
			
			return result;
		}
	}
}

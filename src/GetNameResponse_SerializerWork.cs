/*
 * Serializes GetNameResponse as the one length-prefixed string n, and reads it back into a new
 * object.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetNameResponse_SerializerWork : BaseSerializerWorker<GetNameResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetNameResponse inData)
		{
			// A null n makes Write(string) throw.
			inBWriter.Write(inData.n);
		}
		
		public override GetNameResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetNameResponse result = new GetNameResponse();
			
			
			result.n = inReader.ReadString();
			
			return result;
		}
	}
}

/*
 * Encodes GetName as the single string p, and decodes it with one ReadString call.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetName_SerializerWork : BaseSerializerWorker<GetName> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetName inData)
		{
			// A null p throws from Write(string).
			inBWriter.Write(inData.p);
		}
		
		public override GetName ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetName result = new GetName();
			
			
			result.p = inReader.ReadString();
			
			return result;
		}
	}
}

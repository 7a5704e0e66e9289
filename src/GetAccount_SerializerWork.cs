/*
 * Encodes GetAccount as the string p followed by the four-byte little-endian int s, and decodes
 * the two fields in that same order.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetAccount_SerializerWork : BaseSerializerWorker<GetAccount> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetAccount inData)
		{
			inBWriter.Write(inData.p);
			inBWriter.Write(inData.s);
		}
		
		public override GetAccount ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetAccount result = new GetAccount();
			
			
			result.p = inReader.ReadString();
			// ReadInt32 consumes exactly the four bytes that the Write(int) overload produced for
			// s.
			result.s = inReader.ReadInt32();
			
			return result;
		}
	}
}

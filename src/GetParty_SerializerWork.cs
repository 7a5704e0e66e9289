/*
 * Encodes GetParty as the string p followed by the int t, and decodes them in that order.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetParty_SerializerWork : BaseSerializerWorker<GetParty> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetParty inData)
		{
			inBWriter.Write(inData.p);
			inBWriter.Write(inData.t);
		}
		
		public override GetParty ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetParty result = new GetParty();
			
			
			result.p = inReader.ReadString();
			// ReadInt32 reads the four bytes that Write(int) produced for t.
			result.t = inReader.ReadInt32();
			
			return result;
		}
	}
}

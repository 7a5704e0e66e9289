/*
 * Encodes GetPixIDFromSubAccount as the int t followed by the string i. Reading must take the four
 * int bytes before the string.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetPixIDFromSubAccount_SerializerWork : BaseSerializerWorker<GetPixIDFromSubAccount> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetPixIDFromSubAccount inData)
		{
			inBWriter.Write(inData.t);
			inBWriter.Write(inData.i);
		}
		
		public override GetPixIDFromSubAccount ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetPixIDFromSubAccount result = new GetPixIDFromSubAccount();
			
			
			// Reading i first would treat t's bytes as a string length prefix.
			result.t = inReader.ReadInt32();
			result.i = inReader.ReadString();
			
			return result;
		}
	}
}

/*
 * Encodes GetFriends as the single length-prefixed string p, and decodes it in one ReadString
 * call.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetFriends_SerializerWork : BaseSerializerWorker<GetFriends> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetFriends inData)
		{
			// A null p throws from Write(string).
			inBWriter.Write(inData.p);
		}
		
		public override GetFriends ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetFriends result = new GetFriends();
			
			
			result.p = inReader.ReadString();
			
			return result;
		}
	}
}

/*
 * Encodes GetOwnFriendCode as its single string i, and decodes it from the next length-prefixed
 * string.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetOwnFriendCode_SerializerWork : BaseSerializerWorker<GetOwnFriendCode> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetOwnFriendCode inData)
		{
			// A null i throws from Write(string).
			inBWriter.Write(inData.i);
		}
		
		public override GetOwnFriendCode ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetOwnFriendCode result = new GetOwnFriendCode();
			
			
			result.i = inReader.ReadString();
			
			return result;
		}
	}
}

/*
 * Writes GetOwnFriendCodeResponse as the length-prefixed string f, and reads it back into a fresh
 * object in one call.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetOwnFriendCodeResponse_SerializerWork : BaseSerializerWorker<GetOwnFriendCodeResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetOwnFriendCodeResponse inData)
		{
			// Write(string) throws if f is null, so it must be set before writing.
			inBWriter.Write(inData.f);
		}
		
		public override GetOwnFriendCodeResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetOwnFriendCodeResponse result = new GetOwnFriendCodeResponse();
			
			
			result.f = inReader.ReadString();
			
			return result;
		}
	}
}

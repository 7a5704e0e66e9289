/*
 * Writes a FriendFromCodeResponse to a BinaryWriter as two length-prefixed strings, d and then p,
 * and reads them back in that same order. Both methods must keep this order, or the two values
 * come back swapped.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class FriendFromCodeResponse_SerializerWork : BaseSerializerWorker<FriendFromCodeResponse> {
		
		/// <summary>
		/// BinaryWriter.Write(string) throws on a null d or p, so both must be set before writing.
		/// </summary>
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, FriendFromCodeResponse inData)
		{
			inBWriter.Write(inData.d);
			inBWriter.Write(inData.p);
		}
		
		public override FriendFromCodeResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			FriendFromCodeResponse result = new FriendFromCodeResponse();
			
			
			result.d = inReader.ReadString();
			result.p = inReader.ReadString();
			
			return result;
		}
	}
}

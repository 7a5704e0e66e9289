/*
 * Encodes GetFriendFromCode as its single string f, and decodes it from the next length-prefixed
 * string in the reader.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetFriendFromCode_SerializerWork : BaseSerializerWorker<GetFriendFromCode> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetFriendFromCode inData)
		{
			// A null f makes Write(string) throw.
			inBWriter.Write(inData.f);
		}
		
		public override GetFriendFromCode ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetFriendFromCode result = new GetFriendFromCode();
			
			
			result.f = inReader.ReadString();
			
			return result;
		}
	}
}

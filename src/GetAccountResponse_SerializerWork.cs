/*
 * Encodes GetAccountResponse as its single string field i, and rebuilds it from a reader
 * positioned at that string.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetAccountResponse_SerializerWork : BaseSerializerWorker<GetAccountResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetAccountResponse inData)
		{
			// A null i makes BinaryWriter.Write(string) throw, so callers must set it first.
			inBWriter.Write(inData.i);
		}
		
		public override GetAccountResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetAccountResponse result = new GetAccountResponse();
			
			
			result.i = inReader.ReadString();
			
			return result;
		}
	}
}

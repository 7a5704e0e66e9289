/*
 * Encodes GetListOfParties as its single Int32 n, and decodes exactly four bytes back into it.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetListOfParties_SerializerWork : BaseSerializerWorker<GetListOfParties> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetListOfParties inData)
		{
			// Write(int) stores n in four little-endian bytes.
			inBWriter.Write(inData.n);
		}
		
		public override GetListOfParties ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetListOfParties result = new GetListOfParties();
			
			
			result.n = inReader.ReadInt32();
			
			return result;
		}
	}
}

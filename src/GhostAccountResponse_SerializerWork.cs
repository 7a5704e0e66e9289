/*
 * Serializes GhostAccountResponse as the one-byte bool success followed by the string
 * use_this_pixid, and reads them back in that order.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GhostAccountResponse_SerializerWork : BaseSerializerWorker<GhostAccountResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GhostAccountResponse inData)
		{
			inBWriter.Write(inData.success);
			inBWriter.Write(inData.use_this_pixid);
		}
		
		public override GhostAccountResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GhostAccountResponse result = new GhostAccountResponse();
			
			
			// ReadBoolean consumes one byte and maps any nonzero value to true.
			result.success = inReader.ReadBoolean();
			result.use_this_pixid = inReader.ReadString();
			
			return result;
		}
	}
}

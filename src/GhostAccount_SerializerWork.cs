/*
 * Encodes GhostAccount as the int socialtype followed by three strings: old_id, new_id and
 * friendcode. The reader takes them in the same order.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GhostAccount_SerializerWork : BaseSerializerWorker<GhostAccount> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GhostAccount inData)
		{
			inBWriter.Write(inData.socialtype);
			// The three strings have nothing between them but their length prefixes, so swapping
			// any two of them silently mixes up the fields.
			inBWriter.Write(inData.old_id);
			inBWriter.Write(inData.new_id);
			inBWriter.Write(inData.friendcode);
		}
		
		public override GhostAccount ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GhostAccount result = new GhostAccount();
			
			
			result.socialtype = inReader.ReadInt32();
			result.old_id = inReader.ReadString();
			result.new_id = inReader.ReadString();
			result.friendcode = inReader.ReadString();
			
			return result;
		}
	}
}

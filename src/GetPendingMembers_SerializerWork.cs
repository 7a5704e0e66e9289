/*
 * Encodes GetPendingMembers as the int partytype followed by the string clanid, and decodes them
 * in that same order.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetPendingMembers_SerializerWork : BaseSerializerWorker<GetPendingMembers> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetPendingMembers data)
		{
			inBWriter.Write(data.partytype);
			inBWriter.Write(data.clanid);
		}
		
		public override GetPendingMembers ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetPendingMembers od = new GetPendingMembers();
			od.partytype = inReader.ReadInt32();
			// A stream that ends early makes ReadString throw EndOfStreamException.
			od.clanid = inReader.ReadString();
			
			return od;
		}
	}
}

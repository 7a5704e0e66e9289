/*
 * Encodes GetInboxV2 as the string pixid, then the remove list as an Int32 count plus
 * length-prefixed strings, then the int socialtype. The reader walks these three parts in the same
 * order.
 */
using System;
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using System.Collections.Generic;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetInboxV2_SerializerWork : BaseSerializerWorker<GetInboxV2> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetInboxV2 data)
		{
			inBWriter.Write(data.pixid);
			inBWriter.Write(data.remove.Count);
			
			foreach (System.String listIter in data.remove)
			{
				inBWriter.Write(listIter);
			}
			inBWriter.Write(data.socialtype);
		}
		
		public override GetInboxV2 ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetInboxV2 od = new GetInboxV2();
			od.pixid = inReader.ReadString();
			int data_remove_len = inReader.ReadInt32();
			// A fresh list replaces whatever remove list the new object had, and a count of zero
			// leaves it empty.
			od.remove = new List<System.String>();
			for (int i=0; i < data_remove_len; i++)
			{
				od.remove.Add(inReader.ReadString());
			}
			// socialtype sits after the list, so it is found only once every string of remove has
			// been read.
			od.socialtype = inReader.ReadInt32();
			
			return od;
		}
	}
}

/*
 * Encodes GetInbox as the string i, followed by the list r written as an Int32 count and that many
 * length-prefixed strings. The reader mirrors this order.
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
	public class GetInbox_SerializerWork : BaseSerializerWorker<GetInbox> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetInbox inData)
		{
			inBWriter.Write(inData.i);
			// Example: r = ["x"] after i writes 01 00 00 00, then 01 'x'.
			inBWriter.Write(inData.r.Count);
			for (int iter=0; iter<inData.r.Count; iter++)
			{
				inBWriter.Write(inData.r[iter]);
			}
		}
		
		public override GetInbox ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetInbox result = new GetInbox();
			
			
			result.i = inReader.ReadString();
				
			// The count read here must match the one written; a zero count gives an empty list.
			int iterfor_r = inReader.ReadInt32();
			result.r = new List<System.String>();
			for (int iterator=0;iterator<iterfor_r; iterator++)
			{
				result.r.Add(inReader.ReadString());
			}
			
			return result;
		}
	}
}

/*
 * Writes GetListOfPartiesResponse as four count-prefixed lists in a fixed order: strings c, n and
 * l, then ints m. Each list is an Int32 count followed by its elements. The reader rebuilds new
 * lists in the same sequence, and each list's position depends on all earlier lists having been
 * read in full. The lists carry separate counts, so nothing here keeps them the same length.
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
	public class GetListOfPartiesResponse_SerializerWork : BaseSerializerWorker<GetListOfPartiesResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetListOfPartiesResponse inData)
		{
			// Example: c = ["ab"] writes 01 00 00 00, then 02 'a' 'b'.
			inBWriter.Write(inData.c.Count);
			for (int iter=0; iter<inData.c.Count; iter++)
			{
				inBWriter.Write(inData.c[iter]);
			}
			
			inBWriter.Write(inData.n.Count);
			for (int iter=0; iter<inData.n.Count; iter++)
			{
				inBWriter.Write(inData.n[iter]);
			}
			
			inBWriter.Write(inData.l.Count);
			for (int iter=0; iter<inData.l.Count; iter++)
			{
				inBWriter.Write(inData.l[iter]);
			}
			
			// m holds ints, so each element is a fixed four bytes rather than a length-prefixed
			// string.
			inBWriter.Write(inData.m.Count);
			for (int iter=0; iter<inData.m.Count; iter++)
			{
				inBWriter.Write(inData.m[iter]);
			}
		}
		
		public override GetListOfPartiesResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetListOfPartiesResponse result = new GetListOfPartiesResponse();
			
			// A count of zero leaves the list empty but not null.
			int iterfor_c = inReader.ReadInt32();
			result.c = new List<System.String>();
			for (int iterator=0;iterator<iterfor_c; iterator++)
			{
				result.c.Add(inReader.ReadString());
			}
				
			int iterfor_n = inReader.ReadInt32();
			result.n = new List<System.String>();
			for (int iterator=0;iterator<iterfor_n; iterator++)
			{
				result.n.Add(inReader.ReadString());
			}
				
			int iterfor_l = inReader.ReadInt32();
			result.l = new List<System.String>();
			for (int iterator=0;iterator<iterfor_l; iterator++)
			{
				result.l.Add(inReader.ReadString());
			}
				
			int iterfor_m = inReader.ReadInt32();
			result.m = new List<System.Int32>();
			for (int iterator=0;iterator<iterfor_m; iterator++)
			{
				// Reading m with ReadString instead would misparse the ints and desynchronize the
				// stream.
				result.m.Add(inReader.ReadInt32());
			}
			
			return result;
		}
	}
}

/*
 * Serializes GetPartyResponse as a bool f, the strings c and n, and then two count-prefixed lists:
 * mp of strings and mr of ints. The reader consumes the same fields in the same order and creates
 * new lists for mp and mr. The two lists carry their own counts, with no check that they match.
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
	public class GetPartyResponse_SerializerWork : BaseSerializerWorker<GetPartyResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetPartyResponse inData)
		{
			// Write(bool) stores f as a single byte, and ReadBoolean later returns true for any
			// nonzero byte.
			inBWriter.Write(inData.f);
			inBWriter.Write(inData.c);
			inBWriter.Write(inData.n);
			
			// Example: mp = ["a"] writes 01 00 00 00, then 01 'a'.
			inBWriter.Write(inData.mp.Count);
			for (int iter=0; iter<inData.mp.Count; iter++)
			{
				inBWriter.Write(inData.mp[iter]);
			}
			
			// Each mr element is written as four bytes, not as a string.
			inBWriter.Write(inData.mr.Count);
			for (int iter=0; iter<inData.mr.Count; iter++)
			{
				inBWriter.Write(inData.mr[iter]);
			}
		}
		
		public override GetPartyResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetPartyResponse result = new GetPartyResponse();
			
			
			result.f = inReader.ReadBoolean();
			result.c = inReader.ReadString();
			result.n = inReader.ReadString();
				
			// A zero count gives an empty list.
			int iterfor_mp = inReader.ReadInt32();
			result.mp = new List<System.String>();
			for (int iterator=0;iterator<iterfor_mp; iterator++)
			{
				result.mp.Add(inReader.ReadString());
			}
				
			int iterfor_mr = inReader.ReadInt32();
			// mr must be read with ReadInt32 to match the Write(int) calls above.
			result.mr = new List<System.Int32>();
			for (int iterator=0;iterator<iterfor_mr; iterator++)
			{
				result.mr.Add(inReader.ReadInt32());
			}
			
			return result;
		}
	}
}

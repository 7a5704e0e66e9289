/*
 * Writes GetFriendsResponse as two independent string lists, i and then n. Each list is an Int32
 * count followed by that many length-prefixed strings. The reader rebuilds fresh lists in the same
 * order. Nothing here ties the two lists to the same length.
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
	public class GetFriendsResponse_SerializerWork : BaseSerializerWorker<GetFriendsResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetFriendsResponse inData)
		{
			// Example: i = ["a","bc"] writes 02 00 00 00, then 01 'a', then 02 'b' 'c'.
			inBWriter.Write(inData.i.Count);
			for (int iter=0; iter<inData.i.Count; iter++)
			{
				inBWriter.Write(inData.i[iter]);
			}
			
			inBWriter.Write(inData.n.Count);
			for (int iter=0; iter<inData.n.Count; iter++)
			{
				inBWriter.Write(inData.n[iter]);
			}
		}
		
		public override GetFriendsResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetFriendsResponse result = new GetFriendsResponse();
			
			// A count of zero still yields an empty list rather than null.
			int iterfor_i = inReader.ReadInt32();
			result.i = new List<System.String>();
			for (int iterator=0;iterator<iterfor_i; iterator++)
			{
				result.i.Add(inReader.ReadString());
			}
				
			// This count can only be read correctly after every string of i has been consumed.
			int iterfor_n = inReader.ReadInt32();
			result.n = new List<System.String>();
			for (int iterator=0;iterator<iterfor_n; iterator++)
			{
				result.n.Add(inReader.ReadString());
			}
			
			return result;
		}
	}
}

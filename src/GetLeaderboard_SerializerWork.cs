/*
 * Encodes GetLeaderboard as the string i, the ints n and s, the enum t as an Int32, and then the
 * string list g as a count plus strings. Reading walks the same fields in the same order.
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
	public class GetLeaderboard_SerializerWork : BaseSerializerWorker<GetLeaderboard> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetLeaderboard inData)
		{
			inBWriter.Write(inData.i);
			inBWriter.Write(inData.n);
			inBWriter.Write(inData.s);
			// The cast to int selects the four-byte Write(int) overload, because BinaryWriter has
			// no overload that takes the enum itself.
			inBWriter.Write((int) inData.t);
			inBWriter.Write(inData.g.Count);
			for (int iter=0; iter<inData.g.Count; iter++)
			{
				inBWriter.Write(inData.g[iter]);
			}
		}
		
		public override GetLeaderboard ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetLeaderboard result = new GetLeaderboard();
			
			
			result.i = inReader.ReadString();
			result.n = inReader.ReadInt32();
			result.s = inReader.ReadInt32();
			// The cast back to LeaderboardType does not check the value, so an int with no named
			// member still becomes a LeaderboardType.
			result.t = (Spring.DataBinding.Data.LeaderboardType) inReader.ReadInt32();
				
			// The g list follows the four fixed fields; a count of zero gives an empty list.
			int iterfor_g = inReader.ReadInt32();
			result.g = new List<System.String>();
			for (int iterator=0;iterator<iterfor_g; iterator++)
			{
				result.g.Add(inReader.ReadString());
			}
			
			return result;
		}
	}
}

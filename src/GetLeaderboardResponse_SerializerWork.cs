/*
 * Serializes the BaseBoardEntry list e of a GetLeaderboardResponse. It takes the worker registered
 * for BaseBoardEntry from InternalSpringDataSerializer.AllBaseSerializerManagers, uses it for each
 * entry, and hands it back with RecycleWorker. The stream holds an Int32 count followed by the
 * entries' encodings, back to back with no separators. The reader must therefore use the same
 * BaseBoardEntry worker so that each entry consumes exactly its own bytes.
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
	public class GetLeaderboardResponse_SerializerWork : BaseSerializerWorker<GetLeaderboardResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetLeaderboardResponse inData)
		{
			// The indexer throws KeyNotFoundException when no manager exists for BaseBoardEntry.
			BaseSerializer_ManagerWrapper _WRAP = InternalSpringDataSerializer.AllBaseSerializerManagers[typeof(Spring.DataBinding.Data.BaseBoardEntry)];
			BaseSerializerWorker<Spring.DataBinding.Data.BaseBoardEntry> _SERIAL_WORK = ((BaseSerializerWorker<Spring.DataBinding.Data.BaseBoardEntry>) _WRAP.GetFreeWorker());
			
			// The count goes first so the reader knows how many entries to decode before it stops.
			inBWriter.Write(inData.e.Count);
			for (int iter=0; iter<inData.e.Count; iter++)
			{
				// The same worker instance encodes every entry in turn.
				_SERIAL_WORK.WriteInMemory_WithMemory(ref inBWriter, inData.e[iter]);
			}
			InternalSpringDataSerializer.RecycleWorker<Spring.DataBinding.Data.BaseBoardEntry>(_SERIAL_WORK);
		}
		
		public override GetLeaderboardResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetLeaderboardResponse result = new GetLeaderboardResponse();
			
			
			BaseSerializer_ManagerWrapper _WRAP = InternalSpringDataSerializer.AllBaseSerializerManagers[typeof(Spring.DataBinding.Data.BaseBoardEntry)];
			// The worker is cast to the BaseBoardEntry worker type so its ReadInMemory_WithMemory
			// returns entries directly.
			BaseSerializerWorker<Spring.DataBinding.Data.BaseBoardEntry> _SERIAL_WORK = ((BaseSerializerWorker<Spring.DataBinding.Data.BaseBoardEntry>) _WRAP.GetFreeWorker());
			
			// A zero count creates an empty list and reads no entries.
			int iterfor_e = inReader.ReadInt32();
			result.e = new List<Spring.DataBinding.Data.BaseBoardEntry>();
			for (int iterator=0;iterator<iterfor_e; iterator++)
			{
				result.e.Add(_SERIAL_WORK.ReadInMemory_WithMemory(ref inReader));
			}
			
			// Recycled only after the loop, because each iteration still needs the worker.
			InternalSpringDataSerializer.RecycleWorker<Spring.DataBinding.Data.BaseBoardEntry>(_SERIAL_WORK);
			
			return result;
		}
	}
}

/*
 * Serializes the PixPackage list p of a GetInboxResponse. It borrows the worker registered for
 * PixPackage in InternalSpringDataSerializer.AllBaseSerializerManagers, uses that one worker for
 * every element, and returns it with RecycleWorker after the loop. On the wire there is an Int32
 * count followed by each package's own encoding, back to back with no per-item length. Reading
 * therefore depends on the PixPackage worker consuming exactly what it wrote.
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
	public class GetInboxResponse_SerializerWork : BaseSerializerWorker<GetInboxResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetInboxResponse inData)
		{
			// The dictionary indexer throws KeyNotFoundException if no manager is registered for
			// PixPackage.
			BaseSerializer_ManagerWrapper _WRAP = InternalSpringDataSerializer.AllBaseSerializerManagers[typeof(Spring.DataBinding.Data.PixPackage)];
			// One worker is fetched before the loop and reused for all elements, rather than
			// fetched for each item.
			BaseSerializerWorker<Spring.DataBinding.Data.PixPackage> _SERIAL_WORK = ((BaseSerializerWorker<Spring.DataBinding.Data.PixPackage>) _WRAP.GetFreeWorker());
			
			inBWriter.Write(inData.p.Count);
			for (int iter=0; iter<inData.p.Count; iter++)
			{
				_SERIAL_WORK.WriteInMemory_WithMemory(ref inBWriter, inData.p[iter]);
			}
			// The worker is handed back only after the last element is written, since the loop
			// still uses it until then.
			InternalSpringDataSerializer.RecycleWorker<Spring.DataBinding.Data.PixPackage>(_SERIAL_WORK);
		}
		
		public override GetInboxResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetInboxResponse result = new GetInboxResponse();
			
			
			BaseSerializer_ManagerWrapper _WRAP = InternalSpringDataSerializer.AllBaseSerializerManagers[typeof(Spring.DataBinding.Data.PixPackage)];
			// Reading uses the same lookup as writing, so both sides agree on the PixPackage
			// encoding.
			BaseSerializerWorker<Spring.DataBinding.Data.PixPackage> _SERIAL_WORK = ((BaseSerializerWorker<Spring.DataBinding.Data.PixPackage>) _WRAP.GetFreeWorker());
			
			int iterfor_p = inReader.ReadInt32();
			result.p = new List<Spring.DataBinding.Data.PixPackage>();
			for (int iterator=0;iterator<iterfor_p; iterator++)
			{
				result.p.Add(_SERIAL_WORK.ReadInMemory_WithMemory(ref inReader));
			}
			
			// Returned only once every counted package has been read.
			InternalSpringDataSerializer.RecycleWorker<Spring.DataBinding.Data.PixPackage>(_SERIAL_WORK);
			
			return result;
		}
	}
}

/*
 * Writes the packages of a GetInboxResponseV2 as an Int32 count, followed by each PixPackage
 * encoded through Utils.SerializeWithWorker. Reading reverses this with the matching
 * DeserializeWithWorker call, one package per counted entry.
 */
using System;
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetInboxResponseV2_SerializerWork : BaseSerializerWorker<GetInboxResponseV2> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetInboxResponseV2 data)
		{
			// Only the count is written here; each package's byte layout comes from the PixPackage
			// worker.
			inBWriter.Write(data.packages.Count);
			
			foreach (Spring.DataBinding.Data.PixPackage listIter in data.packages)
			{
				Spring.DataBinding.Utils.SerializeWithWorker(ref inBWriter, listIter);
			}
		}
		
		public override GetInboxResponseV2 ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			// No list is created here; packages are appended to the list the new object already
			// holds, so that list must be non-null.
			GetInboxResponseV2 od = new GetInboxResponseV2();
			int data_packages_len = inReader.ReadInt32();
			for (int i=0; i < data_packages_len; i++)
			{
				od.packages.Add(Spring.DataBinding.Utils.DeserializeWithWorker<Spring.DataBinding.Data.PixPackage>(ref inReader));
			}
			
			return od;
		}
	}
}

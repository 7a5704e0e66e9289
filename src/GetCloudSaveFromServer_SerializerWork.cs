/*
 * Serializes GetCloudSaveFromServer with the int socialtype first and the string pixid second, and
 * the reader must follow this exact order. The layout is the reverse of the string-then-int order
 * used by GetAccount.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetCloudSaveFromServer_SerializerWork : BaseSerializerWorker<GetCloudSaveFromServer> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetCloudSaveFromServer inData)
		{
			inBWriter.Write(inData.socialtype);
			inBWriter.Write(inData.pixid);
		}
		
		public override GetCloudSaveFromServer ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetCloudSaveFromServer result = new GetCloudSaveFromServer();
			
			
			// Reading pixid first would treat socialtype's four bytes as a string length prefix
			// and misparse the rest.
			result.socialtype = inReader.ReadInt32();
			result.pixid = inReader.ReadString();
			
			return result;
		}
	}
}

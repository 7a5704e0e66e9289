/*
 * Serializes GetCloudSaveFromServerResponse as the one length-prefixed string d, and reads it back
 * into a fresh object.
 */
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	public class GetCloudSaveFromServerResponse_SerializerWork : BaseSerializerWorker<GetCloudSaveFromServerResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetCloudSaveFromServerResponse inData)
		{
			inBWriter.Write(inData.d);
		}
		
		public override GetCloudSaveFromServerResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetCloudSaveFromServerResponse result = new GetCloudSaveFromServerResponse();
			
			
			// ReadString throws EndOfStreamException if the stream ends before the length prefix
			// or the characters are complete.
			result.d = inReader.ReadString();
			
			return result;
		}
	}
}

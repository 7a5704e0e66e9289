using System.IO;
using Spring.DataBinding.Data;

namespace Spring.DataBinding.Workers
{
	/// <summary>
	/// Writes the player's pix id i as a string and then the score s as an Int32.
	/// </summary>
	public class BaseBoardEntry_SerializerWork : BaseSerializerWorker<BaseBoardEntry> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, BaseBoardEntry inData)
		{
			inBWriter.Write(inData.i);
			inBWriter.Write(inData.s);
		}
		
		public override BaseBoardEntry ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			BaseBoardEntry result = new BaseBoardEntry();
			
			result.i = inReader.ReadString();
			result.s = inReader.ReadInt32();
			
			return result;
		}
	}
}

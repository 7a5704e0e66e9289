using System.IO;
using Spring.DataBinding.Data;

namespace Spring.DataBinding.Workers
{
	/// <summary>
	/// Writes the package id i and then its contents d, both as length-prefixed strings.
	/// </summary>
	public class PixPackage_SerializerWork : BaseSerializerWorker<PixPackage> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, PixPackage inData)
		{
			inBWriter.Write(inData.i);
			inBWriter.Write(inData.d);
		}
		
		public override PixPackage ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			PixPackage result = new PixPackage();
			
			result.i = inReader.ReadString();
			result.d = inReader.ReadString();
			
			return result;
		}
	}
}

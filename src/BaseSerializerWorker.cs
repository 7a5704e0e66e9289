using System.IO;

namespace Spring.DataBinding.Workers
{
	/// <summary>
	/// Base of every message worker: writes one T to a BinaryWriter and reads it back in the same
	/// field order.
	/// </summary>
	public abstract class BaseSerializerWorker<T> {
		
		public abstract void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, T inData);
		
		public abstract T ReadInMemory_WithMemory(ref BinaryReader inReader);
	}
}

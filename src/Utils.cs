using System.IO;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding
{
	/// <summary>
	/// Writes or reads one value through a pooled worker of its type, then recycles the worker.
	/// </summary>
	public static class Utils {
		
		public static void SerializeWithWorker<T>(ref BinaryWriter inBWriter, T inData)
		{
			BaseSerializerWorker<T> _SERIAL_WORK = (BaseSerializerWorker<T>) InternalSpringDataSerializer.AllBaseSerializerManagers[typeof(T)].GetFreeWorker();
			_SERIAL_WORK.WriteInMemory_WithMemory(ref inBWriter, inData);
			InternalSpringDataSerializer.RecycleWorker<T>(_SERIAL_WORK);
		}
		
		public static T DeserializeWithWorker<T>(ref BinaryReader inReader)
		{
			BaseSerializerWorker<T> _SERIAL_WORK = (BaseSerializerWorker<T>) InternalSpringDataSerializer.AllBaseSerializerManagers[typeof(T)].GetFreeWorker();
			T result = _SERIAL_WORK.ReadInMemory_WithMemory(ref inReader);
			InternalSpringDataSerializer.RecycleWorker<T>(_SERIAL_WORK);
			return result;
		}
	}
}

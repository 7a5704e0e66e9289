using System;
using System.Collections.Generic;

namespace Spring.DataBinding
{
	/// <summary>
	/// Holds the pool of workers for one message type; a worker is created only when the pool is
	/// empty.
	/// </summary>
	public class BaseSerializer_ManagerWrapper {
		
		private readonly Type workerType;
		private readonly Stack<object> freeWorkers = new Stack<object>();
		
		public BaseSerializer_ManagerWrapper(Type inWorkerType)
		{
			workerType = inWorkerType;
		}
		
		public object GetFreeWorker()
		{
			if (freeWorkers.Count == 0)
			{
				return Activator.CreateInstance(workerType);
			}
			return freeWorkers.Pop();
		}
		
		public void RecycleWorker(object inWorker)
		{
			freeWorkers.Push(inWorker);
		}
	}
}

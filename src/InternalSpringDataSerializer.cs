using System;
using System.Collections.Generic;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding
{
	/// <summary>
	/// The registry of worker pools, keyed by message type; it holds a manager for every worker
	/// class in this assembly, found when the registry is first used.
	/// </summary>
	public static class InternalSpringDataSerializer {
		
		public static Dictionary<Type, BaseSerializer_ManagerWrapper> AllBaseSerializerManagers = new Dictionary<Type, BaseSerializer_ManagerWrapper>();
		
		static InternalSpringDataSerializer()
		{
			foreach (Type workerType in typeof(InternalSpringDataSerializer).Assembly.GetTypes())
			{
				Type baseType = workerType.BaseType;
				if (!workerType.IsAbstract && baseType != null && baseType.IsGenericType && baseType.GetGenericTypeDefinition() == typeof(BaseSerializerWorker<>))
				{
					AllBaseSerializerManagers.Add(baseType.GetGenericArguments()[0], new BaseSerializer_ManagerWrapper(workerType));
				}
			}
		}
		
		public static void RecycleWorker<T>(BaseSerializerWorker<T> inWorker)
		{
			AllBaseSerializerManagers[typeof(T)].RecycleWorker(inWorker);
		}
	}
}

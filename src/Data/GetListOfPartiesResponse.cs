using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetListOfParties.
	/// </summary>
	public class GetListOfPartiesResponse {
		
		public List<string> c;
		public List<string> n;
		public List<string> l;
		public List<int> m;
	}
}

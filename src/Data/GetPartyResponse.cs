using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetParty.
	/// </summary>
	public class GetPartyResponse {
		
		public bool f;
		public string c;
		public string n;
		public List<string> mp;
		public List<int> mr;
	}
}

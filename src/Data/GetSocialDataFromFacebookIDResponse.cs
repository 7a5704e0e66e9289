using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetSocialDataFromFacebookID: one map per id.
	/// </summary>
	public class GetSocialDataFromFacebookIDResponse {
		
		public List<Dictionary<int, string>> r;
	}
}

using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for the social data of the Facebook ids f.
	/// </summary>
	public class GetSocialDataFromFacebookID {
		
		public List<string> f;
	}
}

using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetFriends.
	/// </summary>
	public class GetFriendsResponse {
		
		public List<string> i;
		public List<string> n;
	}
}

using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetPendingMembers.
	/// </summary>
	public class GetPendingMembersResponse {
		
		public bool success;
		public List<string> member_names;
		public List<string> member_roles;
	}
}

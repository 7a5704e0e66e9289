namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GhostAccount.
	/// </summary>
	public class GhostAccountResponse {
		
		public bool success;
		public string use_this_pixid;
	}
}

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetFriendFromCode.
	/// </summary>
	public class FriendFromCodeResponse {
		
		public string d;
		public string p;
	}
}

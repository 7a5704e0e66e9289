namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetOwnFriendCode: the friend code f.
	/// </summary>
	public class GetOwnFriendCodeResponse {
		
		public string f;
	}
}

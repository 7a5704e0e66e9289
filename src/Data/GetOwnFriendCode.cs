namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for a player's own friend code.
	/// </summary>
	public class GetOwnFriendCode {
		
		public string i;
	}
}

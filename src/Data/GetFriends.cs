namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for a player's friends.
	/// </summary>
	public class GetFriends {
		
		public string p;
	}
}

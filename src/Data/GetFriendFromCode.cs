namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for the friend that the friend code f names.
	/// </summary>
	public class GetFriendFromCode {
		
		public string f;
	}
}

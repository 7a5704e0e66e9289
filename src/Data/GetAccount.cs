namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks the server for an account.
	/// </summary>
	public class GetAccount {
		
		public string p;
		public int s;
	}
}

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for the pix id behind a sub-account.
	/// </summary>
	public class GetPixIDFromSubAccount {
		
		public int t;
		public string i;
	}
}

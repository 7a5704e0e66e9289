namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetAccount.
	/// </summary>
	public class GetAccountResponse {
		
		public string i;
	}
}

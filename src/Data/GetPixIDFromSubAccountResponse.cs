namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetPixIDFromSubAccount: the pix id p.
	/// </summary>
	public class GetPixIDFromSubAccountResponse {
		
		public string p;
	}
}

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for a party.
	/// </summary>
	public class GetParty {
		
		public string p;
		public int t;
	}
}

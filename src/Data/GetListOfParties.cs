namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for a list of parties.
	/// </summary>
	public class GetListOfParties {
		
		public int n;
	}
}

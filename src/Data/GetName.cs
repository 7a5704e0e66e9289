namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for the name of the player p.
	/// </summary>
	public class GetName {
		
		public string p;
	}
}

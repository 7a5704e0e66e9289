namespace Spring.DataBinding.Data
{
	/// <summary>
	/// One inbox package: its id i and its contents d.
	/// </summary>
	public class PixPackage {
		
		public string i;
		public string d;
	}
}

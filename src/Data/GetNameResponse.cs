namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetName: the name n.
	/// </summary>
	public class GetNameResponse {
		
		public string n;
	}
}

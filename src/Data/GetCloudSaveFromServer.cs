namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks the server for a player's cloud save.
	/// </summary>
	public class GetCloudSaveFromServer {
		
		public int socialtype;
		public string pixid;
	}
}

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The GhostAccount request, with the old and the new id.
	/// </summary>
	public class GhostAccount {
		
		public int socialtype;
		public string old_id;
		public string new_id;
		public string friendcode;
	}
}

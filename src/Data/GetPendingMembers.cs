namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for the pending members of a clan.
	/// </summary>
	public class GetPendingMembers {
		
		public int partytype;
		public string clanid;
	}
}

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// One leaderboard entry: the player's pix id i and the score s.
	/// </summary>
	public class BaseBoardEntry {
		
		public string i;
		public int s;
	}
}

using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for a leaderboard of type t; g holds the friends' ids of a Friends board.
	/// </summary>
	public class GetLeaderboard {
		
		public string i;
		public int n;
		public int s;
		public LeaderboardType t;
		public List<string> g;
	}
}

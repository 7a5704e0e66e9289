using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetLeaderboard: its entries e.
	/// </summary>
	public class GetLeaderboardResponse {
		
		public List<BaseBoardEntry> e;
	}
}

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The kind of leaderboard asked for; it travels as its Int32.
	/// </summary>
	public enum LeaderboardType {
		Global = 0,
		Friends = 1
	}
}

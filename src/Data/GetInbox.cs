using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for a player's inbox; r names the packages to remove.
	/// </summary>
	public class GetInbox {
		
		public string i;
		public List<string> r;
	}
}

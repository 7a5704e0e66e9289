using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// Asks for a player's inbox; remove names the packages to remove.
	/// </summary>
	public class GetInboxV2 {
		
		public string pixid;
		public List<string> remove;
		public int socialtype;
	}
}

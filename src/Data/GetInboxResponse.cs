using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetInbox: the inbox packages p.
	/// </summary>
	public class GetInboxResponse {
		
		public List<PixPackage> p;
	}
}

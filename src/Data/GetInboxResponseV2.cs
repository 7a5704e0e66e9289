using System.Collections.Generic;

namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetInboxV2; packages starts empty because its worker appends to it.
	/// </summary>
	public class GetInboxResponseV2 {
		
		public List<PixPackage> packages = new List<PixPackage>();
	}
}

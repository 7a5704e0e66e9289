namespace Spring.DataBinding.Data
{
	/// <summary>
	/// The reply to GetCloudSaveFromServer: the cloud save d.
	/// </summary>
	public class GetCloudSaveFromServerResponse {
		
		public string d;
	}
}

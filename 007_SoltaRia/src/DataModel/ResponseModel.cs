namespace DataModel
{
	/// <summary>
	/// Wrapper for a plain string response.
	/// </summary>
	public class ResponseModel
	{
		public string Response { get; set; }
	}
}

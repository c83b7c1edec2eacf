/*
 * City entry with a numeric id and a display name.
 */
namespace DataModel.Responses.Covid
{
	public class TestCovidCityItemResponse
	{
		public int Id { get; set; }

		public string Name { get; set; } = null!;
	}
}

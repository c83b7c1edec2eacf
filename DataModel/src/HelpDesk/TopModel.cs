/*
 * Envelope for template summaries, each with Id, Name and RequestCounter. Message and Error are
 * untyped objects.
 */
namespace DataModel.HelpDesk
{
	public class TopModel
	{
		public string Status { get; set; }
		public object Message { get; set; }
		public Data Data { get; set; }
		public object Error { get; set; }
	}

	public class Data
	{
		public Templatesinfo[] TemplatesInfo { get; set; }
	}

	public class Templatesinfo
	{
		public long Id { get; set; }
		public string Name { get; set; }
		public long RequestCounter { get; set; }
	}
}

namespace RALDATIA.DocumentOutputLib
{
	/// <summary>An element with no content; it holds a place, e.g. in a figure.</summary>
	public class CEmptyElement : IDocumentElement
	{
		public string GroupId { get; set; }

		public IDocumentElement SetGroupId(string groupId)
		{
			GroupId = groupId;
			return this;
		}
	}
}

// Part of the stand-in for the HTML viewer control: its document object model, the mshtml stand-in's
// interfaces implemented over HtmlAgilityPack's nodes.
using System.Linq;
using HtmlAgilityPack;

namespace ActiveX
{
	public sealed class HtmlViewerDocument : mshtml.DispHTMLDocument
	{
		private readonly HtmlNode body;

		public HtmlViewerDocument(HtmlNode body)
		{
			this.body = body;
		}

		public mshtml.IHTMLElement getElementById(string v)
		{
			HtmlNode node = body.Descendants().FirstOrDefault(n => n.Id == v);
			return node == null ? null : new HtmlViewerElement(node);
		}
	}

	public sealed class HtmlViewerElement : mshtml.IHTMLElement
	{
		public HtmlViewerElement(HtmlNode node)
		{
			Node = node;
		}

		public HtmlNode Node { get; }

		public string id
		{
			get { return Node.Id; }
			set { Node.Id = value; }
		}

		/// <summary>An attribute's value, or null when the element has none; a select's value is its chosen option's.</summary>
		public object getAttribute(string strAttributeName, int lFlags = 0)
		{
			HtmlNode node = Node;
			if (node.Name == "select" && strAttributeName.ToLowerInvariant() == "value")
			{
				node = node.Elements("option").OrderBy(o => o.Attributes["selected"] == null).FirstOrDefault();
				if (node == null)
					return null;
				if (node.Attributes["value"] == null)
					return HtmlEntity.DeEntitize(node.InnerText).Trim();
			}
			return node.Attributes[strAttributeName]?.DeEntitizeValue;
		}
	}
}

// Stand-in for the mshtml type library (the HTML document object model of the Windows HTML engine), which no
// registry serves. It holds only the members that this project names; the control stand-in implements them.
namespace mshtml
{
	public interface IHTMLElement
	{
		string id { get; set; }

		object getAttribute(string strAttributeName, int lFlags = 0);
	}

	public interface DispHTMLDocument
	{
		IHTMLElement getElementById(string v);
	}
}

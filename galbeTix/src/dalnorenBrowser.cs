using System.Runtime.InteropServices;

namespace galbeTix
{
	/// <summary>
	/// The coclass interface: the default interface _dalnorenBrowser (whose GUID it carries) and the events
	/// of __dalnorenBrowser. Creating it creates dalnorenBrowserClass.
	/// </summary>
	[ComImport]
	[Guid("9812A2D2-F6F7-45C7-BEDD-6C2DF7CDDC4B")]
	[CoClass(typeof(galbeTix.dalnorenBrowserClass))]
	public interface dalnorenBrowser : galbeTix._dalnorenBrowser, galbeTix.__dalnorenBrowser_Event
	{
	}
}

/*
 * Declares the NavigateError handler, which receives the URL string by reference.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_NavigateErrorEventHandler([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string URL);
}

/*
 * Declares the HTMLLinkClick handler, which receives the link URL, protocol and target as BSTR
 * strings by reference.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_HTMLLinkClickEventHandler([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LinkURL, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LinkProtocol, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LinkTarget);
}

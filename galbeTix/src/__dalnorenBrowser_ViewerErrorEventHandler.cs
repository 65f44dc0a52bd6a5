/*
 * Declares the ViewerError handler, which takes an error number and description by reference.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_ViewerErrorEventHandler([In] [Out] ref int errNo, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string errDesc);
}

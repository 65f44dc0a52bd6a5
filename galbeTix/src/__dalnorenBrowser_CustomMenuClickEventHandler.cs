/*
 * Declares the CustomMenuClick handler, which receives the item name, index and checked and
 * enabled flags by reference.
 */
using System;
using System.Runtime.InteropServices;

namespace galbeTix
{

	[ComVisible(false)]
	public delegate void __dalnorenBrowser_CustomMenuClickEventHandler([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In] [Out] ref short Index, [In] [Out] ref bool Checked, [In] [Out] ref bool Enabled);
}

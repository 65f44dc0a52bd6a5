/*
 * Declares the parameterless handler type raised through the Focus event.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_FocusEventHandler();
}

/*
 * Declares the parameterless handler type for CustomMenuBeforeClick notifications.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_CustomMenuBeforeClickEventHandler();
}

/*
 * Declares the parameterless handler type raised through the HTMLRightClick event.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_HTMLRightClickEventHandler();
}

/*
 * Declares the parameterless handler type raised through the HTMLClick event.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_HTMLClickEventHandler();
}

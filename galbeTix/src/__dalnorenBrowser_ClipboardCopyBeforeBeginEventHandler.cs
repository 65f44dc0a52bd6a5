/*
 * Declares the parameterless handler that runs when ClipboardCopyBeforeBegin is raised.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_ClipboardCopyBeforeBeginEventHandler();
}

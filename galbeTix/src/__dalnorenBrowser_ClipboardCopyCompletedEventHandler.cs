/*
 * Declares the ClipboardCopyCompleted handler, which receives the br_Format value by reference.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	[ComVisible(false)]
	public delegate void __dalnorenBrowser_ClipboardCopyCompletedEventHandler([In] [Out] ref galbeTix.br_Format Clip_Format);
}

using System.Runtime.InteropServices;

namespace galbeTix
{
	/// <summary>
	/// The events of the source interface __dalnorenBrowser. The runtime hands a handler added here to the
	/// provider named in ComEventInterface, which advises a sink on the control's connection point.
	/// </summary>
	[ComEventInterface(typeof(galbeTix.__dalnorenBrowser), typeof(galbeTix.__dalnorenBrowser_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __dalnorenBrowser_Event
	{
		event galbeTix.__dalnorenBrowser_HTMLClickEventHandler HTMLClick;

		event galbeTix.__dalnorenBrowser_HTMLRightClickEventHandler HTMLRightClick;

		event galbeTix.__dalnorenBrowser_CustomMenuClickEventHandler CustomMenuClick;

		event galbeTix.__dalnorenBrowser_CustomMenuBeforeClickEventHandler CustomMenuBeforeClick;

		event galbeTix.__dalnorenBrowser_ClipboardCopyCompletedEventHandler ClipboardCopyCompleted;

		event galbeTix.__dalnorenBrowser_ClipboardCopyBeforeBeginEventHandler ClipboardCopyBeforeBegin;

		event galbeTix.__dalnorenBrowser_ViewerErrorEventHandler ViewerError;

		event galbeTix.__dalnorenBrowser_NavigateErrorEventHandler NavigateError;

		event galbeTix.__dalnorenBrowser_HTMLLinkClickEventHandler HTMLLinkClick;

		event galbeTix.__dalnorenBrowser_FocusEventHandler Focus;
	}
}

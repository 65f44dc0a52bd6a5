/*
 * Receives calls from the COM event source on the __dalnorenBrowser interface and forwards each
 * one to the matching delegate field, which the event provider fills after advising. One instance
 * serves one subscription. The source can call any method on it, and every method except the
 * subscribed one finds a null delegate and returns without effect.
 */
using System.Runtime.InteropServices;

namespace galbeTix
{
	/// <summary>
	/// Exposed to COM only through the __dalnorenBrowser interface, because ClassInterface None
	/// stops a class interface from being generated. Each instance is one advised connection, and
	/// its cookie and delegate belong to that connection.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __dalnorenBrowser_SinkHelper : galbeTix.__dalnorenBrowser
	{
		/// <summary>
		/// Set by the event provider from the Advise call. Remove passes it to Unadvise to end this
		/// connection.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The provider's add accessors set at most one of these ten fields per instance, and the
		/// rest stay null.
		/// </summary>
		public __dalnorenBrowser_HTMLClickEventHandler m_HTMLClickDelegate;
		public __dalnorenBrowser_HTMLRightClickEventHandler m_HTMLRightClickDelegate;
		public __dalnorenBrowser_CustomMenuClickEventHandler m_CustomMenuClickDelegate;
		public __dalnorenBrowser_CustomMenuBeforeClickEventHandler m_CustomMenuBeforeClickDelegate;
		public __dalnorenBrowser_ClipboardCopyCompletedEventHandler m_ClipboardCopyCompletedDelegate;
		public __dalnorenBrowser_ClipboardCopyBeforeBeginEventHandler m_ClipboardCopyBeforeBeginDelegate;
		public __dalnorenBrowser_ViewerErrorEventHandler m_ViewerErrorDelegate;
		public __dalnorenBrowser_NavigateErrorEventHandler m_NavigateErrorDelegate;
		public __dalnorenBrowser_HTMLLinkClickEventHandler m_HTMLLinkClickDelegate;
		public __dalnorenBrowser_FocusEventHandler m_FocusDelegate;
		public void HTMLClick()
		{
			if(this.m_HTMLClickDelegate != null)
			{
				this.m_HTMLClickDelegate();
			}

		}

		public void HTMLRightClick()
		{
			if(this.m_HTMLRightClickDelegate != null)
			{
				this.m_HTMLRightClickDelegate();
			}

		}

		/// <summary>
		/// The arguments pass by ref into the handler, so any change it makes flows back out
		/// through these ref parameters to the COM caller.
		/// </summary>
		public void CustomMenuClick(ref string name, ref short index, ref bool isChecked, ref bool enabled)
		{
			if(this.m_CustomMenuClickDelegate != null)
			{
				this.m_CustomMenuClickDelegate(ref name, ref index, ref isChecked, ref enabled);
			}

		}

		public void CustomMenuBeforeClick()
		{
			if(this.m_CustomMenuBeforeClickDelegate != null)
			{
				this.m_CustomMenuBeforeClickDelegate();
			}

		}

		/// <summary>
		/// clipFormat passes by ref, so the handler may replace the br_Format value the caller sees
		/// afterward.
		/// </summary>
		public void ClipboardCopyCompleted(ref galbeTix.br_Format clipFormat)
		{
			if(this.m_ClipboardCopyCompletedDelegate != null)
			{
				this.m_ClipboardCopyCompletedDelegate(ref clipFormat);
			}

		}

		public void ClipboardCopyBeforeBegin()
		{
			if(this.m_ClipboardCopyBeforeBeginDelegate != null)
			{
				this.m_ClipboardCopyBeforeBeginDelegate();
			}

		}

		public void ViewerError(ref int errNo, ref string errDesc)
		{
			if(this.m_ViewerErrorDelegate != null)
			{
				this.m_ViewerErrorDelegate(ref errNo, ref errDesc);
			}

		}

		public void NavigateError(ref string url)
		{
			if(this.m_NavigateErrorDelegate != null)
			{
				this.m_NavigateErrorDelegate(ref url);
			}

		}

		public void HTMLLinkClick(ref string linkUrl, ref string linkProtocol, ref string linkTarget)
		{
			if(this.m_HTMLLinkClickDelegate != null)
			{
				this.m_HTMLLinkClickDelegate(ref linkUrl, ref linkProtocol, ref linkTarget);
			}

		}

		public void Focus()
		{
			if(this.m_FocusDelegate != null)
			{
				this.m_FocusDelegate();
			}

		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the provider's add accessors, creates
		/// sinks. Every field starts at zero or null until the provider sets the cookie and one
		/// delegate.
		/// </summary>
		internal __dalnorenBrowser_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_HTMLClickDelegate = null;
			this.m_HTMLRightClickDelegate = null;
			this.m_CustomMenuClickDelegate = null;
			this.m_CustomMenuBeforeClickDelegate = null;
			this.m_ClipboardCopyCompletedDelegate = null;
			this.m_ClipboardCopyBeforeBeginDelegate = null;
			this.m_ViewerErrorDelegate = null;
			this.m_NavigateErrorDelegate = null;
			this.m_HTMLLinkClickDelegate = null;
			this.m_FocusDelegate = null;
		}
	}
}

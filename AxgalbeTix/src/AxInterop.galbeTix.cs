/*
 * Wraps an ActiveX browser control in a Windows Forms host so it can be placed on forms and driven
 * from .NET code. AxrmpBrowser keeps the control's interface in ocx, which AttachInterfaces fills;
 * every property and method tests ocx, throws InvalidActiveXStateException while it is null, and
 * otherwise forwards the call. Events flow the other way: CreateSink connects an
 * AxrmpBrowserEventMulticaster to the control's event interface, the control calls its methods,
 * and each method builds an event-data object and calls the matching RaiseOn method, which invokes
 * the .NET event. For events with by-reference arguments the event-data fields are copied back
 * after the handlers run, so handlers can change the values the control receives. Warning 1591,
 * for public members without XML comments, is switched off for the whole file and restored at its
 * end.
 */
#pragma warning disable 1591

namespace AxgalbeTix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Wrapper class for the ActiveX control galbeTix._dalnorenBrowser
    /// </summary>
    [DefaultEvent("HTMLClick")]
    [ClsidAttribute("{1394d046-2706-4ea6-9587-c4db8638f56c}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxrmpBrowser : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The control's interface, obtained from GetOcx and cast in AttachInterfaces; it stays
        /// null until that succeeds, and each wrapper member tests it before forwarding.
        /// </summary>
        private galbeTix.dalnorenBrowser___v0 ocx;

        /// <summary>
        /// Sink created in CreateSink; it turns the control's event calls into RaiseOn calls on
        /// this wrapper.
        /// </summary>
        private AxrmpBrowserEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection-point registration made in CreateSink and ended through Disconnect in
        /// DetachSink. If CreateSink threw before assigning it, it is still null, and the
        /// Disconnect call throws inside DetachSink's try block and is ignored.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Creates a new AxrmpBrowser instance.
        /// </summary>
        public AxrmpBrowser() :
                base("1394d046-2706-4ea6-9587-c4db8638f56c")
        {
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into form code, and
        /// Browsable(false) keeps it out of the property grid; the getter returns the control's
        /// HTML document object.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027167)]
        [Browsable(false)]
        public virtual mshtml.DispHTMLDocument Document
        {
            get
            {
                // The same null test opens every member below: a call made before AttachInterfaces
                // has stored the interface, or after its cast failed, raises
                // InvalidActiveXStateException naming the member and the kind of access instead of
                // a NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Document", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Document;
            }
        }

        /// <summary>
        /// Get and set both pass through to the control with no conversion; the wrapper holds no
        /// value of its own, so each read asks the control again.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027166)]
        [Bindable(BindableSupport.Default)]
        public virtual string bodyHTML
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("bodyHTML", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.bodyHTML;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // Setters report PropertySet as the access kind, so the exception tells a
                    // failed write from a failed read of the same property.
                    throw new AxHost.InvalidActiveXStateException("bodyHTML", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.bodyHTML = value;
            }
        }

        /// <summary>
        /// Boolean passed through unchanged in both directions; nothing is cached here.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027165)]
        public virtual bool CSSHttp
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CSSHttp", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CSSHttp;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CSSHttp", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CSSHttp = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027164)]
        public virtual string CSSText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CSSText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CSSText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CSSText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CSSText = value;
            }
        }

        /// <summary>
        /// Pass-through string; the wrapper does no checking, so whatever is set reaches the
        /// control as given.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027163)]
        public virtual string BaseHREF
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BaseHREF", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BaseHREF;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BaseHREF", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BaseHREF = value;
            }
        }

        /// <summary>
        /// Like bodyHTML, a read-write string forwarded to the control with no conversion.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027162)]
        public virtual string allHTML
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("allHTML", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.allHTML;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("allHTML", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.allHTML = value;
            }
        }

        /// <summary>
        /// Forwarded boolean held by the control; the wrapper's event connection in CreateSink does
        /// not depend on its value.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027161)]
        public virtual bool RespondToEvents
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RespondToEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RespondToEvents;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RespondToEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RespondToEvents = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027160)]
        public virtual bool AllowMouseSelect
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AllowMouseSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowMouseSelect;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AllowMouseSelect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowMouseSelect = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps this COM element reference out of the property grid; both get and
        /// set hand the element object straight to the control.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027159)]
        [Browsable(false)]
        public virtual mshtml.IHTMLElement CurrentElement
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentElement", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentElement;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentElement", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentElement = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027158)]
        public virtual bool ShowRightClickClipboardmenu
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowRightClickClipboardmenu", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowRightClickClipboardmenu;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowRightClickClipboardmenu", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowRightClickClipboardmenu = value;
            }
        }

        /// <summary>
        /// Returns the control's own Handle as an int; the name CtlHandle keeps it apart from the
        /// IntPtr Handle property the host inherits from Control.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027198)]
        public virtual int CtlHandle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Handle;
            }
        }

        /// <summary>
        /// Uses the control's own galbeTix.ControlBorderStyle type rather than a Windows Forms
        /// enum, and forwards it both ways.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027199)]
        public virtual galbeTix.ControlBorderStyle BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// These events are raised only through the RaiseOn methods below, which the multicaster
        /// calls when the control fires the matching event; none fires unless CreateSink connected
        /// the sink.
        /// </summary>
        public event System.EventHandler HTMLClick;

        public event System.EventHandler HTMLRightClick;

        /// <summary>
        /// CustomMenuClick and the other events with their own delegate types carry event-data
        /// objects with public fields that handlers may change; the multicaster writes those fields
        /// back to the control.
        /// </summary>
        public event __dalnorenBrowser_CustomMenuClickEventHandler CustomMenuClick;

        public event System.EventHandler CustomMenuBeforeClick;

        public event __dalnorenBrowser_ClipboardCopyCompletedEventHandler ClipboardCopyCompleted;

        public event System.EventHandler ClipboardCopyBeforeBegin;

        public event __dalnorenBrowser_ViewerErrorEventHandler ViewerError;

        public event __dalnorenBrowser_NavigateErrorEventHandler NavigateError;

        public event __dalnorenBrowser_HTMLLinkClickEventHandler HTMLLinkClick;

        /// <summary>
        /// The control's Focus event is exposed under the name FocusEvent; the multicaster's Focus
        /// method raises it.
        /// </summary>
        public event System.EventHandler FocusEvent;

        /// <summary>
        /// A plain method rather than a property, so callers invoke get_DocumentTitle() directly;
        /// it forwards to the control's method of the same name.
        /// </summary>
        public virtual string get_DocumentTitle()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_DocumentTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_DocumentTitle();
        }

        /// <summary>
        /// Method ExecWB.
        /// </summary>
        /// <param name = "cmdID">One of OLECMDID.</param>
        /// <param name = "cmdexecopt">One of OLECMDEXECOPT.</param>
        public virtual object ExecWB(ref SHDocVw.OLECMDID cmdID, ref SHDocVw.OLECMDEXECOPT cmdexecopt)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExecWB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Four slots match the full ExecWB signature; Missing.Value in the last two lets COM
            // treat pvaIn and pvaOut as omitted optional arguments.
            object[] paramsArray = new object[4];
            paramsArray[0] = cmdID;
            paramsArray[1] = cmdexecopt;
            paramsArray[2] = System.Reflection.Missing.Value;
            paramsArray[3] = System.Reflection.Missing.Value;
            // The method is looked up by name on the _dalnorenBrowser interface type and invoked
            // on ocx, so ocx must implement that interface for Invoke to accept it.
            System.Type Type = typeof(galbeTix._dalnorenBrowser);
            System.Reflection.MethodInfo ManagedMethod = Type.GetMethod("ExecWB");
            // Reflection wraps any exception thrown by the control in TargetInvocationException,
            // unlike the direct calls in the other members; the same holds for the short MenuAdd
            // and printDocument overloads.
            object ret = ManagedMethod.Invoke(this.ocx, paramsArray);
            // Invoke writes by-reference results back into paramsArray, so the first two entries
            // are read back into cmdID and cmdexecopt; anything placed in the pvaOut slot is
            // dropped.
            cmdID = ((SHDocVw.OLECMDID)(paramsArray[0]));
            cmdexecopt = ((SHDocVw.OLECMDEXECOPT)(paramsArray[1]));
            return ret;
        }

        /// <summary>
        /// Full form: all four arguments go straight to the control by reference, so pvaOut returns
        /// whatever the control writes.
        /// </summary>
        public virtual object ExecWB(ref SHDocVw.OLECMDID cmdID, ref SHDocVw.OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExecWB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExecWB(ref cmdID, ref cmdexecopt, ref pvaIn, ref pvaOut);
        }

        /// <summary>
        /// Method MenuAdd.
        /// </summary>
        /// <param name = "name">[in,out] A string</param>
        /// <param name = "menuText">[in,out] A string</param>
        /// <returns>A short</returns>
        /// <remarks>
        /// Optional parameter defaults are:
        /// enabled = true
        /// checked = false
        /// visible = true
        /// </remarks>
        public virtual short MenuAdd(ref string name, ref string menuText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MenuAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Slots 2 to 4 carry the defaults listed above. For example, MenuAdd(ref n, ref t)
            // sends enabled true, checked false, visible true, giving an enabled, unchecked,
            // visible item.
            object[] paramsArray = new object[5];
            paramsArray[0] = name;
            paramsArray[1] = menuText;
            paramsArray[2] = true;
            paramsArray[3] = false;
            paramsArray[4] = true;
            System.Type Type = typeof(galbeTix._dalnorenBrowser);
            System.Reflection.MethodInfo ManagedMethod = Type.GetMethod("MenuAdd");
            // Invoke returns the result boxed, so it is unboxed to short; changes the control
            // makes to slots 2 to 4 are not passed on, since those flags are not parameters of
            // this overload.
            short ret = ((short)(ManagedMethod.Invoke(this.ocx, paramsArray)));
            // The control may change name and menuText through their by-reference slots; those
            // values are copied back to the caller.
            name = ((string)(paramsArray[0]));
            menuText = ((string)(paramsArray[1]));
            return ret;
        }

        /// <summary>
        /// Full form: every flag goes by reference, so values the control writes to them reach the
        /// caller.
        /// </summary>
        public virtual short MenuAdd(ref string name, ref string menuText, ref bool enabled, ref bool @checked, ref bool visible)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MenuAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MenuAdd(ref name, ref menuText, ref enabled, ref @checked, ref visible);
        }

        /// <summary>
        /// Method MenuRemove.
        /// </summary>
        /// <param name = "name">[in,out] A string</param>
        /// <returns>A boolean</returns>
        public virtual bool MenuRemove(ref string name)
        {
            // Returns the control's bool result unchanged; name goes by reference, so the caller
            // sees any change the control makes to it.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MenuRemove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MenuRemove(ref name);
        }

        /// <summary>
        /// Method MenuChange.
        /// </summary>
        /// <param name = "name">[in,out] A string</param>
        public virtual void MenuChange(ref string name, ref bool @checked, ref bool enabled, ref bool visible)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MenuChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Argument order here is checked then enabled, while MenuAdd takes enabled then
            // checked; swapping them compiles silently because both are bool.
            this.ocx.MenuChange(ref name, ref @checked, ref enabled, ref visible);
        }

        /// <summary>
        /// Returns the control's string as is; the wrapper itself does not touch the clipboard.
        /// </summary>
        public virtual string GetClipboardHTML()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetClipboardHTML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClipboardHTML();
        }

        /// <summary>
        /// Method printDocument.
        /// </summary>
        /// <remarks>
        /// Optional parameter defaults are:
        /// dontShowDialog = false
        /// </remarks>
        public virtual void printDocument()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("printDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The single slot is dontShowDialog, filled with the default false from the remarks
            // above; unlike ExecWB and MenuAdd, nothing is read back from the array.
            object[] paramsArray = new object[1];
            paramsArray[0] = false;
            System.Type Type = typeof(galbeTix._dalnorenBrowser);
            System.Reflection.MethodInfo ManagedMethod = Type.GetMethod("printDocument");
            ManagedMethod.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        /// For callers that choose dontShowDialog themselves; it is passed by reference to the
        /// control.
        /// </summary>
        public virtual void printDocument(ref bool dontShowDialog)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("printDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.printDocument(ref dontShowDialog);
        }

        /// <summary>
        /// Preview and page setup take no arguments and forward straight to the control after the
        /// null check.
        /// </summary>
        public virtual void printPreviewDocument()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("printPreviewDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.printPreviewDocument();
        }

        public virtual void pageSetupDocument()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("pageSetupDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.pageSetupDocument();
        }

        /// <summary>
        /// Method OpenURL.
        /// </summary>
        public virtual void OpenURL(ref string sURL)
        {
            // sURL is passed by reference exactly as given; the wrapper neither validates nor
            // alters it.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenURL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenURL(ref sURL);
        }

        /// <summary>
        /// Forwards licKey to the control by reference; the wrapper keeps nothing of it.
        /// </summary>
        public virtual void setLicenceKey(ref string licKey)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setLicenceKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setLicenceKey(ref licKey);
        }

        /// <summary>
        /// Connects the multicaster to the control's event interface through a connection point on
        /// ocx; any exception is swallowed, and in that case none of the .NET events declared above
        /// is ever raised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void CreateSink()
        {
            // Create the Event Binder for this control
            try
            {
                // The multicaster receives this wrapper as its parent so that its methods can call
                // the RaiseOn methods here.
                this.eventMulticaster = new AxrmpBrowserEventMulticaster(this);
                // typeof(galbeTix.__dalnorenBrowser) names the event interface the cookie connects
                // to, which the multicaster implements.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(galbeTix.__dalnorenBrowser));
            }
            catch (System.Exception )
            {
            }

        }

        /// <summary>
        /// Ends the event connection made in CreateSink; exceptions from Disconnect are ignored, so
        /// teardown continues even when no connection was made.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Gets the control's interface from GetOcx and casts it; if that throws, the exception is
        /// swallowed and ocx stays null, so every later member call raises
        /// InvalidActiveXStateException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((galbeTix.dalnorenBrowser___v0)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Called by the multicaster; the null test skips the call when no handler is attached,
        /// since invoking a null delegate would throw.
        /// </summary>
        internal void RaiseOnHTMLClick(object sender, System.EventArgs e)
        {
            if ((this.HTMLClick != null))
            {
                HTMLClick(sender, e);
            }
        }

        internal void RaiseOnHTMLRightClick(object sender, System.EventArgs e)
        {
            if ((this.HTMLRightClick != null))
            {
                HTMLRightClick(sender, e);
            }
        }

        /// <summary>
        /// The same event-data object goes to every attached handler in turn, so a later handler
        /// sees changes an earlier one made to its fields.
        /// </summary>
        internal void RaiseOnCustomMenuClick(object sender, __dalnorenBrowser_CustomMenuClickEvent e)
        {
            if ((this.CustomMenuClick != null))
            {
                CustomMenuClick(sender, e);
            }
        }

        internal void RaiseOnCustomMenuBeforeClick(object sender, System.EventArgs e)
        {
            if ((this.CustomMenuBeforeClick != null))
            {
                CustomMenuBeforeClick(sender, e);
            }
        }

        internal void RaiseOnClipboardCopyCompleted(object sender, __dalnorenBrowser_ClipboardCopyCompletedEvent e)
        {
            if ((this.ClipboardCopyCompleted != null))
            {
                ClipboardCopyCompleted(sender, e);
            }
        }

        internal void RaiseOnClipboardCopyBeforeBegin(object sender, System.EventArgs e)
        {
            if ((this.ClipboardCopyBeforeBegin != null))
            {
                ClipboardCopyBeforeBegin(sender, e);
            }
        }

        /// <summary>
        /// Handlers may set e.errNo or e.errDesc; ViewerError in the multicaster returns those
        /// values to the control.
        /// </summary>
        internal void RaiseOnViewerError(object sender, __dalnorenBrowser_ViewerErrorEvent e)
        {
            if ((this.ViewerError != null))
            {
                ViewerError(sender, e);
            }
        }

        internal void RaiseOnNavigateError(object sender, __dalnorenBrowser_NavigateErrorEvent e)
        {
            if ((this.NavigateError != null))
            {
                NavigateError(sender, e);
            }
        }

        internal void RaiseOnHTMLLinkClick(object sender, __dalnorenBrowser_HTMLLinkClickEvent e)
        {
            if ((this.HTMLLinkClick != null))
            {
                HTMLLinkClick(sender, e);
            }
        }

        /// <summary>
        /// Last of the raise helpers; like the others it passes sender and arguments through
        /// unchanged.
        /// </summary>
        internal void RaiseOnFocusEvent(object sender, System.EventArgs e)
        {
            if ((this.FocusEvent != null))
            {
                FocusEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Event data for __dalnorenBrowser_CustomMenuClick
    /// </summary>
    public class __dalnorenBrowser_CustomMenuClickEvent
    {
        /// <summary>
        /// name was [in/out] ByRef
        /// </summary>
        public string name;

        /// <summary>
        /// index was [in/out] ByRef
        /// </summary>
        public short index;

        /// <summary>
        /// checked was [in/out] ByRef
        /// </summary>
        public bool @checked;

        /// <summary>
        /// enabled was [in/out] ByRef
        /// </summary>
        public bool enabled;

        /// <summary>
        /// Copies the control's by-reference values into public fields; the multicaster reads them
        /// back after the handlers run.
        /// </summary>
        public __dalnorenBrowser_CustomMenuClickEvent(string name, short index, bool @checked, bool enabled)
        {
            this.name = name;
            this.index = index;
            this.@checked = @checked;
            this.enabled = enabled;
        }
    }

    /// <summary>
    /// Event data for __dalnorenBrowser_ClipboardCopyCompleted
    /// </summary>
    public class __dalnorenBrowser_ClipboardCopyCompletedEvent
    {
        /// <summary>
        /// clip_Format was [in/out] ByRef
        /// </summary>
        public galbeTix.br_Format clip_Format;

        /// <summary>
        /// Holds the clipboard format the control reported, which a handler may replace before it
        /// is returned.
        /// </summary>
        public __dalnorenBrowser_ClipboardCopyCompletedEvent(galbeTix.br_Format clip_Format)
        {
            this.clip_Format = clip_Format;
        }
    }

    /// <summary>
    /// Event data for __dalnorenBrowser_ViewerError
    /// </summary>
    public class __dalnorenBrowser_ViewerErrorEvent
    {
        /// <summary>
        /// errNo was [in/out] ByRef
        /// </summary>
        public int errNo;

        /// <summary>
        /// errDesc was [in/out] ByRef
        /// </summary>
        public string errDesc;

        /// <summary>
        /// errNo and errDesc start as the control's values; handler changes are written back by
        /// ViewerError in the multicaster.
        /// </summary>
        public __dalnorenBrowser_ViewerErrorEvent(int errNo, string errDesc)
        {
            this.errNo = errNo;
            this.errDesc = errDesc;
        }
    }

    /// <summary>
    /// Event data for __dalnorenBrowser_NavigateError
    /// </summary>
    public class __dalnorenBrowser_NavigateErrorEvent
    {
        /// <summary>
        /// URL was [in/out] ByRef
        /// </summary>
        public string uRL;

        /// <summary>
        /// uRL is copied back to the control after the handlers, so a handler that replaces it
        /// hands the new string back.
        /// </summary>
        public __dalnorenBrowser_NavigateErrorEvent(string uRL)
        {
            this.uRL = uRL;
        }
    }

    /// <summary>
    /// Event data for __dalnorenBrowser_HTMLLinkClick
    /// </summary>
    public class __dalnorenBrowser_HTMLLinkClickEvent
    {
        /// <summary>
        /// linkURL was [in/out] ByRef
        /// </summary>
        public string linkURL;

        /// <summary>
        /// linkProtocol was [in/out] ByRef
        /// </summary>
        public string linkProtocol;

        /// <summary>
        /// linkTarget was [in/out] ByRef
        /// </summary>
        public string linkTarget;

        /// <summary>
        /// The three link strings are copied back after the handlers, so a handler that replaces
        /// linkURL, for example, returns the new value to the control.
        /// </summary>
        public __dalnorenBrowser_HTMLLinkClickEvent(string linkURL, string linkProtocol, string linkTarget)
        {
            this.linkURL = linkURL;
            this.linkProtocol = linkProtocol;
            this.linkTarget = linkTarget;
        }
    }

    /// <summary>
    /// This class implements the IEvents interface by chaining all of the sink
    /// interface implementations in the object being wrapped.  This class will
    /// be called by a wrapper class for a specific object to deal with a specific
    /// sink.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxrmpBrowserEventMulticaster : galbeTix.__dalnorenBrowser
    {
        /// <summary>
        /// Wrapper whose RaiseOn methods each sink method calls; it is also passed as sender, so
        /// handlers see the AxrmpBrowser rather than the multicaster.
        /// </summary>
        private AxrmpBrowser parent;

        public AxrmpBrowserEventMulticaster(AxrmpBrowser parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Events without arguments get a fresh EventArgs on each call and return nothing to the
        /// control.
        /// </summary>
        public virtual void HTMLClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnHTMLClick(this.parent, e);
        }

        public virtual void HTMLRightClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnHTMLRightClick(this.parent, e);
        }

        /// <summary>
        /// Trace: the control calls with name "Item" and checked false; if a handler sets
        /// e.@checked to true, the assignments below return checked true to the control through the
        /// ref parameter, and with no handler the original values go back unchanged.
        /// </summary>
        public virtual void CustomMenuClick(ref string name, ref short index, ref bool @checked, ref bool enabled)
        {
            __dalnorenBrowser_CustomMenuClickEvent e = new __dalnorenBrowser_CustomMenuClickEvent(name, index, @checked, enabled);
            this.parent.RaiseOnCustomMenuClick(this.parent, e);
            name = e.name;
            index = e.index;
            @checked = e.@checked;
            enabled = e.enabled;
        }

        public virtual void CustomMenuBeforeClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCustomMenuBeforeClick(this.parent, e);
        }

        /// <summary>
        /// Wraps clip_Format in event data before raising ClipboardCopyCompleted.
        /// </summary>
        public virtual void ClipboardCopyCompleted(ref galbeTix.br_Format clip_Format)
        {
            __dalnorenBrowser_ClipboardCopyCompletedEvent e = new __dalnorenBrowser_ClipboardCopyCompletedEvent(clip_Format);
            this.parent.RaiseOnClipboardCopyCompleted(this.parent, e);
            // The control receives whatever format a handler leaves in clip_Format.
            clip_Format = e.clip_Format;
        }

        public virtual void ClipboardCopyBeforeBegin()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClipboardCopyBeforeBegin(this.parent, e);
        }

        /// <summary>
        /// Values come in by ref, go to handlers through e, and return by ref; with no handler
        /// attached the original errNo and errDesc return unchanged.
        /// </summary>
        public virtual void ViewerError(ref int errNo, ref string errDesc)
        {
            __dalnorenBrowser_ViewerErrorEvent e = new __dalnorenBrowser_ViewerErrorEvent(errNo, errDesc);
            this.parent.RaiseOnViewerError(this.parent, e);
            errNo = e.errNo;
            errDesc = e.errDesc;
        }

        /// <summary>
        /// Copies uRL back after the handlers; with no handler the original string goes back.
        /// </summary>
        public virtual void NavigateError(ref string uRL)
        {
            __dalnorenBrowser_NavigateErrorEvent e = new __dalnorenBrowser_NavigateErrorEvent(uRL);
            this.parent.RaiseOnNavigateError(this.parent, e);
            uRL = e.uRL;
        }

        /// <summary>
        /// Each of the three link fields returns to its own ref parameter in the same order it was
        /// passed in.
        /// </summary>
        public virtual void HTMLLinkClick(ref string linkURL, ref string linkProtocol, ref string linkTarget)
        {
            __dalnorenBrowser_HTMLLinkClickEvent e = new __dalnorenBrowser_HTMLLinkClickEvent(linkURL, linkProtocol, linkTarget);
            this.parent.RaiseOnHTMLLinkClick(this.parent, e);
            linkURL = e.linkURL;
            linkProtocol = e.linkProtocol;
            linkTarget = e.linkTarget;
        }

        /// <summary>
        /// The sink's Focus method maps onto the wrapper's FocusEvent event and returns nothing to
        /// the control.
        /// </summary>
        public virtual void Focus()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFocusEvent(this.parent, e);
        }
    }

    /// <summary>
    ///Represents the method that will handle the ClipboardCopyCompleted event of a galbeTix._dalnorenBrowser.
    /// </summary>
    public delegate void __dalnorenBrowser_ClipboardCopyCompletedEventHandler(object sender, __dalnorenBrowser_ClipboardCopyCompletedEvent e);

    /// <summary>
    ///Represents the method that will handle the CustomMenuClick event of a galbeTix._dalnorenBrowser.
    /// </summary>
    public delegate void __dalnorenBrowser_CustomMenuClickEventHandler(object sender, __dalnorenBrowser_CustomMenuClickEvent e);

    /// <summary>
    ///Represents the method that will handle the HTMLLinkClick event of a galbeTix._dalnorenBrowser.
    /// </summary>
    public delegate void __dalnorenBrowser_HTMLLinkClickEventHandler(object sender, __dalnorenBrowser_HTMLLinkClickEvent e);

    /// <summary>
    ///Represents the method that will handle the NavigateError event of a galbeTix._dalnorenBrowser.
    /// </summary>
    public delegate void __dalnorenBrowser_NavigateErrorEventHandler(object sender, __dalnorenBrowser_NavigateErrorEvent e);

    /// <summary>
    ///Represents the method that will handle the ViewerError event of a galbeTix._dalnorenBrowser.
    /// </summary>
    public delegate void __dalnorenBrowser_ViewerErrorEventHandler(object sender, __dalnorenBrowser_ViewerErrorEvent e);
}
#pragma warning restore 1591

/*
 * Declares managed COM interop bindings for a native browser control, so .NET code can create it,
 * call its menu, clipboard, print, navigation and title members, and receive its events.
 * _dalnorenBrowser and dalnorenBrowser___v0 describe native interfaces. dalnorenBrowserClass is
 * the creatable class whose extern members the runtime sends to the COM object, and br_Format
 * fixes the numeric values of a format choice. No member has a managed body: every call crosses
 * into native code through the runtime callable wrapper. Each declaration must therefore match the
 * native type library in member order, DispIds and marshaling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace galbeTix
{
    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this interface as dual and its
    /// vtable slots follow declaration order. Reordering, inserting or removing a member shifts
    /// every later slot and sends early-bound calls to the wrong native method. The Guid must equal
    /// the native interface id, or casting the COM object to this interface fails.
    /// </summary>
    [Guid("9812A2D2-F6F7-45C7-BEDD-6C2DF7CDDC4B")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _dalnorenBrowser
    {
        /// <summary>
        /// Name and MenuText go out as BSTRs, and because they are In/Out by reference, any change
        /// the native side makes is copied back into the caller's variables. C# lets callers of COM
        /// interface methods drop ref and pass plain values, and temporaries then receive that
        /// copy-back. Omitted trailing arguments take the listed defaults, so MenuAdd(ref n, ref t)
        /// passes Enabled true, Checked false and Visible true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809440)]
        short MenuAdd([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string MenuText, [In, Out, Optional, DefaultParameterValue(true)] ref bool Enabled, [In, Out, Optional, DefaultParameterValue(false)] ref bool Checked, [In, Out, Optional, DefaultParameterValue(true)] ref bool Visible);

        /// <summary>
        /// Name is passed by reference like the other string parameters, so the native side may
        /// rewrite the caller's variable before the boolean result returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809441)]
        bool MenuRemove([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name);

        /// <summary>
        /// Every flag here is required, and the order is Checked, Enabled, Visible rather than
        /// MenuAdd's Enabled, Checked, Visible. A positional call that copies MenuAdd's argument
        /// order therefore swaps Checked and Enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809442)]
        void MenuChange([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name, [In, Out] ref bool Checked, [In, Out] ref bool Enabled, [In, Out] ref bool Visible);

        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809453)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipboardHTML();

        /// <summary>
        /// A call with no argument passes false for DontShowDialog, and since the flag is by
        /// reference the native side can also change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809465)]
        void printDocument([In, Out, Optional, DefaultParameterValue(false)] ref bool DontShowDialog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809466)]
        void printPreviewDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809467)]
        void pageSetupDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809468)]
        void OpenURL([MarshalAs(UnmanagedType.BStr), In, Out] ref string sURL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809469)]
        void setLicenceKey([MarshalAs(UnmanagedType.BStr), In, Out] ref string LicKey);

        /// <summary>
        /// The title is a put and get pair sharing DispId 1745027200, declared as two methods
        /// rather than a C# property. Each keeps its own vtable slot, and p0 carries the new value
        /// by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027200)]
        void set_DocumentTitle([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);

        [DispId(1745027200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DocumentTitle();

        /// <summary>
        /// cmdID and cmdexecopt use the enums from the SHDocVw interop assembly, so their numeric
        /// values reach the native side unchanged. pvaIn, pvaOut and the result are marshaled as
        /// VARIANTs, which is what UnmanagedType.Struct means on object. When a caller omits them,
        /// the compiler passes Type.Missing, which is sent as a missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecWB([In, Out] ref SHDocVw.OLECMDID cmdID, [In, Out] ref SHDocVw.OLECMDEXECOPT cmdexecopt, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object pvaIn, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object pvaOut);
    }

    /// <summary>
    /// Native code receives the numbers, not the names or their listed order. BR_FORMAT_TEXT is 0,
    /// so default(br_Format) and an unset field of this type mean text, not HTML.
    /// </summary>
    [Guid("C43F49B0-F204-44E5-A22A-3069870D29CA")]
    public enum br_Format
    {
        BR_FORMAT_HTML = 1,
        BR_FORMAT_TEXT = 0
    }

    /// <summary>
    /// Creating this class with new asks COM for the object whose class id is the Guid above, and
    /// creation fails if COM cannot find that id. ClassInterfaceType.None generates no extra class
    /// interface. ComSourceInterfaces names the event source interface in a null-separated list
    /// ending in a double null, and the runtime hooks the extern events below to that source
    /// through connection points.
    /// </summary>
    [Guid("1394D046-2706-4EA6-9587-C4DB8638F56C")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("galbeTix.__dalnorenBrowser\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class dalnorenBrowserClass : _dalnorenBrowser, dalnorenBrowser, __dalnorenBrowser_Event
    {
        /// <summary>
        /// Each extern member mirrors the interface member with the same name and DispId. The
        /// runtime routes calls on the class to the implemented COM interface, so a signature
        /// change here must be made in the interface too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809440)]
        public virtual extern short MenuAdd([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string MenuText, [In, Out, Optional, DefaultParameterValue(true)] ref bool Enabled, [In, Out, Optional, DefaultParameterValue(false)] ref bool Checked, [In, Out, Optional, DefaultParameterValue(true)] ref bool Visible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809441)]
        public virtual extern bool MenuRemove([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809442)]
        public virtual extern void MenuChange([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name, [In, Out] ref bool Checked, [In, Out] ref bool Enabled, [In, Out] ref bool Visible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809453)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipboardHTML();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809465)]
        public virtual extern void printDocument([In, Out, Optional, DefaultParameterValue(false)] ref bool DontShowDialog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809466)]
        public virtual extern void printPreviewDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809467)]
        public virtual extern void pageSetupDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809468)]
        public virtual extern void OpenURL([MarshalAs(UnmanagedType.BStr), In, Out] ref string sURL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809469)]
        public virtual extern void setLicenceKey([MarshalAs(UnmanagedType.BStr), In, Out] ref string LicKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027200)]
        public virtual extern void set_DocumentTitle([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);

        [DispId(1745027200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DocumentTitle();

        /// <summary>
        /// The attributes are listed in a different order than on the interface, but attribute
        /// order is unordered metadata. Only the parameter list and the marshaling must agree.
        /// </summary>
        [DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ExecWB([In, Out] ref SHDocVw.OLECMDID cmdID, [In, Out] ref SHDocVw.OLECMDEXECOPT cmdexecopt, [In, MarshalAs(UnmanagedType.Struct), Out, Optional] ref object pvaIn, [In, MarshalAs(UnmanagedType.Struct), Out, Optional] ref object pvaOut);

        /// <summary>
        /// Adding a handler makes the runtime subscribe to the COM object's event source, and each
        /// handler type's signature must match the matching native event.
        /// </summary>
        public virtual extern event galbeTix.__dalnorenBrowser_HTMLClickEventHandler HTMLClick;

        public virtual extern event galbeTix.__dalnorenBrowser_HTMLRightClickEventHandler HTMLRightClick;

        public virtual extern event galbeTix.__dalnorenBrowser_CustomMenuClickEventHandler CustomMenuClick;

        public virtual extern event galbeTix.__dalnorenBrowser_CustomMenuBeforeClickEventHandler CustomMenuBeforeClick;

        public virtual extern event galbeTix.__dalnorenBrowser_ClipboardCopyCompletedEventHandler ClipboardCopyCompleted;

        public virtual extern event galbeTix.__dalnorenBrowser_ClipboardCopyBeforeBeginEventHandler ClipboardCopyBeforeBegin;

        public virtual extern event galbeTix.__dalnorenBrowser_ViewerErrorEventHandler ViewerError;

        public virtual extern event galbeTix.__dalnorenBrowser_NavigateErrorEventHandler NavigateError;

        public virtual extern event galbeTix.__dalnorenBrowser_HTMLLinkClickEventHandler HTMLLinkClick;

        public virtual extern event galbeTix.__dalnorenBrowser_FocusEventHandler Focus;
    }

    /// <summary>
    /// This interface holds more members than _dalnorenBrowser, such as Document, the HTML
    /// properties, Handle and BorderStyle. Its shared members keep the same DispIds, and each
    /// property's get and set share one id.
    /// </summary>
    [ComImport]
    [Guid("13496B02-C412-436A-B4D5-621AB0C617D6")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface dalnorenBrowser___v0
    {
        /// <summary>
        /// This interface has its own Guid and vtable, so its slot order follows only the
        /// declarations below even where signatures and DispIds repeat _dalnorenBrowser's. The
        /// extra properties sit between the shared methods, so this layout cannot stand in for
        /// _dalnorenBrowser.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809440)]
        short MenuAdd([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string MenuText, [In, Out, Optional, DefaultParameterValue(true)] ref bool Enabled, [In, Out, Optional, DefaultParameterValue(false)] ref bool Checked, [In, Out, Optional, DefaultParameterValue(true)] ref bool Visible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809441)]
        bool MenuRemove([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809442)]
        void MenuChange([MarshalAs(UnmanagedType.BStr), In, Out] ref string Name, [In, Out] ref bool Checked, [In, Out] ref bool Enabled, [In, Out] ref bool Visible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809453)]
        string GetClipboardHTML();

        /// <summary>
        /// Document is read-only. The value arrives as a COM interface pointer wrapped as
        /// mshtml.DispHTMLDocument, so callers inspect it with the mshtml library types.
        /// </summary>
        [DispId(1745027167)]
        mshtml.DispHTMLDocument Document { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027167)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Though declared as one property, the get and set take two vtable slots. The string
        /// crosses as a BSTR both ways, and the setter's value is In only, unlike the by-reference
        /// string methods.
        /// </summary>
        [DispId(1745027166)]
        string bodyHTML { 
            [TypeLibFunc(60)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027166)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(60)]
            [DispId(1745027166)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set; }

        /// <summary>
        /// Boolean properties here, including RespondToEvents and AllowMouseSelect, use the default
        /// bool marshaling for COM interfaces: a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispId(1745027165)]
        bool CSSHttp { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027165)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(1745027165)] set; }

        [DispId(1745027164)]
        string CSSText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1745027164)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027164)] set; }

        [DispId(1745027163)]
        string BaseHREF { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1745027163)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027163)] set; }

        [DispId(1745027162)]
        string allHTML { [DispId(1745027162)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(1745027162)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809465)]
        void printDocument([In, Out, Optional, DefaultParameterValue(false)] ref bool DontShowDialog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809466)]
        void printPreviewDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809467)]
        void pageSetupDocument();

        [DispId(1745027161)]
        bool RespondToEvents { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027161)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027161)] set; }

        [DispId(1745027160)]
        bool AllowMouseSelect { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027160)] get; [param: In] [DispId(1745027160)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809468)]
        void OpenURL([MarshalAs(UnmanagedType.BStr), In, Out] ref string sURL);

        /// <summary>
        /// The element is passed and returned as an mshtml.IHTMLElement interface pointer, and both
        /// accessors are marked non-browsable in the type library information.
        /// </summary>
        [DispId(1745027159)]
        mshtml.IHTMLElement CurrentElement { [param: MarshalAs(UnmanagedType.Interface), In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027159)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027159)] get; }

        [DispId(1745027158)]
        bool ShowRightClickClipboardmenu { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(1745027158)] set; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027158)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809469)]
        void setLicenceKey([MarshalAs(UnmanagedType.BStr), In, Out] ref string LicKey);

        /// <summary>
        /// Handle has only a getter, so assigning it does not compile, and its value comes back as
        /// a 32-bit int.
        /// </summary>
        [DispId(1745027198)]
        int Handle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027198)] get; }

        [DispId(1745027199)]
        ControlBorderStyle BorderStyle { [param: In] [DispId(1745027199)] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027199)] get; }

        /// <summary>
        /// DocumentTitle keeps the same DispId 1745027200 it has in _dalnorenBrowser, so late-bound
        /// calls by that id reach the same native member through either interface.
        /// </summary>
        [DispId(1745027200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DocumentTitle([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);

        [DispId(1745027200)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_DocumentTitle();

        /// <summary>
        /// ExecWB is the last declaration, so it takes the final vtable slot. Its signature matches
        /// the class and _dalnorenBrowser versions, so one call works through any of the three
        /// types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecWB([In, Out] ref SHDocVw.OLECMDID cmdID, [In, Out] ref SHDocVw.OLECMDEXECOPT cmdexecopt, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object pvaIn, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object pvaOut);
    }
}

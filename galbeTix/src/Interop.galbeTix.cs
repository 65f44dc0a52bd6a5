/*
 * Declares two COM interfaces, imported by GUID, for an HTML browser component: menu entries, the
 * document and its HTML and style text, printing, URL opening, clipboard HTML and command
 * execution. The two interfaces list the same members with the same DispIds and marshaling, and
 * differ only in their GUID, so the same calls can be written against either one. Casting a COM
 * object to one of them makes the runtime query the object for that GUID; if the object does not
 * answer to it, the cast throws InvalidCastException. Strings travel as BSTRs, and ref parameters
 * are copied back after each call.
 */
namespace galbeTix {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using mshtml;
    using SHDocVw;
    
    
    /// <summary>
    /// Both interfaces carry no InterfaceType attribute, so the runtime treats them as dual and
    /// calls through the vtable. Members must stay in this exact order and signature, or calls land
    /// on the wrong slot.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("198EACAE-F1CB-4E48-A14C-3F7E3735C8C6")]
    [ComImport()]
    public interface dalnorenBrowser___v5 {
        
        /// <summary>
        /// Name and MenuText are in/out BSTRs, so the callee can write new strings into the
        /// caller's variables. Callers that honor optional arguments may leave out Enabled, Checked
        /// and Visible, which then take true, false and true. The short result is passed through as
        /// returned.
        /// </summary>
        [DispId(1610809440)]
        short MenuAdd([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string MenuText, [Optional()] [In()] [Out()] [DefaultParameterValue(true)] ref bool Enabled, [Optional()] [In()] [Out()] [DefaultParameterValue(false)] ref bool Checked, [Optional()] [In()] [Out()] [DefaultParameterValue(true)] ref bool Visible);
        
        /// <summary>
        /// The bool result crosses as a VARIANT_BOOL, the default marshaling for bool in COM
        /// interface methods.
        /// </summary>
        [DispId(1610809441)]
        bool MenuRemove([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name);
        
        /// <summary>
        /// Unlike MenuAdd, all three flags are required here, and their order is Checked, Enabled,
        /// Visible rather than MenuAdd's Enabled, Checked, Visible, so arguments copied from a
        /// MenuAdd call set the wrong flags.
        /// </summary>
        [DispId(1610809442)]
        void MenuChange([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] ref bool Checked, [In()] [Out()] ref bool Enabled, [In()] [Out()] ref bool Visible);
        
        /// <summary>
        /// The callee allocates the returned BSTR; the marshaler copies it into a managed string
        /// and frees the native one.
        /// </summary>
        [DispId(1610809453)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipboardHTML();
        
        /// <summary>
        /// Read-only; the interface pointer comes back wrapped in a runtime callable wrapper, which
        /// keeps a COM reference until it is released or collected.
        /// </summary>
        [DispId(1745027167)]
        DispHTMLDocument Document {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027167)]
            get;
        }
        
        /// <summary>
        /// TypeLibFunc(60) only adds flags to this member's type information; it does not change
        /// how the string is marshaled.
        /// </summary>
        [DispId(1745027166)]
        string bodyHTML {
            [TypeLibFunc(60)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027166)]
            get;
            [TypeLibFunc(60)]
            [DispId(1745027166)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027165)]
        bool CSSHttp {
            [DispId(1745027165)]
            get;
            [DispId(1745027165)]
            [param: In()]
            set;
        }
        
        [DispId(1745027164)]
        string CSSText {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027164)]
            get;
            [DispId(1745027164)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027163)]
        string BaseHREF {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027163)]
            get;
            [DispId(1745027163)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Uses the same BSTR marshaling as bodyHTML but carries no TypeLibFunc flags.
        /// </summary>
        [DispId(1745027162)]
        string allHTML {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027162)]
            get;
            [DispId(1745027162)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// When left out, DontShowDialog is false.
        /// </summary>
        [DispId(1610809465)]
        void printDocument([Optional()] [In()] [Out()] [DefaultParameterValue(false)] ref bool DontShowDialog);
        
        [DispId(1610809466)]
        void printPreviewDocument();
        
        [DispId(1610809467)]
        void pageSetupDocument();
        
        [DispId(1745027161)]
        bool RespondToEvents {
            [DispId(1745027161)]
            get;
            [DispId(1745027161)]
            [param: In()]
            set;
        }
        
        [DispId(1745027160)]
        bool AllowMouseSelect {
            [DispId(1745027160)]
            get;
            [DispId(1745027160)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// sURL is in/out, so the caller's variable can hold a different string after the call.
        /// </summary>
        [DispId(1610809468)]
        void OpenURL([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sURL);
        
        [DispId(1745027159)]
        IHTMLElement CurrentElement {
            // FNonBrowsable hides this property from property browsers. It stays callable from code.
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027159)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1745027159)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1745027158)]
        bool ShowRightClickClipboardmenu {
            [DispId(1745027158)]
            get;
            [DispId(1745027158)]
            [param: In()]
            set;
        }
        
        [DispId(1610809469)]
        void setLicenceKey([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string LicKey);
        
        /// <summary>
        /// Read-only, returned as a 32-bit int.
        /// </summary>
        [DispId(1745027198)]
        int Handle {
            [DispId(1745027198)]
            get;
        }
        
        [DispId(1745027199)]
        ControlBorderStyle BorderStyle {
            [DispId(1745027199)]
            get;
            [DispId(1745027199)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A C# property setter cannot take its value by reference, so this in/out setter is
        /// declared as the method set_DocumentTitle, paired with get_DocumentTitle under the same
        /// DispId; callers invoke both as methods.
        /// </summary>
        [DispId(1745027200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_DocumentTitle([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// SpecialName and InternalCall mark these as accessor-style members whose bodies are the
        /// runtime's COM call stubs, not managed code.
        /// </summary>
        [DispId(1745027200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DocumentTitle();
        
        /// <summary>
        /// UnmanagedType.Struct on object marshals as a VARIANT, so pvaIn, pvaOut and the result
        /// can carry any VARIANT-compatible value. Either optional argument may be left out, in
        /// which case Type.Missing is passed, and pvaOut is written back to the caller's variable.
        /// </summary>
        [DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecWB([In()] [Out()] ref OLECMDID cmdID, [In()] [Out()] ref OLECMDEXECOPT cmdexecopt, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
    }
    
    /// <summary>
    /// Repeats the v5 member list under its own GUID; which interface a COM object accepts depends
    /// on the GUIDs it answers to when queried.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("1AD9272C-49CD-4D2D-81EB-1D0CAD8A0F0E")]
    [ComImport()]
    public interface dalnorenBrowser___v6 {
        
        /// <summary>
        /// The optional defaults match v5: Enabled true, Checked false, Visible true.
        /// </summary>
        [DispId(1610809440)]
        short MenuAdd([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string MenuText, [Optional()] [In()] [Out()] [DefaultParameterValue(true)] ref bool Enabled, [Optional()] [In()] [Out()] [DefaultParameterValue(false)] ref bool Checked, [Optional()] [In()] [Out()] [DefaultParameterValue(true)] ref bool Visible);
        
        [DispId(1610809441)]
        bool MenuRemove([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name);
        
        /// <summary>
        /// The flag order is again Checked, Enabled, Visible.
        /// </summary>
        [DispId(1610809442)]
        void MenuChange([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] ref bool Checked, [In()] [Out()] ref bool Enabled, [In()] [Out()] ref bool Visible);
        
        [DispId(1610809453)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipboardHTML();
        
        [DispId(1745027167)]
        DispHTMLDocument Document {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027167)]
            get;
        }
        
        [DispId(1745027166)]
        string bodyHTML {
            [TypeLibFunc(60)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027166)]
            get;
            [TypeLibFunc(60)]
            [DispId(1745027166)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027165)]
        bool CSSHttp {
            [DispId(1745027165)]
            get;
            [DispId(1745027165)]
            [param: In()]
            set;
        }
        
        [DispId(1745027164)]
        string CSSText {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027164)]
            get;
            [DispId(1745027164)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027163)]
        string BaseHREF {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027163)]
            get;
            [DispId(1745027163)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027162)]
        string allHTML {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027162)]
            get;
            [DispId(1745027162)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Of the three print-related members, only printDocument takes an argument.
        /// </summary>
        [DispId(1610809465)]
        void printDocument([Optional()] [In()] [Out()] [DefaultParameterValue(false)] ref bool DontShowDialog);
        
        [DispId(1610809466)]
        void printPreviewDocument();
        
        [DispId(1610809467)]
        void pageSetupDocument();
        
        [DispId(1745027161)]
        bool RespondToEvents {
            [DispId(1745027161)]
            get;
            [DispId(1745027161)]
            [param: In()]
            set;
        }
        
        [DispId(1745027160)]
        bool AllowMouseSelect {
            [DispId(1745027160)]
            get;
            [DispId(1745027160)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Nothing is returned, so failure shows only as a COMException raised from a failing
        /// HRESULT.
        /// </summary>
        [DispId(1610809468)]
        void OpenURL([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sURL);
        
        [DispId(1745027159)]
        IHTMLElement CurrentElement {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027159)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1745027159)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1745027158)]
        bool ShowRightClickClipboardmenu {
            [DispId(1745027158)]
            get;
            [DispId(1745027158)]
            [param: In()]
            set;
        }
        
        [DispId(1610809469)]
        void setLicenceKey([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string LicKey);
        
        [DispId(1745027198)]
        int Handle {
            [DispId(1745027198)]
            get;
        }
        
        [DispId(1745027199)]
        ControlBorderStyle BorderStyle {
            [DispId(1745027199)]
            get;
            [DispId(1745027199)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The same split accessor pair as in v5; the callee can change the in/out string passed to
        /// the setter.
        /// </summary>
        [DispId(1745027200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_DocumentTitle([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(1745027200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DocumentTitle();
        
        /// <summary>
        /// cmdID and cmdexecopt are SHDocVw enums passed by reference, so the callee can write back
        /// to either.
        /// </summary>
        [DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecWB([In()] [Out()] ref OLECMDID cmdID, [In()] [Out()] ref OLECMDEXECOPT cmdexecopt, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
    }
}

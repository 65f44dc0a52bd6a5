/*
 * Declares the same members as the v3 interface, in the same order and with the same DispIds,
 * marshaling and defaults, but under its own GUID. Because the two are distinct managed types, a
 * reference typed as one cannot be used as the other without a fresh cast, which makes the runtime
 * issue a new QueryInterface for this GUID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using SHDocVw;

namespace galbeTix
{
    /// <summary>
    /// The GUID below is what a cast to this interface requests from the COM object; only it
    /// differs from v3, so the member list must stay in step with v3's slot order.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("EF292CF6-B53E-4B8F-A04F-45FAB62AD108")]

    public interface dalnorenBrowser___v4
    {
        /// <summary>
        /// Omitted Enabled, Checked and Visible flags default to true, false and true, so a
        /// two-argument call adds an enabled, unchecked, visible entry.
        /// </summary>
        [DispId(0x60030060)]
        short MenuAdd([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string MenuText, [Optional][DefaultParameterValue(true)][In][Out] ref bool Enabled, [Optional][DefaultParameterValue(false)][In][Out] ref bool Checked, [Optional][DefaultParameterValue(true)][In][Out] ref bool Visible);

        [DispId(0x60030061)]
        bool MenuRemove([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name);

        /// <summary>
        /// Flag order is Checked, Enabled, Visible, unlike MenuAdd's Enabled, Checked, so
        /// positional arguments cannot be carried over between the two calls.
        /// </summary>
        [DispId(0x60030062)]
        void MenuChange([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out] ref bool Checked, [In][Out] ref bool Enabled, [In][Out] ref bool Visible);

        [DispId(0x6003006D)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipboardHTML();

        /// <summary>
        /// Read-only; the document comes back as an interface pointer typed with the mshtml interop
        /// assembly.
        /// </summary>
        [DispId(0x6803005F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        mshtml.DispHTMLDocument Document { [DispId(0x6803005F)] get; }

        /// <summary>
        /// Flags value 60 is the same bindable set applied in v3, so data binding behaves alike
        /// through both interfaces.
        /// </summary>
        [DispId(0x6803005E)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string bodyHTML { [TypeLibFunc(60), DispId(0x6803005E)] get; [TypeLibFunc(60), DispId(0x6803005E)] set; }

        [DispId(0x6803005D)]
        bool CSSHttp { [DispId(0x6803005D)] get; [DispId(0x6803005D)] set; }

        [DispId(0x6803005C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CSSText { [DispId(0x6803005C)] get; [DispId(0x6803005C)] set; }

        [DispId(0x6803005B)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BaseHREF { [DispId(0x6803005B)] get; [DispId(0x6803005B)] set; }

        [DispId(0x6803005A)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string allHTML { [DispId(0x6803005A)] get; [DispId(0x6803005A)] set; }

        [DispId(0x60030079)]
        void printDocument([Optional][DefaultParameterValue(false)][In][Out] ref bool DontShowDialog);
        [DispId(0x6003007A)]
        void printPreviewDocument();
        [DispId(0x6003007B)]
        void pageSetupDocument();

        [DispId(0x68030059)]
        bool RespondToEvents { [DispId(0x68030059)] get; [DispId(0x68030059)] set; }

        [DispId(0x68030058)]
        bool AllowMouseSelect { [DispId(0x68030058)] get; [DispId(0x68030058)] set; }

        /// <summary>
        /// sURL is a by-ref BSTR, so any change the control makes to it is copied back into the
        /// caller's variable.
        /// </summary>
        [DispId(0x6003007C)]
        void OpenURL([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sURL);

        /// <summary>
        /// Both accessors carry FNonBrowsable, as in v3, so the flags on CurrentElement match between
        /// the versions.
        /// </summary>
        [DispId(0x68030057)]
        [return: MarshalAs(UnmanagedType.Interface)]
        mshtml.IHTMLElement CurrentElement { [DispId(0x68030057)][TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [DispId(0x68030057)] [param: MarshalAs(UnmanagedType.Interface)][param: In][TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }

        [DispId(0x68030056)]
        bool ShowRightClickClipboardmenu { [DispId(0x68030056)] get; [DispId(0x68030056)] set; }

        [DispId(0x6003007D)]
        void setLicenceKey([In][Out][MarshalAs(UnmanagedType.BStr)] ref string LicKey);

        [DispId(0x6803007E)]
        int Handle { [DispId(0x6803007E)] get; }

        [DispId(0x6803007F)]
        ControlBorderStyle BorderStyle { [DispId(0x6803007F)] get; [DispId(0x6803007F)] set; }

        /// <summary>
        /// The title setter and getter are separate SpecialName methods sharing DispId 0x68030080,
        /// matching v3, so late-bound title access is the same through either interface.
        /// </summary>
        [DispId(0x68030080)]
        [SpecialName]
        void set_DocumentTitle([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Title);

        [DispId(0x68030080)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DocumentTitle();

        /// <summary>
        /// ExecWB keeps DispId 1610809473, 0x60030081 in hex, and the same VARIANT marshaling as
        /// v3; OLECMDID and OLECMDEXECOPT come from SHDocVw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecWB([In, Out] ref OLECMDID cmdID, [In, Out] ref OLECMDEXECOPT cmdexecopt, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
    }
}

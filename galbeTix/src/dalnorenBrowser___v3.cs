/*
 * Declares a hidden, dual COM interface that managed code uses to drive an HTML browser control.
 * Through it, code edits context-menu entries, reads and writes the loaded document's HTML and
 * CSS, prints, opens URLs and runs ExecWB commands. The runtime builds every call from the
 * attributes alone, so each member's position, DispId and marshaling must match the component's
 * own type library. String arguments travel as by-ref BSTRs, so a value the component changes is
 * copied back into the caller's variable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using SHDocVw;

namespace galbeTix
{
    /// <summary>
    /// COM import of a hidden interface. It carries no
    /// InterfaceType attribute, so it is dual: early-bound calls go by vtable slot order, late-bound
    /// calls by DispId. Changing a DispId breaks late-bound calls even if the name stays.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("E706B48F-32B9-4A73-A8E9-D836075E9F5B")]

    public interface dalnorenBrowser___v3
    {
        /// <summary>
        /// Positional order is Name, MenuText, Enabled, Checked, Visible; omitted flags default to
        /// enabled, unchecked and visible.
        /// </summary>
        [DispId(0x60030060)]
        short MenuAdd([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string MenuText, [Optional][DefaultParameterValue(true)][In][Out] ref bool Enabled, [Optional][DefaultParameterValue(false)][In][Out] ref bool Checked, [Optional][DefaultParameterValue(true)][In][Out] ref bool Visible);

        [DispId(0x60030061)]
        bool MenuRemove([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name);

        /// <summary>
        /// Flags here come as Checked, Enabled, Visible, not in MenuAdd's Enabled, Checked order,
        /// so positional arguments copied from a MenuAdd call land on the wrong flag.
        /// </summary>
        [DispId(0x60030062)]
        void MenuChange([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out] ref bool Checked, [In][Out] ref bool Enabled, [In][Out] ref bool Visible);

        [DispId(0x6003006D)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipboardHTML();

        /// <summary>
        /// Methods in this interface use DispIds of the form 0x6003xxxx and property accessors
        /// 0x6803xxxx; each accessor repeats its property's DispId so getter and setter reach the
        /// same member late-bound.
        /// </summary>
        [DispId(0x6803005F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        mshtml.DispHTMLDocument Document { [DispId(0x6803005F)] get; }

        /// <summary>
        /// TypeLibFunc 60 marks both accessors bindable, request-edit, display-bind and default-bind,
        /// so data binding can observe changes to bodyHTML.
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

        [DispId(0x6003007C)]
        void OpenURL([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sURL);

        /// <summary>
        /// The setter hands the element over as an [In] interface pointer only, so nothing is
        /// marshaled back to the caller.
        /// </summary>
        [DispId(0x68030057)]
        [return: MarshalAs(UnmanagedType.Interface)]
        mshtml.IHTMLElement CurrentElement { [DispId(0x68030057)][TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [DispId(0x68030057)] [param: MarshalAs(UnmanagedType.Interface)][param: In][TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }

        [DispId(0x68030056)]
        bool ShowRightClickClipboardmenu { [DispId(0x68030056)] get; [DispId(0x68030056)]  set; }

        [DispId(0x6003007D)]
        void setLicenceKey([In][Out][MarshalAs(UnmanagedType.BStr)] ref string LicKey);

        [DispId(0x6803007E)]
        int Handle { [DispId(0x6803007E)] get; }

        [DispId(0x6803007F)]
        ControlBorderStyle BorderStyle { [DispId(0x6803007F)] get; [DispId(0x6803007F)] set; }

        /// <summary>
        /// C# property setters cannot take their value by ref, so DocumentTitle is split into
        /// SpecialName methods sharing DispId 0x68030080; late-bound callers see one property,
        /// while early-bound calls use two vtable slots, setter first.
        /// </summary>
        [DispId(0x68030080)]
        [SpecialName]
        void set_DocumentTitle([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Title);

        [DispId(0x68030080)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DocumentTitle();

        /// <summary>
        /// The decimal DispId 1610809473 is 0x60030081, in the same 0x6003xxxx range as the other
        /// methods. InternalCall with the Runtime code type means the runtime supplies the body.
        /// All four arguments and the result are VARIANTs, and pvaIn and pvaOut may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecWB([In, Out] ref OLECMDID cmdID, [In, Out] ref OLECMDEXECOPT cmdexecopt, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
    }
}

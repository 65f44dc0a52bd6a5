/*
 * Drives AxrmpBrowser on a shown form through its right-click menu, clipboard copy, URL opening,
 * link clicks, print commands and licence key. Each test builds a page from markup, acts on the
 * WinForms controls that ShownBrowser renders, and records what the wrapper's events report in a
 * list. It then compares that list and the wrapper's state with fixed expectations.
 */
extern alias WinForms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ActiveX;
using AxgalbeTix;
using SHDocVw;
using WinForms::System.Windows.Forms;
using Xunit;

namespace Tests
{
	/// <summary>AxrmpBrowser in a shown form: menus, clipboard, navigation, printing and the licence.</summary>
	public class ControlCommandTests
	{
		[Fact]
		public void MenuItemsShowOnRightClickAndKeepWhatTheClickHandlerWritesBack()
		{
			using (var shown = new ShownBrowser("<p>Text</p>"))
			{
				AxrmpBrowser browser = shown.Browser;
				string name = "plain", text = "Plain";
				string hiddenName = "hidden", hiddenText = "Hidden";
				string greyName = "grey", greyText = "Grey";
				bool no = false, yes = true;
				// MenuAdd returns each item's index in adding order, starting at zero. The first
				// of the three flags hides an item: Hidden stays out of the menu until MenuChange
				// clears it. The other two flags leave Grey disabled and checked.
				Assert.Equal(0, browser.MenuAdd(ref name, ref text));
				Assert.Equal(1, browser.MenuAdd(ref hiddenName, ref hiddenText, ref yes, ref no, ref no));
				Assert.Equal(2, browser.MenuAdd(ref greyName, ref greyText, ref no, ref yes, ref yes));
				var raised = new List<string>();
				browser.CustomMenuBeforeClick += (sender, e) => raised.Add("before");
				browser.CustomMenuClick += (sender, e) =>
				{
					// The handler sees the item's state before its own change (plain, index 0,
					// unchecked, enabled). The checked flag it writes back shows when the menu is
					// opened again.
					raised.Add(e.name + " " + e.index + " " + e.@checked + " " + e.enabled);
					e.@checked = true;
				};
				Label label = shown.Rendered<Label>();

				var items = ShownBrowser.RightClickMenu(label).Cast<ToolStripMenuItem>().ToList();
				Assert.Equal(new[] { "Plain", "Grey" }, items.Select(item => item.Text));
				Assert.Equal(new[] { true, false }, items.Select(item => item.Enabled));
				Assert.Equal(new[] { false, true }, items.Select(item => item.Checked));
				items[0].PerformClick();
				// CustomMenuBeforeClick fires before CustomMenuClick for the same item.
				Assert.Equal(new[] { "before", "plain 0 False True" }, raised);
				Assert.True(((ToolStripMenuItem)ShownBrowser.RightClickMenu(label)[0]).Checked);

				browser.MenuChange(ref hiddenName, ref no, ref yes, ref yes);
				Assert.True(browser.MenuRemove(ref name));
				string unknown = "unknown";
				// MenuRemove reports whether the name was found; an unknown name removes nothing
				// and returns false.
				Assert.False(browser.MenuRemove(ref unknown));
				Assert.Equal(new[] { "Hidden", "Grey" }, ShownBrowser.RightClickMenu(label).Cast<ToolStripItem>().Select(item => item.Text));
			}
		}

		[Fact]
		public void CopyOnTheRightClickMenuCopiesTheCurrentElement()
		{
			using (var shown = new ShownBrowser("<p id='one'>One</p><p id='two'>Two</p>"))
			{
				AxrmpBrowser browser = shown.Browser;
				var raised = new List<string>();
				browser.ClipboardCopyBeforeBegin += (sender, e) => raised.Add("before " + browser.GetClipboardHTML());
				browser.ClipboardCopyCompleted += (sender, e) => raised.Add("completed " + e.clip_Format);
				Label label = shown.Rendered<Label>(rendered => rendered.Text == "Two");
				ShownBrowser.Click(label);
				// While ShowRightClickClipboardmenu is false, the right-click menu has no items at
				// all.
				Assert.Empty(ShownBrowser.RightClickMenu(label));

				browser.ShowRightClickClipboardmenu = true;
				ShownBrowser.RightClickMenu(label).Cast<ToolStripItem>().Single(item => item.Text == "Copy").PerformClick();
				// The before event still sees an empty clipboard, so the copy happens between the
				// two events; the completed event names the HTML format.
				Assert.Equal(new[] { "before ", "completed BR_FORMAT_HTML" }, raised);
				// The copy holds the outer markup of the paragraph that the earlier click made
				// current.
				Assert.Equal("<p id='two'>Two</p>", browser.GetClipboardHTML());

				// A new page leaves no element of the old one current; a click on its background makes its body current.
				browser.bodyHTML = "<p>New</p>";
				OLECMDID copy = OLECMDID.OLECMDID_COPY;
				OLECMDEXECOPT option = OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT;
				// With nothing current, the copy command takes the whole body markup. After the
				// background click the body is current, and the result is the same.
				browser.ExecWB(ref copy, ref option);
				Assert.Equal("<p>New</p>", browser.GetClipboardHTML());
				ShownBrowser.Click(shown.Rendered<FlowLayoutPanel>());
				browser.ExecWB(ref copy, ref option);
				Assert.Equal("<p>New</p>", browser.GetClipboardHTML());
			}
		}

		[Fact]
		public void OpenURLLoadsPagesAndLinksOpenTheURLTheHandlerLeaves()
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "first.html"), "<html><head><title>First</title></head><body><a href='second.html' target='_top'>Second</a></body></html>");
			File.WriteAllText(Path.Combine(folder, "other.html"), "<html><head><title>Other</title></head><body></body></html>");
			using (var shown = new ShownBrowser(""))
			{
				AxrmpBrowser browser = shown.Browser;
				var raised = new List<string>();
				browser.NavigateError += (sender, e) => raised.Add("error " + e.uRL);
				browser.HTMLLinkClick += (sender, e) =>
				{
					raised.Add(e.linkURL + " " + e.linkProtocol + " " + e.linkTarget);
					e.linkURL = e.linkURL.Replace("second", "other");
				};
				// The trailing slash lets the relative names below resolve inside the folder.
				browser.BaseHREF = folder + "/";
				string url = "first.html";
				browser.OpenURL(ref url);
				Assert.Equal("First", browser.get_DocumentTitle());

				string missing = "missing.html", web = "http://localhost/first.html";
				browser.OpenURL(ref missing);
				browser.OpenURL(ref web);
				// A missing file and a web address both raise NavigateError with the URL as
				// passed, and the page already shown stays.
				Assert.Equal(new[] { "error missing.html", "error http://localhost/first.html" }, raised);
				Assert.Equal("First", browser.get_DocumentTitle());

				raised.Clear();
				ShownBrowser.Click(shown.Rendered<LinkLabel>());
				// The handler gets the link as an absolute file URI with protocol file: and target
				// _top. The page that opens is the one named by the URL the handler rewrote.
				Assert.Equal(new[] { new Uri(Path.Combine(folder, "second.html")).AbsoluteUri + " file: _top" }, raised);
				Assert.Equal("Other", browser.get_DocumentTitle());

				// A malformed link is handed on as written and fails to open; only a file's image is loaded.
				raised.Clear();
				new System.Drawing.Bitmap(1, 1).Save(Path.Combine(folder, "logo.gif"), System.Drawing.Imaging.ImageFormat.Gif);
				browser.bodyHTML = "<a href='http://exa mple.com/'>Typo</a><img src='logo.gif'><img src='http://localhost" + folder + "/logo.gif'>";
				ShownBrowser.Click(shown.Rendered<LinkLabel>());
				// For the malformed link, protocol and target arrive empty, so the entry is the
				// URL followed by two spaces. NavigateError then reports the same URL.
				Assert.Equal(new[] { "http://exa mple.com/  ", "error http://exa mple.com/" }, raised);
				Assert.Equal(new[] { true, false }, ShownBrowser.Descendants(shown.Form).OfType<PictureBox>().Select(picture => picture.Image != null));
			}
			Directory.Delete(folder, true);
		}

		[Fact]
		public void PrintRequestsAndCommandsReachTheControl()
		{
			using (var shown = new ShownBrowser("<p>Body</p>"))
			{
				AxrmpBrowser browser = shown.Browser;
				bool dontShowDialog = true;
				// Each request is logged with a flag. The plain calls, print preview and page
				// setup log true, while printDocument with dontShowDialog true and ExecWB with
				// DONTPROMPTUSER log false.
				browser.printDocument();
				browser.printDocument(ref dontShowDialog);
				browser.printPreviewDocument();
				browser.pageSetupDocument();
				OLECMDID command = OLECMDID.OLECMDID_PRINT;
				OLECMDEXECOPT option = OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER;
				Assert.Null(browser.ExecWB(ref command, ref option));
				command = (OLECMDID)99;
				option = OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT;
				object input = null, output = null;
				// Both ExecWB overloads return null here, and a command cast from a plain number
				// is logged as it stands.
				Assert.Null(browser.ExecWB(ref command, ref option, ref input, ref output));
				command = OLECMDID.OLECMDID_COPY;
				// The copy command is not logged among the requests; it fills the clipboard
				// instead.
				browser.ExecWB(ref command, ref option);

				Assert.Equal(new[]
				{
					(OLECMDID.OLECMDID_PRINT, true),
					(OLECMDID.OLECMDID_PRINT, false),
					(OLECMDID.OLECMDID_PRINTPREVIEW, true),
					(OLECMDID.OLECMDID_PAGESETUP, true),
					(OLECMDID.OLECMDID_PRINT, false),
					((OLECMDID)99, true),
				}, ((HtmlViewer)browser.GetOcx()).Requests);
				Assert.Equal("<p>Body</p>", browser.GetClipboardHTML());
				browser.bodyHTML = "";
				browser.ExecWB(ref command, ref option);
				// Copying an empty body leaves an empty string on the clipboard.
				Assert.Equal("", browser.GetClipboardHTML());
			}
		}

		[Fact]
		public void EveryLicenceKeyIsRefusedWithViewerError()
		{
			using (var shown = new ShownBrowser(""))
			{
				var errors = new List<string>();
				shown.Browser.ViewerError += (sender, e) => errors.Add(e.errNo + " " + e.errDesc);
				string key = "ANY-KEY";
				// Any key is refused with exactly one ViewerError carrying number 1 and its
				// description.
				shown.Browser.setLicenceKey(ref key);
				Assert.Equal(new[] { "1 Licence key refused." }, errors);
			}
		}
	}
}

// Stand-in for the HTML viewer ActiveX control (CLSID 1394D046-2706-4EA6-9587-C4DB8638F56C), which this machine
// doesn't have: a plain Windows Forms control that parses its page with HtmlAgilityPack, shows it as one control
// per element, and raises the events of __dalnorenBrowser to every sink advised on its connection point.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;
using galbeTix;
using HtmlAgilityPack;
using SHDocVw;

namespace ActiveX
{
	[Guid("1394D046-2706-4EA6-9587-C4DB8638F56C")]
	[ClassInterface(ClassInterfaceType.None)]
	public class HtmlViewer : UserControl, _dalnorenBrowser, dalnorenBrowser___v0, IConnectionPointContainer
	{
		private readonly EventConnectionPoint events;
		private readonly List<MenuItem> menu = new List<MenuItem>();
		private readonly ContextMenuStrip rightClickMenu = new ContextMenuStrip();
		private readonly FlowLayoutPanel view = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
		private HtmlNode body = Parse("");
		private string title = "";
		private string baseHref = "";
		private string css = "";
		private Control lastRendered;
		private string clipboardHtml = "";

		public HtmlViewer()
		{
			events = new EventConnectionPoint(this);
			RespondToEvents = true;
			Controls.Add(view);
			Watch(view, body);
			Enter += (sender, e) =>
			{
				if (RespondToEvents)
					Raise(sink => sink.Focus());
			};
			rightClickMenu.Opening += (sender, e) => e.Cancel = !FillRightClickMenu();
		}

		/// <summary>What printDocument, printPreviewDocument, pageSetupDocument and ExecWB asked for (there is no printer here), and whether a dialog would show.</summary>
		public List<(OLECMDID Command, bool Dialog)> Requests { get; } = new List<(OLECMDID Command, bool Dialog)>();

		public mshtml.DispHTMLDocument Document => new HtmlViewerDocument(body);

		public string bodyHTML
		{
			get { return body.InnerHtml; }
			set
			{
				body = Parse(value);
				CurrentElement = null;
				Render();
			}
		}

		/// <summary>The whole page: the title, BaseHREF and the style sheet (its text, or its address when CSSHttp is true) in the head.</summary>
		public string allHTML
		{
			get
			{
				var head = new StringBuilder();
				if (title.Length > 0)
					head.Append("<title>").Append(HtmlEntity.Entitize(title)).Append("</title>");
				if (baseHref.Length > 0)
					head.Append("<base href=\"").Append(baseHref).Append("\">");
				if (css.Length > 0)
					head.Append(CSSHttp ? "<link rel=\"stylesheet\" href=\"" + css + "\">" : "<style>" + css + "</style>");
				return "<html><head>" + head + "</head><body>" + body.InnerHtml + "</body></html>";
			}
			set
			{
				HtmlNode page = Parse(value);
				HtmlNode node = page.SelectSingleNode("//title");
				title = node == null ? "" : HtmlEntity.DeEntitize(node.InnerText);
				node = page.SelectSingleNode("//base[@href]");
				if (node != null)
					baseHref = node.GetAttributeValue("href", "");
				node = page.SelectSingleNode("//style|//link[@rel='stylesheet']");
				CSSHttp = node != null && node.Name == "link";
				css = node == null ? "" : CSSHttp ? node.GetAttributeValue("href", "") : node.InnerText;
				body = page.SelectSingleNode("//body") ?? page;
				CurrentElement = null;
				Render();
			}
		}

		public bool CSSHttp { get; set; }

		public string CSSText
		{
			get { return css; }
			set { css = value ?? ""; }
		}

		public string BaseHREF
		{
			get { return baseHref; }
			set
			{
				baseHref = value ?? "";
				Render();
			}
		}

		public bool RespondToEvents { get; set; }

		public bool AllowMouseSelect { get; set; }

		public mshtml.IHTMLElement CurrentElement { get; set; }

		public bool ShowRightClickClipboardmenu { get; set; }

		int dalnorenBrowser___v0.Handle => (int)(long)Handle;

		ControlBorderStyle dalnorenBrowser___v0.BorderStyle
		{
			get { return BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? ControlBorderStyle.vbSingle : ControlBorderStyle.vbNone; }
			set { BorderStyle = value == ControlBorderStyle.vbSingle ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
		}

		public void set_DocumentTitle(ref string p0)
		{
			title = p0 ?? "";
		}

		public string get_DocumentTitle()
		{
			return title;
		}

		public short MenuAdd(ref string Name, ref string MenuText, ref bool Enabled, ref bool Checked, ref bool Visible)
		{
			menu.Add(new MenuItem { Name = Name, Text = MenuText, Enabled = Enabled, Checked = Checked, Visible = Visible });
			return (short)(menu.Count - 1);
		}

		public bool MenuRemove(ref string Name)
		{
			string name = Name;
			return menu.RemoveAll(item => item.Name == name) > 0;
		}

		public void MenuChange(ref string Name, ref bool Checked, ref bool Enabled, ref bool Visible)
		{
			string name = Name;
			foreach (MenuItem item in menu.FindAll(item => item.Name == name))
			{
				item.Checked = Checked;
				item.Enabled = Enabled;
				item.Visible = Visible;
			}
		}

		public string GetClipboardHTML()
		{
			return clipboardHtml;
		}

		public void printDocument(ref bool DontShowDialog)
		{
			Requests.Add((OLECMDID.OLECMDID_PRINT, !DontShowDialog));
		}

		public void printPreviewDocument()
		{
			Requests.Add((OLECMDID.OLECMDID_PRINTPREVIEW, true));
		}

		public void pageSetupDocument()
		{
			Requests.Add((OLECMDID.OLECMDID_PAGESETUP, true));
		}

		/// <summary>Loads the page at a file path or file: URL (a relative one through BaseHREF); raises NavigateError when it can't be read.</summary>
		public void OpenURL(ref string sURL)
		{
			string url = sURL;
			string page = null;
			try
			{
				Uri uri = Resolve(url);
				if (uri.IsFile)
					page = File.ReadAllText(uri.LocalPath);
			}
			catch (Exception)
			{
			}
			if (page == null)
				Raise(sink => sink.NavigateError(ref url));
			else
				allHTML = page;
		}

		/// <summary>The stand-in accepts no key: every one is refused.</summary>
		public void setLicenceKey(ref string LicKey)
		{
			int number = 1;
			string description = "Licence key refused.";
			Raise(sink => sink.ViewerError(ref number, ref description));
		}

		public object ExecWB(ref OLECMDID cmdID, ref OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut)
		{
			if (cmdID == OLECMDID.OLECMDID_COPY)
				Copy();
			else
				Requests.Add((cmdID, cmdexecopt != OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER));
			return null;
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(__dalnorenBrowser).GUID)
				throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
			ppCP = events;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotSupportedException();
		}

		private void Raise(Action<__dalnorenBrowser> call)
		{
			foreach (__dalnorenBrowser sink in events.Sinks)
				call(sink);
		}

		/// <summary>
		/// A left click makes the element current and raises HTMLClick, then follows a link; a right click raises
		/// HTMLRightClick and shows the right-click menu. Mouse events are raised only while RespondToEvents is true.
		/// </summary>
		private void Watch(Control control, HtmlNode element)
		{
			control.ContextMenuStrip = rightClickMenu;
			control.Click += (sender, e) =>
			{
				if ((e as MouseEventArgs)?.Button == MouseButtons.Right)
					return;
				CurrentElement = new HtmlViewerElement(control == view ? body : element);
				if (RespondToEvents)
					Raise(sink => sink.HTMLClick());
				if (element.Name == "a")
					FollowLink(element);
			};
			control.MouseUp += (sender, e) =>
			{
				if (e.Button == MouseButtons.Right && RespondToEvents)
					Raise(sink => sink.HTMLRightClick());
			};
		}

		/// <summary>Raises HTMLLinkClick with the link's URL, its scheme and its target (a malformed URL as written, with no scheme), then opens the URL as the handler left it.</summary>
		private void FollowLink(HtmlNode link)
		{
			string url = link.GetAttributeValue("href", "");
			string protocol = "";
			try
			{
				Uri uri = Resolve(url);
				url = uri.AbsoluteUri;
				protocol = uri.Scheme + ":";
			}
			catch (UriFormatException)
			{
			}
			string target = link.GetAttributeValue("target", "");
			Raise(sink => sink.HTMLLinkClick(ref url, ref protocol, ref target));
			if (!string.IsNullOrEmpty(url))
				OpenURL(ref url);
		}

		/// <summary>The visible menu items (a disabled one greyed, a checked one ticked), and Copy when ShowRightClickClipboardmenu is true.</summary>
		private bool FillRightClickMenu()
		{
			rightClickMenu.Items.Clear();
			foreach (MenuItem item in menu.FindAll(item => item.Visible))
			{
				MenuItem clicked = item;
				var shown = new ToolStripMenuItem(item.Text) { Enabled = item.Enabled, Checked = item.Checked };
				shown.Click += (sender, e) => MenuClicked(clicked);
				rightClickMenu.Items.Add(shown);
			}
			if (ShowRightClickClipboardmenu)
				rightClickMenu.Items.Add("Copy", null, (sender, e) => Copy());
			return rightClickMenu.Items.Count > 0;
		}

		/// <summary>Raises CustomMenuBeforeClick, then CustomMenuClick, and keeps the checked and enabled values that the handler wrote back.</summary>
		private void MenuClicked(MenuItem item)
		{
			Raise(sink => sink.CustomMenuBeforeClick());
			string name = item.Name;
			short index = (short)menu.IndexOf(item);
			bool isChecked = item.Checked, enabled = item.Enabled;
			Raise(sink => sink.CustomMenuClick(ref name, ref index, ref isChecked, ref enabled));
			item.Checked = isChecked;
			item.Enabled = enabled;
		}

		/// <summary>Copies the HTML of CurrentElement (of the whole body when there is none) between ClipboardCopyBeforeBegin and ClipboardCopyCompleted.</summary>
		private void Copy()
		{
			Raise(sink => sink.ClipboardCopyBeforeBegin());
			clipboardHtml = (CurrentElement as HtmlViewerElement)?.Node.OuterHtml ?? body.InnerHtml;
			if (clipboardHtml.Length > 0)
				Clipboard.SetText(clipboardHtml);
			else
				Clipboard.Clear();
			br_Format format = br_Format.BR_FORMAT_HTML;
			Raise(sink => sink.ClipboardCopyCompleted(ref format));
		}

		private static HtmlNode Parse(string html)
		{
			var page = new HtmlAgilityPack.HtmlDocument();
			page.LoadHtml(html ?? "");
			return page.DocumentNode;
		}

		/// <summary>Shows the page plainly: one control per element, in document order.</summary>
		private void Render()
		{
			view.SuspendLayout();
			while (view.Controls.Count > 0)
				view.Controls[0].Dispose();
			lastRendered = null;
			RenderChildren(body);
			view.ResumeLayout();
		}

		private void RenderChildren(HtmlNode parent)
		{
			foreach (HtmlNode node in parent.ChildNodes)
			{
				switch (node.Name)
				{
					case "#text":
						string text = string.Join(" ", HtmlEntity.DeEntitize(node.InnerText).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
						if (text.Length > 0)
							Add(new Label { Text = text, AutoSize = true }, parent);
						break;
					case "input":
						Add(RenderInput(node), node);
						break;
					case "select":
						Add(RenderSelect(node), node);
						break;
					case "a":
						Add(new LinkLabel { Text = HtmlEntity.DeEntitize(node.InnerText).Trim(), AutoSize = true }, node);
						break;
					case "img":
						Add(RenderImage(node), node);
						break;
					case "br":
						BreakLine();
						break;
					case "#comment":
					case "head":
					case "title":
					case "style":
					case "script":
						break;
					default:
						RenderChildren(node);
						if (node.Name == "p" || node.Name == "div" || node.Name == "tr" || node.Name == "table" || node.Name == "form")
							BreakLine();
						break;
				}
			}
		}

		private void Add(Control control, HtmlNode element)
		{
			Watch(control, element);
			view.Controls.Add(control);
			lastRendered = control;
		}

		private void BreakLine()
		{
			if (lastRendered != null)
				view.SetFlowBreak(lastRendered, true);
		}

		/// <summary>A submit or button input is a button; any other a text box whose text is the element's value.</summary>
		private static Control RenderInput(HtmlNode node)
		{
			string type = node.GetAttributeValue("type", "text").ToLowerInvariant();
			string value = HtmlEntity.DeEntitize(node.GetAttributeValue("value", ""));
			if (type == "submit" || type == "button")
				return new Button { Text = value, AutoSize = true };
			var box = new TextBox { Text = value };
			box.TextChanged += (sender, e) => node.SetAttributeValue("value", HtmlEntity.Entitize(box.Text, true, true));
			return box;
		}

		/// <summary>A drop-down list of the options; the one picked becomes the selected option.</summary>
		private static Control RenderSelect(HtmlNode node)
		{
			var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			List<HtmlNode> options = new List<HtmlNode>(node.Elements("option"));
			foreach (HtmlNode option in options)
				list.Items.Add(HtmlEntity.DeEntitize(option.InnerText).Trim());
			int selected = options.FindIndex(option => option.Attributes["selected"] != null);
			list.SelectedIndex = options.Count == 0 ? -1 : Math.Max(selected, 0);
			list.SelectedIndexChanged += (sender, e) =>
			{
				for (int i = 0; i < options.Count; i++)
				{
					if (i == list.SelectedIndex)
						options[i].SetAttributeValue("selected", "selected");
					else
						options[i].Attributes.Remove("selected");
				}
			};
			return list;
		}

		/// <summary>A picture box of the image's size, loaded from its file through BaseHREF; blank for any other address or when it can't be read.</summary>
		private Control RenderImage(HtmlNode node)
		{
			var picture = new PictureBox { SizeMode = PictureBoxSizeMode.StretchImage };
			try
			{
				Uri source = Resolve(node.GetAttributeValue("src", ""));
				if (source.IsFile)
					picture.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(source.LocalPath)));
			}
			catch (Exception)
			{
			}
			Size size = picture.Image?.Size ?? picture.Size;
			picture.Size = new Size(node.GetAttributeValue("width", size.Width), node.GetAttributeValue("height", size.Height));
			return picture;
		}

		private sealed class MenuItem
		{
			public string Name;
			public string Text;
			public bool Enabled;
			public bool Checked;
			public bool Visible;
		}

		/// <summary>An address resolved through BaseHREF (a URL, or a folder's path), or the current folder when it is empty.</summary>
		private Uri Resolve(string address)
		{
			Uri baseUri;
			if (!Uri.TryCreate(baseHref, UriKind.Absolute, out baseUri))
				baseUri = new Uri(Path.GetFullPath(baseHref.Length > 0 ? baseHref : ".") + Path.DirectorySeparatorChar);
			return new Uri(baseUri, address);
		}
	}
}

/*
 * Checks the AxrmpBrowser wrapper on a control shown by ShownBrowser: markup and settings set
 * through it read back, members fail before the control exists, and clicks and focus on the
 * rendered WinForms controls raise the wrapper's events. Paragraphs, inputs and buttons in the
 * markup are reached as the Label, TextBox and Button that ShownBrowser.Rendered finds.
 */
extern alias WinForms;
using System.Collections.Generic;
using AxgalbeTix;
using galbeTix;
using WinForms::System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class BrowserTests
	{
		/// <summary>Content and settings set through AxrmpBrowser read back, and the document finds an element.</summary>
		[Fact]
		public void ContentAndSettingsReadBackThroughTheWrapper()
		{
			using (var shown = new ShownBrowser("<b>Bold</b>"))
			{
				AxrmpBrowser browser = shown.Browser;
				Assert.Equal("<b>Bold</b>", browser.bodyHTML);

				// Setting allHTML replaces the whole document, so the title comes from its head
				// and bodyHTML returns only the markup between the body tags.
				browser.allHTML = "<html><head><title>Questions</title></head><body><p id='first' class='intro'>Hello</p></body></html>";
				Assert.Equal("Questions", browser.get_DocumentTitle());
				Assert.Equal("<p id='first' class='intro'>Hello</p>", browser.bodyHTML);
				Assert.Equal("intro", browser.Document.getElementById("first").getAttribute("class", 0));
				Assert.Null(browser.Document.getElementById("none"));

				browser.CSSText = "BODY {margin:0}";
				browser.BaseHREF = "file:///tmp/";
				Assert.Equal("BODY {margin:0}", browser.CSSText);
				Assert.Equal("file:///tmp/", browser.BaseHREF);
				// The stored base address and CSS are written into the head after the title, the
				// base element before the style element.
				Assert.Equal("<html><head><title>Questions</title><base href=\"file:///tmp/\"><style>BODY {margin:0}</style></head><body><p id='first' class='intro'>Hello</p></body></html>", browser.allHTML);
				browser.CSSHttp = true;
				// With CSSHttp true, the same CSSText is taken as a stylesheet address and written
				// as a link element instead of inline style.
				browser.CSSText = "site.css";
				Assert.Contains("<link rel=\"stylesheet\" href=\"site.css\">", browser.allHTML);

				// RespondToEvents is true before anything sets it.
				Assert.True(browser.RespondToEvents);
				browser.RespondToEvents = false;
				browser.AllowMouseSelect = true;
				browser.ShowRightClickClipboardmenu = true;
				browser.BorderStyle = ControlBorderStyle.vbSingle;
				Assert.False(browser.RespondToEvents);
				Assert.True(browser.AllowMouseSelect);
				Assert.True(browser.ShowRightClickClipboardmenu);
				Assert.Equal(ControlBorderStyle.vbSingle, browser.BorderStyle);
				Assert.NotEqual(0, browser.CtlHandle);

				// Attribute values read decoded, and typed text keeps its characters across a new rendering.
				browser.bodyHTML = "<input id='name' value='Tom &amp; Jerry'>";
				Assert.Equal("Tom & Jerry", browser.Document.getElementById("name").getAttribute("value", 0));
				shown.Rendered<TextBox>().Text = "a &lt; b";
				// Setting BaseHREF renders the page again, even when the value is unchanged; the
				// typed entity text stays literal and is not decoded to a less-than sign.
				browser.BaseHREF = "file:///tmp/";
				Assert.Equal("a &lt; b", shown.Rendered<TextBox>().Text);
				Assert.Equal("a &lt; b", browser.Document.getElementById("name").getAttribute("value", 0));
			}
		}

		[Fact]
		public void MembersThrowBeforeTheControlIsAttached()
		{
			// The wrapper is never placed on a form, so no control is created and getters, setters
			// and methods all throw.
			using (var browser = new AxrmpBrowser())
			{
				Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => browser.bodyHTML);
				Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => browser.bodyHTML = "");
				Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => browser.get_DocumentTitle());
			}
		}

		/// <summary>Mouse and focus events reach AxrmpBrowser's events through the multicaster.</summary>
		[Fact]
		public void ClicksAndFocusRaiseTheWrapperEventsUnlessRespondToEventsIsFalse()
		{
			using (var shown = new ShownBrowser("<p id='text'>Some text</p><input type='button' id='go' value='Go'>"))
			{
				AxrmpBrowser browser = shown.Browser;
				var raised = new List<string>();
				// CurrentElement is read inside the handler, so the clicked element is already
				// current when HTMLClick fires.
				browser.HTMLClick += (sender, e) => raised.Add("click " + browser.CurrentElement.id);
				browser.HTMLRightClick += (sender, e) => raised.Add("right click");
				browser.FocusEvent += (sender, e) => raised.Add("focus");
				Button go = shown.Rendered<Button>();

				go.PerformClick();
				ShownBrowser.Click(shown.Rendered<Label>(), MouseButtons.Right);
				ShownBrowser.Click(shown.Rendered<Label>());
				// A right click raises only HTMLRightClick and not HTMLClick; the paragraph's
				// label reports its id, text.
				Assert.Equal(new[] { "click go", "right click", "click text" }, raised);
				raised.Clear();
				// None of the clicks above raised a focus event; only moving focus to the button
				// does.
				go.Focus();
				Assert.Equal(new[] { "focus" }, raised);

				browser.RespondToEvents = false;
				raised.Clear();
				go.PerformClick();
				ShownBrowser.Click(go, MouseButtons.Right);
				Assert.Empty(raised);
			}
		}
	}
}

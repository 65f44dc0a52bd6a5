/*
 * Shows an HTML questionnaire inside an embedded browser control and hands the user's replies back
 * through Answer. The browser control is created and filled with markup, styles and a base address
 * when the form loads. Assigning it through the oBrowser property hooks its click event. When the
 * CLOSE button in the page is clicked, both field values are combined into Answer and the form
 * hides itself.
 */
namespace Viewer_Example {
	public class Form2 : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		[System.Runtime.CompilerServices.AccessedThroughProperty("oBrowser")]
		private AxgalbeTix.AxrmpBrowser _oBrowser;
		private string m_Answer;

		public Form2() {
			Load += new System.EventHandler(Form2_Load);
			// Answer stays empty until the in-page submit button has been clicked.
			m_Answer = "";
			InitializeComponent();
		}
		// Windows Form Designer generated code
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent() {
			//
			// Form2
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(504, 502);
			this.ControlBox = false;
			this.Name = "Form2";
			this.Text = "Form2";

		}

		private AxgalbeTix.AxrmpBrowser oBrowser
		{
			get
			{
				return _oBrowser;
			}

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set
			{
				// Unhooks the handler from any previous control before hooking the new one, so a
				// control never fires the handler after being replaced.
				System.EventHandler handler = oBrowser_HTMLClick;
				
				if (_oBrowser != null) {
					_oBrowser.HTMLClick -= handler;
				}
				_oBrowser = value;
				if (_oBrowser != null) {
					_oBrowser.HTMLClick += handler;
				}
			}
		}
		public string Answer {
			get {
				return m_Answer;
			}
		}

		private void Form2_Load(object sender, System.EventArgs e) {
			string strHTML;
			strHTML = "";
			strHTML = strHTML + "<form name='form1' method='post' action=''>";
			strHTML = strHTML + "  <table width='100%'  border='0'>";
			strHTML = strHTML + "    <tr>";
			strHTML = strHTML + "      <td valign='top'>Your Name is ? </td>";
			strHTML = strHTML + "      <td valign='top'><input type='text' id='Question1'></td>";
			strHTML = strHTML + "    </tr>";
			strHTML = strHTML + "    <tr>";
			strHTML = strHTML + "      <td width='47%' valign='top'><p align='left'>Forms are easy to fill in ? <br>";
			strHTML = strHTML + "      </p></td>";
			strHTML = strHTML + "      <td width='53%' valign='top'>";
			strHTML = strHTML + "        <div align='left'>";
			strHTML = strHTML + "          <select id='Question2'>";
			strHTML = strHTML + "            <option value='Yes' selected>Yes</option>";
			strHTML = strHTML + "            <option value='No'>No</option>";
			strHTML = strHTML + "          </select>";
			strHTML = strHTML + "        </div></td>";
			strHTML = strHTML + "    </tr>";
			strHTML = strHTML + "    <tr>";
			strHTML = strHTML + "      <td><p align=center>";
			strHTML = strHTML + "        <input id='SubmitButton' type='submit' name='Submit' value='CLOSE'>";
			strHTML = strHTML + "        <br>";
			strHTML = strHTML + "      </p></td>";
			strHTML = strHTML + "      <td valign='bottom'><img src='icon-logo.gif' width='32' height='32' align='top'></td>";
			strHTML = strHTML + "    </tr>";
			strHTML = strHTML + "  </table>";
			strHTML = strHTML + "</form>";

			// Assigning through the property, not the field, is what attaches oBrowser_HTMLClick.
			oBrowser = new AxgalbeTix.AxrmpBrowser();
			this.Controls.Add(oBrowser);
			oBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			oBrowser.Visible = true;
			oBrowser.bodyHTML = strHTML;
			// Turns the startup folder into a slash-separated base, e.g. C:\App becomes C:/App/,
			// so the relative icon-logo.gif resolves from the program folder.
			oBrowser.BaseHREF = Microsoft.VisualBasic.Strings.Replace(System.Windows.Forms.Application.StartupPath + "\\", "\\", "/", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			oBrowser.CSSHttp = false;
			oBrowser.CSSText = "BODY {" + "border:1px dashed green;" + "margin:0;" + "font-family:Verdana, Arial, Helvetica, sans-serif;" + "overflow:hidden; font-size: .9em}";
			oBrowser.AllowMouseSelect = true;

		}

		private void oBrowser_HTMLClick(object sender, System.EventArgs e) {
			// HTMLClick fires for clicks anywhere in the page, and this case-sensitive id check
			// filters them.
			if (string.CompareOrdinal(oBrowser.CurrentElement.id, "SubmitButton") == 0) {
				m_Answer = "Your name : " + oBrowser.Document.getElementById("Question1").getAttribute("value", 0) + "\r\n" + "The Question : " + oBrowser.Document.getElementById("Question2").getAttribute("value", 0);
				
				// The form is hidden rather than disposed, so the caller can still read Answer.
				this.Hide();
			}

		}
	}
}

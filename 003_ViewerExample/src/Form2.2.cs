using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VB = Microsoft.VisualBasic;
namespace Viewer_Example
{
	public class Form2 : System.Windows.Forms.Form
	{
		
#region " Windows Form Designer generated code "
		
		public Form2() : base()
		{
			Load += new System.EventHandler(Form2_Load);
			m_Answer = "";
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(504, 502);
			this.ControlBox = false;
			this.Name = "Form2";
			this.Text = "Form2";
		}
		
#endregion
		
		
		private AxgalbeTix.AxrmpBrowser _oBrowser;		
		private AxgalbeTix.AxrmpBrowser oBrowser
		{
			get { return _oBrowser; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = oBrowser_HTMLClick;
				if (_oBrowser != null)
				{
					_oBrowser.HTMLClick -= handler;
				}
				_oBrowser = value;
				if (_oBrowser != null)
				{
					_oBrowser.HTMLClick += handler;
				}
			}
		}
		
		string m_Answer;
		public string Answer
		{
			get
			{
				string result = m_Answer;
				return result;
			}
			
		}
		
		private void Form2_Load(Object sender, System.EventArgs e)
		{
			
			string strHTML = "";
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
			
			oBrowser = new AxgalbeTix.AxrmpBrowser();
			this.Controls.Add(oBrowser);
			AxgalbeTix.AxrmpBrowser browser = oBrowser;
			browser.Dock = System.Windows.Forms.DockStyle.Fill;
			browser.Visible = true;
			browser.bodyHTML = strHTML;
			browser.BaseHREF = Strings.Replace(Application.StartupPath + "\\", "\\", "/", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			browser.CSSHttp = false;
			browser.CSSText = "BODY {border:1px dashed green;margin:0;font-family:Verdana, Arial, Helvetica, sans-serif;overflow:hidden; font-size: .9em}";
			browser.AllowMouseSelect = true;
			
		}
		
		
		private void oBrowser_HTMLClick(Object sender, System.EventArgs e)
		{
			if (oBrowser.CurrentElement.id == "SubmitButton")
			{
				m_Answer = "Your name : " + oBrowser.Document.getElementById("Question1").getAttribute("value", 0) + "\r\n" + "The Question : " + oBrowser.Document.getElementById("Question2").getAttribute("value", 0);
				this.Hide();
			}
		}
	}
}

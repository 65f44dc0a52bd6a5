extern alias WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AxgalbeTix;
using WinForms::System.Windows.Forms;

namespace Tests
{
	/// <summary>An AxrmpBrowser filling a shown form, as Form2 joins it, with the page's rendered controls.</summary>
	public sealed class ShownBrowser : IDisposable
	{
		public readonly Form Form = new Form();
		public readonly AxrmpBrowser Browser = new AxrmpBrowser();

		public ShownBrowser(string bodyHTML)
		{
			Browser.Dock = DockStyle.Fill;
			Form.Controls.Add(Browser);
			Form.Show();
			Browser.bodyHTML = bodyHTML;
			Application.DoEvents();
		}

		public T Rendered<T>(Func<T, bool> which = null) where T : Control
		{
			return Descendants(Form).OfType<T>().Single(which ?? (control => true));
		}

		public static IEnumerable<Control> Descendants(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control descendant in Descendants(child))
					yield return descendant;
			}
		}

		/// <summary>What Windows Forms does on a person's click with that mouse button.</summary>
		public static void Click(Control control, MouseButtons button = MouseButtons.Left)
		{
			var e = new MouseEventArgs(button, 1, 1, 1, 0);
			Invoke(control, "OnMouseDown", e);
			Invoke(control, "OnMouseUp", e);
			Invoke(control, "OnClick", e);
		}

		/// <summary>Opens the control's right-click menu, as a person's right click does, and closes it again.</summary>
		public static ToolStripItemCollection RightClickMenu(Control control)
		{
			ContextMenuStrip menu = control.ContextMenuStrip;
			menu.Show(control, System.Drawing.Point.Empty);
			menu.Close();
			return menu.Items;
		}

		private static void Invoke(Control control, string method, EventArgs e)
		{
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}

		public void Dispose()
		{
			Form.Dispose();
		}
	}
}

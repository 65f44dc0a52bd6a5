/*
 * Shows Form2 modally, then shows and prints its Answer once closed.
 */
namespace Viewer_Example {
	static class Program {
		[System.STAThread]
		static void Main() {
			Form2 form = new Form2();
			form.ShowDialog();
			System.Windows.Forms.MessageBox.Show(form.Answer);
			System.Console.WriteLine(form.Answer);
		}
	}
}

/*
 * Shows Form2 modally and, once its message loop runs, acts as a person would: it clicks the name
 * box, types a name, picks an answer and clicks CLOSE. Results and any exception are kept in
 * locals and checked after ShowDialog returns.
 */
extern alias WinForms;
using System;
using System.Linq;
using Viewer_Example;
using WinForms::System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class ViewerExampleTests
	{
		/// <summary>Form2 shown as the start shows it; a person fills in the questionnaire and clicks CLOSE.</summary>
		[Fact]
		public void CloseHandsBackTheAnswersAndOtherClicksChangeNothing()
		{
			using (var form = new Form2())
			{
				string answerAfterNameClick = null;
				bool shownAfterNameClick = false, hiddenByClose = false;
				Exception failure = null;
				// BeginInvoke queues the steps to run inside the modal loop after Shown returns.
				form.Shown += (sender, e) => form.BeginInvoke((Action)(() =>
				{
					try
					{
						var controls = ShownBrowser.Descendants(form).ToList();
						TextBox name = controls.OfType<TextBox>().Single();
						ShownBrowser.Click(name);
						answerAfterNameClick = form.Answer;
						shownAfterNameClick = form.Visible;
						name.Text = "Ann";
						ComboBox question = controls.OfType<ComboBox>().Single();
						question.SelectedIndex = question.Items.IndexOf("No");
						controls.OfType<Button>().Single(button => button.Text == "CLOSE").PerformClick();
						hiddenByClose = !form.Visible;
					}
					catch (Exception exception)
					{
						failure = exception;
					}
					// Hiding the form ends ShowDialog even when a step threw.
					form.Hide();
				}));

				form.ShowDialog();

				Assert.Null(failure);
				Assert.Equal("", answerAfterNameClick);
				Assert.True(shownAfterNameClick);
				// Answer joins the labelled fields with CRLF.
				Assert.Equal("Your name : Ann\r\nThe Question : No", form.Answer);
				Assert.True(hiddenByClose);
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

// Both forms in one class, so xunit never runs them at once; they need a display (xvfb-run -a).
public class FormsTests
{
	// The sample form, recording each click instead of opening its modal message box.
	class RecordingGameForm : GameForm
	{
		public List<Control> Clicked = new List<Control>();

		public override void HandleClick(object sender, EventArgs args)
		{
			Clicked.Add((Control)sender);
		}
	}

	[Fact]
	public void DealACardNamesTheCardForTheSubscripts()
	{
		using (var form = new cards.Form1())
		{
			// Showing the form runs its Load, which fills the suit and card names.
			form.Show();
			form.Controls["txtSuit"].Text = "1";
			form.Controls["txtCard"].Text = "11";

			((Button)form.Controls["btnDeal"]).PerformClick();

			Assert.Equal("Queen of spades.", form.Controls["lblOut"].Text);
		}
	}

	[Fact]
	public void SampleFormButtonsReachHandleClick()
	{
		using (var form = new RecordingGameForm())
		{
			form.Show();
			foreach (Control button in form.Controls[0].Controls)
			{
				((Button)button).PerformClick();
			}

			Assert.Equal(new[] {"One", "Two"}, form.Clicked.ConvertAll(c => c.Text));
			Assert.Equal(new object[] {1, 2}, form.Clicked.ConvertAll(c => c.Tag));
		}
	}
}

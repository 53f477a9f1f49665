/*
 * Shows a window with two auto-sized buttons stacked top to bottom in a fill-docked flow panel,
 * and both buttons route their clicks to HandleClick.
 */
using System;
using System.Windows.Forms;

public class GameForm : Form {

    public GameForm() {
        this.Text = "Sample Form";
        var panel = new FlowLayoutPanel {
            Parent = this,
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.TopDown
        };
        var one = new Button {
            Parent = panel,
            AutoSize = true,
            Text = "One",
            Tag = 1
        };

        one.Click += this.HandleClick;

        var two = new Button {
            Parent = panel,
            AutoSize = true,
            Text = "Two",
            Tag = 2
        };

        two.Click += this.HandleClick;
    }

    /// <summary>
    /// Reads the caption and Tag from whichever control raised the event, so clicking Two shows
    /// "You clicked Two/2".
    /// </summary>
    public virtual void HandleClick(object sender, EventArgs args) {
        var control = (Control)sender;
        MessageBox.Show(this, "You clicked " + control.Text + "/" + control.Tag, "Click");
    }

}

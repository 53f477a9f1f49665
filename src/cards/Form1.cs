/*
 * A Windows Forms window that turns two typed subscripts into a card name. On load it fills name
 * tables for four suits and thirteen ranks. Clicking the deal button parses both text boxes,
 * range-checks them, and writes "rank of suit" into the output label, or shows a message and
 * clears the label. The tables must be filled by the Load handler before any click reads them.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cards {
	public class Form1 : Form {

#region " Windows Form Designer generated code "

		public Form1() {
			base.Load += Form1_Load;

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            get { return _Label1; }
            set { _Label1 = value; }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            get { return _Label2; }
            set { _Label2 = value; }
        }

        private System.Windows.Forms.Label _lblOut;

        internal virtual System.Windows.Forms.Label lblOut
        {
            get { return _lblOut; }
            set { _lblOut = value; }
        }

        private System.Windows.Forms.TextBox _txtSuit;

        internal virtual System.Windows.Forms.TextBox txtSuit
        {
            get { return _txtSuit; }
            set { _txtSuit = value; }
        }

        private System.Windows.Forms.TextBox _txtCard;

        internal virtual System.Windows.Forms.TextBox txtCard
        {
            get { return _txtCard; }
            set { _txtCard = value; }
        }

        private System.Windows.Forms.Button _btnDeal;

        internal virtual System.Windows.Forms.Button btnDeal
        {
            get { return _btnDeal; }
            set
            {
                // Unhooking the old button before storing the new one keeps btnDeal_Click attached
                // only to the current button, so reassigning it never makes one click run the
                // handler twice.
                if (_btnDeal != null)
                {
                    _btnDeal.Click -= btnDeal_Click;
                }

                _btnDeal = value;
                if (_btnDeal != null)
                {
                    _btnDeal.Click += btnDeal_Click;
                }
            }
        }

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent() {
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtSuit = new System.Windows.Forms.TextBox();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.btnDeal = new System.Windows.Forms.Button();
            this.lblOut = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(20, 26);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(96, 48);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Suit subscript:";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(156, 26);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 48);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "Card subscript:";
            // 
            // txtSuit
            // 
            this.txtSuit.Location = new System.Drawing.Point(20, 90);
            this.txtSuit.MaxLength = 1;
            this.txtSuit.Name = "txtSuit";
            this.txtSuit.Size = new System.Drawing.Size(32, 29);
            this.txtSuit.TabIndex = 0;
            this.txtSuit.Text = "";
            this.txtSuit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCard
            // 
            this.txtCard.Location = new System.Drawing.Point(156, 90);
            this.txtCard.MaxLength = 2;
            this.txtCard.Name = "txtCard";
            this.txtCard.Size = new System.Drawing.Size(40, 29);
            this.txtCard.TabIndex = 1;
            this.txtCard.Text = "";
            this.txtCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDeal
            // 
            this.btnDeal.Location = new System.Drawing.Point(20, 138);
            this.btnDeal.Name = "btnDeal";
            this.btnDeal.Size = new System.Drawing.Size(75, 56);
            this.btnDeal.TabIndex = 2;
            this.btnDeal.Text = "Deal a card";
            // 
            // lblOut
            // 
            this.lblOut.Location = new System.Drawing.Point(20, 266);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(240, 32);
            this.lblOut.TabIndex = 5;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(9, 22);
            this.ClientSize = new System.Drawing.Size(280, 325);
            this.Controls.Add(this.lblOut);
            this.Controls.Add(this.btnDeal);
            this.Controls.Add(this.txtCard);
            this.Controls.Add(this.txtSuit);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "Form1";
            this.Text = "Deal a card using an array";
            this.ResumeLayout(false);

        }

#endregion
		/// <summary>
		/// Indexed directly by the typed subscripts (suit 0–3, card 0–12); the entries stay null
		/// until Form1_Load runs.
		/// </summary>
		private string[] suit = new string[4];
		private string[] card = new string[13];

		[STAThread()]public static void Main()
		{
			Application.Run(new Form1());
		}
		private void Form1_Load(object sender, System.EventArgs e)
		{
			//load the suits
			suit[0] = "hearts";
			suit[1] = "spades";
			suit[2] = "diamonds";
			suit[3] = "clubs";
			//load the cards
			card[0] = "Ace";
			card[1] = "Two";
			card[2] = "Three";
			card[3] = "Four";
			card[4] = "Five";
			card[5] = "Six";
			card[6] = "Seven";
			card[7] = "Eight";
			card[8] = "Nine";
			card[9] = "Ten";
			card[10] = "Jack";
			card[11] = "Queen";
			card[12] = "King";
		}
		private void btnDeal_Click(object sender, System.EventArgs e)
		{
			int iSuit = 0;
			int iCard = 0;

			//Verify that the card and suit located in their textbox is valid
			try {
				// If the suit text fails to convert, the card line is skipped and iCard keeps 0;
				// the catch below still forces a rejection.
				iSuit = Conversions.ToInteger(txtSuit.Text);
				iCard = Conversions.ToInteger(txtCard.Text);
			} catch (InvalidCastException) {
				// A failed conversion of either box lands here; setting iSuit to -1 makes the
				// range test fail whatever iCard holds.
				iSuit = -1;
			}
			// Both subscripts must fall inside their array bounds before indexing. For example,
			// suit "1" and card "11" give "Queen of spades."; suit "4" shows the message.
			if ((iSuit >= 0 & iSuit <= 3) & (iCard >= 0 & iCard <= 12)) {
				//Display the card
				lblOut.Text = card[iCard] + " of " + suit[iSuit] + ".";
			} else {
				Interaction.MsgBox("The suit must be between 0 and 3 and the card between 0 and 12");
				// Clears the previous card so a stale result is not left showing after invalid
				// input.
				lblOut.Text = "";
			}
		}
	}
}

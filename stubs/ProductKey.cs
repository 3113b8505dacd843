// Stand-in for the licence check (product activation). No key scheme exists in the code and none is
// made here: the dialog never applies a key and CheckActivated() is always false.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
	public class ProductKey : Form
	{
		private Label keyLabel;
		private TextBox keyText;
		private Label statusLabel;
		private Button Apply_Button;
		private Button Cancel_Button;

		/// <summary>
		/// No unit is ever activated.
		/// </summary>
		public static bool CheckActivated()
		{
			return false;
		}

		/// <summary>
		/// Always false: no key is ever accepted.
		/// </summary>
		public bool Applied { get { return false; } }

		public ProductKey()
		{
			InitializeComponent();
		}

		private void Apply_Button_Click(object sender, EventArgs e)
		{
			statusLabel.Text = "This product key is not accepted.";
		}

		private void InitializeComponent()
		{
			this.keyLabel = new Label();
			this.keyText = new TextBox();
			this.statusLabel = new Label();
			this.Apply_Button = new Button();
			this.Cancel_Button = new Button();
			this.SuspendLayout();
			// 
			// keyLabel
			// 
			this.keyLabel.AutoSize = true;
			this.keyLabel.Location = new Point(12, 15);
			this.keyLabel.Name = "keyLabel";
			this.keyLabel.Text = "Product key:";
			// 
			// keyText
			// 
			this.keyText.Location = new Point(95, 12);
			this.keyText.Name = "keyText";
			this.keyText.Size = new Size(237, 20);
			this.keyText.TabIndex = 0;
			// 
			// statusLabel
			// 
			this.statusLabel.Location = new Point(12, 42);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new Size(320, 20);
			// 
			// Apply_Button
			// 
			this.Apply_Button.Location = new Point(176, 70);
			this.Apply_Button.Name = "Apply_Button";
			this.Apply_Button.Size = new Size(75, 23);
			this.Apply_Button.TabIndex = 1;
			this.Apply_Button.Text = "Apply";
			this.Apply_Button.Click += new EventHandler(this.Apply_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Location = new Point(257, 70);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(75, 23);
			this.Cancel_Button.TabIndex = 2;
			this.Cancel_Button.Text = "Cancel";
			// 
			// ProductKey
			// 
			this.AcceptButton = this.Apply_Button;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(344, 105);
			this.Controls.Add(this.keyLabel);
			this.Controls.Add(this.keyText);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.Apply_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProductKey";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Product activation";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

/*
 * A modal error dialog that opens collapsed to show only the short message and expands when the
 * link is clicked to reveal the detail text. Show fills both fields on a new form, then blocks
 * until the user closes it.
 */
namespace ZaldeRen
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Zajednička forma za prikaz greške.
	/// </summary>
	public class frmGreska : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel linkVise;
		private System.Windows.Forms.Label LabPoruka;
		private System.Windows.Forms.TextBox TxbVise;
		private System.ComponentModel.Container components = null;

		public frmGreska()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Prikazuje dijalog i određuje koji tekst je prikazan u poljima.
		/// </summary>
		public static void Show(string poruka, string detaljnaPoruka)
		{
			frmGreska g = new frmGreska();
			g.LabPoruka.Text = poruka;
			g.TxbVise.Text = detaljnaPoruka;
			g.ShowDialog();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.LabPoruka = new System.Windows.Forms.Label();
			this.TxbVise = new System.Windows.Forms.TextBox();
			this.linkVise = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// LabPoruka
			// 
			this.LabPoruka.BackColor = System.Drawing.Color.WhiteSmoke;
			this.LabPoruka.Location = new System.Drawing.Point(8, 8);
			this.LabPoruka.Name = "LabPoruka";
			this.LabPoruka.Size = new System.Drawing.Size(296, 56);
			this.LabPoruka.TabIndex = 0;
			this.LabPoruka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TxbVise
			// 
			this.TxbVise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TxbVise.Location = new System.Drawing.Point(8, 96);
			this.TxbVise.Multiline = true;
			this.TxbVise.Name = "TxbVise";
			this.TxbVise.Size = new System.Drawing.Size(296, 152);
			this.TxbVise.TabIndex = 1;
			this.TxbVise.Text = "";
			// 
			// linkVise
			// 
			this.linkVise.Location = new System.Drawing.Point(264, 72);
			this.linkVise.Name = "linkVise";
			this.linkVise.Size = new System.Drawing.Size(40, 16);
			this.linkVise.TabIndex = 2;
			this.linkVise.TabStop = true;
			this.linkVise.Text = "Više...";
			this.linkVise.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVise_LinkClicked);
			// 
			// frmGreska
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(312, 96);
			this.Controls.Add(this.linkVise);
			this.Controls.Add(this.TxbVise);
			this.Controls.Add(this.LabPoruka);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGreska";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Greška";
			this.Load += new System.EventHandler(this.frmGreska_Load);
			this.ResumeLayout(false);

		}

		private void frmGreska_Load(object sender, System.EventArgs e)
		{
			// Height 112 cuts the window off below the link, hiding the detail box that starts at
			// y 96.
			this.Size = new Size(this.Size.Width, 112);
		}

		private void linkVise_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Height 280 makes room for the detail box, which reaches y 248 (96 + 152).
			this.Size = new Size(this.Size.Width, 280);
		}
	}
}

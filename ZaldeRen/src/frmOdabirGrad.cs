/*
 * Loads or receives a table of places and binds its default view, sorted by postal number and then
 * name, to a read-only grid. Typing words into the filter box narrows that view. Enter, OK, or a
 * double click on the grid or one of its child controls copies the current row into
 * SelektiraniGrad and sets Success before closing. Cancel or Esc closes and leaves Success false.
 * After each rebind, filter change or cell move, the current row is highlighted again, or all
 * highlights are cleared when the current index lies outside the view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Text;

namespace ZaldeRen
{
	public class frmOdabirGrad : System.Windows.Forms.Form
	{
		/// <summary>
		/// The form's own copy of the place data. Every row index from the grid is resolved against
		/// its Tabela.DefaultView.
		/// </summary>
		BO.DSGradovi2 _dsGradovi = new BO.DSGradovi2();
		/// <summary>
		/// When true, PopuniGrid fetches rows through Global.DA. The dataset constructor clears it
		/// because the rows are merged in there.
		/// </summary>
		bool _ucitajDataset=true;

		#region Controls
		private System.Windows.Forms.Button btnOdustani;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn colNaziv;
		private System.Windows.Forms.DataGridTextBoxColumn colPostanskiBroj;
		private System.Windows.Forms.DataGrid grdGrid;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtFilter;
		#endregion

		/// <summary>
		/// The caller reads this after the form closes. Only btnOK_Click sets it, together with
		/// SelektiraniGrad.
		/// </summary>
		public bool Success=false;
		public BO.DSGradovi2.TabelaRow SelektiraniGrad=null;

		private System.ComponentModel.Container components = null;

		public frmOdabirGrad()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Each child control the grid adds later gets a double-click handler, so a double
			// click that lands on such a control also confirms.
			grdGrid.ControlAdded += new ControlEventHandler(grdGrid_ControlAdded);

			// This must run after InitializeComponent, so that the control tree it walks exists.
			PretvoriEnterUTab(this);
		}
		public frmOdabirGrad(string grad) : this()
		{
			// Setting Text raises TextChanged, which sets a RowFilter on the view before any rows
			// are loaded. The filter stays on the view and applies once PopuniGrid fills it.
			txtFilter.Text=grad;
		}
		
		public frmOdabirGrad(BO.DSGradovi2 dsGradovi2) : this()
		{
			_ucitajDataset=false;

			// Merge copies the passed rows into this form's dataset.
			_dsGradovi.Merge(dsGradovi2);
		}

		private void frmOdabirGrad_Load(object sender, System.EventArgs e)
		{
			PopuniGrid();
		}

		/// <summary>
		/// Only leaf controls of the listed input types get Enter-moves-focus handling. Containers
		/// are only descended into, and other leaves are skipped.
		/// </summary>
		protected void PretvoriEnterUTab(Control ctlParent)
		{
			if (ctlParent.Controls.Count==0)
			{
				//Ako ima 0 kontrolova, znaci da je ovo vec kontrola namijenjena korisniku 
				if (ctlParent is TextBox || ctlParent is ComboBox || ctlParent is DateTimePicker || ctlParent is RadioButton)
						ctlParent.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.KeyDownEnter);
				return;
			}
			else
			{
				//rekurzivno za djecu
				foreach (Control ctlCurrent in ctlParent.Controls)
					PretvoriEnterUTab(ctlCurrent);
			}
		}

		protected void KeyDownEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Return)
				this.SelectNextControl((Control)sender,true, true, true, true);
		}

		private void grdGrid_ControlAdded(object sender, ControlEventArgs e)
		{
			e.Control.DoubleClick+=new EventHandler(grdGrid_CellDoubleClick);
		}
		
		private void grdGrid_CellDoubleClick(object sender, EventArgs e)
		{
			btnOK_Click(null, null);
		}

		private void grdGrid_CellKeyDown(object sender, KeyEventArgs e)
		{
		}

		private void grdGrid_DoubleClick(object sender, System.EventArgs e)
		{
			btnOK_Click(null, null);
		}

		private void grdGrid_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void PopuniGrid()
		{
			if (_ucitajDataset)
			{
				// If the call's status is Cancel, the method returns and the grid stays unbound.
				Global.DA.OdabirDataset(_dsGradovi.Tabela, "spce_OdabirGradovi");

				if (Global.ProvjeriStatus()==IshodPoziva.Cancel) return;
			}
				
			_dsGradovi.Tabela.DefaultView.AllowNew=false;
			_dsGradovi.Tabela.DefaultView.Sort="CGR_HPBroj ASC, Grad";

			grdGrid.DataSource=_dsGradovi.Tabela.DefaultView;
			OznaciSelektiranog();
		}
		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			int idx=grdGrid.CurrentRowIndex;

			// The index is -1 when there is no current row. It can also be past the view's end
			// after filtering shrinks the list.
			if (idx==-1 || idx>=_dsGradovi.Tabela.DefaultView.Count)
			{
				MessageBox.Show(Poruka.NijeOdabranZapis.text, Poruka.NijeOdabranZapis.caption, Poruka.NijeOdabranZapis.buttons, Poruka.NijeOdabranZapis.icon);
				return;
			}

			// The index points into the sorted and filtered view, so the row is taken from
			// DefaultView rather than from Tabela.Rows.
			SelektiraniGrad=(BO.DSGradovi2.TabelaRow)_dsGradovi.Tabela.DefaultView[idx].Row;

			Success=true;
			Close();	
		}

		private void btnOdustani_Click(object sender, System.EventArgs e)
		{
			Close();	
		}

		private void txtFilter_TextChanged(object sender, System.EventArgs e)
		{
			FiltrirajListu2();
		}

		private void FiltrirajListu2()
		{
			CultureInfo culture=new CultureInfo("en-US", true);

			char[] separators =new char[]{' '};
			string[] parts;
			parts=txtFilter.Text.Split(separators, System.StringSplitOptions.RemoveEmptyEntries);

			String rowFilter=string.Empty;
			foreach(string str in parts)
			{
				if (str!=null && str!=string.Empty)
				{
					// Each word adds one AND clause. A row passes a clause when the word or the
					// whole text is a prefix of CGR_Naziv or CGR_HPBroj. For example, "10 Zag"
					// gives two clauses, and a row with number 10000 and a name starting with
					// "Zag" passes both.
					rowFilter = rowFilter + " AND ((CGR_Naziv LIKE '" + EscapirajFilter(str) + "%')" +
						" OR (CGR_HPBroj LIKE '" + EscapirajFilter(str) + "%')" +
						" OR (CGR_Naziv LIKE '" + EscapirajFilter(txtFilter.Text) + "%')" +
						" OR (CGR_HPBroj LIKE '" + EscapirajFilter(txtFilter.Text) + "%'))";
				}
			}

			// Strips the leading " AND " (five characters) that the loop puts before the first
			// clause; with no words the filter stays empty and the whole list is shown.
			if (rowFilter.Length>5)
				rowFilter=rowFilter.Substring(5);

			// Only assigns when changed, since setting RowFilter rebuilds the view and moves the
			// grid's current row.
			// Mono's DataGrid follows a changed filter (and leaves the focus and the current row
			// free) only when unbound while it changes
			if (_dsGradovi.Tabela.DefaultView.RowFilter!=rowFilter)
			{
				grdGrid.DataSource=null;
				_dsGradovi.Tabela.DefaultView.RowFilter=rowFilter;
				grdGrid.DataSource=_dsGradovi.Tabela.DefaultView;
			}
			OznaciSelektiranog();
		}

		/// <summary>
		/// Makes a value literal inside a LIKE pattern. Wildcards and brackets are wrapped in
		/// brackets, and quotes are doubled. For example, "50%" becomes "50[%]" and "D'A" becomes
		/// "D''A".
		/// </summary>
		private static string EscapirajFilter(string vrijednost)
		{
			StringBuilder sb=new StringBuilder(vrijednost.Length);
			foreach (char znak in vrijednost)
			{
				if (znak=='*' || znak=='%' || znak=='[' || znak==']')
					sb.Append('[').Append(znak).Append(']');
				else if (znak=='\'')
					sb.Append("''");
				else
					sb.Append(znak);
			}
			return sb.ToString();
		}

		private void grdGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			OznaciSelektiranog();
		}

		private void OznaciSelektiranog()
		{
			int idx=grdGrid.CurrentRowIndex;
			// Mono's DataGrid gives row 0 also for an empty list
			if (idx>=0 && idx<_dsGradovi.Tabela.DefaultView.Count)
			{
				grdGrid.Select(idx);
			}
			else
			{
				// This clears highlights left from before a filter change when the current index
				// does not point into the view.
				for (int i=0; i<_dsGradovi.Tabela.DefaultView.Count; i++)
					if (grdGrid.IsSelected(i))
						grdGrid.UnSelect(i);
			}
		}

		/// <summary>
		/// Return confirms from any control. Arrow and page keys move focus to the grid, so they
		/// scroll the list even while the user is typing in the filter.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool rv=false;

			if (keyData==Keys.Return)
			{
				btnOK_Click(null, null);
				rv=true;
			}
			else if (keyData==Keys.Down || keyData==Keys.Up || keyData==Keys.Next || keyData==Keys.Prior)
				grdGrid.Focus();
			
			rv = base.ProcessCmdKey(ref msg, keyData);
			return rv;
		}

		/// <summary>
		/// This releases the designer's components before the base form disposes.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grdGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.colPostanskiBroj = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colNaziv = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnOdustani = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtFilter = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdGrid
			// 
			this.grdGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.grdGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grdGrid.CaptionForeColor = System.Drawing.Color.Black;
			this.grdGrid.CaptionText = "Lista";
			this.grdGrid.DataMember = "";
			this.grdGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdGrid.Location = new System.Drawing.Point(8, 80);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.ReadOnly = true;
			this.grdGrid.RowHeaderWidth = 20;
			this.grdGrid.Size = new System.Drawing.Size(352, 408);
			this.grdGrid.TabIndex = 1;
			this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								 this.dataGridTableStyle1});
			this.grdGrid.TabStop = false;
			this.grdGrid.DoubleClick += new System.EventHandler(this.grdGrid_DoubleClick);
			this.grdGrid.CurrentCellChanged += new System.EventHandler(this.grdGrid_CurrentCellChanged);
			this.grdGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdGrid_KeyDown);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.grdGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.colPostanskiBroj,
																												   this.colNaziv});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Tabela";
			this.dataGridTableStyle1.ReadOnly = true;
			this.dataGridTableStyle1.RowHeadersVisible = false;
			// 
			// colPostanskiBroj
			// 
			this.colPostanskiBroj.Format = "";
			this.colPostanskiBroj.FormatInfo = null;
			this.colPostanskiBroj.HeaderText = "Pošt. broj";
			this.colPostanskiBroj.MappingName = "CGR_HPBroj";
			this.colPostanskiBroj.NullText = "";
			this.colPostanskiBroj.Width = 50;
			// 
			// colNaziv
			// 
			this.colNaziv.Format = "";
			this.colNaziv.FormatInfo = null;
			this.colNaziv.HeaderText = "Grad";
			this.colNaziv.MappingName = "Grad";
			this.colNaziv.NullText = "";
			this.colNaziv.Width = 282;
			// 
			// btnOdustani
			// 
			this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOdustani.Location = new System.Drawing.Point(200, 496);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(96, 23);
			this.btnOdustani.TabIndex = 3;
			this.btnOdustani.TabStop = false;
			this.btnOdustani.Text = "Odustani (Esc)";
			this.btnOdustani.UseVisualStyleBackColor = false;
			this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(72, 496);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(96, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.TabStop = false;
			this.btnOK.Text = "OK (Enter)";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtFilter);
			this.groupBox1.Location = new System.Drawing.Point(8, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 72);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Filter";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Poštanski broj i mjesto:";
			// 
			// txtFilter
			// 
			this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFilter.Location = new System.Drawing.Point(8, 40);
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.Size = new System.Drawing.Size(336, 20);
			this.txtFilter.TabIndex = 1;
			this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// frmOdabirGrad
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnOdustani;
			this.ClientSize = new System.Drawing.Size(369, 526);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grdGrid);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnOdustani);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOdabirGrad";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Odabir mjesta";
			this.Load += new System.EventHandler(this.frmOdabirGrad_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Dialog that lists export dates for the current Global.CECODENarucitelja and lets the user pick
 * one. The constructor loads the dates right away, from a stored procedure or from the compact
 * database as Global.KoristiCompactBazu decides. It then copies them into the dataset the grid is
 * bound to, through its DefaultView. OK stores the chosen row in SelektiraniRedak, sets Success
 * and closes. The two public radio buttons are not read inside the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BO;
using DataAccess;

namespace ZaldeRen
{
	public class frmDistributivnaListaOdabirDatuma:System.Windows.Forms.Form
	{
		/// <summary>
		/// True only after OK has taken a row within the view's range; closing the window any other
		/// way leaves it false.
		/// </summary>
		public bool	Success;
		/// <summary>
		/// Null until OK succeeds; it is the row object from the bound table, not a copy.
		/// </summary>
		private BO.DSDistributivnaListaDatumExporta.TabelaRow _selektiraniRedak=null;
		
		public BO.DSDistributivnaListaDatumExporta.TabelaRow SelektiraniRedak {
			get { return _selektiraniRedak; }
		}
		
		#region Windows Form obrada
		/// <summary>
		/// The table the grid shows; PopuniGrid clears it and merges fresh rows into it, so the
		/// instance itself never changes.
		/// </summary>
		BO.DSDistributivnaListaDatumExporta _dsDistributivnaListaDatumExporta = new BO.DSDistributivnaListaDatumExporta();
		
		private System.Windows.Forms.DataGrid grdGrid;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn colDatum;
		public System.Windows.Forms.RadioButton radSpremanjeIzvjestaja;
		public System.Windows.Forms.RadioButton radPregled;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.ComponentModel.IContainer components;
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grdGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.colDatum = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnOK = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.radSpremanjeIzvjestaja = new System.Windows.Forms.RadioButton();
			this.radPregled = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdGrid
			// 
			this.grdGrid.AllowSorting = false;
			this.grdGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.grdGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grdGrid.CaptionForeColor = System.Drawing.Color.Black;
			this.grdGrid.CaptionText = "Na datum";
			this.grdGrid.DataMember = "";
			this.grdGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdGrid.Location = new System.Drawing.Point(16, 88);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.RowHeaderWidth = 15;
			this.grdGrid.Size = new System.Drawing.Size(184, 232);
			this.grdGrid.TabIndex = 0;
			this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								 this.dataGridTableStyle1});
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.DataGrid = this.grdGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.colDatum});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Tabela";
			this.dataGridTableStyle1.RowHeadersVisible = false;
			// 
			// colDatum
			// 
			this.colDatum.Format = "dd.MM.yyyy HH:mm.ss";
			this.colDatum.FormatInfo = null;
			this.colDatum.HeaderText = "Datum";
			this.colDatum.MappingName = "Datum";
			this.colDatum.NullText = "";
			this.colDatum.ReadOnly = true;
			this.colDatum.Width = 152;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(72, 328);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// radSpremanjeIzvjestaja
			// 
			this.radSpremanjeIzvjestaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radSpremanjeIzvjestaja.Location = new System.Drawing.Point(24, 40);
			this.radSpremanjeIzvjestaja.Name = "radSpremanjeIzvjestaja";
			this.radSpremanjeIzvjestaja.Size = new System.Drawing.Size(136, 20);
			this.radSpremanjeIzvjestaja.TabIndex = 1;
			this.radSpremanjeIzvjestaja.Text = "Spremanje izvještaja";
			// 
			// radPregled
			// 
			this.radPregled.Checked = true;
			this.radPregled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radPregled.Location = new System.Drawing.Point(24, 16);
			this.radPregled.Name = "radPregled";
			this.radPregled.Size = new System.Drawing.Size(112, 20);
			this.radPregled.TabIndex = 0;
			this.radPregled.TabStop = true;
			this.radPregled.Text = "Pregled izvještaja";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radSpremanjeIzvjestaja);
			this.groupBox2.Controls.Add(this.radPregled);
			this.groupBox2.Location = new System.Drawing.Point(16, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(184, 72);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Odabir";
			// 
			// frmDistributivnaListaOdabirDatuma
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(215, 363);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grdGrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmDistributivnaListaOdabirDatuma";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Odabir distributivne liste";
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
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
		
		
		#region Interface methods
        public frmDistributivnaListaOdabirDatuma()
		{
			InitializeComponent();
			// Loading happens during construction, so a slow query delays creating the form, not
			// showing it.
			PopuniGrid();
			btnOK.Select();
		}
		#endregion
		
		#region Events
		
		void PopuniGrid()
		{	//Popunjava grid podacima iz baze
			// Rows are read into a separate dataset first and only copied into the bound one at
			// the end.
			BO.DSDistributivnaListaDatumExporta ds=new BO.DSDistributivnaListaDatumExporta();
			
			//stavlja kursor u status čekanja
			Cursor.Current=Cursors.WaitCursor;

            if (!Global.KoristiCompactBazu)
            {
                ArrayList lstParametri = new ArrayList();
                lstParametri.Add(new Parametar("@CECODENarucitelja", System.Data.SqlDbType.VarChar, Global.CECODENarucitelja));

                Global.DA.OdabirDataset(ds.Tabela, "spce_OdabirDistributivnaListaDatumExporta", lstParametri, Global.DA.Conn);

                // On Cancel the method returns before binding, so the grid stays without rows.
                if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                {
                    return;
                }
            }
            else
            {
                try
                {
                    Global.CompactDA.OdabirDistributivnaListaDatumExporta(ds.Tabela,Global.CECODENarucitelja );
                }
                catch (Exception exp)
                {
                    // After the error is shown, binding still runs with whatever rows were read.
                    MessageBox.Show(exp.Message);
                }
            }

			//vraća kursor u početno stanje
			Cursor.Current=Cursors.Default;
			// The grid is unbound first, so it rebinds once to the finished view instead of
			// following the Clear and Merge.
			grdGrid.DataSource=null;
			_dsDistributivnaListaDatumExporta.Clear();
			_dsDistributivnaListaDatumExporta.Merge(ds);
			// The view allows no added or deleted rows, and an empty filter shows every row.
			_dsDistributivnaListaDatumExporta.Tabela.DefaultView.AllowNew=false;
			_dsDistributivnaListaDatumExporta.Tabela.DefaultView.AllowDelete=false;
			_dsDistributivnaListaDatumExporta.Tabela.DefaultView.RowFilter=string.Empty;
			
			grdGrid.DataSource=_dsDistributivnaListaDatumExporta.Tabela.DefaultView;
		}
		
		private void btnOK_Click(object sender, System.EventArgs e) {
			
			try
			{
				// CurrentRowIndex is -1 when there is no current row, and it must be below the
				// view's row count. With an empty list and index 0, the check 0 < 0 fails and the
				// message is shown.
				if (grdGrid.CurrentRowIndex>-1 && grdGrid.CurrentRowIndex<_dsDistributivnaListaDatumExporta.Tabela.DefaultView.Count)
				{
					// The index is taken through the DefaultView, so it matches the order the grid
					// displays.
					_selektiraniRedak=(BO.DSDistributivnaListaDatumExporta.TabelaRow)_dsDistributivnaListaDatumExporta.Tabela.DefaultView[grdGrid.CurrentRowIndex].Row;
					Success=true;
					Close();
				}else{
					MessageBox.Show(Poruka.NijeOdabranZapis.text, Poruka.NijeOdabranZapis.caption, Poruka.NijeOdabranZapis.buttons, Poruka.NijeOdabranZapis.icon);
					return;
				}
				Close();
			}
			catch(Exception exp)
			{
				// The exception text is added to the end of the general error message.
				MessageBox.Show(Poruka.OpcaGreska.text + exp.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}
		#endregion
    }

}

/*
 * Shows the barcode rows assigned to one export shipment in a grid, lets the user edit only each
 * row's weight, and on OK writes the changed weights back. Loading and saving both branch on
 * Global.KoristiCompactBazu. The server path calls stored procedures through Global.DA and checks
 * Global.ProvjeriStatus. The compact path calls Global.CompactDA and shows any exception text.
 * _dsZaduzeniBarkodovi holds the rows for the life of the form, and its change tracking tells
 * btnOK_Click which rows to save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BO;
using DataAccess;

namespace ZaldeRen
{
	/// <summary>
	/// Summary description for frmListaPaketa.
	/// </summary>
	public class frmListaPaketa : System.Windows.Forms.Form
	{
		/// <summary>
		/// Bound to the grid through its default view. PopuniGrid refills it, and btnOK_Click reads
		/// the edits back from it with GetChanges.
		/// </summary>
		private DSZaduzeniBarkodoviFENBENIX _dsZaduzeniBarkodovi=new DSZaduzeniBarkodoviFENBENIX();
		
		/// <summary>
		/// When false, OK saves changed weights without asking for confirmation.
		/// </summary>
		private bool _pitajPotvrdu = true;

		private System.Windows.Forms.DataGrid grdGrid;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn colBarkod;
		private System.Windows.Forms.DataGridTextBoxColumn colTezina;
		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The table style maps table "Tabela" to a read-only ZBA_Barkod column and an editable
		/// ZBA_Tezina column. The weight is formatted ####0.00, so 12.5 displays as 12.50.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grdGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.colBarkod = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colTezina = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnOK = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// grdGrid
			// 
			this.grdGrid.AllowSorting = false;
			this.grdGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.grdGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grdGrid.CaptionForeColor = System.Drawing.Color.Black;
			this.grdGrid.CaptionText = "Lista paketa";
			this.grdGrid.DataMember = "";
			this.grdGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdGrid.Location = new System.Drawing.Point(16, 8);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.RowHeaderWidth = 15;
			this.grdGrid.Size = new System.Drawing.Size(232, 248);
			this.grdGrid.TabIndex = 0;
			this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								this.dataGridTableStyle1});
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.DataGrid = this.grdGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.colBarkod,
																												  this.colTezina});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Tabela";
			this.dataGridTableStyle1.RowHeadersVisible = false;
			// 
			// colBarkod
			// 
			this.colBarkod.Format = "";
			this.colBarkod.FormatInfo = null;
			this.colBarkod.HeaderText = "Barkod";
			this.colBarkod.MappingName = "ZBA_Barkod";
			this.colBarkod.NullText = "";
			this.colBarkod.ReadOnly = true;
			this.colBarkod.Width = 152;
			// 
			// colTezina
			// 
			this.colTezina.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.colTezina.Format = "####0.00";
			this.colTezina.FormatInfo = null;
			this.colTezina.HeaderText = "Težina";
			this.colTezina.MappingName = "ZBA_Tezina";
			this.colTezina.NullText = "";
			this.colTezina.Width = 60;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(96, 264);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmListaPaketa
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(266, 297);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grdGrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmListaPaketa";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pregled paketa u pošiljci";
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		/// <summary>
		/// InitializeComponent must run before PopuniGrid so that the grid exists when it is bound.
		/// The Validating handler is attached to the weight column's edit TextBox so that invalid
		/// text keeps focus in that cell.
		/// </summary>
		public frmListaPaketa(int idExportPosiljke, bool pitajPotvrdu)
		{
			InitializeComponent();
			
			PopuniGrid(idExportPosiljke);

			_pitajPotvrdu = pitajPotvrdu;
			
			colTezina.TextBox.Validating+=new System.ComponentModel.CancelEventHandler(this.ColTezina_Validating);

			btnOK.Select();
		}

		private void PopuniGrid(int idExportPosiljke)
		{
			// Rows are first loaded into a separate dataset. The bound dataset is cleared and
			// refilled only afterwards, and a cancelled server call returns before the grid is
			// touched.
			DSZaduzeniBarkodoviFENBENIX _temp=new DSZaduzeniBarkodoviFENBENIX();
			
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;

			if (!Global.KoristiCompactBazu)
			{
				ArrayList prm=new ArrayList();
				prm.Add(new Parametar("@ZBA_IdExportPosiljke", System.Data.SqlDbType.Int, idExportPosiljke));
				Global.DA.OdabirDataset((System.Data.DataTable) _temp.Tabela, "spce_OdabirZaduzeniBarkodovi_ZaPosiljku", prm, Global.DA.Conn);
				if (Global.ProvjeriStatus()==IshodPoziva.Cancel) return;
			}
			else
			{
				try
				{
					Global.CompactDA.OdabirZaduzeniBarkodovi_ZaPosiljku(_temp.Tabela, idExportPosiljke);
				}
				catch(Exception gr)
				{
					// A compact load error is only displayed, and the method goes on to bind
					// whatever rows _temp holds, which may be none.
					MessageBox.Show(gr.Message);
				}
			}

			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
			
			// The grid is detached while the bound dataset is emptied and refilled from _temp. It
			// is then rebound to a view that allows editing existing rows but not adding or
			// deleting them.
			grdGrid.DataSource=null;			
			_dsZaduzeniBarkodovi.Clear();
			_dsZaduzeniBarkodovi.Merge(_temp);
			_dsZaduzeniBarkodovi.Tabela.DefaultView.AllowNew=false;
			_dsZaduzeniBarkodovi.Tabela.DefaultView.AllowDelete=false;
			_dsZaduzeniBarkodovi.Tabela.DefaultView.RowFilter=string.Empty;
			
			grdGrid.DataSource=_dsZaduzeniBarkodovi.Tabela.DefaultView;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// GetChanges returns null when nothing was edited; in that case nothing is saved
				// and the form just closes. If confirmation is asked and the answer is not Yes,
				// AcceptChanges below drops the edits, and the form still closes.
				DSZaduzeniBarkodoviFENBENIX ds=(DSZaduzeniBarkodoviFENBENIX) _dsZaduzeniBarkodovi.GetChanges();
				if (ds!=null)
				{
					if (!_pitajPotvrdu || MessageBox.Show(Poruka.PodatakMijenjan.text, Poruka.PodatakMijenjan.caption, Poruka.PodatakMijenjan.buttons, Poruka.PodatakMijenjan.icon)==DialogResult.Yes)
					{
						foreach(DataRowView drv in ds.Tabela.DefaultView)
						{
							DSZaduzeniBarkodoviFENBENIX.TabelaRow dR=(DSZaduzeniBarkodoviFENBENIX.TabelaRow) drv.Row;
							// Only modified rows that still have a weight are saved. A weight
							// cleared to empty is null here, so no update is sent for that row.
							if (dR.RowState==System.Data.DataRowState.Modified && !dR.IsZBA_TezinaNull())
							{
								if (!Global.KoristiCompactBazu)
								{
									ArrayList prm = new ArrayList();
									prm.Add(new Parametar("@ZBA_Id", System.Data.SqlDbType.Int, dR.ZBA_Id));
									prm.Add(new Parametar("@ZBA_Tezina", System.Data.SqlDbType.Decimal, dR.ZBA_Tezina));
									Global.DA.IzmjenaDataset("spce_IzmjenaZaduzeniBarkodovi_Tezina", prm, Global.DA.Conn);
									// A cancelled status returns with the edits still pending and
									// the dialog open. Rows already sent before the failure are
									// sent again on the next OK.
									if (Global.ProvjeriStatus()==IshodPoziva.Cancel) return;
								}
								else
								{
									try
									{
										Global.CompactDA.IzmjenaZaduzeniBarkodovi_Tezina(dR.ZBA_Id, dR.ZBA_Tezina);
									}
									catch(Exception gr)
									{
										// A failed compact save returns as a cancelled status
										// does, so the edits stay pending and the dialog stays open.
										MessageBox.Show(gr.Message);
										return;
									}
								}
							}
						}
					}//ako je odgovor da
				}
				
				//u svakom slucaju
				_dsZaduzeniBarkodovi.AcceptChanges();
				this.Close();
			}
			catch (Exception gr)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + gr.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		/// <summary>
		/// Empty text is let through without a check. Any other text must pass
		/// PomocneFn.IsValidDecimal, otherwise e.Cancel keeps focus in the weight cell.
		/// </summary>
		private void ColTezina_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox tb=(TextBox) sender;
			if (tb.Text.Length>0 && !PomocneFn.IsValidDecimal(tb, "Težina", true))
				e.Cancel=true;
				
		}
		
	}
}

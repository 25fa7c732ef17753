/*
 * Maintains user accounts through a read-only grid and an edit panel, against either stored
 * procedures (Global.DA) or a compact database (Global.CompactDA), chosen by
 * Global.KoristiCompactBazu. Selecting a grid row copies that user into the fields and switches
 * Stanje to Postojeci; "Novi zapis" clears the fields and switches back to Novi. Saving in Novi
 * inserts a user with a hashed password, while saving in Postojeci updates only the name and type.
 * Every save or delete ends the same way: the grid is reloaded, the fields are cleared and the
 * state returns to Novi.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;
using System.Security.Cryptography;
using System.Text;


namespace ZaldeRen
{
	/// <summary>
	/// Summary description for frmSigurnost.
	/// </summary>
	public class frmSigurnost : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row last selected in the grid, null until a cell is selected; update, delete and
		/// password change all act on this row.
		/// </summary>
		private BO.DSKorisnikFENBENIX.TabelaRow _rowKorisnik = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Button btnSpremi;
		private System.Windows.Forms.DataGrid grdGrid;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnIzlaz;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtLogin;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtZaporka;

		/// <summary>
		/// Dataset the grid is bound to; NapuniGrid refills this same instance with Clear and Merge
		/// rather than replacing it.
		/// </summary>
		private BO.DSKorisnikFENBENIX _dsKorisnik = new BO.DSKorisnikFENBENIX();
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtZaporka2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rbKorisnik;
		private System.Windows.Forms.RadioButton rbAdministrator;
		private System.Windows.Forms.Button btnNovi;
		private System.Windows.Forms.Button btnIzbrisi;
		private System.Windows.Forms.DataGridTextBoxColumn colKorisnickoIme;
		private System.Windows.Forms.DataGridTextBoxColumn colTip;
		private System.Windows.Forms.Button btnPromijeniLogin;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Backing field for Stanje; assign through the property so the button state follows.
		/// </summary>
		private StanjaForme _Stanje;

		public frmSigurnost()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Hooks Enter-to-next-control onto the input controls before the initial state is
			// applied.
			PretvoriEnterUTab(this);
			Stanje = StanjaForme.Novi;
		}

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
		/// The setter also updates the buttons through PostaviStanje; writing _Stanje directly
		/// would skip that step.
		/// </summary>
		public StanjaForme Stanje
		{
			get { return _Stanje; }
			set
			{
				_Stanje = value;
				PostaviStanje(value);
			}

		}

		/// <summary>
		/// Only btnNovi depends on the state: it is disabled while a blank new record is already
		/// being edited and enabled once an existing user is shown.
		/// </summary>
		private void PostaviStanje(StanjaForme stanje)
		{
			switch(stanje)
			{
				case StanjaForme.Novi:
					btnNovi.Enabled = false;
					break;

				case StanjaForme.Postojeci:
					btnNovi.Enabled = true;
					break;


			}
		}

		private void frmSigurnost_Load(object sender, System.EventArgs e)
		{
			NapuniGrid();
			// Also replaces the designer's sample texts, such as the 15-character login, with
			// empty fields.
			OcistiPolja();
			this.Stanje = StanjaForme.Novi;

		}

		/// <summary>
		/// Recurses through containers and attaches the handler only to leaf controls; a leaf
		/// TextBox, ComboBox or DateTimePicker with TabStop false is skipped.
		/// </summary>
		private void PretvoriEnterUTab(Control ctlParent)
		{
			if (ctlParent.Controls.Count == 0)
			{
				if ((ctlParent is TextBox || ctlParent is ComboBox || ctlParent is DateTimePicker) && (ctlParent.TabStop == true))
					ctlParent.KeyDown += new KeyEventHandler(KeyDownEnter);
			}
			else
			{
				foreach(Control ctlChild in ctlParent.Controls)
				{
					PretvoriEnterUTab(ctlChild);
				}
			}
		}

		private void KeyDownEnter(object sender, KeyEventArgs e)
		{
			// The arguments mean forward, tab stops only, nested and wrap, so pressing Enter in
			// the last field moves focus back to the first.
			if (e.KeyCode == Keys.Enter)
				this.SelectNextControl((Control)sender, true, true, true, true);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.grdGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.colKorisnickoIme = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colTip = new System.Windows.Forms.DataGridTextBoxColumn();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnPromijeniLogin = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbAdministrator = new System.Windows.Forms.RadioButton();
			this.rbKorisnik = new System.Windows.Forms.RadioButton();
			this.txtZaporka2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtZaporka = new System.Windows.Forms.TextBox();
			this.txtLogin = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btnIzlaz = new System.Windows.Forms.Button();
			this.btnSpremi = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.btnIzbrisi = new System.Windows.Forms.Button();
			this.btnNovi = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdGrid
			// 
			this.grdGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.grdGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grdGrid.CaptionForeColor = System.Drawing.Color.Black;
			this.grdGrid.DataMember = "";
			this.grdGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdGrid.Location = new System.Drawing.Point(16, 20);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.ReadOnly = true;
			this.grdGrid.RowHeaderWidth = 20;
			this.grdGrid.Size = new System.Drawing.Size(252, 336);
			this.grdGrid.TabIndex = 2;
			this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								 this.dataGridTableStyle1});
			this.grdGrid.CurrentCellChanged += new System.EventHandler(this.grdGrid_CurrentCellChanged);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.grdGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.colKorisnickoIme,
																												  this.colTip});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Tabela";
			// 
			// colKorisnickoIme
			// 
			this.colKorisnickoIme.Format = "";
			this.colKorisnickoIme.FormatInfo = null;
			this.colKorisnickoIme.HeaderText = "Kor. ime";
			this.colKorisnickoIme.MappingName = "KOR_KorisnickoIme";
			this.colKorisnickoIme.NullText = "";
			this.colKorisnickoIme.ReadOnly = true;
			this.colKorisnickoIme.Width = 142;
			// 
			// colTip
			// 
			this.colTip.Format = "";
			this.colTip.FormatInfo = null;
			this.colTip.HeaderText = "Tip";
			this.colTip.MappingName = "KOR_Tip";
			this.colTip.NullText = "";
			this.colTip.Width = 70;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox1.Controls.Add(this.btnPromijeniLogin);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.txtZaporka2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtZaporka);
			this.groupBox1.Controls.Add(this.txtLogin);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(284, 20);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(372, 204);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// btnPromijeniLogin
			// 
			this.btnPromijeniLogin.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnPromijeniLogin.Location = new System.Drawing.Point(292, 52);
			this.btnPromijeniLogin.Name = "btnPromijeniLogin";
			this.btnPromijeniLogin.Size = new System.Drawing.Size(64, 52);
			this.btnPromijeniLogin.TabIndex = 11;
			this.btnPromijeniLogin.TabStop = false;
			this.btnPromijeniLogin.Text = "Promjeni lozinku";
			this.btnPromijeniLogin.UseVisualStyleBackColor = false;
			this.btnPromijeniLogin.Click += new System.EventHandler(this.btnPromijeniLogin_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbAdministrator);
			this.groupBox3.Controls.Add(this.rbKorisnik);
			this.groupBox3.Location = new System.Drawing.Point(16, 120);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(140, 72);
			this.groupBox3.TabIndex = 6;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Tip";
			// 
			// rbAdministrator
			// 
			this.rbAdministrator.Location = new System.Drawing.Point(8, 40);
			this.rbAdministrator.Name = "rbAdministrator";
			this.rbAdministrator.Size = new System.Drawing.Size(104, 24);
			this.rbAdministrator.TabIndex = 1;
			this.rbAdministrator.Text = "Administrator";
			// 
			// rbKorisnik
			// 
			this.rbKorisnik.Checked = true;
			this.rbKorisnik.Location = new System.Drawing.Point(8, 16);
			this.rbKorisnik.Name = "rbKorisnik";
			this.rbKorisnik.Size = new System.Drawing.Size(104, 24);
			this.rbKorisnik.TabIndex = 0;
			this.rbKorisnik.TabStop = true;
			this.rbKorisnik.Text = "Korisnik";
			// 
			// txtZaporka2
			// 
			this.txtZaporka2.AcceptsTab = true;
			this.txtZaporka2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtZaporka2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtZaporka2.Location = new System.Drawing.Point(88, 84);
			this.txtZaporka2.MaxLength = 30;
			this.txtZaporka2.Name = "txtZaporka2";
			this.txtZaporka2.PasswordChar = '*';
			this.txtZaporka2.Size = new System.Drawing.Size(192, 22);
			this.txtZaporka2.TabIndex = 5;
			this.txtZaporka2.Text = "123456789012345678901234567890";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(76, 28);
			this.label5.TabIndex = 4;
			this.label5.Text = "Potvrdi lozinku:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtZaporka
			// 
			this.txtZaporka.AcceptsTab = true;
			this.txtZaporka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtZaporka.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtZaporka.Location = new System.Drawing.Point(88, 52);
			this.txtZaporka.MaxLength = 30;
			this.txtZaporka.Name = "txtZaporka";
			this.txtZaporka.PasswordChar = '*';
			this.txtZaporka.Size = new System.Drawing.Size(192, 22);
			this.txtZaporka.TabIndex = 3;
			this.txtZaporka.Text = "123456789012345678901234567890";
			// 
			// txtLogin
			// 
			this.txtLogin.AcceptsTab = true;
			this.txtLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLogin.Location = new System.Drawing.Point(88, 24);
			this.txtLogin.MaxLength = 15;
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.Size = new System.Drawing.Size(104, 20);
			this.txtLogin.TabIndex = 1;
			this.txtLogin.Text = "123456789012345";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 28);
			this.label3.TabIndex = 0;
			this.label3.Text = "Korisničko ime:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 28);
			this.label4.TabIndex = 2;
			this.label4.Text = "Lozinka:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnIzlaz
			// 
			this.btnIzlaz.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnIzlaz.Location = new System.Drawing.Point(520, 348);
			this.btnIzlaz.Name = "btnIzlaz";
			this.btnIzlaz.Size = new System.Drawing.Size(136, 23);
			this.btnIzlaz.TabIndex = 5;
			this.btnIzlaz.TabStop = false;
			this.btnIzlaz.Text = "Izlaz";
			this.btnIzlaz.UseVisualStyleBackColor = false;
			this.btnIzlaz.Click += new System.EventHandler(this.btnIzlaz_Click);
			// 
			// btnSpremi
			// 
			this.btnSpremi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnSpremi.Location = new System.Drawing.Point(520, 292);
			this.btnSpremi.Name = "btnSpremi";
			this.btnSpremi.Size = new System.Drawing.Size(136, 23);
			this.btnSpremi.TabIndex = 2;
			this.btnSpremi.TabStop = false;
			this.btnSpremi.Text = "Spremi";
			this.btnSpremi.UseVisualStyleBackColor = false;
			this.btnSpremi.Click += new System.EventHandler(this.btnSpremi_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(264, 368);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 397);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(670, 22);
			this.statusBar.TabIndex = 8;
			// 
			// btnIzbrisi
			// 
			this.btnIzbrisi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnIzbrisi.Location = new System.Drawing.Point(520, 320);
			this.btnIzbrisi.Name = "btnIzbrisi";
			this.btnIzbrisi.Size = new System.Drawing.Size(136, 23);
			this.btnIzbrisi.TabIndex = 9;
			this.btnIzbrisi.TabStop = false;
			this.btnIzbrisi.Text = "Izbriši";
			this.btnIzbrisi.UseVisualStyleBackColor = false;
			this.btnIzbrisi.Click += new System.EventHandler(this.btnIzbrisi_Click);
			// 
			// btnNovi
			// 
			this.btnNovi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnNovi.Location = new System.Drawing.Point(520, 264);
			this.btnNovi.Name = "btnNovi";
			this.btnNovi.Size = new System.Drawing.Size(136, 23);
			this.btnNovi.TabIndex = 10;
			this.btnNovi.TabStop = false;
			this.btnNovi.Text = "Novi zapis";
			this.btnNovi.UseVisualStyleBackColor = false;
			this.btnNovi.Click += new System.EventHandler(this.btnNovi_Click);
			// 
			// frmSigurnost
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(670, 419);
			this.Controls.Add(this.btnNovi);
			this.Controls.Add(this.btnIzbrisi);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnIzlaz);
			this.Controls.Add(this.btnSpremi);
			this.Controls.Add(this.grdGrid);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmSigurnost";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sigurnost";
			this.Load += new System.EventHandler(this.frmSigurnost_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		protected void NapuniGrid()
		{
			// The handler is detached while the data source changes, so rebinding does not fill
			// the fields from a transient current row; it is reattached at the end.
			grdGrid.CurrentCellChanged -= new EventHandler(this.grdGrid_CurrentCellChanged);

			BO.DSKorisnikFENBENIX dsKorisnik = new BO.DSKorisnikFENBENIX();

			if (!Global.KoristiCompactBazu)
			{
				Cursor.Current = Cursors.WaitCursor;
				Global.DA.OdabirDataset(dsKorisnik.Tabela, "spce_OdabirKorisnik");
				Cursor.Current = Cursors.Default;

				if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
					return;
			}
			else
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					Global.CompactDA.OdabirKorisnik(dsKorisnik.Tabela);
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				Cursor.Current = Cursors.Default;
			}

			// Mono's DataGrid loses its rows when its bound table is emptied and refilled
			grdGrid.DataSource = null;
			_dsKorisnik.Clear();
			_dsKorisnik.Merge(dsKorisnik);

			// AllowNew false hides the grid's append row. Sorting by name means DefaultView
			// positions follow alphabetical order, which is the order grdGrid_CurrentCellChanged
			// indexes into.
			_dsKorisnik.Tabela.DefaultView.AllowNew = false;
			_dsKorisnik.Tabela.DefaultView.Sort = "KOR_KorisnickoIme ASC";		
			

			grdGrid.DataSource = _dsKorisnik.Tabela.DefaultView ;
			grdGrid.CurrentCellChanged += new EventHandler(this.grdGrid_CurrentCellChanged);
		}

		/// <summary>
		/// Null columns produce empty text or the Korisnik type. A Tip value other than "A" or "K"
		/// leaves the radio buttons unchanged.
		/// </summary>
		private void PopuniPoljaSaSelektiranim()
		{
			if(_rowKorisnik != null && _rowKorisnik.IsKOR_KorisnickoImeNull() == false)
			{
				this.txtLogin.Text = _rowKorisnik.KOR_KorisnickoIme.ToString();
			}
			else
			{
				this.txtLogin.Text = "";
			}

			if(_rowKorisnik != null && _rowKorisnik.IsKOR_ZaporkaNull() == false)
			{
				// The stored value, which is a hash, goes into both boxes and both are made
				// read-only. That way the confirmation check in btnSpremi_Click passes and the
				// password cannot be edited here.
				this.txtZaporka.Text = _rowKorisnik.KOR_Zaporka.ToString();
				this.txtZaporka.ReadOnly = true;

				this.txtZaporka2.Text = _rowKorisnik.KOR_Zaporka.ToString();
				this.txtZaporka2.ReadOnly = true;
			}
			else
			{
				this.txtZaporka.Text = "";
				this.txtZaporka2.Text = "";
			}

			if(_rowKorisnik != null && _rowKorisnik.IsKOR_TipNull() == false)
			{
				if(_rowKorisnik.KOR_Tip == "A")
					this.rbAdministrator.Checked = true;
				if(_rowKorisnik.KOR_Tip == "K")
					this.rbKorisnik.Checked = true;
					
			}
			else
			{
				this.rbKorisnik.Checked = true;
			}			
			this.Stanje = StanjaForme.Postojeci;
		}

		private void OcistiPolja()
		{
			this.txtLogin.Text = "";

			this.txtZaporka.Text = "";
			// Undoes the ReadOnly flags set by PopuniPoljaSaSelektiranim, so a new user's password
			// can be typed.
			this.txtZaporka.ReadOnly = false;

			this.txtZaporka2.ReadOnly = false;
			this.txtZaporka2.Text="";

			this.rbKorisnik.Checked = true;
		}

		private void btnSpremi_Click(object sender, System.EventArgs e)
		{
			// The password match is checked before the username; both checks stop the save and
			// leave the fields as they are.
			if(!ProvjeriZaporka2()) return;
			if(!ProvjeriNuzne()) return;

			// "K" and "A" are the same codes that PopuniPoljaSaSelektiranim maps back onto the
			// radio buttons.
			string sTip = "K";
			if(this.rbAdministrator.Checked)
				sTip = "A";

			// If the state is Postojeci but no row is selected, neither branch runs and the form
			// is only reset.
			if(this.Stanje == StanjaForme.Postojeci && _rowKorisnik != null)
			{							
				ArrayList lstParam = new ArrayList();
				lstParam.Add(new Parametar("@Id", System.Data.SqlDbType.Int, _rowKorisnik.KOR_Id));
				lstParam.Add(new Parametar("@KorisnickoIme",  System.Data.SqlDbType.VarChar, 15, this.txtLogin.Text));

				lstParam.Add(new Parametar("@Tip",  System.Data.SqlDbType.Char, 1, sTip));	

				if (!Global.KoristiCompactBazu)
				{
					Global.DA.IzmjenaDataset("spce_IzmjenaKorisnik", lstParam);

					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return;
					MessageBox.Show(Poruka.PodaciSpremljeni.text, Poruka.PodaciSpremljeni.caption, Poruka.PodaciSpremljeni.buttons, Poruka.PodaciSpremljeni.icon);
				}
				else
				{
					try
					{
						Global.CompactDA.IzmjenaKorisnik(_rowKorisnik.KOR_Id, txtLogin.Text, sTip);

						MessageBox.Show(Poruka.PodaciSpremljeni.text, Poruka.PodaciSpremljeni.caption, Poruka.PodaciSpremljeni.buttons, Poruka.PodaciSpremljeni.icon);
					}
					catch(System.Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
			else if(this.Stanje == StanjaForme.Novi)
			{
				ArrayList lstParam = new ArrayList();
				lstParam.Add(new Parametar("@Id", System.Data.SqlDbType.Int, 0));
				lstParam.Add(new Parametar("@KorisnickoIme",  System.Data.SqlDbType.VarChar, 15, this.txtLogin.Text));
				// An empty password leaves out @Zaporka entirely, and the compact path passes null
				// in that case.
				if(this.txtZaporka.Text.Length > 0)
					lstParam.Add(new Parametar("@Zaporka",  System.Data.SqlDbType.VarChar, 50, GetHashPassword(this.txtZaporka.Text)));
				lstParam.Add(new Parametar("@Tip",  System.Data.SqlDbType.Char, 1, sTip));
			

				if (!Global.KoristiCompactBazu)
				{
					Global.DA.UnosDataset("spce_UnosKorisnik", lstParam);

					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return;
					MessageBox.Show(Poruka.PodaciSpremljeni.text, Poruka.PodaciSpremljeni.caption, Poruka.PodaciSpremljeni.buttons, Poruka.PodaciSpremljeni.icon);
				}
				else
				{
					try
					{
						int iResult = Global.CompactDA.UnosKorisnik(txtLogin.Text, txtZaporka.Text.Length > 0 ? GetHashPassword(txtZaporka.Text) : null, sTip);

						// UnosKorisnik returning -1 is treated as "user already exists" and
						// produces a different message.
						if (iResult != -1)
						{
							MessageBox.Show(Poruka.PodaciSpremljeni.text, Poruka.PodaciSpremljeni.caption, Poruka.PodaciSpremljeni.buttons, Poruka.PodaciSpremljeni.icon);
						}
						else
						{
							MessageBox.Show(Poruka.KorisnikPostoji.text, Poruka.KorisnikPostoji.caption, Poruka.KorisnikPostoji.buttons, Poruka.KorisnikPostoji.icon);
						}
					}
					catch(System.Exception ex)
					{
						MessageBox.Show(ex.Message);
					}

				}
			}
			// Reached after a successful save or a caught exception; only a Cancel status returns
			// earlier.
			NapuniGrid();
			OcistiPolja();
			this.Stanje = StanjaForme.Novi;
		}

		private bool ProvjeriNuzne()
		{
			// Only the username is required; an empty password is accepted.
			if(txtLogin.Text.Length == 0)
			{
				MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Korisničko ime", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				txtLogin.Focus();
				return false;
			}				

			return true;
		}
	
		private void btnIzlaz_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void grdGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// The grid index is resolved through DefaultView, so the sorted position maps to the
			// correct underlying row.
			_rowKorisnik = (BO.DSKorisnikFENBENIX.TabelaRow)_dsKorisnik.Tabela.DefaultView[grdGrid.CurrentRowIndex].Row;
			this.statusBar.Text = "";
			PopuniPoljaSaSelektiranim();
		}

		private bool ProvjeriZaporka2()
		{
			// Ordinal, case-sensitive comparison; two empty boxes count as a match.
			if(!string.Equals(this.txtZaporka.Text.ToString(),this.txtZaporka2.Text.ToString()))
			{
				MessageBox.Show(Poruka.PodatakKrivoUpisan2.text + "za potvrdu zaporke", Poruka.PodatakKrivoUpisan2.caption, Poruka.PodatakKrivoUpisan2.buttons, Poruka.PodatakKrivoUpisan2.icon);
				return false;
			}
			return true;
		}

		private void btnNovi_Click(object sender, System.EventArgs e)
		{
			OcistiPolja();
			this.Stanje = StanjaForme.Novi;
		}

		private void btnIzbrisi_Click(object sender, System.EventArgs e)
		{
			// Confirmation is asked before the selection is checked, so with no selection the user
			// confirms and then nothing happens.
			if(MessageBox.Show(Poruka.PotvrdaZaBrisanje.text, Poruka.PotvrdaZaBrisanje.caption, Poruka.PotvrdaZaBrisanje.buttons, Poruka.PotvrdaZaBrisanje.icon) != DialogResult.Yes)
				return;
			if(_rowKorisnik == null) return;

			ArrayList lstParam = new ArrayList();
			lstParam.Add(new Parametar("@Id", System.Data.SqlDbType.Int, _rowKorisnik.KOR_Id));

			if (!Global.KoristiCompactBazu)
			{
				// The delete goes through IzmjenaDataset with the delete procedure, and no success
				// message is shown on this path.
				Global.DA.IzmjenaDataset("spce_BrisiKorisnik", lstParam);
			}
			else
			{
				try
				{
					Global.CompactDA.BrisiKorisnik(_rowKorisnik.KOR_Id);
				}
				catch(System.Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			NapuniGrid();
			OcistiPolja();
			this.Stanje = StanjaForme.Novi;
		}

		/// <summary>
		/// Hashes the UTF-8 bytes of the password with MD5 and returns the result as Base64. The
		/// 16-byte digest always encodes to 24 characters ending in "==", which fits the VarChar 50
		/// parameter.
		/// </summary>
		public static string GetHashPassword(string password)
		{
			byte[] data = System.Text.Encoding.UTF8.GetBytes(password);
			byte[] hashData = null;

			// Uses MD5CryptoServiceProvider to generate the hash value
			MD5CryptoServiceProvider oMD5 = new MD5CryptoServiceProvider();
			hashData = oMD5.ComputeHash(data);

			return System.Convert.ToBase64String(hashData);
		}

		/// <summary>
		/// Opens the password dialog modally for the selected username; the grid is not reloaded
		/// afterwards.
		/// </summary>
		private void btnPromijeniLogin_Click(object sender, System.EventArgs e)
		{
			if(_rowKorisnik == null || _rowKorisnik.IsKOR_KorisnickoImeNull() == true) return;
			
			frmPromijeniLozinka frmDlg = new frmPromijeniLozinka(_rowKorisnik.KOR_KorisnickoIme);
			frmDlg.ShowDialog();

		}
	}

}

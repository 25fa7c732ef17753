/*
 * Displays a Crystal Reports report in a viewer that fills the form. A constructor stores the
 * report and can also set its "Poslovnica" parameter. The viewer is bound to the report only when
 * the form loads, and again whenever the viewer raises a refresh, each time followed by the
 * default zoom. If binding fails, a general error message is shown instead of the exception
 * propagating.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;
using CrystalDecisions.Shared;


namespace ZaldeRen
{
	/// <summary>
	/// Summary description for frmPrintPreview.
	/// </summary>
	public class frmPrintPreview : System.Windows.Forms.Form
	{
		/// <summary>
		/// Zoom factor passed to the viewer after every binding; because it is static, one value
		/// serves all instances.
		/// </summary>
		private static int _defaultZoom = 1;
		private CrystalDecisions.CrystalReports.Engine.ReportClass _report;
		private string _sPoslovnica;
 
		public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		private System.ComponentModel.Container components = null;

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.SelectionFormula = "";
			this.crystalReportViewer1.ShowCloseButton = false;
			this.crystalReportViewer1.ShowRefreshButton = false;
			this.crystalReportViewer1.Size = new System.Drawing.Size(616, 446);
			this.crystalReportViewer1.TabIndex = 0;
			this.crystalReportViewer1.ViewTimeSelectionFormula = "";
			this.crystalReportViewer1.ReportRefresh += new CrystalDecisions.Windows.Forms.RefreshEventHandler(this.crystalReportViewer1_ReportRefresh);
			// 
			// frmPrintPreview
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 446);
			this.Controls.Add(this.crystalReportViewer1);
			this.Name = "frmPrintPreview";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pregled";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmPrintPreview_Load);
			this.ResumeLayout(false);

		}
		#endregion
		public frmPrintPreview()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only stores the report; nothing is displayed until the Load handler binds it to the
		/// viewer.
		/// </summary>
		public frmPrintPreview(CrystalDecisions.CrystalReports.Engine.ReportClass objReport)
		{
			InitializeComponent();
			
			try
			{
				_report = objReport;				
			}
			catch
			{
			}
		}

		/// <summary>
		/// The parameter is set here, before Load binds the report, so the first rendering already
		/// carries the sPoslovnica value.
		/// </summary>
		public frmPrintPreview(CrystalDecisions.CrystalReports.Engine.ReportClass objReport, string sPoslovnica)
		{
			InitializeComponent();
			
			try
			{
				_report = objReport;
				_sPoslovnica = sPoslovnica;
                
				_report.SetParameterValue("Poslovnica", _sPoslovnica);
				
			}
			catch
			{
			}
		}

		private void frmPrintPreview_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.crystalReportViewer1.ReportSource = _report;
				this.crystalReportViewer1.Zoom(_defaultZoom);
			}
			catch
			{
				MessageBox.Show(Poruka.OpcaGreska.text, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		/// <summary>
		/// Rebinds the same stored report object and reapplies the zoom, exactly as the Load
		/// handler does.
		/// </summary>
		private void crystalReportViewer1_ReportRefresh(object source, CrystalDecisions.Windows.Forms.ViewerEventArgs e)
		{
			try
			{
				this.crystalReportViewer1.ReportSource = _report;
				this.crystalReportViewer1.Zoom(_defaultZoom);
			}
			catch
			{
				MessageBox.Show(Poruka.OpcaGreska.text, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}
	}
}

// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms). It lays out no
// report: it lists the ReportSource's parameters with their values above a grid of its data rows.
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class ViewerEventArgs : EventArgs
    {
    }

    public delegate void RefreshEventHandler(object source, ViewerEventArgs e);

    public class CrystalReportViewer : UserControl
    {
        public int ActiveViewIndex;
        public bool DisplayGroupTree;
        public bool ShowCloseButton;
        public string SelectionFormula;
        public string ViewTimeSelectionFormula;
        public event RefreshEventHandler ReportRefresh;

        private object _reportSource;
        private readonly Label _parametri = new Label();
        private readonly DataGridView _grid = new DataGridView();
        private readonly Button _osvjezi = new Button();

        public CrystalReportViewer()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _grid.AllowUserToAddRows = false;
            _parametri.Dock = DockStyle.Top;
            _parametri.AutoSize = true;
            _osvjezi.Dock = DockStyle.Top;
            _osvjezi.Text = "Osvježi";
            _osvjezi.Click += delegate { if (ReportRefresh != null) ReportRefresh(this, new ViewerEventArgs()); };
            Controls.Add(_grid);
            Controls.Add(_parametri);
            Controls.Add(_osvjezi);
        }

        public bool ShowRefreshButton
        {
            get { return _osvjezi.Visible; }
            set { _osvjezi.Visible = value; }
        }

        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                ReportDocument report = value as ReportDocument;
                _parametri.Text = "";
                if (report != null)
                    foreach (IParameterField p in report.DataDefinition.ParameterFields)
                        _parametri.Text += p.Name + ": " + ReportDocument.Text(p.CurrentValue) + Environment.NewLine;
                _grid.DataSource = report == null ? null : report.Data;
            }
        }

        /// <summary>
        /// 1 (page width, also the start) fits the columns to the width; any other level sizes them to
        /// their cells. The start is set before any binding, as Mono applies Fill only to columns added later.
        /// </summary>
        public void Zoom(int zoomLevel)
        {
            _grid.AutoSizeColumnsMode = zoomLevel == 1 ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.AllCells;
        }
    }
}

// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine, .Shared, .ReportSource),
// with only the members the program calls. No report layout is rendered: a report keeps the data
// and parameter values it is handed, and PrintToPrinter appends them as a plain-text page to
// "<report name>.txt" in the working folder.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        object CurrentValue { get; }
    }

    public struct PageMargins
    {
        public int leftMargin;
        public int topMargin;
    }

    public enum PaperSize
    {
        DefaultPaperSize,
        PaperEnvelopeC6
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
    }

    public class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(2);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public readonly List<Section> Sections = new List<Section>();
    }

    public class DataDefinition
    {
        /// <summary>The parameters in the order they were first set.</summary>
        public readonly List<IParameterField> ParameterFields = new List<IParameterField>();
    }

    public class PrintOptions
    {
        public string PrinterName = "";
        public PaperSize PaperSize;
        private PageMargins _margins;

        public PageMargins PageMargins
        {
            get { return _margins; }
        }

        public void ApplyPageMargins(PageMargins margins)
        {
            _margins = margins;
        }
    }

    public class ReportDocument : Component
    {
        public readonly ReportDefinition ReportDefinition = new ReportDefinition();
        public readonly DataDefinition DataDefinition = new DataDefinition();
        public readonly PrintOptions PrintOptions = new PrintOptions();
        internal DataTable Data;

        private class ParameterField : IParameterField
        {
            public string Name { get; set; }
            public object CurrentValue { get; set; }
        }

        public void SetDataSource(DataSet dataSet)
        {
            Data = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
        }

        public void SetParameterValue(string name, object val)
        {
            foreach (ParameterField p in DataDefinition.ParameterFields)
                if (p.Name == name)
                {
                    p.CurrentValue = val;
                    return;
                }
            DataDefinition.ParameterFields.Add(new ParameterField { Name = name, CurrentValue = val });
        }

        internal static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Appends nCopies plain-text pages: the report's name, the printer, each parameter with its
        /// value, then one line per data row (columns separated by tabs). Pages end with a form feed.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPage, int endPage)
        {
            StringBuilder page = new StringBuilder();
            page.AppendLine(GetType().Name);
            page.AppendLine("Printer: " + PrintOptions.PrinterName);
            foreach (IParameterField p in DataDefinition.ParameterFields)
                page.AppendLine(p.Name + ": " + Text(p.CurrentValue));
            if (Data != null)
                foreach (DataRow row in Data.Rows)
                    page.AppendLine(string.Join("\t", Array.ConvertAll(row.ItemArray, Text)));
            page.Append("\f");
            for (int i = 0; i < nCopies; i++)
                File.AppendAllText(GetType().Name + ".txt", page.ToString());
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }
}

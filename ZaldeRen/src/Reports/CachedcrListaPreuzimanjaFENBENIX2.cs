namespace ZaldeRen.Reports
{
    /// <summary>
    /// Cached wrapper that builds a new crListaPreuzimanjaFENBENIX2 document on each CreateReport
    /// call; the cache settings below are fixed and their setters ignore assigned values.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedcrListaPreuzimanjaFENBENIX2 : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedcrListaPreuzimanjaFENBENIX2()
        {
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Each cached instance keeps its own database logon rather than sharing one.
                return false;
            }
            set
            {
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

		/// <summary>
		/// Creates the RAS report based on the selections specified.
		/// </summary>
		/// <returns>RAS report.</returns>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			// A fresh report instance is created per request, so parameter values set on one
			// document never leak into another.
			ZaldeRen.Reports.crListaPreuzimanjaFENBENIX2 rptDoc = new ZaldeRen.Reports.crListaPreuzimanjaFENBENIX2(); 
			rptDoc.Site = this.Site;

			// Note: Do not convert local database table to RAS database table. 
			return rptDoc;
		}
   
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {            
            // Returning null leaves the cache key to the default derived from the request.
            string key = null;

			return key;
        }
    }
}

/*
 * Binds a Crystal Reports report class to the embedded layout crNaljepnicePaketa_Zebra4.rpt, with
 * the same section and parameter properties as crNaljepnicePaketa_Zebra3. Every property resolves
 * its object by position in the loaded report definition. CachedcrNaljepnicePaketa_Zebra4 lets an
 * ICachedReport host create new instances of it under a constant caching policy.
 */
namespace ZaldeRen.Reports
{
	public class crNaljepnicePaketa_Zebra4 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
public crNaljepnicePaketa_Zebra4()
{
}
/// <summary>
/// The getter always names this .rpt resource, and the empty setter ignores any other name, so the
/// layout cannot be switched through this property.
/// </summary>
public override string ResourceName
{
    get
    {
        return "crNaljepnicePaketa_Zebra4.rpt";
    }
    set
    {
        // Do nothing
    }
}

    	/// <summary>
    	/// Section1 through Section5 map to Sections[0] through Sections[4] by position alone.
    	/// Changing the number or order of sections in the .rpt silently changes what these
    	/// properties return. Indexes past the last section are out of range.
    	/// </summary>
    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
		
    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

    	/// <summary>
    	/// The six parameters are resolved as ParameterFields[0] through ParameterFields[5], so
    	/// their order in the .rpt must match these property names. For example, moving the
    	/// UkupnoPaketa parameter to the front of the layout would make Parameter_PosiljateljNaziv
    	/// return it.
    	/// </summary>
    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_PosiljateljNaziv
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}

    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_PosiljateljAdresa
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}

    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_PosiljateljHPBroj
		{
			get
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}

    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_PosiljateljTelefon
		{
			get
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}

    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_PosiljateljMjesto
		{
			get
			{
				return this.DataDefinition.ParameterFields[4];
			}
		}

    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_UkupnoPaketa
		{
			get
			{
				return this.DataDefinition.ParameterFields[5];
			}
		}
}
}

namespace ZaldeRen.Reports
{
	/// <summary>
	/// Gives an ICachedReport host a way to obtain crNaljepnicePaketa_Zebra4 instances without
	/// referring to the report type directly.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedcrNaljepnicePaketa_Zebra4 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedcrNaljepnicePaketa_Zebra4()
		{
		}

    	/// <summary>
    	/// The caching properties are constants: cacheable, not sharing database logon information,
    	/// and using the library's default timeout. Their setters do nothing, so configuring them
    	/// from outside has no effect.
    	/// </summary>
    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}

			set
			{}
		}
		
    	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}

			set
			{}
		}
		
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}

			set
			{}
		}

		/// <summary>
		/// A new report object is created on every call, and this component's Site is copied onto
		/// it so that designer hosting carries over.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
   			crNaljepnicePaketa_Zebra4 rpt = new crNaljepnicePaketa_Zebra4();
                        rpt.Site = this.Site;
            return rpt;
		}

		/// <summary>
		/// No custom key is built; null is returned whatever the request holds.
		/// </summary>
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			string key = null;

			return key;
		}
	}
}

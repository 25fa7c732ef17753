namespace ZaldeRen.Reports
{
	/// <summary>
	/// Crystal Reports layout class for the sheet of package labels printed on an ordinary printer,
	/// bound to the embedded crNaljepnicePaketa4.rpt. It takes the same data and parameters as
	/// crNaljepnicePaketa_Zebra4.
	/// </summary>
	public class crNaljepnicePaketa4 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crNaljepnicePaketa4()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crNaljepnicePaketa4.rpt";
			}
			set
			{
				// Do nothing
			}
		}
	}
}

using System;

namespace zentatro.Reports
{
	/// <summary>
	/// Page of the talão report (Pages/Relat_rio_Talao.aspx). The viewer and the error label come
	/// from the markup; DATAINI and DATAFIM are read by the report's data source from the query
	/// string or the session.
	/// </summary>
	public class Relat_rio_TalaoReportPage : GeneralReportPage
	{
		public override string PageName { get { return "Relat_rio_Talao"; } }

		public override string ProjectID { get { return "zentatro"; } }

		protected override void OnInit(EventArgs e)
		{
			ReportProviders = new Relat_rio_TalaoReportDataProvider();
			base.OnInit(e);
		}
	}

	/// <summary>
	/// Page of the test chart report (Pages/Relat_rio_Grafico_TEste.aspx), all talões unfiltered.
	/// </summary>
	public class Relat_rio_Grafico_TEsteReportPage : GeneralReportPage
	{
		public override string PageName { get { return "Relat_rio_Grafico_TEste"; } }

		public override string ProjectID { get { return "zentatro"; } }

		protected override void OnInit(EventArgs e)
		{
			ReportProviders = new Relat_rio_Grafico_TEsteReportDataProvider();
			base.OnInit(e);
		}
	}
}

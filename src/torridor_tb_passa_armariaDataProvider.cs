/*
 * Declares the table's data provider, which only forwards main provider, table name, database
 * name, search criteria and query type to GeneralDataProvider.
 */
using System.Web;
using System.Web.Security;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	public class torridor_tb_passa_armariaDataProvider : GeneralDataProvider
	{
		
		public torridor_tb_passa_armariaDataProvider (IGeneralDataProvider MainProvider, string TableName, string DatabaseName, string SearchCriteria, string QueryType) : base(MainProvider, TableName, DatabaseName, SearchCriteria, QueryType)
		{
		}
	}

}

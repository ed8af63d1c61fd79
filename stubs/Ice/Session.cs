// Stand-in for the ERP client's session: the company of the signed-in user, read from the server
// stand-in's Company table.
using System.Data;

namespace Ice.Core
{
	public class Session
	{
		public string CompanyID { get; private set; }

		public Session()
		{
			DataTable company = Erp.StandIn.Store.Data.Tables["Company"];
			if (company.Rows.Count > 0)
				CompanyID = company.Rows[0]["Company"].ToString();
		}
	}
}

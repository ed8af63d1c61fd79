/*
 * Overrides launch setup to create a ReturnAssmTransaction tied to this launcher, then a
 * ReturnAssmForm built from that transaction.
 */
using System.Windows.Forms;
using Ice.Lib.Framework;
using Erp.UI.App.ReturnAssemblyEntry;

namespace Ice.Lib.App
{
	public class Launch : EpiBaseLaunch
	{
		protected override void InitializeLaunch()
		{
			lTrans = new Erp.UI.App.ReturnAssemblyEntry.ReturnAssmTransaction(this);
			lForm = new Erp.UI.App.ReturnAssemblyEntry.ReturnAssmForm(lTrans);
		}
	}
}

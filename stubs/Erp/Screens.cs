// Stand-in for the other ERP screens this one starts: serial number selection, legal number prompt,
// transaction log and the inventory movement report. Plain modal windows over what they are
// handed and the store; each takes a test's queued answer (Ice.Lib.StandInDialogs) when there is one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Erp.StandIn;
using Ice.Lib;

namespace Erp.StandIn
{
	internal static class Screens
	{
		/// <summary>Lays body out in f with OK (and Cancel) buttons at the bottom.</summary>
		internal static Form Build(Form f, string title, Control body, bool cancel, int width, int height)
		{
			f.Text = title;
			f.Size = new Size(width, height);
			f.StartPosition = FormStartPosition.CenterParent;
			body.Dock = DockStyle.Fill;
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			if (cancel)
			{
				Button c = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
				buttons.Controls.Add(c);
				f.CancelButton = c;
			}
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttons.Controls.Add(ok);
			f.AcceptButton = ok;
			f.Controls.Add(body);
			f.Controls.Add(buttons);
			return f;
		}

		/// <summary>One line per posted transaction.</summary>
		internal static string Line(DataRow t)
		{
			return string.Join(" ", new[] { "TranNum", "PartNum", "TranQty", "JobNum", "AssemblySeq", "WareHouseCode", "BinNum" }
				.Select(c => c + "=" + Store.Text(t[c])));
		}
	}
}

namespace Erp.UI.App.SelectSerialNumbersEntry
{
	public interface ISerialNumbersTrans
	{
		bool ValidateSN(ref ValidateSNArgs valArgs);
	}

	public class ValidateSNArgs
	{
		public string SerialNumber { get; set; }
		public bool IsVoided { get; set; }
	}

	public static class SerialNumbersArgs
	{
		/// <summary>Lets the user pick up to the asked quantity of the part's serials, keeps the ones
		/// the caller validates in ds.SelectedSerialNumbers; returns a data set with SNFormat, or null when cancelled.</summary>
		public static object Start(object sender, Erp.BO.IssueReturnDataSet ds, Erp.BO.SelectSerialNumbersParamsDataSet prms, bool b, bool pageFlag)
		{
			DataRow p = prms.SelectSerialNumbersParams[0];
			string part = p["PartNum"].ToString();
			int max = (int)Math.Floor(Store.Dec(p["Quantity"]));
			string[] serials = Store.Select("SerialNo", "PartNum = {0} AND Voided = false", part).Select(r => r["SerialNumber"].ToString()).ToArray();
			string[] chosen;
			object answer;
			// A queued test answer stands in for the user here, and the screen opens no window. An
			// answer that is not a string array counts as a cancel, so the call returns null.
			if (StandInDialogs.TryAnswer("Select Serial Numbers: part " + part + ", up to " + max + ": " + string.Join(", ", serials), out answer))
			{
				chosen = answer as string[];
			}
			else
			{
				CheckedListBox list = new CheckedListBox { CheckOnClick = true };
				list.Items.AddRange(serials);
				list.ItemCheck += (s, e) =>
				{
					if (e.NewValue == CheckState.Checked && list.CheckedItems.Count >= max) e.NewValue = CheckState.Unchecked;
				};
				using (Form f = Screens.Build(new Form(), "Select Serial Numbers - " + part + " (up to " + max + ")", list, true, 360, 320))
					chosen = f.ShowDialog() == DialogResult.OK ? list.CheckedItems.Cast<string>().ToArray() : null;
			}
			if (chosen == null) return null;
			ds.SelectedSerialNumbers.Clear();
			List<string> refused = new List<string>();
			foreach (string sn in chosen.Take(max))
			{
				ValidateSNArgs args = new ValidateSNArgs { SerialNumber = sn };
				if (((ISerialNumbersTrans)sender).ValidateSN(ref args)) ds.SelectedSerialNumbers.Rows.Add(sn, part, args.IsVoided);
				else refused.Add(sn);
			}
			if (refused.Count > 0)
			{
				string text = "Serial numbers not valid for part " + part + ": " + string.Join(", ", refused);
				object ignored;
				if (!StandInDialogs.TryAnswer(text, out ignored)) MessageBox.Show(text, "Select Serial Numbers");
			}
			DataSet result = new DataSet();
			DataTable format = result.Tables.Add("SNFormat");
			format.Columns.Add("PartNum");
			format.Columns.Add("SerialNumberFormat");
			format.Rows.Add(part, "");
			return result;
		}
	}
}

namespace Erp.UI.App.LegalNumberPromptEntry
{
	public static class LegalNumberPromptArgs
	{
		/// <summary>Asks for the legal number of the first option row and writes it there on OK; returns the DialogResult.</summary>
		public static object Start(object sender, DataTable legalNumGenOpts, bool b, string whse)
		{
			DataRow opt = legalNumGenOpts.Rows[0];
			string prefix = opt["Prefix"].ToString();
			object answer;
			if (StandInDialogs.TryAnswer("Legal number " + opt["LegalNumberID"] + ", prefix " + prefix, out answer))
			{
				DialogResult queued = answer is DialogResult ? (DialogResult)answer : DialogResult.Cancel;
				// A queued OK writes the fixed value prefix + "1" as the legal number, where the
				// real prompt takes whatever the user types. A queued answer that is not a
				// DialogResult is returned as Cancel.
				if (queued == DialogResult.OK) opt["LegalNumber"] = prefix + "1";
				return queued;
			}
			TextBox box = new TextBox { Text = prefix, Dock = DockStyle.Top };
			Panel body = new Panel();
			body.Controls.Add(box);
			body.Controls.Add(new Label { Text = "Legal number (" + opt["LegalNumberID"] + "):", Dock = DockStyle.Top });
			using (Form f = Screens.Build(new Form(), "Legal Number", body, true, 360, 140))
			{
				DialogResult result = f.ShowDialog();
				if (result == DialogResult.OK) opt["LegalNumber"] = box.Text;
				return result;
			}
		}
	}
}

namespace Erp.UI.App.TransactionLogEntry
{
	public enum Mode
	{
		FunctionID
	}

	public static class TransactionLogArgs
	{
		/// <summary>Shows the posted part transactions.</summary>
		public static void Start(object sender, Mode mode, bool b, string s)
		{
			DataTable tran = Store.Data.Tables["PartTran"];
			object answer;
			string text = "Transaction Log: " + tran.Rows.Count + " rows" + string.Concat(tran.Select().Select(r => "\n" + Screens.Line(r)));
			// Any queued answer, whatever its value, skips the log window completely. The real
			// transaction log always shows its window.
			if (StandInDialogs.TryAnswer(text, out answer)) return;
			DataGridView grid = new DataGridView { DataSource = new DataView(tran), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
			using (Form f = Screens.Build(new Form(), "Transaction Log", grid, false, 800, 400))
				f.ShowDialog();
		}
	}
}

namespace Erp.UIRpt
{
	/// <summary>The inventory movement report of the transactions named in ValueIn["PartTranPKs"]
	/// ("Company~TranNum" keys joined by "|"); the host shows it.</summary>
	public class InventoryMovement : Form
	{
		public string ReportText { get; private set; }

		public InventoryMovement(Ice.Lib.Framework.LaunchFormOptions opts)
		{
			string keys = (((Hashtable)opts.ValueIn)["PartTranPKs"] ?? "").ToString();
			List<string> lines = new List<string> { "Inventory Movement" };
			foreach (string key in keys.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] k = key.Split('~');
				int tranNum;
				if (k.Length != 2 || !int.TryParse(k[1], out tranNum)) continue;
				foreach (DataRow t in Store.Select("PartTran", "Company = {0} AND TranNum = {1}", k[0], tranNum))
				{
					DataRow part = Store.Find("Part", "PartNum = {0}", t["PartNum"]);
					lines.Add("Part " + t["PartNum"] + " " + (part == null ? "" : part["PartDescription"]) + ", Qty " + Store.Text(t["TranQty"]) + " " + t["UM"]
						+ ", Job " + t["JobNum"] + ", Assembly " + t["AssemblySeq"] + ", Warehouse " + t["WareHouseCode"] + ", Bin " + t["BinNum"]
						+ ", Lot " + t["LotNum"] + ", Serials " + t["SerialNumbers"] + ", Date " + Store.Text(t["TranDate"]));
				}
			}
			if (lines.Count == 1) lines.Add("No transactions.");
			ReportText = string.Join(Environment.NewLine, lines);
			TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Text = ReportText,
				Font = new Font(FontFamily.GenericMonospace, 9f) };
			Screens.Build(this, "Inventory Movement", text, false, 800, 300);
		}
	}
}

/*
 * Tests saving a return entered through Screen.Entered, which loads a job and types a quantity,
 * and then saving it by the SaveTool, the OK button or closing the form. Each test checks the
 * static store afterwards: rows added to PartTran, PartBin on-hand totals, and the RowMod and keys
 * on the saved node. Answers are queued before any action that shows a dialog, and later
 * assertions read the texts of those shown dialogs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReturnAssemblyEntry.Tests
{
	public class SaveTests
	{
		/// <summary>
		/// Adds up OnhandQty over every PartBin row that matches part, warehouse and bin, so a
		/// location with no row gives 0.
		/// </summary>
		static decimal OnHand(string part, string whse, string bin)
		{
			return Screen.Store("PartBin").Select(string.Format("PartNum = '{0}' AND WhseCode = '{1}' AND BinNum = '{2}'", part, whse, bin)).Sum(r => (decimal)r["OnhandQty"]);
		}

		[Fact]
		public void SavePostsTheMovementAndKeepsItsKeysOnTheNode()
		{
			using (Screen s = Screen.Entered("1000", "2"))
			{
				// The store is static and shared, so the test compares against counts taken first
				// rather than fixed totals.
				int posted = Screen.Store("PartTran").Rows.Count;
				decimal before = OnHand("P-PLAIN", "MAIN", "A-01");
				s.Tool("SaveTool");
				// The last row is taken as the new posting; the next assertion confirms that
				// exactly one row was added.
				DataRow tran = Screen.Store("PartTran").Rows.Cast<DataRow>().Last();
				Assert.Equal(posted + 1, Screen.Store("PartTran").Rows.Count);
				// The quantity 2m comes from the "2" typed by Entered, and the job comes from the
				// "1000" that it loaded.
				Assert.Equal(new object[] { "P-PLAIN", 2m, "1000", 1, "MAIN", "A-01", "ASM-STK" },
					new[] { tran["PartNum"], tran["TranQty"], tran["JobNum"], tran["AssemblySeq"], tran["WareHouseCode"], tran["BinNum"], tran["TranType"] });
				Assert.Equal(before + 2, OnHand("P-PLAIN", "MAIN", "A-01"));
				// An empty RowMod on the done node marks it as saved, and partTranPKs holds the
				// key of the row just posted.
				Assert.Equal("", s.Nodes[0]["RowMod"]);
				Assert.Contains(tran["TranNum"].ToString(), s.Nodes[0]["partTranPKs"].ToString());
				// A second save with nothing pending must not post again.
				s.Tool("SaveTool");
				Assert.Equal(posted + 1, Screen.Store("PartTran").Rows.Count);
			}
		}

		[Fact]
		public void OkButtonSavesAndBinRulesWarnOrStop()
		{
			using (Screen s = Screen.Entered("1002", "1"))
			{
				int posted = Screen.Store("PartTran").Rows.Count;
				s.Pick(s.Control<ComboBox>("cmbToWh"), "EAST");
				// Picking EAST fills the bin E-02 into the row.
				Assert.Equal("E-02", s.Row["ToBinNum"]);
				Screen.Answer(DialogResult.OK);
				s.Click(s.Panel.btnOK);
				// With EAST the save is refused after a message containing "credit check", and no
				// row is posted.
				Assert.Equal(posted, Screen.Store("PartTran").Rows.Count);
				Assert.True(Screen.Showed("credit check"));
				s.Pick(s.Control<ComboBox>("cmbToWh"), "MAIN");
				s.Type(s.Control<Control>("txtToBinNum"), "A-02");
				// MAIN/A-02 asks a question: No abandons the save, and Yes posts one row.
				Screen.Answer(DialogResult.No);
				s.Click(s.Panel.btnOK);
				Assert.Equal(posted, Screen.Store("PartTran").Rows.Count);
				Screen.Answer(DialogResult.Yes);
				s.Click(s.Panel.btnOK);
				Assert.Equal(posted + 1, Screen.Store("PartTran").Rows.Count);
			}
		}

		[Fact]
		public void LegalNumberPromptAndFailedPosting()
		{
			DataRow setup = Screen.Store("LegalNumCnfg").Rows[0];
			using (Screen s = Screen.Entered("1000", "1"))
			{
				int count = Screen.Store("PartTran").Rows.Count;
				// With Prompt set on the first LegalNumCnfg row, saving asks for a legal number,
				// and Cancel abandons the save; the flag is reset after each save so later saves
				// do not prompt.
				setup["Prompt"] = true;
				Screen.Answer(DialogResult.Cancel);
				s.Tool("SaveTool");
				setup["Prompt"] = false;
				Assert.Equal(count, Screen.Store("PartTran").Rows.Count);
				DataTable posted = Screen.Store("PartTran");
				// Renaming the table means any lookup of "PartTran" by name stops finding it, so
				// the save fails, shows one dialog and leaves the node added ("A").
				posted.TableName = "Offline";
				int shown = Ice.Lib.StandInDialogs.Shown.Count;
				Screen.Answer(DialogResult.OK);
				s.Tool("SaveTool");
				posted.TableName = "PartTran";
				Assert.Equal(count, posted.Rows.Count);
				Assert.Equal(shown + 1, Ice.Lib.StandInDialogs.Shown.Count);
				Assert.Equal("A", s.Nodes[0]["RowMod"]);
				setup["Prompt"] = true;
				Screen.Answer(DialogResult.OK);
				s.Tool("SaveTool");
				setup["Prompt"] = false;
				// The retried save with the prompt answered OK posts the pending movement numbered
				// "AR-1".
				Assert.Equal("AR-1", posted.Rows.Cast<DataRow>().Last()["LegalNumber"]);
			}
		}

		[Fact]
		public void PrintVoucherReportsThePostedMovementOnly()
		{
			using (Screen s = Screen.Entered("1000", "4"))
			{
				Screen.Answer(DialogResult.OK);
				s.Tool("PrintVoucher");
				// Before any save the voucher must not list the part; after saving it shows the
				// part, the job and the bin.
				Assert.DoesNotContain("P-PLAIN", Ice.Lib.StandInDialogs.Shown.Last());
				s.Tool("SaveTool");
				Screen.Answer(DialogResult.OK);
				s.Tool("PrintVoucher");
				string report = Ice.Lib.StandInDialogs.Shown.Last();
				Assert.Contains("P-PLAIN", report);
				Assert.Contains("1000", report);
				Assert.Contains("A-01", report);
			}
		}

		[Fact]
		public void LogListsThePostedMovements()
		{
			using (Screen s = Screen.Entered("1002", "3"))
			{
				s.Tool("SaveTool");
				string tranNum = Screen.Store("PartTran").Rows.Cast<DataRow>().Last()["TranNum"].ToString();
				Screen.Answer(DialogResult.OK);
				s.Tool("Log");
				Assert.Contains(tranNum, Ice.Lib.StandInDialogs.Shown.Last());
				Assert.Contains("P-SER", Ice.Lib.StandInDialogs.Shown.Last());
			}
		}

		[Fact]
		public void ClosingSavesFirstAndStaysOpenWhenTheSaveFails()
		{
			// Not in a using block, so Dispose with its Undo and its check for unexpected dialogs
			// does not run for this screen.
			Screen s = Screen.Entered("1002", "1");
			int posted = Screen.Store("PartTran").Rows.Count;
			s.Pick(s.Control<ComboBox>("cmbToWh"), "EAST");
			Screen.Answer(DialogResult.OK);
			// Closing with the refused EAST choice saves first, the save fails, and the form stays
			// open and visible.
			s.Form.Close();
			Assert.False(s.Form.IsDisposed);
			Assert.True(s.Form.Visible);
			s.Pick(s.Control<ComboBox>("cmbToWh"), "MAIN");
			s.Form.Close();
			Assert.Equal(posted + 1, Screen.Store("PartTran").Rows.Count);
			Assert.False(s.Form.Visible);
		}
	}
}

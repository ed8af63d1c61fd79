/*
 * xUnit tests that drive the Return Assembly Entry screen through the Screen helper while a single
 * entry is being filled in. Each test opens a screen, usually loads job 1000, works controls found
 * by name, and checks the bound Row, the tree nodes and the dialogs recorded as shown. Dialog
 * answers are set with Screen.Answer before the click or search that needs them, and one OK is
 * given for each message box expected. Index answers pick a row from a search list.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ReturnAssemblyEntry.Tests
{
	public class EntryTests
	{
		[Fact]
		public void QuantityAndUnitMakeAPendingNode()
		{
			using (Screen s = Screen.Entered("1000", "3"))
			{
				s.Pick(s.Control<ComboBox>("cbouom"), "BOX");
				Assert.Equal(3m, s.Row["TranQty"]);
				Assert.Equal("BOX", s.Row["UM"]);
				Assert.Equal("P-PLAIN Qty: 3", s.Tree.Nodes[0].Nodes[0].Text);
				// Neither non-numeric text nor zero replaces the quantity: after both attempts the
				// row still holds 3 and the box shows 3 again.
				s.Type(s.Panel.nbrQty, "abc");
				s.Type(s.Panel.nbrQty, "0");
				Assert.Equal(3m, s.Row["TranQty"]);
				Assert.Equal("3", s.Panel.nbrQty.Text);
			}
		}

		[Fact]
		public void WarehouseAndBinFollowTheStore()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				ComboBox toWh = s.Control<ComboBox>("cmbToWh");
				// Picking EAST fills the destination bin with E-01 together with its description.
				s.Pick(toWh, "EAST");
				Assert.Equal("E-01", s.Row["ToBinNum"]);
				Assert.Equal("East rack 1", s.Row["ToBinNumDescription"]);
				// E-QA is refused, so the row keeps E-01, while E-02 is accepted and brings its
				// own description.
				s.Type(s.Control<Control>("txtToBinNum"), "E-QA");
				Assert.Equal("E-01", s.Row["ToBinNum"]);
				s.Type(s.Control<Control>("txtToBinNum"), "E-02");
				Assert.Equal("East rack 2", s.Row["ToBinNumDescription"]);
				// With index 0 answered, the destination bin search sets the bin back from E-02 to
				// E-01.
				Screen.Answer(new[] { 0 });
				s.Click(s.Panel.btnToBin);
				Assert.Equal("E-01", s.Row["ToBinNum"]);
				Screen.Answer(DialogResult.OK);
				// A context search on the source bin shows the binMsg message, which the queued OK
				// dismisses.
				s.ContextSearch(s.Control<Control>("txtFromBinNum"));
				Assert.True(Screen.ShowedString("binMsg"));
			}
		}

		[Fact]
		public void LotIsCheckedForLotTrackedPartsAndHiddenOtherwise()
		{
			using (Screen s = new Screen())
			{
				// The job is loaded while the list sheet is selected, and the lot box is still
				// hidden after switching back to detail, because the part of assembly 1 is
				// P-PLAIN.
				s.Dock.EpiSelectedSheet = "list";
				s.LoadJob("1000");
				s.Dock.EpiSelectedSheet = "detail";
				Control lot = s.Control<Control>("txtLot");
				Assert.False(lot.Visible);
				Screen.Answer(DialogResult.OK);
				// A lot search on that part shows lotMsg instead of a list.
				s.ContextSearch(lot);
				Assert.True(Screen.ShowedString("lotMsg"));
				// Assembly 2's part is P-LOT, so the lot box appears. L-999 is then refused,
				// leaving LotNum empty, while L-100 is taken.
				s.Pick(s.Control<ComboBox>("cmbAssm"), 2);
				Assert.True(lot.Visible);
				s.Type(lot, "L-999");
				Assert.Equal("", s.Row["LotNum"]);
				s.Type(lot, "L-100");
				Assert.Equal("L-100", s.Row["LotNum"]);
				// Index 1 of the lot search gives L-200.
				Screen.Answer(new[] { 1 });
				s.Click(s.Control<Button>("btnLot"));
				Assert.Equal("L-200", s.Row["LotNum"]);
			}
		}

		[Fact]
		public void SerialNumbersAreChosenAndValidated()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				Assert.False(s.Panel.btnSerial.Visible);
				// Picking assembly 3 makes the serial button visible.
				s.Pick(s.Control<ComboBox>("cmbAssm"), 3);
				Assert.True(s.Panel.btnSerial.Visible);
				// Before a quantity is typed, the serial button only shows serialMsg. With
				// quantity 2, the two chosen numbers land in SelectedSerialNumbers in the order
				// chosen.
				Screen.Answer(DialogResult.OK);
				s.Click(s.Panel.btnSerial);
				Assert.True(Screen.ShowedString("serialMsg"));
				s.Type(s.Panel.nbrQty, "2");
				Screen.Answer(new object[] { new[] { "SN-001", "SN-002" } });
				s.Click(s.Panel.btnSerial);
				Assert.Equal(new[] { "SN-001", "SN-002" }, s.Trans.thisIR.IssueReturnData.SelectedSerialNumbers.Rows.Cast<DataRow>().Select(r => r["SerialNumber"].ToString()).ToArray());
			}
		}

		[Fact]
		public void PartSearchFillsPartAndDescription()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				// Index 2 of the part search gives P-SER, and its description is filled in as
				// well.
				Screen.Answer(new[] { 2 });
				s.Click(s.Panel.btnPart);
				Assert.Equal("P-SER", s.Row["PartNum"]);
				Assert.Equal("Control module", s.Row["PartPartDescription"]);
			}
		}

		[Fact]
		public void DescriptionButtonsShowThePartDescriptions()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				// Three OKs dismiss the three description boxes. One box shows Pump unit and two
				// show Mounting bracket, so two of the three parts share that description.
				Screen.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK);
				s.Click(s.Control<Button>("btnJPDesc"));
				s.Click(s.Control<Button>("btnAPDesc"));
				s.Click(s.Control<Button>("btnPPDesc"));
				Assert.True(Screen.Showed("Pump unit"));
				Assert.Equal(2, Ice.Lib.StandInDialogs.Shown.Count(t => t.Contains("Mounting bracket")));
			}
		}

		[Fact]
		public void DocTypesAreTheAvailableWipStockOnes()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				ComboBox docType = s.Control<ComboBox>("cmbTranDocType");
				// Each combo item is a DataRowView, and exactly one type, ASMRET, is offered here.
				Assert.Equal(new[] { "ASMRET" }, docType.Items.Cast<DataRowView>().Select(r => r["TranDocTypeID"].ToString()).ToArray());
				s.Pick(docType, "ASMRET");
				Assert.Equal("ASMRET", s.Row["TranDocTypeID"]);
			}
		}

		[Fact]
		public void RowRulesHideTheSourceGroupAndLockDescriptionsWithoutPart()
		{
			// Passing 1001 starts a new entry for that job, which has no part yet, so btnPPDesc is
			// disabled while btnJPDesc stays enabled.
			using (Screen s = new Screen("1001"))
			{
				Assert.False(s.Control<Button>("btnPPDesc").Enabled);
				Assert.True(s.Control<Button>("btnJPDesc").Enabled);
				// Assembly 2 hides the source warehouse. After UndoTool and reloading 1001 the
				// warehouse shows again, but the source bin stays hidden.
				s.Pick(s.Control<ComboBox>("cmbAssm"), 2);
				Assert.False(s.Control<Control>("cmbFromWh").Visible);
				s.Tool("UndoTool");
				s.LoadJob("1001");
				Assert.True(s.Control<Control>("cmbFromWh").Visible);
				Assert.False(s.Control<Control>("txtFromBinNum").Visible);
			}
		}

		[Fact]
		public void InvokeLotSearchAnswersWithoutARowAndOnCancel()
		{
			using (Screen s = new Screen())
			{
				string lot;
				// With no row loaded, the lot search still returns true after showing lotMsg.
				Screen.Answer(DialogResult.OK);
				Assert.True(s.Trans.InvokeLotSearch(out lot));
				Assert.True(Screen.ShowedString("lotMsg"));
				s.LoadJob("1000");
				s.Pick(s.Control<ComboBox>("cmbAssm"), 2);
				// On a lot-tracked row, a null answer cancels the search, which returns false with
				// an empty lot.
				Screen.Answer((object)null);
				Assert.False(s.Trans.InvokeLotSearch(out lot));
				Assert.Equal("", lot);
			}
		}
	}
}

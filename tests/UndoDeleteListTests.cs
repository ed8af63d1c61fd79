/*
 * Tests rolling back, clearing and deleting entries and the list sheet, watching the row count of
 * the entry view, the tree of entries with child nodes for movements, and control states. Each
 * test builds its own Screen and drives it through toolbar tools, keys on the grid and typed
 * fields.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ReturnAssemblyEntry.Tests
{
	public class UndoDeleteListTests
	{
		[Fact]
		public void UndoAndEscapeRollBackPendingChangesAndNodes()
		{
			using (Screen s = Screen.Entered("1000", "5"))
			{
				// An entered but unsaved quantity already shows as one child node under the entry.
				Assert.Single(s.Tree.Nodes[0].Nodes);
				s.Tool("UndoTool");
				Assert.Equal(0, s.Rows);
				Assert.Empty(s.Tree.Nodes);
				s.LoadJob("1000");
				s.Type(s.Panel.nbrQty, "2");
				s.Tool("SaveTool");
				// After a save of 2, typing 5 adds a second child for the pending change; Escape
				// on the grid reverts the quantity to 2 and drops that child.
				s.Type(s.Panel.nbrQty, "5");
				Assert.Equal(2, s.Tree.Nodes[0].Nodes.Count);
				s.Key(s.Grid, Keys.Escape);
				Assert.Equal(2m, s.Row["TranQty"]);
				Assert.Single(s.Tree.Nodes[0].Nodes);
				// UndoTool keeps the saved entry, where the first UndoTool cleared the unsaved
				// one.
				s.Tool("UndoTool");
				Assert.Equal(1, s.Rows);
			}
		}

		[Fact]
		public void CancelClearsTheScreenAndLocksTheAssembly()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				s.Click(s.Panel.btnCancel);
				Assert.Equal(0, s.Rows);
				Assert.Equal("", s.Panel.txtFromJob.Text);
				// After Cancel, Insert starts a new row, but the assembly combo and chkIssComp
				// stay disabled until a job is loaded.
				s.Key(s.Grid, Keys.Insert);
				Assert.Equal(1, s.Rows);
				Assert.False(s.Control<ComboBox>("cmbAssm").Enabled);
				Assert.False(s.Panel.chkIssComp.Enabled);
				s.LoadJob("1001");
				Assert.True(s.Control<ComboBox>("cmbAssm").Enabled);
			}
		}

		[Fact]
		public void DeleteUndoesAnUnsavedEntryAndRemovesASavedOneWithItsNode()
		{
			using (Screen s = new Screen())
			{
				// An int[] is not an object[], so the array is queued as one answer.
				Screen.Answer(new[] { 0, 3 });
				s.Tool("PrimarySearchTool");
				s.Type(s.Panel.nbrQty, "1");
				s.Tool("SaveTool");
				s.Tree.SelectedNode = s.Tree.Nodes[1];
				Assert.Equal("1000 : 2", s.Row["TreeDisplay"]);
				s.Type(s.Panel.nbrQty, "1");
				s.Tool("SaveTool");
				// The first delete removes the unsaved "1000 : 2" entry with its node; the second
				// removes the saved one and empties the tree.
				s.Tool("DeleteTool");
				Assert.Equal(new[] { "1000 : 1" }, s.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
				Assert.Equal(1, s.Tree.Nodes[0].Nodes.Count);
				s.Tool("DeleteTool");
				Assert.Empty(s.Tree.Nodes);
				s.LoadJob("1001");
				Assert.Equal("1001 : 1", s.Tree.Nodes[0].Text);
				Assert.True(s.Tree.Nodes[0].IsVisible);
				s.Type(s.Panel.nbrQty, "1");
				s.Tree.SelectedNode = s.Tree.Nodes[0];
				// Selecting the entry node makes IRView the last view, and selecting its child
				// makes it DoneView.
				Assert.Same(s.Trans.IRView, s.Trans.LastView);
				s.Tree.SelectedNode = s.Tree.Nodes[0].Nodes[0];
				Assert.Same(s.Trans.DoneView, s.Trans.LastView);
			}
		}

		[Fact]
		public void ListSheetShowsCaptionedColumnsAndComboTextsAndInsertStartsAnEntry()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				s.Dock.EpiSelectedSheet = "list";
				string[] headers = s.Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
				Assert.Contains("Job", headers);
				Assert.Contains("Quantity", headers);
				Assert.Contains("To Warehouse", headers);
				// FormattedValue shows the combo texts, not the stored codes.
				Assert.Equal("Mounting bracket", s.Grid.Rows[0].Cells["FromAssemblySeq"].FormattedValue);
				Assert.Equal("Main Warehouse", s.Grid.Rows[0].Cells["ToWarehouseCode"].FormattedValue);
				// Delete on the unsaved list row leaves the row count at one.
				s.Key(s.Grid, Keys.Delete);
				Assert.Equal(1, s.Rows);
				s.Type(s.Panel.nbrQty, "1");
				s.Tool("SaveTool");
				s.Key(s.Grid, Keys.Insert);
				Assert.Equal(2, s.Rows);
				Assert.Equal(DataRowState.Added, s.Row.Row.RowState);
			}
		}
	}
}

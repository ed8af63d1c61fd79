/*
 * xUnit tests of opening the Return Assembly Entry screen and loading entries into it. They cover
 * the menus, tools, sheets and title at start; loading a job by typed number, by primary, button
 * or context search, or as the job passed in; the rejection of unknown jobs, assembly 0 and an
 * assembly already loaded; and the FindID and FindInTree lookups. Search answers are indexes into
 * the job assembly list, where 0, 1, 2 and 3 give 1000 : 1, 1001 : 1, 1002 : 1 and 1000 : 2.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Xunit;

namespace ReturnAssemblyEntry.Tests
{
	public class OpenAndLoadTests
	{
		[Fact]
		public void OpensWithMenusToolsTreeAndSheets()
		{
			using (Screen s = new Screen())
			{
				Assert.NotNull(s.Trans.IRView.dataView);
				Assert.NotNull(s.Trans.DoneView.dataView);
				// NewTool is disabled when the screen opens.
				Assert.False(s.Toolbars.Tools["NewTool"].SharedProps.Enabled);
				Assert.Equal("detail", s.Dock.EpiSelectedSheet);
				// The menu strip may sit on the form or one level down inside a dock area, so the
				// form's controls are flattened together with their children before the search.
				MenuStrip menu = s.Form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Concat(new[] { c })).OfType<MenuStrip>().First();
				// An item of a form that is not shown reports Visible as false, so all items count
				// until the form is visible. Ampersands of access keys are removed before
				// comparing.
				Assert.Equal(new[] { "File", "Edit", "Tools", "Actions", "Help" }, menu.Items.Cast<ToolStripItem>().Where(i => i.Visible || !s.Form.Visible).Select(i => i.Text.Replace("&", "")).ToArray());
				Assert.Equal("Return Assembly Entry", s.Form.Text);
			}
		}

		[Fact]
		public void LoadsJobByNumberWithAssemblyOne()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				Assert.Equal("1000", s.Row["FromJobNum"]);
				Assert.Equal(1, s.Row["FromAssemblySeq"]);
				Assert.Equal("P-PLAIN", s.Row["PartNum"]);
				Assert.Equal("T-PUMP", s.Panel.txtFromJob.Text == "1000" ? s.Row["FromJobPartNum"] : null);
				// Tree nodes join job and assembly as "1000 : 1".
				Assert.Equal("1000 : 1", s.Form.Controls.Find("epiTreeViewPanel1", true).Cast<EpiTreeViewPanel>().Single().EpiTreeView.Nodes[0].Text);
				Assert.True(s.Control<Control>("cmbAssm").Enabled);
			}
		}

		[Fact]
		public void UnknownJobShowsJobMessageAndKeepsOldKey()
		{
			using (Screen s = new Screen())
			{
				// The unknown job shows jobMsg, leaves the job box empty and adds no row.
				Screen.Answer(DialogResult.OK);
				s.LoadJob("9999");
				Assert.True(Screen.ShowedString("jobMsg"));
				Assert.Equal("", s.Panel.txtFromJob.Text);
				Assert.Equal(0, s.Rows);
			}
		}
	
		[Fact]
		public void SearchLoadsEveryChosenJobAssembly()
		{
			using (Screen s = new Screen())
			{
				// A null answer cancels the search and loads nothing. Indexes 0 and 1 load one
				// entry each, giving two tree nodes and two grid rows.
				Screen.Answer((object)null);
				s.Tool("PrimarySearchTool");
				Assert.Equal(0, s.Rows);
				Screen.Answer(new[] { 0, 1 });
				s.Tool("PrimarySearchTool");
				Assert.Equal(new[] { "1000 : 1", "1001 : 1" }, s.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
				Assert.Equal(2, s.Grid.Rows.Count);
			}
		}

		[Fact]
		public void FromJobButtonAndContextMenuSearchJobAssemblies()
		{
			using (Screen s = new Screen())
			{
				// Index 3 from the job button gives 1000 : 2. UndoTool runs before the context
				// search, whose index 2 gives 1002 : 1.
				Screen.Answer(new[] { 3 });
				s.Click(s.Panel.btnFromJob);
				Assert.Equal("1000 : 2", s.Row["TreeDisplay"]);
				s.Tool("UndoTool");
				Screen.Answer(new[] { 2 });
				s.ContextSearch(s.Panel.txtFromJob);
				Assert.Equal("1002 : 1", s.Row["TreeDisplay"]);
			}
		}

		[Fact]
		public void PickingOrSearchingAnAssemblyLoadsIt()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				// Picking assembly 2 replaces the loaded entry instead of adding one: the row
				// count stays 1 and the node reads 1000 : 2.
				s.Pick(s.Control<ComboBox>("cmbAssm"), 2);
				Assert.Equal(2, s.Row["FromAssemblySeq"]);
				Assert.Equal("P-LOT", s.Row["PartNum"]);
				Assert.Equal("1000 : 2", s.Tree.Nodes[0].Text);
				Assert.Equal(1, s.Rows);
				// After quantity 1 is saved, the assembly search answered with index 3 leaves an
				// Added row for assembly 3, and the assembly combo is then hidden.
				s.Type(s.Panel.nbrQty, "1");
				s.Tool("SaveTool");
				Screen.Answer(new[] { 3 });
				s.Click(s.Panel.btnFromAssm);
				Assert.Equal(new object[] { "1000", 3, DataRowState.Added }, new object[] { s.Row["FromJobNum"], s.Row["FromAssemblySeq"], s.Row.Row.RowState });
				Assert.False(s.Control<Control>("cmbAssm").Visible);
			}
		}

		[Fact]
		public void AssemblyZeroAndAssemblyAlreadyLoadedAreRejected()
		{
			using (Screen s = new Screen())
			{
				// Indexes 0 and 3 load 1000 : 1 and 1000 : 2. Typing 0 shows mtlMsg, and picking
				// 2, already loaded as its own entry, shows assmFoundMsg. The current row keeps
				// assembly 1.
				Screen.Answer(new[] { 0, 3 });
				s.Tool("PrimarySearchTool");
				ComboBox assembly = s.Control<ComboBox>("cmbAssm");
				Screen.Answer(DialogResult.OK, DialogResult.OK);
				s.Type(assembly, "0");
				Assert.True(Screen.ShowedString("mtlMsg"));
				s.Pick(assembly, 2);
				Assert.True(Screen.ShowedString("assmFoundMsg"));
				Assert.Equal(1, s.Row["FromAssemblySeq"]);
			}
		}

		[Fact]
		public void StartsWithANewEntryForTheJobPassedIn()
		{
			using (Screen s = new Screen("1001"))
			{
				Assert.Equal("1001", s.Row["FromJobNum"]);
				Assert.Equal(DataRowState.Added, s.Row.Row.RowState);
				// When a job is passed in, primary search is disabled.
				Assert.False(s.Toolbars.Tools["PrimarySearchTool"].SharedProps.Enabled);
			}
		}

		[Fact]
		public void ValidateKeyFieldKeepsTheLoadedEntryForTheSameOrAPendingKey()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				Guid id = (Guid)s.Row["SysRowID"];
				// Validating the same key, or a changed key while the loaded entry is still
				// pending, both succeed without replacing the row, as the unchanged SysRowID
				// shows.
				Assert.True(s.Trans.ValidateKeyField(s.Panel.txtFromJob));
				s.Panel.txtFromJob.Text = "1001";
				Assert.True(s.Trans.ValidateKeyField(s.Panel.txtFromJob));
				Assert.Equal(id, s.Row["SysRowID"]);
			}
		}

		[Fact]
		public void FindIdAndFindInTreeGiveTheTableIndexOrMinusOne()
		{
			using (Screen s = new Screen())
			{
				Screen.Answer(new[] { 0, 3 });
				s.Tool("PrimarySearchTool");
				// FindID gives the table index of a loaded job, or -1 for job 1002, which is not
				// loaded. FindInTree does the same by node text, and 1000 : 2 is at index 1.
				Assert.Equal(0, s.Trans.FindID("1000"));
				Assert.Equal(-1, s.Trans.FindID("1002"));
				Assert.Equal(1, s.Trans.FindInTree("1000 : 2"));
				Assert.Equal(-1, s.Trans.FindInTree("1000 : 3"));
			}
		}
	}
}

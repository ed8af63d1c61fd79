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
		public void J1_OpensWithMenusToolsTreeAndSheets()
		{
			using (Screen s = new Screen())
			{
				Assert.NotNull(s.Trans.IRView.dataView);
				Assert.NotNull(s.Trans.DoneView.dataView);
				Assert.False(s.Toolbars.Tools["NewTool"].SharedProps.Enabled);
				Assert.Equal("detail", s.Dock.EpiSelectedSheet);
				MenuStrip menu = s.Form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Concat(new[] { c })).OfType<MenuStrip>().First();
				Assert.Equal(new[] { "File", "Edit", "Tools", "Actions", "Help" }, menu.Items.Cast<ToolStripItem>().Where(i => i.Visible || !s.Form.Visible).Select(i => i.Text.Replace("&", "")).ToArray());
				Assert.Equal("Return Assembly Entry", s.Form.Text);
			}
		}

		[Fact]
		public void J2_LoadsJobByNumberWithAssemblyOne()
		{
			using (Screen s = new Screen())
			{
				s.LoadJob("1000");
				Assert.Equal("1000", s.Row["FromJobNum"]);
				Assert.Equal(1, s.Row["FromAssemblySeq"]);
				Assert.Equal("P-PLAIN", s.Row["PartNum"]);
				Assert.Equal("T-PUMP", s.Panel.txtFromJob.Text == "1000" ? s.Row["FromJobPartNum"] : null);
				Assert.Equal("1000 : 1", s.Form.Controls.Find("epiTreeViewPanel1", true).Cast<EpiTreeViewPanel>().Single().EpiTreeView.Nodes[0].Text);
				Assert.True(s.Control<Control>("cmbAssm").Enabled);
			}
		}

		[Fact]
		public void J2_UnknownJobShowsJobMessageAndKeepsOldKey()
		{
			using (Screen s = new Screen())
			{
				Screen.Answer(DialogResult.OK);
				s.LoadJob("9999");
				Assert.True(Screen.ShowedString("jobMsg"));
				Assert.Equal("", s.Panel.txtFromJob.Text);
				Assert.Equal(0, s.Rows);
			}
		}
	}
}

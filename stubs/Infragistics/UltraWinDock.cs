// Stand-in for the commercial WinForms control library's dock manager: at EndInit a tab group of
// panes becomes one TabControl (one page per pane) in its docking area, a single pane fills its
// area, and the top or bottom docked area fills the rest of the host. No floating or unpinning.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// At EndInit, each dock area collects its panes that have a control. A tab group of two or
	/// more panes, whose first window sits in a WindowDockingArea, becomes one TabControl there.
	/// Other panes fill their window. ActivatePane later picks a tab page by pane key, or focuses
	/// the pane's control.
	/// </summary>
	public enum DockedLocation { DockedLeft, DockedTop, DockedBottom }
	public enum ChildPaneStyle { HorizontalSplit, TabGroup }
	public enum Location { Top, Bottom }

	public class GroupSettings
	{
		public Location TabLocation { get; set; }
		public TabStyle TabStyle { get; set; }
	}

	public class PaneSettings
	{
		public DefaultableBoolean ShowCaption { get; set; }
	}

	public abstract class DockablePaneBase
	{
		public string Key { get; set; }
		public string Text { get; set; }
		public Size Size { get; set; }
	}

	public class DockableControlPane : DockablePaneBase
	{
		/// <summary>
		/// All five arguments are ignored in this stub, unlike the real pane, which keeps its id
		/// and its docked and floating parents and positions.
		/// </summary>
		public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
		public Control Control { get; set; }
		public Rectangle OriginalControlBounds { get; set; }
	}

	public class DockAreaPane : DockablePaneBase
	{
		public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; }

		public DockedLocation DockedLocation { get; }
		public ChildPaneStyle ChildPaneStyle { get; set; }
		public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
		public Size UnfilledSize { get; set; }
		public Guid DockedBefore { get; set; }
	}

	/// <summary>Base of the dock manager's own panels.</summary>
	public class DockPanelBase : Panel
	{
		public UltraDockManager Owner { get; set; }
	}

	public class WindowDockingArea : DockPanelBase { }
	public class DockableWindow : DockPanelBase { }

	public class UnpinnedTabArea : DockPanelBase
	{
		public UnpinnedTabArea() { Visible = false; }
	}

	public class AutoHideControl : DockPanelBase
	{
		public AutoHideControl()
		{
			Visible = false;
			Size = Size.Empty;
		}
	}

	public class UltraDockManager : Component, ISupportInitialize
	{
		readonly List<TabControl> tabs = new List<TabControl>();
		readonly List<DockableControlPane> panes = new List<DockableControlPane>();

		public UltraDockManager(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
		public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
		public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
		public Control HostControl { get; set; }
		public bool ShowCloseButton { get; set; }

		/// <summary>Raised with the pane key when another tab of a tab group is selected.</summary>
		public event Action<string> PaneActivated;

		/// <summary>Selects the tab of that pane (or focuses the pane's control when it has no tab).</summary>
		public void ActivatePane(string key)
		{
			foreach (TabControl tab in tabs)
			{
				foreach (TabPage page in tab.TabPages)
				{
					if (page.Name == key)
					{
						tab.SelectedTab = page;
						return;
					}
				}
			}
			DockableControlPane pane = panes.Find(p => p.Key == key);
			if (pane != null)
				pane.Control.Focus();
		}

		public void BeginInit() { }

		public void EndInit()
		{
			foreach (DockAreaPane area in DockAreas)
			{
				List<DockableControlPane> list = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null).ToList();
				panes.AddRange(list);
				if (list.Count == 0)
					continue;
				DockableWindow first = list[0].Control.Parent as DockableWindow;
				WindowDockingArea dockingArea = first == null ? null : first.Parent as WindowDockingArea;
				if (area.ChildPaneStyle == ChildPaneStyle.TabGroup && list.Count > 1 && dockingArea != null)
					BuildTabs(dockingArea, list);
				else
				{
					foreach (DockableControlPane pane in list)
					{
						if (pane.Control.Parent is DockableWindow)
							pane.Control.Parent.Dock = DockStyle.Fill;
						pane.Control.Dock = DockStyle.Fill;
					}
				}
				if (dockingArea != null && (area.DockedLocation == DockedLocation.DockedTop || area.DockedLocation == DockedLocation.DockedBottom))
					dockingArea.Dock = DockStyle.Fill;
			}
		}

		void BuildTabs(WindowDockingArea dockingArea, List<DockableControlPane> list)
		{
			TabControl tab = new TabControl { Dock = DockStyle.Fill, Name = "tabs" };
			if (DefaultGroupSettings.TabLocation == Location.Bottom)
				tab.Alignment = TabAlignment.Bottom;
			foreach (DockableControlPane pane in list)
			{
				DockableWindow window = pane.Control.Parent as DockableWindow;
				if (window != null && window.Parent == dockingArea)
					dockingArea.Controls.Remove(window);
				TabPage page = new TabPage(string.IsNullOrEmpty(pane.Text) ? pane.Key : pane.Text) { Name = pane.Key, Tag = pane.Key };
				pane.Control.Dock = DockStyle.Fill;
				page.Controls.Add(pane.Control);
				tab.TabPages.Add(page);
			}
			tab.SelectedIndexChanged += (s, e) =>
			{
				if (PaneActivated != null && tab.SelectedTab != null)
					PaneActivated(tab.SelectedTab.Name);
			};
			dockingArea.Controls.Add(tab);
			tabs.Add(tab);
		}
	}
}

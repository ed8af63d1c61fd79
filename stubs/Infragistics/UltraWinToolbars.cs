// Stand-in for the commercial WinForms control library's toolbars manager: root tools keyed by
// name, toolbars holding instances of them, built at EndInit into a MenuStrip and ToolStrips inside
// the top dock area. An instance shows its root tool's caption, enabled and visible state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Top, Bottom, Left, Right }
	public enum DropDownArrowStyle { Standard, Segmented }
	public enum ToolDisplayStyle { ImageOnlyOnToolbars }
	public enum StateButtonMenuDisplayStyle { DisplayCheckmark }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
		/// <summary>The root tool (from the manager's Tools) of the clicked item.</summary>
		public ToolBase Tool { get; }
	}

	public class AppearanceHolder
	{
		public Appearance Appearance { get; set; }
	}

	/// <summary>Properties shared by every instance of a tool; changes show on every built item.</summary>
	public class SharedProps
	{
		readonly ToolBase tool;
		string caption;
		bool enabled = true, visible = true;

		internal SharedProps(ToolBase tool) { this.tool = tool; }

		public string Caption { get { return caption; } set { caption = value; tool.Changed(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; tool.Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; tool.Changed(); } }
		public string Category { get; set; }
		public Shortcut Shortcut { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
		public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
	}

	public class InstanceProps
	{
		public bool IsFirstInGroup { get; set; }
	}

	public abstract class ToolBase
	{
		protected ToolBase(string key)
		{
			Key = key;
			SharedProps = new SharedProps(this);
		}

		public string Key { get; }
		public SharedProps SharedProps { get; }
		public InstanceProps InstanceProps { get; } = new InstanceProps();
		internal UltraToolbarsManager Manager { get; set; }

		internal void Changed()
		{
			if (Manager != null)
				Manager.Refresh(Key);
		}
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class StateButtonTool : ToolBase
	{
		/// <summary>
		/// The optionSetKey argument is ignored here, so state buttons given the same key are not
		/// mutually exclusive, unlike the library's option sets.
		/// </summary>
		public StateButtonTool(string key, string optionSetKey) : base(key) { }
		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { }
		public ToolsCollection Tools { get; } = new ToolsCollection();
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
	}

	public class ControlContainerTool : ToolBase
	{
		public ControlContainerTool(string key) : base(key) { }
		public Control Control { get; set; }
	}

	public class ToolsCollection : IEnumerable<ToolBase>
	{
		protected readonly List<ToolBase> list = new List<ToolBase>();

		public int Count { get { return list.Count; } }
		public ToolBase this[string key]
		{
			get
			{
				ToolBase tool = Find(key);
				if (tool == null)
					throw new KeyNotFoundException("No tool with key '" + key + "'.");
				return tool;
			}
		}

		public bool Exists(string key) { return Find(key) != null; }
		public virtual void Add(ToolBase tool) { list.Add(tool); }
		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
				Add(tool);
		}

		internal ToolBase Find(string key) { return list.Find(t => t.Key == key); }
		public IEnumerator<ToolBase> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>The manager's own tools: one per key, the ones toolbar and menu instances stand for.</summary>
	public class RootToolsCollection : ToolsCollection
	{
		readonly UltraToolbarsManager manager;

		internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

		public override void Add(ToolBase tool)
		{
			if (Exists(tool.Key))
				throw new ArgumentException("A tool with key '" + tool.Key + "' already exists.");
			list.Add(tool);
			tool.Manager = manager;
			manager.Refresh(tool.Key);
		}
	}

	public class UltraToolbar
	{
		public UltraToolbar(string key) { Key = key; }
		public string Key { get; }
		public string Text { get; set; }
		public ToolsCollection Tools { get; } = new ToolsCollection();
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public Size FloatingSize { get; set; }
	}

	public class UltraToolbarsCollection : List<UltraToolbar> { }

	/// <summary>Edge of the form holding toolbars; the top one receives the built menu and toolbars.</summary>
	public class UltraToolbarsDockArea : Control
	{
		DockedPosition position;
		UltraToolbarsManager manager;

		public DockedPosition DockedPosition
		{
			get { return position; }
			set
			{
				position = value;
				Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
					: value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
			}
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return manager; }
			set
			{
				manager = value;
				if (value != null)
					value.Register(this);
			}
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		readonly Dictionary<string, List<ToolStripItem>> items = new Dictionary<string, List<ToolStripItem>>();
		readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
		readonly List<List<ToolStrip>> rows = new List<List<ToolStrip>>();
		UltraToolbarsDockArea top;
		bool laying;

		public UltraToolbarsManager() { Tools = new RootToolsCollection(this); }
		public UltraToolbarsManager(IContainer container) : this()
		{
			if (container != null)
				container.Add(this);
		}

		public RootToolsCollection Tools { get; }
		public UltraToolbarsCollection Toolbars { get; } = new UltraToolbarsCollection();
		public Control DockWithinContainer { get; set; }
		public int DesignerFlags { get; set; }
		public int ShowFullMenusDelay { get; set; }

		public event ToolClickEventHandler ToolClick;

		/// <summary>
		/// BeginInit does nothing and EndInit builds the strips once, so toolbars and tools added
		/// later show up only after another EndInit. The library instead updates its toolbars as
		/// they change.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { Build(); }

		/// <summary>Raises ToolClick for the root tool of that key, as a click would, if it is enabled.</summary>
		public void PerformToolClick(string key)
		{
			ToolBase tool = Tools.Find(key);
			if (tool != null && tool.SharedProps.Enabled)
				OnToolClick(tool);
		}

		protected virtual void OnToolClick(ToolBase tool)
		{
			if (ToolClick != null)
				ToolClick(this, new ToolClickEventArgs(tool));
		}

		internal void Register(UltraToolbarsDockArea area)
		{
			if (!areas.Contains(area))
				areas.Add(area);
		}

		ToolBase Root(ToolBase instance) { return Tools.Find(instance.Key) ?? instance; }

		void Build()
		{
			// Only the top dock area is filled, and every toolbar goes there in DockedRow and
			// DockedColumn order, whereas the library docks toolbars to any edge.
			top = areas.Find(a => a.DockedPosition == DockedPosition.Top);
			if (top == null)
				return;
			top.Controls.Clear();
			items.Clear();
			rows.Clear();
			int lastRow = int.MinValue;
			foreach (UltraToolbar bar in Toolbars.OrderBy(b => b.DockedRow).ThenBy(b => b.DockedColumn))
			{
				bool menu = bar.Tools.Count > 0 && bar.Tools.All(t => Root(t) is PopupMenuTool);
				ToolStrip strip = menu ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
				strip.Name = bar.Key;
				strip.Text = bar.Text;
				strip.AutoSize = false;
				strip.Dock = DockStyle.None;
				foreach (ToolBase tool in bar.Tools)
					AddItem(strip.Items, tool, menu);
				if (bar.DockedRow != lastRow)
					rows.Add(new List<ToolStrip>());
				lastRow = bar.DockedRow;
				rows[rows.Count - 1].Add(strip);
				top.Controls.Add(strip);
				Form form = DockWithinContainer as Form;
				if (menu && form != null && form.MainMenuStrip == null)
					form.MainMenuStrip = (MenuStrip)strip;
			}
			top.Resize -= TopResized;
			top.Resize += TopResized;
			LayoutTop();
		}

		void TopResized(object sender, EventArgs e) { LayoutTop(); }

		void AddItem(ToolStripItemCollection target, ToolBase instance, bool inMenu)
		{
			ToolBase root = Root(instance);
			PopupMenuTool popup = root as PopupMenuTool;
			bool hasTools = popup != null && popup.Tools.Count > 0;
			Control hosted = root is ControlContainerTool ? ((ControlContainerTool)root).Control : null;
			if (hosted == null && instance is ControlContainerTool)
				hosted = ((ControlContainerTool)instance).Control;
			ToolStripItem item;
			if (hosted != null && !inMenu && !(hosted.Parent is ToolStrip))
			{
				hosted.Visible = true;
				item = new ToolStripControlHost(hosted);
			}
			else if (string.IsNullOrEmpty(root.SharedProps.Caption) && !hasTools)
				return;
			else if (inMenu || hasTools)
			{
				ToolStripDropDownItem drop = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
				if (hasTools)
				{
					foreach (ToolBase child in popup.Tools)
						AddItem(drop.DropDownItems, child, true);
				}
				ToolStripMenuItem menuItem = drop as ToolStripMenuItem;
				if (menuItem != null && root.SharedProps.Shortcut != Shortcut.None)
					menuItem.ShortcutKeys = (Keys)root.SharedProps.Shortcut;
				if (menuItem != null && root is StateButtonTool)
					menuItem.CheckOnClick = true;
				item = drop;
			}
			else
				item = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
			item.Name = root.Key;
			if (!hasTools)
				item.Click += (s, e) => OnToolClick(root);
			if (instance.InstanceProps.IsFirstInGroup && target.Count > 0)
				target.Add(new ToolStripSeparator());
			target.Add(item);
			List<ToolStripItem> list;
			if (!items.TryGetValue(root.Key, out list))
				items[root.Key] = list = new List<ToolStripItem>();
			list.Add(item);
			Apply(root, item);
		}

		static void Apply(ToolBase root, ToolStripItem item)
		{
			if (!(item is ToolStripControlHost))
				item.Text = root.SharedProps.Caption;
			item.Enabled = root.SharedProps.Enabled;
			item.Visible = root.SharedProps.Visible;
		}

		internal void Refresh(string key)
		{
			List<ToolStripItem> list;
			ToolBase root = Tools.Find(key);
			if (root == null || !items.TryGetValue(key, out list))
				return;
			foreach (ToolStripItem item in list)
				Apply(root, item);
			LayoutTop();
		}

		void LayoutTop()
		{
			if (top == null || laying)
				return;
			laying = true;
			try
			{
				int y = 0;
				foreach (List<ToolStrip> row in rows)
				{
					int x = 0, height = 0;
					foreach (ToolStrip strip in row)
					{
						Size size = strip.GetPreferredSize(Size.Empty);
						int width = strip is MenuStrip ? Math.Max(top.ClientSize.Width - x, size.Width) : size.Width;
						int own = strip.Padding.Vertical + strip.Items.Cast<ToolStripItem>()
							.Select(i => i.GetPreferredSize(Size.Empty).Height + i.Margin.Vertical).DefaultIfEmpty(0).Max();
						strip.SetBounds(x, y, width, own);
						x += width;
						height = Math.Max(height, own);
					}
					y += height;
				}
				top.Height = y;
			}
			finally
			{
				laying = false;
			}
		}
	}
}

// Stand-in for the commercial WinForms control library's status bar: a StatusStrip docked at the
// bottom with one label per keyed panel; date and time panels show the current date and time.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	public enum PanelSizingMode { Fixed, Automatic, Spring }
	/// <summary>
	/// Only three panel styles exist here, whereas the library also offers others, such as progress
	/// and key-state panels.
	/// </summary>
	public enum PanelStyle { Text, Date, Time }

	public class UltraStatusPanel
	{
		readonly ToolStripStatusLabel label = new ToolStripStatusLabel { BorderSides = ToolStripStatusLabelBorderSides.All };
		PanelSizingMode sizing = PanelSizingMode.Fixed;
		PanelStyle style;
		string text;

		public UltraStatusPanel() { Apply(); }

		public string Key { get { return label.Name; } set { label.Name = value; } }
		public string Text { get { return text; } set { text = value; Apply(); } }
		public PanelSizingMode SizingMode { get { return sizing; } set { sizing = value; Apply(); } }
		public PanelStyle Style { get { return style; } set { style = value; Apply(); } }

		internal ToolStripStatusLabel Label { get { return label; } }

		/// <summary>Shows the text, or for date and time panels the current date or time.</summary>
		internal void Apply()
		{
			label.Text = style == PanelStyle.Date ? DateTime.Now.ToShortDateString()
				: style == PanelStyle.Time ? DateTime.Now.ToShortTimeString() : text;
			label.Spring = sizing == PanelSizingMode.Spring;
			label.TextAlign = label.Spring ? System.Drawing.ContentAlignment.MiddleLeft : System.Drawing.ContentAlignment.MiddleCenter;
			label.AutoSize = sizing != PanelSizingMode.Fixed;
		}
	}

	public class UltraStatusPanelsCollection : List<UltraStatusPanel>
	{
		readonly UltraStatusBar bar;

		internal UltraStatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

		public UltraStatusPanel this[string key] { get { return Find(p => p.Key == key); } }

		public new void Add(UltraStatusPanel panel)
		{
			base.Add(panel);
			bar.Items.Add(panel.Label);
		}

		public new void AddRange(IEnumerable<UltraStatusPanel> panels)
		{
			foreach (UltraStatusPanel panel in panels)
				Add(panel);
		}
	}

	public class UltraStatusBar : StatusStrip
	{
		readonly Timer timer = new Timer { Interval = 1000 };

		public UltraStatusBar()
		{
			Dock = DockStyle.Bottom;
			Panels = new UltraStatusPanelsCollection(this);
			timer.Tick += (s, e) =>
			{
				foreach (UltraStatusPanel panel in Panels)
				{
					if (panel.Style != PanelStyle.Text)
						panel.Apply();
				}
			};
			timer.Start();
		}

		public UltraStatusPanelsCollection Panels { get; }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				timer.Dispose();
			base.Dispose(disposing);
		}
	}
}

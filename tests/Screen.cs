/*
 * Drives the screen as a user would, for the tests. The constructor clears the queued answers and
 * the record of shown dialogs, opens the form through Launch, reads its private parts by
 * reflection, starts a watchdog and shows the window. Actions call the protected event methods of
 * the controls by reflection, so handlers run as they would for real input. Answer queues replies
 * for dialogs and Showed searches the texts they displayed. Dispose undoes pending changes,
 * disposes the form and then fails if the watchdog had to close a dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.App.ReturnAssemblyEntry;
using Ice.Lib;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace ReturnAssemblyEntry.Tests
{
	/// <summary>
	/// The screen opened as the host opens it (Ice.Lib.App.Launch) in a real window, with the
	/// user's actions: typing into a field and leaving it, picking in a combo, clicking tools.
	/// A dialog nobody queued an answer for is closed after a few seconds and fails the test.
	/// </summary>
	sealed class Screen : IDisposable
	{
		public readonly ReturnAssmForm Form;
		public readonly ReturnAssmTransaction Trans;
		public readonly MainDock Dock;
		public readonly ReturnAssmPanel Panel;
		public readonly UltraToolbarsManager Toolbars;
		/// <summary>
		/// A Windows Forms timer ticks on the UI thread, so it fires inside a modal dialog's
		/// message loop every 4000 ms.
		/// </summary>
		readonly Timer watchdog = new Timer { Interval = 4000 };
		readonly List<string> unexpected = new List<string>();

		public Screen(string job = null)
		{
			StandInDialogs.Answers.Clear();
			StandInDialogs.Shown.Clear();
			// ValueIn carries an optional job to open the form with; it is null by default.
			Form = (ReturnAssmForm)new Ice.Lib.App.Launch().Open(new LaunchFormOptions { ValueIn = job });
			Trans = Field<ReturnAssmTransaction>(Form, "trans");
			Dock = Field<MainDock>(Form, "mainDock1");
			Panel = Dock.returnAssmPanel1;
			Toolbars = Field<UltraToolbarsManager>(Form, "baseToolbarsManager");
			watchdog.Tick += (s, e) =>
			{
				// ToArray snapshots the open modal forms, because closing them changes
				// Application.OpenForms while it is being enumerated.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { unexpected.Add(f.Text); f.Close(); }
			};
			watchdog.Start();
			Form.Show();
			// Lets pending messages from Show be processed before a test acts on the form.
			Application.DoEvents();
		}

		public static T Field<T>(object o, string name)
		{
			// Reads a public or private instance field by name; a missing name makes GetField
			// return null, and the call then throws.
			return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		public T Control<T>(string name) { return Field<T>(Panel, name); }
		/// <summary>
		/// The current entry is the IRView row at the index IRView.Row.
		/// </summary>
		public DataRowView Row { get { return Trans.IRView.dataView[Trans.IRView.Row]; } }
		public int Rows { get { return Trans.IRView.dataView.Count; } }
		public DataView Nodes { get { return Trans.DoneView.dataView; } }

		public static void Answer(params object[] answers)
		{
			foreach (object a in answers) StandInDialogs.Answers.Enqueue(a);
		}

		public static bool Showed(string text) { return StandInDialogs.Shown.Any(s => s.Contains(text)); }
		public static bool ShowedString(string key) { return Showed(EpiString.GetString(key)); }

		static void Raise(Control c, string method, EventArgs e)
		{
			// Events cannot be raised from outside a control, so its protected On... method is
			// invoked directly.
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
		}

		/// <summary>Types text into the field and leaves it.</summary>
		public void Type(Control c, string text)
		{
			c.Text = text;
			// As when focus leaves a field, Validated runs only if no Validating handler
			// cancelled.
			CancelEventArgs e = new CancelEventArgs();
			Raise(c, "OnValidating", e);
			if (!e.Cancel) Raise(c, "OnValidated", EventArgs.Empty);
		}

		/// <summary>Picks the combo item whose value is value.</summary>
		public void Pick(ComboBox c, object value)
		{
			// OnDropDown runs first so handlers that fill the list on drop-down can act; setting
			// SelectedValue from code does not raise SelectionChangeCommitted, so that is invoked
			// explicitly.
			typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
			c.SelectedValue = value;
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Single throws unless exactly one tree panel exists in the form.
		/// </summary>
		public EpiTreeView Tree { get { return Form.Controls.Find("epiTreeViewPanel1", true).Cast<EpiTreeViewPanel>().Single().EpiTreeView; } }
		public EpiUltraGrid Grid { get { return Dock.returnAssmList1.ugdReturnAssm; } }
		public static DataTable Store(string table) { return Erp.StandIn.Store.Data.Tables[table]; }

		public void Click(Button b) { b.PerformClick(); }
		public void Key(Control c, Keys key) { typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(key) }); }
		public void ContextSearch(Control c) { c.ContextMenuStrip.Items[0].PerformClick(); }
		public void Tool(string key) { Toolbars.PerformToolClick(key); }
		public void LoadJob(string job) { Type(Panel.txtFromJob, job); }

		/// <summary>A screen with the job loaded and a quantity typed.</summary>
		public static Screen Entered(string job, string qty)
		{
			Screen s = new Screen();
			s.LoadJob(job);
			s.Type(s.Panel.nbrQty, qty);
			return s;
		}

		public void Dispose()
		{
			watchdog.Stop();
			Trans.Undo();
			Form.Dispose();
			// Cleanup runs first; the message joins every shown text, not only the ones closed by
			// the watchdog.
			if (unexpected.Count > 0) throw new InvalidOperationException("unexpected dialogs: " + string.Join(" | ", StandInDialogs.Shown));
		}
	}
}

// Stand-in for the ERP framework's transaction and data views: named views over data tables with a
// current row, parent/child views, notifications that refresh the bound controls, status text,
// confirmations that answer yes, context menus and button calls for bound controls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
	/// <summary>
	/// Keeps named EpiDataViews, each a DataView with a current row index clamped into range (-1
	/// when empty), plus the controls whose EpiBinding reads "View" or "View.Column". Moving a
	/// parent view's row sets each child view's RowFilter to match the parent's key value, or to "1
	/// = 0" when the parent has no row. Row moves, list changes, Notify and edits all end in
	/// Refresh, which redraws every bound control. Refresh merges row rules, manual styles for the
	/// row that was current when they were set, and read-only flags into hidden, disabled and
	/// locked. A throw while an edit is written cancels it on the row.
	/// </summary>
	public enum TransactionEvent { None, Cancel, TreatAsNew, TreatAsRowInsert, UndoNew, CancelNew, Delete, DeleteComplete }

	public class UIException : Exception
	{
		public UIException() { }
		public UIException(string message) : base(message) { }
	}

	public class EpiRowChangingArgs { }

	public delegate void EpiRowChanging(EpiRowChangingArgs args);

	public class EpiNotifyArgs
	{
		public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { Row = row; }
		public EpiNotifyArgs(object sender, int row, int column) { Row = row; }
		public EpiNotifyArgs(object sender, int row, int column, bool flag) { Row = row; }
		public int Row { get; private set; }
	}

	public class EpiAdapter
	{
		public string PrimarySearchForm { get; set; }
	}

	public class EpiDataView
	{
		DataView view;
		int row = -1;
		internal EpiTransaction Trans;
		internal string Name;
		internal EpiDataView Parent;
		internal string ParentColumn, ChildColumn;
		internal readonly List<RowRule> Rules = new List<RowRule>();
		internal readonly Dictionary<string, SettingStyle> ManualProps = new Dictionary<string, SettingStyle>();
		internal DataRow ManualRow;
		public event EpiRowChanging EpiRowChanging;

		public DataView dataView
		{
			get { return view; }
			set
			{
				view = value;
				view.ListChanged += (s, e) => { SetRow(row); if (Trans != null) Trans.Refresh(); };
				SetRow(row);
			}
		}

		public int Row { get { return row; } set { SetRow(value); } }
		public int Column { get { return 0; } }
		public bool HasRow { get { return view != null && row >= 0 && row < view.Count; } }
		public DataRowView CurrentRow { get { return HasRow ? view[row] : null; } }

		void SetRow(int value)
		{
			int count = view == null ? 0 : view.Count;
			row = count == 0 ? -1 : Math.Max(0, Math.Min(value, count - 1));
			if (Trans == null) return;
			foreach (EpiDataView child in Trans.Views.Values.Where(v => v.Parent == this))
				child.dataView.RowFilter = HasRow ? string.Format("{0} = '{1}'", child.ChildColumn, view[row][child.ParentColumn]) : "1 = 0";
		}

		public void Notify(EpiNotifyArgs args)
		{
			SetRow(args.Row);
			Trans.LastView = this;
			Trans.Refresh();
		}

		/// <summary>A move of the current row asked for by the user: EpiRowChanging may refuse it by throwing.</summary>
		public bool MoveTo(int newRow)
		{
			if (newRow == row) return true;
			try
			{
				if (EpiRowChanging != null) EpiRowChanging(new EpiRowChangingArgs());
			}
			catch (Exception ex)
			{
				if (!(ex is UIException)) ExceptionBox.Show(ex);
				Trans.Refresh();
				return false;
			}
			SetRow(newRow);
			Trans.LastView = this;
			Trans.Refresh();
			return true;
		}

		public void SetParentView(EpiDataView parent, string parentColumn, string childColumn)
		{
			Parent = parent;
			ParentColumn = parentColumn;
			ChildColumn = childColumn;
			parent.SetRow(parent.row);
		}

		public void AddRowRule(RowRule rule) { Rules.Add(rule); }
		public void ClearManualRowProps() { ManualProps.Clear(); Trans.Refresh(); }

		/// <summary>Applies style to the column's controls while the row current now stays current.</summary>
		public void SetCurrentRowPropertyManually(string column, SettingStyle style)
		{
			ManualRow = HasRow ? CurrentRow.Row : null;
			ManualProps[Name + "." + column] = style;
			Trans.Refresh();
		}
	}

	public class EpiTransaction : IDisposable
	{
		public enum NotifyType { Initialize, AddRow }
		public delegate object ContextClicked(object Sender, object CurrentValue);

		internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();
		readonly List<Control> bound = new List<Control>();
		readonly Dictionary<string, List<KeyValuePair<string, ContextClicked>>> contextHandlers = new Dictionary<string, List<KeyValuePair<string, ContextClicked>>>();
		readonly Stack<string> status = new Stack<string>();
		static readonly Dictionary<Control, EpiTransaction> owners = new Dictionary<Control, EpiTransaction>();
		object session;
		string idle;
		bool refreshing, again;

		public EpiTransaction() { }
		public EpiTransaction(object sender) { }

		public virtual void TransactionLoad() { }
		public EpiAdapter PrimaryAdapter { get; set; }
		public object Session { get { return session ?? (session = new Ice.Core.Session()); } }
		public string Name { get { return GetType().Name; } }
		public Infragistics.Win.UltraWinStatusBar.UltraStatusPanel StatusPanel { get; set; }
		public EpiDataView LastView { get; set; }
		public bool ViewChangeAsRowChange { get; set; }
		public bool DialogReject { get; set; }
		public TransactionEvent CurrentEvent { get; private set; }

		public void Add(string name, EpiDataView view)
		{
			view.Trans = this;
			view.Name = name;
			Views[name] = view;
			if (LastView == null) LastView = view;
		}

		public EpiDataView this[string name] { get { return Views[name]; } }

		public void SetCurrentEvent(TransactionEvent e) { CurrentEvent = e; }
		public bool ConfirmUpdate(bool prompt) { return true; }
		public bool ConfirmUndo(bool prompt) { return true; }
		public bool ConfirmDelete(bool prompt) { return true; }
		public bool ConfirmAddNew(bool prompt) { return true; }

		public void NotifyAll() { Refresh(); }

		public void NotifyAll(NotifyType type, EpiDataView view)
		{
			view.Row = type == NotifyType.Initialize ? 0 : view.Row;
			Refresh();
		}

		public void PushStatusText(string text, bool wait)
		{
			if (status.Count == 0 && StatusPanel != null) idle = StatusPanel.Text;
			status.Push(text);
			ShowStatus();
		}

		public void PopStatus()
		{
			if (status.Count > 0) status.Pop();
			ShowStatus();
		}

		public StatusDisposer PushDisposableStatusText(string text, bool wait)
		{
			PushStatusText(text, wait);
			return new StatusDisposer(this);
		}

		void ShowStatus()
		{
			if (StatusPanel != null) StatusPanel.Text = status.Count > 0 ? status.Peek() : idle;
		}

		public class StatusDisposer : IDisposable
		{
			readonly EpiTransaction trans;
			internal StatusDisposer(EpiTransaction trans) { this.trans = trans; }
			public void Dispose() { trans.PopStatus(); }
		}

		public void RegisterContextHandler(string binding, string caption, ContextClicked handler, string group)
		{
			if (!contextHandlers.ContainsKey(binding)) contextHandlers[binding] = new List<KeyValuePair<string, ContextClicked>>();
			contextHandlers[binding].Add(new KeyValuePair<string, ContextClicked>(caption, handler));
		}

		protected virtual void OnButtonClick(string EpiBinding) { }

		/// <summary>Binds every control under root whose EpiBinding names a view of this transaction.</summary>
		public void BindControls(Control root)
		{
			foreach (Control c in root.Controls) BindControls(c);
			IEpiBoundControl b = root as IEpiBoundControl;
			if (b == null || string.IsNullOrEmpty(b.EpiBinding) || !Views.ContainsKey(b.EpiBinding.Split('.')[0])) return;
			bound.Add(root);
			owners[root] = this;
			b.Attach(this);
			List<KeyValuePair<string, ContextClicked>> handlers;
			if (contextHandlers.TryGetValue(b.EpiBinding, out handlers))
			{
				if (root.ContextMenuStrip == null) root.ContextMenuStrip = new ContextMenuStrip();
				root.ContextMenu = null;
				foreach (KeyValuePair<string, ContextClicked> h in handlers)
					root.ContextMenuStrip.Items.Add(h.Key, null, (s, e) => Edit(root, h.Value(root, Value(root))));
			}
		}

		internal void ButtonClick(string binding) { OnButtonClick(binding); }

		internal EpiDataView ViewOf(Control c) { return Views[((IEpiBoundControl)c).EpiBinding.Split('.')[0]]; }

		static string ColumnOf(Control c)
		{
			string[] parts = ((IEpiBoundControl)c).EpiBinding.Split('.');
			return parts.Length > 1 ? parts[1] : null;
		}

		internal object Value(Control c)
		{
			EpiDataView v = ViewOf(c);
			string column = ColumnOf(c);
			return v.HasRow && column != null && v.dataView.Table.Columns.Contains(column) ? v.CurrentRow[column] : null;
		}

		/// <summary>
		/// Writes the user's value into the current row; a throw while the row takes it (the
		/// module's ColumnChanging) rejects the edit and the control shows the row's value again.
		/// </summary>
		internal void Edit(Control c, object value)
		{
			EpiDataView v = ViewOf(c);
			string column = ColumnOf(c);
			if (refreshing || !v.HasRow || column == null || !v.dataView.Table.Columns.Contains(column)) return;
			DataRow row = v.CurrentRow.Row;
			if (Convert.ToString(row[column]) == Convert.ToString(value)) return;
			try
			{
				row[column] = value == null || (value is string && (string)value == "" && row.Table.Columns[column].DataType != typeof(string)) ? (object)DBNull.Value : value;
				if (row.RowState != DataRowState.Detached) row.EndEdit();
			}
			catch (Exception ex)
			{
				row.CancelEdit();
				if (!(ex is UIException) && !(ex is FormatException) && !(ex is ArgumentException)) ExceptionBox.Show(ex);
			}
			Refresh();
		}

		internal static void RefreshControl(Control c)
		{
			EpiTransaction t;
			if (owners.TryGetValue(c, out t)) t.Refresh();
		}

		/// <summary>Shows every bound control's value and applies the views' rules to it.</summary>
		public void Refresh()
		{
			if (refreshing) { again = true; return; }
			refreshing = true;
			try
			{
				do
				{
					again = false;
					foreach (Control c in bound.ToArray()) Show(c);
				}
				while (again);
			}
			finally { refreshing = false; }
		}

		void Show(Control c)
		{
			IEpiBoundControl b = (IEpiBoundControl)c;
			EpiDataView v = ViewOf(c);
			string column = ColumnOf(c);
			bool hidden = false, disabled = false, locked = false, state;
			foreach (RowRule rule in v.HasRow ? v.Rules : new List<RowRule>())
				if (rule.Applies(v.CurrentRow))
					foreach (RuleAction a in rule.Actions.Where(a => a.Binding == b.EpiBinding))
						Apply(a.Style, ref hidden, ref disabled, ref locked);
			SettingStyle manual;
			if (v.HasRow && v.CurrentRow.Row == v.ManualRow && v.ManualProps.TryGetValue(b.EpiBinding, out manual)) Apply(manual, ref hidden, ref disabled, ref locked);
			if (column != null && v.dataView.Table.Columns.Contains(column) && Equals(v.dataView.Table.Columns[column].ExtendedProperties["ReadOnly"], true)) locked = true;
			if (ExtendedProperties.ReadOnlyStates.TryGetValue(c, out state)) locked = state;
			if (b.HiddenByRule != hidden) b.HiddenByRule = hidden;
			c.Enabled = (v.HasRow || b.EpiKeyField) && !disabled;
			b.ShowValue(Value(c), locked);
		}

		static void Apply(SettingStyle style, ref bool hidden, ref bool disabled, ref bool locked)
		{
			if (style == SettingStyle.Invisible) hidden = true;
			else if (style == SettingStyle.Disable) disabled = true;
			else locked = true;
		}

		public void Dispose() { Dispose(true); }

		public virtual void Dispose(bool disposing)
		{
			foreach (Control c in bound) owners.Remove(c);
		}
	}
}

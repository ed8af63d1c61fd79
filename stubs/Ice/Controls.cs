// Stand-in for the ERP framework's data-bound controls, panels, grid, combos and tree: plain
// WinForms controls that show a column of a view's current row (EpiBinding "View.Column") and
// hand the user's edits, clicks and row moves back to the transaction.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
	public interface IEpiBoundControl
	{
		string EpiBinding { get; set; }
		bool EpiKeyField { get; set; }
		/// <summary>Hidden by a row rule; the control's own Visible setting is kept apart.</summary>
		bool HiddenByRule { get; set; }
		void Attach(EpiTransaction trans);
		void ShowValue(object value, bool locked);
	}

	public class EpiStyleSettings
	{
		public bool ApplyToChildren { get; set; }
		public string StyleSetCategory { get; set; }
	}

	public class EpiTextBox : TextBox, IEpiBoundControl, ISupportInitialize
	{
		bool requested = true, hidden;
		public string EpiBinding { get; set; }
		public string DBColumn { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool EpiKeyField { get; set; }
		public bool ClearValue { get; set; }
		public Infragistics.Win.Appearance Appearance { get; set; }
		public bool HiddenByRule { get { return hidden; } set { hidden = value; base.SetVisibleCore(requested && !hidden); } }
		protected override void SetVisibleCore(bool value) { requested = value; base.SetVisibleCore(value && !hidden); }
		public void BeginInit() { }
		public void EndInit() { }
		public void Attach(EpiTransaction trans) { Validated += (s, e) => trans.Edit(this, EditValue()); }
		protected virtual object EditValue() { return Text; }
		protected virtual string Format(object value) { return value == null ? "" : value.ToString(); }

		public void ShowValue(object value, bool locked)
		{
			Text = Format(value);
			ReadOnly = locked;
		}
	}

	public class EpiNumericEditor : EpiTextBox
	{
		public bool AlwaysInEditMode { get; set; }
		public string MaskInput { get; set; }
		public bool Nullable { get; set; }
		public char PromptChar { get; set; }
		public Infragistics.Win.UltraWinEditors.NumericType NumericType { get; set; }
		protected override string Format(object value) { return value is decimal ? ((decimal)value).ToString("G29") : base.Format(value); }
	}

	public class EpiDateTimeEditor : EpiTextBox
	{
		public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }
		public object Value { get { DateTime d; return DateTime.TryParse(Text, out d) ? (object)d : null; } set { Text = Format(value); } }
		protected override object EditValue() { return Value ?? Text; }
		protected override string Format(object value) { return value is DateTime ? ((DateTime)value).ToShortDateString() : base.Format(value); }
	}

	public class EpiLabel : Label
	{
		public string EpiGuid { get; set; }
		public Infragistics.Win.Appearance Appearance { get; set; }
	}

	public class EpiGroupBox : GroupBox, ISupportInitialize
	{
		public string EpiGuid { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class EpiCheckBox : CheckBox, IEpiBoundControl, ISupportInitialize
	{
		bool requested = true, hidden;
		public string EpiBinding { get; set; }
		public string DBColumn { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool EpiKeyField { get; set; }
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
		public bool HiddenByRule { get { return hidden; } set { hidden = value; base.SetVisibleCore(requested && !hidden); } }
		protected override void SetVisibleCore(bool value) { requested = value; base.SetVisibleCore(value && !hidden); }
		public void BeginInit() { }
		public void EndInit() { }
		public void Attach(EpiTransaction trans) { CheckedChanged += (s, e) => trans.Edit(this, Checked); }

		public void ShowValue(object value, bool locked)
		{
			Checked = value is bool && (bool)value;
			if (locked) Enabled = false;
		}
	}

	/// <summary>A button; with an EpiBinding its click goes to the transaction's OnButtonClick.</summary>
	public class EpiButton : Button, IEpiBoundControl
	{
		bool requested = true, hidden;
		public string EpiBinding { get; set; }
		public string DBColumn { get; set; }
		public string EpiGuid { get; set; }
		public bool EpiKeyField { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public bool HiddenByRule { get { return hidden; } set { hidden = value; base.SetVisibleCore(requested && !hidden); } }
		protected override void SetVisibleCore(bool value) { requested = value; base.SetVisibleCore(value && !hidden); }
		public void Attach(EpiTransaction trans) { Click += (s, e) => trans.ButtonClick(EpiBinding); }
		public void ShowValue(object value, bool locked) { if (locked) Enabled = false; }
	}

	public class EpiBasePanel : UserControl
	{
		public string EpiGuid { get; set; }
		public UltraDockManager TabDockManager { get; set; }
	}

	/// <summary>A panel whose dock manager shows its sheets as tabs; EpiSelectedSheet is the key of the tab shown.</summary>
	public class EpiDockManagerPanel : UserControl
	{
		protected UltraDockManager baseDockManager = new UltraDockManager(new Container());
		string sheet;

		public EpiDockManagerPanel()
		{
			baseDockManager.PaneActivated += key => sheet = key;
		}

		public string EpiGuid { get; set; }

		public string EpiSelectedSheet
		{
			get { return sheet; }
			set { sheet = value; baseDockManager.ActivatePane(value); }
		}
	}

	/// <summary>The grid bound to a whole view: its rows, and the view's current row both ways.</summary>
	public class EpiUltraGrid : UltraGrid, IEpiBoundControl
	{
		EpiDataView view;
		bool showing;
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public bool EpiKeyField { get; set; }
		public bool HiddenByRule { get; set; }
		public string[] BaseCurrencyCols { get; set; }
		public string[] DisabledColumns { get; set; }
		public string[] DocCurrencyCols { get; set; }
		public string[] PreserveColSettings { get; set; }

		public void Attach(EpiTransaction trans)
		{
			view = trans.ViewOf(this);
			DataSource = view.dataView;
			CurrentCellChanged += (s, e) =>
			{
				if (!showing && ContainsFocus && CurrentCell != null && CurrentCell.RowIndex != view.Row && !view.MoveTo(CurrentCell.RowIndex))
					BeginInvoke(new Action(() => ShowValue(null, false)));
			};
		}

		public void ShowValue(object value, bool locked)
		{
			Enabled = true;
			if (showing || !IsHandleCreated || !view.HasRow || view.Row >= Rows.Count || (CurrentCell != null && CurrentCell.RowIndex == view.Row)) { Invalidate(); return; }
			showing = true;
			try
			{
				DataGridViewCell cell = Rows[view.Row].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
				if (cell != null) CurrentCell = cell;
			}
			catch (InvalidOperationException) { }
			finally { showing = false; }
		}
	}

	/// <summary>
	/// A combo bound to a column: its rows come from Retrieve, with the EpiFiltersParams resolved
	/// against the bound view's current row ("Name=?[Column]"), narrowed by RowFilter and every
	/// EpiFiltersAppend filter; DataRetrieved follows each retrieval.
	/// </summary>
	public class EpiCombo : UltraCombo, IEpiBoundControl
	{
		public delegate void DataRetrievedDelegate(DataSet ds);
		public event DataRetrievedDelegate DataRetrieved;
		bool requested = true, hidden;
		string[] filtersAppend = new string[0];
		readonly List<EpiCombo> associates = new List<EpiCombo>();
		EpiCombo source;
		DataTable rows;
		protected EpiTransaction Trans;
		internal string LastParams;
		internal bool OnDemand;

		public string EpiBinding { get; set; }
		public string DBColumn { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool EpiKeyField { get; set; }
		public string DescColumnName { get; set; }
		public string RowFilter { get; set; }
		public string EpiAltSearchMethod { get; set; }
		public string[] EpiFiltersParams { get; set; }
		public bool HiddenByRule { get { return hidden; } set { hidden = value; base.SetVisibleCore(requested && !hidden); } }
		protected override void SetVisibleCore(bool value) { requested = value; base.SetVisibleCore(value && !hidden); }

		public string[] EpiFiltersAppend
		{
			get { return filtersAppend; }
			set
			{
				if (string.Join("\n", value) == string.Join("\n", filtersAppend)) return;
				filtersAppend = value;
				LastParams = null;
				EpiTransaction.RefreshControl(this);
			}
		}

		/// <summary>The rows for the given parameters; null when the combo has no list of its own.</summary>
		protected virtual DataTable Retrieve(Dictionary<string, string> parameters) { return null; }

		/// <summary>
		/// The column list is ignored, so the dropdown keeps every column of its rows rather than
		/// only the listed ones, as the framework's combo would show.
		/// </summary>
		public void SetColumnFilter(string[] columns) { }

		public void AssociateCombo(EpiCombo other)
		{
			source = other;
			other.associates.Add(this);
			Fill(other.rows);
		}

		public void Attach(EpiTransaction trans)
		{
			Trans = trans;
			SelectionChangeCommitted += (s, e) => trans.Edit(this, SelectedValue ?? Text);
			Validated += (s, e) => { int i = FindStringExact(Text); if (Text != "" && (SelectedIndex < 0 || GetItemText(SelectedItem) != Text)) trans.Edit(this, i < 0 ? Text : FilterItemOnProperty(Items[i], ValueMember)); };
			DropDown += (s, e) => RetrieveOnDemand();
		}

		/// <summary>An on-demand list is fetched before it drops down (Mono sizes it at opening).</summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (!DroppedDown) RetrieveOnDemand();
			base.OnMouseDown(e);
		}

		void RetrieveOnDemand()
		{
			if (!OnDemand) return;
			RetrieveNow();
			ShowValue(Trans.Value(this), false);
		}

		Dictionary<string, string> Parameters()
		{
			Dictionary<string, string> p = new Dictionary<string, string>();
			DataRowView row = Trans == null ? null : Trans.ViewOf(this).CurrentRow;
			foreach (string f in EpiFiltersParams ?? new string[0])
			{
				string[] kv = f.Split(new[] { '=' }, 2);
				string v = kv[1];
				if (v.StartsWith("?[")) v = row == null ? "" : row[v.Substring(2, v.Length - 3)].ToString();
				p[kv[0]] = v;
			}
			return p;
		}

		protected virtual void BeforeRetrieve() { }

		internal void RetrieveNow()
		{
			BeforeRetrieve();
			Dictionary<string, string> p = Parameters();
			LastParams = string.Join(";", p.Select(kv => kv.Key + "=" + kv.Value));
			DataTable table = Retrieve(p);
			if (table == null) return;
			string filter = string.Join(" AND ", filtersAppend.Where(f => !string.IsNullOrEmpty(f)).Select(f => "(" + f + ")"));
			rows = table.Clone();
			foreach (DataRow r in table.Select(filter)) rows.ImportRow(r);
			Fill(rows);
			if (DataRetrieved != null) DataRetrieved(rows.DataSet ?? new DataSet { Tables = { rows } });
		}

		void Fill(DataTable table)
		{
			if (table == null) return;
			DataSource = new DataView(table) { RowFilter = RowFilter ?? "" };
			foreach (EpiCombo a in associates) a.Fill(table);
		}

		public void ShowValue(object value, bool locked)
		{
			string text = value == null ? "" : value.ToString();
			if (source == null && (OnDemand ? text != "" && IndexOf(text) < 0 : LastParams != string.Join(";", Parameters().Select(kv => kv.Key + "=" + kv.Value))))
				RetrieveNow();
			int index = IndexOf(text);
			SelectedIndex = index;
			if (index < 0 && ((ComboBox)this).DropDownStyle != ComboBoxStyle.DropDownList) Text = text;
			if (locked) Enabled = false;
		}

		int IndexOf(string value)
		{
			for (int i = 0; i < Items.Count; i++)
				if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == value) return i;
			return -1;
		}
	}

	public class EpiComboRetriever
	{
		readonly EpiCombo combo;
		internal EpiComboRetriever(EpiCombo combo) { this.combo = combo; }
		/// <summary>
		/// sequencerParams is ignored; the call only sets OnDemand, after which the combo fetches
		/// its rows on each dropdown or on a mouse press while closed.
		/// </summary>
		public void SetUpForRetriveOnDemand(object sequencerParams) { combo.OnDemand = true; }
	}

	/// <summary>A combo that can fetch its rows on demand (when dropped down, or to show a value it lacks).</summary>
	public class EpiUltraCombo : EpiCombo
	{
		public EpiUltraCombo() { Retriever = new EpiComboRetriever(this); }
		public EpiComboRetriever Retriever { get; private set; }
		public object SequencerParams { get; set; }
		public Action BeforeOnDemandRetrieveDelegate { get; set; }
		public string CustomBoName { get; set; }
		public bool RetrieveOnActivate { get; set; }
		public string SearchFilter { get; set; }
		public string SearchMethodName { get; set; }
		public object WhereClauses { get; set; }
		/// <summary>
		/// Empty here: the combo gets its rows only through RetrieveNow, from Retrieve in a
		/// subclass.
		/// </summary>
		public void SetupCombo() { }
		/// <summary>
		/// The flag is ignored: false clears LastParams just as true does, so the next ShowValue of
		/// a combo that is not on demand fetches again.
		/// </summary>
		public void InvalidateOnDemandRetriever(bool invalidate) { LastParams = null; }
		protected override void BeforeRetrieve() { if (OnDemand && BeforeOnDemandRetrieveDelegate != null) BeforeOnDemandRetrieveDelegate(); }
	}

	/// <summary>The navigation combo: one item per row of its view; choosing one moves the current row.</summary>
	public class EpiUltraComboPlus : UserControl, IEpiBoundControl
	{
		EpiDataView view;
		bool showing;
		public EpiUltraComboPlus()
		{
			EpiCombo = new EpiUltraCombo { Dock = DockStyle.Fill, DropDownStyle = UltraComboStyle.DropDownList };
			Controls.Add(EpiCombo);
		}

		public EpiUltraCombo EpiCombo { get; private set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public bool EpiKeyField { get; set; }
		public bool HiddenByRule { get; set; }
		public bool ChangesRows { get; set; }
		public EpiStyleSettings EpiStyleSettings { get; set; }

		public void Attach(EpiTransaction trans)
		{
			view = trans.ViewOf(this);
			EpiCombo.SelectionChangeCommitted += (s, e) => { if (ChangesRows && !view.MoveTo(EpiCombo.SelectedIndex)) ShowValue(null, false); };
		}

		public void ShowValue(object value, bool locked)
		{
			if (showing) return;
			showing = true;
			string column = EpiBinding.Split('.')[1];
			EpiCombo.Items.Clear();
			for (int i = 0; i < view.dataView.Count; i++) EpiCombo.Items.Add(view.dataView[i][column].ToString());
			EpiCombo.SelectedIndex = view.Row;
			showing = false;
		}
	}

	public class EpiTreeBinding
	{
		/// <summary>
		/// imageIndex, isRoot and flag are dropped and only the binding is kept, so the tree shows
		/// no images and its parent and child views come from the first two bindings alone.
		/// </summary>
		public EpiTreeBinding(string binding, int imageIndex, bool isRoot, bool flag) { Binding = binding; }
		public string Binding { get; private set; }
	}

	public class EpiTreeNode : TreeNode
	{
		public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }
	}

	/// <summary>One node per row of the first binding's view, the child view's rows under each.</summary>
	public class EpiTreeView : TreeView
	{
		EpiTransaction trans;
		bool building;
		public EpiTreeBinding[] EpiTreeBindings { get; set; }
		public bool ViewChangeAsRowChange { get; set; }
		public EpiTreeNode ActiveNode { get { return SelectedNode as EpiTreeNode; } }

		internal void Attach(EpiTransaction trans)
		{
			this.trans = trans;
			AfterSelect += (s, e) => { if (!building) Select(e.Node); };
		}

		void Select(TreeNode node)
		{
			EpiDataView parent = View(0), child = View(1);
			int index = (int)(node.Parent ?? node).Tag;
			if (!parent.MoveTo(index)) { Build(); return; }
			if (node.Parent != null)
			{
				DataRow row = (DataRow)node.Tag;
				for (int i = 0; i < child.dataView.Count; i++)
					if (child.dataView[i].Row == row) child.Row = i;
				trans.LastView = child;
			}
			else trans.LastView = parent;
			Build();
		}

		EpiDataView View(int i) { return trans[EpiTreeBindings[i].Binding.Split('.')[0]]; }
		string Column(int i) { return EpiTreeBindings[i].Binding.Split('.')[1]; }

		internal void Build()
		{
			if (trans == null || EpiTreeBindings == null) return;
			EpiDataView parent = View(0), child = View(1);
			building = true;
			BeginUpdate();
			Nodes.Clear();
			for (int i = 0; i < parent.dataView.Count; i++)
			{
				DataRowView r = parent.dataView[i];
				EpiTreeNode node = new EpiTreeNode { Text = r[Column(0)].ToString(), Tag = i };
				Nodes.Add(node);
				foreach (DataRow c in child.dataView.Table.Rows.Cast<DataRow>().Where(c => c.RowState != DataRowState.Deleted
					&& c.RowState != DataRowState.Detached && c[child.ChildColumn].ToString() == r[child.ParentColumn].ToString()))
				{
					EpiTreeNode cn = new EpiTreeNode { Text = c[Column(1)].ToString(), Tag = c };
					if (c.Table.Columns.Contains("RowMod") && c["RowMod"].ToString() == "A") cn.NodeFont = new Font(Font, FontStyle.Italic);
					node.Nodes.Add(cn);
					if (i == parent.Row && trans.LastView == child && child.HasRow && child.CurrentRow.Row == c) SelectedNode = cn;
				}
				if (i == parent.Row && SelectedNode == null) SelectedNode = node;
			}
			ExpandAll();
			EndUpdate();
			building = false;
		}
	}

	public class EpiTreeViewPanel : UserControl, IEpiBoundControl
	{
		public EpiTreeViewPanel()
		{
			EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
			Controls.Add(EpiTreeView);
		}

		public EpiTreeView EpiTreeView { get; private set; }
		public string EpiGuid { get; set; }
		public EpiTreeBinding[] EpiTreeBindings { get; set; }
		public bool HasSingleAttachNode { get; set; }
		public ImageList TreeImages { get; set; }
		public string EpiBinding { get { return EpiTreeView.EpiTreeBindings == null ? null : EpiTreeView.EpiTreeBindings[0].Binding; } set { } }
		public bool EpiKeyField { get { return true; } set { } }
		public bool HiddenByRule { get; set; }
		public void Attach(EpiTransaction trans) { EpiTreeView.Attach(trans); }
		public void ShowValue(object value, bool locked) { EpiTreeView.Build(); }
	}
}

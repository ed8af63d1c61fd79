// Stand-in for the commercial WinForms control library's data grid and grid combo: a DataGridView
// whose columns come from the layout's first band, and a ComboBox that can act as a column's value list.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// UltraGrid builds its DataGridView columns in RebuildColumns from the first band's columns
	/// that are not hidden, ordered by VisiblePosition, skipping keys the data lacks. This runs
	/// after the last EndInit and on each DataSource change. A column with a ValueList shows that
	/// list's text through GetText and is edited as its raw value. The Insert and Delete keys add
	/// or remove the bound row after the Before events, unless those events cancel.
	/// </summary>
	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

	public class BeforeRowInsertEventArgs : CancelEventArgs { }
	public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

	public class UltraGridCell
	{
		readonly UltraGridRow row;
		readonly string key;

		internal UltraGridCell(UltraGridRow row, string key)
		{
			this.row = row;
			this.key = key;
		}

		/// <summary>Makes this cell the grid's current cell (nothing when the column is not shown).</summary>
		public void Activate()
		{
			DataGridViewColumn column = row.Grid.FindColumn(key);
			if (column != null)
				row.Grid.SetCurrentCell(column.Index, row.Index);
		}
	}

	public class UltraGridCellsCollection
	{
		readonly UltraGridRow row;

		internal UltraGridCellsCollection(UltraGridRow row) { this.row = row; }

		public UltraGridCell this[string key] { get { return new UltraGridCell(row, key); } }
	}

	public class UltraGridRow
	{
		internal UltraGridRow(UltraGrid grid, int index)
		{
			Grid = grid;
			Index = index;
			Cells = new UltraGridCellsCollection(this);
		}

		internal UltraGrid Grid { get; }
		public int Index { get; }
		public UltraGridCellsCollection Cells { get; }
	}

	public class UltraGrid : DataGridView, ISupportInitialize
	{
		int initializing;
		bool rebuilding;

		public UltraGrid()
		{
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			MultiSelect = false;
			RowHeadersWidth = 24;
			DisplayLayout = new UltraGridLayout();
			DisplayLayout.Changed = columns =>
			{
				if (columns)
					RebuildColumns();
				else
					Invalidate();
			};
		}

		public UltraGridLayout DisplayLayout { get; }

		/// <summary>Binds the grid; the columns are those of DisplayLayout.Bands[0] found in the data.</summary>
		public new object DataSource
		{
			get { return base.DataSource; }
			set
			{
				AutoGenerateColumns = false;
				base.DataSource = value;
			}
		}

		/// <summary>The row holding the current cell (else the binding's current row), or null.</summary>
		public UltraGridRow ActiveRow
		{
			get
			{
				int row = CurrentCellAddress.Y >= 0 ? CurrentCellAddress.Y : Manager == null ? -1 : Manager.Position;
				// A new UltraGridRow is made on each read, so two reads are never the same object,
				// unlike the real grid, which keeps one row object per row.
				return row < 0 || row >= Rows.Count ? null : new UltraGridRow(this, row);
			}
		}

		public event BeforeRowInsertEventHandler BeforeRowInsert;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

		public virtual void BeginInit() { initializing++; }

		public virtual void EndInit()
		{
			if (initializing > 0 && --initializing == 0)
				RebuildColumns();
		}

		public void PerformAction(UltraGridAction action, bool shift, bool control)
		{
			// Only entering and leaving edit mode do anything in this stub; any other
			// UltraGridAction is ignored, whereas the real grid performs it.
			if (action == UltraGridAction.EnterEditMode && CurrentCell != null && !CurrentCell.ReadOnly)
				BeginEdit(true);
			else if (action == UltraGridAction.ExitEditMode && IsCurrentCellInEditMode)
				EndEdit();
		}

		/// <summary>Builds the columns again from the first band (call after changing Hidden or positions).</summary>
		public void RebuildColumns()
		{
			if (initializing > 0 || rebuilding)
				return;
			object source = base.DataSource;
			UltraGridBand band = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
			bool fromBand = band != null && band.Columns.Count > 0;
			if (source == null || (!fromBand && AutoGenerateColumns))
				return;
			rebuilding = true;
			try
			{
				PropertyDescriptorCollection properties = PropertiesOf(source);
				DataTable table = source is DataView ? ((DataView)source).Table : source as DataTable;
				base.DataSource = null;
				Columns.Clear();
				AutoGenerateColumns = !fromBand;
				if (fromBand)
				{
					foreach (UltraGridColumn gridColumn in band.Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition))
					{
						PropertyDescriptor property = properties.Find(gridColumn.Key, true);
						if (property == null)
							continue;
						DataGridViewColumn column = property.PropertyType == typeof(bool) && gridColumn.ValueList == null
							? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
						column.Name = gridColumn.Key;
						column.DataPropertyName = gridColumn.Key;
						column.Tag = gridColumn;
						column.SortMode = DataGridViewColumnSortMode.NotSortable;
						column.HeaderText = !string.IsNullOrEmpty(gridColumn.Header.Caption) ? gridColumn.Header.Caption
							: table != null && table.Columns.Contains(gridColumn.Key) ? table.Columns[gridColumn.Key].Caption : gridColumn.Key;
						Columns.Add(column);
					}
					ColumnHeadersVisible = band.ColHeadersVisible;
				}
				base.DataSource = source;
			}
			finally
			{
				rebuilding = false;
			}
		}

		static PropertyDescriptorCollection PropertiesOf(object source)
		{
			ITypedList typed = (source is IListSource ? ((IListSource)source).GetList() : source) as ITypedList;
			return typed != null ? typed.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(source);
		}

		internal DataGridViewColumn FindColumn(string key)
		{
			return Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == key || c.Name == key);
		}

		/// <summary>Moves the current cell; when that is refused as reentrant it is retried once the events finish.</summary>
		internal void SetCurrentCell(int column, int row)
		{
			if (row < 0 || row >= Rows.Count || !Columns[column].Visible)
				return;
			try
			{
				CurrentCell = this[column, row];
			}
			catch (InvalidOperationException)
			{
				if (IsHandleCreated)
					BeginInvoke((Action)(() =>
					{
						if (row < Rows.Count && column < Columns.Count)
							CurrentCell = this[column, row];
					}));
			}
		}

		CurrencyManager Manager
		{
			get { return base.DataSource == null || BindingContext == null ? null : BindingContext[base.DataSource, DataMember] as CurrencyManager; }
		}

		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			if (!rebuilding)
				RebuildColumns();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled || e.Modifiers != Keys.None || IsCurrentCellInEditMode)
				return;
			if (e.KeyCode == Keys.Insert)
			{
				e.Handled = true;
				BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
				if (BeforeRowInsert != null)
					BeforeRowInsert(this, args);
				if (!args.Cancel && Manager != null)
					Manager.AddNew();
			}
			else if (e.KeyCode == Keys.Delete)
			{
				e.Handled = true;
				BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
				if (BeforeRowsDeleted != null)
					BeforeRowsDeleted(this, args);
				CurrencyManager manager = Manager;
				if (!args.Cancel && manager != null && manager.Position >= 0 && manager.Count > 0)
					manager.RemoveAt(manager.Position);
			}
		}

		static IValueList ValueListOf(DataGridViewColumn column)
		{
			UltraGridColumn gridColumn = column == null ? null : column.Tag as UltraGridColumn;
			return gridColumn == null ? null : gridColumn.ValueList as IValueList;
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			IValueList list = e.ColumnIndex < 0 ? null : ValueListOf(Columns[e.ColumnIndex]);
			if (list != null && e.Value != null && e.Value != DBNull.Value)
			{
				try
				{
					e.Value = list.GetText(e.Value);
					e.FormattingApplied = true;
				}
				catch (Exception)
				{
				}
			}
			base.OnCellFormatting(e);
		}

		/// <summary>A value-list cell is edited as its raw value, not its display text.</summary>
		protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
		{
			base.OnEditingControlShowing(e);
			if (CurrentCell != null && ValueListOf(CurrentCell.OwningColumn) != null && e.Control is TextBox)
				e.Control.Text = Convert.ToString(CurrentCell.Value);
		}

		/// <summary>A value the data refuses (a throwing ColumnChanging, a bad number) is dropped silently.</summary>
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
			base.OnDataError(false, e);
			e.ThrowException = false;
			if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 || (e.Context & DataGridViewDataErrorContexts.Parsing) != 0)
			{
				e.Cancel = false;
				if (IsCurrentCellInEditMode)
					CancelEdit();
			}
		}
	}

	public class UltraCombo : ComboBox, ISupportInitialize, IValueList
	{
		public UltraCombo() { DisplayLayout = new UltraGridLayout(); }

		public UltraGridLayout DisplayLayout { get; }

		public new UltraComboStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
			set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		/// <summary>
		/// This hides ComboBox.AutoCompleteMode, so a value set here is only stored and typing is
		/// never completed in this stub, unlike the real combo, which completes typed text.
		/// </summary>
		public new AutoCompleteMode AutoCompleteMode { get; set; }

		public virtual void BeginInit() { }
		public virtual void EndInit() { }

		IEnumerable ListItems
		{
			get
			{
				object source = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource;
				return source as IEnumerable ?? Items;
			}
		}

		object ValueOf(object item)
		{
			return string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember);
		}

		/// <summary>Display text of the item whose ValueMember value equals value (compared as text), else the value as text.</summary>
		public virtual string GetText(object value)
		{
			if (value == null || value == DBNull.Value)
				return "";
			string text = value.ToString();
			foreach (object item in ListItems)
			{
				object itemValue = ValueOf(item);
				if (itemValue != null && itemValue.ToString() == text)
					return GetItemText(item);
			}
			return text;
		}
	}
}

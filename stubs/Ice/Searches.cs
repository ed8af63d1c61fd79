// Stand-in for the ERP framework's search options and search dialog: a dialog over the rows of a
// store table that match the filter, single or multiple choice; runtime searches take a
// "BaseList" where clause and run without a dialog.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
	public enum SearchMode { ShowDialog, Filtered, AutoSearch }
	public enum DataSetMode { RowsDataSet, ChildDataSet }
	public enum SelectMode { SingleSelect, MultiSelect }

	public class SearchOptions
	{
		public SearchOptions(SearchMode mode) { SearchMode = mode; }
		public SearchMode SearchMode { get; set; }
		public DataSetMode DataSetMode { get; set; }
		public SelectMode SelectMode { get; set; } = SelectMode.MultiSelect;
		public string PreLoadSearchFilter { get; set; } = "";
		public string SearchTitle { get; set; } = "Search";
		public string SearchName { get; set; }
		public Hashtable NamedSearch { get; private set; }

		public static SearchOptions CreateRuntimeSearch(Hashtable whereClauses, DataSetMode mode)
		{
			return new SearchOptions(SearchMode.AutoSearch) { DataSetMode = mode, NamedSearch = whereClauses };
		}

		/// <summary>
		/// Fills target with the rows of source that match the options: all matches for a runtime
		/// search, the ones the user (or a queued answer: row indexes, or null to cancel) picks otherwise.
		/// </summary>
		public DialogResult Run(DataTable source, DataTable target)
		{
			string where = SearchMode == SearchMode.AutoSearch ? (string)NamedSearch["BaseList"] : PreLoadSearchFilter;
			DataRow[] rows = source.Select(where ?? "");
			DataRow[] chosen = rows;
			if (SearchMode != SearchMode.AutoSearch)
			{
				chosen = Choose(rows, source);
				if (chosen == null) return DialogResult.Cancel;
			}
			if (target.Columns.Count == 0)
				foreach (DataColumn c in source.Columns) target.Columns.Add(c.ColumnName, c.DataType);
			foreach (DataRow r in chosen)
			{
				DataRow n = target.NewRow();
				foreach (DataColumn c in target.Columns)
					if (source.Columns.Contains(c.ColumnName)) n[c] = r[c.ColumnName];
				target.Rows.Add(n);
			}
			target.AcceptChanges();
			return DialogResult.OK;
		}

		DataRow[] Choose(DataRow[] rows, DataTable source)
		{
			object answer;
			if (StandInDialogs.TryAnswer(SearchTitle + ": " + rows.Length + " rows", out answer))
				return answer is int[] ? ((int[])answer).Select(i => rows[i]).ToArray() : null;
			DataTable shown = source.Clone();
			foreach (DataRow r in rows) shown.ImportRow(r);
			using (Form f = new Form { Text = SearchTitle, Width = 640, Height = 400, StartPosition = FormStartPosition.CenterParent })
			{
				DataGridView grid = new DataGridView { Dock = DockStyle.Fill, DataSource = shown, ReadOnly = true, AllowUserToAddRows = false,
					SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = SelectMode == SelectMode.MultiSelect };
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
				Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
				buttons.Controls.AddRange(new Control[] { cancel, ok });
				f.Controls.Add(grid);
				f.Controls.Add(buttons);
				f.AcceptButton = ok;
				f.CancelButton = cancel;
				grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) f.DialogResult = DialogResult.OK; };
				if (f.ShowDialog() != DialogResult.OK || grid.SelectedRows.Count == 0) return null;
				return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => rows[shown.Rows.IndexOf(((DataRowView)r.DataBoundItem).Row)]).OrderBy(r => Array.IndexOf(rows, r)).ToArray();
			}
		}
	}
}

// Stand-in for the commercial WinForms control library's grid layout: bands of keyed columns
// (caption, position, hidden, value list) that the grid and combo stand-ins read.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// These enums hold only the values set by the designer code, while the library's enums have
	/// more, for example MultiBand for ViewStyle.
	/// </summary>
	public enum HeaderClickAction { SortSingle }
	public enum ViewStyle { SingleBand }
	public enum ViewStyleBand { OutlookGroupBy }
	public enum UltraGridAction { EnterEditMode, ExitEditMode }
	public enum UltraComboStyle { DropDown, DropDownList }

	/// <summary>Something that gives a grid column its display text (a combo used as a column's ValueList).</summary>
	public interface IValueList
	{
		string GetText(object value);
	}

	public class UltraGridOverride
	{
		public HeaderClickAction HeaderClickAction { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
	}

	public class UltraGridColumnHeader
	{
		public string Caption { get; set; }
		public int VisiblePosition { get; set; }
	}

	public class UltraGridColumn
	{
		bool hidden;
		object valueList;

		public UltraGridColumn(string key) { Key = key; }

		public string Key { get; }
		public UltraGridColumnHeader Header { get; } = new UltraGridColumnHeader();
		public AutoCompleteMode AutoCompleteMode { get; set; }
		public UltraGridBand Band { get; internal set; }
		public bool Hidden { get { return hidden; } set { hidden = value; Changed(true); } }
		/// <summary>Gives the cells their display text when it implements IValueList.</summary>
		public object ValueList { get { return valueList; } set { valueList = value; Changed(false); } }

		void Changed(bool columns)
		{
			if (Band != null && Band.Layout != null)
				Band.Layout.OnChanged(columns);
		}
	}

	public class UltraGridColumnsCollection : IEnumerable<UltraGridColumn>
	{
		readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
		readonly UltraGridBand band;

		internal UltraGridColumnsCollection(UltraGridBand band) { this.band = band; }

		public int Count { get { return list.Count; } }
		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn column = list.Find(c => c.Key == key);
				if (column == null)
					throw new KeyNotFoundException("No column with key '" + key + "' in band '" + band.Key + "'.");
				return column;
			}
		}

		public void AddRange(object[] columns)
		{
			foreach (object column in columns)
			{
				UltraGridColumn c = column as UltraGridColumn;
				if (c == null)
					continue;
				c.Band = band;
				list.Add(c);
			}
			if (band.Layout != null)
				band.Layout.OnChanged(true);
		}

		public IEnumerator<UltraGridColumn> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraGridBand
	{
		/// <summary>
		/// The parentIndex argument is ignored in this stub, whereas the library uses it to place
		/// the band under its parent band.
		/// </summary>
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			Columns = new UltraGridColumnsCollection(this);
		}

		public string Key { get; }
		public UltraGridColumnsCollection Columns { get; }
		public bool ColHeadersVisible { get; set; } = true;
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public UltraGridLayout Layout { get; internal set; }
	}

	public class UltraGridBandsCollection
	{
		internal readonly List<UltraGridBand> list = new List<UltraGridBand>();

		public int Count { get { return list.Count; } }
		public UltraGridBand this[int index] { get { return list[index]; } }
	}

	/// <summary>What the designer code adds bands through.</summary>
	public class UltraGridBandsSerializer
	{
		readonly UltraGridLayout layout;

		internal UltraGridBandsSerializer(UltraGridLayout layout) { this.layout = layout; }

		public void Add(UltraGridBand band)
		{
			band.Layout = layout;
			layout.Bands.list.Add(band);
			layout.OnChanged(true);
		}
	}

	public class UltraGridLayout
	{
		public UltraGridLayout() { BandsSerializer = new UltraGridBandsSerializer(this); }

		public UltraGridBandsCollection Bands { get; } = new UltraGridBandsCollection();
		public UltraGridBandsSerializer BandsSerializer { get; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		/// <summary>
		/// MaxBandDepth is only stored here and limits nothing, while the library uses it to cap
		/// how many band levels the grid shows.
		/// </summary>
		public int MaxBandDepth { get; set; }
		public ViewStyle ViewStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }

		/// <summary>Told when bands or columns change; the argument says whether the column set changed.</summary>
		internal Action<bool> Changed;

		internal void OnChanged(bool columns)
		{
			if (Changed != null)
				Changed(columns);
		}
	}
}

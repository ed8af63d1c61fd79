// Stand-in for the ERP framework's row rules and extended properties: while the current row of a
// view meets a rule's condition, the controls bound to the rule's bindings are hidden, disabled or
// made read-only; otherwise they are restored.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Ice.Lib.ExtendedProps
{
	public enum SettingStyle { Invisible, Disable, Lock }
	public enum RuleCondition { Equals, NotEqual }

	public class RuleAction
	{
		public string Binding { get; private set; }
		public SettingStyle Style { get; private set; }

		public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
		{
			return new RuleAction { Binding = binding, Style = style };
		}
	}

	public class RowRule
	{
		readonly string column;
		readonly RuleCondition condition;
		readonly string value;
		public readonly List<RuleAction> Actions = new List<RuleAction>();

		public RowRule(string column, RuleCondition condition, object value)
		{
			this.column = column;
			this.condition = condition;
			this.value = value.ToString();
		}

		public RowRule(string column, RuleCondition condition, object value, RuleAction[] actions) : this(column, condition, value)
		{
			Actions.AddRange(actions);
		}

		public void AddAction(RuleAction action) { Actions.Add(action); }

		/// <summary>Whether the row meets the condition (values compared as text).</summary>
		public bool Applies(DataRowView row)
		{
			bool equal = row != null && row.Row.Table.Columns.Contains(column) && row[column].ToString() == value;
			return condition == RuleCondition.Equals ? equal : !equal;
		}
	}

	public static class ExtendedProperties
	{
		internal static readonly Dictionary<Control, bool> ReadOnlyStates = new Dictionary<Control, bool>();

		public static void SetPartDescProps(DataColumn partColumn, DataColumn descColumn)
		{
			partColumn.ExtendedProperties["PartDescColumn"] = descColumn.ColumnName;
		}

		/// <summary>Makes one bound control read-only, or editable, until set again.</summary>
		public static void SetReadOnlyState(IEpiBoundControl control, bool readOnly, bool keep)
		{
			ReadOnlyStates[(Control)control] = readOnly;
			EpiTransaction.RefreshControl((Control)control);
		}
	}
}

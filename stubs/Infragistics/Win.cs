// Stand-in for the commercial WinForms control library's shared types: appearances and the
// enums the module's designer code sets on toolbars, grids, combos and editors.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>Look of a control or tool: only the image and the disabled text colour are used.</summary>
	public class Appearance
	{
		public object Image { get; set; }
		public Color ForeColorDisabled { get; set; }
	}

	public enum DefaultableBoolean { Default, True, False }

	public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }

	public enum UIElementBorderStyle { Default, None, Solid, Etched, Rounded1 }
}

namespace Infragistics.Win.UltraWinEditors
{
	public enum NumericType { Integer, Double, Decimal }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum AutoFillDate { None, Month, MonthAndYear }
}

namespace Infragistics.Win.UltraWinTabs
{
	public enum TabStyle { Default, Office2007Ribbon }
}

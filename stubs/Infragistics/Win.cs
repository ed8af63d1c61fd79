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

	public enum DefaultableBoolean { True, False }

	public enum AutoCompleteMode { None, Append }

	public enum UIElementBorderStyle { None, Etched, Rounded1 }
}

namespace Infragistics.Win.UltraWinEditors
{
	public enum NumericType { Double }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum AutoFillDate { MonthAndYear }
}

namespace Infragistics.Win.UltraWinTabs
{
	public enum TabStyle { Office2007Ribbon }
}

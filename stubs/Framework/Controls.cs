// Stand-in for the Epicor client framework's controls (Ice.Lib.Framework) and the ERP combos
// (Erp.UI.Controls.Combos): plain Windows Forms controls carrying their EpiBinding "View.Column".
// The combos are the framework's bound edit fields, typed into.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
	/// <summary>A control that the form binds to a view of its transaction.</summary>
	public interface IEpiBound
	{
		string EpiBinding { get; }
	}

	public class EpiStyleSettings
	{
		public bool ApplyToChildren { get; set; }
		public string StyleSetCategory { get; set; }
	}

	public class EpiBasePanel : UserControl
	{
		public string EpiGuid { get; set; }
		public string EpiSelectedSheet { get; set; }
	}

	public class EpiGroupBox : GroupBox, ISupportInitialize
	{
		public string EpiGuid { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class EpiLabel : Label
	{
		public string EpiGuid { get; set; }
		public Infragistics.Win.Appearance Appearance { get; set; }
	}

	public class EpiButton : Button, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public bool EpiKeyField { get; set; }
		public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
	}

	public class EpiRadioButton : RadioButton, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		/// <summary>The column value that this button stands for.</summary>
		public string EpiRadioText { get; set; }
		public bool UseAppStyling { get; set; }
	}

	public class EpiTextBox : TextBox, IEpiBound, ISupportInitialize
	{
		public Infragistics.Win.Appearance Appearance { get; set; }
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public bool EpiKeyField { get; set; }
		public string EpiLabel { get; set; }
		public bool ClearValue { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class EpiNumericEditor : EpiTextBox
	{
		public bool AlwaysInEditMode { get; set; }
		public string MaskInput { get; set; }
		public bool Nullable { get; set; }
		public char PromptChar { get; set; }
	}

	public class EpiUltraCombo : EpiTextBox
	{
		public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
		public string DescColumnName { get; set; }
		public object EpiAltSearchMethod { get; set; }
		public string[] EpiFiltersParams { get; set; }
		public string[] EpiHiddenColumnsAppend { get; set; }
		public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
		public UltraComboStyle DropDownStyle { get; set; }
		public string SearchFilter { get; set; }
	}

	public class EpiUltraComboPlus : EpiUltraCombo
	{
		public bool ChangesRows { get; set; }
		public EpiStyleSettings EpiStyleSettings { get; set; }
	}

	public class EpiUltraGrid : DataGridView
	{
		/// <summary>
		/// PerformAction ignores its action, shift and control arguments and always calls BeginEdit
		/// on the current cell of a DataGridView, whereas Infragistics' UltraGrid carries out
		/// whichever UltraGridAction it is given.
		/// </summary>
		public void PerformAction(UltraGridAction action, bool shift, bool control)
		{
			BeginEdit(false);
		}
	}

	public static class EpiUltraGridCellExtensions
	{
		public static void Activate(this DataGridViewCell cell)
		{
			cell.DataGridView.CurrentCell = cell;
		}
	}
}

namespace Erp.UI.Controls.Combos
{
	public class WhseBinCombo : Ice.Lib.Framework.EpiUltraCombo { }
	public class WarehseCombo : Ice.Lib.Framework.EpiUltraCombo { }
	public class UOMCombo : Ice.Lib.Framework.EpiUltraCombo { }
	public class JobMtlSearchCombo : Ice.Lib.Framework.EpiUltraCombo { }
	public class JobAsmSearchCombo : Ice.Lib.Framework.EpiUltraCombo { }
}

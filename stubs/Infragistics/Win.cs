// Stand-in for the Infragistics WinForms controls: appearance types, labels, group boxes, the
// inbox control styler, the date editor and the progress bar, built on the framework's own controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum Alpha { Default, Opaque, Transparent }
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Default, Vertical }
    public enum UIElementBorderStyle { Default, Rounded1, Rounded1Etched, RoundedSoft }
    public enum VAlign { Default, Middle }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
    }

    // Appearance settings are kept but not drawn.
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color ForeColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public FontData FontData { get; } = new FontData();
        public VAlign TextVAlign { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        public void Reset()
        {
            BackColor = BackColor2 = BackColorDisabled = ForeColor = Color.Empty;
            BackGradientStyle = default; TextVAlign = default; ThemedElementAlpha = default; FontData.Bold = default;
        }
    }

    public class ValueListItem { }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label { }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        Infragistics.Win.Appearance appearance;

        public Infragistics.Win.Appearance Appearance
        {
            get => appearance;
            set { appearance = value; if (value != null && !value.BackColor.IsEmpty) BackColor = value.BackColor; }
        }

        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    public class InboxControlStyleSettings
    {
        public InboxControlStyleSettings(string styleSetName, DefaultableBoolean enabled) { }
    }

    // Application styling is not applied: the controls keep their own look.
    public class InboxControlStyler : Component, ISupportInitialize
    {
        public InboxControlStyler(IContainer container) { container?.Add(this); }
        public void SetStyleSettings(Control control, InboxControlStyleSettings settings) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraDateTimeEditor : DateTimePicker
    {
        public DateTime DateTime { get => base.Value; set => base.Value = value; }
        /// <summary>
        /// Read-only here and never null, whereas the real editor's Value can be set and can hold
        /// null.
        /// </summary>
        public new object Value => base.Value;

        // The mask's "mm" is the month, as DateTimePicker's "MM".
        public string MaskInput
        {
            get => CustomFormat;
            set { CustomFormat = value?.Replace('m', 'M'); Format = DateTimePickerFormat.Custom; }
        }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous }

    public class UltraProgressBar : System.Windows.Forms.ProgressBar
    {
        /// <summary>
        /// Stored only: the bar is drawn in the framework's own style whatever this holds.
        /// </summary>
        public new ProgressBarStyle Style { get; set; }
        public void IncrementValue(int increment) => Increment(increment);
        public void ResetPercentSettings() { }
    }
}

// Namespaces the screens import without using anything from them.
namespace Infragistics.Shared { internal class Empty { } }
namespace Infragistics.Win.UltraWinGrid.ExcelExport { internal class Empty { } }
namespace Infragistics.Win.UltraWinListView.Layouts { internal class Empty { } }
namespace Infragistics.Win.UltraWinToolTip { internal class Empty { } }

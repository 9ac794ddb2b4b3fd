// Stand-in for the Syncfusion WinForms controls, which no registry here serves. Each type derives
// from the nearest Windows Forms class and holds only the members the forms use.
using System.ComponentModel;

namespace Syncfusion.Drawing
{
    public class CheckBoxStyleInfo
    {
        public Color CheckedBackColor { get; set; }
        public Color CheckedBorderColor { get; set; }
        public Color IndeterminateBorderColor { get; set; }
    }

    public class HyperlinkStyleInfo
    {
        public Color DefaultLinkColor { get; set; }
    }
}

namespace Syncfusion.WinForms.Controls.Styles
{
    public class MdiChildStyleInfo
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public System.Windows.Forms.VisualStyles.VerticalAlignment IconVerticalAlignment { get; set; }
    }

    public class FormStyleInfo(Form form)
    {
        public Color BackColor { get => form.BackColor; set => form.BackColor = value; }
        public MdiChildStyleInfo MdiChild { get; } = new();
    }
}

namespace Syncfusion.WinForms.Controls
{
    using Syncfusion.WinForms.Controls.Styles;

    public class SfForm : Form
    {
        public SfForm()
        {
            Style = new FormStyleInfo(this);
        }

        public FormStyleInfo Style { get; }
    }
}

namespace Syncfusion.WinForms.DataGrid.Enums
{
    public enum AutoSizeColumnsMode { None, AllCells, ColumnHeader, Fill }
}

namespace Syncfusion.WinForms.DataGrid
{
    using Syncfusion.Drawing;
    using Syncfusion.WinForms.DataGrid.Enums;

    public class GridTextColumn : DataGridViewTextBoxColumn
    {
        public string MappingName { get => DataPropertyName; set => DataPropertyName = value; }
    }

    public class DataGridStyleInfo
    {
        public Color BorderColor { get; set; }
        public CheckBoxStyleInfo CheckBoxStyle { get; } = new();
        public HyperlinkStyleInfo HyperlinkStyle { get; } = new();
    }

    public class SfDataGrid : DataGridView
    {
        public int PreviewRowHeight { get; set; }
        public DataGridStyleInfo Style { get; } = new();
        public bool AllowEditing { get => !ReadOnly; set => ReadOnly = !value; }

        public new AutoSizeColumnsMode AutoSizeColumnsMode
        {
            // Only Fill reads back as itself: a mode set to AllCells or ColumnHeader reads back as
            // None in this stub, while Syncfusion's SfDataGrid gives back the mode that was set.
            get => base.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? AutoSizeColumnsMode.Fill : AutoSizeColumnsMode.None;
            set => base.AutoSizeColumnsMode = value switch
            {
                AutoSizeColumnsMode.Fill => DataGridViewAutoSizeColumnsMode.Fill,
                AutoSizeColumnsMode.AllCells => DataGridViewAutoSizeColumnsMode.AllCells,
                AutoSizeColumnsMode.ColumnHeader => DataGridViewAutoSizeColumnsMode.ColumnHeader,
                _ => DataGridViewAutoSizeColumnsMode.None
            };
        }
    }
}

namespace Syncfusion.Windows.Forms
{
    public enum VisualStyle { Default, Office2016White }

    public class FolderBrowser : Component
    {
        public FolderBrowser(IContainer container)
        {
            container.Add(this);
        }
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public class GroupBar : Panel, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public Color BorderColor { get; set; }
        public string ExpandButtonToolTip { get; set; }
        public string GroupBarDropDownToolTip { get; set; }
        public bool IndexOnVisibleItems { get; set; }
        public string MinimizeButtonToolTip { get; set; }
        public string NavigationPaneTooltip { get; set; }
        public Size PopupClientSize { get; set; }
        public bool SmartSizeBox { get; set; }
        public Color Splittercolor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadioButtonAdv : RadioButton, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public bool AccessibilityEnabled { get; set; }
        public Color MetroColor { get; set; }
    }

    public class NumericUpDownExt : NumericUpDown
    {
        public Size BeforeTouchSize { get; set; }
        public Color BorderColor { get; set; }
        public string ThemeName { get; set; }

        // Text that is set takes effect as the value, also while the control is disabled (where
        // Mono's NumericUpDown leaves the value as it was).
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                if (decimal.TryParse(value, out var number))
                    Value = Math.Max(Minimum, Math.Min(Maximum, number));
            }
        }
        public VisualStyle VisualStyle { get; set; }
    }
}

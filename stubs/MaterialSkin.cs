// Stand-in for the MaterialSkin UI library, which no registry here serves. Each control derives from
// the nearest Windows Forms control and holds only the members the forms use.
namespace MaterialSkin
{
    public enum MouseState { HOVER, DOWN, OUT }
}

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
    }

    public class MaterialButton : Button
    {
        public enum MaterialButtonDensity { Default, Dense }
        public enum MaterialButtonType { Text, Outlined, Contained }

        public MaterialButtonDensity Density { get; set; }
        public int Depth { get; set; }
        public bool HighEmphasis { get; set; }
        public Image Icon { get => Image; set => Image = value; }
        public MouseState MouseState { get; set; }
        public Color NoAccentTextColor { get; set; }
        public MaterialButtonType Type { get; set; }
        public bool UseAccentColor { get; set; }
    }

    public class MaterialTextBox : TextBox
    {
        public bool AnimateReadOnly { get; set; }
        public int Depth { get; set; }
        public Image LeadingIcon { get; set; }
        public Image TrailingIcon { get; set; }
        public MouseState MouseState { get; set; }
        public bool Password { get => UseSystemPasswordChar; set => UseSystemPasswordChar = value; }
    }

    public class MaterialMaskedTextBox : MaskedTextBox
    {
        public bool AnimateReadOnly { get; set; }
        public int Depth { get; set; }
        public Image LeadingIcon { get; set; }
        public Image TrailingIcon { get; set; }
        public MouseState MouseState { get; set; }
        public string PrefixSuffixText { get; set; }
    }

    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialComboBox : ComboBox
    {
        public bool AutoResize { get; set; }
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public int StartIndex { get; set; }

        // The library draws its items itself; this stand-in keeps the normal drawing, which shows
        // each item's DisplayMember text.
        public new DrawMode DrawMode { get => base.DrawMode; set { } }
    }
}

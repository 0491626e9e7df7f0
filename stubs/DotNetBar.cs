// Stand-in for DevComponents.DotNetBar, a commercial control library that no registry here serves.
// It holds only the types and members that frmDic.Designer.cs sets, each on the nearest Windows
// Forms control; the library's own look (colour tables, rounded corners) is not rebuilt.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { OrangeWithBackground }

    public enum eImagePosition { Left, Top }

    public enum eCornerType { Square }

    public class Office2007Form : Form
    {
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public bool FocusCuesEnabled { get; set; } = true;

        protected override bool ShowFocusCues => FocusCuesEnabled && base.ShowFocusCues;

        /// <summary>Scales the image already set to this size.</summary>
        public Size ImageFixedSize
        {
            get { return Image == null ? Size.Empty : Image.Size; }
            set { if (Image != null) Image = new Bitmap(Image, value); }
        }

        public eImagePosition ImagePosition
        {
            get { return TextImageRelation == TextImageRelation.ImageAboveText ? eImagePosition.Top : eImagePosition.Left; }
            set { TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText; }
        }
    }

    public class LabelBackgroundStyle
    {
        public eCornerType CornerType { get; set; }
    }

    public class LabelX : Label
    {
        public LabelBackgroundStyle BackgroundStyle { get; } = new LabelBackgroundStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A ComboBox that draws its own items, and takes FocusHighlightColor as its back colour while
    /// it has the focus.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private Color _backColor;

        public Color FocusHighlightColor { get; set; }

        public bool FocusHighlightEnabled { get; set; }

        protected override void OnEnter(System.EventArgs e)
        {
            _backColor = BackColor;
            if (FocusHighlightEnabled) BackColor = FocusHighlightColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            if (FocusHighlightEnabled) BackColor = _backColor;
            base.OnLeave(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

// Stand-in for the third-party control PureComponents.NicePanel: a plain panel that keeps the
// values the designer files set and paints its header and footer text when they are visible.
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.NicePanel
{
    public enum ImageClipArt { None, STATIONERY }
    public enum ContainerImageSize { Original, NORMAL }
    public enum MouseMoveTarget { Self, ParentForm }
    public enum BorderStyle { ThreeD, CORNERED }
    public enum CaptionAlign { CLeft, VERTICAL }
    public enum FillStyle { CenterHorizontal, CenterVertical, RADIAL_GLASS, HORIZONTAL_GLASS, VERTICAL_GLASS }
    public enum Shape { RoundRect, BOTH_ROUNDED }
    /// <summary>The value is the strip height in pixels.</summary>
    public enum PanelHeaderSize { Small = 16, SMALL = 16, NORMAL = 24, Large = 32 }

    public class HeaderImage
    {
        public ImageClipArt ClipArt { get; set; }
        public Image Image { get; set; }
    }

    public class ContainerImage : HeaderImage
    {
        public ContentAlignment Alignment { get; set; }
        public ContainerImageSize Size { get; set; }
        public int Transparency { get; set; }
    }

    public class ContainerStyle
    {
        public Color BackColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public CaptionAlign CaptionAlign { get; set; }
        public Color FadeColor { get; set; }
        public FillStyle FillStyle { get; set; }
        public Color FlashItemBackColor { get; set; }
        public Color FocusItemBackColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Shape Shape { get; set; }
    }

    public class PanelHeaderStyle
    {
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color FadeColor { get; set; }
        public FillStyle FillStyle { get; set; }
        public Color FlashBackColor { get; set; }
        public Color FlashFadeColor { get; set; }
        public Color FlashForeColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public PanelHeaderSize Size { get; set; } = PanelHeaderSize.NORMAL;
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleLeft;
    }

    public class PanelStyle
    {
        public ContainerStyle ContainerStyle { get; set; } = new ContainerStyle();
        public PanelHeaderStyle FooterStyle { get; set; } = new PanelHeaderStyle();
        public PanelHeaderStyle HeaderStyle { get; set; } = new PanelHeaderStyle();
    }

    public class NicePanel : Panel
    {
        private string headerText = "", footerText = "";
        private bool headerVisible = true, footerVisible = true;

        public NicePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public bool CloseButton { get; set; }
        public bool CollapseButton { get; set; }
        public bool ContextMenuButton { get; set; }
        public bool MinimizeButton { get; set; }
        public bool IsExpanded { get; set; }
        public bool Resizable { get; set; }
        public bool OriginalFooterVisible { get; set; }
        public int OriginalHeight { get; set; }
        public bool ShowCaptions { get; set; }
        public bool ShowChildFocus { get; set; }
        public bool ShowDescriptions { get; set; }
        public MouseMoveTarget MouseMoveTarget { get; set; }
        public ContainerImage ContainerImage { get; set; }
        public HeaderImage HeaderImage { get; set; }
        public HeaderImage FooterImage { get; set; }
        public PanelStyle Style { get; set; } = new PanelStyle();

        public string HeaderText { get { return headerText; } set { headerText = value; Invalidate(); } }
        public string FooterText { get { return footerText; } set { footerText = value; Invalidate(); } }
        public bool HeaderVisible { get { return headerVisible; } set { headerVisible = value; PerformLayout(); Invalidate(); } }
        public bool FooterVisible { get { return footerVisible; } set { footerVisible = value; PerformLayout(); Invalidate(); } }

        private int HeaderHeight { get { return headerVisible ? (int)Style.HeaderStyle.Size : 0; } }
        private int FooterHeight { get { return footerVisible ? (int)Style.FooterStyle.Size : 0; } }

        /// <summary>Docked children fill the area between the header and the footer.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + HeaderHeight, r.Width, r.Height - HeaderHeight - FooterHeight);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!Style.ContainerStyle.BackColor.IsEmpty)
                using (var back = new SolidBrush(Style.ContainerStyle.BackColor))
                    e.Graphics.FillRectangle(back, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (headerVisible)
                PaintStrip(e.Graphics, new Rectangle(0, 0, Width, HeaderHeight), Style.HeaderStyle, headerText);
            if (footerVisible)
                PaintStrip(e.Graphics, new Rectangle(0, Height - FooterHeight, Width, FooterHeight), Style.FooterStyle, footerText);
        }

        private void PaintStrip(Graphics g, Rectangle r, PanelHeaderStyle style, string text)
        {
            using (var back = new SolidBrush(style.BackColor.IsEmpty ? SystemColors.ActiveCaption : style.BackColor))
                g.FillRectangle(back, r);
            TextFormatFlags align = style.TextAlign == ContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(g, text, style.Font ?? Font, r, style.ForeColor.IsEmpty ? ForeColor : style.ForeColor,
                align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}

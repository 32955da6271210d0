using System.Drawing;
using System.Windows.Forms;

namespace JackTicker
{
    /// <summary>
    /// One quote on the ticker strip: name, rate and change side by side, each text in its own
    /// fore and back colour. The texts are drawn by the group itself rather than by child
    /// labels, so the pointer moving over them raises no MouseLeave on the group.
    /// </summary>
    public class StockGroup : Control
    {
        private const int GAP = 6;
        private string[] m_texts = new string[3];
        private Color[] m_foreColors = { Color.White, Color.White, Color.White };
        private Color[] m_backColors = { Color.Transparent, Color.Transparent, Color.Transparent };

        public StockGroup(string name, string rate, string change)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            m_texts[0] = name;
            m_texts[1] = rate;
            m_texts[2] = change;
            ReShape();
        }

        public string L1Text { get { return m_texts[0]; } set { m_texts[0] = value; Invalidate(); } }
        public string L2Text { get { return m_texts[1]; } set { m_texts[1] = value; Invalidate(); } }
        public string L3Text { get { return m_texts[2]; } set { m_texts[2] = value; Invalidate(); } }
        public Color L1ForeColor { get { return m_foreColors[0]; } set { m_foreColors[0] = value; Invalidate(); } }
        public Color L2ForeColor { get { return m_foreColors[1]; } set { m_foreColors[1] = value; Invalidate(); } }
        public Color L3ForeColor { get { return m_foreColors[2]; } set { m_foreColors[2] = value; Invalidate(); } }
        public Color L1BackColor { get { return m_backColors[0]; } set { m_backColors[0] = value; Invalidate(); } }
        public Color L2BackColor { get { return m_backColors[1]; } set { m_backColors[1] = value; Invalidate(); } }
        public Color L3BackColor { get { return m_backColors[2]; } set { m_backColors[2] = value; Invalidate(); } }

        /// <summary>
        /// The font of all three texts. The group's height follows it.
        /// </summary>
        public Font TickerFont
        {
            get { return Font; }
            set { Font = value; ReShape(); }
        }

        /// <summary>
        /// Sizes the group to fit the three texts as they are now.
        /// </summary>
        public void ReShape()
        {
            int width = 0;
            for (int i = 0; i < 3; i++)
                width += TextWidth(i) + GAP;
            Size = new Size(width, Font.Height);
        }

        private int TextWidth(int i)
        {
            return TextRenderer.MeasureText(m_texts[i], Font, Size.Empty, TextFormatFlags.NoPadding).Width;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int x = 0;
            for (int i = 0; i < 3; i++)
            {
                Rectangle r = new Rectangle(x, 0, TextWidth(i), Height);
                using (SolidBrush b = new SolidBrush(m_backColors[i]))
                    e.Graphics.FillRectangle(b, r);
                TextRenderer.DrawText(e.Graphics, m_texts[i], Font, r, m_foreColors[i], TextFormatFlags.NoPadding);
                x += r.Width + GAP;
            }
        }
    }
}

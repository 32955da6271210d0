using System;
using System.Drawing;
using System.Windows.Forms;

namespace GartaVel
{
    /// <summary>
    /// Edits one colour rule: the text of the message it matches and the background and text
    /// colours it is shown in. The sample label holds the chosen colours.
    /// </summary>
    public partial class MsgColorEditor : Form
    {
        public MsgColorEditor()
        {
            InitializeComponent();
            ClearFields();
        }

        /// <summary>
        /// Empties the text and sets the colours of the default rule: black text on white.
        /// </summary>
        public void ClearFields()
        {
            SetFields("", Color.White, Color.Black);
        }

        public void SetFields(string text, Color back, Color fore)
        {
            msgTxt.Text = text;
            sampleLbl.BackColor = back;
            sampleLbl.ForeColor = fore;
        }

        public string MsgStr
        {
            get { return msgTxt.Text; }
        }

        public Color MsgBGcolor
        {
            get { return sampleLbl.BackColor; }
        }

        public Color MsgFcolor
        {
            get { return sampleLbl.ForeColor; }
        }

        private void msgTxt_TextChanged(object sender, EventArgs e)
        {
            sampleLbl.Text = msgTxt.Text;
        }

        private void bgColorBtn_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = sampleLbl.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                sampleLbl.BackColor = colorDialog1.Color;
        }

        private void fColorBtn_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = sampleLbl.ForeColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                sampleLbl.ForeColor = colorDialog1.Color;
        }
    }
}

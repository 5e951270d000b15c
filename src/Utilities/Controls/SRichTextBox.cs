/*
 * A RichTextBox with a fixed background colour and a 225 by 165 maximum size that counts KeyDown
 * events and advances a line counter once every 23 of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NoteBook.Utilities.Controls
{
    internal class SRichTextBox : RichTextBox
    {
        int curLine = 0;
        /// <summary>
        /// Counts KeyDown events since the last reset; it holds 0 to 22 between events.
        /// </summary>
        int pressKey = 0;
        public SRichTextBox()
        {
            KeyDown += new KeyEventHandler(SRichTextBox_KeyDown);
            KeyPress += new KeyPressEventHandler(SRichTextBox_KeyPress);
            KeyUp += new KeyEventHandler(SRichTextBox_KeyUp);
            BackColor = Color.FromArgb(240, 233, 87);
            MaximumSize = new Size(225, 165);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            MaxLength = 500;
            KeyDown += new KeyEventHandler(SRichTextBox_KeyDown);
            KeyPress += new KeyPressEventHandler(SRichTextBox_KeyPress);
            KeyUp += new KeyEventHandler(SRichTextBox_KeyUp);
            TextChanged += new EventHandler(SRichTextBox_TextChanged);
            ResumeLayout(false);
        }

        void SRichTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            pressKey++;
            // Any key counts, including modifiers and auto-repeat. For example, the 23rd press
            // resets pressKey to 0 and moves curLine from 0 to 1.
            if (pressKey >= 23)
            {
                pressKey = 0;
                curLine++;
            }
        }
        void SRichTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }
        void SRichTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        void SRichTextBox_TextChanged(object sender, EventArgs e)
        {
        }
    }
}

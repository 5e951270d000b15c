/*
 * Tests SRichTextBox's colour, size cap and key counting, reading its private int fields by
 * reflection and raising key presses through Control.OnKeyDown, so no window or focus is needed.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NoteBook.Utilities.Controls;
using Xunit;

namespace NoteBook.Tests
{
    public class SRichTextBoxTests
    {
        static int Field(SRichTextBox box, string name) =>
            (int)typeof(SRichTextBox).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);

        /// <summary>
        /// Builds a fresh box each call so both counters start from zero.
        /// </summary>
        static SRichTextBox PressKeys(int count)
        {
            var box = new SRichTextBox();
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < count; i++)
                onKeyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.A) });
            return box;
        }

        [Fact]
        public void BoxIsYellowNoLargerThan225By165AndCountsALineEvery23KeyDowns()
        {
            var box = new SRichTextBox();
            Assert.Equal(Color.FromArgb(240, 233, 87).ToArgb(), box.BackColor.ToArgb());
            // Asking for 500 by 500 shows each side is capped at its maximum.
            box.Size = new Size(500, 500);
            Assert.Equal(new Size(225, 165), box.Size);

            // 22 presses stay one short of a line.
            box = PressKeys(22);
            Assert.Equal(0, Field(box, "curLine"));
            Assert.Equal(22, Field(box, "pressKey"));
            // 46 presses are two groups of 23, so curLine reaches 2 and pressKey wraps to 0.
            box = PressKeys(46);
            Assert.Equal(2, Field(box, "curLine"));
            Assert.Equal(0, Field(box, "pressKey"));
        }
    }
}

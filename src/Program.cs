/*
 * Starts the app by running a plain form that holds one SRichTextBox.
 */
using System;
using System.Windows.Forms;
using NoteBook.Utilities.Controls;

namespace NoteBook
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Controls.Add(new SRichTextBox());
            Application.Run(form);
        }
    }
}

/*
 * Checks that the entry point opens a form holding an SRichTextBox, inspecting from an Idle
 * handler because Application.Run blocks until exit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NoteBook.Utilities.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NoteBook.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartOpensAFormHoldingTheNoteBox()
        {
            bool seen = false;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Unhooks first so the check runs once, even if more Idle events arrive.
                Application.Idle -= idle;
                seen = Application.OpenForms.Cast<Form>().Any(f => f.Controls.OfType<SRichTextBox>().Any());
                Application.Exit();
            };
            Application.Idle += idle;
            // Returns only after Application.Exit, so seen is set by then.
            typeof(SRichTextBox).Assembly.EntryPoint.Invoke(null, null);
            Assert.True(seen);
        }
    }
}

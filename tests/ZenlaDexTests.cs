/*
 * Checks the modal message box by showing it while a WinForms timer, ticking inside the dialog's
 * own message loop, finds the box, measures whether it moves on repaint, records its visible
 * buttons and then clicks one or closes it. The returned result and the shared drift field are
 * asserted after Show returns.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenlaDex;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ZenlaDexTests
    {
        // How far the box moved when it was painted again.
        private static int drift;

        // Clicks the button with the given caption (closes the box when null) once it is up, and reports which buttons were visible.
        private static ASMessageBoxResults ShowAndClick(string caption, out string[] visible, params string[] buttons)
        {
            string[] shown = null;
            // Show blocks until the box closes, so only the timer can act on it, polling every 200
            // ms until a visible form is open.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (box == null || !box.Visible) return;
                // Stopped first so a later tick cannot act on the box again.
                timer.Stop();
                box.Invalidate();
                Application.DoEvents();
                int left = box.Left;
                box.Invalidate();
                Application.DoEvents();
                // Two repaints in a row should leave Left unchanged; drift holds the difference.
                drift = box.Left - left;
                var all = box.Controls.OfType<Button>().ToArray();
                shown = all.Where(b => b.Visible).Select(b => b.Text).ToArray();
                if (caption == null) box.Close();
                else all.First(b => b.Text == caption).PerformClick();
            };
            timer.Start();
            // At least three captions are needed, since buttons[0] to buttons[2] are read.
            ASMessageBoxResults result = ASMessageBox.Show("Delete the rule?", "Confirm", MessageBoxIcon.Question, buttons[0], buttons[1], buttons[2]);
            timer.Dispose();
            visible = shown;
            return result;
        }

        [Fact]
        public void ShowReturnsThePressedButton()
        {
            string[] visible;
            Assert.Equal(ASMessageBoxResults.Button2, ShowAndClick("No", out visible, "Yes", "No", "Cancel"));
            Assert.Equal(0, drift);
            Assert.Equal(ASMessageBoxResults.Button3, ShowAndClick("Cancel", out visible, "Yes", "No", "Cancel"));
            Assert.Equal(ASMessageBoxResults.None, ShowAndClick(null, out visible, "Yes", "No", "Cancel"));
        }

        [Fact]
        public void EmptyCaptionHidesItsButton()
        {
            string[] visible;
            Assert.Equal(ASMessageBoxResults.Button3, ShowAndClick("Later", out visible, "Now", "", "Later"));
            // Clicking Later still gives Button3: the result follows the caption's position, not
            // its place among visible buttons.
            Assert.Equal(new[] { "Now", "Later" }, visible);
        }
    }
}

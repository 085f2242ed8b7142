/*
 * Checks the start panel and the About box. Button4 hides panel1 and selects tab 1, button3
 * selects tab 0, and the first menu item opens a dialog whose title and label2 are compared with
 * the assembly version.
 */
using System.Windows.Forms;
using Xunit;
using static RenveTra.Tests.FormDriver;

namespace RenveTra.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartPanelOpensEachTab()
        {
            using (MainForm form = Open())
            {
                Assert.True(Get<Panel>(form, "panel1").Visible);
                Get<Button>(form, "button4").PerformClick();
                Assert.False(Get<Panel>(form, "panel1").Visible);
                Assert.Equal(1, Get<TabControl>(form, "tabControl1").SelectedIndex);
            }
            using (MainForm form = Open("button3"))
            {
                Assert.False(Get<Panel>(form, "panel1").Visible);
                Assert.Equal(0, Get<TabControl>(form, "tabControl1").SelectedIndex);
            }
        }

        [Fact]
        public void AboutMenuShowsNameAndVersion()
        {
            using (MainForm form = Open())
            {
                string shown = null;
                // The About form is modal, so without Answer the click would not return until it
                // closed.
                Answer(() => Get<MenuStrip>(form, "menuStrip1").Items[0].PerformClick(), dialog =>
                {
                    shown = dialog.Text + " " + dialog.Controls.Find("label2", true)[0].Text;
                    dialog.Close();
                });
                // The expected text is the dialog title and label2 joined by one space.
                Assert.Equal("О программе Версия: " + typeof(MainForm).Assembly.GetName().Version, shown);
            }
        }
    }
}

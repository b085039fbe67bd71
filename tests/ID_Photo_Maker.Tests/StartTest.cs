/*
 * Runs the program through its Main entry point on a fresh registry and, from a one-shot timer,
 * reads the main window's title, tab captions, size choices and stored sizes, then closes the
 * window so the joined values can be asserted.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ID_Photo_Maker.Tests
{
    public class StartTest
    {
        [Fact]
        public void ProgramOpensTheMainWindowWithItsDefaults()
        {
            // Clearing stored values first means the window shows its defaults, not an earlier
            // run's choices.
            Ui.FreshRegistry();
            string seen = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Stopping first keeps the read and close from running twice.
                timer.Stop();
                MainUI ui = (MainUI)Application.OpenForms[Application.OpenForms.Count - 1];
                TabControl tabs = Ui.Get<TabControl>(ui, "tabControl");
                seen = string.Join("|", ui.Text, tabs.TabPages[0].Text, tabs.TabPages[1].Text,
                    Ui.Get<ComboBox>(ui, "cbPhotoSize").Text, Ui.Get<ComboBox>(ui, "cbPrintSize").Text,
                    Ui.Get<Size>(ui, "_photoSize"), Ui.Get<Size>(ui, "_printSize"));
                ui.Close();
            };
            timer.Start();
            Ui.Call(typeof(MainUI).Assembly.GetType("ID_Photo_Maker.Program"), "Main");

            Assert.Equal("ID Photo Maker - Fenmetia Inc.|Photo Edit|Print Preview|35 mm x 45 mm|4 x 6 inch (10 x 15 cm)|"
                + "{Width=35, Height=45}|{Width=102, Height=152}", seen);
        }
    }
}

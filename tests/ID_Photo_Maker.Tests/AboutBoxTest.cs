/*
 * Checks that the About box opened from the main window shows the product name (also in its
 * title), the version and the company, and that its OK button closes it.
 */
using System.Windows.Forms;
using Xunit;

namespace ID_Photo_Maker.Tests
{
    public class AboutBoxTest
    {
        [Fact]
        public void AboutShowsNameVersionAndCompanyAndOkClosesIt()
        {
            using (MainUI ui = Ui.Start())
            {
                string shown = null;
                Ui.WithDialogs(() => Ui.Click(ui, "btnAbout_Click"), f =>
                {
                    shown = string.Join("|", f.Text, Ui.Get<Label>(f, "lbProductName").Text,
                        Ui.Get<Label>(f, "lbVersion").Text, Ui.Get<Label>(f, "lbCompanyName").Text);
                    Ui.Find<Button>(f, "OK").PerformClick();
                    return true;
                });

                // The four texts are joined with '|' so that one assert compares them all, and the
                // form must be gone afterwards.
                Assert.Equal("About ID Photo Maker|ID Photo Maker|Version 1.0.0.0|Fenmetia", shown);
                Assert.DoesNotContain(Ui.OpenForms(), f => f is AboutBox);
            }
        }
    }
}

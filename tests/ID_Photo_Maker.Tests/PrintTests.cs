/*
 * Checks the Print Preview tab: Next builds a sheet of copies of the preview photo on the chosen
 * paper, turning the paper only when that fits more copies. Save writes a sheet rebuilt from the
 * full-size photo, in the format that matches the chosen file extension.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ID_Photo_Maker.Tests
{
    /// <summary>
    /// The print sheet on the Print Preview tab, and saving it.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// The sheet is the background image of the pbPrint box.
        /// </summary>
        private static Image Sheet(MainUI ui)
        {
            return Ui.Get<PictureBox>(ui, "pbPrint").BackgroundImage;
        }

        [Fact]
        public void PreviewTurnsThePaperOnlyWhenThatFitsMoreCopies()
        {
            using (MainUI ui = Ui.StartWith(Ui.Photo(600, 400, Color.Red)))
            {
                Ui.Click(ui, "btnNext_Click");
                Assert.Equal(1, Ui.Get<TabControl>(ui, "tabControl").SelectedIndex);
                // Sizes are in mm: 4 x 6 inch paper is 102 x 152, and the default photo is 35 x
                // 45.
                Assert.Equal("PrintSize:{Width=102, Height=152}, PhotoSize:{Width=35, Height=45}", Ui.Get<Label>(ui, "lbPrintSizeInfo").Text);

                // 35 x 45 on 4 x 6 inch: 2 x 3 copies upright, 4 x 2 turned, so the sheet is turned.
                Size preview = Ui.Get<Bitmap>(ui, "_previewPhoto").Size;
                // The turned paper is 152 wide and 102 high, and the sheet scales paper mm by
                // preview pixels per photo mm, e.g. a width of preview.Width * 152 / 35.
                Assert.Equal(new Size(preview.Width * 152 / 35, preview.Height * 102 / 45), Sheet(ui).Size);

                // On A4, 6 x 6 upright beats 8 x 4 turned.
                Ui.Get<ComboBox>(ui, "cbPrintSize").SelectedIndex = 3;
                // A4 is 210 x 297 mm: upright gives 210/35 = 6 by 297/45 = 6, or 36 copies, while
                // turned gives 297/35 = 8 by 210/45 = 4, or 32.
                Assert.Equal(new Size(preview.Width * 210 / 35, preview.Height * 297 / 45), Sheet(ui).Size);

                // 50 x 50 on 4 x 6 inch is 2 x 3 either way: a tie keeps the paper as listed.
                Ui.Click(ui, "btnBack_Click");
                // A new photo size on the edit tab followed by Next rebuilds both the preview and
                // the sheet.
                Ui.Get<ComboBox>(ui, "cbPhotoSize").SelectedIndex = 5;
                Ui.Get<ComboBox>(ui, "cbPrintSize").SelectedIndex = 0;
                Ui.Click(ui, "btnNext_Click");
                preview = Ui.Get<Bitmap>(ui, "_previewPhoto").Size;
                // 102/50 = 2 by 152/50 = 3 upright, and 3 by 2 turned, so with 6 copies each way
                // the sheet stays 102 wide.
                Assert.Equal(new Size(preview.Width * 102 / 50, preview.Height * 152 / 50), Sheet(ui).Size);
                Assert.Equal("PrintSize:{Width=102, Height=152}, PhotoSize:{Width=50, Height=50}", Ui.Get<Label>(ui, "lbPrintSizeInfo").Text);

                Ui.Click(ui, "btnBack_Click");
                Assert.Equal(0, Ui.Get<TabControl>(ui, "tabControl").SelectedIndex);
            }
        }

        [Fact]
        public void SaveWritesTheFullSizeSheetInTheFormatOfItsExtension()
        {
            using (MainUI ui = Ui.Start())
            {
                // With no photo open, Save shows no dialog at all.
                Assert.Empty(Ui.WithDialogs(() => Ui.Click(ui, "btnSave_Click")));

                // OpenImage is called directly with the path, without the file dialog.
                Ui.Call(ui, "OpenImage", Ui.Photo(1200, 800, Color.Red));
                Ui.Click(ui, "btnNext_Click");
                foreach (string ext in new[] { ".png", ".jpg" })
                {
                    string path = Path.Combine(Ui.TempDir, "sheet" + ext);
                    List<string> seen = Ui.WithDialogs(() => Ui.Click(ui, "btnSave_Click"), Ui.ChooseFile(path, "Save"));

                    // The success box follows the save dialog, so it is the second entry.
                    Assert.StartsWith("Congratulations!: Successfully saved the image.", seen[1]);
                    using (Image saved = Image.FromFile(path))
                    {
                        Assert.Equal(ext == ".png" ? ImageFormat.Png.Guid : ImageFormat.Jpeg.Guid, saved.RawFormat.Guid);
                        // Rebuilt from the 1200 px original, not the preview; the paper turned.
                        Assert.True(saved.Width > 2 * Sheet(ui).Width);
                        Assert.True(saved.Width > saved.Height);
                    }
                }
            }
        }
    }
}

/*
 * Drives MainUI's photo-edit handlers by name with built mouse, drag-drop and click events, then
 * reads its state, such as _workRect, _workImg and _previewPhoto, to check the results. The tests
 * cover opening a photo by dialog or by drop, right-angle turns and one-degree rotation on the
 * background colour, and moving and corner-resizing the crop frame inside the work area. They also
 * cover the brightness and contrast sliders, the photo-size presets that reshape and re-centre the
 * frame, and the background colour. Each test starts its own MainUI, most of them already holding
 * a generated photo of a given size and colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ID_Photo_Maker.Tests
{
    /// <summary>
    /// Open, turn, frame, adjust, size and colour the photo on the Photo Edit tab.
    /// </summary>
    public class EditTests
    {
        /// <summary>
        /// The crop frame in work-area pixels; the drag tests compare it before and after each
        /// gesture.
        /// </summary>
        private static Rectangle Frame(MainUI ui)
        {
            return Ui.Get<WorkRect>(ui, "_workRect").Rect;
        }

        /// <summary>
        /// Sends one left-button event at (x, y) to the named pbMain handler with the form as
        /// sender: a click count of 1 and a wheel delta of 0.
        /// </summary>
        private static void Mouse(MainUI ui, string handler, int x, int y)
        {
            Ui.Call(ui, handler, ui, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// A whole gesture in three events: down at from, a single move to to, then up at to. There
        /// are no moves in between, so each expected frame follows from one jump.
        /// </summary>
        private static void Drag(MainUI ui, Point from, Point to)
        {
            Mouse(ui, "pbMain_MouseDown", from.X, from.Y);
            Mouse(ui, "pbMain_MouseMove", to.X, to.Y);
            Mouse(ui, "pbMain_MouseUp", to.X, to.Y);
        }

        [Fact]
        public void OpenImageFillsTheWorkAreaAndAFileThatIsNoImageKeepsIt()
        {
            using (MainUI ui = Ui.Start())
            {
                // The photo is 600 x 400, a 3:2 ratio, so the work image below comes out side wide
                // and side * 2 / 3 high; for a 400 px work area that is 500 x 333.
                List<string> seen = Ui.WithDialogs(() => Ui.Click(ui, "btnOpenImage_Click"),
                    Ui.ChooseFile(Ui.Photo(600, 400, Color.Red), "Open"));

                // The longer side is scaled to the work area's side plus 100 px.
                int side = Ui.Get<PictureBox>(ui, "pbMain").Width + 100;
                // A readable photo leaves exactly one entry; the text file below adds a second.
                Assert.Single(seen);
                Bitmap opened = Ui.Get<Bitmap>(ui, "_originImage");
                Assert.Equal(new Size(side, side * 2 / 3), Ui.Get<Bitmap>(ui, "_workImg").Size);
                // The preview box shows the _previewPhoto bitmap itself, not a copy of it.
                Assert.Same(Ui.Get<Bitmap>(ui, "_previewPhoto"), Ui.Get<PictureBox>(ui, "pbPreview").BackgroundImage);

                // The name ends in .png but the content is text, so loading it must fail.
                string text = Path.Combine(Ui.TempDir, "notes.png");
                File.WriteAllText(text, "not an image");
                seen = Ui.WithDialogs(() => Ui.Click(ui, "btnOpenImage_Click"), Ui.ChooseFile(text, "Open"));

                Assert.StartsWith("Error: Can not open the file.", seen[1]);
                // The failed open keeps the earlier photo as the very same Bitmap object.
                Assert.Same(opened, Ui.Get<Bitmap>(ui, "_originImage"));
            }
        }

        [Fact]
        public void DroppedFileOpensAndDataThatIsNoFileListIsReported()
        {
            using (MainUI ui = Ui.Start())
            {
                // The data holds a file list with one 200 x 300 photo, and the args start with
                // effect None, so any other effect afterwards comes from DragEnter.
                DataObject files = new DataObject(DataFormats.FileDrop, new[] { Ui.Photo(200, 300, Color.Red) });
                DragEventArgs enter = new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Ui.Call(ui, "MainUI_DragEnter", ui, enter);
                Ui.Call(ui, "MainUI_DragDrop", ui, enter);

                // DragEnter accepts a file list by allowing every effect.
                Assert.Equal(DragDropEffects.All, enter.Effect);
                Assert.Equal(new Size(200, 300), Ui.Get<Bitmap>(ui, "_workImg").Size);
                Assert.NotNull(Ui.Get<Bitmap>(ui, "_previewPhoto"));

                // Plain text is no file list, even when it names a .png.
                DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "a.png"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Ui.Call(ui, "MainUI_DragEnter", ui, text);
                List<string> seen = Ui.WithDialogs(() => Ui.Call(ui, "MainUI_DragDrop", ui, text));

                // DragEnter leaves text at effect None, yet the drop handler is still called
                // directly here; it must report the error and keep the 200 x 300 work image.
                Assert.Equal(DragDropEffects.None, text.Effect);
                Assert.StartsWith("File loading error!: Can not open this file.", Assert.Single(seen));
                Assert.Equal(new Size(200, 300), Ui.Get<Bitmap>(ui, "_workImg").Size);
            }
        }

        [Fact]
        public void TurnAndRotateRedrawFromTheUnrotatedImageOnTheBackgroundColour()
        {
            using (MainUI ui = Ui.StartWith(Ui.Photo(300, 200, Color.Red)))
            {
                // Two left turns still leave -90, and one right turn after them gives 90, so the
                // turns do not simply add up.
                Ui.Click(ui, "btnTurnLeft_Click");
                Ui.Click(ui, "btnTurnLeft_Click");
                Bitmap turned = Ui.Get<Bitmap>(ui, "_workRotatedImg");
                Assert.Equal(-90f, Ui.Get<float>(ui, "_rotate"));
                // A right-angle turn swaps 300 x 200 for 200 x 300, with one pixel allowed for
                // rounding.
                Assert.InRange(turned.Height, 300, 301);
                Assert.InRange(turned.Width, 200, 201);

                Ui.Click(ui, "btnTurnRight_Click");
                Assert.Equal(90f, Ui.Get<float>(ui, "_rotate"));

                // Reset brings the angle back to 0 before the fine steps: +1, +1, -1 leaves 1
                // degree.
                Ui.Click(ui, "btnReset_Click");
                Ui.Click(ui, "btnRotateClockwise_Click");
                Ui.Click(ui, "btnRotateClockwise_Click");
                Ui.Click(ui, "btnRotateAntiClockwise_Click");
                Bitmap rotated = Ui.Get<Bitmap>(ui, "_workRotatedImg");
                Assert.Equal(1f, Ui.Get<float>(ui, "_rotate"));
                // The size equals turning _workImg once by 1 degree, so the rotated image is
                // redrawn from the unturned one and not by stacking three rotations.
                Assert.Equal(ImageUtility.RotateImage(Ui.Get<Bitmap>(ui, "_workImg"), 1, Color.White).Size, rotated.Size);
                // At 1 degree clockwise the box's top-right pixel lies outside the turned photo
                // and shows the white background, while the centre stays red.
                Assert.Equal(Color.White.ToArgb(), rotated.GetPixel(rotated.Width - 1, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), rotated.GetPixel(rotated.Width / 2, rotated.Height / 2).ToArgb());

                Ui.Click(ui, "btnReset_Click");
                // Reset also redraws _workRotatedImg at the unturned 300 x 200.
                Assert.Equal(new Size(300, 200), Ui.Get<Bitmap>(ui, "_workRotatedImg").Size);
            }
        }

        [Fact]
        public void DragMovesTheFrameAndACornerResizesItAtThePhotoRatio()
        {
            using (MainUI ui = Ui.StartWith(Ui.Photo(600, 400, Color.Red)))
            {
                Rectangle r = Frame(ui);
                // The default frame keeps the 35:45 photo ratio, with its height truncated to
                // whole pixels.
                Assert.Equal((int)(r.Width / (35f / 45f)), r.Height);
                Image preview = Ui.Get<PictureBox>(ui, "pbPreview").BackgroundImage;
                // The cursor shows a move inside the frame and the matching diagonal resize cursor
                // on the top-left and top-right corners.
                Mouse(ui, "pbMain_MouseMove", r.X + 50, r.Y + 50);
                Assert.Equal(Cursors.SizeAll, ui.Cursor);
                Mouse(ui, "pbMain_MouseMove", r.X, r.Y);
                Assert.Equal(Cursors.SizeNWSE, ui.Cursor);
                Mouse(ui, "pbMain_MouseMove", r.Right, r.Y);
                Assert.Equal(Cursors.SizeNESW, ui.Cursor);

                // A drag from inside shifts the frame by the mouse's 10 x 10 and puts a new
                // preview image in the box.
                Drag(ui, new Point(r.X + 50, r.Y + 50), new Point(r.X + 60, r.Y + 60));
                r.Offset(10, 10);
                Assert.Equal(r, Frame(ui));
                Assert.NotSame(preview, Ui.Get<PictureBox>(ui, "pbPreview").BackgroundImage);

                // The larger mouse component drives the resize; the other side keeps 35:45.
                Drag(ui, new Point(r.Right, r.Bottom), new Point(r.Right + 21, r.Bottom + 5));
                // With dx 21 and dy 5 the width grows by 21 and the height is recomputed from it,
                // while X and Y stay.
                Assert.Equal(new Rectangle(r.X, r.Y, r.Width + 21, (int)((r.Width + 21) / (35f / 45f))), Frame(ui));

                r = Frame(ui);
                // The top-left corner grows the frame, the bottom-right corner stays put.
                Drag(ui, new Point(r.X, r.Y), new Point(r.X - 9, r.Y - 7));
                Rectangle grown = Frame(ui);
                // Dragging by (-9, -7), the 9 moves the left edge out and the right edge stays.
                // The height follows about 11.6 px more, so the top rises and the bottom ends
                // within a pixel of where it was.
                Assert.Equal(new Point(r.X - 9, r.Right), new Point(grown.X, grown.Right));
                Assert.InRange(grown.Bottom - r.Bottom, -1, 1);

                // A frame too tall for a wide bound is fitted to the bound's height.
                Assert.Equal(new Rectangle(200, 20, 240, 320), new WorkRect(0.75f, 640, 360).Rect);
            }
        }

        [Fact]
        public void FrameStaysInTheWorkAreaAndAtLeastTwentyPixels()
        {
            using (MainUI ui = Ui.StartWith(Ui.Photo(600, 400, Color.Red)))
            {
                int side = Ui.Get<PictureBox>(ui, "pbMain").Width;
                Rectangle r = Frame(ui);

                // Past the right edge the frame stays, yet still follows the mouse downwards.
                Drag(ui, new Point(r.X + 50, r.Y + 50), new Point(r.X + 50 + side, r.Y + 80));
                // The move is 50 + side across and 30 down; only the 30 down is applied.
                r.Offset(0, 30);
                Assert.Equal(r, Frame(ui));

                // A corner dragged out of the area, or to under 20 px, leaves the frame as it was.
                Drag(ui, new Point(r.Right, r.Bottom), new Point(side + 10, r.Bottom));
                // A corner dragged 10 px past the work area's width is refused as a whole, not
                // clamped to the edge.
                Assert.Equal(r, Frame(ui));
                // r.X + 19 would leave the frame 19 px wide, one under the 20 px minimum.
                Drag(ui, new Point(r.Right, r.Bottom), new Point(r.X + 19, r.Bottom));
                Assert.Equal(r, Frame(ui));

                // A mouse-up ends the drag: moving afterwards only changes the cursor.
                Mouse(ui, "pbMain_MouseMove", 1, 1);
                // (1, 1) lies outside the frame, so the cursor is the default one.
                Assert.Equal(Cursors.Default, ui.Cursor);
                Assert.Equal(r, Frame(ui));
            }
        }

        [Fact]
        public void SlidersChangeThePreviewAndTheirLabels()
        {
            using (MainUI ui = Ui.StartWith(Ui.Photo(600, 400, Color.Gray)))
            {
                TrackBar brightness = Ui.Get<TrackBar>(ui, "tbBrightness");
                TrackBar contrast = Ui.Get<TrackBar>(ui, "tbContrast");
                int before = Ui.Get<Bitmap>(ui, "_previewPhoto").GetPixel(100, 100).R;

                // Setting Value from code does not raise TrackBar.Scroll, so the handler is called
                // by hand.
                brightness.Value = 50;
                Ui.Call(ui, "tbBrightnessContrast_Scroll", brightness, System.EventArgs.Empty);
                Assert.Equal("50", Ui.Get<Label>(ui, "lbBrightnessValue").Text);
                // More brightness lifts the red channel of the gray pixel.
                Assert.True(Ui.Get<Bitmap>(ui, "_previewPhoto").GetPixel(100, 100).R > before);

                brightness.Value = 0;
                contrast.Value = -50;
                // One call, sent by the contrast slider, updates both labels; with brightness back
                // at 0, a contrast of -50 must leave the pixel darker than at the start.
                Ui.Call(ui, "tbBrightnessContrast_Scroll", contrast, System.EventArgs.Empty);
                Assert.Equal("0", Ui.Get<Label>(ui, "lbBrightnessValue").Text);
                Assert.Equal("-50", Ui.Get<Label>(ui, "lbContrastValue").Text);
                Assert.True(Ui.Get<Bitmap>(ui, "_previewPhoto").GetPixel(100, 100).R < before);
            }
        }

        [Fact]
        public void PhotoSizeSetsTheFrameRatioAndCentresIt()
        {
            using (MainUI ui = Ui.StartWith(Ui.Photo(600, 400, Color.Red)))
            {
                ComboBox sizes = Ui.Get<ComboBox>(ui, "cbPhotoSize");
                // cbPhotoSize offers eight presets.
                Assert.Equal(8, sizes.Items.Count);
                // The frame is moved first, so the preset change below must re-centre it rather
                // than keep its place.
                Drag(ui, new Point(150, 100), new Point(160, 110));

                // Half the work area wide, centred across, 20 px from the top.
                int side = Ui.Get<PictureBox>(ui, "pbMain").Width;
                sizes.SelectedIndex = 0;
                Assert.Equal(new Size(30, 40), Ui.Get<Size>(ui, "_photoSize"));
                // Preset 0 is 30 x 40, so the height is the width times 4/3; for a 400 px work
                // area that is (100, 20, 200, 266).
                Assert.Equal(new Rectangle(side / 4, 20, side / 2, side / 2 * 4 / 3), Frame(ui));

                // Preset 5 is 50 x 50, so both the frame and the preview come out square.
                sizes.SelectedIndex = 5;
                Assert.Equal(new Size(50, 50), Ui.Get<Size>(ui, "_photoSize"));
                Assert.Equal(new Rectangle(side / 4, 20, side / 2, side / 2), Frame(ui));
                Size preview = Ui.Get<Bitmap>(ui, "_previewPhoto").Size;
                Assert.Equal(preview.Width, preview.Height);
            }
        }

        [Fact]
        public void BackgroundColourGoesToTheBoxTheWorkAreaAndRotatedCorners()
        {
            using (MainUI ui = Ui.StartWith(Ui.Photo(600, 400, Color.Red)))
            {
                // The dialog form's non-public owner field holds the ColorDialog; its colour is
                // set to lime before OK is pressed.
                Ui.WithDialogs(() => Ui.Click(ui, "pbBgColor_Click"), dialog =>
                {
                    ((ColorDialog)dialog.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .GetValue(dialog)).Color = Color.Lime;
                    Ui.Find<Button>(dialog, "OK").PerformClick();
                    return true;
                });
                // A clockwise step afterwards redraws the rotated image, so its uncovered corners
                // take the new colour.
                Ui.Click(ui, "btnRotateClockwise_Click");

                Assert.Equal(Color.Lime, Ui.Get<PictureBox>(ui, "pbBgColor").BackColor);
                Assert.Equal(Color.Lime, Ui.Get<PictureBox>(ui, "pbMain").BackColor);
                // Pixel (0, 0) is a corner of the box that the turned photo does not cover.
                Assert.Equal(Color.Lime.ToArgb(), Ui.Get<Bitmap>(ui, "_workRotatedImg").GetPixel(0, 0).ToArgb());
            }
        }
    }
}

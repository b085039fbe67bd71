/*
 * Turns an opened or dropped picture into a cropped, adjusted ID photo and then tiles it onto a
 * print sheet. The bitmaps form a chain: _originImage is shrunk to _workImg, rotated to
 * _workRotatedImg, and shown in pbMain with a movable selection; the selection is cropped to
 * _croppedPhoto and brightness/contrast-adjusted into _previewPhoto for pbPreview. RefreshAll
 * rebuilds the chain from the original when rotation or background colour change. RefreshRect and
 * the photo size list rebuild it from the crop onward, and the sliders redo only the adjustment
 * step. The print tab tiles _previewPhoto onto the chosen paper size, and saving repeats the whole
 * chain from the full-size original; each stage disposes the bitmap it replaces.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.fenmetia.register;
using System.IO;

namespace ID_Photo_Maker
{
    public partial class MainUI : Form
    {
        /// <summary>
        /// Full-resolution loaded image; it is replaced and disposed only after a new file has
        /// loaded, and save crops from it.
        /// </summary>
        private Bitmap _originImage = null;

        /// <summary>
        /// Copy of the original shrunk so its longer side is at most 100 px beyond pbMain.
        /// </summary>
        private Bitmap _workImg = null;
        /// <summary>
        /// Crop selection in pbMain display coordinates; GetCroppedPhoto scales it onto whichever
        /// image it crops.
        /// </summary>
        private WorkRect _workRect;

        /// <summary>
        /// Rotated work image, painted into pbMain and used as the crop source for the preview.
        /// </summary>
        private Bitmap _workRotatedImg = null;
        /// <summary>
        /// Unadjusted crop, kept so a slider move can re-adjust it without cropping again.
        /// </summary>
        private Bitmap _croppedPhoto = null;
        /// <summary>
        /// Adjusted crop shown in pbPreview, which the print preview tiles.
        /// </summary>
        private Bitmap _previewPhoto = null;

        /// <summary>
        /// Angle passed to ImageUtility.RotateImage; the fine buttons step it by 1 and the turn
        /// buttons set it to ±90.
        /// </summary>
        private float _rotate;
        /// <summary>
        /// Fill colour for the rotation corners, the adjustment, pbMain's background and the print
        /// sheet.
        /// </summary>
        private Color _bgColor = Color.White;

        /// <summary>
        /// Photo and print sizes in millimetres; only their ratios to each other and to pixel sizes
        /// are used.
        /// </summary>
        private Size _photoSize;
        private Size _printSize;

        public MainUI()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it sets values on the designer's controls.
            InitAll();
        }

        private void btnOpenImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "Image files (*.jpg, *.jpeg, *.bmp, *.gif, *.png) | *.jpg; *.jpeg; *.bmp; *.gif; *.png | All files (*.*)|*.*";
            file.Title = "Please select an image file.";

            // Cancelling leaves the current image and settings untouched.
            if (file.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Resets every setting before loading, so a new file starts unrotated with default
            // sizes and sliders.
            InitAll();
            OpenImage(file.FileName);

        }

        /// <summary>
        /// Setting TrackBar.Value in code does not raise Scroll, so the value labels are set here
        /// as well.
        /// </summary>
        private void InitAll()
        {
            lbBrightnessValue.Text = "0";
            tbBrightness.Value = 0;

            lbContrastValue.Text = "0";
            tbContrast.Value = 0;

            // Changing these indexes fires their SelectedIndexChanged handlers. On the
            // constructor's call _workRect is still null, so the photo-size handler returns early.
            cbPhotoSize.SelectedIndex = 0;
            cbPrintSize.SelectedIndex = 0;

            _rotate = 0;
            _bgColor = Color.White;
            // The selection is created before the photo size is chosen below, so that choice's
            // handler can set its ratio.
            _workRect = new WorkRect(1, pbMain.Width, pbMain.Height);
            // Set directly as well, so the field matches the default even if no change event
            // fires.
            _photoSize = new Size(35, 45);
            _printSize = new Size(102, 152);

            pbBgColor.BackColor = this._bgColor;

            // Moving from index 0 to this item fires the handler again, which sets the selection
            // ratio to 35/45.
            cbPhotoSize.SelectedItem = "35 mm x 45 mm";
        }

        private void OpenImage(string filePath)
        {
            Bitmap img = null;
            try
            {
                img = new Bitmap(filePath);
            }
            catch (Exception e)
            {
                MessageBox.Show("Can not open the file." + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A dialog open has already reset the settings, so the kept image is redrawn with
                // them.
                RefreshAll();
                return;
            }

            // The old original is disposed only after the new one has loaded, so a failed load
            // keeps the previous image usable.
            _originImage?.Dispose();
            _originImage = img;
            InitWorkImage(_originImage);

            pbMain.BackColor = _bgColor;
            pbMain.Invalidate();
            UpdatePreviewImage();
        }

        /// <summary>
        /// Does nothing when no image is loaded, which lets RefreshAll run safely before any file
        /// is opened. Example with a 350×350 pbMain: a 4000×3000 picture caps at width 450, and its
        /// height becomes 450*3000/4000 = 337.
        /// </summary>
        private void InitWorkImage(Bitmap originImage)
        {
            if (originImage == null)
            {
                return;
            }

            // will be enlarged when resizedPhoto
            int MaxMainPicWidth = pbMain.Width + 100;
            int MaxMainPicHeight = pbMain.Height + 100;

            int width = 1;
            int height = 1;

            if (originImage.Width >= originImage.Height)
            {
                width = (originImage.Width <= MaxMainPicWidth) ? (originImage.Width) : MaxMainPicWidth;
                height = width * originImage.Height / originImage.Width;
            }
            else
            {
                height = (originImage.Height <= MaxMainPicHeight) ? (originImage.Height) : MaxMainPicHeight;
                width = height * originImage.Width / originImage.Height;
            }

            _workImg?.Dispose();
            _workImg = new Bitmap(originImage, width, height);

            if (_workRotatedImg != null)
            {
                _workRotatedImg.Dispose();
                _workRotatedImg = null;
            }

            // The rotated copy is always rebuilt from the unrotated work image, so successive
            // angles never compound on each other.
            _workRotatedImg = ImageUtility.RotateImage(_workImg, _rotate, this._bgColor);
        }

        /// <summary>
        /// With nothing loaded it only clears pbMain.Image and keeps the old preview.
        /// </summary>
        private void UpdatePreviewImage()
        {
            if (_workRotatedImg == null)
            {
                pbMain.Image = null;
                return;
            }

            this._croppedPhoto?.Dispose();
            this._croppedPhoto = GetCroppedPhoto(_workRotatedImg);

            Bitmap bmp = ImageUtility.AdjustImage(
                this._croppedPhoto,
                tbBrightness.Value,
                tbContrast.Value,
                this._bgColor
                );

            SetPreviewPhoto(bmp);
        }

        /// <summary>
        /// The scale factor comes from the image passed in, fitted on its longer side just as
        /// pbMain_Paint fits it. A selection in screen coordinates therefore maps to the same
        /// region of a bigger image. Example: a 450-wide image in a 350-wide pbMain gives a ratio
        /// of about 1.286, so a selection at X=35 crops from X=45.
        /// </summary>
        private Bitmap GetCroppedPhoto(Bitmap workRotatedImg)
        {
            // WorkRotatedImg is bigger than pbMain
            float stretchRatio = 1;
            if (workRotatedImg.Width >= workRotatedImg.Height)
            {
                stretchRatio = (float)workRotatedImg.Width / pbMain.Width;
            }
            else
            {
                stretchRatio = (float)workRotatedImg.Height / pbMain.Height;
            }

            Rectangle cropRect = new Rectangle(
                (int)(_workRect.Rect.X * stretchRatio),
                (int)(_workRect.Rect.Y * stretchRatio),
                (int)(_workRect.Rect.Width * stretchRatio),
                (int)(_workRect.Rect.Height * stretchRatio));

            Bitmap cropedPhoto = new Bitmap(cropRect.Width, cropRect.Height);
            Graphics gcroped = Graphics.FromImage(cropedPhoto);
            Rectangle destRect = new Rectangle(0, 0, cropRect.Width, cropRect.Height); // crop the workrect

            gcroped.DrawImage(workRotatedImg, destRect, cropRect, GraphicsUnit.Pixel);
            gcroped.Dispose();

            return cropedPhoto;
        }

        /// <summary>
        /// The new bitmap is assigned before the old one is disposed, so pbPreview never holds a
        /// disposed image.
        /// </summary>
        private void SetPreviewPhoto(Bitmap bmp)
        {
            Bitmap shown = _previewPhoto;
            _previewPhoto = bmp;
            pbPreview.BackgroundImage = _previewPhoto;
            shown?.Dispose();
        }

        /// <summary>
        /// Fine rotation: each click adds or subtracts 1 to the current angle and rebuilds the
        /// rotated image.
        /// </summary>
        private void btnRotateAntiClockwise_Click(object sender, EventArgs e)
        {
            --_rotate;
            RefreshAll();
        }

        private void btnRotateClockwise_Click(object sender, EventArgs e)
        {
            ++_rotate;
            RefreshAll();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            _rotate = 0f;
            RefreshAll();
        }

        private void pbMain_MouseMove(object sender, MouseEventArgs e)
        {
            _workRect.HandleMouseMove(this, e.Location);
        }

        private void pbMain_MouseDown(object sender, MouseEventArgs e)
        {
            _workRect.HandleMouseDown(this, e);
        }

        private void pbMain_MouseUp(object sender, MouseEventArgs e)
        {
            _workRect.HandleMouseUp(this, e);
        }

        /// <summary>
        /// Full rebuild, needed after a rotation or background change because both are built into
        /// _workRotatedImg.
        /// </summary>
        public void RefreshAll()
        {
            InitWorkImage(_originImage);
            pbMain.Invalidate();
            UpdatePreviewImage();
        }

        /// <summary>
        /// Repaints and re-crops without rebuilding _workRotatedImg, so it does not pick up
        /// rotation or colour changes.
        /// </summary>
        public void RefreshRect()
        {
            pbMain.Invalidate();
            UpdatePreviewImage();
        }


        /// <summary>
        /// Draws the rotated image at the top-left, fitted on its longer side; this is the same
        /// scale GetCroppedPhoto assumes. Example: 450×337 draws as 350×262.
        /// </summary>
        private void pbMain_Paint(object sender, PaintEventArgs e)
        {
            if (_workRotatedImg == null)
            {
                return;
            }

            Graphics G = e.Graphics;

            // workRotatedImage is zoomed image to display
            int displayWidth = 1;
            int displayHeight = 1;

            if (_workRotatedImg.Width >= _workRotatedImg.Height)
            {
                displayWidth = pbMain.Width;
                displayHeight = displayWidth * _workRotatedImg.Height / _workRotatedImg.Width;
            }
            else
            {
                displayHeight = pbMain.Height;
                displayWidth = displayHeight * _workRotatedImg.Width / _workRotatedImg.Height;
            }

            G.DrawImage(_workRotatedImg, 0, 0, displayWidth, displayHeight);

            // draw work region
            _workRect.DrawRect(e.Graphics);
        }

        /// <summary>
        /// Maps the list index to millimetre sizes in the order of the designer's items. The
        /// selection's aspect ratio becomes width/height, for example 35/45 ≈ 0.78.
        /// </summary>
        private void cbPhotoSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_workRect == null)
            {
                return;
            }

            if (cbPhotoSize.SelectedIndex == 0)
            {
                this._photoSize = new Size(30, 40);
            }
            else if (cbPhotoSize.SelectedIndex == 1)
            {
                this._photoSize = new Size(35, 35);
            }
            else if (cbPhotoSize.SelectedIndex == 2)
            {
                this._photoSize = new Size(35, 45);
            }
            else if (cbPhotoSize.SelectedIndex == 3)
            {
                this._photoSize = new Size(35, 50);
            }
            else if (cbPhotoSize.SelectedIndex == 4)
            {
                this._photoSize = new Size(36, 47);
            }
            else if (cbPhotoSize.SelectedIndex == 5)
            {
                this._photoSize = new Size(50, 50);
            }
            else if (cbPhotoSize.SelectedIndex == 6)
            {
                this._photoSize = new Size(50, 70);
            }
            else if (cbPhotoSize.SelectedIndex == 7)
            {
                this._photoSize = new Size(51, 51);
            }

            _workRect.Ratio = ((float)this._photoSize.Width / this._photoSize.Height);

            pbMain.Invalidate();
            UpdatePreviewImage();
        }

        /// <summary>
        /// Paper sizes in millimetres in the list's order, for example 4×6 inch as 102×152.
        /// </summary>
        private void cbPrintSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPrintSize.SelectedIndex == 0)
            {
                this._printSize = new Size(102, 152);
            }
            else if (cbPrintSize.SelectedIndex == 1)
            {
                this._printSize = new Size(127, 178);
            }
            else if (cbPrintSize.SelectedIndex == 2)
            {
                this._printSize = new Size(89, 127);
            }
            else if (cbPrintSize.SelectedIndex == 3)
            {
                this._printSize = new Size(210, 297);
            }
            else if (cbPrintSize.SelectedIndex == 4)
            {
                this._printSize = new Size(176, 250);
            }

            // Has no effect until a preview photo exists.
            RefreshPrintPriview();
        }

        /// <summary>
        /// Both sliders share this handler and re-adjust only the stored crop, without re-cropping.
        /// </summary>
        private void tbBrightnessContrast_Scroll(object sender, EventArgs e)
        {
            lbBrightnessValue.Text = tbBrightness.Value.ToString();
            lbContrastValue.Text = tbContrast.Value.ToString();


            Bitmap bmp = ImageUtility.AdjustImage(
                this._croppedPhoto,
                tbBrightness.Value,
                tbContrast.Value,
                this._bgColor
                );

            SetPreviewPhoto(bmp);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            tabControl.SelectTab(1);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
        }

        /// <summary>
        /// Refreshes on entering the print tab whether it was reached by btnNext or by clicking the
        /// tab header.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 1)
            {
                RefreshPrintPriview();
            }
        }
        
        private void RefreshPrintPriview()
        {
            if (_previewPhoto == null)
            {
                return;
            }

            // The old sheet is disposed only after the new one is assigned.
            Image shown = this.pbPrint.BackgroundImage;
            this.pbPrint.BackgroundImage = GetTiledPhoto(this._previewPhoto);
            shown?.Dispose();
            
            this.lbPrintSizeInfo.Text = "PrintSize:" + this._printSize + ", PhotoSize:" + this._photoSize;
        }

        /// <summary>
        /// Pixels per millimetre are taken from the single photo, and the sheet is sized at that
        /// density, in the orientation that fits more copies. Example: a 350×450 photo at 35×45 mm
        /// on 102×152 paper fits 6 copies upright and 8 turned, so the sheet becomes 152×102 mm.
        /// That gives 1520×1020 px holding 4×2 copies, with offsets of 60 px.
        /// </summary>
        private Bitmap GetTiledPhoto(Bitmap finalSinglePhoto)
        {
            Size printSize = IsHorizonalPrint() ? this._printSize : new Size(this._printSize.Height, this._printSize.Width);

            int printWidth = (int)((float)(finalSinglePhoto.Width * printSize.Width) / this._photoSize.Width);
            int printHeight = (int)((float)(finalSinglePhoto.Height * printSize.Height) / this._photoSize.Height);

            Bitmap printedBmp = new Bitmap(printWidth, printHeight);
            Graphics gprint = Graphics.FromImage(printedBmp);
            gprint.Clear(this._bgColor);

            Rectangle srcRect = new Rectangle(0, 0, finalSinglePhoto.Width, finalSinglePhoto.Height);

            int nPhotoX = (int)Math.Floor(printSize.Width / (float)this._photoSize.Width);
            int nPhotoY = (int)Math.Floor(printSize.Height / (float)this._photoSize.Height);

            // 打印纸定位
            int xOffset = (printWidth - nPhotoX * finalSinglePhoto.Width) / 2;
            int yOffset = (printHeight - nPhotoY * finalSinglePhoto.Height) / 2;
            // The offsets are clamped so the grid never starts before the sheet's top-left corner.
            if (xOffset < 0)
            {
                xOffset = 0;
            }
            if (yOffset < 0)
            {
                yOffset = 0;
            }

            for (int i = 0; i < nPhotoX; ++i)
            {
                for (int j = 0; j < nPhotoY; ++j)
                {
                    Rectangle destRect = new Rectangle(
                        xOffset + i * finalSinglePhoto.Width,
                        yOffset + j * finalSinglePhoto.Height,
                        finalSinglePhoto.Width,
                        finalSinglePhoto.Height
                        );

                    gprint.DrawImage(finalSinglePhoto, destRect, srcRect, GraphicsUnit.Pixel);
                    // Each copy gets a black outline on its cell edge.
                    gprint.DrawRectangle(Pens.Black, destRect);
                }
            }
            gprint.Dispose();

            return printedBmp;
        }

        /// <summary>
        /// Counts how many whole photos fit with the paper as given and with it turned 90 degrees.
        /// </summary>
        private bool IsHorizonalPrint()
        {
            int nHPhotoX = (int)Math.Floor(this._printSize.Width / (float)this._photoSize.Width);
            int nHPhotoY = (int)Math.Floor(this._printSize.Height / (float)this._photoSize.Height);

            int nVPhotoX = (int)Math.Floor(this._printSize.Height / (float)this._photoSize.Width);
            int nVPhotoY = (int)Math.Floor(this._printSize.Width / (float)this._photoSize.Height);

            return (nHPhotoX * nHPhotoY >= nVPhotoX * nVPhotoY); // 横卧打印份数多，或者相同
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing to save before an image is loaded.
            if (this._originImage == null)
            {
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "JPG Image (.jpg)|*.jpg|JPEG Image (.jpeg)|*.jpeg|Bitmap Image (.bmp)|*.bmp|Gif Image (.gif)|*.gif|Png Image (.png)|*.png|Tiff Image (.tiff)|*.tiff|Wmf Image (.wmf)|*.wmf";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Extensions not matched below keep JPEG; the switch accepts more extensions than the
            // dialog filter offers.
            System.Drawing.Imaging.ImageFormat imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
            string ext = Path.GetExtension(dlg.FileName);
            switch (ext.ToLower())
            {
                case ".jpg":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                        break;
                    }
                case ".jpeg":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                        break;
                    }
                case ".bmp":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                        break;
                    }
                case ".gif":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Gif;
                        break;
                    }
                case ".png":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Png;
                        break;
                    }
                case ".emf":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Emf;
                        break;
                    }
                case ".exif":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Exif;
                        break;
                    }
                case ".ico":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Icon;
                        break;
                    }
                case ".tiff":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Tiff;
                        break;
                    }
                case ".wmf":
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Wmf;
                        break;
                    }
            }

            // Works from the full-size original rather than the shrunk preview, so the saved sheet
            // has the original's resolution. GetCroppedPhoto scales the same selection to it.
            Bitmap rotatedImg = ImageUtility.RotateImage(this._originImage, this._rotate, this._bgColor);
            Bitmap croppedPhoto = GetCroppedPhoto(rotatedImg);
            Bitmap bmp = ImageUtility.AdjustImage(
                croppedPhoto,
                tbBrightness.Value,
                tbContrast.Value,
                this._bgColor
                );


            Bitmap saveBmp = GetTiledPhoto(bmp);

            // The temporary bitmaps are disposed only after the sheet is written.
            saveBmp.Save(dlg.FileName, imgFormat);
            rotatedImg.Dispose();
            croppedPhoto.Dispose();
            bmp.Dispose();
            saveBmp.Dispose();
            MessageBox.Show("Successfully saved the image. Please print it with the size you specified.", "Congratulations!",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The registration check runs after the tooltips are set, and it may end the program while
        /// the form loads.
        /// </summary>
        private void MainUI_Load(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.btnOpenImage, "Open an image...");
            tip.SetToolTip(this.btnTurnLeft, "Rotate to the Left");
            tip.SetToolTip(this.btnTurnRight, "Rotate to the right");

            tip.SetToolTip(this.btnRotateClockwise, "Clockwise rotate");
            tip.SetToolTip(this.btnRotateAntiClockwise, "Anticlockwise rotate");
            tip.SetToolTip(this.btnReset, "Reset to no rotation");

            tip.SetToolTip(this.pbBgColor, "Background color ...");
            tip.SetToolTip(this.btnRegister, "Register ...");

            HandleRegister();
        }

        /// <summary>
        /// Sets the angle outright instead of adding to it, so repeated presses stay at -90 (or +90
        /// for the right turn).
        /// </summary>
        private void btnTurnLeft_Click(object sender, EventArgs e)
        {
            this._rotate = -90.0f;
            RefreshAll();
        }

        private void btnTurnRight_Click(object sender, EventArgs e)
        {
            this._rotate = 90.0f;
            RefreshAll();
        }

        private void pbBgColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = this._bgColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                this._bgColor = colorDialog.Color;
                this.pbBgColor.BackColor = this._bgColor;
                this.pbMain.BackColor = this._bgColor;

                // A full rebuild is needed because the colour fills the rotation corners in
                // _workRotatedImg.
                RefreshAll();
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            Register();
        }

        /// <summary>
        /// If the copy is registered or in the pre-trial period, the register button is hidden and
        /// no dialog is shown.
        /// </summary>
        private void HandleRegister()
        {
            if (RegisterHelper.IsRegistered() || RegisterHelper.IsInPreTrial())
            {
                btnRegister.Visible = false;
                return;
            }

            Register();
        }

        /// <summary>
        /// After the dialog closes, the application exits unless the copy is in pre-trial, in trial
        /// or was registered in the dialog. Otherwise the register button is shown.
        /// </summary>
        private void Register()
        {
            RegisterForm reg = new RegisterForm();
            reg.ShowDialog();

            if (!RegisterHelper.IsInPreTrial() && !RegisterHelper.IsInTrial() && !reg.Registered)
            {
                Application.Exit();
            }

            btnRegister.Visible = true;
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }

        /// <summary>
        /// Only the first dropped file is opened, and InitAll is not called, so the current
        /// rotation, sizes and slider values carry over. OpenImage reports its own load errors;
        /// this catch covers failures such as reading the drop data.
        /// </summary>
        private void MainUI_DragDrop(object sender, DragEventArgs e)
        {
            try{
                string fileName = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
                OpenImage(fileName);
            }
            catch(Exception ex){
                MessageBox.Show("Can not open this file. .\r\n" + ex.Message, "File loading error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only file drops get an effect, which is what DragDrop expects to read.
        /// </summary>
        private void MainUI_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                e.Effect = DragDropEffects.All;
            }
        }

    }
}

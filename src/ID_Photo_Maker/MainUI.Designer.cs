namespace ID_Photo_Maker
{
    partial class MainUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUI));
            this.btnOpenImage = new System.Windows.Forms.Button();
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.btnRotateAntiClockwise = new System.Windows.Forms.Button();
            this.btnRotateClockwise = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.cbPhotoSize = new System.Windows.Forms.ComboBox();
            this.lbPhotoSize = new System.Windows.Forms.Label();
            this.lbBrightness = new System.Windows.Forms.Label();
            this.tbBrightness = new System.Windows.Forms.TrackBar();
            this.tbContrast = new System.Windows.Forms.TrackBar();
            this.lbContrast = new System.Windows.Forms.Label();
            this.lbBrightnessValue = new System.Windows.Forms.Label();
            this.lbContrastValue = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnRegister = new System.Windows.Forms.Button();
            this.pbBgColor = new System.Windows.Forms.PictureBox();
            this.btnTurnRight = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnTurnLeft = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbPrintSize = new System.Windows.Forms.ComboBox();
            this.lbPrintSize = new System.Windows.Forms.Label();
            this.lbPrintSizeInfo = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.pbPrint = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBgColor)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOpenImage
            // 
            this.btnOpenImage.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenImage.FlatAppearance.BorderSize = 0;
            this.btnOpenImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOpenImage.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnOpenImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenImage.ForeColor = System.Drawing.Color.Transparent;
            this.btnOpenImage.ImageIndex = 0;
            this.btnOpenImage.ImageList = this.imageList;
            this.btnOpenImage.Location = new System.Drawing.Point(19, 373);
            this.btnOpenImage.Name = "btnOpenImage";
            this.btnOpenImage.Size = new System.Drawing.Size(48, 48);
            this.btnOpenImage.TabIndex = 0;
            this.btnOpenImage.Tag = "Open an image";
            this.btnOpenImage.UseVisualStyleBackColor = false;
            this.btnOpenImage.Click += new System.EventHandler(this.btnOpenImage_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "open.PNG");
            this.imageList.Images.SetKeyName(1, "turnLeft.PNG");
            this.imageList.Images.SetKeyName(2, "rotateCCW.PNG");
            this.imageList.Images.SetKeyName(3, "rotateCW.PNG");
            this.imageList.Images.SetKeyName(4, "turnRight.PNG");
            this.imageList.Images.SetKeyName(5, "reset.PNG");
            this.imageList.Images.SetKeyName(6, "back.PNG");
            this.imageList.Images.SetKeyName(7, "next.PNG");
            this.imageList.Images.SetKeyName(8, "save.PNG");
            // 
            // pbMain
            // 
            this.pbMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pbMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbMain.Location = new System.Drawing.Point(19, 17);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(350, 350);
            this.pbMain.TabIndex = 1;
            this.pbMain.TabStop = false;
            this.pbMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pbMain_Paint);
            this.pbMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseDown);
            this.pbMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseMove);
            this.pbMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseUp);
            // 
            // pbPreview
            // 
            this.pbPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pbPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbPreview.Location = new System.Drawing.Point(458, 24);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(200, 200);
            this.pbPreview.TabIndex = 1;
            this.pbPreview.TabStop = false;
            // 
            // btnRotateAntiClockwise
            // 
            this.btnRotateAntiClockwise.BackColor = System.Drawing.Color.Transparent;
            this.btnRotateAntiClockwise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRotateAntiClockwise.FlatAppearance.BorderSize = 0;
            this.btnRotateAntiClockwise.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRotateAntiClockwise.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnRotateAntiClockwise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotateAntiClockwise.ForeColor = System.Drawing.Color.Transparent;
            this.btnRotateAntiClockwise.ImageIndex = 2;
            this.btnRotateAntiClockwise.ImageList = this.imageList;
            this.btnRotateAntiClockwise.Location = new System.Drawing.Point(121, 373);
            this.btnRotateAntiClockwise.Name = "btnRotateAntiClockwise";
            this.btnRotateAntiClockwise.Size = new System.Drawing.Size(48, 48);
            this.btnRotateAntiClockwise.TabIndex = 2;
            this.btnRotateAntiClockwise.UseVisualStyleBackColor = false;
            this.btnRotateAntiClockwise.Click += new System.EventHandler(this.btnRotateAntiClockwise_Click);
            // 
            // btnRotateClockwise
            // 
            this.btnRotateClockwise.BackColor = System.Drawing.Color.Transparent;
            this.btnRotateClockwise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRotateClockwise.FlatAppearance.BorderSize = 0;
            this.btnRotateClockwise.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRotateClockwise.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnRotateClockwise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotateClockwise.ForeColor = System.Drawing.Color.Transparent;
            this.btnRotateClockwise.ImageIndex = 3;
            this.btnRotateClockwise.ImageList = this.imageList;
            this.btnRotateClockwise.Location = new System.Drawing.Point(172, 373);
            this.btnRotateClockwise.Name = "btnRotateClockwise";
            this.btnRotateClockwise.Size = new System.Drawing.Size(48, 48);
            this.btnRotateClockwise.TabIndex = 2;
            this.btnRotateClockwise.UseVisualStyleBackColor = false;
            this.btnRotateClockwise.Click += new System.EventHandler(this.btnRotateClockwise_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.Transparent;
            this.btnReset.ImageIndex = 5;
            this.btnReset.ImageList = this.imageList;
            this.btnReset.Location = new System.Drawing.Point(274, 373);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(48, 48);
            this.btnReset.TabIndex = 2;
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cbPhotoSize
            // 
            this.cbPhotoSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPhotoSize.FormattingEnabled = true;
            this.cbPhotoSize.Items.AddRange(new object[] {
            "30 mm x 40 mm",
            "35 mm x 35 mm",
            "35 mm x 45 mm",
            "35 mm x 50 mm",
            "36 mm x 47 mm",
            "50 mm x 50 mm",
            "50 mm x 70 mm",
            "51 mm x 51 mm (2\" x 2\")"});
            this.cbPhotoSize.Location = new System.Drawing.Point(458, 347);
            this.cbPhotoSize.Name = "cbPhotoSize";
            this.cbPhotoSize.Size = new System.Drawing.Size(210, 20);
            this.cbPhotoSize.TabIndex = 4;
            this.cbPhotoSize.SelectedIndexChanged += new System.EventHandler(this.cbPhotoSize_SelectedIndexChanged);
            // 
            // lbPhotoSize
            // 
            this.lbPhotoSize.AutoSize = true;
            this.lbPhotoSize.ForeColor = System.Drawing.Color.White;
            this.lbPhotoSize.Location = new System.Drawing.Point(447, 332);
            this.lbPhotoSize.Name = "lbPhotoSize";
            this.lbPhotoSize.Size = new System.Drawing.Size(71, 12);
            this.lbPhotoSize.TabIndex = 5;
            this.lbPhotoSize.Text = "Photo Size:";
            // 
            // lbBrightness
            // 
            this.lbBrightness.AutoSize = true;
            this.lbBrightness.ForeColor = System.Drawing.Color.White;
            this.lbBrightness.Location = new System.Drawing.Point(447, 242);
            this.lbBrightness.Name = "lbBrightness";
            this.lbBrightness.Size = new System.Drawing.Size(71, 12);
            this.lbBrightness.TabIndex = 5;
            this.lbBrightness.Text = "Brightness:";
            // 
            // tbBrightness
            // 
            this.tbBrightness.Location = new System.Drawing.Point(468, 252);
            this.tbBrightness.Maximum = 50;
            this.tbBrightness.Minimum = -50;
            this.tbBrightness.Name = "tbBrightness";
            this.tbBrightness.Size = new System.Drawing.Size(200, 45);
            this.tbBrightness.TabIndex = 6;
            this.tbBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbBrightness.Scroll += new System.EventHandler(this.tbBrightnessContrast_Scroll);
            // 
            // tbContrast
            // 
            this.tbContrast.Location = new System.Drawing.Point(468, 293);
            this.tbContrast.Maximum = 50;
            this.tbContrast.Minimum = -50;
            this.tbContrast.Name = "tbContrast";
            this.tbContrast.Size = new System.Drawing.Size(200, 45);
            this.tbContrast.TabIndex = 8;
            this.tbContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbContrast.Scroll += new System.EventHandler(this.tbBrightnessContrast_Scroll);
            // 
            // lbContrast
            // 
            this.lbContrast.AutoSize = true;
            this.lbContrast.ForeColor = System.Drawing.Color.White;
            this.lbContrast.Location = new System.Drawing.Point(447, 285);
            this.lbContrast.Name = "lbContrast";
            this.lbContrast.Size = new System.Drawing.Size(59, 12);
            this.lbContrast.TabIndex = 7;
            this.lbContrast.Text = "Contrast:";
            // 
            // lbBrightnessValue
            // 
            this.lbBrightnessValue.AutoSize = true;
            this.lbBrightnessValue.ForeColor = System.Drawing.Color.White;
            this.lbBrightnessValue.Location = new System.Drawing.Point(657, 237);
            this.lbBrightnessValue.Name = "lbBrightnessValue";
            this.lbBrightnessValue.Size = new System.Drawing.Size(11, 12);
            this.lbBrightnessValue.TabIndex = 5;
            this.lbBrightnessValue.Text = "0";
            // 
            // lbContrastValue
            // 
            this.lbContrastValue.AutoSize = true;
            this.lbContrastValue.ForeColor = System.Drawing.Color.White;
            this.lbContrastValue.Location = new System.Drawing.Point(657, 285);
            this.lbContrastValue.Name = "lbContrastValue";
            this.lbContrastValue.Size = new System.Drawing.Size(11, 12);
            this.lbContrastValue.TabIndex = 7;
            this.lbContrastValue.Text = "0";
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ForeColor = System.Drawing.Color.Transparent;
            this.btnNext.ImageIndex = 7;
            this.btnNext.ImageList = this.imageList;
            this.btnNext.Location = new System.Drawing.Point(698, 378);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(48, 48);
            this.btnNext.TabIndex = 0;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(756, 459);
            this.tabControl.TabIndex = 9;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tabPage1.Controls.Add(this.btnAbout);
            this.tabPage1.Controls.Add(this.btnRegister);
            this.tabPage1.Controls.Add(this.pbBgColor);
            this.tabPage1.Controls.Add(this.lbContrastValue);
            this.tabPage1.Controls.Add(this.lbBrightnessValue);
            this.tabPage1.Controls.Add(this.lbContrast);
            this.tabPage1.Controls.Add(this.lbBrightness);
            this.tabPage1.Controls.Add(this.lbPhotoSize);
            this.tabPage1.Controls.Add(this.cbPhotoSize);
            this.tabPage1.Controls.Add(this.pbPreview);
            this.tabPage1.Controls.Add(this.btnNext);
            this.tabPage1.Controls.Add(this.btnOpenImage);
            this.tabPage1.Controls.Add(this.pbMain);
            this.tabPage1.Controls.Add(this.btnTurnRight);
            this.tabPage1.Controls.Add(this.btnTurnLeft);
            this.tabPage1.Controls.Add(this.btnRotateAntiClockwise);
            this.tabPage1.Controls.Add(this.btnReset);
            this.tabPage1.Controls.Add(this.btnRotateClockwise);
            this.tabPage1.Controls.Add(this.tbContrast);
            this.tabPage1.Controls.Add(this.tbBrightness);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(748, 430);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Photo Edit";
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = System.Drawing.Color.Transparent;
            this.btnRegister.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRegister.BackgroundImage")));
            this.btnRegister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegister.FlatAppearance.BorderSize = 0;
            this.btnRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRegister.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnRegister.ForeColor = System.Drawing.Color.Transparent;
            this.btnRegister.Location = new System.Drawing.Point(710, 42);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(32, 32);
            this.btnRegister.TabIndex = 10;
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // pbBgColor
            // 
            this.pbBgColor.BackColor = System.Drawing.Color.White;
            this.pbBgColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbBgColor.Location = new System.Drawing.Point(336, 385);
            this.pbBgColor.Name = "pbBgColor";
            this.pbBgColor.Size = new System.Drawing.Size(24, 24);
            this.pbBgColor.TabIndex = 9;
            this.pbBgColor.TabStop = false;
            this.pbBgColor.Click += new System.EventHandler(this.pbBgColor_Click);
            // 
            // btnTurnRight
            // 
            this.btnTurnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnTurnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTurnRight.FlatAppearance.BorderSize = 0;
            this.btnTurnRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTurnRight.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnTurnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTurnRight.ForeColor = System.Drawing.Color.Transparent;
            this.btnTurnRight.ImageIndex = 4;
            this.btnTurnRight.ImageList = this.imageList;
            this.btnTurnRight.Location = new System.Drawing.Point(223, 373);
            this.btnTurnRight.Name = "btnTurnRight";
            this.btnTurnRight.Size = new System.Drawing.Size(48, 48);
            this.btnTurnRight.TabIndex = 2;
            this.btnTurnRight.UseVisualStyleBackColor = false;
            this.btnTurnRight.Click += new System.EventHandler(this.btnTurnRight_Click);
            // 
            // btnTurnLeft
            // 
            this.btnTurnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnTurnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTurnLeft.FlatAppearance.BorderSize = 0;
            this.btnTurnLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTurnLeft.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnTurnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTurnLeft.ForeColor = System.Drawing.Color.Transparent;
            this.btnTurnLeft.ImageIndex = 1;
            this.btnTurnLeft.ImageList = this.imageList;
            this.btnTurnLeft.Location = new System.Drawing.Point(70, 373);
            this.btnTurnLeft.Name = "btnTurnLeft";
            this.btnTurnLeft.Size = new System.Drawing.Size(48, 48);
            this.btnTurnLeft.TabIndex = 2;
            this.btnTurnLeft.UseVisualStyleBackColor = false;
            this.btnTurnLeft.Click += new System.EventHandler(this.btnTurnLeft_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tabPage2.Controls.Add(this.cbPrintSize);
            this.tabPage2.Controls.Add(this.lbPrintSize);
            this.tabPage2.Controls.Add(this.lbPrintSizeInfo);
            this.tabPage2.Controls.Add(this.btnBack);
            this.tabPage2.Controls.Add(this.pbPrint);
            this.tabPage2.Controls.Add(this.btnSave);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(748, 430);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Print Preview";
            // 
            // cbPrintSize
            // 
            this.cbPrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintSize.FormattingEnabled = true;
            this.cbPrintSize.Items.AddRange(new object[] {
            "4 x 6 inch (10 x 15 cm)",
            "5 x 7 inch (13 x 18 cm)",
            "3.5 x 5 inch (9 x 13 cm)",
            "A4 Paper (21.0 x 29.7cm)",
            "B5 Paper (176 x 250 mm)"});
            this.cbPrintSize.Location = new System.Drawing.Point(481, 188);
            this.cbPrintSize.Name = "cbPrintSize";
            this.cbPrintSize.Size = new System.Drawing.Size(219, 20);
            this.cbPrintSize.TabIndex = 6;
            this.cbPrintSize.SelectedIndexChanged += new System.EventHandler(this.cbPrintSize_SelectedIndexChanged);
            // 
            // lbPrintSize
            // 
            this.lbPrintSize.AutoSize = true;
            this.lbPrintSize.ForeColor = System.Drawing.Color.White;
            this.lbPrintSize.Location = new System.Drawing.Point(479, 171);
            this.lbPrintSize.Name = "lbPrintSize";
            this.lbPrintSize.Size = new System.Drawing.Size(71, 12);
            this.lbPrintSize.TabIndex = 7;
            this.lbPrintSize.Text = "Print Size:";
            // 
            // lbPrintSizeInfo
            // 
            this.lbPrintSizeInfo.AutoSize = true;
            this.lbPrintSizeInfo.ForeColor = System.Drawing.Color.White;
            this.lbPrintSizeInfo.Location = new System.Drawing.Point(19, 435);
            this.lbPrintSizeInfo.Name = "lbPrintSizeInfo";
            this.lbPrintSizeInfo.Size = new System.Drawing.Size(65, 12);
            this.lbPrintSizeInfo.TabIndex = 4;
            this.lbPrintSizeInfo.Text = "PrintSize:";
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.ForeColor = System.Drawing.Color.Transparent;
            this.btnBack.ImageIndex = 6;
            this.btnBack.ImageList = this.imageList;
            this.btnBack.Location = new System.Drawing.Point(698, 378);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(48, 48);
            this.btnBack.TabIndex = 3;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pbPrint
            // 
            this.pbPrint.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pbPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbPrint.Location = new System.Drawing.Point(47, 15);
            this.pbPrint.Name = "pbPrint";
            this.pbPrint.Size = new System.Drawing.Size(400, 400);
            this.pbPrint.TabIndex = 2;
            this.pbPrint.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.ImageKey = "save.PNG";
            this.btnSave.ImageList = this.imageList;
            this.btnSave.Location = new System.Drawing.Point(481, 226);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(219, 41);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save to an image ...";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.btnAbout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAbout.BackgroundImage")));
            this.btnAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnAbout.ForeColor = System.Drawing.Color.Transparent;
            this.btnAbout.Location = new System.Drawing.Point(710, 6);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(32, 32);
            this.btnAbout.TabIndex = 10;
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // MainUI
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ClientSize = new System.Drawing.Size(756, 459);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ID Photo Maker - Fenmetia Inc.";
            this.Load += new System.EventHandler(this.MainUI_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainUI_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainUI_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBgColor)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOpenImage;
        private System.Windows.Forms.PictureBox pbMain;
        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.Button btnRotateAntiClockwise;
        private System.Windows.Forms.Button btnRotateClockwise;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ComboBox cbPhotoSize;
        private System.Windows.Forms.Label lbPhotoSize;
        private System.Windows.Forms.Label lbBrightness;
        private System.Windows.Forms.TrackBar tbBrightness;
        private System.Windows.Forms.TrackBar tbContrast;
        private System.Windows.Forms.Label lbContrast;
        private System.Windows.Forms.Label lbBrightnessValue;
        private System.Windows.Forms.Label lbContrastValue;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox pbPrint;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label lbPrintSizeInfo;
        private System.Windows.Forms.ComboBox cbPrintSize;
        private System.Windows.Forms.Label lbPrintSize;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button btnTurnLeft;
        private System.Windows.Forms.Button btnTurnRight;
        private System.Windows.Forms.PictureBox pbBgColor;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnAbout;

    }
}

namespace dotPicDraw {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form {
        private void InitializeComponentPart2() {
            var resources = new ComponentResourceManager(typeof(Form1));

            //
            // polyCheckBox
            //
            this.polyCheckBox.TabStop = false;
            this.polyCheckBox.Text = "ポリゴン(多角形)";
            this.polyCheckBox.UseVisualStyleBackColor = false;
            this.polyCheckBox.Click += new System.EventHandler(this.PolyCheckBox_Click);
            //
            // tabPage4
            //
            this.tabPage4.BackColor = System.Drawing.Color.LavenderBlush;
            this.tabPage4.Controls.Add(this.spirographRadioButton);
            this.tabPage4.Controls.Add(this.RrotateButton);
            this.tabPage4.Controls.Add(this.LrotateButton);
            this.tabPage4.Controls.Add(this.UDButton);
            this.tabPage4.Controls.Add(this.LRButton);
            this.tabPage4.Controls.Add(this.label47);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.moveTrackBar);
            this.tabPage4.Controls.Add(this.incrementCheckBox);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.pitchTrackBar);
            this.tabPage4.Controls.Add(this.label46);
            this.tabPage4.Controls.Add(this.sizeNumericUpDown);
            this.tabPage4.Controls.Add(this.setButton);
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.inRNumericUpDown);
            this.tabPage4.Controls.Add(this.turnNumericUpDown);
            this.tabPage4.Controls.Add(this.screwRadioButton);
            this.tabPage4.Controls.Add(this.spiralPictureBox);
            this.tabPage4.Controls.Add(this.spiralRadioButton);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(203, 234);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "幾何曲線";
            //
            // spirographRadioButton
            //
            this.spirographRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.spirographRadioButton.BackColor = System.Drawing.Color.GhostWhite;
            this.spirographRadioButton.BackgroundImage = global::dotPicDraw.Properties.Resources.スピログラフ2;
            this.spirographRadioButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.spirographRadioButton.Cursor = Cursors.Hand;
            this.spirographRadioButton.FlatAppearance.CheckedBackColor = Color.Red;
            this.spirographRadioButton.FlatAppearance.MouseOverBackColor = Color.Fuchsia;
            this.spirographRadioButton.Location = new System.Drawing.Point(169, 3);
            this.spirographRadioButton.Margin = new Padding(0);
            this.spirographRadioButton.Name = "spirographRadioButton";
            this.spirographRadioButton.Size = new System.Drawing.Size(32, 32);
            this.spirographRadioButton.TabIndex = 147;
            this.toolTip.SetToolTip(this.spirographRadioButton, "スピログラフ");
            this.spirographRadioButton.UseVisualStyleBackColor = false;
            this.spirographRadioButton.Click += new System.EventHandler(this.SpirographRadioButton_Click);

            // 
            // RrotateButton
            // 
            this.RrotateButton.BackgroundImage = global::dotPicDraw.Properties.Resources.Rrotate;
            this.RrotateButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.RrotateButton.Cursor = Cursors.Hand;
            this.RrotateButton.Location = new System.Drawing.Point(80, 101);
            this.RrotateButton.Name = "RrotateButton";
            this.RrotateButton.Size = new System.Drawing.Size(24, 24);
            this.RrotateButton.TabIndex = 146;
            this.RrotateButton.TabStop = false;
            this.toolTip.SetToolTip(this.RrotateButton, "右90°回転");
            this.RrotateButton.UseVisualStyleBackColor = true;
            this.RrotateButton.Click += new System.EventHandler(this.RrotateButton_Click);
            //
            // LrotateButton
            //
            this.LrotateButton.BackgroundImage = global::dotPicDraw.Properties.Resources.Lrotate;
            this.LrotateButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.LrotateButton.Cursor = Cursors.Hand;
            this.LrotateButton.Location = new System.Drawing.Point(54, 101);
            this.LrotateButton.Name = "LrotateButton";
            this.LrotateButton.Size = new System.Drawing.Size(24, 24);
            this.LrotateButton.TabIndex = 145;
            this.LrotateButton.TabStop = false;
            this.toolTip.SetToolTip(this.LrotateButton, "左90°回転");
            this.LrotateButton.UseVisualStyleBackColor = true;
            this.LrotateButton.Click += new System.EventHandler(this.LrotateButton_Click);
            //
            // UDButton
            //
            this.UDButton.BackgroundImage = global::dotPicDraw.Properties.Resources.UD;
            this.UDButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.UDButton.Cursor = Cursors.Hand;
            this.UDButton.Location = new System.Drawing.Point(29, 101);
            this.UDButton.Name = "UDButton";
            this.UDButton.Size = new System.Drawing.Size(24, 24);
            this.UDButton.TabIndex = 144;
            this.UDButton.TabStop = false;
            this.toolTip.SetToolTip(this.UDButton, "上下反転");
            this.UDButton.UseVisualStyleBackColor = true;
            this.UDButton.Click += new System.EventHandler(this.UDButton_Click);
            //
            // LRButton
            //
            this.LRButton.BackgroundImage = global::dotPicDraw.Properties.Resources.LR;
            this.LRButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.LRButton.Cursor = Cursors.Hand;
            this.LRButton.Location = new System.Drawing.Point(3, 101);
            this.LRButton.Name = "LRButton";
            this.LRButton.Size = new System.Drawing.Size(24, 24);
            this.LRButton.TabIndex = 143;
            this.LRButton.TabStop = false;
            this.toolTip.SetToolTip(this.LRButton, "左右反転");
            this.LRButton.UseVisualStyleBackColor = true;
            this.LRButton.Click += new System.EventHandler(this.LRButton_Click);
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(189, 186);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(11, 12);
            this.label47.TabIndex = 142;
            this.label47.Text = "+";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 188);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 141;
            this.label18.Text = "-";
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label48.ForeColor = System.Drawing.Color.Crimson;
            this.label48.Location = new System.Drawing.Point(42, 187);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(83, 12);
            this.label48.TabIndex = 132;
            this.label48.Text = "上下位置増減";
            //
            // moveTrackBar
            //
            this.moveTrackBar.AutoSize = false;
            this.moveTrackBar.BackColor = System.Drawing.Color.Crimson;
            this.moveTrackBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moveTrackBar.Enabled = false;
            this.moveTrackBar.LargeChange = 1;
            this.moveTrackBar.Location = new System.Drawing.Point(3, 200);
            this.moveTrackBar.Maximum = 50;
            this.moveTrackBar.Name = "moveTrackBar";
            this.moveTrackBar.Size = new System.Drawing.Size(199, 30);
            this.moveTrackBar.TabIndex = 131;
            this.moveTrackBar.TabStop = false;
            this.moveTrackBar.Value = 25;
            //
            // incrementCheckBox
            //
            this.incrementCheckBox.AutoSize = true;
            this.incrementCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.incrementCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.incrementCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.incrementCheckBox.Location = new System.Drawing.Point(131, 58);
            this.incrementCheckBox.Name = "incrementCheckBox";
            this.incrementCheckBox.Size = new System.Drawing.Size(66, 16);
            this.incrementCheckBox.TabIndex = 128;
            this.incrementCheckBox.TabStop = false;
            this.incrementCheckBox.Text = "1ドット毎";
            this.incrementCheckBox.UseVisualStyleBackColor = false;
            this.incrementCheckBox.CheckedChanged += new System.EventHandler(this.IncrementCheckBox_CheckedChanged);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(107, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(50, 12);
            this.label29.TabIndex = 127;
            this.label29.Text = "サイズ ➤";
            //
            // pitchTrackBar
            //
            this.pitchTrackBar.AutoSize = false;
            this.pitchTrackBar.BackColor = System.Drawing.Color.Indigo;
            this.pitchTrackBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pitchTrackBar.LargeChange = 1;
            this.pitchTrackBar.Location = new System.Drawing.Point(3, 150);
            this.pitchTrackBar.Maximum = 50;
            this.pitchTrackBar.Name = "pitchTrackBar";
            this.pitchTrackBar.Size = new System.Drawing.Size(199, 30);
            this.pitchTrackBar.TabIndex = 122;
            this.pitchTrackBar.TabStop = false;
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label46.ForeColor = System.Drawing.Color.BlueViolet;
            this.label46.Location = new System.Drawing.Point(42, 135);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(57, 12);
            this.label46.TabIndex = 123;
            this.label46.Text = "円のピッチ";
            //
            // sizeNumericUpDown
            //
            this.sizeNumericUpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sizeNumericUpDown.Increment = new decimal(new int[] { 8, 0, 0, 0 });
            this.sizeNumericUpDown.Location = new System.Drawing.Point(161, 38);
            this.sizeNumericUpDown.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.sizeNumericUpDown.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
            this.sizeNumericUpDown.Name = "sizeNumericUpDown";
            this.sizeNumericUpDown.Size = new System.Drawing.Size(39, 19);
            this.sizeNumericUpDown.TabIndex = 126;
            this.sizeNumericUpDown.TabStop = false;
            this.sizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sizeNumericUpDown.Value = new decimal(new int[] { 16, 0, 0, 0 });
            //
            // setButton
            //
            this.setButton.AutoSize = true;
            this.setButton.BackColor = System.Drawing.Color.SandyBrown;
            this.setButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setButton.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.setButton.Location = new System.Drawing.Point(145, 124);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(45, 23);
            this.setButton.TabIndex = 125;
            this.setButton.TabStop = false;
            this.setButton.Text = "決定";
            this.setButton.UseVisualStyleBackColor = false;
            this.setButton.Click += new System.EventHandler(this.SetButton_Click);
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(108, 102);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 121;
            this.label45.Text = "内円半径";
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(108, 77);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(50, 12);
            this.label44.TabIndex = 120;
            this.label44.Text = "巻き数➤";
            //
            // inRNumericUpDown
            //
            this.inRNumericUpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inRNumericUpDown.Location = new System.Drawing.Point(162, 100);
            this.inRNumericUpDown.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.inRNumericUpDown.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.inRNumericUpDown.Name = "inRNumericUpDown";
            this.inRNumericUpDown.Size = new System.Drawing.Size(40, 19);
            this.inRNumericUpDown.TabIndex = 118;
            this.inRNumericUpDown.TabStop = false;
            this.inRNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inRNumericUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });
            //
            // turnNumericUpDown
            //
            this.turnNumericUpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.turnNumericUpDown.DecimalPlaces = 1;
            this.turnNumericUpDown.Location = new System.Drawing.Point(162, 75);
            this.turnNumericUpDown.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.turnNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.turnNumericUpDown.Name = "turnNumericUpDown";
            this.turnNumericUpDown.Size = new System.Drawing.Size(40, 19);
            this.turnNumericUpDown.TabIndex = 117;
            this.turnNumericUpDown.TabStop = false;
            this.turnNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.turnNumericUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });
            //
            // screwRadioButton
            //
            this.screwRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.screwRadioButton.BackColor = System.Drawing.Color.GhostWhite;
            this.screwRadioButton.BackgroundImage = global::dotPicDraw.Properties.Resources.螺旋;
            this.screwRadioButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.screwRadioButton.Cursor = Cursors.Hand;
            this.screwRadioButton.FlatAppearance.CheckedBackColor = Color.Red;
            this.screwRadioButton.FlatAppearance.MouseOverBackColor = Color.Fuchsia;
            this.screwRadioButton.Location = new System.Drawing.Point(135, 3);
            this.screwRadioButton.Margin = new Padding(0);
            this.screwRadioButton.Name = "screwRadioButton";
            this.screwRadioButton.Size = new System.Drawing.Size(32, 32);
            this.screwRadioButton.TabIndex = 129;
            this.toolTip.SetToolTip(this.screwRadioButton, "螺旋");
            this.screwRadioButton.UseVisualStyleBackColor = false;
            this.screwRadioButton.Click += new System.EventHandler(this.ScrewRadioButton_Click);
            //
            // spiralPictureBox
            //
            this.spiralPictureBox.BackColor = System.Drawing.Color.White;
            this.spiralPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            this.spiralPictureBox.Location = new System.Drawing.Point(3, 3);
            this.spiralPictureBox.Name = "spiralPictureBox";
            this.spiralPictureBox.Size = new System.Drawing.Size(96, 96);
            this.spiralPictureBox.TabIndex = 124;
            this.spiralPictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.spiralPictureBox, "プレビュー");
            //
            // spiralRadioButton
            //
            this.spiralRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.spiralRadioButton.BackColor = System.Drawing.Color.GhostWhite;
            this.spiralRadioButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.spiralRadioButton.Cursor = Cursors.Hand;
            this.spiralRadioButton.FlatAppearance.CheckedBackColor = Color.Red;
            this.spiralRadioButton.FlatAppearance.MouseOverBackColor = Color.Fuchsia;
            this.spiralRadioButton.Image = global::dotPicDraw.Properties.Resources.spiral;
            this.spiralRadioButton.Location = new System.Drawing.Point(100, 3);
            this.spiralRadioButton.Margin = new Padding(0);
            this.spiralRadioButton.Name = "spiralRadioButton";
            this.spiralRadioButton.Size = new System.Drawing.Size(32, 32);
            this.spiralRadioButton.TabIndex = 113;
            this.toolTip.SetToolTip(this.spiralRadioButton, "渦巻");
            this.spiralRadioButton.UseVisualStyleBackColor = false;
            this.spiralRadioButton.Click += new System.EventHandler(this.SpiralRadioButton_Click);

            //
            // tabPage9
            //
            this.tabPage9.BackColor = System.Drawing.Color.Thistle;
            this.tabPage9.Controls.Add(this.fillGearButton);
            this.tabPage9.Controls.Add(this.frameGearButton);
            this.tabPage9.Controls.Add(this.antiCheckBox);
            this.tabPage9.Controls.Add(this.updateButton);
            this.tabPage9.Controls.Add(this.gearCheckBox);
            this.tabPage9.Controls.Add(this.gearSizeLabel);
            this.tabPage9.Controls.Add(this.label36);
            this.tabPage9.Controls.Add(this.teethNumericUpDown);
            this.tabPage9.Controls.Add(this.label35);
            this.tabPage9.Controls.Add(this.label31);
            this.tabPage9.Controls.Add(this.heightNumericUpDown);
            this.tabPage9.Controls.Add(this.panel9);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(203, 234);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "歯車";
            //
            // fillGearButton
            //
            this.fillGearButton.BackColor = System.Drawing.Color.White;
            this.fillGearButton.FlatStyle = FlatStyle.Popup;
            this.fillGearButton.Image = global::dotPicDraw.Properties.Resources.gearFill;
            this.fillGearButton.Location = new System.Drawing.Point(16, 78);
            this.fillGearButton.Name = "fillGearButton";
            this.fillGearButton.Size = new System.Drawing.Size(32,32);
            this.fillGearButton.TabIndex = 12;
            this.fillGearButton.TabStop = false;
            this.fillGearButton.UseVisualStyleBackColor = false;
            this.fillGearButton.Click += new EventHandler(this.FillGearButton_Click);
            //
            // frameGearButton
            //
            this.frameGearButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.frameGearButton.FlatStyle = FlatStyle.Popup;
            this.frameGearButton.Image = global::dotPicDraw.Properties.Resources.gearFrame;
            this.frameGearButton.Location = new Point(16, 40);
            this.frameGearButton.Name = "frameGearButton";
            this.frameGearButton.Size = new System.Drawing.Size(32, 32);
            this.frameGearButton.TabIndex = 11;
            this.frameGearButton.TabStop = false;
            this.frameGearButton.UseVisualStyleBackColor = false;
            this.frameGearButton.Click += new EventHandler(this.FrameGearButton_Click);
            //
            // antiCheckBox
            //
            this.antiCheckBox.AutoSize = true;
            this.antiCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.antiCheckBox.Location = new System.Drawing.Point(98, 176);
            this.antiCheckBox.Name = "antiCheckBox";
            this.antiCheckBox.Size = new System.Drawing.Size(102, 16);
            this.antiCheckBox.TabIndex = 10;
            this.antiCheckBox.TabStop = false;
            this.antiCheckBox.Text = "アンチエイリアス";
            this.antiCheckBox.UseVisualStyleBackColor = true;
            this.antiCheckBox.CheckedChanged += new System.EventHandler(this.AntiCheckBox_CheckedChanged);
            //
            // updateButton
            //
            this.updateButton.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.updateButton.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updateButton.Location = new System.Drawing.Point(77, 198);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(50, 23);
            this.updateButton.TabIndex = 9;
            this.updateButton.TabStop = false;
            this.updateButton.Text = "更新";
            this.updateButton.UseVisualStyleBackColor = false;
            this.updateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            //
            // gearCheckBox
            //
            this.gearCheckBox.AutoSize = true;
            this.gearCheckBox.BackColor = System.Drawing.Color.DarkViolet;
            this.gearCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gearCheckBox.ForeColor = System.Drawing.Color.White;
            this.gearCheckBox.Location = new System.Drawing.Point(7, 8);
            this.gearCheckBox.Name = "gearCheckBox";
            this.gearCheckBox.Size = new System.Drawing.Size(48, 16);
            this.gearCheckBox.TabIndex = 8;
            this.gearCheckBox.TabStop = false;
            this.gearCheckBox.Text = "歯車";
            this.gearCheckBox.UseVisualStyleBackColor = false;
            this.gearCheckBox.Click += new System.EventHandler(this.GearCheckBox_Click);
            //
            // gearSizeLabel
            //
            this.gearSizeLabel.AutoSize = true;
            this.gearSizeLabel.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gearSizeLabel.Location = new System.Drawing.Point(65, 177);
            this.gearSizeLabel.Name = "gearSizeLabel";
            this.gearSizeLabel.Size = new System.Drawing.Size(19, 12);
            this.gearSizeLabel.TabIndex = 7;
            this.gearSizeLabel.Text = "16";
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label36.Location = new System.Drawing.Point(3, 177);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(57, 12);
            this.label36.TabIndex = 6;
            this.label36.Text = "歯車直径";
            //
            // teethNumericUpDown
            //
            this.teethNumericUpDown.Location = new System.Drawing.Point(44, 145);
            this.teethNumericUpDown.Maximum = new decimal(new int[] {80, 0, 0, 0});
            this.teethNumericUpDown.Minimum = new decimal(new int[] {4, 0, 0, 0});
            this.teethNumericUpDown.Name = "teethNumericUpDown";
            this.teethNumericUpDown.Size = new System.Drawing.Size(43, 19);
            this.teethNumericUpDown.TabIndex = 1;
            this.teethNumericUpDown.TabStop = false;
            this.teethNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.teethNumericUpDown.Value = new decimal(new int[] {15, 0, 0, 0});
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.Location = new System.Drawing.Point(1, 147);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(42, 12);
            this.label35.TabIndex = 4;
            this.label35.Text = "歯の数";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.Location = new System.Drawing.Point(99, 147);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(51, 12);
            this.label31.TabIndex = 3;
            this.label31.Text = "歯の高さ";
            //
            // heightNumericUpDown
            //
            this.heightNumericUpDown.Location = new System.Drawing.Point(149, 145);
            this.heightNumericUpDown.Maximum = new decimal(new int[] {47, 0, 0, 0});
            this.heightNumericUpDown.Minimum = new decimal(new int[] {2, 0, 0, 0});
            this.heightNumericUpDown.Name = "heightNumericUpDown";
            this.heightNumericUpDown.Size = new System.Drawing.Size(43, 19);
            this.heightNumericUpDown.TabIndex = 2;
            this.heightNumericUpDown.TabStop = false;
            this.heightNumericUpDown.Value = new decimal(new int[] {8, 0, 0, 0});
            //
            // panel9
            //
            this.panel9.BackgroundImage = global::dotPicDraw.Properties.Resources.backPlate;
            this.panel9.Controls.Add(this.gearPictureBox);
            this.panel9.Location = new System.Drawing.Point(67, 8);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(128, 128);
            this.panel9.TabIndex = 5;
            //
            // gearPictureBox
            //
            this.gearPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.gearPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            this.gearPictureBox.BorderStyle = BorderStyle.FixedSingle;
            this.gearPictureBox.Location = new Point(0, 0);
            this.gearPictureBox.Name = "gearPictureBox";
            this.gearPictureBox.Size = new System.Drawing.Size(128,128);
            this.gearPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.gearPictureBox.TabIndex = 0;
            this.gearPictureBox.TabStop = false;

            //
            // tabPage8
            //
            this.tabPage8.BackColor = System.Drawing.Color.Azure;
            this.tabPage8.Controls.Add(this.movePWTrackBar);
            this.tabPage8.Controls.Add(this.label57);
            this.tabPage8.Controls.Add(this.rotateNumericUpDown);
            this.tabPage8.Controls.Add(this.label56);
            this.tabPage8.Controls.Add(this.sizePNumericUpDown);
            this.tabPage8.Controls.Add(this.label55);
            this.tabPage8.Controls.Add(this.squintNumericUpDown);
            this.tabPage8.Controls.Add(this.movePHTrackBar);
            this.tabPage8.Controls.Add(this.smallSizeCheckBox);
            this.tabPage8.Controls.Add(this.label52);
            this.tabPage8.Controls.Add(this.heightPNumericUpDown);
            this.tabPage8.Controls.Add(this.setPButton);
            this.tabPage8.Controls.Add(this.label53);
            this.tabPage8.Controls.Add(this.label54);
            this.tabPage8.Controls.Add(this.diameterNumericUpDown);
            this.tabPage8.Controls.Add(this.cornerPNumericUpDown);
            this.tabPage8.Controls.Add(this.R90PButton);
            this.tabPage8.Controls.Add(this.L90PButton);
            this.tabPage8.Controls.Add(this.UDPutton);
            this.tabPage8.Controls.Add(this.LRPButton);
            this.tabPage8.Controls.Add(this.cornRadioButton);
            this.tabPage8.Controls.Add(this.polygonPictureBox);
            this.tabPage8.Controls.Add(this.timberRadioButton);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(203, 234);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "立体";
            //
            // movePWTrackBar
            //
            this.movePWTrackBar.AutoSize = false;
            this.movePWTrackBar.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.movePWTrackBar.Cursor = Cursors.Hand;
            this.movePWTrackBar.LargeChange = 1;
            this.movePWTrackBar.Location = new Point(3, 209);
            this.movePWTrackBar.Maximum = 30;
            this.movePWTrackBar.Name = "movePWTrackBar";
            this.movePWTrackBar.Size = new Size(141, 22);
            this.movePWTrackBar.TabIndex = 172;
            this.movePWTrackBar.TabStop = false;
            this.movePWTrackBar.TickStyle = TickStyle.TopLeft;
            this.toolTip.SetToolTip(this.movePWTrackBar, "左右移動");
            this.movePWTrackBar.Value = 15;
            //
            // label57
            //
            this.label57.Location = new Point(16, 151);
            this.label57.Name = "label57";
            this.label57.Size = new Size(70, 25);
            this.label57.TabIndex = 171;
            this.label57.Text = "左回転角度(0～45°)";
            this.label57.TextAlign = ContentAlignment.MiddleCenter;
            //
            // rotateNumericUpDown
            //
            this.rotateNumericUpDown.Cursor = Cursors.Hand;
            this.rotateNumericUpDown.Increment = new decimal(new int[] {5, 0, 0, 0});
            this.rotateNumericUpDown.Location = new Point(31, 179);
            this.rotateNumericUpDown.Maximum = new decimal(new int[] {45, 0, 0, 0});
            this.rotateNumericUpDown.Name = "rotateNumericUpDown";
            this.rotateNumericUpDown.Size = new Size(40, 19);
            this.rotateNumericUpDown.TabIndex = 170;
            this.rotateNumericUpDown.TabStop = false;
            this.rotateNumericUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new Point(127, 44);
            this.label56.Name = "label56";
            this.label56.Size = new Size(34, 12);
            this.label56.TabIndex = 169;
            this.label56.Text = "サイズ";
            //
            // sizePNumericUpDown
            //
            this.sizePNumericUpDown.Cursor = Cursors.Hand;
            this.sizePNumericUpDown.Increment = new decimal(new int[] {8, 0, 0, 0});
            this.sizePNumericUpDown.Location = new Point(161, 42);
            this.sizePNumericUpDown.Maximum = new decimal(new int[] {128, 0, 0, 0});
            this.sizePNumericUpDown.Minimum = new decimal(new int[] {15, 0, 0, 0});
            this.sizePNumericUpDown.Name = "sizePNumericUpDown";
            this.sizePNumericUpDown.Size = new Size(39, 19);
            this.sizePNumericUpDown.TabIndex = 168;
            this.sizePNumericUpDown.TabStop = false;
            this.sizePNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.sizePNumericUpDown.Value = new decimal(new int[] {32, 0, 0, 0});
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Location = new Point(129, 164);
            this.label55.Name = "label55";
            this.label55.Size = new Size(53, 12);
            this.label55.TabIndex = 167;
            this.label55.Text = "斜視角度";
            //
            // squintNumericUpDown
            //
            this.squintNumericUpDown.Cursor = Cursors.Hand;
            this.squintNumericUpDown.DecimalPlaces = 1;
            this.squintNumericUpDown.Location = new Point(161, 179);
            this.squintNumericUpDown.Maximum = new decimal(new int[] {90, 0, 0, 0});
            this.squintNumericUpDown.Name = "squintNumericUpDown";
            this.squintNumericUpDown.Size = new Size(40, 19);
            this.squintNumericUpDown.TabIndex = 166;
            this.squintNumericUpDown.TabStop = false;
            this.squintNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.squintNumericUpDown.Value = new decimal(new int[] {350, 0, 0, 65536});
            //
            // movePHTrackBar
            //
            this.movePHTrackBar.AutoSize = false;
            this.movePHTrackBar.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.movePHTrackBar.Cursor = Cursors.Hand;
            this.movePHTrackBar.LargeChange = 1;
            this.movePHTrackBar.Location = new Point(105, 4);
            this.movePHTrackBar.Maximum = 50;
            this.movePHTrackBar.Name = "movePHTrackBar";
            this.movePHTrackBar.Orientation = Orientation.Vertical;
            this.movePHTrackBar.Size = new Size(22, 199);
            this.movePHTrackBar.TabIndex = 158;
            this.movePHTrackBar.TabStop = false;
            this.movePHTrackBar.TickStyle = TickStyle.TopLeft;
            this.toolTip.SetToolTip(this.movePHTrackBar, "上下移動");
            this.movePHTrackBar.Value = 25;
            //
            // smallSizeCheckBox
            //
            this.smallSizeCheckBox.AutoSize = true;
            this.smallSizeCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.smallSizeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.smallSizeCheckBox.Cursor = Cursors.Hand;
            this.smallSizeCheckBox.Location = new Point(133, 62);
            this.smallSizeCheckBox.Name = "smallSizeCheckBox";
            this.smallSizeCheckBox.Size = new Size(66, 16);
            this.smallSizeCheckBox.TabIndex = 156;
            this.smallSizeCheckBox.TabStop = false;
            this.smallSizeCheckBox.Text = "1ドット毎";
            this.smallSizeCheckBox.UseVisualStyleBackColor = false;
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.Location = new Point(129, 136);
            this.label52.Name = "label52";
            this.label52.Size = new Size(25, 12);
            this.label52.TabIndex = 155;
            this.label52.Text = "高さ";
            //
            // heightPNumericUpDown
            //
            this.heightPNumericUpDown.Cursor = Cursors.Hand;
            this.heightPNumericUpDown.Location = new Point(161, 134);
            this.heightPNumericUpDown.Maximum = new decimal(new int[] {128, 0, 0, 0});
            this.heightPNumericUpDown.Name = "heightPNumericUpDown";
            this.heightPNumericUpDown.Size = new Size(39, 19);
            this.heightPNumericUpDown.TabIndex = 154;
            this.heightPNumericUpDown.TabStop = false;
            this.heightPNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.heightPNumericUpDown.Value = new decimal(new int[] {15, 0, 0, 0});
            //
            // setPButton
            //
            this.setPButton.AutoSize = true;
            this.setPButton.BackColor = System.Drawing.Color.Plum;
            this.setPButton.Cursor = Cursors.Hand;
            this.setPButton.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.setPButton.Location = new Point(150, 204);
            this.setPButton.Name = "setPButton";
            this.setPButton.Size = new Size(45, 23);
            this.setPButton.TabIndex = 153;
            this.setPButton.TabStop = false;
            this.setPButton.Text = "決定";
            this.setPButton.UseVisualStyleBackColor = false;
            this.setPButton.Click += new EventHandler(this.SetPButton_Click);
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Location = new Point(129, 111);
            this.label53.Name = "label53";
            this.label53.Size = new Size(29, 12);
            this.label53.TabIndex = 151;
            this.label53.Text = "半径";
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new Point(129, 86);
            this.label54.Name = "label54";
            this.label54.Size = new Size(29, 12);
            this.label54.TabIndex = 150;
            this.label54.Text = "辺数";
            //
            // diameterNumericUpDown
            //
            this.diameterNumericUpDown.Cursor = Cursors.Hand;
            this.diameterNumericUpDown.Location = new Point(161, 109);
            this.diameterNumericUpDown.Maximum = new decimal(new int[] {128, 0, 0, 0});
            this.diameterNumericUpDown.Minimum = new decimal(new int[] {5, 0, 0, 0});
            this.diameterNumericUpDown.Name = "diameterNumericUpDown";
            this.diameterNumericUpDown.Size = new Size(40, 19);
            this.diameterNumericUpDown.TabIndex = 149;
            this.diameterNumericUpDown.TabStop = false;
            this.diameterNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.diameterNumericUpDown.Value = new decimal(new int[] {14, 0, 0, 0});
            //
            // cornerPNumericUpDown
            //
            this.cornerPNumericUpDown.Cursor = Cursors.Hand;
            this.cornerPNumericUpDown.Location = new Point(161, 84);
            this.cornerPNumericUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0});
            this.cornerPNumericUpDown.Minimum = new decimal(new int[] {3, 0, 0, 0});
            this.cornerPNumericUpDown.Name = "cornerPNumericUpDown";
            this.cornerPNumericUpDown.Size = new Size(40, 19);
            this.cornerPNumericUpDown.TabIndex = 148;
            this.cornerPNumericUpDown.TabStop = false;
            this.cornerPNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.cornerPNumericUpDown.Value = new decimal(new int[] {4, 0, 0, 0});
            this.cornerPNumericUpDown.ValueChanged += new EventHandler(this.CornerPNumericUpDown_ValueChanged);
            //
            // R90PButton
            //
            this.R90PButton.BackgroundImage = global::dotPicDraw.Properties.Resources.Rrotate;
            this.R90PButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.R90PButton.Cursor = Cursors.Hand;
            this.R90PButton.Location = new Point(80, 102);
            this.R90PButton.Name = "R90PButton";
            this.R90PButton.Size = new Size(24, 24);
            this.R90PButton.TabIndex = 165;
            this.R90PButton.TabStop = false;
            this.toolTip.SetToolTip(this.R90PButton, "右90°回転");
            this.R90PButton.UseVisualStyleBackColor = true;
            this.R90PButton.Click += new EventHandler(this.R90PButton_Click);
            //
            // L90PButton
            //
            this.L90PButton.BackgroundImage = global::dotPicDraw.Properties.Resources.Lrotate;
            this.L90PButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.L90PButton.Cursor = Cursors.Hand;
            this.L90PButton.Location = new Point(54, 102);
            this.L90PButton.Name = "L90PButton";
            this.L90PButton.Size = new Size(24, 24);
            this.L90PButton.TabIndex = 164;
            this.L90PButton.TabStop = false;
            this.toolTip.SetToolTip(this.L90PButton, "左90°回転");
            this.L90PButton.UseVisualStyleBackColor = true;
            this.L90PButton.Click += new EventHandler(this.L90PButton_Click);
            //
            // UDPutton
            //
            this.UDPutton.BackgroundImage = global::dotPicDraw.Properties.Resources.UD;
            this.UDPutton.BackgroundImageLayout = ImageLayout.Zoom;
            this.UDPutton.Cursor = Cursors.Hand;
            this.UDPutton.Location = new Point(29, 102);
            this.UDPutton.Name = "UDPutton";
            this.UDPutton.Size = new Size(24, 24);
            this.UDPutton.TabIndex = 163;
            this.UDPutton.TabStop = false;
            this.toolTip.SetToolTip(this.UDPutton, "上下反転");
            this.UDPutton.UseVisualStyleBackColor = true;
            this.UDPutton.Click += new EventHandler(this.UDPutton_Click);
            //
            // LRPButton
            //
            this.LRPButton.BackgroundImage = global::dotPicDraw.Properties.Resources.LR;
            this.LRPButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.LRPButton.Cursor = Cursors.Hand;
            this.LRPButton.Location = new Point(3, 102);
            this.LRPButton.Name = "LRPButton";
            this.LRPButton.Size = new Size(24, 24);
            this.LRPButton.TabIndex = 162;
            this.LRPButton.TabStop = false;
            this.toolTip.SetToolTip(this.LRPButton, "左右反転");
            this.LRPButton.UseVisualStyleBackColor = true;
            this.LRPButton.Click += new EventHandler(this.LRPButton_Click);
            //
            // cornRadioButton
            //
            this.cornRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.cornRadioButton.BackColor = System.Drawing.Color.GhostWhite;
            this.cornRadioButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.cornRadioButton.Cursor = Cursors.Hand;
            this.cornRadioButton.FlatAppearance.CheckedBackColor = Color.Red;
            this.cornRadioButton.FlatAppearance.MouseOverBackColor = Color.Fuchsia;
            this.cornRadioButton.ImageIndex = 7;
            this.cornRadioButton.ImageList = polygonImageList;
            this.cornRadioButton.Location = new Point(168, 4);
            this.cornRadioButton.Margin = new Padding(0);
            this.cornRadioButton.Name = "cornRadioButton";
            this.cornRadioButton.Size = new Size(32, 32);
            this.cornRadioButton.TabIndex = 157;
            this.toolTip.SetToolTip(this.cornRadioButton, "多角錐");
            this.cornRadioButton.UseVisualStyleBackColor = false;
            this.cornRadioButton.Click += new EventHandler(this.CornRadioButton_Click);
            //
            // polygonImageList
            //
            this.polygonImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("polygonImageList.ImageStream")));
            this.polygonImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.polygonImageList.Images.SetKeyName(0, "多角柱3.png");
            this.polygonImageList.Images.SetKeyName(1, "多角柱.png");
            this.polygonImageList.Images.SetKeyName(2, "多角柱5.png");
            this.polygonImageList.Images.SetKeyName(3, "多角柱6.png");
            this.polygonImageList.Images.SetKeyName(4, "多角柱7.png");
            this.polygonImageList.Images.SetKeyName(5, "多角柱8.png");
            this.polygonImageList.Images.SetKeyName(6, "多角錐3.png");
            this.polygonImageList.Images.SetKeyName(7, "多角錐4.png");
            this.polygonImageList.Images.SetKeyName(8, "多角錐5.png");
            this.polygonImageList.Images.SetKeyName(9, "多角錐6.png");
            this.polygonImageList.Images.SetKeyName(10, "多角錐7.png");
            this.polygonImageList.Images.SetKeyName(11, "多角錐8.png");
            //
            // polygonPictureBox
            //
            this.polygonPictureBox.BackColor = System.Drawing.Color.White;
            this.polygonPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            this.polygonPictureBox.Location = new Point(3, 4);
            this.polygonPictureBox.Name = "polygonPictureBox";
            this.polygonPictureBox.Size = new Size(96, 96);
            this.polygonPictureBox.TabIndex = 152;
            this.polygonPictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.polygonPictureBox, "プレビュー");
            //
            // timberRadioButton
            //
            this.timberRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.timberRadioButton.BackColor = System.Drawing.Color.GhostWhite;
            this.timberRadioButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.timberRadioButton.Cursor = Cursors.Hand;
            this.timberRadioButton.FlatAppearance.CheckedBackColor = Color.Red;
            this.timberRadioButton.FlatAppearance.MouseOverBackColor = Color.Fuchsia;
            this.timberRadioButton.ImageIndex = 1;
            this.timberRadioButton.ImageList = polygonImageList;
            this.timberRadioButton.Location = new Point(133, 4);
            this.timberRadioButton.Margin = new Padding(0);
            this.timberRadioButton.Name = "timberRadioButton";
            this.timberRadioButton.Size = new Size(32, 32);
            this.timberRadioButton.TabIndex = 147;
            this.toolTip.SetToolTip(this.timberRadioButton, "多角柱");
            this.timberRadioButton.UseVisualStyleBackColor = false;
            this.timberRadioButton.Click += new EventHandler(this.TimberRadioButton_Click);

            //
            // tabPage3
            //
            this.tabPage3.BackColor = System.Drawing.Color.Honeydew;
            this.tabPage3.Controls.Add(this.strPictureBox);
            this.tabPage3.Controls.Add(this.stringCheckBox);
            this.tabPage3.Controls.Add(this.fontButton);
            this.tabPage3.Controls.Add(this.textBox);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(203, 234);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "文字";
            //
            // strPictureBox
            //
            this.strPictureBox.BackColor = System.Drawing.Color.AliceBlue;
            this.strPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            this.strPictureBox.Location = new System.Drawing.Point(4, 5);
            this.strPictureBox.Name = "strPictureBox";
            this.strPictureBox.Size = new System.Drawing.Size(144, 96);
            this.strPictureBox.TabIndex = 89;
            this.strPictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.strPictureBox, "プレビュー");
            //
            // stringCheckBox
            //
            this.stringCheckBox.AutoSize = true;
            this.stringCheckBox.BackColor = System.Drawing.Color.SeaGreen;
            this.stringCheckBox.Cursor = Cursors.Hand;
            this.stringCheckBox.ForeColor = System.Drawing.Color.White;
            this.stringCheckBox.Location = new System.Drawing.Point(153, 10);
            this.stringCheckBox.Name = "stringCheckBox";
            this.stringCheckBox.Size = new System.Drawing.Size(48, 16);
            this.stringCheckBox.TabIndex = 88;
            this.stringCheckBox.Text = "文字";
            this.stringCheckBox.UseVisualStyleBackColor = false;
            this.stringCheckBox.Click += new EventHandler(this.StringCheckBox_Click);
            //
            // fontButton
            //
            this.fontButton.AutoSize = true;
            this.fontButton.BackColor = System.Drawing.Color.Gold;
            this.fontButton.Cursor = Cursors.Hand;
            this.fontButton.Location = new System.Drawing.Point(152, 32);
            this.fontButton.Name = "fontButton";
            this.fontButton.Size = new System.Drawing.Size(48, 22);
            this.fontButton.TabIndex = 87;
            this.fontButton.TabStop = false;
            this.fontButton.Text = "フォント";
            this.fontButton.UseVisualStyleBackColor = false;
            this.fontButton.Click += new System.EventHandler(this.FontButton_Click);
            //
            // textBox
            //
            this.textBox.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox.Location = new System.Drawing.Point(3, 104);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(198, 73);
            this.textBox.TabIndex = 85;
            this.textBox.TabStop = false;
            this.toolTip.SetToolTip(this.textBox, "文字入力");
            this.textBox.Click += new EventHandler(this.TextBox_Click);
            this.textBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            //
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.frameColorPanel);
            this.groupBox9.Controls.Add(this.frameCheckBox);
            this.groupBox9.Location = new Point(3,174);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(98, 57);
            this.groupBox9.TabIndex = 40;
            this.groupBox9.TabStop = false;
            //
            // frameColorPanel
            //
            this.frameColorPanel.BackColor = Color.Black;
            this.frameColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frameColorPanel.Cursor = Cursors.Hand;
            this.frameColorPanel.Location = new Point(63,9);
            this.frameColorPanel.Name = "frameColorPanel";
            this.frameColorPanel.Size = new System.Drawing.Size(24,24);
            this.frameColorPanel.TabIndex = 35;
            this.frameColorPanel.Click += new System.EventHandler(this.FrameColorPanel_Click);
            //
            // frameCheckBox
            //
            this.frameCheckBox.AutoSize = true;
            this.frameCheckBox.Cursor = Cursors.Hand;
            this.frameCheckBox.Location = new Point(9,12);
            this.frameCheckBox.Name = "frameCheckBox";
            this.frameCheckBox.Size = new Size(48,16);
            this.frameCheckBox.TabIndex = 30;
            this.frameCheckBox.Text = "縁付";
            this.frameCheckBox.UseVisualStyleBackColor = true;
            this.frameCheckBox.Click += new EventHandler(this.FrameCheckBox_Click);
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.shadowNumeric);
            this.groupBox5.Controls.Add(this.shadowColorPanel);
            this.groupBox5.Controls.Add(this.shadowCheckBox);
            this.groupBox5.Location = new System.Drawing.Point(102, 174);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(98, 57);
            this.groupBox5.TabIndex = 39;
            this.groupBox5.TabStop = false;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new Point(8, 37);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 37;
            this.label33.Text = "影位置";
            //
            // shadowNumeric
            //
            this.shadowNumeric.Cursor = Cursors.Hand;
            this.shadowNumeric.Location = new System.Drawing.Point(55, 35);
            this.shadowNumeric.Maximum = new decimal(new int[] {30, 0, 0, 0});
            this.shadowNumeric.Name = "shadowNumeric";
            this.shadowNumeric.Size = new System.Drawing.Size(37, 19);
            this.shadowNumeric.TabIndex = 36;
            this.shadowNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.shadowNumeric.Value = new decimal(new int[] {1, 0, 0, 0});
            //
            // shadowColorPanel
            //
            this.shadowColorPanel.BackColor = System.Drawing.Color.DarkGray;
            this.shadowColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowColorPanel.Cursor = Cursors.Hand;
            this.shadowColorPanel.Location = new Point(62, 9);
            this.shadowColorPanel.Name = "shadowColorPanel";
            this.shadowColorPanel.Size = new System.Drawing.Size(24, 24);
            this.shadowColorPanel.TabIndex = 27;
            this.shadowColorPanel.Click += new System.EventHandler(this.ShadowColorPanel_Click);
            //
            // shadowCheckBox
            //
            this.shadowCheckBox.AutoSize = true;
            this.shadowCheckBox.Cursor = Cursors.Hand;
            this.shadowCheckBox.Location = new Point(9,12);
            this.shadowCheckBox.Name = "shadowCheckBox";
            this.shadowCheckBox.Size = new Size(48, 16);
            this.shadowCheckBox.TabIndex = 12;
            this.shadowCheckBox.Text = "影付";
            this.shadowCheckBox.UseVisualStyleBackColor = true;
            this.shadowCheckBox.Click += new EventHandler(this.ShadowCheckBox_Click);
            //
            // spcLabel
            //
            this.spcLabel.AutoSize = true;
            this.spcLabel.Location = new System.Drawing.Point(6, 88);
            this.spcLabel.Name = "spcLabel";
            this.spcLabel.Size = new System.Drawing.Size(17, 12);
            this.spcLabel.TabIndex = 111;
            this.spcLabel.Text = "間";
            //
            // tipLabel
            //
            this.tipLabel.AutoSize = true;
            this.tipLabel.Location = new System.Drawing.Point(6, 63);
            this.tipLabel.Name = "tipLabel";
            this.tipLabel.Size = new System.Drawing.Size(17, 12);
            this.tipLabel.TabIndex = 110;
            this.tipLabel.Text = "線";
            //
            // spcNumericUpDown
            //
            this.spcNumericUpDown.Cursor = Cursors.Hand;
            this.spcNumericUpDown.Enabled = false;
            this.spcNumericUpDown.Location = new System.Drawing.Point(27, 86);
            this.spcNumericUpDown.Maximum = new decimal(new int[] {8, 0, 0, 0});
            this.spcNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.spcNumericUpDown.Name = "spcNumericUpDown";
            this.spcNumericUpDown.Size = new System.Drawing.Size(31, 19);
            this.spcNumericUpDown.TabIndex = 109;
            this.spcNumericUpDown.TabStop = false;
            this.spcNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.spcNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 0});
            //
            // tipNumericUpDown
            //
            this.tipNumericUpDown.Cursor = Cursors.Hand;
            this.tipNumericUpDown.Enabled = false;
            this.tipNumericUpDown.Location = new System.Drawing.Point(27, 61);
            this.tipNumericUpDown.Maximum = new decimal(new int[] {8, 0, 0, 0});
            this.tipNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.tipNumericUpDown.Name = "tipNumericUpDown";
            this.tipNumericUpDown.Size = new System.Drawing.Size(31, 19);
            this.tipNumericUpDown.TabIndex = 108;
            this.tipNumericUpDown.TabStop = false;
            this.tipNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tipNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 0});
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(61, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 59;
            this.label7.Text = "上";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(61, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 60;
            this.label8.Text = "下";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 61;
            this.label9.Text = "左";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(116, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 62;
            this.label10.Text = "右";
            //
            // label34
            //
            this.label34.AutoEllipsis = true;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(72, 25);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 99;
            this.label34.Text = "方向角度";
            //
            // gradetionPanel
            //
            this.gradetionPanel.BackColor = Color.Transparent;
            this.gradetionPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.gradetionPanel.Location = new System.Drawing.Point(48, 45);
            this.gradetionPanel.Name = "gradetionPanel";
            this.gradetionPanel.Size = new System.Drawing.Size(75, 75);
            this.gradetionPanel.TabIndex = 92;
            //
            // gradetionPosLabel
            //
            this.gradetionPosLabel.AutoSize = true;
            this.gradetionPosLabel.Location = new System.Drawing.Point(104, 60);
            this.gradetionPosLabel.Name = "gradetionPosLabel";
            this.gradetionPosLabel.Size = new Size(11, 12);
            this.gradetionPosLabel.TabIndex = 91;
            this.gradetionPosLabel.Text = "0";
            this.gradetionPosLabel.Visible = false;
            //
            // centerRadioButton
            //
            this.centerRadioButton.AutoSize = true;
            this.centerRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.centerRadioButton.Cursor = Cursors.Hand;
            this.centerRadioButton.Enabled = false;
            this.centerRadioButton.Location = new Point(2,48);
            this.centerRadioButton.Name = "centerRadioButton";
            this.centerRadioButton.Size = new Size(47,16);
            this.centerRadioButton.TabIndex = 101;
            this.centerRadioButton.Text = "放射";
            this.centerRadioButton.UseVisualStyleBackColor = false;
            this.centerRadioButton.CheckedChanged += new EventHandler(this.CenterRadioButton_CheckedChanged);
            //
            // overRadioButton
            //
            this.overRadioButton.AutoSize = true;
            this.overRadioButton.Checked = true;
            this.overRadioButton.Cursor = Cursors.Hand;
            this.overRadioButton.Location = new Point(2,29);
            this.overRadioButton.Name = "overRadioButton";
            this.overRadioButton.Size = new Size(47,16);
            this.overRadioButton.TabIndex = 100;
            this.overRadioButton.TabStop = true;
            this.overRadioButton.Text = "線形";
            this.overRadioButton.UseVisualStyleBackColor = true;
            this.overRadioButton.CheckedChanged += new EventHandler(this.OverRadioButton_CheckedChanged);
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new Point(125,109);
            this.label23.Name = "label23";
            this.label23.Size = new Size(23,12);
            this.label23.TabIndex = 97;
            this.label23.Text = "色2";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new Point(24,109);
            this.label22.Name = "label22";
            this.label22.Size = new Size(23,12);
            this.label22.TabIndex = 96;
            this.label22.Text = "色1";
            //
            // secondColorButton
            //
            this.secondColorButton.BackColor = Color.Black;
            this.secondColorButton.Cursor = Cursors.Hand;
            this.secondColorButton.FlatStyle = FlatStyle.Flat;
            this.secondColorButton.Location = new Point(121,124);
            this.secondColorButton.Name = "secondColorButton";
            this.secondColorButton.Size = new Size(24,24);
            this.secondColorButton.TabIndex = 95;
            this.secondColorButton.TabStop = false;
            this.secondColorButton.UseVisualStyleBackColor = false;
            this.secondColorButton.Click += new EventHandler(this.SecondColorButton_Click);
            //
            // firstColorButton
            //
            this.firstColorButton.BackColor = Color.White;
            this.firstColorButton.Cursor = Cursors.Hand;
            this.firstColorButton.FlatStyle = FlatStyle.Flat;
            this.firstColorButton.Location = new Point(26,124);
            this.firstColorButton.Name = "firstColorButton";
            this.firstColorButton.Size = new Size(24,24);
            this.firstColorButton.TabIndex = 94;
            this.firstColorButton.TabStop = false;
            this.firstColorButton.UseVisualStyleBackColor = false;
            this.firstColorButton.Click += new EventHandler(this.FirstColorButton_Click);
            //
            // gradetionCheckBox
            //
            this.gradetionCheckBox.AutoSize = true;
            this.gradetionCheckBox.BackColor = Color.SeaGreen;
            this.gradetionCheckBox.Cursor = Cursors.Hand;
            this.gradetionCheckBox.ForeColor = System.Drawing.Color.White;
            this.gradetionCheckBox.Location = new Point(4,6);
            this.gradetionCheckBox.Name = "gradetionCheckBox";
            this.gradetionCheckBox.Size = new System.Drawing.Size(86,16);
            this.gradetionCheckBox.TabIndex = 93;
            this.gradetionCheckBox.TabStop = false;
            this.gradetionCheckBox.Text = "グラデーション";
            this.gradetionCheckBox.UseVisualStyleBackColor = false;
            this.gradetionCheckBox.CheckedChanged += new EventHandler(this.GradetionCheckBox_CheckedChanged);
            //
            // roundSelectPanel
            //
            this.roundSelectPanel.BackColor = SystemColors.Control;
            this.roundSelectPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.roundSelectPanel.Controls.Add(this.angleLabel);
            this.roundSelectPanel.Cursor = Cursors.Hand;
            this.roundSelectPanel.Location = new Point(125,5);
            this.roundSelectPanel.Name = "roundSelectPanel";
            this.roundSelectPanel.Size = new System.Drawing.Size(66,66);
            this.roundSelectPanel.TabIndex = 98;
            this.roundSelectPanel.MouseClick += new MouseEventHandler(this.RoundSelectPanel_MouseClick);
            //
            // angleLabel
            //
            this.angleLabel.AutoSize = true;
            this.angleLabel.BackColor = Color.Black;
            this.angleLabel.Cursor = Cursors.Default;
            this.angleLabel.ForeColor = SystemColors.HighlightText;
            this.angleLabel.Location = new Point(21,26);
            this.angleLabel.MinimumSize = new Size(23,12);
            this.angleLabel.Name = "angleLabel";
            this.angleLabel.Size = new Size(23,12);
            this.angleLabel.TabIndex = 0;
            this.angleLabel.Text = "0";
            this.angleLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // posSelectPanel
            //
            this.posSelectPanel.BackColor = Color.Transparent;
            this.posSelectPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.posSelectPanel.BorderStyle = BorderStyle.FixedSingle;
            this.posSelectPanel.Cursor = Cursors.Hand;
            this.posSelectPanel.Location = new Point(127,3);
            this.posSelectPanel.Name = "posSelectPanel";
            this.posSelectPanel.Size = new System.Drawing.Size(66,66);
            this.posSelectPanel.TabIndex = 88;
            this.posSelectPanel.Visible = false;
            this.posSelectPanel.MouseClick += new MouseEventHandler(this.PosSelectPanel_MouseClick);
            //
            // patternPanel
            //
            this.patternPanel.BorderStyle = BorderStyle.FixedSingle;
            this.patternPanel.Location = new Point(6,28);
            this.patternPanel.Name = "patternPanel";
            this.patternPanel.Size = new System.Drawing.Size(64,64);
            this.patternPanel.TabIndex = 38;
            this.toolTip.SetToolTip(this.patternPanel, "プレビュー");
            //
            // patternCheckBox
            //
            this.patternCheckBox.AutoSize = true;
            this.patternCheckBox.BackColor = Color.MediumVioletRed;
            this.patternCheckBox.Cursor = Cursors.Hand;
            this.patternCheckBox.ForeColor = System.Drawing.Color.White;
            this.patternCheckBox.Location = new Point(4,6);
            this.patternCheckBox.Name = "patternCheckBox";
            this.patternCheckBox.Size = new Size(87,16);
            this.patternCheckBox.TabIndex = 37;
            this.patternCheckBox.TabStop = false;
            this.patternCheckBox.Text = "ハッチパターン";
            this.patternCheckBox.UseVisualStyleBackColor = false;
            this.patternCheckBox.CheckedChanged += new EventHandler(this.PatternCheckBox_CheckedChanged);
            //
            // animePiceCount
            //
            this.animePiceCount.Cursor = Cursors.Hand;
            this.animePiceCount.Location = new Point(136,26);
            this.animePiceCount.Maximum = new decimal(new int[] {256, 0, 0, 0});
            this.animePiceCount.Minimum = new decimal(new int[] {2, 0, 0, 0});
            this.animePiceCount.Name = "animePiceCount";
            this.animePiceCount.Size = new Size(44,19);
            this.animePiceCount.TabIndex = 14;
            this.animePiceCount.TabStop = false;
            this.animePiceCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.animePiceCount.Value = new decimal(new int[] {5, 0, 0, 0});
            //
            // speedNumericUpDown
            //
            this.speedNumericUpDown.Cursor = Cursors.Hand;
            this.speedNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.speedNumericUpDown.Location = new System.Drawing.Point(136,70);
            this.speedNumericUpDown.Maximum = new decimal(new int[] {2000, 0, 0, 0});
            this.speedNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.speedNumericUpDown.Name = "speedNumericUpDown";
            this.speedNumericUpDown.Size = new System.Drawing.Size(44,19);
            this.speedNumericUpDown.TabIndex = 10;
            this.speedNumericUpDown.TabStop = false;
            this.speedNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.speedNumericUpDown.Value = new decimal(new int[] {500, 0, 0, 0});
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Cursor = Cursors.Default;
            this.label24.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.Location = new Point(131,56);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62,11);
            this.label24.TabIndex = 11;
            this.label24.Text = "スピード mS";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Cursor = Cursors.Default;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.Location = new Point(132,114);
            this.label25.Name = "label25";
            this.label25.Size = new Size(32,12);
            this.label25.TabIndex = 12;
            this.label25.Text = "プレイ";
            //
            // label27
            //
            this.label27.AutoEllipsis = true;
            this.label27.AutoSize = true;
            this.label27.Cursor = Cursors.Default;
            this.label27.Location = new Point(135,11);
            this.label27.Name = "label27";
        }
    }
}

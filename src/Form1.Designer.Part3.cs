using System;
using System.Drawing;
using System.Windows.Forms;

namespace dotPicDraw
{
	/// <summary>
	/// フォーム初期化部
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// フォーム初期化 (label27 の残りから 前に戻すToolStripMenuItem の先頭まで)
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("1", 0);
			System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("2", 1);
			System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("3", 2);
			System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("4", 3);
			System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("5", 4);
			System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("6", 5);
			System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("7", 6);
			System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("8", 7);
			System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("9", 8);
			System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem("10", 9);
			System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem("11", 10);
			System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem("12", 11);
			System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem("13", 12);
			System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem("14", 13);
			System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem("15", 14);
			System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem("16", 15);
			System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem("17", 16);
			System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem("18", 17);
			System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem("19", 18);
			System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem("20", 19);
			System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem("21", 20);
			System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem("22", 21);
			System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem("23", 22);
			System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem("24", 23);
			System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem("25", 24);
			System.Windows.Forms.ListViewItem listViewItem46 = new System.Windows.Forms.ListViewItem("26", 25);
			System.Windows.Forms.ListViewItem listViewItem47 = new System.Windows.Forms.ListViewItem("27", 26);
			System.Windows.Forms.ListViewItem listViewItem48 = new System.Windows.Forms.ListViewItem("28", 27);
			System.Windows.Forms.ListViewItem listViewItem49 = new System.Windows.Forms.ListViewItem("29", 28);
			System.Windows.Forms.ListViewItem listViewItem50 = new System.Windows.Forms.ListViewItem("30", 29);
			System.Windows.Forms.ListViewItem listViewItem51 = new System.Windows.Forms.ListViewItem("31", 30);
			System.Windows.Forms.ListViewItem listViewItem52 = new System.Windows.Forms.ListViewItem("32", 31);
			System.Windows.Forms.ListViewItem listViewItem53 = new System.Windows.Forms.ListViewItem("33", 32);
			System.Windows.Forms.ListViewItem listViewItem54 = new System.Windows.Forms.ListViewItem("34", 33);
			System.Windows.Forms.ListViewItem listViewItem55 = new System.Windows.Forms.ListViewItem("35", 34);
			System.Windows.Forms.ListViewItem listViewItem56 = new System.Windows.Forms.ListViewItem("36", 35);
			System.Windows.Forms.ListViewItem listViewItem57 = new System.Windows.Forms.ListViewItem("37", 36);
			System.Windows.Forms.ListViewItem listViewItem58 = new System.Windows.Forms.ListViewItem("38", 37);
			System.Windows.Forms.ListViewItem listViewItem59 = new System.Windows.Forms.ListViewItem("39", 38);
			System.Windows.Forms.ListViewItem listViewItem60 = new System.Windows.Forms.ListViewItem("40", 39);
			System.Windows.Forms.ListViewItem listViewItem61 = new System.Windows.Forms.ListViewItem("41", 40);
			this.label27.Size = new System.Drawing.Size(41, 12);
			this.label27.TabIndex = 13;
			this.label27.Text = "コマ数";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.foreGroupBox);
			this.panel2.Controls.Add(this.colorChengeButton);
			this.panel2.Controls.Add(this.label17);
			this.panel2.Controls.Add(this.backColorPanel);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.label30);
			this.panel2.Controls.Add(this.palletPanel);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Controls.Add(this.panel1);
			this.panel2.Controls.Add(this.eraseButton);
			this.panel2.Controls.Add(this.eraseTipPictureBox);
			this.panel2.Controls.Add(this.shinButton);
			this.panel2.Controls.Add(this.shineTypePictureBox);
			this.panel2.Controls.Add(this.figureTabControl);
			this.panel2.Controls.Add(this.paintTabControl);
			this.panel2.Location = new System.Drawing.Point(1082, 52);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(212, 804);
			this.panel2.TabIndex = 2;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(140, 86);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(53, 12);
			this.label30.TabIndex = 5;
			this.label30.Text = "パレット";
			// 
			// palletPanel
			// 
			this.palletPanel.Controls.Add(this.palletPictureBox);
			this.palletPanel.Location = new System.Drawing.Point(0, 102);
			this.palletPanel.Name = "palletPanel";
			this.palletPanel.Size = new System.Drawing.Size(212, 68);
			this.palletPanel.TabIndex = 6;
			// 
			// palletPictureBox
			// 
			this.palletPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.palletPictureBox.Image = global::dotPicDraw.Properties.Resources.palette;
			this.palletPictureBox.Location = new System.Drawing.Point(10, 2);
			this.palletPictureBox.Name = "palletPictureBox";
			this.palletPictureBox.Size = new System.Drawing.Size(192, 64);
			this.palletPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.palletPictureBox.TabIndex = 0;
			this.palletPictureBox.TabStop = false;
			this.palletPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PalletPictureBox_MouseDown);
			// 
			// shineTypePictureBox
			// 
			this.shineTypePictureBox.BackgroundImage = global::dotPicDraw.Properties.Resources.shine;
			this.shineTypePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.shineTypePictureBox.Location = new System.Drawing.Point(34, 334);
			this.shineTypePictureBox.Name = "shineTypePictureBox";
			this.shineTypePictureBox.Size = new System.Drawing.Size(144, 17);
			this.shineTypePictureBox.TabIndex = 12;
			this.shineTypePictureBox.TabStop = false;
			this.shineTypePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShineTypePictureBox_MouseDown);
			// 
			// eraseTipPictureBox
			// 
			this.eraseTipPictureBox.BackgroundImage = global::dotPicDraw.Properties.Resources.eraseTip;
			this.eraseTipPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.eraseTipPictureBox.Location = new System.Drawing.Point(34, 302);
			this.eraseTipPictureBox.Name = "eraseTipPictureBox";
			this.eraseTipPictureBox.Size = new System.Drawing.Size(80, 17);
			this.eraseTipPictureBox.TabIndex = 10;
			this.eraseTipPictureBox.TabStop = false;
			this.eraseTipPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EraseTipPictureBox_MouseDown);
			// 
			// shinButton
			// 
			this.shinButton.Image = global::dotPicDraw.Properties.Resources.輝点;
			this.shinButton.Location = new System.Drawing.Point(0, 328);
			this.shinButton.Name = "shinButton";
			this.shinButton.Size = new System.Drawing.Size(30, 30);
			this.shinButton.TabIndex = 11;
			this.shinButton.TabStop = false;
			this.toolTip.SetToolTip(this.shinButton, "輝き");
			this.shinButton.UseVisualStyleBackColor = true;
			this.shinButton.Click += new System.EventHandler(this.ShinButton_Click);
			// 
			// eraseButton
			// 
			this.eraseButton.Image = global::dotPicDraw.Properties.Resources.消しゴム;
			this.eraseButton.Location = new System.Drawing.Point(0, 296);
			this.eraseButton.Name = "eraseButton";
			this.eraseButton.Size = new System.Drawing.Size(30, 30);
			this.eraseButton.TabIndex = 9;
			this.eraseButton.TabStop = false;
			this.toolTip.SetToolTip(this.eraseButton, "消しゴム");
			this.eraseButton.UseVisualStyleBackColor = true;
			this.eraseButton.Click += new System.EventHandler(this.EraseButton_Click);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(6, 8);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(29, 12);
			this.label43.TabIndex = 0;
			this.label43.Text = "線種";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label43);
			this.panel1.Controls.Add(this.lineDomainUpDown);
			this.panel1.Controls.Add(this.tipLabel);
			this.panel1.Controls.Add(this.tipNumericUpDown);
			this.panel1.Controls.Add(this.spcLabel);
			this.panel1.Controls.Add(this.spcNumericUpDown);
			this.panel1.Location = new System.Drawing.Point(137, 172);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(75, 112);
			this.panel1.TabIndex = 8;
			// 
			// lineDomainUpDown
			// 
			this.lineDomainUpDown.Items.Add("実線");
			this.lineDomainUpDown.Items.Add("破線");
			this.lineDomainUpDown.Location = new System.Drawing.Point(6, 26);
			this.lineDomainUpDown.Name = "lineDomainUpDown";
			this.lineDomainUpDown.ReadOnly = true;
			this.lineDomainUpDown.Size = new System.Drawing.Size(62, 19);
			this.lineDomainUpDown.TabIndex = 1;
			this.lineDomainUpDown.TabStop = false;
			this.lineDomainUpDown.SelectedIndex = 0;
			this.lineDomainUpDown.SelectedItemChanged += new System.EventHandler(this.LineDomainUpDown_Click);
			// 
			// paintTabControl
			// 
			this.paintTabControl.Controls.Add(this.tabPage5);
			this.paintTabControl.Controls.Add(this.tabPage6);
			this.paintTabControl.Controls.Add(this.tabPage7);
			this.paintTabControl.Location = new System.Drawing.Point(0, 622);
			this.paintTabControl.Name = "paintTabControl";
			this.paintTabControl.SelectedIndex = 0;
			this.paintTabControl.Size = new System.Drawing.Size(212, 182);
			this.paintTabControl.TabIndex = 14;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.gradetionCheckBox);
			this.tabPage5.Controls.Add(this.overRadioButton);
			this.tabPage5.Controls.Add(this.centerRadioButton);
			this.tabPage5.Controls.Add(this.label34);
			this.tabPage5.Controls.Add(this.roundSelectPanel);
			this.tabPage5.Controls.Add(this.posSelectPanel);
			this.tabPage5.Controls.Add(this.gradetionPosLabel);
			this.tabPage5.Controls.Add(this.gradetionPanel);
			this.tabPage5.Controls.Add(this.panel5);
			this.tabPage5.Controls.Add(this.label22);
			this.tabPage5.Controls.Add(this.label23);
			this.tabPage5.Controls.Add(this.firstColorButton);
			this.tabPage5.Controls.Add(this.hScrollBar);
			this.tabPage5.Controls.Add(this.secondColorButton);
			this.tabPage5.Controls.Add(this.gradeChengeButton);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(204, 156);
			this.tabPage5.TabIndex = 0;
			this.tabPage5.Text = "グラデーション";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// hScrollBar
			// 
			this.hScrollBar.LargeChange = 1;
			this.hScrollBar.Location = new System.Drawing.Point(52, 128);
			this.hScrollBar.Maximum = 24;
			this.hScrollBar.Name = "hScrollBar";
			this.hScrollBar.Size = new System.Drawing.Size(68, 17);
			this.hScrollBar.TabIndex = 102;
			this.hScrollBar.ValueChanged += new System.EventHandler(this.HScrollBar_ValueChanged);
			// 
			// gradeChengeButton
			// 
			this.gradeChengeButton.Location = new System.Drawing.Point(150, 124);
			this.gradeChengeButton.Name = "gradeChengeButton";
			this.gradeChengeButton.Size = new System.Drawing.Size(24, 24);
			this.gradeChengeButton.TabIndex = 103;
			this.gradeChengeButton.TabStop = false;
			this.gradeChengeButton.Text = "⇔";
			this.toolTip.SetToolTip(this.gradeChengeButton, "色1と色2を入れ替え");
			this.gradeChengeButton.UseVisualStyleBackColor = true;
			this.gradeChengeButton.Click += new System.EventHandler(this.GradeChengeButton_Click);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.gradeEllipseCheck);
			this.panel5.Controls.Add(this.gradeCornerCheck);
			this.panel5.Location = new System.Drawing.Point(0, 68);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(48, 36);
			this.panel5.TabIndex = 104;
			// 
			// gradeCornerCheck
			// 
			this.gradeCornerCheck.AutoSize = true;
			this.gradeCornerCheck.Enabled = false;
			this.gradeCornerCheck.Location = new System.Drawing.Point(1, 19);
			this.gradeCornerCheck.Name = "gradeCornerCheck";
			this.gradeCornerCheck.Size = new System.Drawing.Size(36, 16);
			this.gradeCornerCheck.TabIndex = 1;
			this.gradeCornerCheck.TabStop = false;
			this.gradeCornerCheck.Text = "角";
			this.gradeCornerCheck.UseVisualStyleBackColor = true;
			this.gradeCornerCheck.Click += new System.EventHandler(this.GradeCornerCheck_Click);
			// 
			// gradeEllipseCheck
			// 
			this.gradeEllipseCheck.AutoSize = true;
			this.gradeEllipseCheck.Checked = true;
			this.gradeEllipseCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.gradeEllipseCheck.Enabled = false;
			this.gradeEllipseCheck.Location = new System.Drawing.Point(1, 1);
			this.gradeEllipseCheck.Name = "gradeEllipseCheck";
			this.gradeEllipseCheck.Size = new System.Drawing.Size(47, 16);
			this.gradeEllipseCheck.TabIndex = 0;
			this.gradeEllipseCheck.TabStop = false;
			this.gradeEllipseCheck.Text = "楕円";
			this.gradeEllipseCheck.UseVisualStyleBackColor = true;
			this.gradeEllipseCheck.Click += new System.EventHandler(this.GradeEllipseCheck_Click);
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.patternListView);
			this.tabPage6.Controls.Add(this.patternPanel);
			this.tabPage6.Controls.Add(this.patternCheckBox);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(204, 156);
			this.tabPage6.TabIndex = 1;
			this.tabPage6.Text = "パターン";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// patternListView
			// 
			this.patternListView.HideSelection = false;
			this.patternListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
						listViewItem21,
						listViewItem22,
						listViewItem23,
						listViewItem24,
						listViewItem25,
						listViewItem26,
						listViewItem27,
						listViewItem28,
						listViewItem29,
						listViewItem30,
						listViewItem31,
						listViewItem32,
						listViewItem33,
						listViewItem34,
						listViewItem35,
						listViewItem36,
						listViewItem37,
						listViewItem38,
						listViewItem39,
						listViewItem40,
						listViewItem41,
						listViewItem42,
						listViewItem43,
						listViewItem44,
						listViewItem45,
						listViewItem46,
						listViewItem47,
						listViewItem48,
						listViewItem49,
						listViewItem50,
						listViewItem51,
						listViewItem52,
						listViewItem53,
						listViewItem54,
						listViewItem55,
						listViewItem56,
						listViewItem57,
						listViewItem58,
						listViewItem59,
						listViewItem60,
						listViewItem61});
			listViewItem21.Selected = true;
			this.patternListView.LargeImageList = this.imagePatList;
			this.patternListView.Location = new System.Drawing.Point(74, 4);
			this.patternListView.MultiSelect = false;
			this.patternListView.Name = "patternListView";
			this.patternListView.Size = new System.Drawing.Size(128, 148);
			this.patternListView.TabIndex = 39;
			this.patternListView.TabStop = false;
			this.patternListView.UseCompatibleStateImageBehavior = false;
			this.patternListView.View = System.Windows.Forms.View.LargeIcon;
			this.patternListView.SelectedIndexChanged += new System.EventHandler(this.PatternListView_SelectedIndexChanged);
			// 
			// imagePatList
			// 
			this.imagePatList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imagePatList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imagePatList.ImageStream");
			this.imagePatList.TransparentColor = System.Drawing.Color.Transparent;
			this.imagePatList.Images.SetKeyName(0, "pattern0.png");
			this.imagePatList.Images.SetKeyName(1, "pattern1.png");
			this.imagePatList.Images.SetKeyName(2, "pattern2.png");
			this.imagePatList.Images.SetKeyName(3, "pattern3.png");
			this.imagePatList.Images.SetKeyName(4, "pattern4.png");
			this.imagePatList.Images.SetKeyName(5, "pattern5.png");
			this.imagePatList.Images.SetKeyName(6, "pattern6.png");
			this.imagePatList.Images.SetKeyName(7, "pattern7.png");
			this.imagePatList.Images.SetKeyName(8, "pattern8.png");
			this.imagePatList.Images.SetKeyName(9, "pattern9.png");
			this.imagePatList.Images.SetKeyName(10, "pattern10.png");
			this.imagePatList.Images.SetKeyName(11, "pattern11.png");
			this.imagePatList.Images.SetKeyName(12, "pattern12.png");
			this.imagePatList.Images.SetKeyName(13, "pattern13.png");
			this.imagePatList.Images.SetKeyName(14, "pattern14.png");
			this.imagePatList.Images.SetKeyName(15, "pattern15.png");
			this.imagePatList.Images.SetKeyName(16, "pattern16.png");
			this.imagePatList.Images.SetKeyName(17, "pattern17.png");
			this.imagePatList.Images.SetKeyName(18, "pattern18.png");
			this.imagePatList.Images.SetKeyName(19, "pattern19.png");
			this.imagePatList.Images.SetKeyName(20, "pattern20.png");
			this.imagePatList.Images.SetKeyName(21, "pattern21.png");
			this.imagePatList.Images.SetKeyName(22, "pattern22.png");
			this.imagePatList.Images.SetKeyName(23, "pattern23.png");
			this.imagePatList.Images.SetKeyName(24, "pattern24.png");
			this.imagePatList.Images.SetKeyName(25, "pattern25.png");
			this.imagePatList.Images.SetKeyName(26, "pattern26.png");
			this.imagePatList.Images.SetKeyName(27, "pattern27.png");
			this.imagePatList.Images.SetKeyName(28, "pattern28.png");
			this.imagePatList.Images.SetKeyName(29, "pattern29.png");
			this.imagePatList.Images.SetKeyName(30, "pattern30.png");
			this.imagePatList.Images.SetKeyName(31, "pattern31.png");
			this.imagePatList.Images.SetKeyName(32, "pattern32.png");
			this.imagePatList.Images.SetKeyName(33, "pattern33.png");
			this.imagePatList.Images.SetKeyName(34, "pattern34.png");
			this.imagePatList.Images.SetKeyName(35, "pattern35.png");
			this.imagePatList.Images.SetKeyName(36, "pattern36.png");
			this.imagePatList.Images.SetKeyName(37, "pattern37.png");
			this.imagePatList.Images.SetKeyName(38, "pattern38.png");
			this.imagePatList.Images.SetKeyName(39, "pattern39.png");
			this.imagePatList.Images.SetKeyName(40, "pattern40.png");
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.animeButton);
			this.tabPage7.Controls.Add(this.animePictureBox);
			this.tabPage7.Controls.Add(this.label27);
			this.tabPage7.Controls.Add(this.animePiceCount);
			this.tabPage7.Controls.Add(this.label24);
			this.tabPage7.Controls.Add(this.speedNumericUpDown);
			this.tabPage7.Controls.Add(this.label25);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(204, 156);
			this.tabPage7.TabIndex = 2;
			this.tabPage7.Text = "アニメ";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// animeButton
			// 
			this.animeButton.Location = new System.Drawing.Point(134, 128);
			this.animeButton.Name = "animeButton";
			this.animeButton.Size = new System.Drawing.Size(56, 24);
			this.animeButton.TabIndex = 15;
			this.animeButton.TabStop = false;
			this.animeButton.Text = "再生";
			this.animeButton.UseVisualStyleBackColor = true;
			this.animeButton.Click += new System.EventHandler(this.AnimeButton_Click);
			// 
			// animePictureBox
			// 
			this.animePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.animePictureBox.Location = new System.Drawing.Point(4, 4);
			this.animePictureBox.Name = "animePictureBox";
			this.animePictureBox.Size = new System.Drawing.Size(120, 120);
			this.animePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.animePictureBox.TabIndex = 9;
			this.animePictureBox.TabStop = false;
			// 
			// backColorPanel
			// 
			this.backColorPanel.BackColor = System.Drawing.Color.White;
			this.backColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.backColorPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.backColorPanel.Location = new System.Drawing.Point(172, 4);
			this.backColorPanel.Name = "backColorPanel";
			this.backColorPanel.Size = new System.Drawing.Size(40, 40);
			this.backColorPanel.TabIndex = 3;
			this.toolTip.SetToolTip(this.backColorPanel, "背景色");
			this.backColorPanel.Click += new System.EventHandler(this.BackColorPanel_Click);
			// 
			// foreGroupBox
			// 
			this.foreGroupBox.Controls.Add(this.label1);
			this.foreGroupBox.Controls.Add(this.redNumericUpDown);
			this.foreGroupBox.Controls.Add(this.label2);
			this.foreGroupBox.Controls.Add(this.greenNumericUpDown);
			this.foreGroupBox.Controls.Add(this.label3);
			this.foreGroupBox.Controls.Add(this.blueNumericUpDown);
			this.foreGroupBox.Controls.Add(this.label4);
			this.foreGroupBox.Controls.Add(this.transparNumericUpDown);
			this.foreGroupBox.Controls.Add(this.foreColorPanel);
			this.foreGroupBox.Location = new System.Drawing.Point(0, 0);
			this.foreGroupBox.Name = "foreGroupBox";
			this.foreGroupBox.Size = new System.Drawing.Size(135, 100);
			this.foreGroupBox.TabIndex = 0;
			this.foreGroupBox.TabStop = false;
			this.foreGroupBox.Text = "描画色";
			// 
			// transparNumericUpDown
			// 
			this.transparNumericUpDown.Location = new System.Drawing.Point(34, 79);
			this.transparNumericUpDown.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.transparNumericUpDown.Name = "transparNumericUpDown";
			this.transparNumericUpDown.Size = new System.Drawing.Size(48, 19);
			this.transparNumericUpDown.TabIndex = 7;
			this.transparNumericUpDown.TabStop = false;
			this.transparNumericUpDown.Value = new decimal(new int[] {255, 0, 0, 0});
			this.transparNumericUpDown.ValueChanged += new System.EventHandler(this.TransparNumericUpDown_ValueChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 81);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 6;
			this.label4.Text = "透明";
			// 
			// foreColorPanel
			// 
			this.foreColorPanel.BackColor = System.Drawing.Color.Black;
			this.foreColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.foreColorPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.foreColorPanel.Location = new System.Drawing.Point(88, 16);
			this.foreColorPanel.Name = "foreColorPanel";
			this.foreColorPanel.Size = new System.Drawing.Size(40, 40);
			this.foreColorPanel.TabIndex = 8;
			this.toolTip.SetToolTip(this.foreColorPanel, "描画色");
			this.foreColorPanel.Click += new System.EventHandler(this.ForeColorPanel_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(17, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "青";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "緑";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "赤";
			// 
			// greenNumericUpDown
			// 
			this.greenNumericUpDown.Location = new System.Drawing.Point(34, 37);
			this.greenNumericUpDown.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.greenNumericUpDown.Name = "greenNumericUpDown";
			this.greenNumericUpDown.Size = new System.Drawing.Size(48, 19);
			this.greenNumericUpDown.TabIndex = 3;
			this.greenNumericUpDown.TabStop = false;
			this.greenNumericUpDown.ValueChanged += new System.EventHandler(this.RgbNumericUpDown_ValueChanged);
			// 
			// redNumericUpDown
			// 
			this.redNumericUpDown.Location = new System.Drawing.Point(34, 16);
			this.redNumericUpDown.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.redNumericUpDown.Name = "redNumericUpDown";
			this.redNumericUpDown.Size = new System.Drawing.Size(48, 19);
			this.redNumericUpDown.TabIndex = 1;
			this.redNumericUpDown.TabStop = false;
			this.redNumericUpDown.ValueChanged += new System.EventHandler(this.RgbNumericUpDown_ValueChanged);
			// 
			// blueNumericUpDown
			// 
			this.blueNumericUpDown.Location = new System.Drawing.Point(34, 58);
			this.blueNumericUpDown.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.blueNumericUpDown.Name = "blueNumericUpDown";
			this.blueNumericUpDown.Size = new System.Drawing.Size(48, 19);
			this.blueNumericUpDown.TabIndex = 5;
			this.blueNumericUpDown.TabStop = false;
			this.blueNumericUpDown.ValueChanged += new System.EventHandler(this.RgbNumericUpDown_ValueChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(140, 48);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(29, 12);
			this.label17.TabIndex = 2;
			this.label17.Text = "入替";
			// 
			// colorChengeButton
			// 
			this.colorChengeButton.Location = new System.Drawing.Point(138, 8);
			this.colorChengeButton.Name = "colorChengeButton";
			this.colorChengeButton.Size = new System.Drawing.Size(32, 32);
			this.colorChengeButton.TabIndex = 1;
			this.colorChengeButton.TabStop = false;
			this.colorChengeButton.Text = "⇔";
			this.toolTip.SetToolTip(this.colorChengeButton, "描画色と背景色を入れ替え");
			this.colorChengeButton.UseVisualStyleBackColor = true;
			this.colorChengeButton.Click += new System.EventHandler(this.ColorChengeButton_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(170, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 12);
			this.label6.TabIndex = 4;
			this.label6.Text = "背景色";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.label9);
			this.panel3.Controls.Add(this.label10);
			this.panel3.Controls.Add(this.upButton);
			this.panel3.Controls.Add(this.leftButton);
			this.panel3.Controls.Add(this.label40);
			this.panel3.Controls.Add(this.rightButton);
			this.panel3.Controls.Add(this.downButton);
			this.panel3.Location = new System.Drawing.Point(0, 172);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(135, 122);
			this.panel3.TabIndex = 7;
			// 
			// rightButton
			// 
			this.rightButton.ImageList = this.image15List;
			this.rightButton.ImageIndex = 3;
			this.rightButton.Location = new System.Drawing.Point(88, 49);
			this.rightButton.Name = "rightButton";
			this.rightButton.Size = new System.Drawing.Size(24, 24);
			this.rightButton.TabIndex = 3;
			this.rightButton.TabStop = false;
			this.toolTip.SetToolTip(this.rightButton, "右へ移動");
			this.rightButton.UseVisualStyleBackColor = true;
			this.rightButton.Click += new System.EventHandler(this.RightButton_Click);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(53, 55);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(29, 12);
			this.label40.TabIndex = 4;
			this.label40.Text = "移動";
			// 
			// leftButton
			// 
			this.leftButton.ImageList = this.image15List;
			this.leftButton.ImageIndex = 2;
			this.leftButton.Location = new System.Drawing.Point(22, 49);
			this.leftButton.Name = "leftButton";
			this.leftButton.Size = new System.Drawing.Size(24, 24);
			this.leftButton.TabIndex = 2;
			this.leftButton.TabStop = false;
			this.toolTip.SetToolTip(this.leftButton, "左へ移動");
			this.leftButton.UseVisualStyleBackColor = true;
			this.leftButton.Click += new System.EventHandler(this.LeftButton_Click);
			// 
			// upButton
			// 
			this.upButton.ImageList = this.image15List;
			this.upButton.ImageIndex = 0;
			this.upButton.Location = new System.Drawing.Point(55, 22);
			this.upButton.Name = "upButton";
			this.upButton.Size = new System.Drawing.Size(24, 24);
			this.upButton.TabIndex = 0;
			this.upButton.TabStop = false;
			this.toolTip.SetToolTip(this.upButton, "上へ移動");
			this.upButton.UseVisualStyleBackColor = true;
			this.upButton.Click += new System.EventHandler(this.UpButton_Click);
			// 
			// downButton
			// 
			this.downButton.ImageList = this.image15List;
			this.downButton.ImageIndex = 1;
			this.downButton.Location = new System.Drawing.Point(55, 76);
			this.downButton.Name = "downButton";
			this.downButton.Size = new System.Drawing.Size(24, 24);
			this.downButton.TabIndex = 1;
			this.downButton.TabStop = false;
			this.toolTip.SetToolTip(this.downButton, "下へ移動");
			this.downButton.UseVisualStyleBackColor = true;
			this.downButton.Click += new System.EventHandler(this.DownButton_Click);
			// 
			// image15List
			// 
			this.image15List.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.image15List.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("image15List.ImageStream");
			this.image15List.TransparentColor = System.Drawing.Color.Transparent;
			this.image15List.Images.SetKeyName(0, "up.png");
			this.image15List.Images.SetKeyName(1, "down.png");
			this.image15List.Images.SetKeyName(2, "left.png");
			this.image15List.Images.SetKeyName(3, "right.png");
			// 
			// displayPanel
			// 
			this.displayPanel.Controls.Add(this.selectPictureBox);
			this.displayPanel.Controls.Add(this.scrollPictureBox);
			this.displayPanel.Controls.Add(this.copyPictureBox);
			this.displayPanel.Location = new System.Drawing.Point(0, 52);
			this.displayPanel.Name = "displayPanel";
			this.displayPanel.Size = new System.Drawing.Size(280, 284);
			this.displayPanel.TabIndex = 3;
			// 
			// selectPictureBox
			// 
			this.selectPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.selectPictureBox.Location = new System.Drawing.Point(22, 24);
			this.selectPictureBox.Name = "selectPictureBox";
			this.selectPictureBox.Size = new System.Drawing.Size(256, 256);
			this.selectPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.selectPictureBox.TabIndex = 0;
			this.selectPictureBox.TabStop = false;
			// 
			// scrollPictureBox
			// 
			this.scrollPictureBox.Location = new System.Drawing.Point(0, 0);
			this.scrollPictureBox.Name = "scrollPictureBox";
			this.scrollPictureBox.Size = new System.Drawing.Size(16, 16);
			this.scrollPictureBox.TabIndex = 1;
			this.scrollPictureBox.TabStop = false;
			this.scrollPictureBox.Visible = false;
			// 
			// copyPictureBox
			// 
			this.copyPictureBox.Location = new System.Drawing.Point(0, 0);
			this.copyPictureBox.Name = "copyPictureBox";
			this.copyPictureBox.Size = new System.Drawing.Size(16, 16);
			this.copyPictureBox.TabIndex = 2;
			this.copyPictureBox.TabStop = false;
			this.copyPictureBox.Visible = false;
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "画像ファイル|*.png;*.bmp;*.gif;*.jpg;*.jpeg|すべてのファイル|*.*";
			this.openFileDialog.Title = "ファイルを開く";
			// 
			// allSaveFileDialog
			// 
			this.allSaveFileDialog.DefaultExt = "png";
			this.allSaveFileDialog.Filter = "PNG *.png|*.png";
			this.allSaveFileDialog.Title = "全体保存PNG";
			// 
			// partSaveFileDialog
			// 
			this.partSaveFileDialog.DefaultExt = "png";
			this.partSaveFileDialog.Filter = "PNG *.png|*.png";
			this.partSaveFileDialog.Title = "選択区画保存PNG";
			// 
			// fontDialog
			// 
			this.fontDialog.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			// 
			// imageList14
			// 
			this.imageList14.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList14.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList14.ImageStream");
			this.imageList14.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList14.Images.SetKeyName(0, "arrowY.png");
			// 
			// brightLeftButton
			// 
			this.brightLeftButton.FlatAppearance.BorderSize = 0;
			this.brightLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.brightLeftButton.Location = new System.Drawing.Point(0, 4);
			this.brightLeftButton.Name = "brightLeftButton";
			this.brightLeftButton.Size = new System.Drawing.Size(16, 16);
			this.brightLeftButton.TabIndex = 0;
			this.brightLeftButton.TabStop = false;
			this.brightLeftButton.UseVisualStyleBackColor = true;
			this.brightLeftButton.Click += new System.EventHandler(this.BrightLeftButton_Click);
			// 
			// brightRightButton
			// 
			this.brightRightButton.FlatAppearance.BorderSize = 0;
			this.brightRightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.brightRightButton.Location = new System.Drawing.Point(176, 4);
			this.brightRightButton.Name = "brightRightButton";
			this.brightRightButton.Size = new System.Drawing.Size(16, 16);
			this.brightRightButton.TabIndex = 1;
			this.brightRightButton.TabStop = false;
			this.brightRightButton.UseVisualStyleBackColor = true;
			this.brightRightButton.Click += new System.EventHandler(this.BrightRightButton_Click);
			// 
			// chromaLeftButton
			// 
			this.chromaLeftButton.FlatAppearance.BorderSize = 0;
			this.chromaLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chromaLeftButton.Location = new System.Drawing.Point(0, 4);
			this.chromaLeftButton.Name = "chromaLeftButton";
			this.chromaLeftButton.Size = new System.Drawing.Size(16, 16);
			this.chromaLeftButton.TabIndex = 0;
			this.chromaLeftButton.TabStop = false;
			this.chromaLeftButton.UseVisualStyleBackColor = true;
			this.chromaLeftButton.Click += new System.EventHandler(this.ChromaLeftButton_Click);
			// 
			// chromaRightButton
			// 
			this.chromaRightButton.FlatAppearance.BorderSize = 0;
			this.chromaRightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chromaRightButton.Location = new System.Drawing.Point(176, 4);
			this.chromaRightButton.Name = "chromaRightButton";
			this.chromaRightButton.Size = new System.Drawing.Size(16, 16);
			this.chromaRightButton.TabIndex = 1;
			this.chromaRightButton.TabStop = false;
			this.chromaRightButton.UseVisualStyleBackColor = true;
			this.chromaRightButton.Click += new System.EventHandler(this.ChromaRightButton_Click);
			// 
			// transLeftButton
			// 
			this.transLeftButton.FlatAppearance.BorderSize = 0;
			this.transLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.transLeftButton.Location = new System.Drawing.Point(0, 4);
			this.transLeftButton.Name = "transLeftButton";
			this.transLeftButton.Size = new System.Drawing.Size(16, 16);
			this.transLeftButton.TabIndex = 0;
			this.transLeftButton.TabStop = false;
			this.transLeftButton.UseVisualStyleBackColor = true;
			this.transLeftButton.Click += new System.EventHandler(this.TransLeftButton_Click);
			// 
			// transRightButton
			// 
			this.transRightButton.FlatAppearance.BorderSize = 0;
			this.transRightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.transRightButton.Location = new System.Drawing.Point(116, 4);
			this.transRightButton.Name = "transRightButton";
			this.transRightButton.Size = new System.Drawing.Size(16, 16);
			this.transRightButton.TabIndex = 1;
			this.transRightButton.TabStop = false;
			this.transRightButton.UseVisualStyleBackColor = true;
			this.transRightButton.Click += new System.EventHandler(this.TransRightButton_Click);
			// 
			// contrastLeftButton
			// 
			this.contrastLeftButton.FlatAppearance.BorderSize = 0;
			this.contrastLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.contrastLeftButton.Location = new System.Drawing.Point(0, 4);
			this.contrastLeftButton.Name = "contrastLeftButton";
			this.contrastLeftButton.Size = new System.Drawing.Size(16, 16);
			this.contrastLeftButton.TabIndex = 0;
			this.contrastLeftButton.TabStop = false;
			this.contrastLeftButton.UseVisualStyleBackColor = true;
			this.contrastLeftButton.Click += new System.EventHandler(this.ContrastLeftButton_Click);
			// 
			// contrastRightButton
			// 
			this.contrastRightButton.FlatAppearance.BorderSize = 0;
			this.contrastRightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.contrastRightButton.Location = new System.Drawing.Point(176, 4);
			this.contrastRightButton.Name = "contrastRightButton";
			this.contrastRightButton.Size = new System.Drawing.Size(16, 16);
			this.contrastRightButton.TabIndex = 1;
			this.contrastRightButton.TabStop = false;
			this.contrastRightButton.UseVisualStyleBackColor = true;
			this.contrastRightButton.Click += new System.EventHandler(this.ContrastRightButton_Click);
			// 
			// contrastBarPictureBox
			// 
			this.contrastBarPictureBox.Location = new System.Drawing.Point(16, 4);
			this.contrastBarPictureBox.Name = "contrastBarPictureBox";
			this.contrastBarPictureBox.Size = new System.Drawing.Size(161, 16);
			this.contrastBarPictureBox.TabIndex = 2;
			this.contrastBarPictureBox.TabStop = false;
			// 
			// transBarPictureBox
			// 
			this.transBarPictureBox.Location = new System.Drawing.Point(16, 4);
			this.transBarPictureBox.Name = "transBarPictureBox";
			this.transBarPictureBox.Size = new System.Drawing.Size(100, 16);
			this.transBarPictureBox.TabIndex = 2;
			this.transBarPictureBox.TabStop = false;
			// 
			// chromaBarPictureBox
			// 
			this.chromaBarPictureBox.Location = new System.Drawing.Point(16, 4);
			this.chromaBarPictureBox.Name = "chromaBarPictureBox";
			this.chromaBarPictureBox.Size = new System.Drawing.Size(161, 16);
			this.chromaBarPictureBox.TabIndex = 2;
			this.chromaBarPictureBox.TabStop = false;
			// 
			// brightBarPictureBox
			// 
			this.brightBarPictureBox.Location = new System.Drawing.Point(16, 4);
			this.brightBarPictureBox.Name = "brightBarPictureBox";
			this.brightBarPictureBox.Size = new System.Drawing.Size(161, 16);
			this.brightBarPictureBox.TabIndex = 2;
			this.brightBarPictureBox.TabStop = false;
			// 
			// paintTrackBar
			// 
			this.paintTrackBar.AutoSize = false;
			this.paintTrackBar.LargeChange = 16;
			this.paintTrackBar.Location = new System.Drawing.Point(4, 422);
			this.paintTrackBar.Maximum = 255;
			this.paintTrackBar.Name = "paintTrackBar";
			this.paintTrackBar.Size = new System.Drawing.Size(108, 20);
			this.paintTrackBar.TabIndex = 99;
			this.paintTrackBar.TabStop = false;
			this.paintTrackBar.TickFrequency = 16;
			this.paintTrackBar.Scroll += new System.EventHandler(this.PaintTrackBar_Scroll);
			// 
			// paintNumericUpDown
			// 
			this.paintNumericUpDown.Location = new System.Drawing.Point(58, 402);
			this.paintNumericUpDown.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.paintNumericUpDown.Name = "paintNumericUpDown";
			this.paintNumericUpDown.Size = new System.Drawing.Size(50, 19);
			this.paintNumericUpDown.TabIndex = 98;
			this.paintNumericUpDown.TabStop = false;
			this.paintNumericUpDown.ValueChanged += new System.EventHandler(this.PaintNumericUpDown_ValueChanged);
			// 
			// paintButton
			// 
			this.paintButton.Image = global::dotPicDraw.Properties.Resources.paint;
			this.paintButton.Location = new System.Drawing.Point(6, 342);
			this.paintButton.Name = "paintButton";
			this.paintButton.Size = new System.Drawing.Size(48, 36);
			this.paintButton.TabIndex = 97;
			this.paintButton.TabStop = false;
			this.toolTip.SetToolTip(this.paintButton, "塗り潰し");
			this.paintButton.UseVisualStyleBackColor = true;
			this.paintButton.Click += new System.EventHandler(this.PaintButton_Click);
			// 
			// timer
			// 
			this.timer.Interval = 500;
			this.timer.Tick += new System.EventHandler(this.Timer_Tick);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(24, 576);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 90;
			this.label5.Text = "タイル表示";
			// 
			// sizeLabel
			// 
			this.sizeLabel.AutoSize = true;
			this.sizeLabel.Location = new System.Drawing.Point(80, 4);
			this.sizeLabel.Name = "sizeLabel";
			this.sizeLabel.Size = new System.Drawing.Size(35, 12);
			this.sizeLabel.TabIndex = 92;
			this.sizeLabel.Text = "16×16";
			// 
			// menuStrip2
			// 
			this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Top;
			this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.ファイルToolStripMenuItem,
						this.編集ToolStripMenuItem,
						this.設定ToolStripMenuItem,
						this.ヘルプToolStripMenuItem,
						this.選択領域全消去ToolStripMenuItem1,
						this.ヘルプToolStripMenuItem1,
						this.posiLabel,
						this.positionLabel,
						this.posiColLabel,
						this.posiRGBLabel,
						this.posiHSLLabel,
						this.toolStripTextBox1});
			this.menuStrip2.Location = new System.Drawing.Point(0, 0);
			this.menuStrip2.Name = "menuStrip2";
			this.menuStrip2.Size = new System.Drawing.Size(1294, 27);
			this.menuStrip2.TabIndex = 93;
			this.menuStrip2.Text = "menuStrip2";
			// 
			// ファイルToolStripMenuItem
			// 
			this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.新規ToolStripMenuItem,
						this.toolStripSeparator4,
						this.開くToolStripMenuItem,
						this.画像挿入ToolStripMenuItem,
						this.toolStripSeparator3,
						this.選択領域保存ToolStripMenuItem,
						this.全体保存ToolStripMenuItem,
						this.アイコン保存ToolStripMenuItem1,
						this.aniGifToolStripMenuItem,
						this.toolStripSeparator2,
						this.areaToolStripMenuItem,
						this.allToolStripMenuItem,
						this.終了ToolStripMenuItem});
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(66, 23);
			this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// 新規ToolStripMenuItem
			// 
			this.新規ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.documents_32;
			this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
			this.新規ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.新規ToolStripMenuItem.Text = "新規(&N)";
			this.新規ToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripButton_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
			// 
			// 開くToolStripMenuItem
			// 
			this.開くToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.folder_open_32;
			this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
			this.開くToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.開くToolStripMenuItem.Text = "開く(&O)";
			this.開くToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripButton_Click);
			// 
			// 画像挿入ToolStripMenuItem
			// 
			this.画像挿入ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.add_32;
			this.画像挿入ToolStripMenuItem.Name = "画像挿入ToolStripMenuItem";
			this.画像挿入ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.画像挿入ToolStripMenuItem.Text = "画像挿入(&I)";
			this.画像挿入ToolStripMenuItem.Click += new System.EventHandler(this.画像挿入ToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
			// 
			// 選択領域保存ToolStripMenuItem
			// 
			this.選択領域保存ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.cutSave1;
			this.選択領域保存ToolStripMenuItem.Name = "選択領域保存ToolStripMenuItem";
			this.選択領域保存ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.選択領域保存ToolStripMenuItem.Text = "選択領域保存(&S)";
			this.選択領域保存ToolStripMenuItem.Click += new System.EventHandler(this.部分保存ToolStripMenuItem_Click);
			// 
			// 全体保存ToolStripMenuItem
			// 
			this.全体保存ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.save_32;
			this.全体保存ToolStripMenuItem.Name = "全体保存ToolStripMenuItem";
			this.全体保存ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.全体保存ToolStripMenuItem.Text = "全体保存(&A)";
			this.全体保存ToolStripMenuItem.Click += new System.EventHandler(this.全体保存ToolStripMenuItem_Click);
			// 
			// アイコン保存ToolStripMenuItem1
			// 
			this.アイコン保存ToolStripMenuItem1.Image = global::dotPicDraw.Properties.Resources.icoButt;
			this.アイコン保存ToolStripMenuItem1.Name = "アイコン保存ToolStripMenuItem1";
			this.アイコン保存ToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
			this.アイコン保存ToolStripMenuItem1.Text = "アイコン保存(&C)";
			this.アイコン保存ToolStripMenuItem1.Click += new System.EventHandler(this.アイコン保存ToolStripMenuItem1_Click);
			// 
			// aniGifToolStripMenuItem
			// 
			this.aniGifToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.aniButt;
			this.aniGifToolStripMenuItem.Name = "aniGifToolStripMenuItem";
			this.aniGifToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.aniGifToolStripMenuItem.Text = "アニメGIF(&G)";
			this.aniGifToolStripMenuItem.Click += new System.EventHandler(this.AniGifToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
			// 
			// areaToolStripMenuItem
			// 
			this.areaToolStripMenuItem.Checked = true;
			this.areaToolStripMenuItem.CheckOnClick = true;
			this.areaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.areaToolStripMenuItem.Name = "areaToolStripMenuItem";
			this.areaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.areaToolStripMenuItem.Text = "選択領域";
			this.areaToolStripMenuItem.Click += new System.EventHandler(this.AreaToolStripMenuItem_Click);
			// 
			// allToolStripMenuItem
			// 
			this.allToolStripMenuItem.CheckOnClick = true;
			this.allToolStripMenuItem.Name = "allToolStripMenuItem";
			this.allToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.allToolStripMenuItem.Text = "全体";
			this.allToolStripMenuItem.Click += new System.EventHandler(this.AllToolStripMenuItem_Click);
			// 
			// 終了ToolStripMenuItem
			// 
			this.終了ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.disc_media_32;
			this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
			this.終了ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.終了ToolStripMenuItem.Text = "終了(&X)";
			this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
			// 
			// 編集ToolStripMenuItem
			// 
			this.編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.前に戻すToolStripMenuItem,
						this.やり直すToolStripMenuItem,
						this.toolStripSeparator1,
						this.コピーToolStripMenuItem,
						this.貼付けToolStripMenuItem});
			this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
			this.編集ToolStripMenuItem.Size = new System.Drawing.Size(57, 23);
			this.編集ToolStripMenuItem.Text = "編集(&E)";
			// 
			// 前に戻すToolStripMenuItem
			// 
			this.前に戻すToolStripMenuItem.Enabled = false;
			this.前に戻すToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.undo_32;
			this.前に戻すToolStripMenuItem.Name = "前に戻すToolStripMenuItem";
		}
	}
}

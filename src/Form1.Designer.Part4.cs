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
		/// フォーム初期化
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			前に戻すToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			前に戻すToolStripMenuItem.Text = "元に戻す(&U)";
			前に戻すToolStripMenuItem.Click += new System.EventHandler(this.UndoToolStripButton_Click);
			// 
			// やり直すToolStripMenuItem
			// 
			やり直すToolStripMenuItem.Enabled = false;
			やり直すToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.redo_32;
			やり直すToolStripMenuItem.Name = "やり直すToolStripMenuItem";
			やり直すToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			やり直すToolStripMenuItem.Text = "やり直す(&R)";
			やり直すToolStripMenuItem.Click += new System.EventHandler(this.RedoToolStripButton_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
			// 
			// コピーToolStripMenuItem
			// 
			コピーToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.copy_32;
			コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
			コピーToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			コピーToolStripMenuItem.Text = "コピー(&C)";
			コピーToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripButton_Click);
			// 
			// 貼付けToolStripMenuItem
			// 
			貼付けToolStripMenuItem.Enabled = false;
			貼付けToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.paste_321;
			貼付けToolStripMenuItem.Name = "貼付けToolStripMenuItem";
			貼付けToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			貼付けToolStripMenuItem.Text = "貼付け(&P)";
			貼付けToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripButton_Click);
			// 
			// 設定ToolStripMenuItem
			// 
			設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.左右反転ToolStripMenuItem,
									this.上下反転ToolStripMenuItem,
									this.toolStripSeparator5,
									this.左９０度回転ToolStripMenuItem,
									this.右９０度回転ToolStripMenuItem,
									this.toolStripSeparator6,
									this.左鏡面ToolStripMenuItem,
									this.上鏡面ToolStripMenuItem,
									this.toolStripSeparator8,
									this.左自由角度回転ToolStripMenuItem,
									this.右自由角度回転ToolStripMenuItem});
			設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
			設定ToolStripMenuItem.Size = new System.Drawing.Size(72, 23);
			設定ToolStripMenuItem.Text = "アレンジ(&A)";
			// 
			// 左右反転ToolStripMenuItem
			// 
			左右反転ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.LR;
			左右反転ToolStripMenuItem.Name = "左右反転ToolStripMenuItem";
			左右反転ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			左右反転ToolStripMenuItem.Text = "左右反転(&H)";
			左右反転ToolStripMenuItem.Click += new System.EventHandler(this.LrToolStripButton_Click);
			// 
			// 上下反転ToolStripMenuItem
			// 
			上下反転ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.UD;
			上下反転ToolStripMenuItem.Name = "上下反転ToolStripMenuItem";
			上下反転ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			上下反転ToolStripMenuItem.Text = "上下反転(&U)";
			上下反転ToolStripMenuItem.Click += new System.EventHandler(this.UdToolStripButton_Click);
			// 
			// toolStripSeparator5
			// 
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new System.Drawing.Size(158, 6);
			// 
			// 左９０度回転ToolStripMenuItem
			// 
			左９０度回転ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.Lrotate;
			左９０度回転ToolStripMenuItem.Name = "左９０度回転ToolStripMenuItem";
			左９０度回転ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			左９０度回転ToolStripMenuItem.Text = "左９０度回転(&L)";
			左９０度回転ToolStripMenuItem.Click += new System.EventHandler(this.L90ToolStripButton_Click);
			// 
			// 右９０度回転ToolStripMenuItem
			// 
			右９０度回転ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.Rrotate;
			右９０度回転ToolStripMenuItem.Name = "右９０度回転ToolStripMenuItem";
			右９０度回転ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			右９０度回転ToolStripMenuItem.Text = "右９０度回転(&R)";
			右９０度回転ToolStripMenuItem.Click += new System.EventHandler(this.R90ToolStripButton_Click);
			// 
			// toolStripSeparator6
			// 
			toolStripSeparator6.Name = "toolStripSeparator6";
			toolStripSeparator6.Size = new System.Drawing.Size(158, 6);
			// 
			// 左鏡面ToolStripMenuItem
			// 
			左鏡面ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.Lmirror;
			左鏡面ToolStripMenuItem.Name = "左鏡面ToolStripMenuItem";
			左鏡面ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			左鏡面ToolStripMenuItem.Text = "左鏡面(&M)";
			左鏡面ToolStripMenuItem.Click += new System.EventHandler(this.LmToolStripButton_Click);
			// 
			// 上鏡面ToolStripMenuItem
			// 
			上鏡面ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.Umirror;
			上鏡面ToolStripMenuItem.Name = "上鏡面ToolStripMenuItem";
			上鏡面ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			上鏡面ToolStripMenuItem.Text = "上鏡面(&N)";
			上鏡面ToolStripMenuItem.Click += new System.EventHandler(this.UmToolStripButton_Click);
			// 
			// toolStripSeparator8
			// 
			toolStripSeparator8.Name = "toolStripSeparator8";
			toolStripSeparator8.Size = new System.Drawing.Size(158, 6);
			// 
			// 左自由角度回転ToolStripMenuItem
			// 
			左自由角度回転ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.LR45;
			左自由角度回転ToolStripMenuItem.Name = "左自由角度回転ToolStripMenuItem";
			左自由角度回転ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			左自由角度回転ToolStripMenuItem.Text = "左自由角度回転";
			左自由角度回転ToolStripMenuItem.Click += new System.EventHandler(this.L45ToolStripButton_Click);
			// 
			// 右自由角度回転ToolStripMenuItem
			// 
			右自由角度回転ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.RR452;
			右自由角度回転ToolStripMenuItem.Name = "右自由角度回転ToolStripMenuItem";
			右自由角度回転ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			右自由角度回転ToolStripMenuItem.Text = "右自由角度回転";
			右自由角度回転ToolStripMenuItem.Click += new System.EventHandler(this.R45ToolStripButton_Click);
			// 
			// ヘルプToolStripMenuItem
			// 
			ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripTextBox2,
									this.toolStripComboBox1});
			ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			ヘルプToolStripMenuItem.Size = new System.Drawing.Size(110, 23);
			ヘルプToolStripMenuItem.Text = "分割サイズ設定(&P)";
			// 
			// toolStripTextBox2
			// 
			toolStripTextBox2.BackColor = Color.White;
			toolStripTextBox2.BorderStyle = BorderStyle.None;
			toolStripTextBox2.Font = new Font("Yu Gothic UI", 9F);
			toolStripTextBox2.Name = "toolStripTextBox2";
			toolStripTextBox2.ReadOnly = true;
			toolStripTextBox2.Size = new System.Drawing.Size(100, 16);
			toolStripTextBox2.Text = "縦横同サイズ";
			toolStripTextBox2.TextBoxTextAlign = HorizontalAlignment.Center;
			// 
			// toolStripComboBox1
			// 
			toolStripComboBox1.Items.AddRange(new object[] {
						"１６×１６",
						"２４×２４",
						"３２×３２",
						"４０×４０",
						"４８×４８",
						"５６×５６",
						"６４×６４",
						"７２×７２",
						"８０×８０",
						"９６×９６",
						"１１２×１１２",
						"１２８×１２８"});
			toolStripComboBox1.MaxDropDownItems = 9;
			toolStripComboBox1.MergeIndex = 0;
			toolStripComboBox1.Name = "toolStripComboBox1";
			toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
			toolStripComboBox1.Text = "１６×１６";
			toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.ToolStripComboBox1_SelectedIndexChanged);
			// 
			// 選択領域全消去ToolStripMenuItem1
			// 
			選択領域全消去ToolStripMenuItem1.BackColor = Color.DarkRed;
			選択領域全消去ToolStripMenuItem1.ForeColor = Color.White;
			選択領域全消去ToolStripMenuItem1.Name = "選択領域全消去ToolStripMenuItem1";
			選択領域全消去ToolStripMenuItem1.Size = new System.Drawing.Size(118, 23);
			選択領域全消去ToolStripMenuItem1.Text = "選択領域全消去(&R)";
			選択領域全消去ToolStripMenuItem1.Click += new System.EventHandler(領域ToolStripMenuItem1_Click);
			// 
			// ヘルプToolStripMenuItem1
			// 
			ヘルプToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
						取扱説明書ToolStripMenuItem,
						バージョン情報ToolStripMenuItem});
			ヘルプToolStripMenuItem1.Name = "ヘルプToolStripMenuItem1";
			ヘルプToolStripMenuItem1.Size = new System.Drawing.Size(65, 23);
			ヘルプToolStripMenuItem1.Text = "ヘルプ(&H)";
			// 
			// 取扱説明書ToolStripMenuItem
			// 
			取扱説明書ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.manual;
			取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
			取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			取扱説明書ToolStripMenuItem.Text = "取扱説明書(&M)";
			取扱説明書ToolStripMenuItem.Click += new EventHandler(取扱説明書ToolStripMenuItem_Click);
			// 
			// バージョン情報ToolStripMenuItem
			// 
			バージョン情報ToolStripMenuItem.Image = global::dotPicDraw.Properties.Resources.applications_32;
			バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			バージョン情報ToolStripMenuItem.Text = "バージョン情報(&I)";
			バージョン情報ToolStripMenuItem.Click += new EventHandler(バージョン情報ToolStripMenuItem_Click);
			// 
			// posiLabel
			// 
			posiLabel.AccessibleRole = AccessibleRole.Text;
			posiLabel.BackColor = SystemColors.Control;
			posiLabel.BorderStyle = BorderStyle.None;
			posiLabel.Font = new Font("Yu Gothic UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
			posiLabel.Name = "posiLabel";
			posiLabel.ReadOnly = true;
			posiLabel.RightToLeft = RightToLeft.Yes;
			posiLabel.Size = new System.Drawing.Size(100, 23);
			posiLabel.Text = "現在座標位置";
			//
			// positionLabel
			// 
			positionLabel.BackColor = Color.Wheat;
			positionLabel.BorderStyle = BorderStyle.FixedSingle;
			positionLabel.Font = new Font("ＭＳ Ｐゴシック", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
			positionLabel.ForeColor = Color.MediumBlue;
			positionLabel.Name = "positionLabel";
			positionLabel.ReadOnly = true;
			positionLabel.RightToLeft = RightToLeft.No;
			positionLabel.Size = new System.Drawing.Size(100, 23);
			positionLabel.Text = "X：0　Y：0";
			positionLabel.TextBoxTextAlign = HorizontalAlignment.Center;
			// 
			// posiColLabel
			// 
			posiColLabel.BorderStyle = BorderStyle.None;
			posiColLabel.Font = new Font("Yu Gothic UI", 9F);
			posiColLabel.Name = "posiColLabel";
			posiColLabel.ReadOnly = true;
			posiColLabel.RightToLeft = RightToLeft.Yes;
			posiColLabel.Size = new System.Drawing.Size(100, 23);
			posiColLabel.Text = "現在位置色";
			// 
			// posiRGBLabel
			// 
			posiRGBLabel.BorderStyle = BorderStyle.None;
			posiRGBLabel.Font = new Font("Yu Gothic UI", 9F);
			posiRGBLabel.Name = "posiRGBLabel";
			posiRGBLabel.ReadOnly = true;
			posiRGBLabel.Size = new System.Drawing.Size(150, 23);
			posiRGBLabel.Text = "赤:0 緑:0 青:0 透:0";
			// 
			// posiHSLLabel
			// 
			posiHSLLabel.BorderStyle = BorderStyle.None;
			posiHSLLabel.Font = new Font("Yu Gothic UI", 9F);
			posiHSLLabel.Name = "posiHSLLabel";
			posiHSLLabel.ReadOnly = true;
			posiHSLLabel.Size = new System.Drawing.Size(180, 23);
			posiHSLLabel.Text = "色合い0 鮮やかさ0 明るさ0";
			// 
			// toolStripTextBox1
			// 
			toolStripTextBox1.BorderStyle = BorderStyle.None;
			toolStripTextBox1.Font = new Font("Yu Gothic UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
			toolStripTextBox1.Name = "toolStripTextBox1";
			toolStripTextBox1.ReadOnly = true;
			toolStripTextBox1.Size = new System.Drawing.Size(50, 23);
			toolStripTextBox1.Text = "(近似値)";
			// 
			// label32
			// 
			label32.AutoSize = true;
			label32.Font = new System.Drawing.Font("MS UI Gothic",9.75F,FontStyle.Regular,GraphicsUnit.Point,128);
			label32.ForeColor = SystemColors.ActiveCaptionText;
			label32.Location = new System.Drawing.Point(5,6);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(20,13);
			label32.TabIndex = 87;
			label32.Text = "横";
			// 
			// label37
			// 
			label37.AutoSize = true;
			label37.BackColor = Color.Transparent;
			label37.Font = new System.Drawing.Font("MS UI Gothic",9.75F,FontStyle.Regular,GraphicsUnit.Point,128);
			label37.ForeColor = SystemColors.ActiveCaptionText;
			label37.Location = new System.Drawing.Point(5,6);
			label37.Name = "label37";
			label37.Size = new System.Drawing.Size(20,13);
			label37.TabIndex = 88;
			label37.Text = "縦";
			// 
			// xNumericUpDown
			// 
			xNumericUpDown.Cursor = Cursors.Hand;
			xNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic",9.75F,FontStyle.Regular,GraphicsUnit.Point,128);
			xNumericUpDown.ForeColor = SystemColors.ActiveCaptionText;
			xNumericUpDown.Increment = new decimal(new int[] {8, 0, 0, 0});
			xNumericUpDown.Location = new System.Drawing.Point(30,4);
			xNumericUpDown.Maximum = new decimal(new int[] {128, 0, 0, 0});
			xNumericUpDown.Minimum = new decimal(new int[] {15, 0, 0, 0});
			xNumericUpDown.Name = "xNumericUpDown";
			xNumericUpDown.Size = new System.Drawing.Size(50,20);
			xNumericUpDown.TabIndex = 89;
			xNumericUpDown.TabStop = false;
			xNumericUpDown.TextAlign = HorizontalAlignment.Center;
			xNumericUpDown.Value = new decimal(new int[] {16, 0, 0, 0});
			xNumericUpDown.ValueChanged += new EventHandler(XNumericUpDown_ValueChanged);
			// 
			// yNumericUpDown
			// 
			yNumericUpDown.Cursor = Cursors.Hand;
			yNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic",9.75F,FontStyle.Regular,GraphicsUnit.Point,128);
			yNumericUpDown.ForeColor = SystemColors.ActiveCaptionText;
			yNumericUpDown.Increment = new decimal(new int[] {8, 0, 0, 0});
			yNumericUpDown.Location = new System.Drawing.Point(30,4);
			yNumericUpDown.Maximum = new decimal(new int[] {128, 0, 0, 0});
			yNumericUpDown.Minimum = new decimal(new int[] {15, 0, 0, 0});
			yNumericUpDown.Name = "yNumericUpDown";
			yNumericUpDown.Size = new System.Drawing.Size(50,20);
			yNumericUpDown.TabIndex = 90;
			yNumericUpDown.TabStop = false;
			yNumericUpDown.TextAlign = HorizontalAlignment.Center;
			yNumericUpDown.Value = new decimal(new int[] {16, 0, 0, 0});
			yNumericUpDown.ValueChanged += new EventHandler(YNumericUpDown_ValueChanged);
			// 
			// tileBackPanel
			// 
			tileBackPanel.BackColor = Color.White;
			tileBackPanel.BorderStyle = BorderStyle.FixedSingle;
			tileBackPanel.Cursor = Cursors.Hand;
			tileBackPanel.Location = new System.Drawing.Point(253,568);
			tileBackPanel.Name = "tileBackPanel";
			tileBackPanel.Size = new System.Drawing.Size(24,24);
			tileBackPanel.TabIndex = 91;
			tileBackPanel.Click += new EventHandler(TileBackPanel_Click);
			// 
			// label26
			// 
			label26.AutoSize = true;
			label26.Location = new System.Drawing.Point(148,576);
			label26.Name = "label26";
			label26.Size = new System.Drawing.Size(102,12);
			label26.TabIndex = 92;
			label26.Text = "タイル表示の背景色";
			// 
			// colorDialog
			// 
			colorDialog.AnyColor = true;
			colorDialog.FullOpen = true;
			// 
			// imageList32
			// 
			imageList32.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList32.ImageStream");
			imageList32.TransparentColor = System.Drawing.Color.Transparent;
			imageList32.Images.SetKeyName(0,"switchL.png");
			imageList32.Images.SetKeyName(1,"switchR.png");
			// 
			// aniSaveFileDialog
			// 
			aniSaveFileDialog.FileName = "anime";
			aniSaveFileDialog.Filter = "アニメジフ *.gif|*.gif";
			aniSaveFileDialog.FilterIndex = 0;
			aniSaveFileDialog.RestoreDirectory = true;
			aniSaveFileDialog.Title = "アニメGif 保存";
			// 
			// panel4
			// 
			panel4.BackColor = Color.FloralWhite;
			panel4.BorderStyle = BorderStyle.FixedSingle;
			panel4.Controls.Add(label42);
			panel4.Controls.Add(panel7);
			panel4.Controls.Add(panel6);
			panel4.Controls.Add(sizeLabel);
			panel4.Location = new System.Drawing.Point(115,338);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(160,80);
			panel4.TabIndex = 94;
			// 
			// label42
			// 
			label42.AutoSize = true;
			label42.Font = new System.Drawing.Font("MS UI Gothic",9.75F,FontStyle.Bold,GraphicsUnit.Point,128);
			label42.Location = new System.Drawing.Point(2,4);
			label42.Name = "label42";
			label42.Size = new System.Drawing.Size(69,13);
			label42.TabIndex = 91;
			label42.Text = "分割サイズ";
			label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel7
			// 
			panel7.BackColor = Color.LavenderBlush;
			panel7.Controls.Add(ySmallCheckBox);
			panel7.Controls.Add(label37);
			panel7.Controls.Add(yNumericUpDown);
			panel7.Location = new System.Drawing.Point(1,49);
			panel7.Name = "panel7";
			panel7.Size = new System.Drawing.Size(156,28);
			panel7.TabIndex = 97;
			// 
			// ySmallCheckBox
			// 
			ySmallCheckBox.AutoSize = true;
			ySmallCheckBox.Cursor = Cursors.Hand;
			ySmallCheckBox.Location = new System.Drawing.Point(88,6);
			ySmallCheckBox.Name = "ySmallCheckBox";
			ySmallCheckBox.Size = new System.Drawing.Size(66,16);
			ySmallCheckBox.TabIndex = 96;
			ySmallCheckBox.TabStop = false;
			ySmallCheckBox.Text = "1ドット毎";
			ySmallCheckBox.UseVisualStyleBackColor = true;
			ySmallCheckBox.CheckedChanged += new EventHandler(YSmallCheckBox_CheckedChanged);
			// 
			// panel6
			// 
			panel6.BackColor = Color.MintCream;
			panel6.Controls.Add(xSmallCheckBox);
			panel6.Controls.Add(label32);
			panel6.Controls.Add(xNumericUpDown);
			panel6.Location = new System.Drawing.Point(1,21);
			panel6.Name = "panel6";
			panel6.Size = new System.Drawing.Size(156,28);
			panel6.TabIndex = 95;
			// 
			// xSmallCheckBox
			// 
			xSmallCheckBox.AutoSize = true;
			xSmallCheckBox.BackColor = Color.Transparent;
			xSmallCheckBox.Cursor = Cursors.Hand;
			xSmallCheckBox.Location = new System.Drawing.Point(88,6);
			xSmallCheckBox.Name = "xSmallCheckBox";
			xSmallCheckBox.Size = new System.Drawing.Size(66,16);
			xSmallCheckBox.TabIndex = 95;
			xSmallCheckBox.TabStop = false;
			xSmallCheckBox.Text = "1ドット毎";
			xSmallCheckBox.UseVisualStyleBackColor = false;
			xSmallCheckBox.CheckedChanged += new EventHandler(XSmallCheckBox_CheckedChanged);
			// 
			// toolStrip
			// 
			toolStrip.BackColor = SystemColors.Info;
			toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.toolStripLabel1,
						this.angleToolStripComboBox,
						this.r45ToolStripButton,
						this.l45ToolStripButton,
						this.umToolStripButton,
						this.lmToolStripButton,
						this.r90ToolStripButton,
						this.l90ToolStripButton,
						this.udToolStripButton,
						this.lrToolStripButton,
						this.redoToolStripButton,
						this.undoToolStripButton,
						this.blurToolStripButton,
						this.toransToolStripButton,
						this.pasteToolStripButton,
						this.copyToolStripButton,
						this.saveToolStripButton,
						this.openToolStripButton,
						this.newToolStripButton,
						toolStripLabel3,
						this.toolStripLabel2});
			toolStrip.Location = new System.Drawing.Point(0,27);
			toolStrip.Name = "toolStrip";
			toolStrip.RightToLeft = RightToLeft.Yes;
			toolStrip.Size = new System.Drawing.Size(1294,25);
			toolStrip.TabIndex = 95;
			toolStrip.Text = "toolStrip";
			// 
			// toolStripLabel1
			// 
			toolStripLabel1.AutoSize = false;
			toolStripLabel1.Enabled = false;
			toolStripLabel1.Name = "toolStripLabel1";
			toolStripLabel1.Size = new System.Drawing.Size(370,22);
			// 
			// angleToolStripComboBox
			// 
			angleToolStripComboBox.AutoSize = false;
			angleToolStripComboBox.Items.AddRange(new object[] {
						" 10°",
						" 15°",
						" 20°",
						" 25°",
						" 30°",
						" 35°",
						" 40°",
						" 45°"});
			angleToolStripComboBox.Name = "angleToolStripComboBox";
			angleToolStripComboBox.Size = new System.Drawing.Size(45,23);
			angleToolStripComboBox.Text = "45°";
			angleToolStripComboBox.ToolTipText = "回転角度";
			// 
			// r45ToolStripButton
			// 
			r45ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			r45ToolStripButton.Image = global::dotPicDraw.Properties.Resources.RR452;
			r45ToolStripButton.ImageTransparentColor = Color.Magenta;
			r45ToolStripButton.Name = "r45ToolStripButton";
			r45ToolStripButton.Size = new System.Drawing.Size(23,22);
			r45ToolStripButton.Text = "toolStripButton19";
			r45ToolStripButton.ToolTipText = "右自由回転";
			r45ToolStripButton.Click += new EventHandler(R45ToolStripButton_Click);
			// 
			// l45ToolStripButton
			// 
			l45ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			l45ToolStripButton.Image = global::dotPicDraw.Properties.Resources.LR45;
			l45ToolStripButton.ImageTransparentColor = Color.Magenta;
			l45ToolStripButton.Name = "l45ToolStripButton";
			l45ToolStripButton.Size = new System.Drawing.Size(23,22);
			l45ToolStripButton.Text = "toolStripButton18";
			l45ToolStripButton.ToolTipText = "左自由回転";
			l45ToolStripButton.Click += new EventHandler(L45ToolStripButton_Click);
			// 
			// umToolStripButton
			// 
			umToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			umToolStripButton.Image = global::dotPicDraw.Properties.Resources.Umirror;
			umToolStripButton.ImageTransparentColor = Color.Magenta;
			umToolStripButton.Name = "umToolStripButton";
			umToolStripButton.Size = new System.Drawing.Size(23,22);
			umToolStripButton.Text = "toolStripButton17";
			umToolStripButton.ToolTipText = "上鏡面コピー";
			umToolStripButton.Click += new EventHandler(UmToolStripButton_Click);
			// 
			// lmToolStripButton
			// 
			lmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			lmToolStripButton.Image = global::dotPicDraw.Properties.Resources.Lmirror;
			lmToolStripButton.ImageTransparentColor = Color.Magenta;
			lmToolStripButton.Name = "lmToolStripButton";
			lmToolStripButton.Size = new System.Drawing.Size(23,22);
			lmToolStripButton.Text = "toolStripButton16";
			lmToolStripButton.ToolTipText = "左鏡面コピー";
			lmToolStripButton.Click += new EventHandler(LmToolStripButton_Click);
			// 
			// r90ToolStripButton
			// 
			r90ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			r90ToolStripButton.Image = global::dotPicDraw.Properties.Resources.Rrotate;
			r90ToolStripButton.ImageTransparentColor = Color.Magenta;
			r90ToolStripButton.Name = "r90ToolStripButton";
			r90ToolStripButton.Size = new System.Drawing.Size(23,22);
			r90ToolStripButton.Text = "toolStripButton14";
			r90ToolStripButton.ToolTipText = "右90°回転";
			r90ToolStripButton.Click += new EventHandler(R90ToolStripButton_Click);
			// 
			// l90ToolStripButton
			// 
			l90ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			l90ToolStripButton.Image = global::dotPicDraw.Properties.Resources.Lrotate;
			l90ToolStripButton.ImageTransparentColor = Color.Magenta;
			l90ToolStripButton.Name = "l90ToolStripButton";
			l90ToolStripButton.Size = new System.Drawing.Size(23,22);
			l90ToolStripButton.Text = "toolStripButton13";
			l90ToolStripButton.ToolTipText = "左90°回転";
			l90ToolStripButton.Click += new EventHandler(L90ToolStripButton_Click);
			// 
			// udToolStripButton
			// 
			udToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			udToolStripButton.Image = global::dotPicDraw.Properties.Resources.UD;
			udToolStripButton.ImageTransparentColor = Color.Magenta;
			udToolStripButton.Name = "udToolStripButton";
			udToolStripButton.Size = new System.Drawing.Size(23,22);
			udToolStripButton.Text = "toolStripButton8";
			udToolStripButton.ToolTipText = "上下反転";
			udToolStripButton.Click += new EventHandler(UdToolStripButton_Click);
			// 
			// lrToolStripButton
			// 
			lrToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			lrToolStripButton.Image = global::dotPicDraw.Properties.Resources.LR;
			lrToolStripButton.ImageTransparentColor = Color.Magenta;
			lrToolStripButton.Name = "lrToolStripButton";
			lrToolStripButton.Size = new System.Drawing.Size(23,22);
			lrToolStripButton.Text = "toolStripButton12";
			lrToolStripButton.ToolTipText = "左右反転";
			lrToolStripButton.Click += new EventHandler(LrToolStripButton_Click);
			// 
			// redoToolStripButton
			// 
			redoToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			redoToolStripButton.Enabled = false;
			redoToolStripButton.Image = global::dotPicDraw.Properties.Resources.redo_32;
			redoToolStripButton.ImageTransparentColor = Color.Magenta;
			redoToolStripButton.Name = "redoToolStripButton";
			redoToolStripButton.Size = new System.Drawing.Size(23,22);
			redoToolStripButton.Text = "toolStripButton11";
			redoToolStripButton.ToolTipText = "やり直し";
			redoToolStripButton.Click += new EventHandler(RedoToolStripButton_Click);
			// 
			// undoToolStripButton
			// 
			undoToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			undoToolStripButton.Enabled = false;
			undoToolStripButton.Image = global::dotPicDraw.Properties.Resources.undo_32;
			undoToolStripButton.ImageTransparentColor = Color.Magenta;
			undoToolStripButton.Name = "undoToolStripButton";
			undoToolStripButton.Size = new System.Drawing.Size(23,22);
			undoToolStripButton.Text = "toolStripButton10";
			undoToolStripButton.ToolTipText = "元に戻す";
			undoToolStripButton.Click += new EventHandler(UndoToolStripButton_Click);
			// 
			// blurToolStripButton
			// 
			blurToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			blurToolStripButton.Image = global::dotPicDraw.Properties.Resources.ぼかし;
			blurToolStripButton.ImageTransparentColor = Color.Magenta;
			blurToolStripButton.Name = "blurToolStripButton";
			blurToolStripButton.Size = new System.Drawing.Size(23,22);
			blurToolStripButton.Text = "toolStripButton9";
			blurToolStripButton.ToolTipText = "ぼかし塗り";
			blurToolStripButton.Click += new EventHandler(BlurToolStripButton_Click);
			// 
			// toransToolStripButton
			// 
			toransToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toransToolStripButton.Image = global::dotPicDraw.Properties.Resources.trance;
			toransToolStripButton.ImageTransparentColor = Color.Magenta;
			toransToolStripButton.Name = "toransToolStripButton";
			toransToolStripButton.Size = new System.Drawing.Size(23,22);
			toransToolStripButton.Text = "toolStripButton7";
			toransToolStripButton.ToolTipText = "色消去";
			toransToolStripButton.Click += new EventHandler(ToransToolStripButton_Click);
			// 
			// pasteToolStripButton
			// 
			pasteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			pasteToolStripButton.Enabled = false;
			pasteToolStripButton.Image = global::dotPicDraw.Properties.Resources.paste_321;
			pasteToolStripButton.ImageTransparentColor = Color.Magenta;
			pasteToolStripButton.Name = "pasteToolStripButton";
			pasteToolStripButton.Size = new System.Drawing.Size(23,22);
			pasteToolStripButton.Text = "toolStripButton5";
			pasteToolStripButton.ToolTipText = "貼付け";
			pasteToolStripButton.Click += new EventHandler(PasteToolStripButton_Click);
			// 
			// copyToolStripButton
			// 
			copyToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			copyToolStripButton.Image = global::dotPicDraw.Properties.Resources.copy_32;
			copyToolStripButton.ImageTransparentColor = Color.Magenta;
			copyToolStripButton.Name = "copyToolStripButton";
			copyToolStripButton.Size = new System.Drawing.Size(23,22);
			copyToolStripButton.Text = "toolStripButton4";
			copyToolStripButton.ToolTipText = "コピー";
			copyToolStripButton.Click += new EventHandler(CopyToolStripButton_Click);
			// 
			// saveToolStripButton
			// 
			saveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			saveToolStripButton.Image = global::dotPicDraw.Properties.Resources.cutSave1;
			saveToolStripButton.ImageTransparentColor = Color.Magenta;
			saveToolStripButton.Name = "saveToolStripButton";
			saveToolStripButton.Size = new System.Drawing.Size(23,22);
			saveToolStripButton.Text = "toolStripButton3";
			saveToolStripButton.ToolTipText = "選択領域保存";
			saveToolStripButton.Click += new EventHandler(SaveToolStripButton_Click);
			// 
			// openToolStripButton
			// 
			openToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			openToolStripButton.Image = global::dotPicDraw.Properties.Resources.folder_open_32;
			openToolStripButton.ImageTransparentColor = Color.Magenta;
			openToolStripButton.Name = "openToolStripButton";
			openToolStripButton.Size = new System.Drawing.Size(23,22);
			openToolStripButton.Text = "toolStripButton2";
			openToolStripButton.ToolTipText = "ファイル開く";
			openToolStripButton.Click += new EventHandler(OpenToolStripButton_Click);
			// 
			// newToolStripButton
			// 
			newToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			newToolStripButton.Image = global::dotPicDraw.Properties.Resources.documents_32;
			newToolStripButton.ImageTransparentColor = Color.Magenta;
			newToolStripButton.Name = "newToolStripButton";
			newToolStripButton.Size = new System.Drawing.Size(23,22);
			newToolStripButton.Text = "toolStripButton1";
			newToolStripButton.ToolTipText = "新規";
			newToolStripButton.Click += new EventHandler(NewToolStripButton_Click);
			// 
			// toolStripLabel3
			// 
			toolStripLabel3.AutoSize = false;
			toolStripLabel3.Name = "toolStripLabel3";
			toolStripLabel3.Size = new System.Drawing.Size(280, 22);
			// 
			// toolStripLabel2
			// 
			toolStripLabel2.Font = new Font("Yu Gothic UI Semibold",12F,FontStyle.Bold,GraphicsUnit.Point,128);
			toolStripLabel2.Name = "toolStripLabel2";
			toolStripLabel2.Size = new System.Drawing.Size(74,22);
			toolStripLabel2.Text = "画像選択";
			// 
			// image6090List
			// 
			image6090List.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("image6090List.ImageStream");
			image6090List.TransparentColor = System.Drawing.Color.Transparent;
			image6090List.Images.SetKeyName(0,"palette1.bmp");
			image6090List.Images.SetKeyName(1,"palette2.bmp");
			image6090List.Images.SetKeyName(2,"palette3.bmp");
			image6090List.Images.SetKeyName(3,"palette4.bmp");
			// 
			// imageList22
			// 
			imageList22.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList22.ImageStream");
			imageList22.TransparentColor = System.Drawing.Color.Transparent;
			imageList22.Images.SetKeyName(0,"arrowX.png");
			// 
			// icoSaveFileDialog
			// 
			icoSaveFileDialog.DefaultExt = "ico";
			icoSaveFileDialog.Filter = "アイコン(透明付)*.ico|*.ico";
			icoSaveFileDialog.FilterIndex = 0;
			icoSaveFileDialog.Title = "アイコン保存 ICO";
			// 
			// label49
			// 
			label49.AutoSize = true;
			label49.Location = new System.Drawing.Point(60,386);
			label49.Name = "label49";
			label49.Size = new System.Drawing.Size(41,12);
			label49.TabIndex = 100;
			label49.Text = "許容量";
			// 
			// brightBarPanel
			// 
			brightBarPanel.BackColor = Color.Transparent;
			brightBarPanel.Controls.Add(brightLeftButton);
			brightBarPanel.Controls.Add(brightRightButton);
			brightBarPanel.Controls.Add(brightBarPictureBox);
			brightBarPanel.Controls.Add(brightScaleLabel);
			brightBarPanel.Location = new System.Drawing.Point(80,474);
			brightBarPanel.Name = "brightBarPanel";
			brightBarPanel.Size = new System.Drawing.Size(192,24);
			brightBarPanel.TabIndex = 125;
			// 
			// brightScaleLabel
			// 
			brightScaleLabel.BackColor = Color.Transparent;
			brightScaleLabel.Location = new System.Drawing.Point(16,0);
			brightScaleLabel.Name = "brightScaleLabel";
			brightScaleLabel.Size = new System.Drawing.Size(161,23);
			brightScaleLabel.TabIndex = 94;
			// 
			// panel10
			// 
			panel10.BackColor = Color.Transparent;
			panel10.Controls.Add(chromaLeftButton);
			panel10.Controls.Add(chromaRightButton);
			panel10.Controls.Add(chromaBarPictureBox);
			panel10.Controls.Add(chromaScaleLabel);
			panel10.Location = new System.Drawing.Point(80,504);
			panel10.Name = "panel10";
			panel10.Size = new System.Drawing.Size(192,24);
			panel10.TabIndex = 125;
			// 
			// chromaScaleLabel
			// 
			chromaScaleLabel.BackColor = Color.Transparent;
			chromaScaleLabel.Location = new System.Drawing.Point(16,0);
			chromaScaleLabel.Name = "chromaScaleLabel";
			chromaScaleLabel.Size = new System.Drawing.Size(161,23);
			chromaScaleLabel.TabIndex = 94;
			// 
			// transPanel
			// 
			transPanel.BackColor = Color.Transparent;
			transPanel.Controls.Add(transLeftButton);
			transPanel.Controls.Add(transRightButton);
			transPanel.Controls.Add(transBarPictureBox);
			transPanel.Controls.Add(transScaleLabel);
			transPanel.Location = new System.Drawing.Point(80,444);
			transPanel.Name = "transPanel";
			transPanel.Size = new System.Drawing.Size(132,24);
			transPanel.TabIndex = 126;
			// 
			// transScaleLabel
			// 
			transScaleLabel.BackColor = Color.Transparent;
			transScaleLabel.Location = new System.Drawing.Point(16,0);
			transScaleLabel.Name = "transScaleLabel";
			transScaleLabel.Size = new System.Drawing.Size(101,23);
			transScaleLabel.TabIndex = 94;
			// 
			// transCheckBox
			// 
			transCheckBox.AutoSize = true;
			transCheckBox.Cursor = Cursors.Hand;
			transCheckBox.Location = new System.Drawing.Point(5,451);
			transCheckBox.Name = "transCheckBox";
			transCheckBox.Size = new System.Drawing.Size(72,16);
			transCheckBox.TabIndex = 127;
			transCheckBox.TabStop = false;
			transCheckBox.Text = "半透明―";
			transCheckBox.UseVisualStyleBackColor = true;
			transCheckBox.Click += new EventHandler(TransCheckBox_Click);
			// 
			// brightCheckBox
			// 
			brightCheckBox.AutoSize = true;
			brightCheckBox.Cursor = Cursors.Hand;
			brightCheckBox.Location = new System.Drawing.Point(5,482);
			brightCheckBox.Name = "brightCheckBox";
			brightCheckBox.Size = new System.Drawing.Size(64,16);
			brightCheckBox.TabIndex = 128;
			brightCheckBox.TabStop = false;
			brightCheckBox.Text = "明度 0%";
			brightCheckBox.UseVisualStyleBackColor = true;
			brightCheckBox.Click += new EventHandler(BrightCheckBox_Click);
			// 
			// chromaCheckBox
			// 
			chromaCheckBox.AutoSize = true;
			chromaCheckBox.Cursor = Cursors.Hand;
			chromaCheckBox.Location = new System.Drawing.Point(5,511);
			chromaCheckBox.Name = "chromaCheckBox";
			chromaCheckBox.Size = new System.Drawing.Size(64,16);
			chromaCheckBox.TabIndex = 129;
			chromaCheckBox.TabStop = false;
			chromaCheckBox.Text = "彩度 0%";
			chromaCheckBox.UseVisualStyleBackColor = true;
			chromaCheckBox.Click += new EventHandler(ChromaCheckBox_Click);
			// 
			// contrastCheckBox
			// 
			contrastCheckBox.AutoSize = true;
			contrastCheckBox.Cursor = Cursors.Hand;
			contrastCheckBox.Location = new System.Drawing.Point(5,541);
			contrastCheckBox.Name = "contrastCheckBox";
			contrastCheckBox.Size = new System.Drawing.Size(74,16);
			contrastCheckBox.TabIndex = 130;
			contrastCheckBox.TabStop = false;
			contrastCheckBox.Text = "コントラスト";
			contrastCheckBox.UseVisualStyleBackColor = true;
			contrastCheckBox.Click += new EventHandler(ContrastCheckBox_Click);
			// 
			// panel11
			// 
			panel11.BackColor = Color.Transparent;
			panel11.Controls.Add(contrastLeftButton);
			panel11.Controls.Add(contrastRightButton);
			panel11.Controls.Add(contrastBarPictureBox);
			panel11.Controls.Add(contrastScaleLabel);
			panel11.Location = new System.Drawing.Point(80,533);
			panel11.Name = "panel11";
			panel11.Size = new System.Drawing.Size(192,24);
			panel11.TabIndex = 126;
			// 
			// contrastScaleLabel
			// 
			contrastScaleLabel.BackColor = Color.Transparent;
			contrastScaleLabel.Location = new System.Drawing.Point(16,0);
			contrastScaleLabel.Name = "contrastScaleLabel";
			contrastScaleLabel.Size = new System.Drawing.Size(161,23);
			contrastScaleLabel.TabIndex = 94;
			// 
			// contrustLabel
			// 
			contrustLabel.Location = new System.Drawing.Point(48,560);
			contrustLabel.Name = "contrustLabel";
			contrustLabel.Size = new System.Drawing.Size(30,12);
			contrustLabel.TabIndex = 131;
			contrustLabel.Text = "0%";
			contrustLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tilePictureBox
			// 
			tilePictureBox.BackColor = Color.White;
			tilePictureBox.Cursor = Cursors.Default;
			tilePictureBox.Location = new System.Drawing.Point(24,595);
			tilePictureBox.Name = "tilePictureBox";
			tilePictureBox.Size = new System.Drawing.Size(256,256);
			tilePictureBox.TabIndex = 80;
			tilePictureBox.TabStop = false;
			// 
			// gifPictureBox
			// 
			gifPictureBox.Location = new System.Drawing.Point(188,758);
			gifPictureBox.Name = "gifPictureBox";
			gifPictureBox.Size = new System.Drawing.Size(92,92);
			gifPictureBox.TabIndex = 93;
			gifPictureBox.TabStop = false;
			// 
			// panel8
			// 
			panel8.BackColor = Color.Transparent;
			panel8.BackgroundImage = global::dotPicDraw.Properties.Resources.backPlate;
			panel8.Controls.Add(editPanel);
			panel8.Controls.Add(drawPictureBox);
			panel8.Location = new System.Drawing.Point(280,52);
			panel8.Name = "panel8";
			panel8.Size = new System.Drawing.Size(dispSize,dispSize);
			panel8.TabIndex = 96;
			// 
			// editPanel
			// 
			editPanel.BackColor = Color.MintCream;
			editPanel.Controls.Add(label21);
			editPanel.Controls.Add(moveLabel);
			editPanel.Controls.Add(cancelButton);
			editPanel.Controls.Add(okButton);
			editPanel.Controls.Add(editPictureBox);
			editPanel.Location = new System.Drawing.Point(6,280);
			editPanel.Name = "editPanel";
			editPanel.Size = new System.Drawing.Size(150,194);
			editPanel.TabIndex = 2;
			editPanel.Visible = false;
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.Font = new System.Drawing.Font("MS UI Gothic",9F,FontStyle.Bold,GraphicsUnit.Point,128);
			label21.Location = new System.Drawing.Point(40,10);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(106,12);
			label21.TabIndex = 42;
			label21.Text = "色調補正プレビュー";
			// 
			// moveLabel
			// 
			moveLabel.BackColor = Color.Transparent;
			moveLabel.Image = global::dotPicDraw.Properties.Resources.moveMark;
			moveLabel.Location = new System.Drawing.Point(0,0);
			moveLabel.Name = "moveLabel";
			moveLabel.Size = new System.Drawing.Size(32,32);
			moveLabel.TabIndex = 41;
			moveLabel.MouseDown += new MouseEventHandler(MoveLabel_MouseDown);
			// 
			// cancelButton
			// 
			cancelButton.AutoSize = true;
			cancelButton.BackColor = Color.MistyRose;
			cancelButton.Location = new System.Drawing.Point(76,166);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(63,25);
			cancelButton.TabIndex = 2;
			cancelButton.Text = "キャンセル";
			cancelButton.UseVisualStyleBackColor = false;
			cancelButton.Click += new EventHandler(CancelButton_Click);
			// 
			// okButton
			// 
			okButton.AutoSize = true;
			okButton.BackColor = Color.PaleGreen;
			okButton.Location = new System.Drawing.Point(11,166);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(63,24);
			okButton.TabIndex = 1;
			okButton.Text = "O.K";
			okButton.UseVisualStyleBackColor = false;
			okButton.Click += new EventHandler(OkButton_Click);
			// 
			// editPictureBox
			// 
			editPictureBox.BackColor = Color.White;
			editPictureBox.BackgroundImage = global::dotPicDraw.Properties.Resources.backPlate;
			editPictureBox.Location = new System.Drawing.Point(11,35);
			editPictureBox.Name = "editPictureBox";
			editPictureBox.Size = new System.Drawing.Size(128,128);
			editPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			editPictureBox.TabIndex = 0;
			editPictureBox.TabStop = false;
			// 
			// drawPictureBox
			// 
			drawPictureBox.BackColor = Color.Transparent;
			drawPictureBox.BorderStyle = BorderStyle.FixedSingle;
			drawPictureBox.Cursor = Cursors.Cross;
			drawPictureBox.Location = new System.Drawing.Point(0,0);
			drawPictureBox.Name = "drawPictureBox";
			drawPictureBox.Size = new System.Drawing.Size(dispSize,dispSize);
			drawPictureBox.TabIndex = 1;
			drawPictureBox.TabStop = false;
			drawPictureBox.MouseDown += new MouseEventHandler(DrawPictureBox_MouseDown);
			drawPictureBox.MouseMove += new MouseEventHandler(DrawPictureBox_MouseMove);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Info;
			ClientSize = new System.Drawing.Size(1294,856);
			this.Controls.Add(contrustLabel);
			this.Controls.Add(panel11);
			this.Controls.Add(chromaCheckBox);
			this.Controls.Add(brightCheckBox);
			this.Controls.Add(transCheckBox);
			this.Controls.Add(transPanel);
			this.Controls.Add(panel10);
			this.Controls.Add(brightBarPanel);
			this.Controls.Add(label49);
			this.Controls.Add(paintNumericUpDown);
			this.Controls.Add(paintButton);
			this.Controls.Add(paintTrackBar);
			this.Controls.Add(panel2);
			this.Controls.Add(toolStrip);
			this.Controls.Add(gifPictureBox);
			this.Controls.Add(tilePictureBox);
			this.Controls.Add(label26);
			this.Controls.Add(tileBackPanel);
			this.Controls.Add(label5);
			this.Controls.Add(menuStrip2);
			this.Controls.Add(displayPanel);
			this.Controls.Add(panel4);
			this.Controls.Add(panel8);
			this.Controls.Add(contrastCheckBox);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1310,895);
			this.Name = "Form1";
			this.Text = "フルカラードットペイント";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			figureTabControl.ResumeLayout(false);
			tabPage1.ResumeLayout(false);
			tabPage1.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(roundNumericUpDown)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(centerPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(switchPictureBox)).EndInit();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(dentTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cornerNumericUpDown)).EndInit();
			tabPage2.ResumeLayout(false);
			tabPage2.PerformLayout();
			tabPage4.ResumeLayout(false);
			tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(moveTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pitchTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sizeNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(inRNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(turnNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spiralPictureBox)).EndInit();
			tabPage9.ResumeLayout(false);
			tabPage9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(teethNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(heightNumericUpDown)).EndInit();
			panel9.ResumeLayout(false);
			panel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(gearPictureBox)).EndInit();
			tabPage8.ResumeLayout(false);
			tabPage8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(movePWTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(rotateNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sizePNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(squintNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(movePHTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(heightPNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(diameterNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cornerPNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(polygonPictureBox)).EndInit();
			tabPage3.ResumeLayout(false);
			tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(strPictureBox)).EndInit();
			groupBox9.ResumeLayout(false);
			groupBox9.PerformLayout();
			groupBox5.ResumeLayout(false);
			groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(shadowNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spcNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tipNumericUpDown)).EndInit();
			roundSelectPanel.ResumeLayout(false);
			roundSelectPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(animePiceCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(speedNumericUpDown)).EndInit();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			palletPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(palletPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(shineTypePictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(eraseTipPictureBox)).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			paintTabControl.ResumeLayout(false);
			tabPage5.ResumeLayout(false);
			tabPage5.PerformLayout();
			panel5.ResumeLayout(false);
			panel5.PerformLayout();
			tabPage6.ResumeLayout(false);
			tabPage6.PerformLayout();
			tabPage7.ResumeLayout(false);
			tabPage7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(animePictureBox)).EndInit();
			foreGroupBox.ResumeLayout(false);
			foreGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(transparNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(greenNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(redNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(blueNumericUpDown)).EndInit();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			displayPanel.ResumeLayout(false);
			displayPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(selectPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(scrollPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(copyPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(contrastBarPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(transBarPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(chromaBarPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(brightBarPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(paintTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(paintNumericUpDown)).EndInit();
			menuStrip2.ResumeLayout(false);
			menuStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(xNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(yNumericUpDown)).EndInit();
			panel4.ResumeLayout(false);
			panel4.PerformLayout();
			panel7.ResumeLayout(false);
			panel7.PerformLayout();
			panel6.ResumeLayout(false);
			panel6.PerformLayout();
			toolStrip.ResumeLayout(false);
			toolStrip.PerformLayout();
			brightBarPanel.ResumeLayout(false);
			panel10.ResumeLayout(false);
			transPanel.ResumeLayout(false);
			panel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(tilePictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gifPictureBox)).EndInit();
			panel8.ResumeLayout(false);
			editPanel.ResumeLayout(false);
			editPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(editPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(drawPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

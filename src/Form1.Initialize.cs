/*
 * Builds the form's startup visuals in code. InitializeObject sets the default colors and assigns
 * the shared bitmaps to their picture boxes and dialogs. It also paints the tool hint icons, plus
 * the gradient strips, arrow buttons and tick rulers for the transparency, brightness, chroma and
 * contrast controls. InitializePanel and InitializeDrawImage size the work area and the zoomed
 * drawing box to whole multiples of the work size, then draw rulers, grid lines and the tool
 * cursor. InitializeGradetion renders the two-color gradient preview, and the Draw*Bar methods
 * repaint a level indicator into the Image layer that sits over the gray strip backgrounds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace dotPicDraw
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Sets default colors and control images, then paints the small hint icons and the four
		/// adjustment strips. Every image is drawn in code and handed to a control's Image or
		/// BackgroundImage. Most strips and buttons are sized from their controls, so designer size
		/// changes carry through, but the transparency strip stays fixed at 100×16.
		/// </summary>
		private void InitializeObject()
		{	// 颜色等其他组件的初始化。
			foreColorPanel.BackColor = Color.Black;
			backColorPanel.BackColor = Color.White;
			// The gradient buttons take the reverse pair of the fore/back panels, so the preview
			// built from them starts white and ends black.
			firstColorButton.BackColor = Color.White;
			secondColorButton.BackColor = Color.Black;
			// The pink pen and translucent brush (alpha 96 of 255) are used further down for the
			// eraser hint icon; the same variables are later refilled with DodgerBlue for the
			// shine icon.
			Pen bluePen = new Pen(Color.HotPink, 1F);
			Color blueColor = Color.FromArgb(96, Color.HotPink);
			Brush blueBrush = new SolidBrush(blueColor);
			// A transparent scratch bitmap the size of the drawing box is painted and released
			// again before the shared images are wired up.
			tempBMP = new Bitmap(drawPictureBox.Width, drawPictureBox.Height,PixelFormat.Format32bppArgb);
			Graphics g = Graphics.FromImage(tempBMP);
			Brush transBrush = new SolidBrush(Color.Transparent);
			g.FillRectangle(transBrush, 0, 0, tempBMP.Width, tempBMP.Height);
			g.Dispose();
			tempBMP.Dispose();

			// drawBMP serves as both Image and BackgroundImage of the drawing box, and selectBMP
			// is shared by the select and scroll boxes and stored in undo slot 0. Drawing into one
			// of these bitmaps therefore shows in every control holding it.
			drawPictureBox.Image = drawBMP;
			drawPictureBox.BackgroundImage = drawBMP;
			selectPictureBox.Image = selectBMP;
			undoImage[0] = selectBMP;
			copyPictureBox.Image = copyBMP;
			copyPictureBox.BackgroundImage = copyBMP;
			scrollPictureBox.Image = selectBMP;

			// This second scratch bitmap is sized by the work size rather than by a control and
			// stays assigned to tempBMP; its Graphics g is disposed only after DrawGear returns.
			tempBMP = new Bitmap(workSize_Width,workSize_Height ,PixelFormat.Format32bppArgb);
			g = Graphics.FromImage(tempBMP);
			transBrush = new SolidBrush(Color.Transparent);
			g.FillRectangle(transBrush, 0, 0, tempBMP.Width, tempBMP.Height);
			animePictureBox.Image = animeBMP;
			tilePictureBox.BackgroundImage = tileBMP;

			DrawGear();

			g.Dispose();


			// 以下是特殊的文件目录设置

			// 设置文件的初始文件夹为系统图片库
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			allSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			partSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);


			// imageList32 must hold at least one image, or the indexer throws.
			switchPictureBox.Image = imageList32.Images[0];
			centerPictureBox.Image = imageList32.Images[0];


			// 交换前景色和背景色
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			// With the swap just above, DrawPatternPanel first runs with fore White and back
			// Black. The next three swaps restore fore Black and back White for the second call.
			// The last two swaps cancel out, so the panels end with the colors set at the top.
			backColorPanel.BackgroundImage = transparentBMP;
			DrawPatternPanel();
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			backColorPanel.BackgroundImage = transparentBMP;
			DrawPatternPanel();
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);


			// pointListView must hold at least one item; on an empty list TopItem is null and this
			// line throws.
			pointListView.TopItem.Selected = true;

			// 修改按钮的设置
			angleToolStripComboBox.SelectedIndex = 7;
			// Both hint images are blank bitmaps the size of their boxes. The fills below cover a
			// 16×16 corner, and the outlines reach one pixel further, to the 17th column and row.
			eraseTipPictureBox.Image = new Bitmap(eraseTipPictureBox.Width, eraseTipPictureBox.Height);
			shineTypePictureBox.Image = new Bitmap(shineTypePictureBox.Width, shineTypePictureBox.Height);

			// 橡皮擦提示
			Graphics gErase = Graphics.FromImage(eraseTipPictureBox.Image);
			gErase.FillRectangle(blueBrush, 0, 0, 16, 16);
			gErase.DrawRectangle(bluePen, 0, 0, 16, 16);
			// Pen and brush are replaced with DodgerBlue before the shine icon. That icon is
			// outlined first and filled second, so the translucent fill lies over the outline's
			// top and left edges.
			bluePen = new Pen(Color.DodgerBlue, 1F);
			blueColor = Color.FromArgb(96, Color.DodgerBlue);
			blueBrush = new SolidBrush(blueColor);
			gErase = Graphics.FromImage(shineTypePictureBox.Image);
			gErase.DrawRectangle(bluePen, 0, 0, 16, 16);
			gErase.FillRectangle(blueBrush, 0, 0, 16, 16);
			gErase.Dispose();
			bluePen.Dispose();
			blueBrush.Dispose();

			// 透明度初始化
			paintNumericUpDown.Value = (decimal)paintBarValue;
			// paintBarValue must lie within the trackbar's Minimum..Maximum, or setting Value
			// throws.
			paintTrackBar.Value = paintBarValue;

			// 调色(透明度、亮度、色度、对比度) 初始化
			int width = 100;
			// width and type define the transparency ruler: 100 px split into 10 steps.
			int type = 10;
			Color leftColor = Color.DarkRed;
			Color rightColor = Color.LightSalmon;



			// 1.搞定"透明度"
			// 绘制透明度 rgb=128,128,128
			Bitmap TransBarBMP = new Bitmap(100, 16);
			// The strip is forced to the bitmap's 100 px so the 10-step ruler and DrawTransBar's
			// Width/10 step line up with it.
			transBarPictureBox.Image = TransBarBMP;
			transBarPictureBox.Width = TransBarBMP.Width;
			Graphics TransBarGraphics = Graphics.FromImage(TransBarBMP);
			Rectangle rectTransBar = new Rectangle(0, 0, transBarPictureBox.Width, transBarPictureBox.Height);
			// Angle 90 runs the gradient top to bottom, DimGray to White. The same bitmap is both
			// Image and BackgroundImage until DrawTransBar or the blank bitmap below replaces
			// Image.
			LinearGradientBrush gradTransBarBrush = new LinearGradientBrush(rectTransBar, Color.DimGray, Color.White, 90F);
			TransBarGraphics.FillRectangle(gradTransBarBrush, rectTransBar);
			transBarPictureBox.BackgroundImage = TransBarBMP;
			// 绘制左右按钮
			Bitmap TransSpecialButtonBMP = new Bitmap(14, 14);
			TransBarGraphics = Graphics.FromImage(TransSpecialButtonBMP);
			Point[] transPoint = new Point[4];
			// On the 14×14 bitmap the points are (1,7), (13,1), (9,7), (13,13): a left-pointing
			// arrowhead with its back notched 4 px in.
			transPoint[0] = new Point(1, TransSpecialButtonBMP.Height / 2);
			transPoint[1] = new Point(TransSpecialButtonBMP.Width - 1, 1);
			transPoint[2] = new Point(transPoint[1].X - 4, TransSpecialButtonBMP.Height / 2);
			transPoint[3] = new Point(transPoint[1].X, TransSpecialButtonBMP.Height - 1);
			Brush leftTransBrush = new SolidBrush(leftColor);
			TransBarGraphics.FillPolygon(leftTransBrush, transPoint);
			transLeftButton.Image = TransSpecialButtonBMP;

			TransSpecialButtonBMP = new Bitmap(14, 14);
			TransBarGraphics = Graphics.FromImage(TransSpecialButtonBMP);
			// The mirrored shape (1,1), (13,7), (1,13), (5,7) points right.
			transPoint[0] = new Point(1, 1);
			transPoint[1] = new Point(TransSpecialButtonBMP.Width - 1, TransSpecialButtonBMP.Height / 2);
			transPoint[2] = new Point(transPoint[0].X, TransSpecialButtonBMP.Height - 1);
			transPoint[3] = new Point(transPoint[0].X + 4, TransSpecialButtonBMP.Height / 2);
			Brush rightTransBrush = new SolidBrush(rightColor);
			TransBarGraphics.FillPolygon(rightTransBrush, transPoint);
			transRightButton.Image = TransSpecialButtonBMP;

			// 绘制刻度
			TransBarBMP = new Bitmap(transScaleLabel.Width, transScaleLabel.Height);
			TransBarGraphics = Graphics.FromImage(TransBarBMP);
			Pen transPen = new Pen(Color.Black, 0.1F);
			// Ticks are 10 px apart, so the loop's 11 lines fall at x = 0, 10, …, 100. A closing
			// line is then drawn 2 px from the label's right edge, whatever its width.
			float transSpacing = (float)width / (float)type;
			for (int i = 0; i <= type; i++)
			{
				TransBarGraphics.DrawLine(transPen, transSpacing * i, 0F, transSpacing * i, transScaleLabel.Height);
			}
			TransBarGraphics.DrawLine(transPen, transScaleLabel.Width - 2, 0, transScaleLabel.Width - 2, transScaleLabel.Height);
			transScaleLabel.Image = TransBarBMP;

			// A positive transBarValue paints the level indicator. Otherwise a blank 100×16 image
			// replaces the strip's Image, so only the gray gradient background shows.
			if (transBarValue > 0)
			{
				DrawTransBar(transBarValue);
			}
			else // 进入此分支表示没有加载透明度
			{
				Bitmap temp = new Bitmap(100, 16);
				transBarPictureBox.Image = temp;
			}
			

			// 2.搞定"亮度"
			width = brightBarPictureBox.Width;
			leftColor = Color.DeepPink;
			rightColor = Color.LightPink;

			// 绘制亮度 rgb=128,128,128
			Bitmap brightBarBMP = new Bitmap(brightBarPictureBox.Width, brightBarPictureBox.Height);
			brightBarPictureBox.Image = brightBarBMP;
			TransBarGraphics = Graphics.FromImage(brightBarBMP);
			rectTransBar = new Rectangle(0, 0, brightBarPictureBox.Width, brightBarPictureBox.Height);
			gradTransBarBrush = new LinearGradientBrush(rectTransBar, Color.DimGray, Color.White, 90F);
			TransBarGraphics.FillRectangle(gradTransBarBrush, rectTransBar);
			brightBarPictureBox.BackgroundImage = brightBarBMP;
			// 绘制左右按钮
			transPoint = new Point[4];
			// These buttons are sized from the control. For a W×H button the left arrow is
			// (W−1,1), (1,H/2), (W−1,H−1), (W−5,H/2), and the right arrow uses the same pattern as
			// the transparency buttons.
			TransSpecialButtonBMP = new Bitmap(brightLeftButton.Width, brightLeftButton.Height);
			TransBarGraphics = Graphics.FromImage(TransSpecialButtonBMP);
			transPoint[0] = new Point(TransSpecialButtonBMP.Width - 1, 1);
			transPoint[1] = new Point(1, TransSpecialButtonBMP.Height / 2);
			transPoint[2] = new Point(transPoint[0].X, TransSpecialButtonBMP.Height - 1);
			transPoint[3] = new Point(transPoint[0].X - 4, TransSpecialButtonBMP.Height / 2);
			leftTransBrush = new SolidBrush(leftColor);
			TransBarGraphics.FillPolygon(leftTransBrush, transPoint);
			brightLeftButton.BackgroundImage = TransSpecialButtonBMP;

			TransSpecialButtonBMP = new Bitmap(brightRightButton.Width, brightRightButton.Height);
			TransBarGraphics = Graphics.FromImage(TransSpecialButtonBMP);
			transPoint[0] = new Point(1, 1);
			transPoint[1] = new Point(TransSpecialButtonBMP.Width - 1, TransSpecialButtonBMP.Height / 2);
			transPoint[2] = new Point(transPoint[0].X, TransSpecialButtonBMP.Height - 1);
			transPoint[3] = new Point(transPoint[0].X + 4, TransSpecialButtonBMP.Height / 2);
			rightTransBrush = new SolidBrush(rightColor);
			TransBarGraphics.FillPolygon(rightTransBrush, transPoint);
			brightRightButton.BackgroundImage = TransSpecialButtonBMP;

			// 绘制尺（0为第21小刻度）
			brightBarBMP = new Bitmap(brightScaleLabel.Width, brightScaleLabel.Height);
			TransBarGraphics = Graphics.FromImage(brightBarBMP);
			// width / 40 is integer division done before the float assignment, so a 170 px strip
			// gets 4 px spacing and its 41 ticks span 160 px. Tick i = 20 is the zero point: it is
			// drawn red, 3 px wide and from the top, while the other ticks start at y = 2.
			transSpacing = width / 40;
			for (int i = 0; i <= 40; i++)
			{
				Pen tempPen;
				int y2;
				if (i == 20)
				{
					tempPen = new Pen(Color.Red, 3F);
					y2 = 0;
				}
				else
				{
					tempPen = new Pen(Color.Gray, 0.1F);
					y2 = 2;
				}
				TransBarGraphics.DrawLine(tempPen, transSpacing * i, (float)y2, transSpacing * i, brightScaleLabel.Height);
			}
			brightScaleLabel.Image = brightBarBMP;


			// 3.搞定"色度"
			width = chromaBarPictureBox.Width;
			leftColor = Color.LightBlue;
			rightColor = Color.Blue;

			// 绘制色度 rgb=128,128,128
			Bitmap chromaBarBMP = new Bitmap(chromaBarPictureBox.Width, chromaBarPictureBox.Height);
			chromaBarPictureBox.Image = chromaBarBMP;
			TransBarGraphics = Graphics.FromImage(chromaBarBMP);
			rectTransBar = new Rectangle(0, 0, chromaBarPictureBox.Width, chromaBarPictureBox.Height);
			gradTransBarBrush = new LinearGradientBrush(rectTransBar, Color.DimGray, Color.White, 90F);
			TransBarGraphics.FillRectangle(gradTransBarBrush, rectTransBar);
			chromaBarPictureBox.BackgroundImage = chromaBarBMP;
			// 绘制左右按钮
			transPoint = new Point[4];
			TransSpecialButtonBMP = new Bitmap(chromaLeftButton.Width, chromaLeftButton.Height);
			TransBarGraphics = Graphics.FromImage(TransSpecialButtonBMP);
			transPoint[0] = new Point(TransSpecialButtonBMP.Width - 1, 1);
			transPoint[1] = new Point(1, TransSpecialButtonBMP.Height / 2);
			transPoint[2] = new Point(transPoint[0].X, TransSpecialButtonBMP.Height - 1);
			transPoint[3] = new Point(transPoint[0].X - 4, TransSpecialButtonBMP.Height / 2);
			leftTransBrush = new SolidBrush(leftColor);
			TransBarGraphics.FillPolygon(leftTransBrush, transPoint);
			chromaLeftButton.BackgroundImage = TransSpecialButtonBMP;

			TransSpecialButtonBMP = new Bitmap(chromaRightButton.Width, chromaRightButton.Height);
			TransBarGraphics = Graphics.FromImage(TransSpecialButtonBMP);
			transPoint[0] = new Point(1, 1);
			transPoint[1] = new Point(TransSpecialButtonBMP.Width - 1, TransSpecialButtonBMP.Height / 2);
			transPoint[2] = new Point(transPoint[0].X, TransSpecialButtonBMP.Height - 1);
			transPoint[3] = new Point(transPoint[0].X + 4, TransSpecialButtonBMP.Height / 2);
			rightTransBrush = new SolidBrush(rightColor);
			TransBarGraphics.FillPolygon(rightTransBrush, transPoint);
			chromaRightButton.BackgroundImage = TransSpecialButtonBMP;

			// 绘制尺（0为第21小刻度）
			chromaBarBMP = new Bitmap(chromaScaleLabel.Width, chromaScaleLabel.Height);
			TransBarGraphics = Graphics.FromImage(chromaBarBMP);
			// Same whole-pixel spacing as the brightness ruler. Tick 20 sits near the center,
			// which is where DrawChromaBar starts its bar and what it leaves empty at level 1.
			transSpacing = width / 40;
			for (int i = 0; i <= 40; i++)
			{
				Pen tempPen;
				int y2;
				if (i == 20)
				{
					tempPen = new Pen(Color.Red, 3F);
					y2 = 0;
				}
				else
				{
					tempPen = new Pen(Color.Gray, 0.1F);
					y2 = 2;
				}
				TransBarGraphics.DrawLine(tempPen, transSpacing * i, (float)y2, transSpacing * i, chromaScaleLabel.Height);
			}
			chromaScaleLabel.Image = chromaBarBMP;


			// 4.搞定"对比度"
			width = contrastBarPictureBox.Width;
			leftColor = Color.LightGreen;
			rightColor = Color.ForestGreen;

			// 绘制对比度 rgb=128,128,128
			Bitmap contrastBarBMP = new Bitmap(contrastBarPictureBox.Width, contrastBarPictureBox.Height);
			contrastBarPictureBox.Image = contrastBarBMP;
			TransBarGraphics = Graphics.FromImage(contrastBarBMP);
			rectTransBar = new Rectangle(0, 0, contrastBarPictureBox.Width, contrastBarPictureBox.Height);
			gradTransBarBrush = new LinearGradientBrush(rectTransBar, Color.DimGray, Color.White, 90F);
			TransBarGraphics.FillRectangle(gradTransBarBrush, rectTransBar);
			contrastBarPictureBox.BackgroundImage = contrastBarBMP;
			// 绘制左右按钮
			transPoint = new Point[4];
			TransSpecialButtonBMP = new Bitmap(contrastLeftButton.Width, contrastLeftButton.Height);
			TransBarGraphics = Graphics.FromImage(TransSpecialButtonBMP);
			transPoint[0] = new Point(TransSpecialButtonBMP.Width - 1, 1);
			transPoint[1] = new Point(1, TransSpecialButtonBMP.Height / 2);
			transPoint[2] = new Point(transPoint[0].X, TransSpecialButtonBMP.Height - 1);
			transPoint[3] = new Point(transPoint[0].X - 4, TransSpecialButtonBMP.Height / 2);
			leftTransBrush = new SolidBrush(leftColor);
			TransBarGraphics.FillPolygon(leftTransBrush, transPoint);
			contrastLeftButton.BackgroundImage = TransSpecialButtonBMP;

			TransSpecialButtonBMP = new Bitmap(contrastRightButton.Width, contrastRightButton.Height);
			TransBarGraphics = Graphics.FromImage(TransSpecialButtonBMP);
			transPoint[0] = new Point(1, 1);
			transPoint[1] = new Point(TransSpecialButtonBMP.Width - 1, TransSpecialButtonBMP.Height / 2);
			transPoint[2] = new Point(transPoint[0].X, TransSpecialButtonBMP.Height - 1);
			transPoint[3] = new Point(transPoint[0].X + 4, TransSpecialButtonBMP.Height / 2);
			rightTransBrush = new SolidBrush(rightColor);
			TransBarGraphics.FillPolygon(rightTransBrush, transPoint);
			contrastRightButton.BackgroundImage = TransSpecialButtonBMP;

			// 绘制尺（0为第21小刻度）
			contrastBarBMP = new Bitmap(contrastScaleLabel.Width, contrastScaleLabel.Height);
			TransBarGraphics = Graphics.FromImage(contrastBarBMP);
			transSpacing = width / 40;
			for (int i = 0; i <= 40; i++)
			{
				Pen tempPen;
				int y2;
				if (i == 20)
				{
					tempPen = new Pen(Color.Red, 3F);
					y2 = 0;
				}
				else
				{
					tempPen = new Pen(Color.Gray, 0.1F);
					y2 = 2;
				}
				TransBarGraphics.DrawLine(tempPen, transSpacing * i, (float)y2, transSpacing * i, contrastScaleLabel.Height);
			}
			contrastScaleLabel.Image = contrastBarBMP;

			TransBarGraphics.Dispose();
		}
		
		/// <summary>
		/// Renders the gradient preview into a new panel-sized ARGB bitmap, using the two color
		/// buttons. With overRadioButton it fills a linear gradient; with centerRadioButton it
		/// fills a path gradient over a rectangle (gradeType true) or an ellipse. If neither is
		/// checked, the panel receives a fully transparent bitmap.
		/// </summary>
		private void InitializeGradetion()
		{	// 变化渐变的实现
			//"x方向渐变"
			//"中心点渐变"	
			//中心点=(正中，左上，右上，右下，左下)
			gradetionBMP = new Bitmap(gradetionPanel.Width, gradetionPanel.Height, PixelFormat.Format32bppArgb);
			Color firstColor = firstColorButton.BackColor;
			Color secondColor = secondColorButton.BackColor;
			Graphics gGradetion = Graphics.FromImage(gradetionBMP);
			Rectangle gradetionRect = new Rectangle(new Point(0, 0), new Size(gradetionBMP.Width, gradetionBMP.Height));
			if (overRadioButton.Checked)
			{
				// angleLabel must hold plain integer text or Int32.Parse throws. GDI+ takes the
				// value as degrees clockwise from the x-axis.
				LinearGradientBrush gradetionBrush = new LinearGradientBrush(gradetionRect, firstColor, secondColor, Int32.Parse(angleLabel.Text));
				gGradetion.FillRectangle(gradetionBrush, gradetionRect);
				gradetionBrush.Dispose();
			}
			if (centerRadioButton.Checked)
			{
				// gradetionPosLabel must also parse as an integer; SelectPosToPointF turns that
				// number into the center point inside the rectangle.
				int posNum = Int32.Parse(gradetionPosLabel.Text);
				GraphicsPath gp = new GraphicsPath();
				if (gradeType)
				{
					gp.AddRectangle(gradetionRect);
				}
				else
				{
					gp.AddEllipse(gradetionRect);
				}
				PathGradientBrush gradetionBrush = new PathGradientBrush(gp);
				gradetionBrush.CenterPoint = SelectPosToPointF(posNum, gradetionRect);
				gradetionBrush.CenterColor = firstColorButton.BackColor;
				// A single surround color covers the whole edge; with the default buttons this
				// gives a white center fading to a black rim.
				gradetionBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
				gGradetion.FillRectangle(gradetionBrush, gradetionRect);
				gradetionBrush.Dispose();
				gp.Dispose();
			}
			gradetionPanel.BackgroundImage = gradetionBMP;
			gGradetion.Dispose();
		}

		/// <summary>
		/// Sizes selectPictureBox to the largest multiple of the work size at or under 256 px,
		/// paints rulers and cursor markers around it onto the display panel background, and shows
		/// the work size in the inputs and label.
		/// </summary>
		private void InitializePanel()
		{	// 设置作业区的面板属性
			
			// 先设置物理大小
			try
			{
				// Any exception from resizing is swallowed, and the code then works from whatever
				// size the box has.
				selectPictureBox.Width = 256;	// 这里设置的是物理大小
				selectPictureBox.Height = 256;
			}
			catch { }

			// 接着计算修正后的实际像素单位
			int realWidth = selectPictureBox.Width / workSize_Width * workSize_Width;
			int realHeight = selectPictureBox.Height / workSize_Height * workSize_Height;
			try	// 设置为修正后的大小
			{
				selectPictureBox.Width = realWidth;
				selectPictureBox.Height = realHeight;
			}
			catch { }

			
			// 绘制画布背景
			Bitmap displayBMP = new Bitmap(displayPanel.Width, displayPanel.Height, PixelFormat.Format32bppArgb);
			Graphics gTemp = Graphics.FromImage(displayBMP);
			Pen tempPen = new Pen(Color.DarkOrange);
			// 绘制横轴
			for (int i = 0; i <= selectPictureBox.Width; i += workSize_Width)
			{
				// These are short vertical ticks in the strip above the box, from y = 0 to the
				// box's top. There is one every workSize_Width px, including both edges.
				gTemp.DrawLine(tempPen, selectPictureBox.Location.X + i, 0, selectPictureBox.Location.X + i, selectPictureBox.Location.Y);
			}
			// 绘制竖轴
			for (int i = 0; i <= selectPictureBox.Height; i += workSize_Height)
			{
				// The matching horizontal ticks run in the strip left of the box, from x = 0 to
				// its left edge.
				gTemp.DrawLine(tempPen, 0, selectPictureBox.Location.Y + i, selectPictureBox.Location.X, selectPictureBox.Location.Y + i);
			}
			// 绘制标尺
			gTemp.DrawImage(imageList14.Images[0], //上标
				selectPictureBox.Location.X + ((cursorPositionX - 1) * workSize_Width) +
				((workSize_Width - imageList14.Images[0].Width) / 2) + 1,
				selectPictureBox.Location.Y - 22);
			// The top marker centers imageList14's first image over column cursorPositionX
			// (counted from 1), 22 px above the box. With box X 30, workSize_Width 24, cursor 3
			// and a 14 px image, x = 30 + 48 + 5 + 1 = 84. This left marker does the same for row
			// cursorPositionY, 22 px left of the box.
			gTemp.DrawImage(imageList22.Images[0], //左标
				selectPictureBox.Location.X - 22,
				selectPictureBox.Location.Y + ((cursorPositionY - 1) * workSize_Height) +
				((workSize_Height - imageList22.Images[0].Height) / 2) + 1);

			displayPanel.BackgroundImage = displayBMP;	// 设置后台显示为画布
			gTemp.Dispose();


			// 初始化画布
			xNumericUpDown.Value = (decimal)workSize_Width;
			yNumericUpDown.Value = (decimal)workSize_Height;
			sizeLabel.Text = workSize_Width.ToString() + "×" + workSize_Height.ToString();
		}

		/// <summary>
		/// Rebuilds the zoomed drawing view. Cells are made square and fit within dispSize, a
		/// dashed grid with red center lines is drawn over a copy of the current image, and a
		/// highlight is placed on cell (x, y) for the dot tool or the eraser. x and y are 0-based
		/// cell indices.
		/// </summary>
		private void InitializeDrawImage(int x, int y)
		{	// 设置绘图面板属性

			// 先设置物理大小为上限
			drawPictureBox.Width = dispSize / workSize_Width * workSize_Width;
			drawPictureBox.Height = dispSize / workSize_Height * workSize_Height;

			// 然后计算实际单位
			int unitWidth = drawPictureBox.Width / workSize_Width;
			int unitHeight = drawPictureBox.Height / workSize_Height;
			// Once the units are equal, both ifs run, so cells end square at the smaller unit.
			// Example: dispSize 400 and a 16×32 work size give 400×384 and units 25 and 12. Width
			// then becomes 12×16 = 192 and height stays 12×32 = 384.
			if (unitWidth >= unitHeight) { unitWidth = unitHeight; drawPictureBox.Width = unitWidth * workSize_Width; }
			if (unitWidth <= unitHeight) { unitHeight = unitWidth; drawPictureBox.Height = unitHeight * workSize_Height; }
			
			// A fresh empty background: the cursor fills below paint into it, while the outlines
			// go into drawBMP.
			Bitmap bgBmp = new Bitmap(drawPictureBox.Width, drawPictureBox.Height);
			drawPictureBox.BackgroundImage = bgBmp;


			// 绘制参考网格
			int xCount = 0;
			int yCount = 0;
			// Built from the box's current Image, which must already be set. Earlier strokes stay
			// under the grid, and the new bitmap has that image's dimensions.
			drawBMP = new Bitmap(drawPictureBox.Image);
			Graphics gTemp = Graphics.FromImage(drawBMP);
			Pen tempPen = new Pen(Color.Black);
			tempPen.DashStyle = DashStyle.Dash;
			Pen penRed = new Pen(Color.Red, 2);
			penRed.DashStyle = DashStyle.DashDot;
			Pen penWhite = new Pen(Color.White);

			// 绘制横轴
			for (int i = 0; i <= drawPictureBox.Width; i += unitWidth)
			{
				// xCount skips the far-edge line, so exactly workSize_Width lines are drawn, at 0
				// through (workSize_Width−1)×unit. Drawing white first gives the dash gaps a light
				// backing on any canvas color.
				if (xCount < workSize_Width)
				{
					gTemp.DrawLine(penWhite, i, 0, i, drawPictureBox.Height);	// 白底
					gTemp.DrawLine(tempPen, i, 0, i, drawPictureBox.Height);	// 虚线
				}
				xCount++;
			}
			// 绘制竖轴
			for (int i = 0; i <= drawPictureBox.Height; i += unitHeight)
			{
				// Same rule for rows: workSize_Height lines, with the bottom edge left undrawn.
				if (yCount < workSize_Height)
				{
					gTemp.DrawLine(penWhite, 0, i, drawPictureBox.Width, i);	// 白底
					gTemp.DrawLine(tempPen, 0, i, drawPictureBox.Width, i);	// 虚线
				}
				yCount++;
			}
			// 绘制中心红线
			gTemp.DrawLine(penRed, drawPictureBox.Width / 2, 0, drawPictureBox.Width / 2, drawPictureBox.Height);
			gTemp.DrawLine(penRed, 0, drawPictureBox.Height / 2, drawPictureBox.Width, drawPictureBox.Height / 2);


			// 为鼠标绘制光标 dotRadioButton代表形状工具
			if (dotRadioButton.Checked)
			{
				Graphics gTip = Graphics.FromImage(bgBmp);

				// 设置块边框颜色和透明填充

				Pen flagsPen = new Pen(Color.DarkOrange, 1);
				flagsPen.DashStyle = DashStyle.Solid;
				Brush flagsBrush = new SolidBrush(Color.FromArgb(96, Color.DarkOrange));
				// Thick mode widens the mark to 3×3 cells centered on (x, y), starting at (x−1,
				// y−1); near the border, part of it falls outside the bitmap.
				Rectangle rect = new Rectangle(x * unitWidth, y * unitHeight, unitWidth, unitHeight);
				if (!thick)
				{
					gTemp.DrawRectangle(flagsPen, rect);
					gTip.FillRectangle(flagsBrush, rect);
				}
				else
				{
					rect = new Rectangle((x - 1) * unitWidth, (y - 1) * unitHeight, unitWidth * 3, unitHeight * 3);
					gTemp.DrawRectangle(flagsPen, rect);
					gTip.FillRectangle(flagsBrush, rect);
				}
				drawPictureBox.BackgroundImage = bgBmp;
				gTip.Dispose();
				flagsPen.Dispose();
				flagsBrush.Dispose();
			}



			// 橡皮擦光标
			if (eraseCheck)
			{
				Graphics gTip = Graphics.FromImage(bgBmp);
				Pen flagsPen = new Pen(Color.LimeGreen, 1);
				flagsPen.DashStyle = DashStyle.Solid;
				Brush flagsBrush = new SolidBrush(Color.FromArgb(96, Color.PaleGreen));
				// eraseTip is a radius in cells: a tip of 2 gives a 5×5 block from (x−2, y−2), and
				// 0 marks only the cell. If the dot tool is also active, both marks are drawn, the
				// eraser's last.
				Rectangle rect = new Rectangle(x * unitWidth, y * unitHeight, unitWidth, unitHeight);
				if (eraseTip == 0)
				{
					gTemp.DrawRectangle(flagsPen, rect);
					gTip.FillRectangle(flagsBrush, rect);
				}
				else
				{
					rect = new Rectangle((x - eraseTip) * unitWidth, (y - eraseTip) * unitHeight, unitWidth * ((eraseTip * 2) + 1), unitHeight * ((eraseTip * 2) + 1));
					gTemp.DrawRectangle(flagsPen, rect);
					gTip.FillRectangle(flagsBrush, rect);
				}
				drawPictureBox.BackgroundImage = bgBmp;
				gTip.Dispose();
				flagsPen.Dispose();
				flagsBrush.Dispose();
			}

			// The gridded copy goes to the box's Image, while the background keeps the translucent
			// cursor fill beneath it.
			drawPictureBox.Image = drawBMP;
			gTemp.Dispose();
			tempPen.Dispose();
			penRed.Dispose();
			penWhite.Dispose();


			// 初始化画布
			xNumericUpDown.Value = (decimal)workSize_Width;
			yNumericUpDown.Value = (decimal)workSize_Height;
			sizeLabel.Text = workSize_Width.ToString() + "×" + workSize_Height.ToString();
		}
		
		// 滑动条特殊处理
		public int TrackBarFromTransValue(float value)
		{
			// Maps a transparency in tenths to the inverted trackbar position, 0 → 10 down to 1 →
			// 0. Float cases match only exact values, so anything else, such as 0.25, keeps the
			// default 0, the same result as 1.
			int trackBarValue = 0;
			switch (value)
			{
				case 0: trackBarValue = 10; break;
				case 0.1F: trackBarValue = 9; break;
				case 0.2F: trackBarValue = 8; break;
				case 0.3F: trackBarValue = 7; break;
				case 0.4F: trackBarValue = 6; break;
				case 0.5F: trackBarValue = 5; break;
				case 0.6F: trackBarValue = 4; break;
				case 0.7F: trackBarValue = 3; break;
				case 0.8F: trackBarValue = 2; break;
				case 0.9F: trackBarValue = 1; break;
				case 1F: trackBarValue = 0; break;
			}
			return trackBarValue;
		}
		public void DrawTransBar(float level)
		{
			// 透明度的值在滑动条上向右拉伸，在提示条上向左拉伸
			// 两者有些不同
			int posNum = TrackBarFromTransValue(level);
			// posNum counts filled tenths. Level 0.3 gives 7; with the 100 px strip, levelPos is
			// 10, so the bar is 70 px wide. Level 1, or any unmatched value, gives 0 and a blank
			// image.
			Bitmap temp = new Bitmap(100, 16);
			if (posNum == 0)
			{
				transBarPictureBox.Image = temp;
			}
			else
			{
				Color barColor = Color.PeachPuff;
				int levelPos = transBarPictureBox.Width / 10;
				Graphics g = Graphics.FromImage(temp);
				Rectangle rect = new Rectangle(0, 0, levelPos * posNum, 16);
				LinearGradientBrush brushA = new LinearGradientBrush(rect, barColor, Color.DimGray, 90F);
				g.FillRectangle(brushA, rect);
				transBarPictureBox.Image = temp;
				g.Dispose();
				brushA.Dispose();
			}
		}

		// 绘制亮度
		public void DrawBrightBar(float level)
		{
			Color barColorLeft = Color.HotPink;
			Color barColorRight = Color.LightPink;
			Bitmap temp = new Bitmap(brightBarPictureBox.Width, brightBarPictureBox.Height);
			// Zero clears the indicator. Otherwise the bar grows out from the strip's center at 4
			// px per 0.05 of level, so ±1 reaches 80 px to either side.
			if (level == 0F)
			{
				brightBarPictureBox.Image = temp;
			}
			else
			{
				float levelPos = 4.0F;
				// This first rectangle and brush are only a starting value; a level below or above
				// zero replaces both in the branches below.
				RectangleF regT = new RectangleF(brightBarPictureBox.Width / 2, 0, levelPos * level, brightBarPictureBox.Height);
				Brush brushA = new LinearGradientBrush(regT, barColorLeft, Color.DimGray, 90F);
				Graphics g = Graphics.FromImage(temp);
				if (level < 0F)
				{
					// 从亮度条中心，向左绘制亮度条
					float realLevel = level * -20;
					regT = new RectangleF(brightBarPictureBox.Width / 2 - levelPos * realLevel, 0, levelPos * realLevel, brightBarPictureBox.Height);
					brushA.Dispose();
					brushA = new LinearGradientBrush(regT, barColorLeft, Color.DimGray, 90F);
				}
				if (level > 0F)
				{
					// 从亮度条中心，向右绘制亮度条
					// regT.Width = levelPos * 20 * level
					regT = new RectangleF(brightBarPictureBox.Width / 2, 0, levelPos * level * 20, brightBarPictureBox.Height);
					brushA.Dispose();
					// Example: level 0.5 gives a 40 px LightPink bar starting at the center.
					brushA = new LinearGradientBrush(regT, barColorRight, Color.DimGray, 90F);
				}
				g.FillRectangle(brushA, regT);
				brightBarPictureBox.Image = temp;
				g.Dispose();
				brushA.Dispose();
			}
		}

		// 绘制色度
		public void DrawChromaBar(float level)
		{
			Color barColorLeft = Color.DodgerBlue;
			Color barColorRight = Color.LightBlue;
			// Chroma is neutral at 1, so the bar measures distance from 1. Level 1.25 draws 20 px
			// right of center in LightBlue, 0.75 draws 20 px left in DodgerBlue, and level 1
			// leaves a blank image.
			Bitmap temp = new Bitmap(chromaBarPictureBox.Width, chromaBarPictureBox.Height);
			RectangleF regT = new RectangleF();
			// The solid brush is replaced when level is above or below 1. The one dispose at the
			// end releases whichever brush is current on every path.
			Brush brushA = new SolidBrush(barColorLeft);
			if(level ==1F)
			{
				chromaBarPictureBox.Image = temp;
			}
			else
			{
				float levelPos = 4.0F;
				if (level > 1F)
				{
					regT = new RectangleF(chromaBarPictureBox.Width / 2, 0, levelPos * (level - 1) * 20, chromaBarPictureBox.Height);
					brushA.Dispose();
					brushA = new LinearGradientBrush(regT, barColorRight, Color.DimGray, 90F);
				}
				Graphics g = Graphics.FromImage(temp);
				if (level < 1F)
				{
					// 从色度条中心，向左绘制色度条
					float realLevel = (1-level) * 20;
					regT = new RectangleF(chromaBarPictureBox.Width / 2 - levelPos * realLevel, 0, levelPos * realLevel, chromaBarPictureBox.Height);
					brushA.Dispose();
					brushA = new LinearGradientBrush(regT, barColorLeft, Color.DimGray, 90F);
				}
				g.FillRectangle(brushA, regT);
				chromaBarPictureBox.Image = temp;
				g.Dispose();
			}
			brushA.Dispose();
		}
	}
}

/*
 * Handles the editor's toolbar, menu and tool-panel events, with most work done on a grid cell of
 * the sheet in selectPictureBox. The cell sits at one-based cursorPositionX/Y and is
 * workSize_Width by workSize_Height pixels. Editing handlers mostly follow one order:
 * SaveCurrentImage, change a copy of the sheet, assign it back, SaveCurrentImage again, then
 * SelectToDraw to refresh the drawing view. History lives in undoImage, with currentIndex as the
 * shown entry and registCount as the newest. SaveCurrentImage pushes entries and Undo/Redo move
 * between them. The mode buttons share one toggle pattern through ButtonClear, and New and Open
 * reset every working bitmap and counter.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ImageMagick;

namespace dotPicDraw
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rotates the whole polygon background image 90° clockwise. The three destination points
		/// are where the source's upper-left, upper-right and lower-left corners land: (W,0), (W,H)
		/// and (0,0). The source's top edge therefore becomes the right edge. The result keeps the
		/// source's width and height. Both SaveCurrentImage calls record selectPictureBox's image,
		/// not the polygon box.
		/// </summary>
		private void R90PButton_Click(object sender, System.EventArgs e)
		{
			SaveCurrentImage();
			Bitmap bmp=new Bitmap(this.polygonPictureBox.BackgroundImage);
			this.selectBMP=new Bitmap(this.polygonPictureBox.BackgroundImage.Width,this.polygonPictureBox.BackgroundImage.Height);
			Graphics gr = Graphics.FromImage(this.selectBMP);
			gr.DrawImage(bmp,new Point[]{new Point(bmp.Width,0),
											new Point(bmp.Width,bmp.Height),
											new Point(0,0)});
			this.polygonPictureBox.BackgroundImage=this.selectBMP;
			gr.Dispose();
			bmp.Dispose();
			this.SaveCurrentImage();
			this.SelectToDraw();
		}
	
		private void CornerPNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Values above 8 are capped before indexing the image lists; no lower bound is applied
			// here. For example, 5 gives timber index 2 and corn index 8, and 10 is capped to 8,
			// giving 5 and 11.
			int val=(int)this.cornerPNumericUpDown.Value;
			if(val>8)val=8;
			this.timberRadioButton.ImageIndex=val-3;
			this.cornRadioButton.ImageIndex=val+3;
		}

		/// <summary>
		/// Renders the text box contents as a one-cell preview in strPictureBox, using the chosen
		/// font and the foreground colour, inside a Thistle frame. With empty text the old preview
		/// stays.
		/// </summary>
		private void TextBox_Click(object sender, System.EventArgs e)
		{
			if(this.textBox.Text=="")  return;
		
			Brush brush= new SolidBrush(this.foreColorPanel.BackColor);
			Pen pen= new Pen(System.Drawing.Color.Thistle);
			Bitmap bmp=new Bitmap(this.workSize_Width,this.workSize_Height);
			Graphics gr=Graphics.FromImage(bmp);
			// Measures the string on one line, as it is drawn and stamped. The height that comes
			// back is used to centre the text vertically.
			SizeF size= gr.MeasureString(this.textBox.Text,this.fontDialog.Font);
			// Example: a cell 16 high and a measured height of 12 give sy = 2. Text taller than
			// the cell gives a negative sy, so it starts above the top edge.
			float sy=(this.workSize_Height-size.Height)/2;
			gr.DrawRectangle(pen,0,0,this.workSize_Width-1,this.workSize_Height-1);
			gr.DrawString(this.textBox.Text,this.fontDialog.Font,brush,0,sy);
			// The old preview is disposed only after the new bitmap is assigned, so the box never
			// holds a disposed image.
			Image old=this.strPictureBox.BackgroundImage;
			this.strPictureBox.BackgroundImage=bmp;
			old?.Dispose();
			gr.Dispose();
			brush.Dispose();
			pen.Dispose();
		}
		/// <summary>
		/// First click turns the shin mode on and marks the button; a second click turns it off and
		/// falls back to the dot tool. ButtonClear runs on both paths.
		/// </summary>
		private void ShinButton_Click(object sender, System.EventArgs e)
		{
			if(this.shinCheck==false)
			{
				this.ButtonClear();
				this.shinCheck=true;
				this.shinButton.BackColor=Color.DarkRed;
				return;
			}
			this.shinCheck=false;
			this.shinButton.BackColor=Color.Transparent;
			this.ButtonClear();
			this.dotRadioButton.BackColor=Color.Red;
			this.dotRadioButton.Checked=true;
			return;
		}	
		private void NewToolStripButton_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation only when donotSave marks unsaved changes; answering No leaves
			// everything untouched.
			if(this.donotSave==true)
			{
				System.Windows.Forms.DialogResult message_result=System.Windows.Forms.MessageBox.Show("画像が保存されていません。\r初期化しますか？","画像保存警告",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if(message_result==System.Windows.Forms.DialogResult.No)return;
			}
			this.前に戻すToolStripMenuItem.Enabled=false;
			this.undoToolStripButton.Enabled=false;
			this.やり直すToolStripMenuItem.Enabled=false;
			this.redoToolStripButton.Enabled=false;

			// Resets to a 16×16 cell at the first grid position with an empty history. The cursor
			// coordinates are one-based, so (1,1) is the top-left cell.
			this.workSize_Width=16;
			this.workSize_Height=16;
			this.cursorPositionX=1;
			this.cursorPositionY=1;
			this.currentIndex=0;
			this.registCount=0;
			this.diagramStart=false;
			this.donotSave=false;
			this.diagramStartPoint=new Point(0,0);

			// Every working bitmap is recreated at a fixed size, so nothing from the previous
			// image survives into the new one.
			this.selectBMP=new Bitmap(256,256,PixelFormat.Format32bppArgb);
			this.selectPictureBox.Image=this.selectBMP;
			this.drawBMP=new Bitmap(dispSize,dispSize,PixelFormat.Format32bppArgb);
			this.drawPictureBox.Image=this.drawBMP;
			this.tileBMP=new Bitmap(16,16,PixelFormat.Format32bppArgb);
			this.patternBMP=new Bitmap(64,64,PixelFormat.Format32bppArgb);
			this.gradetionBMP=new Bitmap(64,64,PixelFormat.Format32bppArgb);
			this.copyBMP=new Bitmap(192,192,PixelFormat.Format32bppArgb);
			this.pasteBMP=new Bitmap(192,192,PixelFormat.Format32bppArgb);
			this.tempBMP=new Bitmap(16,16,PixelFormat.Format32bppArgb);
			this.animeBMP=new Bitmap(80,80,PixelFormat.Format32bppArgb);
			this.gridPosBMP=new Bitmap(66,66);
			this.roundBMP=new Bitmap(66,66);
		
			this.animeX=0;
			this.animeY=0;
			this.toolStripComboBox1.SelectedIndex=0;
			this.undoPoint=new Point(1,1);
			// The initialisers run after the bitmaps and counters above are set.
			InitializeObject();
			InitializeGradetion();
			InitializePanel();
			InitializeDrawImage(0,0);
			DrawPatternPanel();
		}

		private void OpenToolStripButton_Click(object sender, System.EventArgs e)
		{
			// When startFile is set the dialog is skipped and treated as OK. The path still comes
			// from openFileDialog.FileName.
			System.Windows.Forms.DialogResult result=this.startFile!=null?System.Windows.Forms.DialogResult.OK:this.openFileDialog.ShowDialog();
			if(result==System.Windows.Forms.DialogResult.OK)
			{
				if(this.openFileDialog.FileName=="")
				{
					System.Windows.Forms.MessageBox.Show("画像ファイル名が入力されていません。","警告",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			
				// The whole New reset is repeated here before the file is examined.
				this.前に戻すToolStripMenuItem.Enabled=false;
				this.undoToolStripButton.Enabled=false;
				this.やり直すToolStripMenuItem.Enabled=false;
				this.redoToolStripButton.Enabled=false;

				this.workSize_Width=16;
				this.workSize_Height=16;
				this.cursorPositionX=1;
				this.cursorPositionY=1;
				this.currentIndex=0;
				this.registCount=0;
				this.diagramStart=false;
				this.donotSave=false;
				this.diagramStartPoint=new Point(0,0);
				this.selectBMP=new Bitmap(256,256,PixelFormat.Format32bppArgb);
				this.selectPictureBox.Image=this.selectBMP;
				this.drawBMP=new Bitmap(dispSize,dispSize,PixelFormat.Format32bppArgb);
				Graphics gr=Graphics.FromImage(this.drawBMP);
				this.drawPictureBox.Image=this.drawBMP;
				gr.Dispose();
				this.tileBMP=new Bitmap(16,16,PixelFormat.Format32bppArgb);
				this.patternBMP=new Bitmap(64,64,PixelFormat.Format32bppArgb);
				this.gradetionBMP=new Bitmap(64,64,PixelFormat.Format32bppArgb);
				this.copyBMP=new Bitmap(192,192,PixelFormat.Format32bppArgb);
				this.pasteBMP=new Bitmap(192,192,PixelFormat.Format32bppArgb);
				this.tempBMP=new Bitmap(16,16,PixelFormat.Format32bppArgb);
				this.animeBMP=new Bitmap(80,80,PixelFormat.Format32bppArgb);
				this.gridPosBMP=new Bitmap(66,66);
				this.roundBMP=new Bitmap(66,66);

				this.animeX=0;
				this.animeY=0;
				this.toolStripComboBox1.SelectedIndex=0;
				this.undoPoint=new Point(1,1);
				InitializeObject();
				InitializeGradetion();
				InitializePanel();
				InitializeDrawImage(0,0);
				DrawPatternPanel();
		
				// The reset above has already run. If the file cannot be found or read, the editor
				// is left on a blank canvas.
				if(File.Exists(this.openFileDialog.FileName)==true)
				{	
					System.Drawing.Bitmap srcBMP=this.ReadPicture(this.openFileDialog.FileName);
					if(srcBMP==null)return;
					// Images larger than the sheet box are still loaded; only a notice is shown
					// and the overflow is clipped when drawn at (0,0).
					if(srcBMP.Width > this.selectPictureBox.Width || srcBMP.Height > this.selectPictureBox.Height)
					{
						System.Windows.Forms.MessageBox.Show("画像の一部が欠けます。","インフォメーション",
							MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					// Draws onto a copy of the freshly blanked sheet, so the loaded picture starts
					// at the top-left corner.
					this.selectBMP=new Bitmap(this.selectPictureBox.Image);
					Graphics gr2=Graphics.FromImage(this.selectBMP);
					gr2.DrawImage(srcBMP,0,0);
					this.selectPictureBox.Image=this.selectBMP;
					this.SaveCurrentImage();
					// Cell size follows the image but is clamped to 15..128 in each direction. A
					// 100×200 image gives a 100×128 cell, and an 8×8 image gives 15×15.
					if(srcBMP.Width<=128)
					{
						this.workSize_Width=srcBMP.Width;
						if(this.workSize_Width<15)this.workSize_Width=15;
					}
					else this.workSize_Width=128;
					if(srcBMP.Height<=128)
					{
						this.workSize_Height=srcBMP.Height;
						if(this.workSize_Height<15)this.workSize_Height=15;
					}
					else this.workSize_Height=128;
					gr2.Dispose();
					this.SaveCurrentImage();

					// The history is restarted with the loaded picture as entry 0, which discards
					// the two snapshots just pushed, so Undo cannot go back to the blank sheet.
					this.currentIndex=0;
					this.registCount=0;
					this.undoImage[0]=this.selectPictureBox.Image;
					this.SelectToDraw();
					this.InitializePanel();
					this.CutToTile();
					// Points the next open and both save dialogs at the loaded file.
					this.openFileDialog.InitialDirectory=Path.GetDirectoryName(this.openFileDialog.FileName);
					this.allSaveFileDialog.FileName=this.openFileDialog.FileName;
					this.partSaveFileDialog.FileName=this.openFileDialog.FileName;
					srcBMP.Dispose();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("画像を読み込みできませんでした。","警告",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
		}
		
		private void SaveToolStripButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult save_result=this.partSaveFileDialog.ShowDialog();
			if(save_result==System.Windows.Forms.DialogResult.OK)
			{
				if(this.partSaveFileDialog.FileName=="")
				{
					System.Windows.Forms.MessageBox.Show("画像ファイル名が入力されていません。","警告",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				else
				{
					// Writes the tile preview as PNG whatever extension the chosen name has. A
					// successful save clears donotSave and makes the file the open dialog's
					// current name.
					this.tilePictureBox.BackgroundImage.Save(this.partSaveFileDialog.FileName    ,ImageFormat.Png);
					donotSave=false;
					this.openFileDialog.FileName=this.partSaveFileDialog.FileName;
				}
			}
		}

		private void CopyToolStripButton_Click(object sender, System.EventArgs e)
		{
			// The cursor is one-based. Cursor (2,3) with a 16×16 cell gives an origin of (16,32).
			int x=(cursorPositionX-1)*workSize_Width;
			int y=(cursorPositionY-1)*workSize_Height;
			Rectangle rect=new Rectangle(x,y,workSize_Width,workSize_Height);
			// The clipboard bitmap is exactly one cell. Its size is recorded in copyWorkSize_* so
			// a later paste keeps this size even if the cell size has changed since.
			copyBMP=new Bitmap(workSize_Width,workSize_Height,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			Graphics gr=Graphics.FromImage(copyBMP);
			gr.DrawImage(selectBMP,0,0,rect,GraphicsUnit.Pixel);
			gr.Dispose();
			try
			{
				this.copyPictureBox.Image=copyBMP;
			}
			catch{}
			// Paste is enabled only once something has been copied.
			this.貼付けToolStripMenuItem.Enabled=true;
			this.pasteToolStripButton.Enabled=true;
			this.copyWorkSize_Width=this.workSize_Width;
			this.copyWorkSize_Height=this.workSize_Height;
		}
		private void PasteToolStripButton_Click(object sender, System.EventArgs e)
		{
			int x=(cursorPositionX-1)*workSize_Width;
			int y=(cursorPositionY-1)*workSize_Height;
			this.pasteBMP=new Bitmap(this.selectPictureBox.Image);
			Graphics gr=Graphics.FromImage(this.pasteBMP);
			// Draws the copied cell at the current cell's origin at its original copy size, so the
			// paste can spill past a smaller current cell.
			gr.DrawImage(this.copyPictureBox.Image,x,y,this.copyWorkSize_Width,this.copyWorkSize_Height);
			gr.Dispose();
			this.selectPictureBox.Image=this.pasteBMP;
			// The pasted sheet is pushed to history, and the box then shows that history entry
			// rather than pasteBMP itself.
			this.SaveCurrentImage();
			this.selectPictureBox.Image=this.undoImage[this.currentIndex];
			SelectToDraw();
		}

		/// <summary>
		/// Toggles the clip-out mode with the same pattern as the other mode buttons. The button
		/// returns to the toolbar's colour instead of Transparent.
		/// </summary>
		private void ToransToolStripButton_Click(object sender, System.EventArgs e)
		{
			if(this.clipOut==false)
			{
				this.ButtonClear();
				this.clipOut=true;
				this.toransToolStripButton.BackColor=Color.DarkRed;
				return;
			}
			this.clipOut=false;
			this.toransToolStripButton.BackColor=this.toolStrip.BackColor;
			this.ButtonClear();
			this.dotRadioButton.BackColor=Color.Red;
			this.dotRadioButton.Checked=true;
			return;
		}
		
		/// <summary>
		/// Toggles blur mode with the same on/off pattern, restoring the toolbar colour when it is
		/// switched off.
		/// </summary>
		private void BlurToolStripButton_Click(object sender, System.EventArgs e)
		{
			if(this.blurCheck==false)
			{
				this.ButtonClear();
				this.blurCheck=true;
				this.blurToolStripButton.BackColor=Color.DarkRed;
				return;
			}
			this.blurCheck=false;
			this.blurToolStripButton.BackColor=this.toolStrip.BackColor;
			this.ButtonClear();
			this.dotRadioButton.BackColor=Color.Red;
			this.dotRadioButton.Checked=true;
			return;
		}
		
		private void UndoToolStripButton_Click(object sender, System.EventArgs e)
		{
			// All four undo/redo controls are enabled first, and the checks below then disable the
			// side that has run out.
			this.前に戻すToolStripMenuItem.Enabled=true;
			this.undoToolStripButton.Enabled=true;
			this.やり直すToolStripMenuItem.Enabled=true;
			this.redoToolStripButton.Enabled=true;
			// Example: at currentIndex 3, undo shows undoImage[2]. Reaching 0 disables undo, and
			// further clicks stay at 0.
			if(this.currentIndex>0)
			{
				this.currentIndex--;
				this.selectPictureBox.Image=this.undoImage[this.currentIndex];
				this.undoToolStripButton.Enabled=true;
			}
			if(!(currentIndex>0))
			{
				this.currentIndex=0;
				this.undoToolStripButton.Enabled=false;
				this.redoToolStripButton.Enabled=true;
			}
			this.SelectToDraw();
			// Moving through history counts as an unsaved change.
			this.donotSave=true;
		}
	
		private void RedoToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.やり直すToolStripMenuItem.Enabled=true;
			this.redoToolStripButton.Enabled=true;
			this.前に戻すToolStripMenuItem.Enabled=true;
			this.undoToolStripButton.Enabled=true;
			// Steps forward until registCount, the newest entry. Example: registCount 3 and
			// currentIndex 2 move to 3, and redo is then disabled.
			if(this.currentIndex<this.registCount)
			{
				this.currentIndex++;
				this.selectPictureBox.Image=this.undoImage[this.currentIndex];
			}
			if(!(this.currentIndex<this.registCount))
			{
				this.redoToolStripButton.Enabled=false;
				this.undoToolStripButton.Enabled=true;
				this.currentIndex=this.registCount;
			}
			// currentIndex can still be 0 here only when registCount is 0, in which case there is
			// nothing to redo.
			if(this.currentIndex==0)
			{
				this.redoToolStripButton.Enabled=false;
				this.undoToolStripButton.Enabled=true;
			}
			this.SelectToDraw();
			this.donotSave=true;
		}

		private void LrToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrentImage();
			this.scrollPictureBox.Image=this.selectPictureBox.Image;
			int pointX=(this.cursorPositionX-1)*this.workSize_Width;
			int pointY=(this.cursorPositionY-1)*this.workSize_Height;
			// Pixels are read from the separate copy tempBMP, so cells already written by the loop
			// are never read back as source.
			this.tempBMP=new Bitmap(this.scrollPictureBox.Image);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			for(int yy=pointY;yy<pointY+this.workSize_Height;yy++)
			{
				for(int xx=pointX;xx<pointX+this.workSize_Width;xx++)
				{
					// Mirrors the column within the cell. With width 16 and pointX 16, column 16
					// reads from 31 and column 31 reads from 16.
					int pointX2=(this.workSize_Width-(xx-pointX)-1)+pointX;
					Color col;
					try
					{
						col=this.tempBMP.GetPixel(pointX2,yy);
					}
					catch(Exception)
					{
						// Reads outside the bitmap give transparent instead of stopping the flip.
						col=Color.Transparent;
					}
					this.selectBMP.SetPixel(xx,yy,col);
				}
			}
			this.selectPictureBox.Image=this.selectBMP;
			this.SaveCurrentImage();
			this.SelectToDraw();
		}

		/// <summary>
		/// Flips the current cell vertically in the same way, reading rows from the unchanged copy
		/// in tempBMP.
		/// </summary>
		private void UdToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrentImage();
			this.scrollPictureBox.Image=this.selectPictureBox.Image;
			int pointX=(this.cursorPositionX-1)*this.workSize_Width;
			int pointY=(this.cursorPositionY-1)*this.workSize_Height;
			this.tempBMP=new Bitmap(this.scrollPictureBox.Image);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			for(int xx=pointX;xx<pointX+this.workSize_Width;xx++)
			{
				for(int yy=pointY;yy<pointY+this.workSize_Height;yy++)
				{
					// Example: height 16 and pointY 0 make row 0 read from row 15, and row 15 read
					// from row 0.
					int pointY2=(this.workSize_Height-(yy-pointY)-1)+pointY;
					Color col;
					try
					{
						col=this.tempBMP.GetPixel(xx,pointY2);
					}
					catch(Exception)
					{
						col=Color.Transparent;
					}
					this.selectBMP.SetPixel(xx,yy,col);
				}
			}
			this.selectPictureBox.Image=this.selectBMP;
			this.SaveCurrentImage();
			this.SelectToDraw();
		}

		private void L90ToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrentImage();
			int pointX=(this.cursorPositionX-1)*this.workSize_Width;
			int pointY=(this.cursorPositionY-1)*this.workSize_Height;
			Rectangle rect=new Rectangle(pointX,pointY,this.workSize_Width,this.workSize_Height);
			// Extracts the current cell into its own bitmap, which is also shown in the scroll
			// box.
			Bitmap bmp=new Bitmap(this.workSize_Width,this.workSize_Height,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			Graphics gr1=Graphics.FromImage(bmp);
			gr1.DrawImage(this.selectBMP,0,0,rect,GraphicsUnit.Pixel);
			this.scrollPictureBox.Image=bmp;
			gr1.Dispose();

			this.ClearDotArea();			
			// A fresh copy is taken after ClearDotArea, so the rotated cell is drawn over whatever
			// that call left in the sheet.
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			Graphics gr2=Graphics.FromImage(this.selectBMP);
			// Destination points for the source's upper-left, upper-right and lower-left corners:
			// the top edge runs up the cell's left side, a 90° counter-clockwise turn.
			gr2.DrawImage(bmp,new Point[]{new Point(pointX,pointY+this.workSize_Height),
										  new Point(pointX,pointY),
										  new Point(pointX+this.workSize_Width,pointY+this.workSize_Height)});
			this.selectPictureBox.Image=this.selectBMP;
			gr2.Dispose();
			bmp.Dispose();
										
			this.SaveCurrentImage();
			this.SelectToDraw();
		}
				
		private void R90ToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrentImage();
			int pointX=(this.cursorPositionX-1)*this.workSize_Width;
			int pointY=(this.cursorPositionY-1)*this.workSize_Height;
			Rectangle rect=new Rectangle(pointX,pointY,this.workSize_Width,this.workSize_Height);
			Bitmap bmp=new Bitmap(this.workSize_Width,this.workSize_Height,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			Graphics gr1=Graphics.FromImage(bmp);
			gr1.DrawImage(this.selectBMP,0,0,rect,GraphicsUnit.Pixel);
			this.scrollPictureBox.Image=bmp;
			gr1.Dispose();

			this.ClearDotArea();			
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			Graphics gr2=Graphics.FromImage(this.selectBMP);
			// The upper-left corner goes to the top-right, the upper-right to the bottom-right and
			// the lower-left to the top-left, a 90° clockwise turn.
			gr2.DrawImage(bmp,new Point[]{new Point(pointX+this.workSize_Width,pointY),
											new Point(pointX+this.workSize_Width,pointY+this.workSize_Height),
											new Point(pointX,pointY)});
			this.selectPictureBox.Image=this.selectBMP;
			gr2.Dispose();
			bmp.Dispose();

			this.SaveCurrentImage();
			this.SelectToDraw();
		}

		/// <summary>
		/// Copies the cell's left half, mirrored, over its right half, so the cell becomes
		/// symmetric about its vertical centre.
		/// </summary>
		private void LmToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrentImage();
			this.scrollPictureBox.Image=this.selectPictureBox.Image;
			int pointX=(this.cursorPositionX-1)*this.workSize_Width;
			int pointY=(this.cursorPositionY-1)*this.workSize_Height;
			this.tempBMP=new Bitmap(this.scrollPictureBox.Image);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			for(int yy=pointY;yy<pointY+this.workSize_Height;yy++)
			{
				// The width is halved with integer division. Width 16 copies columns 0–7 onto
				// 15–8. Width 15 copies 0–6 onto 14–8, and the middle column 7 is left as it was.
				for(int xx=pointX;xx<pointX+this.workSize_Width/2;xx++)
				{
					int pointX2=(this.workSize_Width-(xx-pointX)-1)+pointX;
					Color col;
					try
					{
						col=this.tempBMP.GetPixel(xx,yy);
					}
					catch(Exception)
					{
						col=Color.Transparent;
					}
					this.selectBMP.SetPixel(pointX2,yy,col);
				}
			}
			this.selectPictureBox.Image=this.selectBMP;
			this.SaveCurrentImage();
			this.SelectToDraw();
		}
				
		/// <summary>
		/// Copies the cell's top half, mirrored, over its bottom half. As in
		/// LmToolStripButton_Click, an odd height leaves the middle row unchanged.
		/// </summary>
		private void UmToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrentImage();
			this.scrollPictureBox.Image=this.selectPictureBox.Image;
			int pointX=(this.cursorPositionX-1)*this.workSize_Width;
			int pointY=(this.cursorPositionY-1)*this.workSize_Height;
			this.tempBMP=new Bitmap(this.scrollPictureBox.Image);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			for(int xx=pointX;xx<pointX+this.workSize_Width;xx++)
			{
				for(int yy=pointY;yy<pointY+this.workSize_Height/2;yy++)
				{
					int pointY2=(this.workSize_Height-(yy-pointY)-1)+pointY;
					Color col;
					try
					{
						col=this.tempBMP.GetPixel(xx,yy);
					}
					catch(Exception)
					{
						col=Color.Transparent;
					}
					this.selectBMP.SetPixel(xx,pointY2,col);
				}
			}
			this.selectPictureBox.Image=this.selectBMP;
			this.SaveCurrentImage();
			this.SelectToDraw();
		}

		private void L45ToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrentImage();
			int pointX=(this.cursorPositionX-1)*this.workSize_Width;
			int pointY=(this.cursorPositionY-1)*this.workSize_Height;
			Rectangle rect=new Rectangle(pointX,pointY,this.workSize_Width,this.workSize_Height);
			Bitmap bmp=new Bitmap(this.workSize_Width,this.workSize_Height,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			Graphics gr1=Graphics.FromImage(bmp);
			// Bilinear interpolation is set on both Graphics objects in this handler.
			gr1.InterpolationMode=InterpolationMode.HighQualityBilinear;
			gr1.DrawImage(this.selectBMP,0,0,rect,GraphicsUnit.Pixel);
			this.scrollPictureBox.Image=bmp;

			this.ClearDotArea();			
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			// The combo index selects the angle in 5° steps starting at 10°: index 0 gives 10°,
			// index 1 gives 15°, and index 7 gives 45°. This handler negates it.
			float angle=(float)(this.angleToolStripComboBox.SelectedIndex+1)*5+5;
			Bitmap bmp2=RotateImage(bmp,-angle);
			Graphics gr2=Graphics.FromImage(this.selectBMP);
			gr2.InterpolationMode=InterpolationMode.HighQualityBilinear;
			// The rotated bitmap is drawn scaled into the cell's rectangle, whatever size
			// RotateImage returns.
			gr2.DrawImage(bmp2,pointX,pointY,this.workSize_Width,this.workSize_Height);
			this.selectPictureBox.Image=this.selectBMP;
			bmp.Dispose();
			gr1.Dispose();
			gr2.Dispose();
										
			this.SaveCurrentImage();
			this.SelectToDraw();
		}

		/// <summary>
		/// Same as L45ToolStripButton_Click, except that the positive angle is passed to
		/// RotateImage.
		/// </summary>
		private void R45ToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrentImage();
			int pointX=(this.cursorPositionX-1)*this.workSize_Width;
			int pointY=(this.cursorPositionY-1)*this.workSize_Height;
			Rectangle rect=new Rectangle(pointX,pointY,this.workSize_Width,this.workSize_Height);
			Bitmap bmp=new Bitmap(this.workSize_Width,this.workSize_Height,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			Graphics gr1=Graphics.FromImage(bmp);
			gr1.InterpolationMode=InterpolationMode.HighQualityBilinear;
			gr1.DrawImage(this.selectBMP,0,0,rect,GraphicsUnit.Pixel);
			this.scrollPictureBox.Image=bmp;

			this.ClearDotArea();			
			this.selectBMP=new Bitmap(this.selectPictureBox.Image);
			float angle=(float)(this.angleToolStripComboBox.SelectedIndex+1)*5+5;
			Bitmap bmp2=RotateImage(bmp,angle);
			Graphics gr2=Graphics.FromImage(this.selectBMP);
			gr2.InterpolationMode=InterpolationMode.HighQualityBilinear;
			gr2.DrawImage(bmp2,pointX,pointY,this.workSize_Width,this.workSize_Height);
			this.selectPictureBox.Image=this.selectBMP;
			bmp.Dispose();
			gr1.Dispose();
			gr2.Dispose();
										
			this.SaveCurrentImage();
			this.SelectToDraw();
		}

		private void SaveCurrentImage()
		{
			// Once currentIndex reaches 10, every entry shifts down one and entry 0 is dropped.
			// Example: at 10, slots 0–9 take 1–10, the index drops to 9, and the new snapshot goes
			// into slot 10. The index therefore stays at most 10 and slots 0–10 are used.
			if(currentIndex>=10)
			{
				for(int count=0;count<currentIndex;count++)
				{
					undoImage[count]=undoImage[count+1];
				}
				currentIndex--;
				registCount=currentIndex;
			}
			// The snapshot is a separate copy, so later edits to the box's image do not change
			// history.
			Bitmap tmp=new Bitmap(this.selectPictureBox.Image);
			this.undoImage[currentIndex+1]=tmp;
			currentIndex++;
			// Setting registCount to the new index drops any redo entries beyond it.
			registCount=currentIndex;
			this.undoToolStripButton.Enabled=true;
			this.前に戻すToolStripMenuItem.Enabled=true;
			this.scrollPictureBox.Image=tmp;
		}

		private void EraseTipPictureBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Picks a 16-pixel slot from the click's X. Example: X=40 gives slot 2, highlighted at
			// x=32.
			eraseTip=e.X/16;
			int px=eraseTip*16;
			Pen pen=new Pen(Color.HotPink,1);
			Color col=Color.FromArgb(96,Color.HotPink);
			Brush brush=new SolidBrush(col);
			// A new blank bitmap replaces the old one each time, which removes the previous
			// highlight.
			Bitmap bmp=new Bitmap(this.eraseTipPictureBox.Width,this.eraseTipPictureBox.Height);
			this.eraseTipPictureBox.Image=bmp;
			Graphics gr=Graphics.FromImage(this.eraseTipPictureBox.Image);
			gr.DrawRectangle(pen,px,0,16,16);
			gr.FillRectangle(brush,px,0,16,16);
			pen.Dispose();
			gr.Dispose();
		}
		
		private void ShineTypePictureBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The shine style is picked by the same 16-pixel slot rule as the erase tip,
			// highlighted in blue.
			shineStyle=e.X/16;
			int px=shineStyle*16;
			Pen pen=new Pen(Color.DodgerBlue,1);
			Color col=Color.FromArgb(96,Color.DodgerBlue);
			Brush brush=new SolidBrush(col);
			Bitmap bmp=new Bitmap(this.shineTypePictureBox.Width,this.shineTypePictureBox.Height);
			this.shineTypePictureBox.Image=bmp;
			Graphics gr=Graphics.FromImage(this.shineTypePictureBox.Image);
			gr.DrawRectangle(pen,px,0,16,16);
			gr.FillRectangle(brush,px,0,16,16);
			pen.Dispose();
			gr.Dispose();
		}

		/// <summary>
		/// Toggles erase mode with the same on/off pattern, returning to the dot tool when switched
		/// off.
		/// </summary>
		private void EraseButton_Click(object sender, System.EventArgs e)
		{
			if(this.eraseCheck==false)
			{
				this.ButtonClear();
				this.eraseCheck=true;
				this.eraseButton.BackColor=Color.DarkRed;
				return;
			}
			this.eraseCheck=false;
			this.eraseButton.BackColor=Color.Transparent;
			this.ButtonClear();
			this.dotRadioButton.BackColor=Color.Red;
			this.dotRadioButton.Checked=true;
			return;
		}

		private void PalletPictureBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Samples the clicked palette pixel from a copy of the palette image. GetPixel
			// requires the click to lie inside that image's bounds.
			Bitmap pallet_BMP=new Bitmap(palletPictureBox.Image);
			Color col=pallet_BMP.GetPixel(e.X,e.Y);
			pallet_BMP.Dispose();
			this.foreColorPanel.BackColor=col;
		}

		private void 領域ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// Clears the current area only after a Yes answer. The snapshot is taken after
			// clearing, so it records the cleared state.
			System.Windows.Forms.DialogResult message_result=System.Windows.Forms.MessageBox.Show("選択領域を本当に消去しますか？","消去操作警告",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
			if(message_result==System.Windows.Forms.DialogResult.No)
			{
				return;
			}
			this.ClearDotArea();
			this.SelectToDraw();
			this.SaveCurrentImage();
		}

		private void アイコン保存ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult save_result=this.icoSaveFileDialog.ShowDialog();
			if(save_result==System.Windows.Forms.DialogResult.OK)
			{
				if(this.icoSaveFileDialog.FileName=="")
				{
					System.Windows.Forms.MessageBox.Show("画像ファイル名が入力されていません。","警告",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				else
				{
					// GDI+ has no icon encoder, so Magick.NET writes the tile as an icon. donotSave
					// is cleared just as it is for PNG.
					MagickNative.Load();
					using(MemoryStream png=new MemoryStream())
					{
						this.tilePictureBox.BackgroundImage.Save(png,ImageFormat.Png);
						// The stream is rewound so MagickImage reads the PNG from its first byte.
						png.Position=0;
						using(MagickImage icon=new MagickImage(png))
						{
							icon.Write(this.icoSaveFileDialog.FileName,MagickFormat.Ico);
						}
					}
					donotSave=false;
					this.openFileDialog.FileName=this.icoSaveFileDialog.FileName;
				}
			}
		}

		private void TextBox_TextChanged(object sender, System.EventArgs e)
		{
			if(this.textBox.Text=="")  return;
		
			Brush brush= new SolidBrush(this.foreColorPanel.BackColor);
			Pen pen= new Pen(System.Drawing.Color.Thistle);
			Bitmap bmp=new Bitmap(this.workSize_Width,this.workSize_Height);
			Graphics gr=Graphics.FromImage(bmp);
			SizeF size= gr.MeasureString(this.textBox.Text,this.fontDialog.Font);
			float sy=(this.workSize_Height-size.Height)/2;
			gr.DrawRectangle(pen,0,0,this.workSize_Width-1,this.workSize_Height-1);
			gr.DrawString(this.textBox.Text,this.fontDialog.Font,brush,0,sy);
			Image old=this.strPictureBox.BackgroundImage;
			this.strPictureBox.BackgroundImage=bmp;
			old?.Dispose();
			gr.Dispose();
			brush.Dispose();
			pen.Dispose();
		}
	}
}

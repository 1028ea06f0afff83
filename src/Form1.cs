/*
 * Holds the state of the dot-painting form: Win32 message constants and imports, tool settings
 * kept as int, float and bool fields, fixed buffers for shape points, fixed-size ARGB working
 * bitmaps, and one field for each designer control. The fields keep state between calls of the
 * form's methods rather than passing it as arguments, so changing a default here changes how the
 * form starts. The constructor is the only method with a body. It builds the controls first, then
 * runs the setup routines in a fixed order, stores the select picture box's image as the first
 * undo entry, and creates a mutex.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;                            //Mutex用
using System.ComponentModel;

//
//                      * ドットペイントソフト Ver5.2 *                    
//                     =================================
//
namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        #region 定数／変数／コンストラクタの作成
        /// <summary>
        /// Win32 message number for system-menu commands such as move, size and close. SC_MOVE
        /// below is the command value for moving the window, and that message carries it in its
        /// wParam.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;                // WindowMASsageでこれを受け取る
        private const int SC_MOVE = 0xF010;
        /// <summary>
        /// Display size in pixels of the main picture box, and the size of the selectBMP and
        /// drawBMP buffers made for it.
        /// </summary>
        private const int dispSize = 800;                       // イメージ本体PictureBoxの表示用ピクセルサイズ
        /// <summary>
        /// Two imports bind to the same User32 SendMessage entry point with different managed
        /// signatures. This private one passes wParam and lParam as IntPtr. The public one below
        /// passes plain ints. Both hand back the message result as an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessageGetTextLength(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, int lParam);
        /// <summary>
        /// SetCapture sends all mouse input to the given window handle, even after the pointer
        /// leaves it, until ReleaseCapture below is called. The two calls must be paired, or the
        /// window keeps the mouse captured.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetCapture")]
        public static extern bool SetCapture(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        // Backgroundcolorが透明であることを明示的に示す32ビットARGB形式で作成
        private readonly Bitmap transparentBMP = new Bitmap( 24, 24, PixelFormat.Format32bppArgb);
        /// <summary>
        /// Size in dots of the image being edited, starting at 16 by 16. It is separate from
        /// dispSize, which fixes the 800-pixel display and buffer size whatever the work size is.
        /// </summary>
        private int workSize_Width  = 16;                       // 描画用bitmapの画像の実際のサイズ（X）
        private int workSize_Height = 16;                       // 描画用bitmapの画像の実際のサイズ（Y）
        /// <summary>
        /// Both start equal to the work size, 16 by 16, so reading them before any file is loaded
        /// gives the same values as workSize_Width and workSize_Height.
        /// </summary>
        private int copyWorkSize_Width = 16;                    // ファイルよみこみした時に使う
        private int copyWorkSize_Height = 16;                   // ファイルよみこみした時に使う
        /// <summary>
        /// Display positions count from 1, while GDI+ pixel indexes count from 0. So the starting
        /// value 1 matches pixel index 0 on each axis.
        /// </summary>
        private int cursorPositionX = 1;                        // 実際の表示上のX位置（１から始まるのでintも１に設定しておく）
        private int cursorPositionY = 1;                        // 実際の表示上のY位置（１から始まるのでintも１に設定しておく）
        private int currentIndex    = 0;                        // レイヤー情報を入れる引き出しの番号
        /// <summary>
        /// Starts at 0, so at startup no undo step is counted as available.
        /// </summary>
        private int registCount     = 0;                        // 元に戻すボタンの残り回数
        private int patternNo       = 0; 
        private int bezier          = 0;
        /// <summary>
        /// The other tool counters in this group start at 0, but dent starts at 4.
        /// </summary>
        private int dent            = 4;
        private int eraseTip        = 0;                        // 消しゴムのバーの値をちいれしておく
        private int shineStyle      = 0;
        private int paintBarValue = 0;


        /// <summary>
        /// Starting values for the adjustment bars: 1 for transparency, chroma and contrast, and 0
        /// for brightness. They are floats, so fractional bar positions are kept without rounding.
        /// </summary>
        private float transBarValue    = 1;
        private float brightBarValue   = 0;
        private float chromaBarValue   = 1;
        private float contrastBarValue = 1;
        /// <summary>
        /// Every tool flag in this group starts false except screwFirst and spirographFirst, which
        /// start true.
        /// </summary>
        private bool  diagramStart  = false;
        private bool  donotSave     = false;
        private bool thick      = false;
        private bool center     = false;
        private bool polygon    = false;
        private bool polyLine   = false;
        private bool polyFill   = false;
        private bool paintCheck = false;
        private bool eraseCheck = false;
        private bool clipOut    = false;
        private bool blurCheck  = false;
        private bool shinCheck  = false;
        private bool spiral     = false;
        private bool strOK      = false;
        private bool gear       = false;
        private bool screwFirst = true;
        private bool spirographFirst = true;
        private bool gradeType = false;
        private bool gearType = false;
        private double x = 0.0;
        private double y = 0.0;
        private double x0 = 0.0;
        private double y0 = 0.0;
        private double xx = 0.0;
        private double yy = 0.0;
        /// <summary>
        /// Starting angle 0 as a float.
        /// </summary>
        private float rotate = 0.0f;
        /// <summary>
        /// Created at (0, 0), the same value a Point field would have without the initialiser.
        /// </summary>
        private Point diagramStartPoint = new Point(0, 0);
        /// <summary>
        /// Fixed buffer of 20 points with indexes 0 to 19. Storing a 21st point here would throw
        /// IndexOutOfRangeException, because an array never grows.
        /// </summary>
        private Point[] polyPoint   = new Point[20];
        /// <summary>
        /// Four points, the count that one cubic Bezier segment in GDI+ Graphics.DrawBezier takes:
        /// start point, two control points and end point.
        /// </summary>
        private Point[] bezierPoint = new Point[4];
        /// <summary>
        /// Sixteen float points. PointF keeps fractional coordinates, which integer Point would
        /// truncate.
        /// </summary>
        private PointF[] starPoint  = new PointF[16];

        // selectPictureBoxとdrawPictureBoxに指定する
        private Bitmap selectBMP = new Bitmap(dispSize, dispSize, PixelFormat.Format32bppArgb);
        /// <summary>
        /// drawBMP is 800 by 800, the same size as selectBMP, matching dispSize. Both are 32bpp
        /// ARGB, so each pixel carries an alpha channel. Each such buffer uses 800 × 800 × 4 =
        /// 2,560,000 bytes of pixel data.
        /// </summary>
        private Bitmap drawBMP   = new Bitmap(dispSize, dispSize, PixelFormat.Format32bppArgb);
        /// <summary>
        /// 16 by 16, the same as the starting work size.
        /// </summary>
        private Bitmap tileBMP    = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
        private Bitmap patternBMP = new Bitmap(64, 64, PixelFormat.Format32bppArgb);
        private Bitmap gradetionBMP = new Bitmap(64, 64, PixelFormat.Format32bppArgb);
        /// <summary>
        /// The copy and paste buffers are the same size, 192 by 192, so one can be drawn into the
        /// other at 1:1 without clipping.
        /// </summary>
        private Bitmap copyBMP    = new Bitmap(192, 192, PixelFormat.Format32bppArgb);
        private Bitmap pasteBMP   = new Bitmap(192, 192, PixelFormat.Format32bppArgb);
        private Bitmap tempBMP    = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
        /// <summary>
        /// 80 by 80 ARGB buffer. animeX and animeY below both start at 0.
        /// </summary>
        private Bitmap animeBMP   = new Bitmap(80, 80, PixelFormat.Format32bppArgb);
        /// <summary>
        /// These two use the two-argument Bitmap constructor, which also gives Format32bppArgb by
        /// default, so they match the other buffers' format.
        /// </summary>
        private Bitmap gridPosBMP       = new Bitmap(66, 66);
        private Bitmap roundBMP         = new Bitmap(66, 66);

        // 元に戻す用のimageを入れておく配列
        private readonly Image[] undoImage = images;
        private int animeX = 0;
        private int animeY = 0;

        //一つ前のポイントを覚えておく
        private Point undoPoint = new Point( 1, 1);
        /// <summary>
        /// No initialiser. PointF is a struct, so this starts at (0, 0).
        /// </summary>
        private PointF pointFStart;

        // マルチスレッド用
        private System.Threading.Mutex mutex;

        /// <summary>
        /// Designer-style container for non-control components. It is null here and holds something
        /// only if InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The designer control fields start here. They stay null until InitializeComponent creates
        /// them, so no constructor step may touch a control before that call.
        /// </summary>
        private PictureBox drawPictureBox;
        private TabControl figureTabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel2;
        private Label label6;
        private TabPage tabPage3;
        private Button eraseButton;
        private Label label17;
        private Panel backColorPanel;
        private Button colorChengeButton;
        private GroupBox foreGroupBox;
        private Panel foreColorPanel;
        private Label label3;
        private Label label2;
        private Label label1;
        private NumericUpDown greenNumericUpDown;
        private NumericUpDown redNumericUpDown;
        private NumericUpDown blueNumericUpDown;
        private RadioButton fillNkakuRadioButton;
        private Label label28;
        private NumericUpDown cornerNumericUpDown;
        private RadioButton nkakuRadioButton;
        private RadioButton fillEllipseRadioButton;
        private RadioButton ellipseRadioButton;
        private RadioButton lineRadioButton;
        private RadioButton fillSqareRadioButton;
        private RadioButton sqareRadioButton;
        private RadioButton dotRadioButton;
        private Button upButton;
        private Button leftButton;
        private Button rightButton;
        private Button downButton;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label34;
        private Panel roundSelectPanel;
        private Label angleLabel;
        private Panel gradetionPanel;
        private Label gradetionPosLabel;
        private RadioButton centerRadioButton;
        private RadioButton overRadioButton;
        private Label label23;
        private Label label22;
        private Button secondColorButton;
        private Button firstColorButton;
        private CheckBox gradetionCheckBox;
        private Panel patternPanel;
        private CheckBox patternCheckBox;
        private NumericUpDown animePiceCount;
        private NumericUpDown speedNumericUpDown;
        private Label label24;
        private Label label25;
        private PictureBox animePictureBox;
        private Label label27;
        private Button animeButton;
        private Panel displayPanel;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog allSaveFileDialog;
        private SaveFileDialog partSaveFileDialog;
        private FontDialog fontDialog;
        private ImageList imageList14;
        private ToolTip toolTip;
        /// <summary>
        /// Fully qualified because System.Threading, imported for Mutex, also defines a Timer type.
        /// The bare name would be ambiguous between the two namespaces.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private PictureBox scrollPictureBox;
        private PictureBox copyPictureBox;
        private PictureBox selectPictureBox;
        private PictureBox tilePictureBox;
        private Panel posSelectPanel;
        private Label label5;
        private Label label19;
        private Label label15;
        private Label label14;
        private Label label12;
        private Label label11;
        private Label sizeLabel;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem 新規ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 開くToolStripMenuItem;
        private ToolStripMenuItem 画像挿入ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 選択領域保存ToolStripMenuItem;
        private ToolStripMenuItem 全体保存ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private ToolStripMenuItem 編集ToolStripMenuItem;
        private ToolStripMenuItem 前に戻すToolStripMenuItem;
        private ToolStripMenuItem やり直すToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem コピーToolStripMenuItem;
        private ToolStripMenuItem 貼付けToolStripMenuItem;
        private ToolStripMenuItem 設定ToolStripMenuItem;
        private ToolStripMenuItem 左右反転ToolStripMenuItem;
        private ToolStripMenuItem 上下反転ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 左９０度回転ToolStripMenuItem;
        private ToolStripMenuItem 右９０度回転ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem 左鏡面ToolStripMenuItem;
        private ToolStripMenuItem 上鏡面ToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripMenuItem ヘルプToolStripMenuItem1;
        private ToolStripMenuItem 取扱説明書ToolStripMenuItem;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        /// <summary>
        /// These five are ToolStripTextBox controls, not labels, despite their names. Their text
        /// can be edited unless they are set read-only.
        /// </summary>
        private ToolStripTextBox posiLabel;
        private ToolStripTextBox positionLabel;
        private ToolStripTextBox posiColLabel;
        private ToolStripTextBox posiRGBLabel;
        private ToolStripTextBox posiHSLLabel;
        private ToolStripTextBox toolStripTextBox1;
        private Label label32;
        private Label label37;
        private NumericUpDown xNumericUpDown;
        private NumericUpDown yNumericUpDown;
        private ToolStripTextBox toolStripTextBox2;
        private Label label4;
        private NumericUpDown transparNumericUpDown;
        private Panel tileBackPanel;
        private Label label26;
        private ColorDialog colorDialog;
        private ImageList imagePatList;
        private Button gradeChengeButton;
        private TabControl paintTabControl;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private GroupBox groupBox9;
        private CheckBox frameCheckBox;
        private GroupBox groupBox5;
        private Panel shadowColorPanel;
        private CheckBox shadowCheckBox;
        private Button fontButton;
        private TextBox textBox;
        private Panel frameColorPanel;
        private CheckBox stringCheckBox;
        private Label label33;
        private NumericUpDown shadowNumeric;
        private ListView patternListView;
        private PictureBox switchPictureBox;
        private ImageList imageList32;
        private PictureBox centerPictureBox;
        private Label centerLabel;
        private Label label38;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ToolStripMenuItem aniGifToolStripMenuItem;
        private SaveFileDialog aniSaveFileDialog;
        private PictureBox gifPictureBox;
        private Panel panel1;
        private NumericUpDown roundNumericUpDown;
        private GroupBox groupBox3;
        private Label label39;
        private Label label40;
        private CheckBox polyCheckBox;
        /// <summary>
        /// The only control field declared public, so code outside Form1 can reach this list
        /// directly. All the others are private.
        /// </summary>
        public ListView pointListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button polyFillButton;
        private Button polyLineButton;
        private Button allResetButton;
        private Label label13;
        private Label label16;
        private Label spcLabel;
        private Label tipLabel;
        private NumericUpDown spcNumericUpDown;
        private NumericUpDown tipNumericUpDown;
        private DomainUpDown lineDomainUpDown;
        private Label label43;
        private Panel panel3;
        private HScrollBar hScrollBar;
        private Button resetButton;
        private CheckBox stalkerCheck;
        private RadioButton bezierRadioButton;
        private Label label20;
        private CheckBox starCheckBox;
        private Label label41;
        private TrackBar dentTrackBar;
        private Panel panel4;
        private Label label42;
        private ToolStripMenuItem 選択領域全消去ToolStripMenuItem1;
        private CheckBox gradeCornerCheck;
        private CheckBox gradeEllipseCheck;
        private Panel panel5;
        private CheckBox ySmallCheckBox;
        private CheckBox xSmallCheckBox;
        private Panel panel6;
        private Panel panel7;
        private ImageList frameImageList;
        private ImageList fillImageList;
        private TabPage tabPage4;
        private RadioButton spiralRadioButton;
        private NumericUpDown inRNumericUpDown;
        private NumericUpDown turnNumericUpDown;
        private TrackBar pitchTrackBar;
        private Label label45;
        private Label label44;
        private Label label46;
        private PictureBox spiralPictureBox;
        private Button setButton;
        private Label label29;
        private NumericUpDown sizeNumericUpDown;
        private RadioButton screwRadioButton;
        private CheckBox incrementCheckBox;
        private Label label48;
        private TrackBar moveTrackBar;
        private Label label47;
        private Label label18;
        private Button LRButton;
        private Button RrotateButton;
        private Button LrotateButton;
        private Button UDButton;
        private RadioButton spirographRadioButton;
        private TabPage tabPage8;
        private Button R90PButton;
        private Button L90PButton;
        private Button UDPutton;
        private Button LRPButton;
        private TrackBar movePHTrackBar;
        private RadioButton cornRadioButton;
        private CheckBox smallSizeCheckBox;
        private Label label52;
        private NumericUpDown heightPNumericUpDown;
        private Button setPButton;
        private PictureBox polygonPictureBox;
        private Label label53;
        private Label label54;
        private NumericUpDown diameterNumericUpDown;
        private NumericUpDown cornerPNumericUpDown;
        private RadioButton timberRadioButton;
        private Label label55;
        private NumericUpDown squintNumericUpDown;
        private Label label56;
        private NumericUpDown sizePNumericUpDown;
        private ImageList polygonImageList;
        private Label label57;
        private NumericUpDown rotateNumericUpDown;
        private TrackBar movePWTrackBar;
        private PictureBox strPictureBox;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem 左自由角度回転ToolStripMenuItem;
        private ToolStripMenuItem 右自由角度回転ToolStripMenuItem;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton copyToolStripButton;
        private ToolStripButton pasteToolStripButton;
        private ToolStripButton toransToolStripButton;
        private ToolStripButton blurToolStripButton;
        private ToolStripButton undoToolStripButton;
        private ToolStripButton redoToolStripButton;
        private ToolStripButton lrToolStripButton;
        private ToolStrip toolStrip;
        private ToolStripButton udToolStripButton;
        private ToolStripButton l90ToolStripButton;
        private ToolStripButton r90ToolStripButton;
        private ToolStripButton lmToolStripButton;
        private ToolStripButton umToolStripButton;
        private ToolStripButton l45ToolStripButton;
        private ToolStripButton r45ToolStripButton;
        private ToolStripComboBox angleToolStripComboBox;
        private ToolStripLabel toolStripLabel1;
        private ImageList image15List;
        private Button shinButton;
        private PictureBox shineTypePictureBox;
        private PictureBox eraseTipPictureBox;
        private ImageList image6090List;
        private Panel palletPanel;
        private PictureBox palletPictureBox;
        private Label label30;
        private Panel panel8;
        private ToolStripMenuItem アイコン保存ToolStripMenuItem1;
        private ImageList imageList22;
        private SaveFileDialog icoSaveFileDialog;
        private TabPage tabPage9;
        private PictureBox gearPictureBox;
        private Label label31;
        private NumericUpDown heightNumericUpDown;
        private NumericUpDown teethNumericUpDown;
        private Label label36;
        private Label label35;
        private Panel panel9;
        private CheckBox gearCheckBox;
        private Label gearSizeLabel;
        private Button updateButton;
        private CheckBox antiCheckBox;
        private Button frameGearButton;
        private Button fillGearButton;
        private TrackBar paintTrackBar;
        private Button paintButton;
        private NumericUpDown paintNumericUpDown;
        private Label label49;
        private Panel brightBarPanel;
        private Button brightLeftButton;
        private Button brightRightButton;
        private PictureBox brightBarPictureBox;
        private Label brightScaleLabel;
        private Panel panel10;
        private Button chromaLeftButton;
        private Button chromaRightButton;
        private PictureBox chromaBarPictureBox;
        private Label chromaScaleLabel;
        private Panel transPanel;
        private Button transLeftButton;
        private Button transRightButton;
        private PictureBox transBarPictureBox;
        private Label transScaleLabel;
        private CheckBox transCheckBox;
        private CheckBox brightCheckBox;
        private CheckBox chromaCheckBox;
        private CheckBox contrastCheckBox;
        private Panel panel11;
        private Button contrastLeftButton;
        private Button contrastRightButton;
        private PictureBox contrastBarPictureBox;
        private Label contrastScaleLabel;
        private Label contrustLabel;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private Panel editPanel;
        private Button cancelButton;
        private Button okButton;
        private PictureBox editPictureBox;
        private Label moveLabel;
        private Label label21;
        private ToolStripMenuItem areaToolStripMenuItem;
        private ToolStripMenuItem allToolStripMenuItem;

        #endregion
        
        /// <summary>
        /// Runs all startup work in one fixed order. Controls come first, then the setup routines,
        /// then the first undo entry, then the mutex.
        /// </summary>
        public Form1()
        {
            // Must run first: it creates the control objects that every later call here, and the
            // selectPictureBox read below, depends on.
            InitializeComponent();
            InitializeObject();
            InitializeGradetion();
            // RoundSelectDraw and InitializeDrawImage are called with 0 for every argument as
            // their starting values. InitializeDrawImage runs after the panel setup.
            RoundSelectDraw(0);
            InitializePanel();
            InitializeDrawImage( 0, 0 );
            DrawPatternPanel();
            // Runs only after all the setup calls, so slot 0 of undoImage gets whatever image
            // selectPictureBox holds at that point. The assignment stores a reference to that
            // Image object, not a copy.
            undoImage[ 0 ] = selectPictureBox.Image;
            
            // Creates an unnamed mutex without initial ownership. WaitOne takes it on the
            // constructing thread and ReleaseMutex gives it back, so once the constructor returns
            // no thread owns it.
            mutex = new System.Threading.Mutex();
            mutex.WaitOne();
            mutex.ReleaseMutex();
        }
    }
}

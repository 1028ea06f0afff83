/*
 * Adds to Form1 one static array of eleven image slots, shared by every instance of the form.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace dotPicDraw
{
    /// <summary>
    /// Form1 の概要の説明です。
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each slot holds null until assigned, and valid indexes run from 0 to 10.
        /// </summary>
        private static readonly Image[] images = new Image[11];
    }
}

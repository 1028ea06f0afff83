using System;
using System.Windows.Forms;

namespace dotPicDraw
{
    /// <summary>
    /// アプリケーションのメイン エントリ ポイント
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Windows Forms needs the single-threaded apartment that STAThread sets on Main.
            // Command-line arguments go to the form unchanged, and Run blocks until that form
            // closes, after which Main returns and the process ends.
            System.Windows.Forms.Application.Run(new Form1(args));
        }
    }
}

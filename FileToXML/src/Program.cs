/*
 * Entry point that runs Form1 in a single-threaded apartment, which its ActiveX control, drag and
 * drop and folder dialog need.
 */
using System;
using System.Windows.Forms;

namespace FileToXML
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

/*
 * Starts the Windows Forms application by loading settings from config.xml in the executable's
 * folder and running the main form with them until it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WelvaTix.Omakasekun.Data;
using WelvaTix.Omakasekun.Forms;

namespace WelvaTix.Omakasekun
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and text rendering must be set before any form is created, so these
            // calls come before loading and showing the main form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 設定ファイルはプログラムと同じフォルダに置く
            Config config = Config.Load(Path.Combine(Application.StartupPath, "config.xml"));

            Application.Run(new MainForm(config));
        }
    }
}

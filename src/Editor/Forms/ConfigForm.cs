/*
 * Shows the tool settings dialog. The constructor gathers the ten rows of shipping text boxes into
 * parallel arrays indexed 0 to 9. Load copies the values from the shared Config into the controls,
 * and FormClosing copies them back and calls Save. Every text box and check box on both tabs
 * raises configUpdated when it changes, which sets isUpdated, so the settings are written only
 * after something was edited. The folder button changes the item data path and can first copy the
 * old folder's contents.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using WelvaTix.Omakasekun.Data;

namespace WelvaTix.Omakasekun.Editor.Forms
{
    public partial class ConfigForm : Form
    {
        // メンバ変数
        private Config config;
        /// <summary>
        /// Each of these five arrays holds one column of the shipping grid; index i is row i+1,
        /// matching the Tag values "0" to "9" set on the controls.
        /// </summary>
        private TextBox[] naviShipName;
        private TextBox[] naviShipFee;
        private TextBox[] naviShipHokkaido;
        private TextBox[] naviShipOkinawa;
        private TextBox[] naviShipIsland;
        /// <summary>
        /// Set by configUpdated and cleared at the end of Load; FormClosing skips writing when it
        /// is false, and the value can still be read after the form closes.
        /// </summary>
        internal bool isUpdated;

        // --------------------------------------------------------------------
        // コンストラクタ
        // --------------------------------------------------------------------
        public ConfigForm(ref Config config)
        {
            InitializeComponent();

            // Kept so that FormClosing can write the edited values into it and call Save.
            this.config = config;
            naviShipName = new TextBox[10] { naviShipName1, naviShipName2, naviShipName3, naviShipName4, naviShipName5, naviShipName6, naviShipName7, naviShipName8, naviShipName9, naviShipName10 };
            naviShipFee = new TextBox[10] { naviShipFee1, naviShipFee2, naviShipFee3, naviShipFee4, naviShipFee5, naviShipFee6, naviShipFee7, naviShipFee8, naviShipFee9, naviShipFee10 };
            naviShipHokkaido = new TextBox[10] { naviShipHokkaido1, naviShipHokkaido2, naviShipHokkaido3, naviShipHokkaido4, naviShipHokkaido5, naviShipHokkaido6, naviShipHokkaido7, naviShipHokkaido8, naviShipHokkaido9, naviShipHokkaido10 };
            naviShipOkinawa = new TextBox[10] { naviShipOkinawa1, naviShipOkinawa2, naviShipOkinawa3, naviShipOkinawa4, naviShipOkinawa5, naviShipOkinawa6, naviShipOkinawa7, naviShipOkinawa8, naviShipOkinawa9, naviShipOkinawa10 };
            naviShipIsland = new TextBox[10] { naviShipIsland1, naviShipIsland2, naviShipIsland3, naviShipIsland4, naviShipIsland5, naviShipIsland6, naviShipIsland7, naviShipIsland8, naviShipIsland9, naviShipIsland10 };
        }

        // --------------------------------------------------------------------
        // イベント（商品データの保存先を指定）
        // --------------------------------------------------------------------
        private void changeSaveFolder_Click(object sender, EventArgs e)
        {
            string oldPath = itemDataPath.Text;
            folderBrowserDialog.SelectedPath = oldPath;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Choosing the current folder again does nothing and shows no message.
                if (oldPath == folderBrowserDialog.SelectedPath)
                {
                    return;
                }
                try
                {
                    if (!System.IO.Directory.Exists(folderBrowserDialog.SelectedPath))
                    {
                        MessageBox.Show("指定されたフォルダは存在しません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // A trailing backslash is forced onto both paths before the prefix test, so a
                    // sibling with a longer name is not taken for a child: with old C:\Data, the
                    // new path C:\Data\Sub becomes C:\Data\Sub\ and matches, while C:\Database
                    // becomes C:\Database\ and does not.
                    string oldDir = oldPath.TrimEnd('\\') + "\\";
                    // When there is no current path, or the new folder is inside the old one, no
                    // copy is offered, but the path is still changed below.
                    if (oldPath.Length == 0 || (folderBrowserDialog.SelectedPath.TrimEnd('\\') + "\\").StartsWith(oldDir))
                    {
                        MessageBox.Show("現在の保存先の子フォルダが指定されているため手動でデータのコピーを行ってください。");
                    }
                    else if (MessageBox.Show("変更元フォルダの商品データを変更先のフォルダへコピーしますか？\r\n※変更先フォルダに同じ名前のファイルが存在する場合は上書きされません。", "ファイルコピーの確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        WelvaTix.Utility.IO.CopyDirectory(oldPath, folderBrowserDialog.SelectedPath, false);
                    }

                    // Reached only when no exception was thrown; assigning Text raises
                    // configUpdated, so the new path is saved when the form closes.
                    itemDataPath.Text = folderBrowserDialog.SelectedPath;
                    MessageBox.Show("商品データの保存先を変更しました。\r\n設定を有効にするにはソフトウェアを再起動してください。", "保存先の変更完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Any failure in the existence check or the copy lands here and leaves
                    // itemDataPath unchanged.
                    using (WelvaTix.Omakasekun.Forms.ExceptionForm f = new WelvaTix.Omakasekun.Forms.ExceptionForm(ex, "商品データ保存先の変更時にエラーが発生しました。", ""))
                    {
                        f.ShowDialog();
                    }
                }
            }
        }

        // --------------------------------------------------------------------
        // イベント（フォーム読み込み）
        // --------------------------------------------------------------------
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            // Assumes config.naviShipping has at least ten entries; with fewer, this loop throws.
            for (int i = 0; i < 10; i++)
            {
                naviShipName[i].Text = config.naviShipping[i].name;
                naviShipFee[i].Text = config.naviShipping[i].fee;
                naviShipHokkaido[i].Text = config.naviShipping[i].hokkaido;
                naviShipOkinawa[i].Text = config.naviShipping[i].okinawa;
                naviShipIsland[i].Text = config.naviShipping[i].island;
            }

            itemDataPath.Text = config.itemDataPath;
            closingMessage.Checked = config.closingMessage;
            clipboardMessage.Checked = config.clipboardMessage;
            saveMessage.Checked = config.saveMessage;
            checkTerms.Checked = config.checkTerms;

            // The assignments above fire TextChanged and CheckedChanged, which set isUpdated;
            // clearing it here means only the user's later edits count, so closing an untouched
            // dialog does not save.
            isUpdated = false;
        }

        // --------------------------------------------------------------------
        // イベント（フォーム閉じる）
        // --------------------------------------------------------------------
        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without edits leaves config untouched and skips Save.
            if (!isUpdated)
            {
                return;
            }
            for (int i = 0; i < 10; i++)
            {
                config.naviShipping[i].name = naviShipName[i].Text;
                config.naviShipping[i].fee = naviShipFee[i].Text;
                config.naviShipping[i].hokkaido = naviShipHokkaido[i].Text;
                config.naviShipping[i].okinawa = naviShipOkinawa[i].Text;
                config.naviShipping[i].island = naviShipIsland[i].Text;
            }

            config.itemDataPath = itemDataPath.Text;
            config.closingMessage = closingMessage.Checked;
            config.clipboardMessage = clipboardMessage.Checked;
            config.saveMessage = saveMessage.Checked;
            config.checkTerms = checkTerms.Checked;

            // Runs for any close reason once isUpdated is set, because e.CloseReason is not
            // checked.
            config.Save();
        }

        // --------------------------------------------------------------------
        // イベント（設定変更）
        // --------------------------------------------------------------------
        private void configUpdated(object sender, EventArgs e)
        {
            // Shared by every text box and check box on both tabs; it only raises the flag and
            // never clears it.
            isUpdated = true;
        }

        // --------------------------------------------------------------------
        // イベント（ヤフオク出品ガイドライン）
        // --------------------------------------------------------------------
        private void linkGuideline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the guideline page address to Process.Start so that the page opens outside
            // the program.
            Process.Start("https://auctions.yahoo.co.jp/special/html/guidelines.html");
        }

        // --------------------------------------------------------------------
        // イベント（ヤフオク利用規約）
        // --------------------------------------------------------------------
        private void linkTerms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.lycorp.co.jp/ja/company/terms/");
        }

        // --------------------------------------------------------------------
        // イベント（トレーディングナビ利用規約）
        // --------------------------------------------------------------------
        private void linkTradingNaviNotice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://topic.auctions.yahoo.co.jp/tradingnavi/guide/notice/");
        }
    }
}

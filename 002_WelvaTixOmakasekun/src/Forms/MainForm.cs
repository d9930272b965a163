using WelvaTix.Omakasekun.Data;
using WelvaTix.Omakasekun.Models;
using Microsoft.Web.WebView2.Core;
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Remoting.Channels;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WelvaTix.Omakasekun.Forms
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Refreshes the unanswered-question, page-view and watch counts (columns 7, 8 and 9) of
        /// every open listing, with one API request per row.
        /// </summary>
        private async void toolStripButton_RefreshOpenPV_Click(object sender, EventArgs e)
        {

            // This handler is async void and yields at each await, so GET_OPEN_ACCESS serves as a
            // busy flag. A second click during a refresh returns here. So does a click with no
            // rows or no access token.
            if (this.listViewOpen.Items.Count == 0 || this.backendBrowserStatus == MainForm.BROWSMODE.GET_OPEN_ACCESS || this.access_token == null || this.access_token.Length < 1)
            {
                return;
            }

            foreach (ListViewItem i in this.listViewOpen.Items)
            {
                // Clears the three columns first, so a row whose response cannot be read shows "-"
                // instead of the previous numbers.
                i.SubItems[8].Text = i.SubItems[9].Text = i.SubItems[7].Text = "-";
            }

            HttpResponseMessage resp;
            HttpClient client = new HttpClient();

            // Set before the first await so the guard above sees it for as long as the loop runs.
            this.backendBrowserStatus = BROWSMODE.GET_OPEN_ACCESS;

            foreach (ListViewItem lv in this.listViewOpen.Items)
            {
                HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Get, "https://api.example/omakasekun/itemPageView?auctionid=" + lv.SubItems[0].Text);
                req.Headers.Add("x-api-key", API_KEY);
                req.Headers.Add("Authorization", "Bearer " + this.access_token);

                resp = await client.SendAsync(req);
                string json = await resp.Content.ReadAsStringAsync();

                try
                {

                    // A response that fails to parse or lacks a field is swallowed. That row keeps
                    // "-" in any column not yet set, and the loop goes on to the next row.
                    dynamic data = Codeplex.Data.DynamicJson.Parse(json);
                    lv.SubItems[7].Text = data.UnansweredQAndANum;
                    lv.SubItems[8].Text = data.PageView;
                    lv.SubItems[9].Text = data.WatchListNum;
                } catch { }

                // Spaces the requests out, so a refresh of N rows takes at least N × API_WAIT.
                await System.Threading.Tasks.Task.Delay(MainForm.API_WAIT);

            }

            // Clears the busy flag so the next refresh can start.
            this.backendBrowserStatus = BROWSMODE.EMPTY;

        }

        /// <summary>
        /// ログ表示ウインドウを開く.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_OpenLogForm_Click(object sender, EventArgs e)
        {

            LogForm logForm = new LogForm(this);
            logForm.Show();

        }

        private void backendBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            // The mode is reset before VersionCheck runs, so VersionCheck can set a new mode
            // without it being overwritten.
            if (this.backendBrowserStatus == BROWSMODE.VERSION_CHECK)
            {

                this.backendBrowserStatus = BROWSMODE.EMPTY;
                this.VersionCheck();

                return;

            }

            this.backendBrowserStatus = BROWSMODE.EMPTY;

        }

        private void ToolStripMenuItem_OpenCSVImportForm_Click(object sender, EventArgs e)
        {

            ImportForm importForm = new ImportForm(this.itemDataPath, this.db);
            importForm.ShowDialog();

            // Reloads the folder list only when the import created a folder.
            if (importForm.folderCreated == true)
            {
                LoadItemFolders("");
            }

        }

        private void ToolStripMenuItem_OpenConvertForm_Click(object sender, EventArgs e)
        {

            if (System.IO.File.Exists(Application.StartupPath + @"\Converter.exe"))
            {

                // Any failure to start the converter is reported as a user account control prompt
                // that was not allowed.
                try
                {
                    Process.Start(Application.StartupPath + @"\Converter.exe");
                } 
                catch (Exception)
                {
                    this.ShowInformationMessageBox("旧形式の商品データを確実に読み込むため、コンピュータへの変更（ユーザーアカウント制御の確認）を許可して下さい。", "お知らせ");
                }

            } else
            {
                this.ShowErrorMessageBox("商品データコンバータの実行ファイルが見つかりませんでした。", "エラー");
            }
        }

        private void toolStripButton_RefreshItemDB_Click(object sender, EventArgs e)
        {
            SyncItemDB(this.itemFolder.Text);
        }

        private void toolStripButton_ExportSoldList_Click(object sender, EventArgs e)
        {

            try
            {

                // The proposed name has minute resolution, so two exports in the same minute
                // propose the same file name.
                this.saveCSVFileDialog.FileName = "落札リスト_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".csv";
                if(this.saveCSVFileDialog.ShowDialog() == DialogResult.OK && this.saveCSVFileDialog.FileName != "")
                {

                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("オークションID,タイトル,最高入札額,最高入札者,終了日時,アクセス数,ウォッチリスト,URL");

                    foreach (ListViewItem i in this.listViewSold.Items)
                    {
                        stringBuilder.Append("\"" + i.SubItems[0].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[1].Text + "\",");
                        // Drops the " 円" suffix so the price column holds only the amount, e.g.
                        // "12000 円" becomes "12000".
                        stringBuilder.Append("\"" + i.SubItems[2].Text.Replace(" 円","") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[3].Text + "\",");
                        // DateTime.Parse uses the current culture. A cell that does not parse
                        // throws, the general handler below shows the error, and no file is
                        // written.
                        stringBuilder.Append("\"" + DateTime.Parse(i.SubItems[4].Text).ToString("yyyy/MM/dd HH:mm:ss") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[5].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[6].Text + "\",");
                        stringBuilder.AppendLine("\"https://auctions.yahoo.co.jp/jp/auction/" + i.SubItems[0].Text + "\"");
                    }

                    // Written in Shift_JIS. Characters outside that set are replaced by the
                    // encoding's fallback character.
                    System.IO.File.WriteAllText(this.saveCSVFileDialog.FileName, stringBuilder.ToString(), Encoding.GetEncoding("Shift_JIS"));

                    if(MessageBox.Show("落札リストを出力しました。\r\n作成したCSVファイルを開きますか？\r\n\r\n" + this.saveCSVFileDialog.FileName, "リスト出力完了", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Process.Start(this.saveCSVFileDialog.FileName);
                    }


                }

            }
            catch(System.IO.IOException ioEx)
            {
                // Recognises the file-in-use case by its Japanese system message text. Any other
                // IOException ends the export without a message.
                if(ioEx.Message.Contains("別のプロセスで使用されているため"))
                {
                    this.ShowInformationMessageBox("指定のファイルは別のソフトウェアで開かれているため上書きすることができません。\r\n別名で保存するか、ファイルを開いているソフトウェアを終了してから再度実行して下さい。", "お知らせ");
                }
            }
            catch (Exception ex)
            {
                ExceptionForm exForm = new ExceptionForm(ex, "落札リスト出力時にエラーが発生しました。", "");
                exForm.ShowDialog();
                exForm.Dispose();
            }

        }

        private void toolStripButton_ExportClosedList_Click(object sender, EventArgs e)
        {
            try
            {

                this.saveCSVFileDialog.FileName = "終了リスト_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".csv";
                if (this.saveCSVFileDialog.ShowDialog() == DialogResult.OK && this.saveCSVFileDialog.FileName != "")
                {

                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("オークションID,タイトル,最高入札額,最高入札者,終了日時,アクセス数,ウォッチリスト,URL");

                    foreach (ListViewItem i in this.listViewClosed.Items)
                    {
                        stringBuilder.Append("\"" + i.SubItems[0].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[1].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[2].Text.Replace(" 円", "") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[3].Text + "\",");
                        stringBuilder.Append("\"" + DateTime.Parse(i.SubItems[4].Text).ToString("yyyy/MM/dd HH:mm:ss") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[5].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[6].Text + "\",");
                        stringBuilder.AppendLine("\"https://auctions.yahoo.co.jp/jp/auction/" + i.SubItems[0].Text + "\"");
                    }

                    System.IO.File.WriteAllText(this.saveCSVFileDialog.FileName, stringBuilder.ToString(), Encoding.GetEncoding("Shift_JIS"));

                    if (MessageBox.Show("終了リストを出力しました。\r\n作成したCSVファイルを開きますか？\r\n\r\n" + this.saveCSVFileDialog.FileName, "リスト出力完了", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Process.Start(this.saveCSVFileDialog.FileName);
                    }


                }

            }
            catch (System.IO.IOException ioEx)
            {
                if (ioEx.Message.Contains("別のプロセスで使用されているため"))
                {
                    this.ShowInformationMessageBox("指定のファイルは別のソフトウェアで開かれているため上書きすることができません。\r\n別名で保存するか、ファイルを開いているソフトウェアを終了してから再度実行して下さい。", "お知らせ");
                }
            }
            catch (Exception ex)
            {
                ExceptionForm exForm = new ExceptionForm(ex, "終了リスト出力時にエラーが発生しました。", "");
                exForm.ShowDialog();
                exForm.Dispose();
            }
        }

        private void toolStripButton_ExportOpenList_Click(object sender, EventArgs e)
        {
            try
            {

                this.saveCSVFileDialog.FileName = "開催中リスト_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".csv";
                if (this.saveCSVFileDialog.ShowDialog() == DialogResult.OK && this.saveCSVFileDialog.FileName != "")
                {

                    StringBuilder stringBuilder = new StringBuilder();
                    // This header has eleven columns: subitems 0 to 9 plus the URL. The end time
                    // is in subitem 5 here, not 4 as in the sold and closed lists.
                    stringBuilder.AppendLine("オークションID,タイトル,現在の価格,入札数,最高入札者,終了日時,残り時間,未回答,アクセス数,ウォッチリスト,URL");

                    foreach (ListViewItem i in this.listViewOpen.Items)
                    {
                        stringBuilder.Append("\"" + i.SubItems[0].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[1].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[2].Text.Replace(" 円","") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[3].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[4].Text + "\",");
                        stringBuilder.Append("\"" + DateTime.Parse(i.SubItems[5].Text).ToString("yyyy/MM/dd HH:mm:ss") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[6].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[7].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[8].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[9].Text + "\",");
                        stringBuilder.AppendLine("\"https://auctions.yahoo.co.jp/jp/auction/" + i.SubItems[0].Text + "\"");
                    }

                    System.IO.File.WriteAllText(this.saveCSVFileDialog.FileName, stringBuilder.ToString(), Encoding.GetEncoding("Shift_JIS"));

                    if (MessageBox.Show("開催中リストを出力しました。\r\n作成したCSVファイルを開きますか？\r\n\r\n" + this.saveCSVFileDialog.FileName, "リスト出力完了", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Process.Start(this.saveCSVFileDialog.FileName);
                    }


                }

            }
            catch (System.IO.IOException ioEx)
            {
                if (ioEx.Message.Contains("別のプロセスで使用されているため"))
                {
                    this.ShowInformationMessageBox("指定のファイルは別のソフトウェアで開かれているため上書きすることができません。\r\n別名で保存するか、ファイルを開いているソフトウェアを終了してから再度実行して下さい。", "お知らせ");
                }
            }
            catch (Exception ex)
            {
                ExceptionForm exForm = new ExceptionForm(ex, "開催中リスト出力時にエラーが発生しました。", "");
                exForm.ShowDialog();
                exForm.Dispose();
            }
        }



        private async void WebView_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {

            // Login pages carry neither hidden field, so nothing is read until the sign-in has
            // finished.
            if (this.WebView.CoreWebView2.Source.StartsWith("https://login.yahoo.co.jp/"))
            {
                return;
            }

            // The token is replaced only when the page has a 'token' value. Otherwise the previous
            // token stays.
            string token = this.decode(await this.WebView.ExecuteScriptAsync("document.getElementById('token').value;"));
            if(token != null)
            {
                this.access_token = token;
            }

            string html = this.decode(await this.WebView.ExecuteScriptAsync("document.getElementById('json').value;"));

            // The mode is reset before parsing, so a later navigation to mypage is not redirected
            // to the same list again.
            switch (this.browserStatus)
            {
                case BROWSMODE.GET_SOLD_LIST:
                    this.browserStatus = BROWSMODE.EMPTY;
                    this.ParseSoldList(html);
                    break;

                case BROWSMODE.GET_CLOSED_LIST:
                    this.browserStatus = BROWSMODE.EMPTY;
                    this.ParseClosedList(html);
                    break;

                case BROWSMODE.GET_OPEN_LIST:
                    this.browserStatus = BROWSMODE.EMPTY;
                    this.ParseOpenList(html);
                    break;

            }



        }

        private void WebView_NewWindowRequested(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NewWindowRequestedEventArgs e)
        {
            // Pages that open a new window are loaded in this same view instead.
            e.Handled = true;
            this.WebView.CoreWebView2.Navigate(e.Uri);
        }

        private void WebView_NavigationStarting(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs e)
        {

            // While a list is requested, arriving at mypage (for example after sign-in) is
            // redirected to that list. The t parameter changes every second, so repeated requests
            // use differing URLs.
            if (this.browserStatus != BROWSMODE.EMPTY && e.Uri.Contains("service.example/mypage")) {

                switch (this.browserStatus)
                {
                    case BROWSMODE.GET_SOLD_LIST:
                        this.WebView.CoreWebView2.Navigate("https://service.example/client/sold?t=" + DateTime.Now.ToString("HHmmss"));

                        break;

                    case BROWSMODE.GET_CLOSED_LIST:
                        this.WebView.CoreWebView2.Navigate("https://service.example/client/closed?t=" + DateTime.Now.ToString("HHmmss"));

                        break;

                    case BROWSMODE.GET_OPEN_LIST:
                        this.WebView.CoreWebView2.Navigate("https://service.example/client/open?t=" + DateTime.Now.ToString("HHmmss"));

                        break;

                }

                return;

            }

            // With no list pending, mypage leads to the check page.
            if (e.Uri.Contains("service.example/mypage"))
            {
                this.WebView.CoreWebView2.Navigate("https://service.example/client/check?t=" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
        
        }

        /// <summary>
        /// Turns an ExecuteScriptAsync result (a JSON literal) into a plain string. "null" maps to
        /// null.
        /// </summary>
        private string decode(string source)
        {

            if (source == null || source == "null")
            {
                return null;
            }

            // Unescapes before the quotes are stripped, so escaped quotes and backslashes inside
            // the value come out as plain characters. For example, "\"a\\\"b\"" becomes a"b.
            source = System.Text.RegularExpressions.Regex.Unescape(source);
            // Results of two characters or fewer are returned unchanged, still in quotes.
            if (source.Length > 2)
            {
                source = source.Substring(1, source.Length - 2);
            }


            return source;
        }

        private void ログアウトToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.WebView.CoreWebView2.Navigate("https://service.example/logout");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}

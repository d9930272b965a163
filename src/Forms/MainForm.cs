/*
 * Main window of the tool. It keeps the item data folders on disk in step with an ItemDB index,
 * and it fetches three auction lists (open, sold, closed) through the embedded WebView2 browser,
 * driven by a small state machine. RequestList sets browserStatus and opens mypage;
 * WebView_NavigationStarting sends the browser on to the list page for that mode, and
 * WebView_NavigationCompleted reads the page's hidden 'token' and 'json' fields, resets the mode
 * and fills the matching ListView. A separate backendBrowser, tracked by backendBrowserStatus,
 * runs the version check on load, and that same status marks a running page-view refresh of the
 * open list. Each list can be exported as a Shift_JIS CSV file built from the ListView columns by
 * fixed index.
 */
using WelvaTix.Omakasekun.Data;
using WelvaTix.Omakasekun.Editor.Forms;
using Microsoft.Web.WebView2.Core;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WelvaTix.Omakasekun.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// ブラウザ（WebView と backendBrowser）の処理モード.
        /// </summary>
        private enum BROWSMODE { EMPTY, VERSION_CHECK, GET_SOLD_LIST, GET_CLOSED_LIST, GET_OPEN_LIST, GET_OPEN_ACCESS }

        /// <summary>
        /// The key issued for the service's API. None is issued to this build, so it stays empty.
        /// </summary>
        private const string API_KEY = "";
        /// <summary>
        /// Awaited after every row in toolStripButton_RefreshOpenPV_Click, so refreshing 20 open
        /// auctions takes at least 20 × 1000 ms = 20 seconds, plus request time.
        /// </summary>
        private const int API_WAIT = 1000;     // API呼び出しの間隔（ミリ秒）

        private Config config;
        private string itemDataPath;        // 商品データの保存先
        private ItemDB db;
        internal HistoryDB historyDB;       // ログ表示ウインドウが読む出品履歴
        /// <summary>
        /// Set by RequestList and read by both WebView navigation handlers. While it is not EMPTY,
        /// the next completed non-login page is parsed into that mode's list.
        /// </summary>
        private BROWSMODE browserStatus = BROWSMODE.EMPTY;
        /// <summary>
        /// Holds VERSION_CHECK while the version page loads and GET_OPEN_ACCESS while the page-view
        /// refresh loop runs. The guard in the refresh handler reads it to refuse a second refresh.
        /// </summary>
        private BROWSMODE backendBrowserStatus = BROWSMODE.EMPTY;
        /// <summary>
        /// Copied from the page's 'token' field whenever a completed page supplies a non-empty one,
        /// and kept otherwise. While it is null or empty, the page-view refresh does nothing.
        /// </summary>
        private string access_token;

        public MainForm(Config config)
        {
            InitializeComponent();

            this.config = config;
            this.itemDataPath = config.itemDataPath;

            // 商品データの保存先が無ければ作成
            if (!Directory.Exists(this.itemDataPath))
            {
                Directory.CreateDirectory(this.itemDataPath);
            }

            // Both databases live in the item data folder, which is why the folder is created
            // first.
            this.db = new ItemDB(this.itemDataPath);
            this.historyDB = new HistoryDB(this.itemDataPath);

            // No folder can have an empty name, so this selects the first folder if there is one.
            LoadItemFolders("");
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // 最新バージョンの確認（結果は backendBrowser_DocumentCompleted で受け取る）
            this.backendBrowserStatus = BROWSMODE.VERSION_CHECK;
            // Navigation is asynchronous. backendBrowser_DocumentCompleted sees VERSION_CHECK and
            // calls VersionCheck.
            this.backendBrowser.Navigate("https://service.example/client/version");
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt only appears when config.closingMessage is set; otherwise the window
            // closes without asking.
            if (this.config.closingMessage && MessageBox.Show("ツールを終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void ShowInformationMessageBox(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ShowErrorMessageBox(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 分類フォルダの一覧を読み込み、name のフォルダ（無ければ先頭）を選択する.
        /// </summary>
        private void LoadItemFolders(string name)
        {
            // Clearing first keeps the list in step with the disk when it is reloaded after an
            // import. Only folder names are stored, never full paths.
            this.itemFolder.Items.Clear();
            foreach (string dir in Directory.GetDirectories(this.itemDataPath))
            {
                this.itemFolder.Items.Add(Path.GetFileName(dir));
            }

            // Items.Contains compares strings with Equals, so the match is exact and
            // case-sensitive.
            if (this.itemFolder.Items.Contains(name))
            {
                this.itemFolder.SelectedItem = name;
            }
            else if (this.itemFolder.Items.Count > 0)
            {
                this.itemFolder.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 分類フォルダの .yax ファイルに合わせて index.db の行を追加・更新・削除する.
        /// </summary>
        internal void SyncItemDB(string folder)
        {
            try
            {
                // Rows are keyed by file name without extension. ToDictionary throws if two rows
                // share a name, which lands in the catch and skips the whole sync. Each matched
                // entry is removed below, so whatever is left over at the end belongs to files
                // that no longer exist.
                var rows = this.db.SelectFolderItem(folder).ToDictionary(row => row.file);
                XmlSerializer serializer = new XmlSerializer(typeof(Item));

                // Only the folder's top-level .yax files are read; subfolders are not searched.
                foreach (string file in Directory.GetFiles(this.itemDataPath + "\\" + folder, "*.yax"))
                {
                    string name = Path.GetFileNameWithoutExtension(file);
                    Item item;
                    using (StreamReader reader = new StreamReader(file, new UTF8Encoding(false)))
                    {
                        // A file that fails to deserialize throws out of the loop. Rows written
                        // for earlier files stay, later files are not read, and the delete pass
                        // does not run.
                        item = (Item)serializer.Deserialize(reader);
                    }

                    if (rows.TryGetValue(name, out ItemTable row))
                    {
                        row.Update(item);
                        this.db.UpdateItem(row);
                        // Removing the matched entry keeps it out of the delete pass below.
                        rows.Remove(name);
                    }
                    else
                    {
                        // A file with no row gets a new one, stamped with the file's last-write
                        // time.
                        this.db.InsertItem(new ItemTable(folder, name, item, File.GetLastWriteTime(file)));
                    }
                }

                // ファイルが無くなった行を削除
                foreach (ItemTable row in rows.Values)
                {
                    this.db.DeleteItem(row.id);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so callers go on as if the sync had
                // finished.
                ExceptionForm exForm = new ExceptionForm(ex, "商品データベースの更新時にエラーが発生しました。", "");
                exForm.ShowDialog();
                exForm.Dispose();
            }
        }

        private void ToolStripMenuItem_OpenConfigForm_Click(object sender, EventArgs e)
        {
            // ConfigForm saves the settings itself when it closes.
            using (ConfigForm configForm = new ConfigForm(ref this.config))
            {
                // Passing config by ref lets the form assign a new Config object to this field.
                configForm.ShowDialog();
            }
        }

        private void toolStripButton_GetOpenList_Click(object sender, EventArgs e)
        {
            this.RequestList(BROWSMODE.GET_OPEN_LIST);
        }

        private void toolStripButton_GetSoldList_Click(object sender, EventArgs e)
        {
            this.RequestList(BROWSMODE.GET_SOLD_LIST);
        }

        private void toolStripButton_GetClosedList_Click(object sender, EventArgs e)
        {
            this.RequestList(BROWSMODE.GET_CLOSED_LIST);
        }

        /// <summary>
        /// mypage を開くと、WebView_NavigationStarting が（必要ならログイン後に）リストのページへ移り、
        /// WebView_NavigationCompleted がそのページの json を読み込む.
        /// </summary>
        private void RequestList(BROWSMODE mode)
        {
            this.browserStatus = mode;
            // The list itself is not requested here. WebView_NavigationStarting sees the pending
            // mode on the mypage navigation and redirects to the list page. A second click before
            // the page completes overwrites the mode, so the last request wins.
            this.WebView.CoreWebView2.Navigate("https://service.example/mypage");
        }

        internal void ParseOpenList(string json)
        {
            this.ParseList(this.listViewOpen, json, true);
        }

        internal void ParseSoldList(string json)
        {
            this.ParseList(this.listViewSold, json, false);
        }

        internal void ParseClosedList(string json)
        {
            this.ParseList(this.listViewClosed, json, false);
        }

        /// <summary>
        /// オークションごとのオブジェクトを持つJSON配列を、列の順に一覧へ並べる.
        /// 開催中の一覧のみ、入札数・残り時間・未回答の列を持つ.
        /// </summary>
        private void ParseList(ListView listView, string json, bool open)
        {
            // Clearing first means an empty array, or a parse failure, leaves the list empty.
            listView.Items.Clear();

            try
            {
                // The JSON must be an array of auction objects. Any exception inside the loop, for
                // example from a cast or a missing field, jumps to the catch, which clears rows
                // already added and shows one error.
                foreach (dynamic auction in Codeplex.Data.DynamicJson.Parse(json))
                {
                    DateTime endTime = (DateTime)auction.EndTime;

                    // Column layout: the open list uses 0 ID, 1 title, 2 price, 3 bids, 4 bidder,
                    // 5 end time, 6 remaining, 7 unanswered, 8 page views, 9 watch count. The
                    // other lists use 0 ID, 1 title, 2 price, 3 bidder, 4 end time, 5 page views,
                    // 6 watch count. The export handlers and the page-view refresh read these
                    // indexes directly.
                    ListViewItem lv = new ListViewItem((string)auction.AuctionID);
                    lv.SubItems.Add((string)auction.Title);
                    // The " 円" suffix is stripped again when the list is exported.
                    lv.SubItems.Add((string)auction.Price + " 円");
                    if (open)
                    {
                        lv.SubItems.Add((string)auction.Bids);
                    }
                    lv.SubItems.Add((string)auction.HighestBidder);
                    lv.SubItems.Add(endTime.ToString("yyyy/MM/dd HH:mm"));
                    if (open)
                    {
                        // 残り時間：1日以上は日、1時間以上は時間、それ未満は分で表示
                        TimeSpan remain = endTime - DateTime.Now;
                        // TimeSpan parts truncate: 1 day 5 hours left shows "1日", 3 hours 20
                        // minutes shows "3時間", and 45 minutes shows "45分".
                        lv.SubItems.Add(remain.Days > 0 ? remain.Days + "日" : remain.Hours > 0 ? remain.Hours + "時間" : remain.Minutes + "分");
                        lv.SubItems.Add((string)auction.UnansweredQAndANum);
                    }
                    lv.SubItems.Add((string)auction.PageView);
                    lv.SubItems.Add((string)auction.WatchListNum);

                    listView.Items.Add(lv);
                }
            }
            catch (Exception ex)
            {
                listView.Items.Clear();
                this.ShowErrorMessageBox("リストを読み込めませんでした。\r\n" + ex.Message, "エラー");
            }
        }

        /// <summary>
        /// 最新バージョンの番号を読み、このプログラムより新しければ知らせる.
        /// </summary>
        private void VersionCheck()
        {
            // The body text must parse as a System.Version. Anything else, including an error
            // page, shows nothing. The notice appears only when the published version is greater
            // than this assembly's version.
            if (Version.TryParse(this.backendBrowser.Document.Body.InnerText, out Version latest) && latest > Assembly.GetExecutingAssembly().GetName().Version)
            {
                this.ShowInformationMessageBox("新しいバージョン（" + latest + "）が公開されています。", "お知らせ");
            }
        }

        private void WebView_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // NewWindowRequested is an event of CoreWebView2, which exists only from here on.
            if (e.IsSuccess)
            {
                this.WebView.CoreWebView2.NewWindowRequested += this.WebView_NewWindowRequested;
            }
        }

        private async void toolStripButton_RefreshOpenPV_Click(object sender, EventArgs e)
        {

            // The refresh returns silently when the open list is empty, a refresh is already
            // running, or no token has been captured yet.
            if (this.listViewOpen.Items.Count == 0 || this.backendBrowserStatus == BROWSMODE.GET_OPEN_ACCESS || this.access_token == null || this.access_token.Length < 1)
            {
                return;
            }

            foreach (ListViewItem i in this.listViewOpen.Items)
            {
                // Columns 7 to 9 (unanswered, page views, watch count) are reset to "-" first, so
                // rows not reached yet, or rows that fail, show the placeholder.
                i.SubItems[8].Text = i.SubItems[9].Text = i.SubItems[7].Text = "-";
            }

            HttpClient client = new HttpClient();

            // Set before the first await, so a click during the loop is turned away by the guard
            // above.
            this.backendBrowserStatus = BROWSMODE.GET_OPEN_ACCESS;

            foreach (ListViewItem lv in this.listViewOpen.Items)
            {
                // One request per row, with the auction ID taken from column 0.
                HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Get, "https://api.example/omakasekun/itemPageView?auctionid=" + lv.SubItems[0].Text);
                req.Headers.Add("x-api-key", API_KEY);
                req.Headers.Add("Authorization", "Bearer " + this.access_token);

                try
                {
                    // The handler runs on the UI thread, and the awaits resume there, so the row
                    // cells can be set directly after each response.
                    HttpResponseMessage resp = await client.SendAsync(req);
                    string json = await resp.Content.ReadAsStringAsync();
                    resp.Dispose();

                    // A request that fails, or a response that fails to parse or lacks a field, is
                    // swallowed. That row keeps "-" in any column not yet set, and the loop goes on
                    // to the next row.
                    dynamic data = Codeplex.Data.DynamicJson.Parse(json);
                    lv.SubItems[7].Text = data.UnansweredQAndANum;
                    lv.SubItems[8].Text = data.PageView;
                    lv.SubItems[9].Text = data.WatchListNum;
                } catch { }

                // The delay also follows failed requests and the last row, so the loop's total
                // time does not depend on errors.
                await Task.Delay(API_WAIT);

            }

            // Clearing the status allows the next refresh.
            this.backendBrowserStatus = BROWSMODE.EMPTY;
            client.Dispose();

        }

        /// <summary>
        /// ログ表示ウインドウを開く.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_OpenLogForm_Click(object sender, EventArgs e)
        {

            // The window is modeless and is not disposed here, so several log windows can be open
            // at once. Passing this lets it reach historyDB.
            LogForm logForm = new LogForm(this);
            logForm.Show();

        }

        private void backendBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            if (this.backendBrowserStatus == BROWSMODE.VERSION_CHECK)
            {

                // The status is cleared before reading the document, so later documents are not
                // treated as version pages.
                this.backendBrowserStatus = BROWSMODE.EMPTY;
                this.VersionCheck();

                return;

            }

            // Any other completed document also resets the status to EMPTY, whatever mode it held.
            this.backendBrowserStatus = BROWSMODE.EMPTY;

        }

        private void ToolStripMenuItem_OpenCSVImportForm_Click(object sender, EventArgs e)
        {

            // The import form shares this ItemDB instance and runs modally.
            ImportForm importForm = new ImportForm(this.itemDataPath, this.db);
            importForm.ShowDialog();

            // The folder list is reloaded only when the import reports a new folder. Passing ""
            // selects the first folder.
            if (importForm.folderCreated == true)
            {
                LoadItemFolders("");
            }
            importForm.Dispose();

        }

        private void ToolStripMenuItem_OpenConvertForm_Click(object sender, EventArgs e)
        {

            // The converter is looked for next to this program's executable.
            if (File.Exists(Application.StartupPath + @"\Converter.exe"))
            {

                try
                {
                    // Every exception from starting the process gets the same message asking to
                    // permit the UAC prompt, whatever its cause.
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
            // The combo box text is the selected folder name, or whatever has been typed into it.
            SyncItemDB(this.itemFolder.Text);
        }

        private void toolStripButton_ExportSoldList_Click(object sender, EventArgs e)
        {

            try
            {

                // The default name carries the current time as yyyyMMdd_HHmm, so exports made in
                // different minutes get different names.
                this.saveCSVFileDialog.FileName = "落札リスト_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".csv";
                // Cancelling the dialog, or leaving the name empty, writes nothing.
                if(this.saveCSVFileDialog.ShowDialog() == DialogResult.OK && this.saveCSVFileDialog.FileName != "")
                {

                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("オークションID,タイトル,最高入札額,最高入札者,終了日時,アクセス数,ウォッチリスト,URL");

                    foreach (ListViewItem i in this.listViewSold.Items)
                    {
                        stringBuilder.Append("\"" + i.SubItems[0].Text + "\",");
                        // Every field is wrapped in quotes, but only the title has embedded quotes
                        // doubled. The other columns are written as they appear.
                        stringBuilder.Append("\"" + i.SubItems[1].Text.Replace("\"", "\"\"") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[2].Text.Replace(" 円","") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[3].Text + "\",");
                        // The end time is parsed back from its "yyyy/MM/dd HH:mm" display text, so
                        // the seconds in the file are always 00.
                        stringBuilder.Append("\"" + DateTime.Parse(i.SubItems[4].Text).ToString("yyyy/MM/dd HH:mm:ss") + "\",");
                        // In the sold list's layout, columns 5 and 6 hold page views and watch
                        // count, which matches the header.
                        stringBuilder.Append("\"" + i.SubItems[5].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[6].Text + "\",");
                        // The last field is the auction page URL, built from the auction ID in
                        // column 0.
                        stringBuilder.AppendLine("\"https://auctions.yahoo.co.jp/jp/auction/" + i.SubItems[0].Text + "\"");
                    }

                    // WriteAllText replaces any existing file at the chosen path.
                    File.WriteAllText(this.saveCSVFileDialog.FileName, stringBuilder.ToString(), Encoding.GetEncoding("Shift_JIS"));

                    if(MessageBox.Show("落札リストを出力しました。\r\n作成したCSVファイルを開きますか？\r\n\r\n" + this.saveCSVFileDialog.FileName, "リスト出力完了", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Opens the CSV file with whatever program is associated with it.
                        Process.Start(this.saveCSVFileDialog.FileName);
                    }


                }

            }
            catch(IOException ioEx)
            {
                // Recognises the file-in-use case by its Japanese system message text. Any other
                // IOException is shown with its own message.
                if(ioEx.Message.Contains("別のプロセスで使用されているため"))
                {
                    this.ShowInformationMessageBox("指定のファイルは別のソフトウェアで開かれているため上書きすることができません。\r\n別名で保存するか、ファイルを開いているソフトウェアを終了してから再度実行して下さい。", "お知らせ");
                }
                else
                {
                    this.ShowErrorMessageBox("落札リストを出力できませんでした。\r\n" + ioEx.Message, "エラー");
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
                        // Same layout and quoting as the sold-list export, reading listViewClosed.
                        stringBuilder.Append("\"" + i.SubItems[0].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[1].Text.Replace("\"", "\"\"") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[2].Text.Replace(" 円", "") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[3].Text + "\",");
                        stringBuilder.Append("\"" + DateTime.Parse(i.SubItems[4].Text).ToString("yyyy/MM/dd HH:mm:ss") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[5].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[6].Text + "\",");
                        stringBuilder.AppendLine("\"https://auctions.yahoo.co.jp/jp/auction/" + i.SubItems[0].Text + "\"");
                    }

                    File.WriteAllText(this.saveCSVFileDialog.FileName, stringBuilder.ToString(), Encoding.GetEncoding("Shift_JIS"));

                    if (MessageBox.Show("終了リストを出力しました。\r\n作成したCSVファイルを開きますか？\r\n\r\n" + this.saveCSVFileDialog.FileName, "リスト出力完了", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Process.Start(this.saveCSVFileDialog.FileName);
                    }


                }

            }
            catch (IOException ioEx)
            {
                if (ioEx.Message.Contains("別のプロセスで使用されているため"))
                {
                    this.ShowInformationMessageBox("指定のファイルは別のソフトウェアで開かれているため上書きすることができません。\r\n別名で保存するか、ファイルを開いているソフトウェアを終了してから再度実行して下さい。", "お知らせ");
                }
                else
                {
                    this.ShowErrorMessageBox("終了リストを出力できませんでした。\r\n" + ioEx.Message, "エラー");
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
                    // The open list has three extra columns, so this header has eleven fields, and
                    // the end time is at index 5.
                    stringBuilder.AppendLine("オークションID,タイトル,現在の価格,入札数,最高入札者,終了日時,残り時間,未回答,アクセス数,ウォッチリスト,URL");

                    foreach (ListViewItem i in this.listViewOpen.Items)
                    {
                        stringBuilder.Append("\"" + i.SubItems[0].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[1].Text.Replace("\"", "\"\"") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[2].Text.Replace(" 円","") + "\",");
                        stringBuilder.Append("\"" + i.SubItems[3].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[4].Text + "\",");
                        stringBuilder.Append("\"" + DateTime.Parse(i.SubItems[5].Text).ToString("yyyy/MM/dd HH:mm:ss") + "\",");
                        // The remaining time is exported as its display text (for example "3時間"),
                        // not recomputed at export time.
                        stringBuilder.Append("\"" + i.SubItems[6].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[7].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[8].Text + "\",");
                        stringBuilder.Append("\"" + i.SubItems[9].Text + "\",");
                        stringBuilder.AppendLine("\"https://auctions.yahoo.co.jp/jp/auction/" + i.SubItems[0].Text + "\"");
                    }

                    File.WriteAllText(this.saveCSVFileDialog.FileName, stringBuilder.ToString(), Encoding.GetEncoding("Shift_JIS"));

                    if (MessageBox.Show("開催中リストを出力しました。\r\n作成したCSVファイルを開きますか？\r\n\r\n" + this.saveCSVFileDialog.FileName, "リスト出力完了", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Process.Start(this.saveCSVFileDialog.FileName);
                    }


                }

            }
            catch (IOException ioEx)
            {
                if (ioEx.Message.Contains("別のプロセスで使用されているため"))
                {
                    this.ShowInformationMessageBox("指定のファイルは別のソフトウェアで開かれているため上書きすることができません。\r\n別名で保存するか、ファイルを開いているソフトウェアを終了してから再度実行して下さい。", "お知らせ");
                }
                else
                {
                    this.ShowErrorMessageBox("開催中リストを出力できませんでした。\r\n" + ioEx.Message, "エラー");
                }
            }
            catch (Exception ex)
            {
                ExceptionForm exForm = new ExceptionForm(ex, "開催中リスト出力時にエラーが発生しました。", "");
                exForm.ShowDialog();
                exForm.Dispose();
            }
        }



        private async void WebView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {

            // While a login page is showing, the token and the pending mode are left alone.
            if (this.WebView.CoreWebView2.Source.StartsWith("https://login.yahoo.co.jp/"))
            {
                return;
            }

            // ExecuteScriptAsync returns its result JSON-encoded, so decode strips the quotes and
            // escapes, and turns a JSON null into null.
            string token = this.decode(await this.WebView.ExecuteScriptAsync("document.getElementById('token').value;"));
            if(!string.IsNullOrEmpty(token))
            {
                this.access_token = token;
            }

            // The json field is read on every completed page, but it is only parsed while a list
            // mode is pending.
            string json = this.decode(await this.WebView.ExecuteScriptAsync("document.getElementById('json').value;"));

            switch (this.browserStatus)
            {
                case BROWSMODE.GET_SOLD_LIST:
                    // The mode is cleared before parsing, so later navigations, such as the user
                    // following links, do not parse again.
                    this.browserStatus = BROWSMODE.EMPTY;
                    this.ParseSoldList(json);
                    break;

                case BROWSMODE.GET_CLOSED_LIST:
                    this.browserStatus = BROWSMODE.EMPTY;
                    this.ParseClosedList(json);
                    break;

                case BROWSMODE.GET_OPEN_LIST:
                    this.browserStatus = BROWSMODE.EMPTY;
                    this.ParseOpenList(json);
                    break;

            }



        }

        private void WebView_NewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e)
        {
            // Marking the request handled stops a new window from opening, and its URL loads in
            // this view instead, replacing the current page.
            e.Handled = true;
            this.WebView.CoreWebView2.Navigate(e.Uri);
        }

        private void WebView_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {

            // While a list is pending, a navigation to mypage is sent on to that list's page. The
            // t parameter is the current time, so 14:05:09 gives t=140509.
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

            // With no list pending, mypage is sent on to the check page instead, with a full
            // yyyyMMddHHmmss time stamp.
            if (e.Uri.Contains("service.example/mypage"))
            {
                this.WebView.CoreWebView2.Navigate("https://service.example/client/check?t=" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
        
        }

        /// <summary>
        /// A JSON string result such as "a\"b", quotes included, unescapes to "a"b" and then loses
        /// its first and last characters, giving a"b. The literal text null becomes a C# null.
        /// </summary>
        internal string decode(string source)
        {

            if (source == null || source == "null")
            {
                return null;
            }

            source = Regex.Unescape(source);
            // Strips the enclosing quotes, so an empty value ("") comes back as an empty string.
            if (source.Length >= 2)
            {
                source = source.Substring(1, source.Length - 2);
            }


            return source;
        }

        private void ログアウトToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Logging out does not clear access_token. It keeps its last value until a later page
            // supplies a new one.
            this.WebView.CoreWebView2.Navigate("https://service.example/logout");
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}

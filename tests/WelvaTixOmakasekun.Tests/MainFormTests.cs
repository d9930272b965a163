/*
 * Tests drive MainForm and its dialogs without a user. They sync the item index with .yax files,
 * fill the open and sold list views from auction JSON, check that the page-view refresh clears its
 * busy flag, and exercise decode, the log form and the config form. Each form gets a Config whose
 * file lives in a temp folder. Private fields are reached through reflection where no public
 * member exposes them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using WelvaTix.Omakasekun.Data;
using WelvaTix.Omakasekun.Editor.Forms;
using WelvaTix.Omakasekun.Forms;
using Xunit;

namespace WelvaTix.Omakasekun.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Writes a .yax item file as XML of an Item that holds only the title, in UTF-8 with no
        /// byte-order mark.
        /// </summary>
        private static void WriteItem(string file, string title)
        {
            var item = new Item { title = title };
            using (var writer = new StreamWriter(file, false, new UTF8Encoding(false)))
            {
                new XmlSerializer(typeof(Item)).Serialize(writer, item);
            }
        }

        [Fact]
        public void RefreshInsertsUpdatesAndDeletesRowsAsItemFilesChange()
        {
            using (var temp = new TempFolder())
            {
                var config = new Config(Path.Combine(temp.Path, "config.xml"));
                string folder = Path.Combine(config.itemDataPath, "分類A");
                Directory.CreateDirectory(folder);
                using (var form = new MainForm(config))
                {
                    // A separate ItemDB on the same path reads what the form writes, so the checks
                    // do not rely on the form's own instance.
                    var index = new ItemDB(config.itemDataPath);
                    string file = Path.Combine(folder, "商品1.yax");

                    WriteItem(file, "最初");
                    // Each sync compares the folder with the index. A new file inserts a row keyed
                    // by folder and file name without extension, a changed file updates that row,
                    // and a deleted file removes it.
                    form.SyncItemDB("分類A");
                    Assert.Equal("最初", index.SelectItem("分類A", "商品1").title);

                    WriteItem(file, "変更");
                    form.SyncItemDB("分類A");
                    Assert.Equal("変更", index.SelectItem("分類A", "商品1").title);

                    File.Delete(file);
                    form.SyncItemDB("分類A");
                    Assert.Empty(index.SelectFolderItem("分類A"));
                }
            }
        }

        [Fact]
        public void ListJsonFillsRowsThatTheExportReads()
        {
            using (var temp = new TempFolder())
            using (var form = new MainForm(new Config(Path.Combine(temp.Path, "config.xml"))))
            {
                DateTime now = DateTime.Now;
                // The end times are 2 days 1 hour, 3 hours 10 minutes, and 30 minutes 30 seconds
                // ahead. The remaining-time column shows only the largest unit, so they read 2日,
                // 3時間 and 30分. The extra hour, minutes and seconds keep each value above its unit
                // boundary while the test runs.
                string json = "[" + string.Join(",", new[] { now.AddDays(2).AddHours(1), now.AddHours(3).AddMinutes(10), now.AddMinutes(30).AddSeconds(30) }.Select((end, i) =>
                    "{\"AuctionID\":\"x" + i + "\",\"Title\":\"商品\",\"Price\":12000,\"Bids\":3,\"HighestBidder\":\"b\",\"EndTime\":\"" + end.ToString("yyyy-MM-ddTHH:mm:ss") +
                    "\",\"PageView\":10,\"WatchListNum\":4,\"UnansweredQAndANum\":1}")) + "]";

                // The same JSON feeds both lists, so the sold row can be compared field by field
                // with the open row.
                form.ParseOpenList(json);
                form.ParseSoldList(json);

                var open = ((ListView)form.Controls.Find("listViewOpen", true)[0]).Items;
                Assert.Equal(new[] { "x0", "商品", "12000 円", "3", "b" }, Enumerable.Range(0, 5).Select(i => open[0].SubItems[i].Text));
                // The export strips " 円" and parses the end time column.
                Assert.Equal("12000", open[0].SubItems[2].Text.Replace(" 円", ""));
                // The end time is parsed back and compared only to the minute, since the column's
                // text format is not fixed here.
                Assert.Equal(now.AddDays(2).AddHours(1).ToString("yyyy/MM/dd HH:mm"), DateTime.Parse(open[0].SubItems[5].Text).ToString("yyyy/MM/dd HH:mm"));
                Assert.Equal(new[] { "2日", "3時間", "30分" }, open.Cast<ListViewItem>().Select(row => row.SubItems[6].Text));
                // Columns 7 to 9 hold the unanswered questions, page views and watch-list count.
                Assert.Equal(new[] { "1", "10", "4" }, Enumerable.Range(7, 3).Select(i => open[0].SubItems[i].Text));

                var sold = ((ListView)form.Controls.Find("listViewSold", true)[0]).Items;
                // The sold list keeps seven columns: id, title, price, bidder, end time, page
                // views and watch count.
                Assert.Equal(new[] { "x0", "商品", "12000 円", "b", open[0].SubItems[5].Text, "10", "4" }, sold[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            }
        }

        [Fact]
        public void AccessCountRefreshClearsItsBusyFlagWhenARequestFails()
        {
            using (var temp = new TempFolder())
            using (var form = new MainForm(new Config(Path.Combine(temp.Path, "config.xml"))))
            {
                form.ParseOpenList("[{\"AuctionID\":\"x0\",\"EndTime\":\"" + DateTime.Now.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss") + "\",\"PageView\":10}]");
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // Without a token set, the refresh would not send its request, and the failure
                // path this test needs would not run.
                typeof(MainForm).GetField("access_token", flags).SetValue(form, "token");
                var status = typeof(MainForm).GetField("backendBrowserStatus", flags);

                // The API's host is not reachable from the test, so the row's request fails.
                ((ToolStripButton)typeof(MainForm).GetField("toolStripButton_RefreshOpenPV", flags).GetValue(form)).PerformClick();
                // The loop polls up to 300 times at 100 ms each, about 30 seconds. DoEvents lets
                // the form's handlers run until backendBrowserStatus reads EMPTY.
                for (int i = 0; i < 300 && status.GetValue(form).ToString() != "EMPTY"; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }

                Assert.Equal("EMPTY", status.GetValue(form).ToString());
                // After the failed request, the page-view column shows "-" in place of the earlier
                // 10.
                Assert.Equal("-", ((ListView)form.Controls.Find("listViewOpen", true)[0]).Items[0].SubItems[8].Text);
            }
        }

        [Fact]
        public void DecodeStripsQuotesOfAnEmptyValue()
        {
            using (var temp = new TempFolder())
            using (var form = new MainForm(new Config(Path.Combine(temp.Path, "config.xml"))))
            {
                // The decode method removes the outer quotes and unescapes \", so an empty quoted
                // value becomes "" and the literal null becomes null.
                Assert.Equal("", form.decode("\"\""));
                Assert.Equal("a\"b", form.decode("\"a\\\"b\""));
                Assert.Null(form.decode("null"));
            }
        }

        [Fact]
        public void LogFormShowsStoredHistory()
        {
            using (var temp = new TempFolder())
            using (var form = new MainForm(new Config(Path.Combine(temp.Path, "config.xml"))))
            {
                form.historyDB.InsertHistory(new HistoryTable(1, "x123", "商品", "10", "2026/12/20 21:00"));

                // The log form is never shown, so the grid must already be filled from the form's
                // historyDB when it is constructed.
                using (var log = new LogForm(form))
                {
                    var grid = (DataGridView)log.Controls.Find("dataGridViewHistory", true)[0];
                    Assert.Equal("x123", ((DataTable)grid.DataSource).Rows[0]["オークションID"]);
                }
            }
        }

        [Fact]
        public void ConfigFormSavesAnEditOnClose()
        {
            using (var temp = new TempFolder())
            {
                string file = Path.Combine(temp.Path, "config.xml");
                var config = new Config(file);
                // The form receives config by ref, so the edit is seen on this object as well as
                // in the saved file.
                using (var form = new ConfigForm(ref config))
                {
                    form.Show();
                    ((CheckBox)form.Controls.Find("closingMessage", true)[0]).Checked = false;
                    // Closing the shown form saves the unchecked box. The two asserts below check
                    // the object in memory and a fresh Config.Load of the file.
                    form.Close();
                }

                Assert.False(config.closingMessage);
                Assert.False(Config.Load(file).closingMessage);
            }
        }
    }
}

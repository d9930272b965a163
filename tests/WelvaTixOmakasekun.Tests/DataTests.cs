/*
 * Tests cover the data layer: the IO.CopyDirectory and SafetyFileName helpers, the ItemDB item
 * index, the HistoryDB tables and the CategoryMaster. Each test builds its files inside a
 * TempFolder that is disposed when the test ends. Results are checked through the classes' own
 * select methods, and through a direct SQLite query where the stored names need to be seen as they
 * are.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using WelvaTix.Omakasekun.Data;
using WelvaTix.Utility;
using Xunit;

namespace WelvaTix.Omakasekun.Tests
{
    public class DataTests
    {
        [Fact]
        public void CopyDirectoryCopiesSubfoldersAndKeepsFilesAlreadyInTheDestination()
        {
            using (var temp = new TempFolder())
            {
                string source = Path.Combine(temp.Path, "old");
                string destination = Path.Combine(temp.Path, "new");
                Directory.CreateDirectory(Path.Combine(source, "分類A"));
                Directory.CreateDirectory(destination);
                File.WriteAllText(Path.Combine(source, "index.db"), "source");
                File.WriteAllText(Path.Combine(source, "分類A", "item.yax"), "item");
                // The destination already holds index.db. Because CopyDirectory is called with
                // false, this file must come through unchanged while the subfolder and its item
                // are still created.
                File.WriteAllText(Path.Combine(destination, "index.db"), "kept");

                IO.CopyDirectory(source, destination, false);

                Assert.Equal("kept", File.ReadAllText(Path.Combine(destination, "index.db")));
                Assert.Equal("item", File.ReadAllText(Path.Combine(destination, "分類A", "item.yax")));
            }
        }

        [Fact]
        public void SafetyFileNameReplacesEveryCharacterWindowsForbids()
        {
            // Each of the nine separators \ / : * ? " < > | becomes an underscore, and the letters
            // between them are left as they are.
            Assert.Equal("a_b_c_d_e_f_g_h_i_j", IO.SafetyFileName("a\\b/c:d*e?f\"g<h>i|j"));
        }

        [Fact]
        public void ItemDBInsertsSelectsUpdatesAndDeletesItems()
        {
            using (var temp = new TempFolder())
            {
                var db = new ItemDB(temp.Path);
                var item = new Item { title = "商品", start_price = 100, tradingnavi = 1, navi_shipping = 2 };
                item.category = new ItemCategory(2084008024);
                item.image[0] = new ItemImage("a.jpg", "");

                // InsertItem returns the new row id. ItemTable takes cid from category.id,
                // shipping from navi_shipping (2) and image from image[0].src.
                int id = db.InsertItem(new ItemTable("分類A", "file", item, DateTime.Now));
                ItemTable row = db.SelectItem("分類A", "file");
                Assert.Equal(id, row.id);
                Assert.Equal(2084008024, row.cid);
                Assert.Equal(2, row.shipping);
                Assert.Equal("a.jpg", row.image);

                item.title = "変更後";
                // Changing the item alone does not reach the database. The row must first be
                // refreshed with Update and then written with UpdateItem.
                row.Update(item);
                db.UpdateItem(row);
                Assert.Equal("変更後", db.SelectItem(id).title);

                db.DeleteItem(id);
                // Selecting a deleted id returns null rather than throwing, and the folder listing
                // comes back empty.
                Assert.Null(db.SelectItem(id));
                Assert.Empty(db.SelectFolderItem("分類A"));
            }
        }

        [Fact]
        public void HistoryDBFillsTablesWithStoredHistoryAndErrors()
        {
            using (var temp = new TempFolder())
            {
                var db = new HistoryDB(temp.Path);
                // The fee is passed as the string "10.12345" and read back as a number, checked to
                // three places as 10.123.
                db.InsertHistory(new HistoryTable(1, "x123", "商品", "10.12345", "2026/12/20 21:00"));
                db.InsertHistoryError(new HistoryErrorTable(2, "", "商品2", "E01", "失敗"));

                var history = new DataTable();
                // The caller's DataTable is filled in place, with Japanese column headers such as
                // オークションID.
                db.SelectHistory(history);
                var errors = new DataTable();
                db.SelectError(errors);

                Assert.Equal("x123", history.Rows[0]["オークションID"]);
                Assert.Equal(10.123, Convert.ToDouble(history.Rows[0]["出品手数料"]), 3);
                Assert.Equal("E01", errors.Rows[0]["エラーコード"]);
            }
        }

        [Fact]
        public void CategoryMasterListInsertSkipsStoredIdsAndNamesByTheLastPart()
        {
            using (var temp = new TempFolder())
            {
                var master = new CategoryMaster(temp.Path);
                master.InsertCategory("1", "本 > 雑誌");
                master.InsertCategory("4", "玩具");
                // A single insert stores only the part after the last ">": "本 > 雑誌" becomes "雑誌",
                // and "本 >" becomes an empty name.
                master.InsertCategory("5", "本 >");

                // The list insert trims ids and names. " 1 " therefore matches the stored id 1 and
                // is skipped, so its name stays 雑誌. Id 2 is stored as 週刊誌, and the count rises
                // from 3 to 5.
                master.InsertCategory(new List<string[]>
                {
                    new[] { " 1 ", "別の名前" },
                    new[] { "2", "本 > 雑誌 > 週刊誌 " },
                    new[] { "3", "家電" }
                });

                Assert.Equal(5, master.CountCategory());
                // The test opens category.db3 directly so it sees the stored names without going
                // through CategoryMaster.
                using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(temp.Path, "category.db3")))
                using (var command = new SQLiteCommand("SELECT id, name FROM category ORDER BY id", connection))
                {
                    connection.Open();
                    var names = new List<string>();
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            names.Add(reader["id"] + ":" + reader["name"]);
                        }
                    }
                    Assert.Equal(new[] { "1:雑誌", "2:週刊誌", "3:家電", "4:玩具", "5:" }, names);
                }
            }
        }
    }
}

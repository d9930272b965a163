/*
 * Tests read a 119-column Shift_JIS CSV through the CsvMapperKantan map and turn each row into an
 * Item. Import copies the form's reading loop, so a row whose getItem throws leaves its message in
 * that row's slot and the rows after it still import. Row and Required build rows from a
 * column-index dictionary, so each test sets only the columns it checks. The tests cover a full
 * row and a bad row, image size and existence errors, a short file that fails inside CsvHelper,
 * and the import form opening on an empty data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CsvHelper;
using WelvaTix.Omakasekun.Data;
using WelvaTix.Omakasekun.Forms;
using Xunit;

namespace WelvaTix.Omakasekun.Tests
{
    public class CsvImportTests
    {
        /// <summary>
        /// The CSV and the description text file are both written in this encoding so that the
        /// Japanese text survives the round trip through Import.
        /// </summary>
        private static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// A row of the 119-column template with the given columns set; the rest are empty.
        /// </summary>
        private static string Row(Dictionary<int, string> values, int columns = 119)
        {
            // Each index from 0 to columns-1 takes its value or an empty string, so Row({1:"a"},
            // 3) gives ",a,". Values are joined without quoting, so a value holding a comma would
            // shift every later column.
            return string.Join(",", Enumerable.Range(0, columns).Select(i => values.TryGetValue(i, out string v) ? v : ""));
        }

        private static Dictionary<int, string> Required(string title)
        {
            // Column 1 becomes category.id and column 3 the title. Blanking column 27 makes the
            // row fail with the start-price message, as the bad row in the first test shows.
            return new Dictionary<int, string> { { 1, "2084008024" }, { 3, title }, { 4, "0" }, { 5, "説明" }, { 27, "100" }, { 30, "3" }, { 31, "21" }, { 39, "1" }, { 45, "13" } };
        }

        /// <summary>
        /// Reads the file as ImportForm does, collecting each row's item or error message.
        /// </summary>
        private static List<object> Import(string file)
        {
            var results = new List<object>();
            using (var sr = new StreamReader(file, ShiftJis))
            using (var csv = new CsvReader(sr))
            {
                // The first line is consumed as the header, which is why every test writes an
                // empty Row first. Without this, that blank line would be read as a record.
                csv.Configuration.HasHeaderRecord = true;
                csv.Configuration.RegisterClassMap<CsvMapperKantan>();
                // The try below wraps only getItem. A CsvHelper error raised while reading the
                // record itself leaves the loop and fails the whole import.
                foreach (var record in csv.GetRecords<CsvKantan>())
                {
                    try
                    {
                        results.Add(record.getItem());
                    }
                    catch (Exception ex)
                    {
                        // Only the message is kept, so results[i] is always the i-th data row
                        // after the header, whether it succeeded or failed.
                        results.Add(ex.Message);
                    }
                }
            }
            return results;
        }

        [Fact]
        public void TemplateRowsBecomeItemsAndABadRowFailsAlone()
        {
            using (var temp = new TempFolder())
            {
                string image = Path.Combine(temp.Path, "image1.jpg");
                File.WriteAllBytes(image, new byte[10]);
                string description = Path.Combine(temp.Path, "説明.txt");
                // Column 5 holds the path to this file, and the file's contents, not the path,
                // become item.description.
                File.WriteAllText(description, "ファイルの説明", ShiftJis);

                var good = Required("商品1");
                good[4] = "1"; good[5] = description; good[6] = image; good[16] = "表";
                good[28] = "500"; good[34] = "1"; good[43] = "0"; good[45] = "48"; good[48] = "1"; good[52] = "1";
                good[58] = "ゆうパック"; good[59] = "600"; good[60] = "800"; good[61] = "900"; good[62] = "1000";
                good[63] = "クリックポスト"; good[64] = "185"; good[108] = "1"; good[115] = "2";
                var bad = Required("商品2");
                bad[27] = "";
                string file = Path.Combine(temp.Path, "import.csv");
                // The file holds a header line and then three data rows, so results[0], [1] and
                // [2] are the good, bad and minimal rows in that order.
                File.WriteAllText(file, Row(new Dictionary<int, string>()) + "\r\n" + Row(good) + "\r\n" + Row(bad) + "\r\n" + Row(Required("商品3")), ShiftJis);

                var results = Import(file);

                var item = (Item)results[0];
                Assert.Equal(2084008024, item.category.id);
                Assert.Equal(new[] { 100, 500 }, new[] { item.start_price, item.bid_or_buy_price });
                Assert.Equal("ファイルの説明", item.description);
                Assert.Equal(image, item.image[0].src);
                Assert.Equal("表", item.image[0].comment);
                // Only the first image column is set, so the second slot stays null rather than
                // holding an empty image.
                Assert.Null(item.image[1]);
                Assert.True(item.auto_extension && item.foreign && item.is_yahuneko_nekoposu_ship && item.navi_ship_arrival_check[0]);
                Assert.False(item.easy_payment || item.min_bid_rating);
                Assert.Equal(new[] { 1, 1, 2 }, new[] { item.tradingnavi, item.shipping_input2, item.option_featured_amount });
                Assert.Equal(new[] { "ゆうパック", "600", "800", "900", "1000" }, new[] { item.navi_ship[0].name, item.navi_ship[0].fee, item.navi_ship[0].hokkaido, item.navi_ship[0].okinawa, item.navi_ship[0].island });
                Assert.Equal(new[] { true, true, false }, item.navi_ship_check.Take(3));
                // The bad row fails on its own; the row after it still imports, as results[2]
                // shows.
                Assert.Contains("★開始価格", (string)results[1]);
                Assert.Equal("商品3", ((Item)results[2]).title);
                // Empty number columns keep Item's defaults.
                Assert.Equal(new[] { 1, 3, -1 }, new[] { ((Item)results[2]).quantity, ((Item)results[2]).num_resubmit, ((Item)results[2]).shipping_input2 });
            }
        }

        [Fact]
        public void MissingOrOversizedImageFailsTheRowNamingTheFile()
        {
            using (var temp = new TempFolder())
            {
                string large = Path.Combine(temp.Path, "large.jpg");
                using (var stream = File.Create(large))
                {
                    // SetLength makes the file exactly one byte over ImportForm.MAX_IMAGE_SIZE
                    // without writing any data, so the size check fails by the smallest margin.
                    stream.SetLength(ImportForm.MAX_IMAGE_SIZE + 1);
                }
                var tooLarge = Required("商品1");
                tooLarge[6] = large;
                var missing = Required("商品2");
                // This row uses column 7 instead of 6, so the existence check is shown to run on a
                // later image column and not just the first.
                missing[7] = Path.Combine(temp.Path, "none.jpg");
                string file = Path.Combine(temp.Path, "import.csv");
                File.WriteAllText(file, Row(new Dictionary<int, string>()) + "\r\n" + Row(tooLarge) + "\r\n" + Row(missing), ShiftJis);

                var results = Import(file);

                Assert.Contains("large.jpg", (string)results[0]);
                Assert.Contains("none.jpg", (string)results[1]);
            }
        }

        [Fact]
        public void FileOf118ColumnsRaisesTheFieldAtIndexError()
        {
            using (var temp = new TempFolder())
            {
                string file = Path.Combine(temp.Path, "import.csv");
                // With 118 columns the last template index is absent from every row, so the map
                // asks for a field that isn't there.
                File.WriteAllText(file, Row(new Dictionary<int, string>(), 118) + "\r\n" + Row(Required("商品1"), 118), ShiftJis);

                // The exception comes from GetRecords, outside the per-row try, so the whole call
                // throws instead of returning a message.
                var ex = Assert.Throws<CsvHelper.MissingFieldException>(() => Import(file));
                Assert.Contains("Field at index", ex.Message);
            }
        }

        [Fact]
        public void ImportFormOpensOnADataFolderWithNoSubfolder()
        {
            using (var temp = new TempFolder())
            using (var form = new ImportForm(temp.Path, new ItemDB(temp.Path)))
            {
                form.Show();
                Assert.True(form.Visible);
            }
        }
    }
}

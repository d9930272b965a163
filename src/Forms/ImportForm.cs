/*
 * A WinForms dialog that bulk-imports auction items from a Shift_JIS CSV file into category
 * subfolders under a data root, and can save a matching CSV template. The Load handler fills the
 * folder combo box from the root's subdirectories, and the create-folder button adds a new one and
 * records that in folderCreated for the caller. The import handler reads rows through CsvHelper
 * with the registered class map, turns each row into an Item and passes it to saveItem. saveItem
 * writes a uniquely named .yax XML file and only then inserts a database row. Failures in a single
 * row are counted and logged with that row's CSV line number, while errors from the reader itself
 * end the import.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;

using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;

using WelvaTix.Omakasekun.Data;
using CsvHelper;
using WelvaTix.Utility;

namespace WelvaTix.Omakasekun.Forms
{
    /// <summary>
    /// The combo box text is the state the handlers share: the import, open-folder and saveItem
    /// code all build paths from itemDataPath plus that text.
    /// </summary>
    public class ImportForm : Form
    {
        /// <summary>
        /// Set only by the create-folder handler and never reset here, so after the first folder is
        /// made it stays true for the rest of the form's life.
        /// </summary>
        public bool folderCreated = false;       // フォームの結果：フォルダを作成したならtrue
        /// <summary>
        /// 5 × 1024 × 1024 = 5,242,880 bytes.
        /// </summary>
        public const int MAX_IMAGE_SIZE = 1024 * 1024 * 5; // 最大アップロードサイズ(5MB)

        /// <summary>
        /// The root folder, holding one subfolder per category.
        /// </summary>
        private string itemDataPath;
        /// <summary>
        /// Receives one row per imported item, added by saveItem after that item's file has been
        /// written.
        /// </summary>
        private ItemDB db;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose goes straight to
        /// the base class.
        /// </summary>
        private IContainer components = null;
        private Label label1;
        private GroupBox groupBox1;
        private ComboBox itemFolder;
        private Label label2;
        private TextBox folderName;
        private Button btnCreateFolder;
        private Button btnOpenFolder;
        private TextBox logger;
        private Button btnLoadCSVKantan;
        private Button btnSaveFormatKantan;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private LinkLabel linkLabel1;

        /// <summary>
        /// The folder list is not filled here but in the Load handler, which reads the itemDataPath
        /// stored below.
        /// </summary>
        public ImportForm(string itemDataPath, ItemDB db)
        {
            InitializeComponent();
            this.itemDataPath = itemDataPath;
            this.db = db;
        }


        private void btnSaveFormatKantan_Click(object sender, EventArgs e)
        {
            // ファイル保存用のダイアログを表示
            saveFileDialog.FileName = "商品登録フォーマット";
            // Cancelling the dialog writes nothing and shows no message.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Any failure, from creating the writer to opening the saved file, is shown with
                // the full exception text.
                try
                {
                    // Same Shift_JIS encoding the import reads, so a saved template can be loaded
                    // back unchanged.
                    StreamWriter sw = new StreamWriter(saveFileDialog.FileName, false, Encoding.GetEncoding("Shift_JIS"));

                    // 1行目:項目名
                    sw.Write("保存ファイル名,★カテゴリID,JAN/ISBNコード,★タイトル,説明の入力方式(0:直接入力/1:ファイル),★商品説明またはファイル,画像1ファイル,画像2ファイル,画像3ファイル,画像4ファイル,画像5ファイル,画像6ファイル,画像7ファイル,画像8ファイル,画像9ファイル,画像10ファイル,画像1コメント,画像2コメント,画像3コメント,画像4コメント,画像5コメント,画像6コメント,画像7コメント,画像8コメント,画像9コメント,画像10コメント,個数,★開始価格,即決価格,(未使用),★開催期間,★終了時刻,自動再出品,自動値下げ率(0～30で5%刻み),自動延長,(未使用),入札者制限,悪い評価,本人確認,★商品状態(1:新品～6:全体的に状態が悪い),(未使用),返品可否(0:不可/1:可),(未使用),Yahoo!かんたん決済,");
                    // Together with the previous write this forms one header line. The import's
                    // column-count message expects 119 columns.
                    sw.Write("(未使用),★出品地域(1:北海道～47:沖縄/48:海外),(未使用),送料負担(0:落札者/1:出品者),送料入力方式(0:落札後/1:出品時/2:着払い),発送までの日数(1:1～2日/2:2～3日/3:3～7日),おてがる配送(宅急便),おてがる配送(宅急便コンパクト),おてがる配送(ネコポス),おてがる配送(ゆうパック),おてがる配送(ゆうパケット),おてがる配送(ゆうパケットポストmini),荷物のサイズ(1～9),荷物の重さ(1～7),配送方法1,全国一律,北海道,沖縄,離島,配送方法2,全国一律,北海道,沖縄,離島,配送方法3,全国一律,北海道,沖縄,離島,配送方法4,全国一律,北海道,沖縄,離島,配送方法5,全国一律,北海道,沖縄,離島,配送方法6,全国一律,北海道,沖縄,離島,配送方法7,全国一律,北海道,沖縄,離島,配送方法8,全国一律,北海道,沖縄,離島,配送方法9,全国一律,北海道,沖縄,離島,配送方法10,全国一律,北海道,沖縄,離島,着払い[ゆうパック],着払い[ゆうメール],着払い[宅急便(ヤマト運輸)],着払い[飛脚宅配便(佐川急便)],着払い[カンガルー便(西濃運輸)],おてがる配送(ゆうパケットプラス),おすすめコレクション(有料),注目オプション(有料),(未使用),(未使用),(未使用)\r\n");

                    // 2行目以降：サンプルデータ
                    sw.Write("CSVサンプルデータ1,2084008024,,テスト商品1,0,テスト商品の商品説明です。<br>入札はご遠慮ください。,,,,,,,,,,,,,,,,,,,,,1,100,200,,0,21,0,0,1,,1,1,1,1,,0,,1,0,13,,1,,1,0,0,1,1,1,1,1,1,ゆうパック,,,,,レターパック,,,,,クリックポスト,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,0,0,0,0,0,0\r\n");
                    sw.Write("CSVサンプルデータ2,2084008024,,テスト商品2,0,テスト商品の商品説明です。<br>入札はご遠慮ください。,,,,,,,,,,,,,,,,,,,,,1,200,200,,1,22,1,0,1,,1,1,1,2,,0,,1,0,14,,0,0,2,0,0,1,1,1,0,2,2,ゆうパック,,,,,レターパック,,,,,クリックポスト,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,1,0,0,0,0,0\r\n");
                    sw.Write("CSVサンプルデータ3,2084008024,,テスト商品3,0,テスト商品の商品説明です。<br>入札はご遠慮ください。,,,,,,,,,,,,,,,,,,,,,1,300,300,,2,23,2,0,1,,1,1,1,3,,0,,1,0,15,,0,1,3,0,0,1,1,1,1,3,3,ゆうパック,600,800,900,900,レターパック,520,,,,クリックポスト,185,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,0,0,0,0,0,0\r\n");
                    sw.Write("CSVサンプルデータ4,2084008024,,テスト商品4,0,テスト商品の商品説明です。<br>入札はご遠慮ください。,,,,,,,,,,,,,,,,,,,,,1,400,,,3,20,3,5,1,,1,1,1,6,,0,,1,0,16,,0,2,1,0,0,1,1,1,0,6,6,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,1,,,1,0,0,0,0,0\r\n");
                    // The last sample row has no trailing line break.
                    sw.Write("CSVサンプルデータ5,2084008024,,テスト商品5,1,C:\\auction\\商品説明.txt,C:\\auction\\image1.jpg,C:\\auction\\image2.jpg,C:\\auction\\image3.jpg,,,,,,,,,,,,,,,,,,1,500,,,3,21,3,0,1,,1,1,1,2,,0,,1,0,13,,0,1,2,1,0,1,1,0,1,1,1,ゆうパック,600,800,900,900,レターパック,520,,,,クリックポスト,185,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,0,0,0,0,0,0");

                    // Closing flushes the buffered text to disk, which must happen before the file
                    // is handed to another program below.
                    sw.Close();

                    if (MessageBox.Show("CSVテンプレートファイルを保存しました。\r\nファイルを開きますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Opens the file with whatever program the shell associates with its
                        // extension.
                        Process.Start(saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }


        /// <summary>
        /// When the dialog is cancelled, the log is left untouched. Otherwise the log is cleared
        /// and each record is converted and saved on its own, so one bad row does not stop the
        /// rest.
        /// </summary>
        private void btnLoadCSVKantan_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Read once, so every row of one import goes to the same folder even if the
                // selection changes later.
                string saveGroup = itemFolder.Text;       // 保存先の分類フォルダ
                int successCount = 0;   // 取り込み成功数
                int errorCount = 0;     // 取り込み失敗数
                int row = 2;            // 1行目は列のラベルのため、エラー時対象の行数を算出するための初期値は2

                logger.Clear();

                try
                {
                    // FileShare.ReadWrite lets the file open while another program still has it
                    // open for writing. The IOException branch below covers a lock that still
                    // refuses it.
                    using (FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("Shift_JIS")))
                    using (CsvReader csv = new CsvReader(sr))
                    {
                        // ヘッダーあり
                        csv.Configuration.HasHeaderRecord = true;

                        // おてがるかんたんテンプレート用(119)
                        csv.Configuration.RegisterClassMap<CsvMapperKantan>();

                        // The enumerator reads lazily, so a parse error such as a missing field is
                        // thrown from the foreach itself, outside the per-row try. It ends the
                        // whole import in the outer catch: rows already saved stay saved and the
                        // completion box is not shown.
                        foreach (var record in csv.GetRecords<CsvKantan>())
                        {
                            // Catches conversion and save errors for this record only, so the loop
                            // goes on with the next row.
                            try
                            {
                                // The item is built first because an empty file name falls back to
                                // its title.
                                Item item = record.getItem();

                                // ファイル名が未入力ならばタイトルをファイル名に
                                if (record.output == "")
                                {
                                    // The title then goes through SafetyFileName below, the same
                                    // as a name given in the CSV.
                                    record.output = item.title;
                                }

                                // 保存
                                var saveFileName = saveItem(item, saveGroup, IO.SafetyFileName(record.output));

                                // 成功数カウント
                                successCount++;

                                // 結果出力
                                logger.AppendText("[成功] " + saveGroup + "/" + saveFileName + ".yax に保存しました。\r\n");
                            }
                            catch (Exception ex)
                            {
                                // エラー数カウント
                                errorCount++;

                                // 結果出力
                                logger.AppendText("[エラー] " + row.ToString() + "行目：" + ex.Message + "\r\n");
                            }

                            // 行
                            row++;
                        }

                        // Reached only when the loop ends normally. A file that holds only a
                        // header reports 0 successes and 0 failures.
                        MessageBox.Show("CSVのインポートが完了しました。\r\n【成功：" + successCount + " 件 / 失敗：" + errorCount + " 件】", "インポート完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (CsvHelper.MissingFieldException ex)
                {
                    // Column-count mismatches are told apart by CsvHelper's message text. Any
                    // other missing-field error is rethrown.
                    if (ex.Message.Contains("Field at index"))
                    {
                        // This clause must stay above the CsvHelperException clause, which would
                        // otherwise take this error. The error is logged rather than shown in a
                        // box, and no completion box follows.
                        logger.AppendText("[エラー] CSVファイルの列数が一致しません。本バージョンの規定の列数は119(DO列まで)です。\r\n");
                    }
                    else
                    {
                        // An exception thrown from inside a catch block is not seen by the sibling
                        // CsvHelperException clause below, so it leaves this handler.
                        throw ex;
                    }
                }
                catch (IOException ex)
                {
                    // CSVファイルが別のプロセスで使用されていたら開けない
                    if (ex.Message.Contains("別のプロセスで使用されているため"))
                    {
                        // This case is found by matching localized message text, so it is
                        // recognized only when the system reports errors in Japanese.
                        MessageBox.Show("CSVファイルが別のプロセスで使用されているため開けません。\r\nファイルを編集しているエクセル等を終了して下さい。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Other I/O errors, and any sharing error whose message lacks this
                        // Japanese text, are shown with their own message.
                        MessageBox.Show(ex.Message, "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (CsvHelperException)
                {
                    // 引用符の誤りなど、読み込めない行でインポートを終了
                    logger.AppendText("[エラー] " + row.ToString() + "行目：CSVファイルを読み込めませんでした。\r\n");
                }
            }
        }

        /// <summary>
        /// Only the immediate subfolders are listed, by name alone. Full paths are rebuilt from
        /// itemDataPath wherever they are needed.
        /// </summary>
        private void ImportForm_Load(object sender, EventArgs e)
        {
            // 商品保存ディレクトリにあるフォルダを格納
            foreach (string dir in Directory.GetDirectories(itemDataPath))
            {
                itemFolder.Items.Add(Path.GetFileName(dir));
            }

            // The first folder is selected only when there is one, so the form still opens on a
            // data folder with no subfolder and its own button can make the first one.
            if (itemFolder.Items.Count > 0)
            {
                itemFolder.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Checks the name, creates the folder, then adds and selects it in the list, so the next
        /// import goes there without reopening the form.
        /// </summary>
        private void btnCreateFolder_Click(object sender, EventArgs e)
        {
            // 入力判定
            if (folderName.Text == "")
            {
                MessageBox.Show("作成するフォルダ名を入力して下さい。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // 同名フォルダが既に存在するか
            if (Directory.Exists(itemDataPath + "\\" + folderName.Text) == true)
            {
                // This check is needed because CreateDirectory does not fail on an existing
                // folder. Without it, a duplicate name would appear twice in the list.
                MessageBox.Show("同じ名前のフォルダが既に存在しています。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // 対象パスにフォルダを作成
                Directory.CreateDirectory(itemDataPath + "\\" + folderName.Text);

                // Read by the caller after the form closes, to learn that the folder list changed.
                folderCreated = true;

                // 次回起動時にメインフォームで同じ処理してるのであえてメインフォームの更新処理に依存しない
                itemFolder.Items.Add(folderName.Text);

                // With the box cleared, a second click asks for a new name instead of reporting a
                // duplicate.
                folderName.Text = "";
                // The new folder was appended last, so this selects it as the import target.
                itemFolder.SelectedIndex = itemFolder.Items.Count - 1;
                itemFolder.Focus();

                System.Media.SystemSounds.Asterisk.Play();
            }
            catch (Exception ex)
            {
                // Errors such as invalid characters in the name end up here. Because
                // CreateDirectory throws before the later steps run, folderCreated and the list
                // stay unchanged.
                MessageBox.Show(ex.Message, "フォルダ作成エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Nothing here checks that the folder still exists. A missing folder surfaces as an
        /// exception, shown in full.
        /// </summary>
        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the selected category folder through the shell.
                Process.Start(itemDataPath + "\\" + itemFolder.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }



        // CSVで生成した商品をデータベースおよびファイルに保存
        private string saveItem(Item item, string group, string fileName)
        {
            // The group is the combo box text, and the folder is created below if missing.
            string saveFolderPath = itemDataPath + "\\" + group;

            // ファイル名の重複を自動回避
            if (File.Exists(saveFolderPath + "\\" + fileName + ".yax") == true)
            {
                // The first free suffix from 1 to 3000 is used. For example, if "Item.yax" and
                // "Item (1).yax" exist, the name becomes "Item (2)".
                for (int i = 1; i <= 3000; i++)
                {
                    // When every suffix from 1 to 3000 already exists, no break happens and
                    // fileName stays as given, so the existing file of that name is written over
                    // below.
                    if (File.Exists(saveFolderPath + "\\" + fileName + " (" + i.ToString() + ").yax") == false)
                    {
                        fileName = fileName + " (" + i.ToString() + ")";
                        break;
                    }
                }
            }

            // フォルダ存在確認
            if (!Directory.Exists(saveFolderPath))
            {
                // Creating the folder after the name check is harmless, because File.Exists
                // returns false for a path inside a missing folder.
                Directory.CreateDirectory(saveFolderPath);
            }

            // ファイル保存およびデータベース保存
            XmlSerializer serializerItemSave = new XmlSerializer(typeof(Item));
            // UTF-8 without a byte-order mark.
            StreamWriter swSave = new StreamWriter(saveFolderPath + "\\" + fileName + ".yax", false, new UTF8Encoding(false));
            try
            {
                serializerItemSave.Serialize(swSave, item);
                swSave.Close();
            }
            catch
            {
                // A serialization failure leaves no partial file behind.
                swSave.Close();
                // The writer is closed first so that the handle is released before the file is
                // deleted.
                File.Delete(saveFolderPath + "\\" + fileName + ".yax");
                // Passes the original error up to the import loop, which counts it as a failed row
                // and logs its message.
                throw;
            }
            // The database row is added only after the file is written, so a serialization failure
            // leaves no row. The row carries the final, suffixed name.
            db.InsertItem(new ItemTable(group, fileName, item, DateTime.Now));

            // The final name goes back to the caller so the log shows the suffix actually used.
            return fileName;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the address through the shell, which hands it to the default browser.
            Process.Start("http://docs.example/tools/3030/import");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, and wires the buttons, the link and the form's Load
        /// event to the handlers above. The combo box is a drop-down list, so its text is always
        /// one of its items, or empty when nothing is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.folderName = new TextBox();
            this.btnCreateFolder = new Button();
            this.btnOpenFolder = new Button();
            this.itemFolder = new ComboBox();
            this.label2 = new Label();
            this.logger = new TextBox();
            this.btnLoadCSVKantan = new Button();
            this.btnSaveFormatKantan = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.saveFileDialog = new SaveFileDialog();
            this.linkLabel1 = new LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(372, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "保存先の分類フォルダを指定してインポートするCSVファイルを選択して下さい。";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.folderName);
            this.groupBox1.Controls.Add(this.btnCreateFolder);
            this.groupBox1.Controls.Add(this.btnOpenFolder);
            this.groupBox1.Controls.Add(this.itemFolder);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(14, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(478, 79);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品データの保存先";
            // 
            // folderName
            // 
            this.folderName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.folderName.Location = new Point(86, 47);
            this.folderName.Name = "folderName";
            this.folderName.Size = new Size(285, 19);
            this.folderName.TabIndex = 3;
            // 
            // btnCreateFolder
            // 
            this.btnCreateFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCreateFolder.Location = new Point(377, 45);
            this.btnCreateFolder.Name = "btnCreateFolder";
            this.btnCreateFolder.Size = new Size(89, 23);
            this.btnCreateFolder.TabIndex = 4;
            this.btnCreateFolder.Text = "フォルダの作成";
            this.btnCreateFolder.UseVisualStyleBackColor = true;
            this.btnCreateFolder.Click += new EventHandler(this.btnCreateFolder_Click);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpenFolder.Location = new Point(377, 16);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new Size(89, 23);
            this.btnOpenFolder.TabIndex = 2;
            this.btnOpenFolder.Text = "フォルダを開く";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new EventHandler(this.btnOpenFolder_Click);
            // 
            // itemFolder
            // 
            this.itemFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.itemFolder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.itemFolder.FormattingEnabled = true;
            this.itemFolder.Location = new Point(86, 18);
            this.itemFolder.Name = "itemFolder";
            this.itemFolder.Size = new Size(285, 20);
            this.itemFolder.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(16, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "分類フォルダ";
            // 
            // logger
            // 
            this.logger.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.logger.Location = new Point(17, 170);
            this.logger.Multiline = true;
            this.logger.Name = "logger";
            this.logger.ReadOnly = true;
            this.logger.ScrollBars = ScrollBars.Vertical;
            this.logger.Size = new Size(474, 210);
            this.logger.TabIndex = 2;
            this.logger.TabStop = false;
            // 
            // btnLoadCSVKantan
            // 
            this.btnLoadCSVKantan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnLoadCSVKantan.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnLoadCSVKantan.Location = new Point(283, 392);
            this.btnLoadCSVKantan.Name = "btnLoadCSVKantan";
            this.btnLoadCSVKantan.Size = new Size(208, 34);
            this.btnLoadCSVKantan.TabIndex = 2;
            this.btnLoadCSVKantan.Text = "インポートするCSVファイルを選択";
            this.btnLoadCSVKantan.UseVisualStyleBackColor = true;
            this.btnLoadCSVKantan.Click += new EventHandler(this.btnLoadCSVKantan_Click);
            // 
            // btnSaveFormatKantan
            // 
            this.btnSaveFormatKantan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSaveFormatKantan.Location = new Point(322, 123);
            this.btnSaveFormatKantan.Name = "btnSaveFormatKantan";
            this.btnSaveFormatKantan.Size = new Size(169, 23);
            this.btnSaveFormatKantan.TabIndex = 4;
            this.btnSaveFormatKantan.TabStop = false;
            this.btnSaveFormatKantan.Text = "CSVテンプレートファイルを取得";
            this.btnSaveFormatKantan.UseVisualStyleBackColor = true;
            this.btnSaveFormatKantan.Click += new EventHandler(this.btnSaveFormatKantan_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "csv";
            this.openFileDialog.Filter = "CSVファイル|*.csv|全てのファイル|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "csv";
            this.saveFileDialog.Filter = "CSVファイル|*.csv";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(258, 149);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(234, 12);
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "CSV仕様書（Excelファイル）【2023/10/12更新】";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // ImportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(503, 438);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btnSaveFormatKantan);
            this.Controls.Add(this.logger);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnLoadCSVKantan);
            this.Controls.Add(this.label1);
            this.MinimumSize = new Size(420, 320);
            this.Name = "ImportForm";
            this.Text = "おまかせ君2 CSV一括登録フォーム";
            this.Load += new EventHandler(this.ImportForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

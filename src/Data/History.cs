/*
 * Keeps a SQLite file named history.db with tables for processed items (history), failed ones
 * (history_error) and access figures (access), plus a version table, and creates all of them in
 * one transaction when the file is missing. HistoryDB holds one open connection that every method
 * shares. The insert methods take HistoryTable and HistoryErrorTable objects, stamp the current
 * local time as created, and write dates as "yyyy-MM-dd HH:mm:ss" text. The select methods fill a
 * caller's DataTable, newest row first, with Japanese column headings. Both row classes can be
 * built from raw values or from an SQLiteDataReader row.
 */
using System;

using System.Data.SQLite;

using System.IO;

namespace WelvaTix.Omakasekun.Data
{
    public class HistoryDB
    {
        private const string SCHEMA_LAST_UPDATED = "2015-05-29";
        private const string DB_FILE = "history.db";

        /// <summary>
        /// Opened once in the constructor and released only by the finalizer.
        /// </summary>
        private SQLiteConnection connection;

        public HistoryDB(string folderPath)
        {
            // The folder and file name are joined with a backslash, e.g. "C:\logs" gives
            // "C:\logs\history.db".
            string file = folderPath + @"\" + DB_FILE;

            // An existing file is assumed to already contain all the tables; the version table is
            // not read here.
            if (File.Exists(file))
            {
                connection = Connect(file);
            }
            else
            {
                Initialize(file);
            }
        }

        /// <summary>
        /// The class has no Dispose method, so the file stays open until this finalizer runs.
        /// </summary>
        ~HistoryDB()
        {
            if (connection != null)
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// As in ItemDB, a failure while opening throws DatabaseException wrapping the original
        /// error text.
        /// </summary>
        private SQLiteConnection Connect(string file)
        {
            try
            {
                // Semicolons are escaped so that a path containing ";" is not split into extra
                // connection-string keys.
                string connectionStr = "Data Source=" + file.Replace(";", @"\;") + ";Version=3";

                SQLiteConnection connection = new SQLiteConnection(connectionStr);
                connection.Open();

                return connection;
            }
            catch (Exception ex)
            {
                // The message is a fixed Japanese prefix followed by the whole ex.ToString() text,
                // stack trace included; the original exception is not set as InnerException.
                throw new DatabaseException("データベースの接続に失敗しました。\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// The four CREATE TABLE statements and the version insert share one transaction. If any of
        /// them fails, nothing is committed, the connection is disposed and the file deleted, so
        /// the next construction starts from an empty folder again.
        /// </summary>
        private void Initialize(string file)
        {
            try
            {
                connection = Connect(file);

                using (SQLiteCommand command = connection.CreateCommand())
                {
                    try
                    {
                        SQLiteTransaction transaction = connection.BeginTransaction();

                        try
                        {
                            //履歴テーブルの作成
                            command.CommandText = "CREATE TABLE history(id INTEGER PRIMARY KEY AUTOINCREMENT, item_id INTEGER NOT NULL, aid VARCHAR(11) NOT NULL, title VARCHAR(60) NOT NULL, fee FLOAT NOT NULL, endtime DATETIME NOT NULL, created DATETIME NOT NULL)";
                            command.ExecuteNonQuery();

                            //エラー履歴テーブルの作成
                            command.CommandText = "CREATE TABLE history_error(id INTEGER PRIMARY KEY AUTOINCREMENT, item_id INTEGER NOT NULL, aid VARCHAR(11) NOT NULL, title VARCHAR(60) NOT NULL, code VARCHAR(16) NOT NULL, message TEXT NOT NULL, created DATETIME NOT NULL)";
                            command.ExecuteNonQuery();

                            //アクセス履歴テーブルの作成
                            command.CommandText = "CREATE TABLE access(aid VARCHAR(11) NOT NULL, bid INTEGER NOT NULL, price INTEGER NOT NULL, access INTEGER NOT NULL, watch INTEGER NOT NULL, created DATETIME NOT NULL, PRIMARY KEY(aid, created))";
                            // The key is (aid, created), so a second row with the same aid and the
                            // same created value is rejected.
                            command.ExecuteNonQuery();

                            // SQLite fills installed through CURRENT_TIMESTAMP with the UTC time
                            // of the insert, so an insert only has to supply version.
                            command.CommandText = "CREATE TABLE version(version DATE NOT NULL PRIMARY KEY, installed DATETIME DEFAULT CURRENT_TIMESTAMP)";
                            command.ExecuteNonQuery();

                            command.CommandText = "INSERT INTO version(version) VALUES('2015-05-29')";
                            command.ExecuteNonQuery();

                            transaction.Commit();
                        }
                        catch
                        {
                            transaction.Rollback();
                            throw;
                        }
                    }
                    catch
                    {
                        connection.Dispose();
                        throw;
                    }
                }
            }
            catch
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                throw;
            }
        }

        /// <summary>
        /// 履歴テーブルの挿入処理
        /// </summary>
        public void InsertHistory(HistoryTable data)
        {
            // data.id and data.created are ignored: AUTOINCREMENT assigns id, and created is taken
            // from DateTime.Now when this runs.
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO history(item_id, aid, title, fee, endtime, created) VALUES (@item_id, @aid, @title, @fee, @endtime, @created)";
                command.Parameters.AddWithValue("item_id", data.item_id);
                command.Parameters.AddWithValue("aid", data.aid);
                command.Parameters.AddWithValue("title", data.title);
                command.Parameters.AddWithValue("fee", data.fee);
                // Dates are stored as text in local time with no offset; the reader constructor of
                // HistoryTable reads them back with DateTime.Parse.
                command.Parameters.AddWithValue("endtime", data.endtime.ToString("yyyy-MM-dd HH:mm:ss"));
                command.Parameters.AddWithValue("created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// エラー履歴テーブルの挿入処理
        /// </summary>
        public void InsertHistoryError(HistoryErrorTable data)
        {
            // As in InsertHistory, data.id and data.created are not used; created is the local
            // time at insert.
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO history_error(item_id, aid, title, code, message, created) VALUES (@item_id, @aid, @title, @code, @message, @created)";
                command.Parameters.AddWithValue("item_id", data.item_id);
                command.Parameters.AddWithValue("aid", data.aid);
                command.Parameters.AddWithValue("title", data.title);
                command.Parameters.AddWithValue("code", data.code);
                command.Parameters.AddWithValue("message", data.message);
                command.Parameters.AddWithValue("created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 履歴テーブルの取得
        /// </summary>
        /// <param name="dataTable"></param>
        public void SelectHistory(System.Data.DataTable dataTable)
        {
            // The column aliases give the DataTable Japanese headings for item ID, auction ID,
            // title, fee, end time and processed time. ROUND keeps three decimals, e.g. 12.34567
            // becomes 12.346, and ORDER BY id DESC puts the latest insert first. Fill adds rows to
            // whatever dataTable already holds.
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT ID, item_id 商品ID, aid オークションID, title タイトル, ROUND(fee, 3) 出品手数料, endtime 終了日時, created 処理日時 FROM history ORDER BY id DESC", connection))
            {
                adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// エラー履歴テーブルの取得
        /// </summary>
        /// <param name="dataTable"></param>
        public void SelectError(System.Data.DataTable dataTable)
        {
            // Uses the same heading scheme as SelectHistory, with error code and error message
            // columns in place of fee and end time; newest errors come first.
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT  ID, item_id 商品ID, aid オークションID, title タイトル, code エラーコード, message エラーメッセージ, created 処理日時 FROM history_error ORDER BY id DESC", connection))
            {
                adapter.Fill(dataTable);
            }
        }
    }

    /// <summary>
    /// One history row; id and created keep their default values unless the row is read back from
    /// the database.
    /// </summary>
    public class HistoryTable
    {
        //履歴ID
        public int id { get; set; }
        //商品ID
        public int item_id { get; set; }
        //オークションID
        public string aid { get; set; }
        //タイトル
        public string title { get; set; }
        //手数料
        public float fee { get; set; }
        //終了日時
        public DateTime endtime { get; set; }
        //処理日時
        public DateTime created { get; set; }

        public HistoryTable(int item_id, string aid, string title, string fee, string endtime)
        {
            this.item_id = item_id;
            this.aid = aid;
            this.title = title;
            // float.Parse and DateTime.Parse use the current culture; text that does not parse
            // throws FormatException, and null throws ArgumentNullException.
            this.fee = float.Parse(fee);
            this.endtime = DateTime.Parse(endtime);
        }

        /// <summary>
        /// The reader's current row must have columns named id, item_id, aid, title, fee, endtime
        /// and created; each one goes through ToString and is parsed again, so a value that does
        /// not parse throws.
        /// </summary>
        public HistoryTable(SQLiteDataReader data)
        {
            id = Int32.Parse(data["id"].ToString());
            item_id = Int32.Parse(data["item_id"].ToString());
            aid = data["aid"].ToString();
            title = data["title"].ToString();
            fee = float.Parse(data["fee"].ToString());
            endtime = DateTime.Parse(data["endtime"].ToString());
            created = DateTime.Parse(data["created"].ToString());
        }
    }

    /// <summary>
    /// One history_error row. The five-argument constructor only copies values, so bad text cannot
    /// make it throw.
    /// </summary>
    public class HistoryErrorTable
    {
        //履歴ID
        public int id { get; set; }
        //商品ID
        public int item_id { get; set; }
        //オークションID
        public string aid { get; set; }
        //タイトル
        public string title { get; set; }
        //エラーコード
        public string code { get; set; }
        //エラーメッセージ
        public string message { get; set; }
        //処理日時
        public DateTime created { get; set; }

        public HistoryErrorTable(int item_id, string aid, string title, string code, string message)
        {
            this.item_id = item_id;
            this.aid = aid;
            this.title = title;
            this.code = code;
            this.message = message;
        }

        /// <summary>
        /// As with HistoryTable, id, item_id and created are parsed from their text; code and
        /// message are copied as strings.
        /// </summary>
        public HistoryErrorTable(SQLiteDataReader data)
        {
            id = Int32.Parse(data["id"].ToString());
            item_id = Int32.Parse(data["item_id"].ToString());
            aid = data["aid"].ToString();
            title = data["title"].ToString();
            code = data["code"].ToString();
            message = data["message"].ToString();
            created = DateTime.Parse(data["created"].ToString());
        }
    }
}

using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace WelvaTix.Omakasekun.Data
{
    /// <summary>
    /// Listing history database kept in history.db inside the given folder.
    /// </summary>
    public class HistoryDB
    {
        private SQLiteConnection connection;
        private const string DB_FILE = "history.db";
        private const string SCHEMA_LAST_UPDATED = "2015-05-29";

        /// <summary>
        /// An existing file is opened as is; only a missing file gets the schema created.
        /// </summary>
        public HistoryDB(string folderPath)
        {
            string file = folderPath + "\\" + DB_FILE;
            if (File.Exists(file))
            {
                this.connection = Connect(file);
            }
            else
            {
                Initialize(file);
            }
        }

        /// <summary>
        /// The connection is released only when the finalizer runs, because this class is not
        /// IDisposable.
        /// </summary>
        ~HistoryDB()
        {
            if (this.connection != null)
            {
                this.connection.Dispose();
            }
        }

        /// <summary>
        /// Returns null rather than throwing on failure, so later calls on a failed connection
        /// throw NullReferenceException.
        /// </summary>
        private SQLiteConnection Connect(string file)
        {
            try
            {
                var connection = new SQLiteConnection(
                "Data Source=" + file.Replace(";", @"\;") + ";Version=3");
                connection.Open();
                return connection;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Creates all tables in one transaction; on any failure the partly built file is deleted
        /// so the next start retries from scratch.
        /// </summary>
        private void Initialize(string file)
        {
            try
            {
                this.connection = Connect(file);

                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        var transaction = connection.BeginTransaction();
                        try
                        {
                            // 履歴テーブル
                            command.CommandText = "CREATE TABLE history(id INTEGER PRIMARY KEY AUTOINCREMENT, item_id INTEGER NOT NULL, aid VARCHAR(11) NOT NULL, title VARCHAR(60) NOT NULL, fee FLOAT NOT NULL, endtime DATETIME NOT NULL, created DATETIME NOT NULL)";
                            command.ExecuteNonQuery();

                            // エラー履歴テーブル
                            command.CommandText = "CREATE TABLE history_error(id INTEGER PRIMARY KEY AUTOINCREMENT, item_id INTEGER NOT NULL, aid VARCHAR(11) NOT NULL, title VARCHAR(60) NOT NULL, code VARCHAR(16) NOT NULL, message TEXT NOT NULL, created DATETIME NOT NULL)";
                            command.ExecuteNonQuery();

                            // アクセス関連テーブル
                            command.CommandText = "CREATE TABLE access(aid VARCHAR(11) NOT NULL, bid INTEGER NOT NULL, price INTEGER NOT NULL, access INTEGER NOT NULL, watch INTEGER NOT NULL, created DATETIME NOT NULL, PRIMARY KEY(aid, created))";
                            command.ExecuteNonQuery();

                            // バージョンテーブル
                            command.CommandText = "CREATE TABLE version(version DATE NOT NULL PRIMARY KEY, installed DATETIME DEFAULT CURRENT_TIMESTAMP)";
                            command.ExecuteNonQuery();

                            // Must match SCHEMA_LAST_UPDATED when the schema changes.
                            command.CommandText = "INSERT INTO version(version) VALUES('2015-05-29')";
                            command.ExecuteNonQuery();

                            transaction.Commit();
                        }
                        catch
                        {
                            transaction.Rollback();
                            // Rethrows so the outer handlers dispose the connection and delete the
                            // file.
                            throw;
                        }
                    }
                    catch
                    {
                        this.connection.Dispose();
                        throw;
                    }
                }
            }
            catch
            {
                // Deleting is allowed only after the connection is disposed above, or the open
                // file handle can block it.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }

                throw;
            }
        }

        /// <summary>
        /// created is taken from the clock here, not from data.
        /// </summary>
        public void InsertHistory(HistoryTable data)
        {
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO history(item_id, aid, title, fee, endtime, created) VALUES (@item_id, @aid, @title, @fee, @endtime, @created)";

                command.Parameters.AddWithValue("item_id", data.item_id);
                command.Parameters.AddWithValue("aid", data.aid);
                command.Parameters.AddWithValue("title", data.title);
                command.Parameters.AddWithValue("fee", data.fee);
                // Dates are stored as text in yyyy-MM-dd HH:mm:ss, which sorts correctly as a
                // string.
                command.Parameters.AddWithValue("endtime", data.endtime.ToString("yyyy-MM-dd HH:mm:ss"));
                command.Parameters.AddWithValue("created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                command.ExecuteNonQuery();
            }
        }

        public void InsertHistoryError(HistoryErrorTable data)
        {
            using (var command = this.connection.CreateCommand())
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
        /// Columns get Japanese aliases for display; fee is rounded to 3 places, so 1.23456 shows
        /// as 1.235.
        /// </summary>
        public void SelectHistory(DataTable dataTable)
        {
            using (var adapter = new SQLiteDataAdapter("SELECT ID, item_id 商品ID, aid オークションID, title タイトル, ROUND(fee, 3) 出品手数料, endtime 終了日時, created 処理日時 FROM history ORDER BY id DESC", this.connection))
            {
                adapter.Fill(dataTable);
            }
        }

        public void SelectError(DataTable dataTable)
        {
            using (var adapter = new SQLiteDataAdapter("SELECT  ID, item_id 商品ID, aid オークションID, title タイトル, code エラーコード, message エラーメッセージ, created 処理日時 FROM history_error ORDER BY id DESC", this.connection))
            {
                adapter.Fill(dataTable);
            }
        }
    }

    /// <summary>
    /// One history row; the string constructor uses current-culture parsing and throws on bad fee
    /// or date text.
    /// </summary>
    public class HistoryTable
    {
        public int id { get; set; }
        public int item_id { get; set; }
        public string aid { get; set; }
        public string title { get; set; }
        public float fee { get; set; }
        public DateTime endtime { get; set; }
        public DateTime created { get; set; }

        public HistoryTable(int item_id, string aid, string title, string fee, string endtime)
        {
            this.item_id = item_id;
            this.aid = aid;
            this.title = title;
            this.fee = float.Parse(fee);
            this.endtime = DateTime.Parse(endtime);
        }

        /// <summary>
        /// Reads by column name, so the query must return id and created as well.
        /// </summary>
        public HistoryTable(SQLiteDataReader data)
        {
            this.id = int.Parse(data["id"].ToString());
            this.item_id = int.Parse(data["item_id"].ToString());
            this.aid = data["aid"].ToString();
            this.title = data["title"].ToString();
            this.fee = float.Parse(data["fee"].ToString());
            this.endtime = DateTime.Parse(data["endtime"].ToString());
            this.created = DateTime.Parse(data["created"].ToString());
        }
    }

    /// <summary>
    /// One listing error row; created is set by the database insert, not by the constructor.
    /// </summary>
    public class HistoryErrorTable
    {
        public int id { get; set; }
        public int item_id { get; set; }
        public string aid { get; set; }
        public string title { get; set; }
        public string code { get; set; }
        public string message { get; set; }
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
        /// Every column must be present in the reader, or this throws.
        /// </summary>
        public HistoryErrorTable(SQLiteDataReader data)
        {
            this.id = int.Parse(data["id"].ToString());
            this.item_id = int.Parse(data["item_id"].ToString());
            this.aid = data["aid"].ToString();
            this.title = data["title"].ToString();
            this.code = data["code"].ToString();
            this.message = data["message"].ToString();
            this.created = DateTime.Parse(data["created"].ToString());
        }
    }
}

/*
 * Stores categories (id, display name, full path) in a SQLite file named category.db3 inside a
 * given folder, and creates the file and its one table the first time. The constructor opens or
 * initializes the single connection that every other method uses, and the finalizer disposes it.
 * Callers can wrap a run of inserts between BeginTransaction and Commit, which keep the
 * transaction in a field; the insert methods never reference that field. The list overload of
 * InsertCategory skips ids already present, while the two-argument overload inserts without
 * checking.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

using System.IO;

namespace WelvaTix.Omakasekun.Data
{
    public class CategoryMaster
    {
        private const string DB_FILE = "category.db3";

        /// <summary>
        /// Opened in the constructor on both paths and kept open for the object's lifetime; every
        /// query runs on it.
        /// </summary>
        private SQLiteConnection connection;
        /// <summary>
        /// Set by BeginTransaction and cleared by Commit; null while no caller-started transaction
        /// is pending.
        /// </summary>
        private SQLiteTransaction tx;

        public CategoryMaster(string folderPath)
        {
            // The folder and file name are joined with a backslash, e.g. "C:\data" gives
            // "C:\data\category.db3".
            string file = folderPath + @"\" + DB_FILE;

            // Only the file's existence is checked: an existing file is assumed to already hold
            // the category table, and its schema is not verified.
            if (File.Exists(file))
            {
                connection = this.Connect(file);
            }
            else
            {
                this.Initialize(file);
            }
        }

        /// <summary>
        /// The class has no Dispose method, so this is the only place the connection is released,
        /// and the file stays open until the object is collected.
        /// </summary>
        ~CategoryMaster()
        {
            if (connection != null)
            {
                connection.Dispose();
            }
        }

        private SQLiteConnection Connect(string file)
        {
            // Semicolons in the path are escaped so that part of a folder name is not read as
            // another connection-string key. Opening a path that does not exist yet creates the
            // file, which is how Initialize gets its new database.
            string connectionStr = "Data Source=" + file.Replace(";", @"\;") + ";Version=3";

            SQLiteConnection connection = new SQLiteConnection(connectionStr);
            connection.Open();

            return connection;
        }

        /// <summary>
        /// Creates the table in one transaction. On failure the nested catches undo in order: roll
        /// back, dispose the connection, then delete the partly made file so the next construction
        /// runs Initialize again instead of opening a file with no table; each catch rethrows the
        /// original exception.
        /// </summary>
        private void Initialize(string file)
        {
            try
            {
                connection = this.Connect(file);

                using (SQLiteCommand command = connection.CreateCommand())
                {
                    try
                    {
                        SQLiteTransaction transaction = connection.BeginTransaction();

                        try
                        {
                            //カテゴリテーブルの作成
                            command.CommandText = "CREATE TABLE category(id INTEGER PRIMARY KEY, name TEXT NOT NULL, path TEXT NOT NULL)";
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
        /// Each element is [id, path], and both are trimmed; name is the trimmed text after the
        /// last "&gt;". For example {" 12 ", "Books &gt; Comics "} stores id "12", name "Comics",
        /// path "Books &gt; Comics". Ids already in the table are skipped, and that includes ids
        /// inserted earlier in the same list, so each id is written once. An element with fewer
        /// than two entries throws IndexOutOfRangeException.
        /// </summary>
        public void InsertCategory(List<string[]> data)
        {
            foreach (string[] d in data)
            {
                // HasCategory returns a count, and id is the primary key, so the count is 0 or 1.
                if (this.HasCategory(d[0].Trim()) != 1)
                {
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "INSERT INTO category(id, name, path) VALUES (@id, @name, @path)";
                        command.Parameters.AddWithValue("id", d[0].Trim());
                        command.Parameters.AddWithValue("name", d[1].Substring(d[1].LastIndexOf(">") + 1).Trim());
                        command.Parameters.AddWithValue("path", d[1].Trim());
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// No existence check here, so an id that is already stored makes ExecuteNonQuery throw on
        /// the primary key.
        /// </summary>
        public void InsertCategory(string id, string path)
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO category(id, name, path) VALUES (@id, @name, @path)";
                command.Parameters.AddWithValue("id", id);
                // The text after the last ">", without the spaces before it. For example "A > B"
                // gives "B", and a path with no ">" gives the whole path. Unlike the list overload,
                // the end of this value is not trimmed.
                command.Parameters.AddWithValue("name", path.Substring(path.LastIndexOf(">") + 1).TrimStart());
                command.Parameters.AddWithValue("path", path);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Pair each call with Commit. The class has no rollback method, so a transaction left open
        /// ends only when the connection is disposed.
        /// </summary>
        public void BeginTransaction()
        {
            this.tx = this.connection.BeginTransaction();
        }

        public void Commit()
        {
            // When no transaction is pending, this only clears the field.
            if (this.tx != null)
            {
                this.tx.Commit();
            }
            this.tx = null;
        }
            

        public int HasCategory(string id)
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT COUNT(id) FROM category WHERE id = @id";
                command.Parameters.AddWithValue("id", id);
                // ExecuteScalar returns the count as a 64-bit value; ToString followed by
                // Int32.Parse turns it into an int.
                return Int32.Parse(command.ExecuteScalar().ToString());
            }
        }

        public int CountCategory()
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT COUNT(id) FROM category";
                // Counts every row whatever its id; an empty table gives 0.
                return Int32.Parse(command.ExecuteScalar().ToString());
            }
        }
    }
}

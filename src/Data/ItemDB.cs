/*
 * Keeps an SQLite index of items and categories for one folder, opening index.db if it is there
 * and otherwise creating it with category, item and version tables. The constructor leaves one
 * open connection in a field, and every query method runs on that single connection, so they all
 * need a fully built instance. Category methods keep a usage count and an update time, and
 * SelectCategory lists categories by that time. Item methods insert, update, delete and count
 * submissions, and read rows back into ItemTable objects, with the list queries joining in the
 * category name and path. Item times are written as "yyyy-MM-dd HH:mm:ss" text, while category
 * times are bound as DateTime values.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace WelvaTix.Omakasekun.Data
{
    /// <summary>
    /// Item and category index stored in index.db inside the given folder.
    /// </summary>
    public class ItemDB
    {
        /// <summary>
        /// Set by the constructor, either through Connect or inside Initialize, and shared by every
        /// method for the life of the object.
        /// </summary>
        private SQLiteConnection connection;
        /// <summary>
        /// Joined to the folder path by the constructor, so each folder gets its own index file.
        /// </summary>
        private const string DB_FILE = "index.db";
        /// <summary>
        /// Identifies the schema layout; Initialize records a date as the single row of the version
        /// table when it creates the file.
        /// </summary>
        private const string SCHEMA_LAST_UPDATED = "2015-05-29";

        public ItemDB(string folderPath)
        {
            // Joined with a literal backslash, so a folderPath of C:\items gives
            // C:\items\index.db.
            string file = folderPath + "\\" + DB_FILE;
            // An existing file is opened as it is, with no check of its tables or version row;
            // only a missing file leads to schema creation.
            if (File.Exists(file))
            {
                this.connection = Connect(file);
            }
            else
            {
                // Initialize sets the connection itself, and throws rather than leave a half-built
                // file behind.
                Initialize(file);
            }
        }

        /// <summary>
        /// The null check matters because the runtime still finalizes an object whose constructor
        /// threw, and in that case the connection may never have been set.
        /// </summary>
        ~ItemDB()
        {
            if (this.connection != null)
            {
                this.connection.Dispose();
            }
        }

        /// <summary>
        /// Connection failure throws DatabaseException wrapping the full original error text.
        /// </summary>
        private SQLiteConnection Connect(string file)
        {
            try
            {
                // Each semicolon in the path gets a backslash before it goes into the connection
                // string, where the semicolon separates keys; Version=3 selects the SQLite 3
                // format.
                var connection = new SQLiteConnection(
                "Data Source=" + file.Replace(";", @"\;") + ";Version=3");
                // Open creates the file when it is missing, which is how Initialize gets a new,
                // empty database.
                connection.Open();
                return connection;
            }
            catch (Exception ex)
            {
                // ex.ToString() adds the exception type and stack trace, not only the message,
                // after a Japanese line reporting the failed connection.
                throw new DatabaseException("データベースの接続に失敗しました。\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// All-or-nothing schema creation; a failed attempt deletes the file so the next start
        /// rebuilds it.
        /// </summary>
        private void Initialize(string file)
        {
            // Any failure, from connecting through to committing, ends in the outer handler, which
            // removes the file and rethrows.
            try
            {
                this.connection = Connect(file);

                // One command object runs all four statements in turn by swapping its CommandText.
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        // The three tables and the version row go in one transaction, so a partial
                        // schema is never committed.
                        var transaction = connection.BeginTransaction();
                        try
                        {
                            // カテゴリテーブル
                            command.CommandText = "CREATE TABLE category(id INTEGER PRIMARY KEY, name TEXT NOT NULL, path TEXT NOT NULL, times INTEGER NOT NULL DEFAULT 0, created DATETIME, updated DATETIME)";
                            command.ExecuteNonQuery();

                            // 商品テーブル
                            command.CommandText = "CREATE TABLE item(id INTEGER PRIMARY KEY AUTOINCREMENT, folder TEXT NOT NULL, file TEXT NOT NULL, title TEXT NOT NULL, cid INTEGER NOT NULL, start_price INTEGER NOT NULL, bid_or_buy INTEGER NOT NULL, quantity INTEGER NOT NULL, status INTEGER NOT NULL, shipping INTEGER NOT NULL, tradingnavi INTEGER NOT NULL, image TEXT NOT NULL, times INTEGER NOT NULL DEFAULT 0, created DATETIME NOT NULL, updated DATETIME, submitted DATETIME, UNIQUE(folder, file))";
                            // AUTOINCREMENT keeps the ids of deleted items from being reused,
                            // while category ids come from the caller; UNIQUE(folder, file) makes
                            // a second insert of the same pair throw.
                            command.ExecuteNonQuery();

                            // バージョンテーブル
                            command.CommandText = "CREATE TABLE version(version DATE NOT NULL PRIMARY KEY, installed DATETIME DEFAULT CURRENT_TIMESTAMP)";
                            // version is the primary key, so each schema date can be recorded
                            // once; installed is filled by its default timestamp.
                            command.ExecuteNonQuery();

                            // Must match SCHEMA_LAST_UPDATED when the schema changes.
                            command.CommandText = "INSERT INTO version(version) VALUES('2015-05-29')";
                            command.ExecuteNonQuery();

                            // Commit comes only after the version row is in; a failure at any
                            // earlier step leaves nothing committed.
                            transaction.Commit();
                        }
                        catch
                        {
                            // The rollback happens before the rethrow, so the statements are
                            // undone before the connection is disposed below.
                            transaction.Rollback();
                            throw;
                        }
                    }
                    catch
                    {
                        // The connection is disposed before the outer handler deletes the file,
                        // since an open connection can hold the file.
                        this.connection.Dispose();
                        throw;
                    }
                }
            }
            catch
            {
                // Also reached when Connect itself fails; Open may already have made an empty
                // file, and it is removed here.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }

                // throw; keeps the original exception and stack, so callers see the
                // DatabaseException or the SQLite error unchanged.
                throw;
            }
        }

        /// <summary>
        /// A duplicate id throws, because id is the primary key; times starts at its default of 0.
        /// </summary>
        public void InsertCategory(CategoryTable data)
        {
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO category(id, name, path, updated) VALUES (@id, @name, @path, @updated)";

                command.Parameters.AddWithValue("id", data.id);
                command.Parameters.AddWithValue("name", data.name);
                command.Parameters.AddWithValue("path", data.path);
                // Passed as a DateTime rather than formatted text like the item dates, so the
                // stored format can differ between tables.
                command.Parameters.AddWithValue("updated", DateTime.Now);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Items that refer to this id stay; the joined item queries then return them with null
        /// cname and cpath.
        /// </summary>
        public void DeleteCategory(int id)
        {
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "DELETE FROM category WHERE id = @id";

                command.Parameters.AddWithValue("id", id);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Setting updated also moves the category to the front of SelectCategory's order; an
        /// unknown id changes no row and raises no error.
        /// </summary>
        public void IncrementCategory(int id)
        {
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "UPDATE category SET times = times + 1, updated = @updated WHERE id = @id";

                command.Parameters.AddWithValue("id", id);
                command.Parameters.AddWithValue("updated", DateTime.Now);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Clears the count but leaves updated as it is, so the category keeps its place in
        /// SelectCategory.
        /// </summary>
        public void ResetCategory(int id)
        {
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "UPDATE category SET times = 0 WHERE id = @id";

                command.Parameters.AddWithValue("id", id);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Most recently used or inserted categories come first.
        /// </summary>
        public List<CategoryTable> SelectCategory()
        {
            var data = new List<CategoryTable>();

            using (var command = this.connection.CreateCommand())
            {
                // InsertCategory always sets updated, so every row has a value to sort on.
                command.CommandText = "SELECT * FROM category ORDER BY updated DESC";

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        data.Add(new CategoryTable(reader));
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Returns the new row id, read on the same connection right after the insert.
        /// </summary>
        public int InsertItem(ItemTable data)
        {
            using (var command = this.connection.CreateCommand())
            {
                // updated and submitted are left null here; UpdateItem and IncrementItem fill them
                // in later.
                command.CommandText = "INSERT INTO item(folder, file, title, cid, start_price, bid_or_buy, quantity, status, tradingnavi, shipping, image, times, created) VALUES (@folder, @file, @title, @cid, @start_price, @bid_or_buy, @quantity, @status, @tradingnavi, @shipping, @image, @times, @created)";

                command.Parameters.AddWithValue("folder", data.folder);
                command.Parameters.AddWithValue("file", data.file);
                command.Parameters.AddWithValue("title", data.title);
                command.Parameters.AddWithValue("cid", data.cid);
                command.Parameters.AddWithValue("start_price", data.start_price);
                command.Parameters.AddWithValue("bid_or_buy", data.bid_or_buy);
                command.Parameters.AddWithValue("quantity", data.quantity);
                command.Parameters.AddWithValue("status", data.status);
                command.Parameters.AddWithValue("tradingnavi", data.tradingnavi);
                command.Parameters.AddWithValue("shipping", data.shipping);
                command.Parameters.AddWithValue("image", data.image);
                command.Parameters.AddWithValue("times", data.times);
                // Stored as fixed-width text with a 24-hour clock, the same layout as updated and
                // submitted, so these values compare correctly as strings.
                command.Parameters.AddWithValue("created", data.created.ToString("yyyy-MM-dd HH:mm:ss"));

                command.ExecuteNonQuery();

                // The same command object is reused with new text to read the id that SQLite
                // assigned.
                command.CommandText = "SELECT last_insert_rowid()";

                // last_insert_rowid is per connection, so another insert between these two
                // statements would change the result.
                return int.Parse(command.ExecuteScalar().ToString());
            }
        }

        /// <summary>
        /// An id with no row deletes nothing and raises no error.
        /// </summary>
        public void DeleteItem(int id)
        {
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "DELETE FROM item WHERE id = @id";

                command.Parameters.AddWithValue("id", id);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The times parameter is bound but not used in the SQL, so times is never changed here.
        /// </summary>
        public void UpdateItem(ItemTable data)
        {
            using (var command = this.connection.CreateCommand())
            {
                // folder, file and created are not in the SET list, so an item's location and
                // creation time stay fixed after insert.
                command.CommandText = "UPDATE item SET title = @title, cid = @cid, start_price = @start_price, bid_or_buy = @bid_or_buy, quantity = @quantity, status = @status, tradingnavi = @tradingnavi, shipping = @shipping, image = @image, updated = @updated WHERE id = @id";

                command.Parameters.AddWithValue("id", data.id);
                command.Parameters.AddWithValue("title", data.title);
                command.Parameters.AddWithValue("cid", data.cid);
                command.Parameters.AddWithValue("start_price", data.start_price);
                command.Parameters.AddWithValue("bid_or_buy", data.bid_or_buy);
                command.Parameters.AddWithValue("quantity", data.quantity);
                command.Parameters.AddWithValue("status", data.status);
                command.Parameters.AddWithValue("tradingnavi", data.tradingnavi);
                command.Parameters.AddWithValue("shipping", data.shipping);
                command.Parameters.AddWithValue("image", data.image);
                command.Parameters.AddWithValue("times", data.times);
                // Always stamped with the current time, whatever the data object holds.
                command.Parameters.AddWithValue("updated", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns null when no row matches.
        /// </summary>
        public ItemTable SelectItem(int id)
        {
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM item WHERE id = @id";

                command.Parameters.AddWithValue("id", id);

                using (var reader = command.ExecuteReader())
                {
                    // id is the primary key, so only the first row is read.
                    if (reader.Read())
                    {
                        return new ItemTable(reader);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The unique (folder, file) pair gives at most one row; returns null when there is none.
        /// </summary>
        public ItemTable SelectItem(string folder, string file)
        {
            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM item WHERE folder = @folder AND file = @file";

                command.Parameters.AddWithValue("folder", folder);

                command.Parameters.AddWithValue("file", file);

                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return new ItemTable(reader);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The left join keeps items whose category is missing; cname and cpath are then null.
        /// </summary>
        public List<ItemTable> SelectAllItem()
        {
            var data = new List<ItemTable>();

            using (var command = this.connection.CreateCommand())
            {
                // SELECT * also returns the category columns id, name, times and created, which
                // clash with item columns of the same names; read the item values by the item
                // aliases.
                command.CommandText = "SELECT *, category.name AS cname, category.path AS cpath FROM item LEFT JOIN category ON item.cid = category.id";

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        data.Add(new ItemTable(reader));
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Uses the same join as SelectAllItem, limited to one folder; folder needs no table prefix
        /// because category has no folder column.
        /// </summary>
        public List<ItemTable> SelectFolderItem(string folder)
        {
            var data = new List<ItemTable>();

            using (var command = this.connection.CreateCommand())
            {
                command.CommandText = "SELECT *, category.name AS cname, category.path AS cpath FROM item LEFT JOIN category ON item.cid = category.id WHERE folder = @folder";

                command.Parameters.AddWithValue("folder", folder);

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        data.Add(new ItemTable(reader));
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Counts one more submission and stamps its time.
        /// </summary>
        public void IncrementItem(int id)
        {
            using (var command = this.connection.CreateCommand())
            {
                // updated is not touched, so the submission time and the edit time are kept apart.
                command.CommandText = "UPDATE item SET times = times + 1, submitted = @submitted WHERE id = @id";

                command.Parameters.AddWithValue("id", id);
                command.Parameters.AddWithValue("submitted", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                command.ExecuteNonQuery();
            }
        }
    }
}

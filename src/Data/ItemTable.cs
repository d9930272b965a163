/*
 * Converts listing data between an in-memory Item, the SQLite rows that store it, and the category
 * rows that go with them. An ItemTable is built in one of three ways: from raw values, from an
 * Item plus the folder and file it came from, or from a SQLiteDataReader row that also carries
 * category columns. The reader constructor builds a CategoryTable as well. Update re-copies
 * listing fields from an Item onto an existing row, and Increment bumps the in-memory times
 * counter, which the caller must save.
 */
using System;
using System.Data.SQLite;

namespace WelvaTix.Omakasekun.Data
{
    /// <summary>
    /// データベースで使用するテーブルクラスです
    /// </summary>
    public class ItemTable
    {
        public int id { get; set; }
        public string folder { get; set; }
        public string file { get; set; }
        public string title { get; set; }
        public int cid { get; set; }
        public int start_price { get; set; }
        public int bid_or_buy { get; set; }
        public int quantity { get; set; }
        public int status { get; set; }
        public int shipping { get; set; }
        public int tradingnavi { get; set; }
        public string image { get; set; }
        public int times { get; set; }
        public DateTime created { get; set; }
        public DateTime updated { get; set; }
        public DateTime submitted{ get; set; }
        public CategoryTable category { get; set; }
        
        /// <summary>
        /// id, updated and submitted keep their defaults (0 and DateTime.MinValue), times starts at
        /// 0, and category stays null until it is set.
        /// </summary>
        public ItemTable(string folder, string file, string title, int cid, int start_price, int bid_or_buy, int quantity, int status,  int shipping, int tradingnavi, string image, DateTime created)
        {
            this.folder = folder;
            this.file = file;
            this.title = title;
            this.cid = cid;
            this.start_price = start_price;
            this.bid_or_buy = bid_or_buy;
            this.quantity = quantity;
            this.status = status;
            this.shipping = shipping;
            this.tradingnavi = tradingnavi;
            this.image = image;
            this.times = 0;
            this.created = created;
        }
        /// <summary>
        /// Needs a non-null item.category and an item.image with at least one slot. Shipping
        /// depends on tradingnavi: with tradingnavi 0 it takes item.shipping, otherwise
        /// item.navi_shipping. For example, tradingnavi 1 with navi_shipping 2 stores 2.
        /// </summary>
        public ItemTable(string folder, string file, Item item, DateTime created)
        {
            this.folder = folder;
            this.file = file;
            this.title = item.title;
            this.cid = item.category.id;
            this.start_price = item.start_price;
            this.bid_or_buy = item.bid_or_buy_price;
            this.quantity = item.quantity;
            this.status = item.status;
            this.tradingnavi = item.tradingnavi;
            this.shipping = item.tradingnavi == 0 ? item.shipping : item.navi_shipping;
            this.image = item.image[0] == null ? "" : item.image[0].src;
            this.times = 0;
            this.created = created;
        }
        /// <summary>
        /// Each integer column goes through ToString and then int.Parse, so an empty or non-numeric
        /// value throws FormatException. A date that fails to parse falls back to DateTime.MinValue
        /// instead.
        /// </summary>
        public ItemTable(SQLiteDataReader data)
        {
            this.id = int.Parse(data["id"].ToString());
            this.folder = data["folder"].ToString();
            this.file = data["file"].ToString();
            this.title = data["title"].ToString();
            this.cid = int.Parse(data["cid"].ToString());
            this.start_price = int.Parse(data["start_price"].ToString());
            this.bid_or_buy = int.Parse(data["bid_or_buy"].ToString());
            this.quantity = int.Parse(data["quantity"].ToString());
            this.status = int.Parse(data["status"].ToString());
            this.tradingnavi = int.Parse(data["tradingnavi"].ToString());
            this.shipping = int.Parse(data["shipping"].ToString());
            this.image = data["image"].ToString();
            this.times = int.Parse(data["times"].ToString());
            this.created = (DateTime.TryParse(data["created"].ToString(), out DateTime xcreated) ? xcreated : new DateTime());
            this.updated = (DateTime.TryParse(data["updated"].ToString(), out DateTime xupdated) ? xupdated : new DateTime());
            this.submitted = (DateTime.TryParse(data["submitted"].ToString(), out DateTime xsubmitted) ? xsubmitted : new DateTime());
            // The reader must come from a query that joins the category's cname and cpath. If
            // those columns are missing, the indexer throws and the catch below stores placeholder
            // text. If cname is empty, the name falls back to the cid as text, so cid 2084 gives
            // the name "2084".
            try
            {
                this.category = data["cname"].ToString() != "" ?
                new CategoryTable(this.cid, data["cname"].ToString(), data["cpath"].ToString()) : new CategoryTable(this.cid, this.cid.ToString(), "（未取得）");

            }catch (Exception)
            {
                this.category = new CategoryTable(this.cid, "（未取得）", "（未取得）");
            }
        }
        /// <summary>
        /// Only listing fields change. id, folder, file, times and the dates stay as they are, and
        /// category is not rebuilt even when cid changes.
        /// </summary>
        public void Update(Item item)
        {
            this.title = item.title;
            this.cid = item.category.id;
            this.start_price = item.start_price;
            this.bid_or_buy = item.bid_or_buy_price;
            this.quantity = item.quantity;
            this.status = item.status;
            this.tradingnavi = item.tradingnavi;
            this.shipping = item.tradingnavi == 0 ? item.shipping : item.navi_shipping;
            this.image = item.image[0] == null ? "" : item.image[0].src;
        }
        /// <summary>
        /// Changes only this object, so the caller must write times back to the database.
        /// </summary>
        public void Increment()
        {
            this.times++;
        }
    }
    public class CategoryTable
    {
        public int id { get; set; }
        public string name { get; set; }
        public string path { get; set; }
        public int times { get; set; }
        public DateTime updated { get; set; }
        /// <summary>
        /// updated stays DateTime.MinValue until it is assigned.
        /// </summary>
        public CategoryTable(int id, string name, string path)
        {
            this.id = id;
            this.name = name;
            this.path = path;
            this.times = 0;
            
        }
        public CategoryTable(SQLiteDataReader data)
        {
            this.id = int.Parse(data["id"].ToString());
            this.name = data["name"].ToString();
            this.path = data["path"].ToString();
            this.times = int.Parse(data["times"].ToString());
            // Unlike ItemTable, an empty or malformed updated value throws here instead of falling
            // back to a default.
            this.updated = DateTime.Parse(data["updated"].ToString());
        }
        public void Increment()
        {
            this.times++;
        }
    }

    [Serializable]
    class DatabaseException : Exception
    {
        public DatabaseException(string message) : base(message)
        {
        }
    }
}

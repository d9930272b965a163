/*
 * Describes one item listing as plain public fields: category and text, price and management
 * settings, images, payment choices, shipping choices and premium options. ItemImage and
 * ItemCategory hold the nested image and category data. Every class has a parameterless
 * constructor and field defaults, so a new Item starts with non-null strings and fixed-size
 * arrays.
 */
using System.Reflection;

namespace WelvaTix.Omakasekun.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class Item
    {
        // 商品の説明
        public ItemCategory category = new ItemCategory();
        public string article_number = "";
        public string title = "";
        public string description = "";

        // 商品の管理に関する
        public int start_price;
        public int bid_or_buy_price;
        public bool offer;
        public int change_price_resubmit;
        public int status;
        public int retpolicy;
        public int location;
        public bool foreign;
        public int tradingnavi;

        /// <summary>
        /// Ten slots that start as null; no ItemImage objects are created here, so code that reads
        /// the array must allow empty slots.
        /// </summary>
        public ItemImage[] image = new ItemImage[10];
        public string thumbnail = "";
        public int quantity = 1;
        public int closing_date = 3;
        public int closing_time = 21;
        public int num_resubmit = 3;
        public bool auto_extension = true;
        public bool close_early = true;
        public bool min_bid_rating = true;
        public bool bad_rating_ratio = true;
        public bool bid_credit_limit = true;
        /// <summary>
        /// Starts at -1 instead of the 0 that the other int fields get; shipping_input2 does the
        /// same.
        /// </summary>
        public int status2 = -1;
        public string status_comment = "";
        public string retpolicy_comment = "";
        public string city = "";

        // お届けについて
        public bool easy_payment = true;
        public bool bank_transfer;
        /// <summary>
        /// bank_name_check and bank_name pair up by index, ten entries each, the same count as
        /// Config.itemBankName; the names start as empty strings rather than null.
        /// </summary>
        public bool[] bank_name_check = new bool[10];
        public string[] bank_name = new string[10] { "", "", "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Seven flags paired by index with other_payment, matching Config.itemOtherPayment.
        /// </summary>
        public bool[] other_payment_check = new bool[7];
        public string[] other_payment = new string[7] { "", "", "", "", "", "", "" };
        public bool cash_registration;
        public bool cash_on_delivery;
        public int ship_time = 1;
        public int shipping;
        public bool ship_hb;
        /// <summary>
        /// ship_check pairs by index with ship, ten entries like Config.itemShipping, but the
        /// Shipping slots themselves start as null.
        /// </summary>
        public bool[] ship_check = new bool[10];
        public Shipping[] ship = new Shipping[10];
        public int item_size;
        public int item_weight;
        public int shipping_input2 = -1;
        /// <summary>
        /// Same layout as ship_check and ship: ten flags and ten null NaviShipping slots, matching
        /// Config.naviShipping.
        /// </summary>
        public bool[] navi_ship_check = new bool[10];
        public NaviShipping[] navi_ship = new NaviShipping[10];
        public int navi_shipping;
        public bool[] navi_ship_arrival_check = new bool[5];
        public bool shipping_input;
        public bool sales_contract;
        public int ship_schedule;
        public int ship_schedule2;
        // ヤフネコ!
        public bool is_yahuneko_nekoposu_ship;
        public bool is_yahuneko_taqbin_compact_ship;
        public bool is_yahuneko_taqbin_ship;
        public bool is_jp_yupacket_official_ship;
        public bool is_jp_yupack_official_ship;
        public bool is_jp_yupacket_post_mini_official_ship;
        public bool is_jp_yupacket_plus_official_ship;
        public bool is_hbmini_ship;
        public int navi_item_size;
        public int navi_item_weight;

        // プレミアムオプション
        public int option_featured_amount;
        public bool option_bold;
        public bool option_highlight;
        public int option_gift;
        public bool option_wrapping;
        public int option_reserved_price;
        public int option_affiliate;
        public string option_cpa_amount = "";
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ItemImage
    {
        public string src = "";
        public string comment = "";

        public ItemImage()
        { }

        public ItemImage(string src, string comment)
        {
            this.src = src;
            this.comment = comment;
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ItemCategory
    {
        public int id;
        public string name = "";
        public string path = "";

        public ItemCategory()
        { }

        public ItemCategory(int id)
        {
            this.id = id;
        }

        public ItemCategory(int id, string name, string path)
        {
            this.id = id;
            this.name = name;
            this.path = path;
        }

        /// <summary>
        /// int.Parse is wrapped so that null, non-numeric or out-of-range text leaves id at 0
        /// instead of failing; for example "42" gives 42 and "abc" gives 0. Name and path are
        /// stored either way.
        /// </summary>
        public ItemCategory(string id, string name, string path)
        {
            try
            {
                this.id = int.Parse(id);
            }
            catch
            { }
            this.name = name;
            this.path = path;
        }
    }
}

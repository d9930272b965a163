/*
 * Holds one row of the 119-column bulk listing template as raw strings and turns it into an Item.
 * CsvHelper fills CsvKantan through CsvMapperKantan, which binds each property to a fixed column
 * position. getItem then parses every field: starred numeric columns must hold integers, unstarred
 * ones keep Item's own value when blank, and yes/no columns become true only for "1". Image paths
 * are checked on disk and a description file may be read, so getItem touches the file system. Any
 * bad value throws, and the whole row fails with it.
 */
using System;
using System.IO;
using System.Text;
using CsvHelper.Configuration;
using WelvaTix.Omakasekun.Forms;

namespace WelvaTix.Omakasekun.Data
{
    /// <summary>
    /// CSV一括登録テンプレート（119列）の1行分.
    /// 全て文字列で受け取り、空欄や不正な値は getItem() で行ごとのエラーにする.
    /// </summary>
    public class CsvKantan
    {
        public string output { get; set; }   // 0 保存ファイル名
        /// <summary>
        /// Starred numeric columns go through the two-argument ToInt, so blank or non-integer text
        /// in any of them fails the row. Unstarred numeric columns fall back to the Item's existing
        /// value when blank.
        /// </summary>
        public string category { get; set; }   // 1 ★カテゴリID
        public string article_number { get; set; }   // 2 JAN/ISBNコード
        public string title { get; set; }   // 3 ★タイトル
        /// <summary>
        /// Only the exact text "1" turns description into a file path. "0", blank or any other text
        /// keeps description as literal text.
        /// </summary>
        public string description_type { get; set; }   // 4 説明の入力方式(0:直接入力/1:ファイル)
        public string description { get; set; }   // 5 ★商品説明またはファイル
        public string image1 { get; set; }   // 6 画像1ファイル
        public string image2 { get; set; }   // 7 画像2ファイル
        public string image3 { get; set; }   // 8 画像3ファイル
        public string image4 { get; set; }   // 9 画像4ファイル
        public string image5 { get; set; }   // 10 画像5ファイル
        public string image6 { get; set; }   // 11 画像6ファイル
        public string image7 { get; set; }   // 12 画像7ファイル
        public string image8 { get; set; }   // 13 画像8ファイル
        public string image9 { get; set; }   // 14 画像9ファイル
        public string image10 { get; set; }   // 15 画像10ファイル
        public string image_comment1 { get; set; }   // 16 画像1コメント
        public string image_comment2 { get; set; }   // 17 画像2コメント
        public string image_comment3 { get; set; }   // 18 画像3コメント
        public string image_comment4 { get; set; }   // 19 画像4コメント
        public string image_comment5 { get; set; }   // 20 画像5コメント
        public string image_comment6 { get; set; }   // 21 画像6コメント
        public string image_comment7 { get; set; }   // 22 画像7コメント
        public string image_comment8 { get; set; }   // 23 画像8コメント
        public string image_comment9 { get; set; }   // 24 画像9コメント
        public string image_comment10 { get; set; }   // 25 画像10コメント
        public string quantity { get; set; }   // 26 個数
        public string start_price { get; set; }   // 27 ★開始価格
        public string bid_or_buy_price { get; set; }   // 28 即決価格
        public string unused1 { get; set; }   // 29 (未使用)
        /// <summary>
        /// Duration and closing time are required integers and are stored exactly as parsed.
        /// </summary>
        public string closing_date { get; set; }   // 30 ★開催期間
        public string closing_time { get; set; }   // 31 ★終了時刻
        public string num_resubmit { get; set; }   // 32 自動再出品
        public string change_price_resubmit { get; set; }   // 33 自動値下げ率(0～30で5%刻み)
        public string auto_extension { get; set; }   // 34 自動延長
        public string unused2 { get; set; }   // 35 (未使用)
        public string min_bid_rating { get; set; }   // 36 入札者制限
        public string bad_rating_ratio { get; set; }   // 37 悪い評価
        public string bid_credit_limit { get; set; }   // 38 本人確認
        /// <summary>
        /// Ranges in these column notes are not checked in this file. getItem accepts any int that
        /// parses, including negatives and out-of-range codes such as 7 here.
        /// </summary>
        public string status { get; set; }   // 39 ★商品状態(1:新品～6:全体的に状態が悪い)
        public string unused3 { get; set; }   // 40 (未使用)
        public string retpolicy { get; set; }   // 41 返品可否(0:不可/1:可)
        public string unused4 { get; set; }   // 42 (未使用)
        public string easy_payment { get; set; }   // 43 Yahoo!かんたん決済
        public string unused5 { get; set; }   // 44 (未使用)
        /// <summary>
        /// getItem also derives item.foreign from this column, and it is true only for 48.
        /// </summary>
        public string location { get; set; }   // 45 ★出品地域(1:北海道～47:沖縄/48:海外)
        public string unused6 { get; set; }   // 46 (未使用)
        public string navi_shipping { get; set; }   // 47 送料負担(0:落札者/1:出品者)
        public string shipping_input2 { get; set; }   // 48 送料入力方式(0:落札後/1:出品時/2:着払い)
        public string ship_schedule { get; set; }   // 49 発送までの日数(1:1～2日/2:2～3日/3:3～7日)
        public string is_yahuneko_taqbin_ship { get; set; }   // 50 おてがる配送(宅急便)
        public string is_yahuneko_taqbin_compact_ship { get; set; }   // 51 おてがる配送(宅急便コンパクト)
        public string is_yahuneko_nekoposu_ship { get; set; }   // 52 おてがる配送(ネコポス)
        public string is_jp_yupack_official_ship { get; set; }   // 53 おてがる配送(ゆうパック)
        public string is_jp_yupacket_official_ship { get; set; }   // 54 おてがる配送(ゆうパケット)
        public string is_jp_yupacket_post_mini_official_ship { get; set; }   // 55 おてがる配送(ゆうパケットポストmini)
        public string navi_item_size { get; set; }   // 56 荷物のサイズ(1～9)
        public string navi_item_weight { get; set; }   // 57 荷物の重さ(1～7)
        /// <summary>
        /// A shipping slot is used only when its name column is non-empty. Its four fee columns are
        /// kept as text and passed to NaviShipping without parsing.
        /// </summary>
        public string navi_ship_name1 { get; set; }   // 58 配送方法1
        public string navi_ship_fee1 { get; set; }   // 59 全国一律
        public string navi_ship_hokkaido1 { get; set; }   // 60 北海道
        public string navi_ship_okinawa1 { get; set; }   // 61 沖縄
        public string navi_ship_island1 { get; set; }   // 62 離島
        public string navi_ship_name2 { get; set; }   // 63 配送方法2
        public string navi_ship_fee2 { get; set; }   // 64 全国一律
        public string navi_ship_hokkaido2 { get; set; }   // 65 北海道
        public string navi_ship_okinawa2 { get; set; }   // 66 沖縄
        public string navi_ship_island2 { get; set; }   // 67 離島
        public string navi_ship_name3 { get; set; }   // 68 配送方法3
        public string navi_ship_fee3 { get; set; }   // 69 全国一律
        public string navi_ship_hokkaido3 { get; set; }   // 70 北海道
        public string navi_ship_okinawa3 { get; set; }   // 71 沖縄
        public string navi_ship_island3 { get; set; }   // 72 離島
        public string navi_ship_name4 { get; set; }   // 73 配送方法4
        public string navi_ship_fee4 { get; set; }   // 74 全国一律
        public string navi_ship_hokkaido4 { get; set; }   // 75 北海道
        public string navi_ship_okinawa4 { get; set; }   // 76 沖縄
        public string navi_ship_island4 { get; set; }   // 77 離島
        public string navi_ship_name5 { get; set; }   // 78 配送方法5
        public string navi_ship_fee5 { get; set; }   // 79 全国一律
        public string navi_ship_hokkaido5 { get; set; }   // 80 北海道
        public string navi_ship_okinawa5 { get; set; }   // 81 沖縄
        public string navi_ship_island5 { get; set; }   // 82 離島
        public string navi_ship_name6 { get; set; }   // 83 配送方法6
        public string navi_ship_fee6 { get; set; }   // 84 全国一律
        public string navi_ship_hokkaido6 { get; set; }   // 85 北海道
        public string navi_ship_okinawa6 { get; set; }   // 86 沖縄
        public string navi_ship_island6 { get; set; }   // 87 離島
        public string navi_ship_name7 { get; set; }   // 88 配送方法7
        public string navi_ship_fee7 { get; set; }   // 89 全国一律
        public string navi_ship_hokkaido7 { get; set; }   // 90 北海道
        public string navi_ship_okinawa7 { get; set; }   // 91 沖縄
        public string navi_ship_island7 { get; set; }   // 92 離島
        public string navi_ship_name8 { get; set; }   // 93 配送方法8
        public string navi_ship_fee8 { get; set; }   // 94 全国一律
        public string navi_ship_hokkaido8 { get; set; }   // 95 北海道
        public string navi_ship_okinawa8 { get; set; }   // 96 沖縄
        public string navi_ship_island8 { get; set; }   // 97 離島
        public string navi_ship_name9 { get; set; }   // 98 配送方法9
        public string navi_ship_fee9 { get; set; }   // 99 全国一律
        public string navi_ship_hokkaido9 { get; set; }   // 100 北海道
        public string navi_ship_okinawa9 { get; set; }   // 101 沖縄
        public string navi_ship_island9 { get; set; }   // 102 離島
        public string navi_ship_name10 { get; set; }   // 103 配送方法10
        public string navi_ship_fee10 { get; set; }   // 104 全国一律
        public string navi_ship_hokkaido10 { get; set; }   // 105 北海道
        public string navi_ship_okinawa10 { get; set; }   // 106 沖縄
        public string navi_ship_island10 { get; set; }   // 107 離島
        /// <summary>
        /// Each arrival flag is true only for the text "1". The five flags map in order onto
        /// item.navi_ship_arrival_check[0] to [4].
        /// </summary>
        public string navi_ship_arrival1 { get; set; }   // 108 着払い[ゆうパック]
        public string navi_ship_arrival2 { get; set; }   // 109 着払い[ゆうメール]
        public string navi_ship_arrival3 { get; set; }   // 110 着払い[宅急便(ヤマト運輸)]
        public string navi_ship_arrival4 { get; set; }   // 111 着払い[飛脚宅配便(佐川急便)]
        public string navi_ship_arrival5 { get; set; }   // 112 着払い[カンガルー便(西濃運輸)]
        public string is_jp_yupacket_plus_official_ship { get; set; }   // 113 おてがる配送(ゆうパケットプラス)
        public string option_affiliate { get; set; }   // 114 おすすめコレクション(有料)
        public string option_featured_amount { get; set; }   // 115 注目オプション(有料)
        public string unused7 { get; set; }   // 116 (未使用)
        public string unused8 { get; set; }   // 117 (未使用)
        public string unused9 { get; set; }   // 118 (未使用)

        /// <summary>
        /// 1行分の値から商品データを作成する. 不正な値があれば列名を示す例外を投げる.
        /// </summary>
        public Item getItem()
        {
            // Item's constructor supplies the defaults that unstarred columns fall back to, and
            // the image, navi_ship and check arrays filled by index below. If an exception is
            // thrown, this partly filled item is discarded, since it is never returned.
            Item item = new Item();

            // 商品の説明
            item.category = new ItemCategory(ToInt(category, "★カテゴリID"));
            // JAN code and title are copied without parsing or checks.
            item.article_number = article_number;
            item.title = title;
            // 説明の入力方式が1ならば、指定ファイル（Shift_JIS）の内容を商品説明とする
            item.description = description_type == "1" ? File.ReadAllText(description, Encoding.GetEncoding("Shift_JIS")) : description;

            // 画像（ファイルの指定がある分のみ）
            string[] images = { image1, image2, image3, image4, image5, image6, image7, image8, image9, image10 };
            // Comments are paired with images by position, so a comment whose image column is
            // blank is dropped.
            string[] comments = { image_comment1, image_comment2, image_comment3, image_comment4, image_comment5, image_comment6, image_comment7, image_comment8, image_comment9, image_comment10 };
            // The ten slots match the ten image columns, so item.image must have at least ten
            // entries for the index assignment below.
            for (int i = 0; i < 10; i++)
            {
                // Blank slots are skipped but not compacted. With image1 blank and image2 set,
                // image2 lands in item.image[1] and item.image[0] stays as Item left it.
                if (images[i] == "")
                {
                    continue;
                }
                // Existence is checked before size because FileInfo.Length throws on a missing
                // file. The first bad image stops the loop and fails the whole row.
                if (!File.Exists(images[i]))
                {
                    throw new FileNotFoundException("画像ファイル「" + images[i] + "」が見つかりません。");
                }
                // The limit compared here is whatever ImportForm.MAX_IMAGE_SIZE holds; the byte
                // count follows that constant, not the wording of the message.
                if (new FileInfo(images[i]).Length > ImportForm.MAX_IMAGE_SIZE)
                {
                    throw new IOException("画像ファイル「" + images[i] + "」のサイズが5MBを超えています。");
                }
                item.image[i] = new ItemImage(images[i], comments[i]);
            }

            // 商品の管理
            item.quantity = ToInt(quantity, "個数", item.quantity);
            // Start price, duration, closing time, condition and region use the strict overload,
            // so each must hold an integer. A signed value such as "-100" still parses and is
            // accepted.
            item.start_price = ToInt(start_price, "★開始価格");
            item.bid_or_buy_price = ToInt(bid_or_buy_price, "即決価格", item.bid_or_buy_price);
            item.closing_date = ToInt(closing_date, "★開催期間");
            item.closing_time = ToInt(closing_time, "★終了時刻");
            item.num_resubmit = ToInt(num_resubmit, "自動再出品", item.num_resubmit);
            item.change_price_resubmit = ToInt(change_price_resubmit, "自動値下げ率", item.change_price_resubmit);
            // Yes/no columns become true only for the exact text "1". "0", blank, "yes" and " 1"
            // all become false, and none of them can fail the row.
            item.auto_extension = auto_extension == "1";
            item.min_bid_rating = min_bid_rating == "1";
            item.bad_rating_ratio = bad_rating_ratio == "1";
            item.bid_credit_limit = bid_credit_limit == "1";
            item.status = ToInt(status, "★商品状態");
            // The return policy keeps Item's value when blank; any other text must be an integer.
            item.retpolicy = ToInt(retpolicy, "返品可否", item.retpolicy);
            item.easy_payment = easy_payment == "1";
            item.location = ToInt(location, "★出品地域");
            // This must run after location is parsed. The value 48, the overseas code in the
            // column notes, sets foreign, and every other region code clears it.
            item.foreign = item.location == 48;

            // お届けについて（取引ナビ）
            item.tradingnavi = 1;
            item.navi_shipping = ToInt(navi_shipping, "送料負担", item.navi_shipping);
            item.shipping_input2 = ToInt(shipping_input2, "送料入力方式", item.shipping_input2);
            item.ship_schedule = ToInt(ship_schedule, "発送までの日数", item.ship_schedule);
            item.is_yahuneko_taqbin_ship = is_yahuneko_taqbin_ship == "1";
            item.is_yahuneko_taqbin_compact_ship = is_yahuneko_taqbin_compact_ship == "1";
            item.is_yahuneko_nekoposu_ship = is_yahuneko_nekoposu_ship == "1";
            item.is_jp_yupack_official_ship = is_jp_yupack_official_ship == "1";
            item.is_jp_yupacket_official_ship = is_jp_yupacket_official_ship == "1";
            item.is_jp_yupacket_post_mini_official_ship = is_jp_yupacket_post_mini_official_ship == "1";
            // Size and weight keep Item's values when blank. A number outside the ranges in the
            // column notes is still accepted.
            item.navi_item_size = ToInt(navi_item_size, "荷物のサイズ", item.navi_item_size);
            item.navi_item_weight = ToInt(navi_item_weight, "荷物の重さ", item.navi_item_weight);

            // 配送方法（名称の指定がある分のみ）
            string[,] ships = {
                { navi_ship_name1, navi_ship_fee1, navi_ship_hokkaido1, navi_ship_okinawa1, navi_ship_island1 },
                { navi_ship_name2, navi_ship_fee2, navi_ship_hokkaido2, navi_ship_okinawa2, navi_ship_island2 },
                { navi_ship_name3, navi_ship_fee3, navi_ship_hokkaido3, navi_ship_okinawa3, navi_ship_island3 },
                { navi_ship_name4, navi_ship_fee4, navi_ship_hokkaido4, navi_ship_okinawa4, navi_ship_island4 },
                { navi_ship_name5, navi_ship_fee5, navi_ship_hokkaido5, navi_ship_okinawa5, navi_ship_island5 },
                { navi_ship_name6, navi_ship_fee6, navi_ship_hokkaido6, navi_ship_okinawa6, navi_ship_island6 },
                { navi_ship_name7, navi_ship_fee7, navi_ship_hokkaido7, navi_ship_okinawa7, navi_ship_island7 },
                { navi_ship_name8, navi_ship_fee8, navi_ship_hokkaido8, navi_ship_okinawa8, navi_ship_island8 },
                { navi_ship_name9, navi_ship_fee9, navi_ship_hokkaido9, navi_ship_okinawa9, navi_ship_island9 },
                { navi_ship_name10, navi_ship_fee10, navi_ship_hokkaido10, navi_ship_okinawa10, navi_ship_island10 }
            };
            for (int i = 0; i < 10; i++)
            {
                // Only a non-empty name enables a slot and its check flag. Fees beside a blank
                // name are ignored, and slots keep their positions, as with images.
                if (ships[i, 0] != "")
                {
                    // Fees are passed as text in the order nationwide, Hokkaido, Okinawa, remote
                    // islands, and any parsing of them happens in NaviShipping.
                    item.navi_ship[i] = new NaviShipping(ships[i, 0], ships[i, 1], ships[i, 2], ships[i, 3], ships[i, 4]);
                    item.navi_ship_check[i] = true;
                }
            }

            // 着払い
            string[] arrivals = { navi_ship_arrival1, navi_ship_arrival2, navi_ship_arrival3, navi_ship_arrival4, navi_ship_arrival5 };
            for (int i = 0; i < 5; i++)
            {
                // All five slots are assigned, so every arrival check is set explicitly, to true
                // only for "1".
                item.navi_ship_arrival_check[i] = arrivals[i] == "1";
            }
            // This flag sits after the arrival block in the template but is read like the other
            // おてがる配送 flags.
            item.is_jp_yupacket_plus_official_ship = is_jp_yupacket_plus_official_ship == "1";

            // プレミアムオプション
            item.option_affiliate = ToInt(option_affiliate, "おすすめコレクション", item.option_affiliate);
            item.option_featured_amount = ToInt(option_featured_amount, "注目オプション", item.option_featured_amount);

            // This is reached only if every column above parsed and every named image passed both
            // file checks.
            return item;
        }

        /// <summary>
        /// ★の数値列：空欄または整数でなければ列名を示してエラーにする.
        /// </summary>
        private static int ToInt(string value, string column)
        {
            int result;
            // TryParse fails on blank or null text, decimals such as "1.5", thousands separators
            // such as "1,000", and values outside int range such as "3000000000". All of these are
            // reported as the same FormatException.
            if (!int.TryParse(value, out result))
            {
                // The message carries the column label but not the offending text.
                throw new FormatException("「" + column + "」に整数を入力して下さい。");
            }
            return result;
        }

        /// <summary>
        /// ★の無い数値列：空欄ならば既定値のまま.
        /// </summary>
        private static int ToInt(string value, string column, int defaultValue)
        {
            // Only the exact empty string selects the default. Whitespace such as " " goes to the
            // strict overload, where int.TryParse fails and the row errors.
            return value == "" ? defaultValue : ToInt(value, column);
        }
    }

    /// <summary>
    /// テンプレートの列番号（0から）で各項目を対応付ける. 列が足りない行は MissingFieldException になる.
    /// </summary>
    public sealed class CsvMapperKantan : ClassMap<CsvKantan>
    {
        /// <summary>
        /// Columns are bound by position, not header text, so these numbers must stay in step with
        /// the column numbers noted on CsvKantan's properties. Inserting a template column means
        /// renumbering every later Index.
        /// </summary>
        public CsvMapperKantan()
        {
            Map(m => m.output).Index(0);
            Map(m => m.category).Index(1);
            Map(m => m.article_number).Index(2);
            Map(m => m.title).Index(3);
            Map(m => m.description_type).Index(4);
            Map(m => m.description).Index(5);
            Map(m => m.image1).Index(6);
            Map(m => m.image2).Index(7);
            Map(m => m.image3).Index(8);
            Map(m => m.image4).Index(9);
            Map(m => m.image5).Index(10);
            Map(m => m.image6).Index(11);
            Map(m => m.image7).Index(12);
            Map(m => m.image8).Index(13);
            Map(m => m.image9).Index(14);
            Map(m => m.image10).Index(15);
            Map(m => m.image_comment1).Index(16);
            Map(m => m.image_comment2).Index(17);
            Map(m => m.image_comment3).Index(18);
            Map(m => m.image_comment4).Index(19);
            Map(m => m.image_comment5).Index(20);
            Map(m => m.image_comment6).Index(21);
            Map(m => m.image_comment7).Index(22);
            Map(m => m.image_comment8).Index(23);
            Map(m => m.image_comment9).Index(24);
            Map(m => m.image_comment10).Index(25);
            Map(m => m.quantity).Index(26);
            Map(m => m.start_price).Index(27);
            Map(m => m.bid_or_buy_price).Index(28);
            Map(m => m.unused1).Index(29);
            Map(m => m.closing_date).Index(30);
            Map(m => m.closing_time).Index(31);
            Map(m => m.num_resubmit).Index(32);
            Map(m => m.change_price_resubmit).Index(33);
            Map(m => m.auto_extension).Index(34);
            Map(m => m.unused2).Index(35);
            Map(m => m.min_bid_rating).Index(36);
            Map(m => m.bad_rating_ratio).Index(37);
            Map(m => m.bid_credit_limit).Index(38);
            Map(m => m.status).Index(39);
            Map(m => m.unused3).Index(40);
            Map(m => m.retpolicy).Index(41);
            Map(m => m.unused4).Index(42);
            Map(m => m.easy_payment).Index(43);
            Map(m => m.unused5).Index(44);
            Map(m => m.location).Index(45);
            Map(m => m.unused6).Index(46);
            Map(m => m.navi_shipping).Index(47);
            Map(m => m.shipping_input2).Index(48);
            Map(m => m.ship_schedule).Index(49);
            Map(m => m.is_yahuneko_taqbin_ship).Index(50);
            Map(m => m.is_yahuneko_taqbin_compact_ship).Index(51);
            Map(m => m.is_yahuneko_nekoposu_ship).Index(52);
            Map(m => m.is_jp_yupack_official_ship).Index(53);
            Map(m => m.is_jp_yupacket_official_ship).Index(54);
            Map(m => m.is_jp_yupacket_post_mini_official_ship).Index(55);
            Map(m => m.navi_item_size).Index(56);
            Map(m => m.navi_item_weight).Index(57);
            // Each shipping slot spans five consecutive indices starting at 58, so slot n starts
            // at 58 + 5×(n−1); for example, slot 10 starts at 103.
            Map(m => m.navi_ship_name1).Index(58);
            Map(m => m.navi_ship_fee1).Index(59);
            Map(m => m.navi_ship_hokkaido1).Index(60);
            Map(m => m.navi_ship_okinawa1).Index(61);
            Map(m => m.navi_ship_island1).Index(62);
            Map(m => m.navi_ship_name2).Index(63);
            Map(m => m.navi_ship_fee2).Index(64);
            Map(m => m.navi_ship_hokkaido2).Index(65);
            Map(m => m.navi_ship_okinawa2).Index(66);
            Map(m => m.navi_ship_island2).Index(67);
            Map(m => m.navi_ship_name3).Index(68);
            Map(m => m.navi_ship_fee3).Index(69);
            Map(m => m.navi_ship_hokkaido3).Index(70);
            Map(m => m.navi_ship_okinawa3).Index(71);
            Map(m => m.navi_ship_island3).Index(72);
            Map(m => m.navi_ship_name4).Index(73);
            Map(m => m.navi_ship_fee4).Index(74);
            Map(m => m.navi_ship_hokkaido4).Index(75);
            Map(m => m.navi_ship_okinawa4).Index(76);
            Map(m => m.navi_ship_island4).Index(77);
            Map(m => m.navi_ship_name5).Index(78);
            Map(m => m.navi_ship_fee5).Index(79);
            Map(m => m.navi_ship_hokkaido5).Index(80);
            Map(m => m.navi_ship_okinawa5).Index(81);
            Map(m => m.navi_ship_island5).Index(82);
            Map(m => m.navi_ship_name6).Index(83);
            Map(m => m.navi_ship_fee6).Index(84);
            Map(m => m.navi_ship_hokkaido6).Index(85);
            Map(m => m.navi_ship_okinawa6).Index(86);
            Map(m => m.navi_ship_island6).Index(87);
            Map(m => m.navi_ship_name7).Index(88);
            Map(m => m.navi_ship_fee7).Index(89);
            Map(m => m.navi_ship_hokkaido7).Index(90);
            Map(m => m.navi_ship_okinawa7).Index(91);
            Map(m => m.navi_ship_island7).Index(92);
            Map(m => m.navi_ship_name8).Index(93);
            Map(m => m.navi_ship_fee8).Index(94);
            Map(m => m.navi_ship_hokkaido8).Index(95);
            Map(m => m.navi_ship_okinawa8).Index(96);
            Map(m => m.navi_ship_island8).Index(97);
            Map(m => m.navi_ship_name9).Index(98);
            Map(m => m.navi_ship_fee9).Index(99);
            Map(m => m.navi_ship_hokkaido9).Index(100);
            Map(m => m.navi_ship_okinawa9).Index(101);
            Map(m => m.navi_ship_island9).Index(102);
            Map(m => m.navi_ship_name10).Index(103);
            Map(m => m.navi_ship_fee10).Index(104);
            Map(m => m.navi_ship_hokkaido10).Index(105);
            Map(m => m.navi_ship_okinawa10).Index(106);
            Map(m => m.navi_ship_island10).Index(107);
            // The arrival flags follow directly after the tenth slot's last index, 107.
            Map(m => m.navi_ship_arrival1).Index(108);
            Map(m => m.navi_ship_arrival2).Index(109);
            Map(m => m.navi_ship_arrival3).Index(110);
            Map(m => m.navi_ship_arrival4).Index(111);
            Map(m => m.navi_ship_arrival5).Index(112);
            Map(m => m.is_jp_yupacket_plus_official_ship).Index(113);
            Map(m => m.option_affiliate).Index(114);
            Map(m => m.option_featured_amount).Index(115);
            // The highest index, 118, sets the minimum field count of 119 per record.
            Map(m => m.unused7).Index(116);
            Map(m => m.unused8).Index(117);
            Map(m => m.unused9).Index(118);
        }
    }
}

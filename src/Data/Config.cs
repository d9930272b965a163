/*
 * Keeps the program's settings (bank names, other-payment slots, shipping lists, option flags and
 * a data folder path) and stores them as XML through XmlSerializer. Load reads a file and
 * remembers its path, so the parameterless Save writes back to the same file. If reading fails for
 * any reason, Load instead returns a Config filled with defaults by the path constructor. Only
 * public fields reach the XML, so Load restores the remembered path itself rather than reading it
 * from the file.
 */
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

namespace WelvaTix.Omakasekun.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class Config
    {
        public string[] itemBankName;
        public string[] itemOtherPayment;
        public Shipping[] itemShipping;
        public NaviBank[] naviBank;
        public NaviShipping[] naviShipping;
        public bool checkTerms;
        public bool checkTradingNavi;

        /// <summary>
        /// Not written to the XML, because XmlSerializer skips private fields; it stays empty
        /// unless the path constructor or Load sets it.
        /// </summary>
        private string fileName = "";

        public string itemDataPath = "";

        public bool closingMessage = true;

        public bool clipboardMessage = true;

        public bool saveMessage = true;

        /// <summary>
        /// Leaves every array null; XmlSerializer needs this constructor to create the object
        /// before it fills the fields from the file.
        /// </summary>
        public Config()
        { }

        public Config(string fileName)
        {
            this.fileName = fileName;

            var file = new FileInfo(fileName);

            // FileInfo.DirectoryName drops the file name, so for C:\app\config.xml the result is
            // C:\app, then a backslash and a fixed subfolder name.
            this.itemDataPath = file.DirectoryName + @"\商品データ";

            itemBankName = new string[]
            {
                "ゆうちょ銀行",
                "ジャパンネット銀行",
                "楽天銀行",
                "三菱UFJ銀行",
                "三井住友銀行",
                "みずほ銀行",
                "住信SBIネット銀行",
                "新生銀行",
                "りそな銀行",
                "セブン銀行"
            };

            // Seven empty slots, the same count as Item.other_payment.
            itemOtherPayment = new string[] { "", "", "", "", "", "", "" };

            itemShipping = new Shipping[]
            {
                new Shipping("ゆうパック"),
                new Shipping("ヤマト宅急便"),
                new Shipping("佐川急便"),
                new Shipping("ゆうメール"),
                new Shipping("レターパックプラス", "520"),
                new Shipping("レターパックライト", "370"),
                new Shipping("ゆうパケット"),
                new Shipping("クリックポスト", "185"),
                new Shipping("定形外郵便"),
                new Shipping("定形郵便", "84")
            };

            // Ten entries, each with id 0 and an empty name and code.
            naviBank = new NaviBank[]
            {
                new NaviBank(),
                new NaviBank(),
                new NaviBank(),
                new NaviBank(),
                new NaviBank(),
                new NaviBank(),
                new NaviBank(),
                new NaviBank(),
                new NaviBank(),
                new NaviBank()
            };

            naviShipping = new NaviShipping[]
            {
                new NaviShipping("ゆうパック"),
                new NaviShipping("ヤマト宅急便"),
                new NaviShipping("佐川急便"),
                new NaviShipping("ゆうメール"),
                new NaviShipping("レターパックプラス", "520"),
                new NaviShipping("レターパックライト", "370"),
                new NaviShipping("ゆうパケット"),
                new NaviShipping("クリックポスト", "185"),
                new NaviShipping("定形外郵便"),
                new NaviShipping("定形郵便", "84")
            };
        }

        public bool Save()
        {
            return Save(this.fileName);
        }

        public bool Save(string fileName)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Config));
                // The false argument overwrites any existing file, and UTF8Encoding(false) writes
                // no byte order mark; Load reads with the same encoding.
                StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false));
                serializer.Serialize(writer, this);
                writer.Close();

                return true;
            }
            catch
            {
                // Any exception, such as a bad path or denied access, is discarded and reported
                // only as false.
                return false;
            }
        }

        public static Config Load(string fileName)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Config));
                Config info;
                using (StreamReader reader = new StreamReader(fileName, new UTF8Encoding(false)))
                {
                    info = (Config)serializer.Deserialize(reader);
                }

                info.fileName = fileName;

                return info;
            }
            catch
            {
                // A missing or unreadable file yields defaults bound to the same path, so a later
                // Save() creates or replaces that file.
                return new Config(fileName);
            }
        }
    }
}

/*
 * Holds a shipping option's name and fee as public strings; each constructor fills the leading
 * fields, and any field it is not given stays an empty string rather than null.
 */
using System.Reflection;

namespace WelvaTix.Omakasekun.Data
{
    /// <summary>
    /// 送料(JSON用)
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class Shipping
    {
        public string name = "";
        public string fee = "";


        public Shipping()
        { }


        public Shipping(string name)
        {
            this.name = name;
        }


        public Shipping(string name, string fee)
        {
            this.name = name;
            this.fee = fee;
        }
    }
}

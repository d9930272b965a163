/*
 * Holds one shipping option for JSON, as plain string fields: a name, a fee, and separate amounts
 * for hokkaido, okinawa and island. Every field starts as an empty string rather than null, and
 * each constructor fills only the leading fields it is given.
 */
using System.Reflection;

namespace WelvaTix.Omakasekun.Data
{
    /// <summary>
    /// 送料(JSON用)
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class NaviShipping
    {
        public string name = "";
        public string fee = "";
        public string hokkaido = "";
        public string okinawa = "";
        public string island = "";


        public NaviShipping()
        { }


        public NaviShipping(string name)
        {
            this.name = name;
        }


        public NaviShipping(string name, string fee)
        {
            this.name = name;
            this.fee = fee;
        }


        public NaviShipping(string name, string fee, string hokkaido, string okinawa, string island)
        {
            this.name = name;
            this.fee = fee;
            this.hokkaido = hokkaido;
            this.okinawa = okinawa;
            this.island = island;
        }
    }

}

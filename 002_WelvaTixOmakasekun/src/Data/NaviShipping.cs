using System.Reflection;

namespace WelvaTix.Omakasekun.Data
{
    /// <summary>
    /// Shipping entry with separate text fees for Hokkaido, Okinawa and remote islands; empty means
    /// unset.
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

        /// <summary>
        /// Leaves fee and the regional fees empty.
        /// </summary>
        public NaviShipping(string name)
        {
            this.name = name;
        }

        public NaviShipping(string name, string fee)
        {
            this.name = name;
            this.fee = fee;
        }

        /// <summary>
        /// Sets the base fee and all three regional fees together.
        /// </summary>
        public NaviShipping(string name, string fee,
            string hokkaido, string okinawa,
            string island)
        {
            this.name = name;
            this.fee = fee;
            this.hokkaido = hokkaido;
            this.okinawa = okinawa;
            this.island = island;
        }
    }
}

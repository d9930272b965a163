using System.Reflection;

namespace WelvaTix.Omakasekun.Data
{
    /// <summary>
    /// Fee is kept as text, so an empty string means no fixed fee.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class Shipping
    {
        public string name = "";

        public string fee = "";

        public Shipping()
        { }

        /// <summary>
        /// Leaves fee empty.
        /// </summary>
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

/*
 * Holds one bank entry as an id, a name and a code; the parameterless constructor leaves id at 0
 * and both strings empty.
 */
using System.Reflection;

namespace WelvaTix.Omakasekun.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class NaviBank
    {
        public int id;
        public string name = "";
        public string code = "";

        public NaviBank()
        { }

        public NaviBank(int id, string name, string code)
        {
            this.id = id;
            this.name = name;
            this.code = code;
        }
    }
}

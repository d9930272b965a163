// DynamicJson ライブラリの代替（スタブ）です。
// このライブラリを配布するレジストリが無いため、呼ばれている Parse のみを用意し、解析は Newtonsoft.Json に任せます。
using Newtonsoft.Json.Linq;

namespace Codeplex.Data
{
    public class DynamicJson
    {
        /// <summary>
        /// JSON文字列を解析し、メンバを dynamic で読める形で返す.
        /// </summary>
        public static dynamic Parse(string json)
        {
            return JToken.Parse(json);
        }
    }
}

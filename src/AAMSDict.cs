/*
 * Converts status codes to descriptions and back through two Hashtables that the static
 * constructor fills once from the pairs in statuses; any input not in the table, null included,
 * comes back unchanged.
 */
using System.Collections;

namespace Renlera.AAMS.Comm
{
    /// <summary>
    /// 状态码与状态描述的对照表
    /// </summary>
    public class AAMSDict
    {
        private static readonly string[,] statuses = new string[,] {
            {"0", "暂存"},
            {"1", "已申报"},
            {"2", "海关已接收"},
            {"3", "海关退回"},
            {"4", "审批中"},
            {"7", "审批通过"},
            {"8", "审批退单"},
            {"F", "发送失败"},
            {"K", "入库失败"},
            {"M", "已撤回"}
        };
        private static readonly Hashtable codeToDesc = new Hashtable();
        private static readonly Hashtable descToCode = new Hashtable();

        /// <summary>
        /// Hashtable.Add throws on a duplicate key, so every code and every description in statuses
        /// must be unique or the type fails to initialise.
        /// </summary>
        static AAMSDict() {
            for (int i = 0; i < statuses.GetLength(0); ++i) {
                codeToDesc.Add(statuses[i, 0], statuses[i, 1]);
                descToCode.Add(statuses[i, 1], statuses[i, 0]);
            }
        }

        /// <summary>
        /// 状态码转为状态描述，不在表中的原样返回
        /// </summary>
        public static string StatusCodeToDesc(string code) {
            // The null test comes first because ContainsKey throws for a null key; "7" gives 审批通过,
            // "Z" gives "Z".
            return code != null && codeToDesc.ContainsKey(code) ? (string)codeToDesc[code] : code;
        }

        /// <summary>
        /// 状态描述转为状态码，不在表中的原样返回
        /// </summary>
        public static string StatusDescToCode(string desc) {
            return desc != null && descToCode.ContainsKey(desc) ? (string)descToCode[desc] : desc;
        }
    }
}

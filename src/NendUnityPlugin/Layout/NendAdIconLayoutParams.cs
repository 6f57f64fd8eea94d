/*
 * Extends the base ad layout parameters with settings for icon ads. It serializes every field into
 * one delimited string: the base fields come first, then size, the spacing flag, the title flag
 * and the title color.
 */
using System.Text;

namespace NendUnityPlugin.Layout
{
    /// <summary>
    /// NendAdIconのレイアウトを構成するパラメータ
    /// </summary>
    internal class NendAdIconLayoutParams : NendAdDefaultLayoutParams
    {
        internal int size;
        internal bool isSpaceEnabled = true;
        internal bool isTitleVisible = true;
        internal string titleColor = "#000000";

        /// <summary>
        /// Each added field has a delimiter in front of it, and booleans are written as lowercase
        /// text. With delimiter ":" and the default values, the appended tail reads
        /// ":0:true:true:#000000".
        /// </summary>
        internal override string Join(string delimiter)
        {
            var sb = new StringBuilder(base.Join(delimiter));
            sb.Append(delimiter);
            sb.Append(size);
            sb.Append(delimiter);
            sb.Append((isSpaceEnabled) ? "true" : "false");
            sb.Append(delimiter);
            sb.Append((isTitleVisible) ? "true" : "false");
            sb.Append(delimiter);
            sb.Append(titleColor);
            return sb.ToString();
        }
    }
}

/*
 * Static file-system helpers: one turns a name into a usable file name by replacing reserved
 * characters with underscores, and the other copies a folder tree recursively.
 */
using System.IO;

namespace WelvaTix.Utility
{
    public static class IO
    {
        /// <summary>
        /// ファイル名に使用できない文字（\ / : * ? " &lt; &gt; |）を「_」に置き換える.
        /// </summary>
        public static string SafetyFileName(string fileName)
        {
            // Only these nine characters are replaced, so "a/b:c" becomes "a_b_c".
            foreach (char c in new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' })
            {
                fileName = fileName.Replace(c, '_');
            }

            return fileName;
        }

        /// <summary>
        /// フォルダ内のファイルとサブフォルダを再帰的にコピーする.
        /// overwrite が false の場合、コピー先に既にあるファイルはそのまま残す.
        /// </summary>
        public static void CopyDirectory(string source, string destination, bool overwrite)
        {
            Directory.CreateDirectory(destination);

            foreach (string file in Directory.GetFiles(source))
            {
                string destFile = Path.Combine(destination, Path.GetFileName(file));
                // With overwrite false, existing targets are skipped here, so File.Copy never
                // meets an existing file and does not throw.
                if (overwrite || !File.Exists(destFile))
                {
                    File.Copy(file, destFile, overwrite);
                }
            }

            foreach (string dir in Directory.GetDirectories(source))
            {
                // Each subfolder recurses with the same overwrite flag.
                CopyDirectory(dir, Path.Combine(destination, Path.GetFileName(dir)), overwrite);
            }
        }
    }
}

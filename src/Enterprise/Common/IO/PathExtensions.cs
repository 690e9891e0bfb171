/*
 * Sanitizes file names and finds a path that no file occupies yet. GetUniqueFileName cleans the
 * proposed base name with ReplaceInvalidFileNameChars, then tries numbered variants until
 * File.Exists is false.
 */
namespace Enterprise.Common.IO
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;

    /// <summary>
    /// パスに対する拡張メソッドを提供します
    /// </summary>
    public static class PathExtensions
    {
        /// <summary>
        /// ファイル名に使用できない文字を置換します
        /// </summary>
        /// <param name="fileName">置き換え対象となるファイル名</param>
        /// <param name="withChar">置き換えに使用する文字</param>
        public static string ReplaceInvalidFileNameChars(this string fileName, char withChar = '_')
        {
            // Each invalid character is replaced at every position and the length is kept, e.g.
            // "a/b" becomes "a_b".
            var sb = new StringBuilder(fileName);
            var badChars = Path.GetInvalidFileNameChars();
            for (int i = 0; i < badChars.Length; i++)
            {
                char ch = badChars[i];
                sb.Replace(ch, withChar);
            }

            return sb.ToString();
        }

        /// <summary>
        /// 指定したディレクトリに存在しないファイル名を返します
        /// </summary>
        public static string GetUniqueFileName(string directoryName, string proposedFileNameWithoutExtension, string extension)
        {
            string newFullPath = Path.Combine(directoryName, ReplaceInvalidFileNameChars(proposedFileNameWithoutExtension) + extension);
            // Only files are checked; for "report" and ".txt", an existing report.txt leads to
            // tries of "report (1).txt", "report (2).txt" and so on.
            for (int i = 0; File.Exists(newFullPath); ++i)
            {
                newFullPath = Path.Combine(directoryName, string.Format(
                    CultureInfo.InvariantCulture,
                    "{0} ({1}){2}",
                    ReplaceInvalidFileNameChars(proposedFileNameWithoutExtension),
                    i + 1,
                    extension));
            }

            return newFullPath;
        }
    }
}

/*
 * Writes an empty channel file, an XML declaration followed by an empty Channel root element, and
 * refuses to replace an existing file unless asked to.
 */
using System.IO;
using System.Xml;

namespace Ralvanex.NextScreen.NextScreenViewer
{
    /// <summary>
    /// 共通の処理
    /// </summary>
    public class Utilities
    {
        #region チャンネルファイル
        /// <summary>
        /// スケジュールのないチャンネルファイルを作成します。
        /// </summary>
        /// <param name="path">チャンネルファイルのパス</param>
        /// <param name="overwrite">falseのとき、既存のファイルは残します。</param>
        /// <returns>作成したときtrue</returns>
        public static bool CreateDefaultChannelFile(string path, bool overwrite)
        {
            if (!overwrite && File.Exists(path))
            {
                return false;
            }
            // Any failure, such as a missing folder or denied access, is swallowed and reported
            // only as false.
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // Indent keeps the output readable, and the using block closes the writer so the
                // file is complete before true is returned.
                using (XmlWriter writer = XmlWriter.Create(path, settings))
                {
                    writer.WriteStartElement("Channel");
                    writer.WriteEndElement();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}

/*
 * Holds the viewer's settings in memory and moves them to and from an XML file beside the
 * executable, and checks that the data folder holds a channel folder and channel file.
 * GetConfigAll fills the fields from the file, SetDefaultValue resets them, SaveConfigFile writes
 * them back, and Create chains reset and save. Every operation reports failure by returning false
 * and leaving the reason in ErrorMessage rather than throwing. Only Create shows a message box,
 * and only when ShowDialog is true, using the owner window passed to the constructor.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Ralvanex.NextScreen.NextScreenViewer
{
    /// <summary>
    /// NsViewerの設定ファイルとデータフォルダを扱います。
    /// </summary>
    public class Config
    {
        #region 定数
        /// <summary>
        /// Joined to the application base directory to form FileName, so the settings file always
        /// sits next to the executable and cannot be redirected.
        /// </summary>
        private const string ConfigFileName = "NsViewer.xml";
        /// <summary>
        /// Looked for inside the channel folder, which is itself inside the data folder.
        /// </summary>
        private const string ChannelFileName = "channel.xml";
        #endregion

        #region 構造体
        /// <summary>
        /// 基本設定
        /// </summary>
        public struct BasicSpecInfo
        {
            /// <summary>
            /// Written to the file as "true" or "false" under the BasicSpec element.
            /// </summary>
            private bool useOldDrawOnTelop;
            public bool UseOldDrawOnTelop
            {
                get
                {
                    return useOldDrawOnTelop;
                }
                set
                {
                    useOldDrawOnTelop = value;
                }
            }
        }

        /// <summary>
        /// アップロードの接続先
        /// </summary>
        public struct UploadInfo
        {
            /// <summary>
            /// Stored and parsed as an integer; parsing fails if the file holds anything that is
            /// not a valid integer.
            /// </summary>
            private int destinationId;
            public int DestinationId
            {
                get
                {
                    return destinationId;
                }
                set
                {
                    destinationId = value;
                }
            }

            private string destinationName;
            public string DestinationName
            {
                get
                {
                    return destinationName;
                }
                set
                {
                    destinationName = value;
                }
            }

            private string address;
            public string Address
            {
                get
                {
                    return address;
                }
                set
                {
                    address = value;
                }
            }

            private string dir;
            public string Dir
            {
                get
                {
                    return dir;
                }
                set
                {
                    dir = value;
                }
            }

            private string user;
            public string User
            {
                get
                {
                    return user;
                }
                set
                {
                    user = value;
                }
            }

            /// <summary>
            /// Saved to and loaded from the settings file as plain element text, exactly like the
            /// other destination fields.
            /// </summary>
            private string password;
            public string Password
            {
                get
                {
                    return password;
                }
                set
                {
                    password = value;
                }
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// Off by default, so failures from Create stay silent unless a caller turns this on.
        /// </summary>
        private bool showDialog = false;
        /// <summary>
        /// trueのとき、失敗をメッセージボックスで表示します。
        /// </summary>
        public bool ShowDialog
        {
            get
            {
                return showDialog;
            }
            set
            {
                showDialog = value;
            }
        }

        /// <summary>
        /// Has no setter, so every Config instance reads and writes the same file.
        /// </summary>
        private string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName);
        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        public string FileName
        {
            get
            {
                return fileName;
            }
        }

        /// <summary>
        /// Overwritten by each failing call and never cleared on success, so it is only meaningful
        /// right after a call returns false.
        /// </summary>
        private string errorMessage = "";
        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
        }

        /// <summary>
        /// An empty value makes CheckDataDir fail straight away; SetDefaultValue replaces it with
        /// the Data folder under the base directory.
        /// </summary>
        private string dataDir = "";
        public string DataDir
        {
            get
            {
                return dataDir;
            }
            set
            {
                dataDir = value;
            }
        }

        private string uploadDir = "";
        public string UploadDir
        {
            get
            {
                return uploadDir;
            }
            set
            {
                uploadDir = value;
            }
        }

        /// <summary>
        /// Read and written with XmlConvert, so the file may hold "true", "false", "1" or "0".
        /// </summary>
        private bool allInOne = true;
        public bool AllInOne
        {
            get
            {
                return allInOne;
            }
            set
            {
                allInOne = value;
            }
        }

        /// <summary>
        /// Has no setter and is never read from the file, so the channel folder is always named
        /// Channel.
        /// </summary>
        private string channelDir = "Channel";
        /// <summary>
        /// データフォルダ内のチャンネルフォルダ名
        /// </summary>
        public string ChannelDir
        {
            get
            {
                return channelDir;
            }
        }

        /// <summary>
        /// BasicSpecInfo is a struct, so the getter returns a copy; callers must assign a whole new
        /// value to change it, while this class changes the field directly.
        /// </summary>
        private BasicSpecInfo basicSpec = new BasicSpecInfo();
        public BasicSpecInfo BasicSpec
        {
            get
            {
                return basicSpec;
            }
            set
            {
                basicSpec = value;
            }
        }

        /// <summary>
        /// Holds boxed UploadInfo structs, so changing one destination means replacing the element
        /// in the list, not editing the item returned from it.
        /// </summary>
        private ArrayList upload = new ArrayList();
        /// <summary>
        /// アップロードの接続先（UploadInfo）の一覧
        /// </summary>
        public ArrayList Upload
        {
            get
            {
                return upload;
            }
        }
        #endregion

        #region 変数
        /// <summary>
        /// Stays null with the parameterless constructor, in which case the message box has no
        /// parent and its caption falls back to the product name.
        /// </summary>
        private Form owner = null;
        #endregion

        #region 初期化
        public Config()
        {
        }

        /// <summary>
        /// メッセージボックスを表示するウインドウを指定して初期化します。
        /// </summary>
        /// <param name="owner">メッセージボックスの親ウインドウ</param>
        public Config(Form owner)
        {
            this.owner = owner;
        }
        #endregion

        #region 設定ファイル
        /// <summary>
        /// 設定ファイルからすべての値を読み込みます。
        /// </summary>
        /// <returns>成功したときtrue</returns>
        public bool GetConfigAll()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Any missing file, malformed XML or missing element throws here or below and ends
                // in the catch, so no separate existence checks are needed.
                doc.Load(fileName);
                XmlElement root = doc.DocumentElement;
                // Elements are found by name under the root, so their order in the file does not
                // matter and the root element's own name is not checked.
                dataDir = root["DataDir"].InnerText;
                uploadDir = root["UploadDir"].InnerText;
                allInOne = XmlConvert.ToBoolean(root["AllInOne"].InnerText);
                // Fields assigned before a failure keep their new values, so a false result can
                // leave the object partly loaded.
                basicSpec.UseOldDrawOnTelop = XmlConvert.ToBoolean(root["BasicSpec"]["UseOldDrawOnTelop"].InnerText);
                // Cleared only after the scalar values parse, so a failure above leaves the
                // previous destination list intact.
                upload.Clear();
                // Each child of Upload is cast to XmlElement whatever its name; whitespace from
                // indented files is dropped on load by default, but a comment node here would fail
                // the cast and make the load fail.
                foreach (XmlElement node in root["Upload"].ChildNodes)
                {
                    UploadInfo info = new UploadInfo();
                    info.DestinationId = XmlConvert.ToInt32(node["DestinationId"].InnerText);
                    info.DestinationName = node["DestinationName"].InnerText;
                    info.Address = node["Address"].InnerText;
                    info.Dir = node["Dir"].InnerText;
                    info.User = node["User"].InnerText;
                    info.Password = node["Password"].InnerText;
                    upload.Add(info);
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// すべての値をデフォルトに戻します。
        /// </summary>
        public void SetDefaultValue()
        {
            // Both folders are built from the base directory, for example C:\App\ gives
            // C:\App\Data and C:\App\Upload; nothing here creates them on disk.
            dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            uploadDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Upload");
            allInOne = true;
            basicSpec = new BasicSpecInfo();
            upload.Clear();
            // The list always ends with exactly one destination with id 0 and empty connection
            // fields, so a fresh file has one Destination element to edit.
            UploadInfo info = new UploadInfo();
            info.DestinationId = 0;
            info.DestinationName = "接続先1";
            info.Address = "";
            info.Dir = "";
            info.User = "";
            info.Password = "";
            upload.Add(info);
        }

        /// <summary>
        /// デフォルトの設定ファイルを作成します。
        /// </summary>
        /// <param name="overwrite">falseのとき、既存の設定ファイルは残します。</param>
        /// <returns>作成したときtrue</returns>
        public bool Create(bool overwrite)
        {
            // With overwrite false an existing file is left untouched and the current in-memory
            // values are not reset either.
            if (!overwrite && File.Exists(fileName))
            {
                errorMessage = "設定ファイルは既に存在します。";
                return false;
            }
            // Resets the in-memory values before saving, so the object holds the defaults
            // afterwards even if the save fails.
            SetDefaultValue();
            bool ret = SaveConfigFile();
            if (!ret && showDialog)
            {
                // The owner window's title is used as the caption when there is one, otherwise the
                // application's product name.
                string caption = (owner != null) ? owner.Text : Application.ProductName;
                string text = "設定ファイルの作成に失敗しました。\r\n" + errorMessage;
                MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ret;
        }

        /// <summary>
        /// すべての値を設定ファイルに書き込みます。
        /// </summary>
        /// <returns>成功したときtrue</returns>
        public bool SaveConfigFile()
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // XmlWriter.Create replaces any existing file; disposing the writer at the end of
                // the using block flushes and closes it.
                using (XmlWriter writer = XmlWriter.Create(fileName, settings))
                {
                    // The element names and nesting written here must match the names GetConfigAll
                    // looks up, or a saved file will not load back.
                    writer.WriteStartElement("Config");
                    writer.WriteElementString("DataDir", dataDir);
                    writer.WriteElementString("UploadDir", uploadDir);
                    writer.WriteElementString("AllInOne", XmlConvert.ToString(allInOne));
                    writer.WriteStartElement("BasicSpec");
                    writer.WriteElementString("UseOldDrawOnTelop", XmlConvert.ToString(basicSpec.UseOldDrawOnTelop));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Upload");
                    // Each list item is unboxed as UploadInfo; any other type in the list throws
                    // and the save is reported as failed.
                    foreach (UploadInfo info in upload)
                    {
                        writer.WriteStartElement("Destination");
                        writer.WriteElementString("DestinationId", XmlConvert.ToString(info.DestinationId));
                        writer.WriteElementString("DestinationName", info.DestinationName);
                        writer.WriteElementString("Address", info.Address);
                        writer.WriteElementString("Dir", info.Dir);
                        writer.WriteElementString("User", info.User);
                        writer.WriteElementString("Password", info.Password);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    // Closes the Config root; the two calls before it close Destination-free
                    // Upload and nothing else remains open.
                    writer.WriteEndElement();
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }
        #endregion

        #region データフォルダ
        /// <summary>
        /// データフォルダ、チャンネルフォルダ、チャンネルファイルがあるか調べます。
        /// </summary>
        /// <param name="create">trueのとき、ないものを作成します。</param>
        /// <returns>すべてそろっているときtrue</returns>
        public bool CheckDataDir(bool create)
        {
            // Only the empty string is checked here; the default value is empty until GetConfigAll
            // or SetDefaultValue sets it.
            if (dataDir == String.Empty)
            {
                errorMessage = "データフォルダが指定されていません。";
                return false;
            }
            // For example a data folder C:\App\Data gives C:\App\Data\Channel and
            // C:\App\Data\Channel\channel.xml.
            string channelPath = Path.Combine(dataDir, channelDir);
            string channelFile = Path.Combine(channelPath, ChannelFileName);
            try
            {
                // The folder is checked before the file, so a missing folder is reported on its
                // own when create is false.
                if (!Directory.Exists(channelPath))
                {
                    if (!create)
                    {
                        errorMessage = channelPath + " がありません。";
                        return false;
                    }
                    // Directory.CreateDirectory also creates any missing parent folders, so the
                    // data folder itself need not exist beforehand.
                    Directory.CreateDirectory(channelPath);
                }
                if (!File.Exists(channelFile))
                {
                    // With create true, a false result from Utilities.CreateDefaultChannelFile is
                    // reported the same way as a file that is simply absent.
                    if (!create || !Utilities.CreateDefaultChannelFile(channelFile, false))
                    {
                        errorMessage = channelFile + " がありません。";
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // IO and permission errors from checking or creating the folder end up here as a
                // false result instead of propagating.
                errorMessage = ex.Message;
                return false;
            }
        }
        #endregion
    }
}

/*
 * Settings dialog for the viewer program. On load it centres itself, passes a license check, reads
 * or creates the configuration through a Config object, and fills the controls from it. OK copies
 * the controls back into that object, saves it, re-checks the data folder and closes. The
 * maintenance group can reset the configuration file, the schedule channel file, or both, to
 * defaults. Every handler that touches config relies on ReadConfigFile having run during Load,
 * since that is the only place config is assigned.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Ralvanex.NextScreen.NextScreenViewer
{
    public partial class ViewerConfig : System.Windows.Forms.Form
    {
        #region 定数
        /// <summary>
        /// Looked up next to the running program's own folder; its file version is shown on the
        /// basic tab, or a not-installed message if the file is absent.
        /// </summary>
        private const string ViewerExeName = "NsViewer.exe";
        #endregion

        #region プロパティ
        /// <summary>
        /// Backing field for SourceType; the accessors store and return it with no checks.
        /// </summary>
        private System.Type sourceType;
        public System.Type SourceType
        {
            get
            {
                return sourceType;
            }
            set
            {
                sourceType = value;
            }
        }
        #endregion

        #region 変数
        /// <summary>
        /// Assigned only in ReadConfigFile; the OK and maintenance handlers read and write this
        /// instance.
        /// </summary>
        private Config config;
        /// <summary>
        /// Used both as the window title and as the caption of every message box this form shows.
        /// </summary>
        private string caption = "";
        #endregion

        #region 初期化
        public ViewerConfig()
		{
			
			InitializeComponent();
            // Built from the product name, so the title follows whatever program hosts the form.
            caption = Application.ProductName + "の設定";
            this.Text = caption;
		}
        #endregion

        #region ボタンクリック
        private void button_Cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Copying the controls into config must come first, or SaveConfigFile would write the
            // values loaded at startup.
            SetConfigValueToConfigObject();
            // A failed save only shows the error; the data folder check below still runs and the
            // form closes either way.
            bool ret = config.SaveConfigFile();
            if (!ret)
            {
                string text = "設定の保存に失敗しました。\r\n" + config.ErrorMessage;
                MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ret = config.CheckDataDir(true);
            if (!ret)
            {
                string text = "データフォルダの構成に失敗しました。\r\n" + config.ErrorMessage;
                MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        #endregion
        /// <summary>
        /// 起動時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigWindow_Load(object sender, EventArgs e)
        {
            // 位置をNsViewerウインドウの中心にセット
            int top = 0, left = 0;
            // Without an owner the primary screen size is used with origin 0,0, so the form is
            // centred on the screen.
            int width = SystemInformation.PrimaryMonitorSize.Width;
            int height = SystemInformation.PrimaryMonitorSize.Height;
            if (this.Owner != null)
            {
                top = Owner.Top;
                left = Owner.Left;
                width = Owner.Width;
                height = Owner.Height;
            }
            // Example: owner Left 100 and Width 800, form width 472, gives Left = 100 + 400 - 236
            // = 264.
            Left = left + width / 2 - this.Width / 2;
            Top = top + height / 2 - this.Height / 2;

            // 認証
            CheckLicenseKey licenseKey = new CheckLicenseKey(this, LicenseKey.NextScreenApp.NsViewer);
            // On a failed check the application is told to exit and the rest of Load, including
            // reading the configuration, is skipped.
            if (!licenseKey.Auth)
            {
                Application.Exit();
                return;
            }
            
            toolTip_SelectFolder.SetToolTip(pictureBox_SelectFolder, "データフォルダ選択のダイアログボックスを表示します。");
            toolTip_SelectUploadFolder.SetToolTip(pictureBox_SelectUploadFolder, "アップロードフォルダ選択のダイアログボックスを表示します。");

            // The combo only ever receives the single entry from Upload[0], so selection is
            // locked.
            comboBox_UploadSelect.Enabled = false;
            ReadConfigFile();
			
            // Hides the connection tab; its controls still exist and are still filled from and
            // saved to Upload[0].
            tabControl_Config.TabPages.RemoveAt(1);
            
            string viewerExePath = Path.Combine(Application.StartupPath, ViewerExeName);
            FileInfo fi = new FileInfo(viewerExePath);
            if (fi.Exists)
            {
                System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(fi.FullName);
                label_ViewerVersion.Text += fvi.FileVersion;
            }
            else
            {
                label_ViewerVersion.Text = "Viewerがインストールされていません。";
            }
            
        }
        #region Utilities

        private void pictureBox_SelectFolder_Click(object sender, System.EventArgs e)
        {

            folderBrowserDialog1.Description = "データフォルダを選択してください。";
            // The current text is offered as the starting folder only when present; any exception
            // from setting it is swallowed so the dialog still opens.
            if (textBox_DataFolder.Text != String.Empty)
            {
                try
                {
                    folderBrowserDialog1.SelectedPath = textBox_DataFolder.Text;
                }
                catch { }
            }

            DialogResult ret = folderBrowserDialog1.ShowDialog(this);

            // The text box changes only on OK; cancelling keeps the typed path.
            if ( ret == DialogResult.OK)
            {
                textBox_DataFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void checkBox_AllInOne_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // The connection group is enabled exactly when all-in-one is unchecked.
            if (cb.Checked)
            {
                groupBox_Upload.Enabled = false;
            }
            else
            {
                groupBox_Upload.Enabled = true;
            }
        }

        private void ReadConfigFile()
        {
            config = new Config(this);
            config.ShowDialog = true;
            // Tries to read the existing configuration, then to create one; if both fail the
            // application is told to exit.
            if (config.GetConfigAll())
            {
                SetConfigValueToEachControl();
            }
            else if (config.Create(true))
            {
                SetConfigValueToEachControl();
            }
            else
            {
                Application.Exit();
            }

            config.CheckDataDir(true);
            // アップロードディレクトリのチェック
            Config tmpConfig = new Config();
            tmpConfig.DataDir = config.UploadDir;
            tmpConfig.CheckDataDir(true);
        }
        private void SetConfigValueToEachControl()
        {
            textBox_DataFolder.Text = config.DataDir;
            textBox_UploadFolder.Text = config.UploadDir;

            this.checkBox_UseOldDrawOnTelop.Checked = config.BasicSpec.UseOldDrawOnTelop;
            checkBox_AllInOne.Checked = config.AllInOne;
            // Only the first upload entry is used; Upload must hold at least one UploadInfo.
            comboBox_UploadSelect.Items.Add(((Config.UploadInfo)config.Upload[0]).DestinationName);
            comboBox_UploadSelect.SelectedIndex = 0;
            textBox_UploadAddress.Text = ((Config.UploadInfo)config.Upload[0]).Address;
            textBox_UploadShareName.Text = ((Config.UploadInfo)config.Upload[0]).Dir;
            textBox_UploadUserName.Text = ((Config.UploadInfo)config.Upload[0]).User;
            textBox_UploadPassword.Text = ((Config.UploadInfo)config.Upload[0]).Password;
        }
        private void SetConfigValueToConfigObject()
        {
            config.DataDir = textBox_DataFolder.Text;
            config.UploadDir = textBox_UploadFolder.Text;

            // BasicSpec is replaced by a fresh object carrying only the flag taken from the form.
            Config.BasicSpecInfo spec = new Config.BasicSpecInfo();
            spec.UseOldDrawOnTelop = this.checkBox_UseOldDrawOnTelop.Checked;
            config.BasicSpec = spec;

            config.AllInOne = checkBox_AllInOne.Checked;
            // Id and name are carried over from the current entry, while address, share, user and
            // password come from the text boxes, then the entry replaces Upload[0].
            Config.UploadInfo tmp = new Config.UploadInfo();
            tmp.DestinationId = ((Config.UploadInfo)config.Upload[0]).DestinationId;
            tmp.DestinationName = ((Config.UploadInfo)config.Upload[0]).DestinationName;
            tmp.Address = textBox_UploadAddress.Text;
            tmp.Dir = textBox_UploadShareName.Text;
            tmp.User = textBox_UploadUserName.Text;
            tmp.Password = textBox_UploadPassword.Text;
            config.Upload[0] = tmp;
        }


        private void pictureBox_SelectUploadFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "アップロードフォルダを選択してください。";
            if (textBox_UploadFolder.Text != String.Empty)
            {
                try
                {
                    folderBrowserDialog1.SelectedPath = textBox_UploadFolder.Text;
                }
                catch { }
            }

            DialogResult ret = folderBrowserDialog1.ShowDialog(this);

            if (ret == DialogResult.OK)
            {
                textBox_UploadFolder.Text = folderBrowserDialog1.SelectedPath;
            }

        }
        #endregion

        private void checkBox_DeleteConfig_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxEventDelete();
        }

        private void checkBox_DeleteChannel_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxEventDelete();
        }

        private void CheckBoxEventDelete()
        {
            // The clear button is enabled only while at least one of the two boxes is checked.
            if (checkBox_DeleteConfig.Checked || checkBox_DeleteChannel.Checked)
            {
                button_DeleteConfig.Enabled = true;
            }
            else
            {
                button_DeleteConfig.Enabled = false;
            }
        }

        private void button_DeleteConfig_Click(object sender, EventArgs e)
        {
            DeleteConfig();
        }

        private void DeleteConfig()
        {
            string text = "次の設定を削除します。\r\n\r\n";
            // Each checked box adds a bullet with its own caption, so checking both lists two
            // lines.
            text += (checkBox_DeleteConfig.Checked) ? "・" + checkBox_DeleteConfig.Text + "\r\n" : "";
            text += (checkBox_DeleteChannel.Checked) ? "・" + checkBox_DeleteChannel.Text + "\r\n" : "";
            text += "\r\nこれらの設定は、自動的にデフォルトの設定に戻ります。\r\n";
            text += "削除しますか？";

            DialogResult ret = MessageBox.Show(this, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ret == DialogResult.Yes)
            {
                try
                {
                    if (checkBox_DeleteConfig.Checked)
                    {
                        // The file is deleted, defaults are set and saved; the controls are
                        // refreshed only if that save succeeds.
                        File.Delete(config.FileName);
                        config.SetDefaultValue();
                        if (config.SaveConfigFile())
                        {
                            SetConfigValueToEachControl();
                        }
                    }
                    if (checkBox_DeleteChannel.Checked)
                    {
                        // Uses config.DataDir as it stands now, which is the default value if the
                        // configuration was reset in this same click; the result is DataDir, then
                        // ChannelDir, then channel.xml.
                        string path = Path.Combine(config.DataDir, config.ChannelDir, "channel.xml");
                        File.Delete(path);
                        Utilities.CreateDefaultChannelFile(path, true);
                    }
                }
                catch
                {
                    string text2 = "設定の削除に失敗しました。";
                    MessageBox.Show(this, text2, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void linkLabel_LisenceKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new check object is built for each click and shown modally with this form as
            // owner.
            CheckLicenseKey licenseKey = new CheckLicenseKey(this, LicenseKey.NextScreenApp.NsViewer);
            licenseKey.ShowDialog(this);
        }
    }
}

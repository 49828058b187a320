namespace Ralvanex.NextScreen.NextScreenViewer
{
    partial class ViewerConfig
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerConfig));
            this.panel_Button = new System.Windows.Forms.Panel();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.tabControl_Config = new System.Windows.Forms.TabControl();
            this.tabPage_Basic = new System.Windows.Forms.TabPage();
            this.checkBox_UseOldDrawOnTelop = new System.Windows.Forms.CheckBox();
            this.label_ViewerVersion = new System.Windows.Forms.Label();
            this.label_VerLabel = new System.Windows.Forms.Label();
            this.linkLabel_LisenceKey = new System.Windows.Forms.LinkLabel();
            this.label_UploadComment = new System.Windows.Forms.Label();
            this.groupBox_DeleteConfig = new System.Windows.Forms.GroupBox();
            this.button_DeleteConfig = new System.Windows.Forms.Button();
            this.checkBox_DeleteChannel = new System.Windows.Forms.CheckBox();
            this.checkBox_DeleteConfig = new System.Windows.Forms.CheckBox();
            this.pictureBox_SelectUploadFolder = new System.Windows.Forms.PictureBox();
            this.textBox_UploadFolder = new System.Windows.Forms.TextBox();
            this.label_UploadFolder = new System.Windows.Forms.Label();
            this.pictureBox_SelectFolder = new System.Windows.Forms.PictureBox();
            this.label_DataFolder = new System.Windows.Forms.Label();
            this.textBox_DataFolder = new System.Windows.Forms.TextBox();
            this.tabPage_Upload = new System.Windows.Forms.TabPage();
            this.groupBox_Upload = new System.Windows.Forms.GroupBox();
            this.button_ConnectTest = new System.Windows.Forms.Button();
            this.textBox_UploadUserName = new System.Windows.Forms.TextBox();
            this.textBox_UploadPassword = new System.Windows.Forms.TextBox();
            this.textBox_UploadShareName = new System.Windows.Forms.TextBox();
            this.label_UploadPassword = new System.Windows.Forms.Label();
            this.label_UploadUser = new System.Windows.Forms.Label();
            this.label_UploadShareName = new System.Windows.Forms.Label();
            this.textBox_UploadAddress = new System.Windows.Forms.TextBox();
            this.label_UploadAddress = new System.Windows.Forms.Label();
            this.label_UploadSelectChannel = new System.Windows.Forms.Label();
            this.comboBox_UploadSelect = new System.Windows.Forms.ComboBox();
            this.checkBox_AllInOne = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip_SelectFolder = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_SelectUploadFolder = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Button.SuspendLayout();
            this.tabControl_Config.SuspendLayout();
            this.tabPage_Basic.SuspendLayout();
            this.groupBox_DeleteConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SelectUploadFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SelectFolder)).BeginInit();
            this.tabPage_Upload.SuspendLayout();
            this.groupBox_Upload.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Button
            // 
            this.panel_Button.Controls.Add(this.button_Cancel);
            this.panel_Button.Controls.Add(this.button_OK);
            this.panel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Button.Location = new System.Drawing.Point(0, 310);
            this.panel_Button.Name = "panel_Button";
            this.panel_Button.Size = new System.Drawing.Size(472, 48);
            this.panel_Button.TabIndex = 1;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_Cancel.Location = new System.Drawing.Point(384, 16);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 12;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_OK.Location = new System.Drawing.Point(296, 16);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 11;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // tabControl_Config
            // 
            this.tabControl_Config.Controls.Add(this.tabPage_Basic);
            this.tabControl_Config.Controls.Add(this.tabPage_Upload);
            this.tabControl_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Config.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Config.Name = "tabControl_Config";
            this.tabControl_Config.SelectedIndex = 0;
            this.tabControl_Config.Size = new System.Drawing.Size(472, 310);
            this.tabControl_Config.TabIndex = 0;
            // 
            // tabPage_Basic
            // 
            this.tabPage_Basic.Controls.Add(this.checkBox_UseOldDrawOnTelop);
            this.tabPage_Basic.Controls.Add(this.label_ViewerVersion);
            this.tabPage_Basic.Controls.Add(this.label_VerLabel);
            this.tabPage_Basic.Controls.Add(this.linkLabel_LisenceKey);
            this.tabPage_Basic.Controls.Add(this.label_UploadComment);
            this.tabPage_Basic.Controls.Add(this.groupBox_DeleteConfig);
            this.tabPage_Basic.Controls.Add(this.pictureBox_SelectUploadFolder);
            this.tabPage_Basic.Controls.Add(this.textBox_UploadFolder);
            this.tabPage_Basic.Controls.Add(this.label_UploadFolder);
            this.tabPage_Basic.Controls.Add(this.pictureBox_SelectFolder);
            this.tabPage_Basic.Controls.Add(this.label_DataFolder);
            this.tabPage_Basic.Controls.Add(this.textBox_DataFolder);
            this.tabPage_Basic.Location = new System.Drawing.Point(4, 21);
            this.tabPage_Basic.Name = "tabPage_Basic";
            this.tabPage_Basic.Size = new System.Drawing.Size(464, 285);
            this.tabPage_Basic.TabIndex = 0;
            this.tabPage_Basic.Text = "基本設定";
            // 
            // label_ViewerVersion
            // 
            this.label_ViewerVersion.AutoSize = true;
            this.label_ViewerVersion.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ViewerVersion.Location = new System.Drawing.Point(233, 254);
            this.label_ViewerVersion.Name = "label_ViewerVersion";
            this.label_ViewerVersion.Size = new System.Drawing.Size(25, 12);
            this.label_ViewerVersion.TabIndex = 14;
            this.label_ViewerVersion.Text = "Ver.";
            // 
            // label_VerLabel
            // 
            this.label_VerLabel.AutoSize = true;
            this.label_VerLabel.Location = new System.Drawing.Point(30, 254);
            this.label_VerLabel.Name = "label_VerLabel";
            this.label_VerLabel.Size = new System.Drawing.Size(197, 12);
            this.label_VerLabel.TabIndex = 13;
            this.label_VerLabel.Text = "インストールされているViewerのバージョン";
            // 
            // linkLabel_LisenceKey
            // 
            this.linkLabel_LisenceKey.AutoSize = true;
            this.linkLabel_LisenceKey.Location = new System.Drawing.Point(336, 176);
            this.linkLabel_LisenceKey.Name = "linkLabel_LisenceKey";
            this.linkLabel_LisenceKey.Size = new System.Drawing.Size(112, 12);
            this.linkLabel_LisenceKey.TabIndex = 4;
            this.linkLabel_LisenceKey.TabStop = true;
            this.linkLabel_LisenceKey.Text = "ライセンスキーの入力....";
            this.linkLabel_LisenceKey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LisenceKey_LinkClicked);
            // 
            // label_UploadComment
            // 
            this.label_UploadComment.Location = new System.Drawing.Point(104, 96);
            this.label_UploadComment.Name = "label_UploadComment";
            this.label_UploadComment.Size = new System.Drawing.Size(336, 16);
            this.label_UploadComment.TabIndex = 11;
            this.label_UploadComment.Text = "※ピア・トゥ・ピア環境で使用する場合は、共有設定を行ってください。";
            // 
            // groupBox_DeleteConfig
            // 
            this.groupBox_DeleteConfig.Controls.Add(this.button_DeleteConfig);
            this.groupBox_DeleteConfig.Controls.Add(this.checkBox_DeleteChannel);
            this.groupBox_DeleteConfig.Controls.Add(this.checkBox_DeleteConfig);
            this.groupBox_DeleteConfig.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox_DeleteConfig.Location = new System.Drawing.Point(16, 191);
            this.groupBox_DeleteConfig.Name = "groupBox_DeleteConfig";
            this.groupBox_DeleteConfig.Size = new System.Drawing.Size(432, 48);
            this.groupBox_DeleteConfig.TabIndex = 5;
            this.groupBox_DeleteConfig.TabStop = false;
            this.groupBox_DeleteConfig.Text = "メンテナンス";
            // 
            // button_DeleteConfig
            // 
            this.button_DeleteConfig.Enabled = false;
            this.button_DeleteConfig.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_DeleteConfig.Location = new System.Drawing.Point(344, 16);
            this.button_DeleteConfig.Name = "button_DeleteConfig";
            this.button_DeleteConfig.Size = new System.Drawing.Size(75, 23);
            this.button_DeleteConfig.TabIndex = 2;
            this.button_DeleteConfig.Text = "クリア";
            this.button_DeleteConfig.Click += new System.EventHandler(this.button_DeleteConfig_Click);
            // 
            // checkBox_DeleteChannel
            // 
            this.checkBox_DeleteChannel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_DeleteChannel.Location = new System.Drawing.Point(144, 16);
            this.checkBox_DeleteChannel.Name = "checkBox_DeleteChannel";
            this.checkBox_DeleteChannel.Size = new System.Drawing.Size(104, 24);
            this.checkBox_DeleteChannel.TabIndex = 1;
            this.checkBox_DeleteChannel.Text = "スケジュール情報";
            this.checkBox_DeleteChannel.CheckedChanged += new System.EventHandler(this.checkBox_DeleteChannel_CheckedChanged);
            // 
            // checkBox_DeleteConfig
            // 
            this.checkBox_DeleteConfig.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_DeleteConfig.Location = new System.Drawing.Point(16, 16);
            this.checkBox_DeleteConfig.Name = "checkBox_DeleteConfig";
            this.checkBox_DeleteConfig.Size = new System.Drawing.Size(104, 24);
            this.checkBox_DeleteConfig.TabIndex = 0;
            this.checkBox_DeleteConfig.Text = "Viewer情報";
            this.checkBox_DeleteConfig.CheckedChanged += new System.EventHandler(this.checkBox_DeleteConfig_CheckedChanged);
            // 
            // pictureBox_SelectUploadFolder
            // 
            this.pictureBox_SelectUploadFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_SelectUploadFolder.Image = Ralvanex.NextScreen.NextScreenViewer.Properties.Resources.folder;
            this.pictureBox_SelectUploadFolder.Location = new System.Drawing.Point(424, 72);
            this.pictureBox_SelectUploadFolder.Name = "pictureBox_SelectUploadFolder";
            this.pictureBox_SelectUploadFolder.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_SelectUploadFolder.TabIndex = 9;
            this.pictureBox_SelectUploadFolder.TabStop = false;
            this.pictureBox_SelectUploadFolder.Click += new System.EventHandler(this.pictureBox_SelectUploadFolder_Click);
            // 
            // textBox_UploadFolder
            // 
            this.textBox_UploadFolder.Location = new System.Drawing.Point(104, 72);
            this.textBox_UploadFolder.Name = "textBox_UploadFolder";
            this.textBox_UploadFolder.Size = new System.Drawing.Size(312, 19);
            this.textBox_UploadFolder.TabIndex = 2;
            // 
            // label_UploadFolder
            // 
            this.label_UploadFolder.Location = new System.Drawing.Point(8, 72);
            this.label_UploadFolder.Name = "label_UploadFolder";
            this.label_UploadFolder.Size = new System.Drawing.Size(96, 16);
            this.label_UploadFolder.TabIndex = 7;
            this.label_UploadFolder.Text = "アップロードフォルダ";
            this.label_UploadFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_SelectFolder
            // 
            this.pictureBox_SelectFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_SelectFolder.Image = Ralvanex.NextScreen.NextScreenViewer.Properties.Resources.folder;
            this.pictureBox_SelectFolder.Location = new System.Drawing.Point(424, 32);
            this.pictureBox_SelectFolder.Name = "pictureBox_SelectFolder";
            this.pictureBox_SelectFolder.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_SelectFolder.TabIndex = 6;
            this.pictureBox_SelectFolder.TabStop = false;
            this.pictureBox_SelectFolder.Click += new System.EventHandler(this.pictureBox_SelectFolder_Click);
            // 
            // label_DataFolder
            // 
            this.label_DataFolder.Location = new System.Drawing.Point(8, 32);
            this.label_DataFolder.Name = "label_DataFolder";
            this.label_DataFolder.Size = new System.Drawing.Size(72, 16);
            this.label_DataFolder.TabIndex = 1;
            this.label_DataFolder.Text = "データフォルダ";
            this.label_DataFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_DataFolder
            // 
            this.textBox_DataFolder.Location = new System.Drawing.Point(104, 32);
            this.textBox_DataFolder.Name = "textBox_DataFolder";
            this.textBox_DataFolder.Size = new System.Drawing.Size(312, 19);
            this.textBox_DataFolder.TabIndex = 1;
            // 
            // tabPage_Upload
            // 
            this.tabPage_Upload.Controls.Add(this.groupBox_Upload);
            this.tabPage_Upload.Controls.Add(this.checkBox_AllInOne);
            this.tabPage_Upload.Location = new System.Drawing.Point(4, 21);
            this.tabPage_Upload.Name = "tabPage_Upload";
            this.tabPage_Upload.Size = new System.Drawing.Size(464, 285);
            this.tabPage_Upload.TabIndex = 1;
            this.tabPage_Upload.Text = "接続先設定";
            // 
            // groupBox_Upload
            // 
            this.groupBox_Upload.Controls.Add(this.button_ConnectTest);
            this.groupBox_Upload.Controls.Add(this.textBox_UploadUserName);
            this.groupBox_Upload.Controls.Add(this.textBox_UploadPassword);
            this.groupBox_Upload.Controls.Add(this.textBox_UploadShareName);
            this.groupBox_Upload.Controls.Add(this.label_UploadPassword);
            this.groupBox_Upload.Controls.Add(this.label_UploadUser);
            this.groupBox_Upload.Controls.Add(this.label_UploadShareName);
            this.groupBox_Upload.Controls.Add(this.textBox_UploadAddress);
            this.groupBox_Upload.Controls.Add(this.label_UploadAddress);
            this.groupBox_Upload.Controls.Add(this.label_UploadSelectChannel);
            this.groupBox_Upload.Controls.Add(this.comboBox_UploadSelect);
            this.groupBox_Upload.Enabled = false;
            this.groupBox_Upload.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox_Upload.Location = new System.Drawing.Point(16, 48);
            this.groupBox_Upload.Name = "groupBox_Upload";
            this.groupBox_Upload.Size = new System.Drawing.Size(432, 224);
            this.groupBox_Upload.TabIndex = 2;
            this.groupBox_Upload.TabStop = false;
            this.groupBox_Upload.Text = "接続先";
            // 
            // button_ConnectTest
            // 
            this.button_ConnectTest.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_ConnectTest.Location = new System.Drawing.Point(344, 192);
            this.button_ConnectTest.Name = "button_ConnectTest";
            this.button_ConnectTest.Size = new System.Drawing.Size(75, 23);
            this.button_ConnectTest.TabIndex = 10;
            this.button_ConnectTest.Text = "接続テスト";
            // 
            // textBox_UploadUserName
            // 
            this.textBox_UploadUserName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_UploadUserName.Location = new System.Drawing.Point(160, 117);
            this.textBox_UploadUserName.Name = "textBox_UploadUserName";
            this.textBox_UploadUserName.Size = new System.Drawing.Size(192, 19);
            this.textBox_UploadUserName.TabIndex = 8;
            // 
            // textBox_UploadPassword
            // 
            this.textBox_UploadPassword.Location = new System.Drawing.Point(160, 149);
            this.textBox_UploadPassword.Name = "textBox_UploadPassword";
            this.textBox_UploadPassword.PasswordChar = '*';
            this.textBox_UploadPassword.Size = new System.Drawing.Size(192, 19);
            this.textBox_UploadPassword.TabIndex = 9;
            // 
            // textBox_UploadShareName
            // 
            this.textBox_UploadShareName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_UploadShareName.Location = new System.Drawing.Point(160, 85);
            this.textBox_UploadShareName.Name = "textBox_UploadShareName";
            this.textBox_UploadShareName.Size = new System.Drawing.Size(192, 19);
            this.textBox_UploadShareName.TabIndex = 7;
            // 
            // label_UploadPassword
            // 
            this.label_UploadPassword.Location = new System.Drawing.Point(32, 152);
            this.label_UploadPassword.Name = "label_UploadPassword";
            this.label_UploadPassword.Size = new System.Drawing.Size(64, 16);
            this.label_UploadPassword.TabIndex = 6;
            this.label_UploadPassword.Text = "パスワード";
            // 
            // label_UploadUser
            // 
            this.label_UploadUser.Location = new System.Drawing.Point(32, 120);
            this.label_UploadUser.Name = "label_UploadUser";
            this.label_UploadUser.Size = new System.Drawing.Size(72, 16);
            this.label_UploadUser.TabIndex = 5;
            this.label_UploadUser.Text = "ユーザー名";
            // 
            // label_UploadShareName
            // 
            this.label_UploadShareName.Location = new System.Drawing.Point(32, 88);
            this.label_UploadShareName.Name = "label_UploadShareName";
            this.label_UploadShareName.Size = new System.Drawing.Size(56, 16);
            this.label_UploadShareName.TabIndex = 4;
            this.label_UploadShareName.Text = "共有名";
            // 
            // textBox_UploadAddress
            // 
            this.textBox_UploadAddress.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_UploadAddress.Location = new System.Drawing.Point(160, 53);
            this.textBox_UploadAddress.Name = "textBox_UploadAddress";
            this.textBox_UploadAddress.Size = new System.Drawing.Size(192, 19);
            this.textBox_UploadAddress.TabIndex = 6;
            // 
            // label_UploadAddress
            // 
            this.label_UploadAddress.Location = new System.Drawing.Point(32, 56);
            this.label_UploadAddress.Name = "label_UploadAddress";
            this.label_UploadAddress.Size = new System.Drawing.Size(128, 16);
            this.label_UploadAddress.TabIndex = 2;
            this.label_UploadAddress.Text = "アドレス（コンピュータ名）";
            // 
            // label_UploadSelectChannel
            // 
            this.label_UploadSelectChannel.Location = new System.Drawing.Point(16, 24);
            this.label_UploadSelectChannel.Name = "label_UploadSelectChannel";
            this.label_UploadSelectChannel.Size = new System.Drawing.Size(112, 16);
            this.label_UploadSelectChannel.TabIndex = 1;
            this.label_UploadSelectChannel.Text = "接続先の選択";
            // 
            // comboBox_UploadSelect
            // 
            this.comboBox_UploadSelect.Location = new System.Drawing.Point(128, 19);
            this.comboBox_UploadSelect.Name = "comboBox_UploadSelect";
            this.comboBox_UploadSelect.Size = new System.Drawing.Size(184, 20);
            this.comboBox_UploadSelect.TabIndex = 5;
            // 
            // checkBox_AllInOne
            // 
            this.checkBox_AllInOne.Checked = true;
            this.checkBox_AllInOne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AllInOne.Enabled = false;
            this.checkBox_AllInOne.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_AllInOne.Location = new System.Drawing.Point(8, 16);
            this.checkBox_AllInOne.Name = "checkBox_AllInOne";
            this.checkBox_AllInOne.Size = new System.Drawing.Size(104, 24);
            this.checkBox_AllInOne.TabIndex = 1;
            this.checkBox_AllInOne.Text = "オールインワン";
            this.checkBox_AllInOne.CheckedChanged += new System.EventHandler(this.checkBox_AllInOne_CheckedChanged);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "データフォルダを選択してください。";
            // 
            // checkBox_UseOldDrawOnTelop
            // 
            this.checkBox_UseOldDrawOnTelop.AutoSize = true;
            this.checkBox_UseOldDrawOnTelop.Location = new System.Drawing.Point(16, 169);
            this.checkBox_UseOldDrawOnTelop.Name = "checkBox_UseOldDrawOnTelop";
            this.checkBox_UseOldDrawOnTelop.Size = new System.Drawing.Size(186, 16);
            this.checkBox_UseOldDrawOnTelop.TabIndex = 3;
            this.checkBox_UseOldDrawOnTelop.Text = "テロップの描画を古い方式で行なう";
            this.checkBox_UseOldDrawOnTelop.UseVisualStyleBackColor = true;
            // 
            // ViewerConfig
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(472, 358);
            this.Controls.Add(this.tabControl_Config);
            this.Controls.Add(this.panel_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewerConfig";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.ConfigWindow_Load);
            this.panel_Button.ResumeLayout(false);
            this.tabControl_Config.ResumeLayout(false);
            this.tabPage_Basic.ResumeLayout(false);
            this.tabPage_Basic.PerformLayout();
            this.groupBox_DeleteConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SelectUploadFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SelectFolder)).EndInit();
            this.tabPage_Upload.ResumeLayout(false);
            this.groupBox_Upload.ResumeLayout(false);
            this.groupBox_Upload.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Button;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TextBox textBox_DataFolder;
        private System.Windows.Forms.Label label_DataFolder;
        private System.Windows.Forms.PictureBox pictureBox_SelectFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabControl tabControl_Config;
        private System.Windows.Forms.TabPage tabPage_Basic;
        private System.Windows.Forms.TabPage tabPage_Upload;
        private System.Windows.Forms.CheckBox checkBox_AllInOne;
        private System.Windows.Forms.GroupBox groupBox_Upload;
        private System.Windows.Forms.ComboBox comboBox_UploadSelect;
        private System.Windows.Forms.Label label_UploadAddress;
        private System.Windows.Forms.TextBox textBox_UploadAddress;
        private System.Windows.Forms.Label label_UploadShareName;
        private System.Windows.Forms.Label label_UploadUser;
        private System.Windows.Forms.Label label_UploadPassword;
        private System.Windows.Forms.TextBox textBox_UploadShareName;
        private System.Windows.Forms.TextBox textBox_UploadPassword;
        private System.Windows.Forms.TextBox textBox_UploadUserName;
        private System.Windows.Forms.Button button_ConnectTest;
        private System.Windows.Forms.ToolTip toolTip_SelectFolder;
        private System.Windows.Forms.Label label_UploadSelectChannel;
        private System.Windows.Forms.Label label_UploadFolder;
        private System.Windows.Forms.TextBox textBox_UploadFolder;
        private System.Windows.Forms.PictureBox pictureBox_SelectUploadFolder;
        private System.Windows.Forms.ToolTip toolTip_SelectUploadFolder;
        private System.Windows.Forms.GroupBox groupBox_DeleteConfig;
        private System.Windows.Forms.CheckBox checkBox_DeleteConfig;
        private System.Windows.Forms.CheckBox checkBox_DeleteChannel;
        private System.Windows.Forms.Button button_DeleteConfig;
        private System.Windows.Forms.Label label_UploadComment;
        private System.Windows.Forms.LinkLabel linkLabel_LisenceKey;
        private System.Windows.Forms.Label label_ViewerVersion;
        private System.Windows.Forms.Label label_VerLabel;
        private System.Windows.Forms.CheckBox checkBox_UseOldDrawOnTelop;
    }
}

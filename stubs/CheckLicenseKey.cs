// スタブ: メーカーのライセンスキー認証の代わりです。どのキーも受け付けません。
// Stand-in for the maker's licence key check, which can't be had here: it accepts no key.
using System;
using System.Windows.Forms;

namespace Ralvanex.NextScreen.NextScreenViewer
{
    /// <summary>
    /// ライセンスキーの対象
    /// </summary>
    public class LicenseKey
    {
        public enum NextScreenApp
        {
            NsViewer
        }
    }

    /// <summary>
    /// ライセンスキーの入力ダイアログ（スタブ：どのキーも認証しません）
    /// </summary>
    public class CheckLicenseKey : Form
    {
        #region 変数
        private Form owner;
        private TextBox textBox_Key = new TextBox();
        #endregion

        #region プロパティ
        /// <summary>
        /// 入力ダイアログを表示して認証します。常にfalseです。
        /// </summary>
        public bool Auth
        {
            get
            {
                ShowDialog(owner);
                return false;
            }
        }
        #endregion

        #region 初期化
        public CheckLicenseKey(Form owner, LicenseKey.NextScreenApp app)
        {
            this.owner = owner;
            Text = "ライセンスキーの入力";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 96);
            MaximizeBox = false;
            MinimizeBox = false;

            Label label = new Label();
            label.Text = app.ToString() + " のライセンスキーを入力してください。";
            label.SetBounds(12, 12, 296, 16);
            textBox_Key.SetBounds(12, 32, 296, 19);

            Button button_OK = new Button();
            button_OK.Text = "OK";
            button_OK.SetBounds(152, 64, 75, 23);
            button_OK.Click += new EventHandler(button_OK_Click);
            Button button_Cancel = new Button();
            button_Cancel.Text = "キャンセル";
            button_Cancel.DialogResult = DialogResult.Cancel;
            button_Cancel.SetBounds(233, 64, 75, 23);

            Controls.AddRange(new Control[] { label, textBox_Key, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }
        #endregion

        #region ボタンクリック
        private void button_OK_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "ライセンスキーが正しくありません。", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion
    }
}

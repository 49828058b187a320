/*
 * Exercises the ViewerConfig settings window by calling its private methods and reading its
 * private controls through reflection, then checks what was written by reading the settings into a
 * fresh Config. Each test gets a new form, with a cleanup before and after that deletes the
 * settings file and the Data, Upload and NewData folders under the base directory. ReadConfigFile
 * stands in for opening the window, and the last three tests drive Config directly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// 設定ファイルはプログラムの横に一つだけなので、テストを同時に走らせない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralvanex.NextScreen.NextScreenViewer.Tests
{
    /// <summary>
    /// ライセンス認証（ConfigWindow_Load）の後ろから、設定ウインドウの各操作を試します。
    /// </summary>
    public class ViewerConfigTests : IDisposable
    {
        /// <summary>
        /// A name that matches no private instance member makes GetMethod or GetField return null,
        /// and the following call then throws NullReferenceException.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Expected folder paths are built from this directory, e.g. Data becomes baseDir joined
        /// with "Data".
        /// </summary>
        private string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        private ViewerConfig form;

        public ViewerConfigTests()
        {
            // Clean runs before the form is built, so files left by an earlier failed run can't
            // reach this test.
            Clean();
            form = new ViewerConfig();
        }

        public void Dispose()
        {
            form.Dispose();
            Clean();
        }

        private void Clean()
        {
            // File.Delete does not fail when the file is absent, so cleaning an untouched
            // directory works.
            File.Delete(new Config().FileName);
            foreach (string dir in new string[] { "Data", "Upload", "NewData" })
            {
                if (Directory.Exists(Path.Combine(baseDir, dir)))
                {
                    // The recursive delete also removes the Channel subfolder and its channel.xml.
                    Directory.Delete(Path.Combine(baseDir, dir), true);
                }
            }
        }

        private void Call(string name)
        {
            // Names ending in _Click get the form as sender and empty EventArgs; any other name is
            // invoked with no arguments. Exceptions from the target arrive wrapped in
            // TargetInvocationException.
            typeof(ViewerConfig).GetMethod(name, Private).Invoke(form, name.EndsWith("_Click") ? new object[] { form, EventArgs.Empty } : null);
        }

        private T Control<T>(string name)
        {
            // A T that does not match the field's type throws InvalidCastException.
            return (T)typeof(ViewerConfig).GetField(name, Private).GetValue(form);
        }

        private string ChannelFile(string dataDir)
        {
            // For dataDir "Data" this gives baseDir\Data\Channel\channel.xml.
            return Path.Combine(baseDir, dataDir, "Channel", "channel.xml");
        }

        [Fact]
        public void Opening_WritesDefaultsAndMakesFolders()
        {
            // With no settings file present, reading is expected to write the defaults and create
            // both folders with their channel files.
            Call("ReadConfigFile");

            Assert.True(File.Exists(new Config().FileName));
            Assert.True(File.Exists(ChannelFile("Data")));
            Assert.True(File.Exists(ChannelFile("Upload")));
            Assert.Equal(Path.Combine(baseDir, "Data"), Control<TextBox>("textBox_DataFolder").Text);
            Assert.Equal(Path.Combine(baseDir, "Upload"), Control<TextBox>("textBox_UploadFolder").Text);
        }

        [Fact]
        public void Ok_SavesWhatWasEnteredAndMakesTheNewDataFolder()
        {
            Call("ReadConfigFile");
            // NewData does not exist yet; pressing OK is expected to save it and create it with a
            // channel file.
            Control<TextBox>("textBox_DataFolder").Text = Path.Combine(baseDir, "NewData");
            Control<CheckBox>("checkBox_UseOldDrawOnTelop").Checked = true;
            Call("button_OK_Click");

            Config config = new Config();
            Assert.True(config.GetConfigAll());
            Assert.Equal(Path.Combine(baseDir, "NewData"), config.DataDir);
            Assert.True(config.BasicSpec.UseOldDrawOnTelop);
            Assert.True(File.Exists(ChannelFile("NewData")));
        }

        [Fact]
        public void Cancel_SavesNothing()
        {
            Call("ReadConfigFile");
            // The file text is captured so the test can show that Cancel leaves it byte for byte
            // unchanged.
            string before = File.ReadAllText(new Config().FileName);
            Control<TextBox>("textBox_DataFolder").Text = Path.Combine(baseDir, "NewData");
            Call("button_Cancel_Click");

            Assert.Equal(before, File.ReadAllText(new Config().FileName));
        }

        [Fact]
        public void Clear_RestoresTheDefaultsAndTheChannelFile()
        {
            // A non-default setting is saved first, so that the clear can be seen to reset it.
            Config config = new Config();
            config.Create(true);
            Config.BasicSpecInfo spec = new Config.BasicSpecInfo();
            spec.UseOldDrawOnTelop = true;
            config.BasicSpec = spec;
            config.SaveConfigFile();
            Call("ReadConfigFile");
            // A schedule is written into the channel file, so a reset to the default text is
            // visible.
            File.WriteAllText(ChannelFile("Data"), "<Channel><Schedule /></Channel>");
            // The expected default channel text comes from the same helper, written to a temporary
            // file that is deleted again.
            string defaultChannel = Path.GetTempFileName();
            Utilities.CreateDefaultChannelFile(defaultChannel, true);
            string defaultText = File.ReadAllText(defaultChannel);
            File.Delete(defaultChannel);

            CheckBox deleteConfig = Control<CheckBox>("checkBox_DeleteConfig");
            CheckBox deleteChannel = Control<CheckBox>("checkBox_DeleteChannel");
            Button clear = Control<Button>("button_DeleteConfig");
            // The clear button is expected to follow the delete-settings check box: enabled when
            // it is checked, disabled when it is not.
            deleteConfig.Checked = true;
            Assert.True(clear.Enabled);
            deleteConfig.Checked = false;
            Assert.False(clear.Enabled);
            deleteConfig.Checked = true;
            deleteChannel.Checked = true;

            // 確認のメッセージボックスに「はい」と答える
            Timer timer = new Timer();
            // This Windows Forms timer ticks on this thread's message loop, which keeps running
            // while the click handler waits on its modal confirmation. Every 200 ms it sets Yes on
            // the first open form other than the settings window.
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        open.DialogResult = DialogResult.Yes;
                        break;
                    }
                }
            };
            timer.Start();
            Call("button_DeleteConfig_Click");
            // The timer is stopped once the click returns, so no later tick can answer anything
            // else.
            timer.Stop();

            // A fresh Config rereads the file, so the asserts see what was saved rather than what
            // the form holds.
            config = new Config();
            Assert.True(config.GetConfigAll());
            Assert.False(config.BasicSpec.UseOldDrawOnTelop);
            Assert.False(Control<CheckBox>("checkBox_UseOldDrawOnTelop").Checked);
            Assert.Equal(defaultText, File.ReadAllText(ChannelFile("Data")));
        }

        [Fact]
        public void UnreadableFile_FailsToReadAndCreateWritesTheDefaults()
        {
            Config config = new Config();
            // The XML is truncated, so reading must fail with a message. Create(false) must then
            // keep the file, and Create(true) must overwrite it with the defaults.
            File.WriteAllText(config.FileName, "<Config><DataDir>");
            Assert.False(config.GetConfigAll());
            Assert.NotEqual("", config.ErrorMessage);
            Assert.False(config.Create(false));

            Assert.True(config.Create(true));
            config = new Config();
            Assert.True(config.GetConfigAll());
            Assert.Equal(Path.Combine(baseDir, "Data"), config.DataDir);
            Assert.True(config.AllInOne);
        }

        [Fact]
        public void CheckDataDir_FailsWhenEmptyOrMissing()
        {
            Config config = new Config();
            // With no data folder set, the check is expected to fail and give a message. With a
            // folder that does not exist and false passed, it is expected to fail without creating
            // it.
            Assert.False(config.CheckDataDir(true));
            Assert.NotEqual("", config.ErrorMessage);

            config.DataDir = Path.Combine(baseDir, "Data");
            Assert.False(config.CheckDataDir(false));
            Assert.False(Directory.Exists(config.DataDir));
        }

        [Fact]
        public void SaveAndRead_KeepDestinationAndAllInOne()
        {
            Config config = new Config();
            config.SetDefaultValue();
            // The first upload entry is cast to UploadInfo, edited, and stored back into Upload
            // before saving.
            Config.UploadInfo info = (Config.UploadInfo)config.Upload[0];
            info.Address = "viewer-pc";
            config.Upload[0] = info;
            config.AllInOne = false;
            Assert.True(config.SaveConfigFile());

            config = new Config();
            Assert.True(config.GetConfigAll());
            Assert.Equal("viewer-pc", ((Config.UploadInfo)config.Upload[0]).Address);
            Assert.False(config.AllInOne);
        }
    }
}

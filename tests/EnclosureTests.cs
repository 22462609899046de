/*
 * Runs the attachment window against the file service: a folder is stored through
 * OrderfileService, the window is opened on it, and uploads, downloads, deletions and opening are
 * driven through its buttons while the service is queried directly to check the server side.
 * Dialog and message box answers are queued with Ui.Answer in the order the windows open, and each
 * message box's text is appended to Said, so assertions read messages by position. Each test gets
 * its own local temp folder, removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseClient;
using OrderLogic;
using OrderUI;
using Xunit;

namespace OrderTests
{
    [Collection("Server")]
    public class EnclosureTests : IDisposable
    {
        private readonly List<string> Said = new List<string>();
        private readonly OrderfileService Files = new OrderfileService();
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string Local = Path.Combine(Path.GetTempPath(), "encl-" + Guid.NewGuid().ToString("N"));

        public EnclosureTests()
        {
            Directory.CreateDirectory(Local);
        }

        public void Dispose()
        {
            Directory.Delete(Local, true);
        }

        // Records the message box's text and presses one of its buttons.
        private Action<Form> Reply(string arg_button)
        {
            return f =>
            {
                Said.Add(Ui.MessageText(f));
                Ui.Click(f, arg_button);
            };
        }

        private static Action<Form> Pick(string arg_file)
        {
            return f =>
            {
                // The open dialog's file name box is taken to be the visible combo box that
                // accepts typed text.
                Ui.All(f).OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = arg_file;
                Ui.Click(f, "Open");
            };
        }

        private static Action<Form> Folder(string arg_path)
        {
            return f =>
            {
                // The folder dialog is reached through the form's owner field, and its
                // SelectedPath is set directly.
                Ui.Field<FolderBrowserDialog>(f, "owner").SelectedPath = arg_path;
                Ui.Click(f, "OK");
            };
        }

        private string Write(string arg_name, string arg_text)
        {
            string ls_file = Path.Combine(Local, arg_name);
            File.WriteAllText(ls_file, arg_text);
            return ls_file;
        }

        // Stores b.txt in a fresh folder through the file service, then opens the window on it.
        private FrmEnclosure Open(out string arg_dir)
        {
            // Ticks give each call its own id and folder name.
            long id = DateTime.Now.Ticks;
            arg_dir = "D" + id;
            // b.txt is written locally and stored in the folder through the service; the result
            // must be positive.
            Assert.True(Files.Decompress(Files.Compress(Write("b.txt", "old")), arg_dir, "b.txt") > 0);
            FrmEnclosure frm = new FrmEnclosure(id, arg_dir);
            frm.Show();
            // The list is read in the background; the test waits until that worker finishes.
            Ui.Pump(() => !Ui.Field<BackgroundWorker>(frm, "BackWorkRetrieve").IsBusy);
            // Hidden only once every row got its icon (none here) from SHGetFileInfo.
            Assert.False(Ui.Field<Control>(frm, "myloading").Visible);
            return frm;
        }

        private static string[][] Rows(FrmEnclosure arg_frm)
        {
            return arg_frm.GridList.Rows.Cast<DataGridViewRow>()
                .Select(r => new[] { "Filename", "FileSize", "Filetype" }.Select(c => r.Cells[c].Value.ToString()).ToArray()).ToArray();
        }

        private static Button Button(FrmEnclosure arg_frm, string arg_name)
        {
            return Ui.Field<Button>(arg_frm, arg_name);
        }

        [Fact]
        public void UploadsListsDownloadsDeletesAndCountsAttachments()
        {
            string ls_dir;
            using (FrmEnclosure frm = Open(out ls_dir))
            {
                // The first answer picks a.txt in the open dialog, and the second dismisses the
                // success message.
                Ui.Answer(Pick(Write("a.txt", "附件内容")), Reply("OK"));
                Button(frm, "Btn_New").PerformClick();
                // Waits for both the message and the list reload that follows the upload.
                Ui.Pump(() => Said.Count == 1 && !Ui.Field<BackgroundWorker>(frm, "BackWorkRetrieve").IsBusy);
                Assert.Equal(new[] { "上传成功" }, Said);
                string[] ls_row = Rows(frm).Single(r => r[0] == "a.txt");
                // The size is in bytes: the four characters take three bytes each in UTF-8, the
                // default of File.WriteAllText, giving 12.
                Assert.Equal(new[] { "a.txt", "12", ".txt" }, ls_row);

                // A file another program holds open cannot be read: the upload after a good one fails
                using (new FileStream(Write("c.txt", "locked"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Ui.Answer(Pick(Path.Combine(Local, "c.txt")), Reply("OK"));
                    Button(frm, "Btn_New").PerformClick();
                    Ui.Pump(() => Said.Count == 2 && !Ui.Field<BackgroundWorker>(frm, "BackWorkRetrieve").IsBusy);
                }
                Assert.Equal("上传失败,请检查附件大小和类型！", Said[1]);
                Assert.False(Files.FileExists(ls_dir, "c.txt"));

                frm.GridList.CurrentCell = frm.GridList["Filename", Rows(frm).ToList().FindIndex(r => r[0] == "a.txt")];
                string ls_target = Path.Combine(Local, "down");
                Directory.CreateDirectory(ls_target);
                // No declines opening the downloaded file.
                Ui.Answer(Folder(ls_target), Reply("No"));
                Button(frm, "Btn_Down").PerformClick();
                // The download runs with a progress window, which is open right after the click
                // and gone once the message shows.
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmLoadingProgress);
                Ui.Pump(() => Said.Count == 3);
                Assert.Equal("下载成功,是否打开文件？", Said[2]);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmLoadingProgress);
                Assert.Equal("附件内容", File.ReadAllText(Path.Combine(ls_target, "a.txt")));

                // Gone from the server since the list was read: the next download fails and writes nothing
                Files.RenameFile(ls_dir, "a.txt", "gone.txt");
                string ls_again = Directory.CreateDirectory(Path.Combine(Local, "again")).FullName;
                Ui.Answer(Folder(ls_again), Reply("OK"));
                Button(frm, "Btn_Down").PerformClick();
                Ui.Pump(() => Said.Count == 4);
                Assert.Equal("下载失败！", Said[3]);
                Assert.Empty(Directory.GetFiles(ls_again));
                Files.RenameFile(ls_dir, "gone.txt", "a.txt");

                Ui.Answer(Reply("Yes"));
                Button(frm, "Btn_Del").PerformClick();
                Assert.Equal("确定删除附件a.txt", Said[4]);
                Assert.Equal(new[] { "b.txt" }, Rows(frm).Select(r => r[0]));
                Assert.False(Files.FileExists(ls_dir, "a.txt"));

                Button(frm, "Btn_Close").PerformClick();
                // Rowcount after closing is the number of attachments left, here only b.txt.
                Assert.Equal(1, frm.Rowcount);
            }
        }

        [Fact]
        public void UploadingAnExistingNameAsksBeforeReplacingIt()
        {
            string ls_dir;
            using (FrmEnclosure frm = Open(out ls_dir))
            {
                string ls_new = Path.Combine(Local, "new");
                Directory.CreateDirectory(ls_new);
                File.WriteAllText(Path.Combine(ls_new, "b.txt"), "new");
                // Answers in order: the file pick, Yes to replacing b.txt, then OK to the success
                // message.
                Ui.Answer(Pick(Path.Combine(ls_new, "b.txt")), Reply("Yes"), Reply("OK"));
                Button(frm, "Btn_New").PerformClick();
                Ui.Pump(() => Said.Count == 2);
                Assert.Equal(new[] { "该附件已上传,是否继续上传", "上传成功" }, Said);
                string ls_back = Path.Combine(Local, "back.txt");
                // Reads the stored b.txt back through the service to check that it was replaced.
                Files.Decompress(Files.Compress(ls_dir, "b.txt"), ls_back);
                Assert.Equal("new", File.ReadAllText(ls_back));
            }
        }

        [Fact]
        public void OpeningWritesTheFileIntoTemp()
        {
            string ls_dir;
            using (FrmEnclosure frm = Open(out ls_dir))
            {
                // The copy is handed to Process.Start, which Mono 6.8 refuses for a document (no opener).
                string ls_temp = Path.Combine(Application.StartupPath, "Temp", "b.txt");
                // Deleting first makes the later read prove that this double-click wrote the copy.
                File.Delete(ls_temp);
                // OnDoubleClick is protected on Control, so it is invoked by reflection;
                // Record.Exception keeps the failing launch from ending the test.
                Record.Exception(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm.GridList, new object[] { EventArgs.Empty }));
                Assert.Equal("old", File.ReadAllText(ls_temp));
                File.Delete(ls_temp);
            }
        }

        [Fact]
        public void BackMemoRefusesABlankMemoAndReturnsATypedOne()
        {
            using (FrmBackMemo frm = new FrmBackMemo())
            {
                bool lb_open = false;
                // The whitespace memo is refused: the click raises a message, answered by the
                // second handler, and the dialog stays open; the typed memo then closes it with
                // OK.
                Ui.Answer(f =>
                {
                    TextBox memo = Ui.All(f).OfType<TextBox>().First(t => t.Name == "TxtMemo");
                    memo.Text = "  ";
                    Ui.Click(f, "确定");
                    lb_open = f.Visible && f.DialogResult != DialogResult.OK;
                    memo.Text = "报关单有误";
                    Ui.Click(f, "确定");
                }, Reply("OK"));
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
                Assert.True(lb_open);
                // Only one message appears: whitespace counts as blank, and the real memo raises
                // none.
                Assert.Equal(new[] { "请输入海关要求回退理由" }, Said);
                Assert.Equal("报关单有误", frm.memo);
            }
        }
    }
}

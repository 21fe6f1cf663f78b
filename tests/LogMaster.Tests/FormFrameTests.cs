/*
 * Checks that the main window starts with its default layout when no settings file exists, writes
 * that file on close, and restores the saved size and both graph windows when it is opened again.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LogMaster.Tests
{
    public class FormFrameTests
    {
        [Fact]
        public void StartShowsDefaultLayoutAndRestoresItFromIni()
        {
            Ui.Run(() =>
            {
                string ini = Application.ExecutablePath + ".ini";
                // Deleting the file next to the executable makes the first frame start from
                // defaults, whatever an earlier run left behind.
                File.Delete(ini);

                using (FormFrame frame = new FormFrame())
                {
                    frame.Show();
                    Application.DoEvents();
                    Assert.Equal("LogMaster Ver1.11  ", frame.Text);
                    Assert.Contains(frame.MdiChildren, f => f is FormLogDataGraph && f.Text == "メイングラフ");
                    Assert.Contains(frame.MdiChildren, f => f is FormLogDataGraph2);
                    // An unusual size is set so that the second frame can only match it by reading
                    // the saved file.
                    frame.Size = new System.Drawing.Size(900, 700);
                    frame.Close();
                    Application.DoEvents();
                }
                Assert.True(File.Exists(ini));

                using (FormFrame frame = new FormFrame())
                {
                    frame.Show();
                    Application.DoEvents();
                    Assert.Equal(new System.Drawing.Size(900, 700), frame.Size);
                    Assert.Equal(2, frame.MdiChildren.Length);
                    frame.Close();
                    Application.DoEvents();
                }
                File.Delete(ini);
            });
        }
    }
}

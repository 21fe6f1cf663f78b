/*
 * Drives the main window through its menus to check two views: the dump table of an opened log,
 * which switches to each newly opened log and reopens with the bounds it was closed with, and the
 * version box, which closes on OK.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LogMaster.Tests
{
    public class ViewTests
    {
        [Fact]
        public void DumpShowsTheLogFollowsTheNextAndReopensWhereItWasClosed()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = Ui.NewFrame())
                {
                    Ui.Answer(() => Ui.Click(frame, "menuitemFileOpen"), Ui.ChooseFile(Logs.Save(Logs.Make(16320))));
                    Ui.Click(frame, "toolitemViewDump");
                    FormLogDataDump dump = frame.MdiChildren.OfType<FormLogDataDump>().Single();
                    ListView table = Ui.Get<ListView>(dump, "lvDump");
                    Assert.Equal(16320, table.VirtualListSize);
                    Assert.Equal(new[] { "時刻[msec.]", "回転数", "ブースト" }, table.Columns.Cast<ColumnHeader>().Take(3).Select(c => c.Text));
                    // Row 3 of the default log is built as follows: time 3 * RecordInterval 100 =
                    // 300, rotation raw 1000 + 10 * 3 + 0 = 1030, and boost raw 1031 shown as
                    // 0.03.
                    Assert.Equal(new[] { "300", "1030", "0.03" }, table.Items[3].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));

                    // Channel 0 becomes VOLT, so both the header and the conversion of column 1
                    // must change; record 0 holds raw 1000, shown as 10.00.
                    LogData next = Logs.Make(5, LogData.ChannelType.VOLT, LogData.ChannelType.BOOST, LogData.ChannelType.FUEL, LogData.ChannelType.IGNITION,
                        LogData.ChannelType.THROTTLE, LogData.ChannelType.CAR_SPEED, LogData.ChannelType.AF, LogData.ChannelType.AF2);
                    Ui.Answer(() => Ui.Click(frame, "menuitemFileOpen"), Ui.ChooseFile(Logs.Save(next)));
                    // The table object kept from the first log has to follow the newly opened one
                    // without the dump being reopened.
                    Assert.Equal(5, table.VirtualListSize);
                    Assert.Equal("電源電圧", table.Columns[1].Text);
                    Assert.Equal("10.00", table.Items[0].SubItems[1].Text);

                    dump.Location = new Point(40, 30);
                    dump.Size = new Size(500, 300);
                    dump.Close();
                    // The dump is reopened through the menu item rather than the tool button, and
                    // the new child must take the bounds the closed one had.
                    Ui.Click(frame, "menuitemViewDump");
                    dump = frame.MdiChildren.OfType<FormLogDataDump>().Single();
                    Assert.Equal(new Point(40, 30), dump.Location);
                    Assert.Equal(new Size(500, 300), dump.Size);
                }
            });
        }

        [Fact]
        public void VersionBoxShowsProductAndVersionAndCloses()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = Ui.NewFrame())
                {
                    string[] shown = null;
                    // The labels are read while the box is still open; if no dialog appears, shown
                    // stays null and the check below fails.
                    Ui.Answer(() => Ui.Click(frame, "menuitemVersion"), dialog =>
                    {
                        shown = new[] { Ui.Get<Label>(dialog, "lblProductName").Text, Ui.Get<Label>(dialog, "lblVersion").Text };
                        Ui.Click(dialog, "btnOK");
                    });
                    Assert.Equal(new[] { "LogMaster", "バージョン 1.11" }, shown);
                    Assert.False(Application.OpenForms.OfType<FormVersion>().Any());
                }
            });
        }
    }
}

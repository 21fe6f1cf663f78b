using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using LogMaster.Properties;
using Xunit;

// One serial pair and one display: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LogMaster.Tests
{
    /// <summary>Drives the program's forms as a user does: menus, buttons, message boxes and file dialogs.</summary>
    static class Ui
    {
        /// <summary>
        /// DeclaredOnly with a walk over base types: reflection does not return a base type's
        /// private members through a derived type, so each type in the chain is asked itself.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static Thread thread;
        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Runs a test's body on the one thread that all forms of all tests share, as in the program: Mono posts
        /// every form's background work (BackgroundWorker events) to the thread that made the first form.
        /// </summary>
        public static void Run(Action body)
        {
            if (thread == null)
            {
                // No sound device here: the program's beeps (SystemSounds.Beep) go to ALSA's null device, not to a
                // thread-pool thread that keeps retrying the missing card and starves the BackgroundWorkers.
                string alsa = Path.Combine(Path.GetTempPath(), "LogMasterTest-alsa-null.conf");
                System.IO.File.WriteAllText(alsa, "pcm.!default { type null }\n");
                Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", alsa);
                // Takes work forever; IsBackground lets the test process end while it waits.
                thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
                thread.IsBackground = true;
                // Windows Forms dialogs need a single-threaded apartment.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    // The error is captured and done is always set, so Run never hangs on a
                    // failing body and rethrows on the caller with the original stack trace.
                    try { body(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) error.Throw();
        }

        /// <summary>A field or property of a form, such as a menu item, a label or the log it shows.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                // The nearest declaration wins, and a field is tried before a property of the same
                // name.
                if (field != null) return (T)field.GetValue(owner);
                PropertyInfo property = type.GetProperty(name, Members);
                if (property != null) return (T)property.GetValue(owner);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        public static void Click(object owner, string item)
        {
            object control = Get<object>(owner, item);
            // Anything that is not a ToolStripItem is taken as a Button; any other control throws
            // InvalidCastException.
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((Button)control).PerformClick();
        }

        /// <summary>Lets the program run its message loop (timers, painting) for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A new main window as Program starts it, with the default layout.</summary>
        public static FormFrame NewFrame()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Each test starts from the default layout by removing the .ini beside the executable.
            File.Delete(Application.ExecutablePath + ".ini");
            FormFrame frame = new FormFrame();
            frame.Show();
            Application.DoEvents();
            return frame;
        }

        /// <summary>
        /// Runs action while each modal dialog that opens is answered by the next answer (an unexpected one is cancelled).
        /// Returns the texts of the message boxes that were shown.
        /// </summary>
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            List<string> messages = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            DateTime deadline = DateTime.Now.AddSeconds(60);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                // Modal dialogs block action, so they are found by a timer that ticks inside the
                // dialog's own message loop.
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    // The last open modal form is the newest. A form is answered once; after the
                    // 60 s deadline every open one is cancelled again and again, so a stuck test
                    // ends.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && (!answered.Contains(f) || DateTime.Now > deadline));
                    if (dialog == null) return;
                    answered.Add(dialog);
                    // A message box drops any Wait ahead of it, since that transfer has already
                    // closed.
                    if (dialog.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Get<string>(dialog, "msgbox_text"));
                        while (queue.Count > 0 && queue.Peek() == Wait) queue.Dequeue();
                    }
                    Action<Form> answer = queue.Count > 0 && DateTime.Now <= deadline ? queue.Dequeue() : Press(DialogResult.Cancel);
                    // BeginInvoke runs the answer after this tick returns, not inside the timer
                    // handler.
                    dialog.BeginInvoke(answer, dialog);
                };
                timer.Start();
                action();
            }
            // Every answer except Wait must have been used by some dialog.
            Assert.Empty(queue.Where(answer => answer != Wait));
            return messages;
        }

        /// <summary>Leaves a dialog that closes itself (a transfer) to run to its end; passed over if it ended before it was seen.</summary>
        public static readonly Action<Form> Wait = dialog => { };

        public static Action<Form> Press(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        /// <summary>Types a file name into an open or save dialog (with the filter of that index) and presses its button.</summary>
        public static Action<Form> ChooseFile(string path, int filterIndex = 1)
        {
            return dialog =>
            {
                FileDialog fileDialog = Get<FileDialog>(dialog, "owner");
                // filterIndex counts from 1, the combo box from 0.
                Get<ComboBox>(fileDialog, "fileTypeComboBox").SelectedIndex = filterIndex - 1;
                Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Members).Invoke(fileDialog, new object[] { null, EventArgs.Empty });
            };
        }
    }

    /// <summary>Logs that a test chooses, saved as .lm files as FormFrame saves them.</summary>
    static class Logs
    {
        public static readonly LogData.ChannelType[] Channels = {
            LogData.ChannelType.ROTATION, LogData.ChannelType.BOOST, LogData.ChannelType.FUEL, LogData.ChannelType.IGNITION,
            LogData.ChannelType.THROTTLE, LogData.ChannelType.CAR_SPEED, LogData.ChannelType.GRAVITY_X, LogData.ChannelType.GRAVITY_Y };

        /// <summary>A log whose record i holds raw value 1000 + 10 * i + channel (gravity: 32768 + 100 * i).</summary>
        public static LogData Make(int records, params LogData.ChannelType[] channels)
        {
            LogData logData = new LogData();
            logData.SerialNumber = 1234;
            logData.MajorVersion = 2;
            logData.MinorVersion = 5;
            logData.EepromMode = LogData.EepromType.AT24C1024X2;
            logData.VproMode = LogData.VproType.VPRO_V32;
            logData.RecordInterval = 100;
            logData.RecordedCount = records;
            logData.Channels = new ushort[records, 8];
            for (int ch = 0; ch < 8; ch++)
            {
                // A type list given by the caller must hold at least 8 types.
                logData.ChannelSettings[ch].Type = (channels.Length > 0 ? channels : Channels)[ch];
                for (int i = 0; i < records; i++)
                {
                    // Relies on the gravity types coming last in ChannelType. Record 3 of channel
                    // 2 holds 1032; a gravity channel at record 3 holds 33068.
                    bool gravity = logData.ChannelSettings[ch].Type >= LogData.ChannelType.GRAVITY_X;
                    logData.Channels[i, ch] = (ushort)(gravity ? 32768 + 100 * i : 1000 + 10 * i + ch);
                }
            }
            return logData;
        }

        public static string Save(LogData logData)
        {
            string path = TempPath(".lm");
            using (Stream stream = new FileStream(path, FileMode.Create))
            {
                new BinaryFormatter().Serialize(stream, logData);
            }
            return path;
        }

        public static LogData Load(string path)
        {
            using (Stream stream = new FileStream(path, FileMode.Open))
            {
                return (LogData)new BinaryFormatter().Deserialize(stream);
            }
        }

        public static string TempPath(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "LogMasterTest" + Guid.NewGuid().ToString("N") + extension);
        }

        public static void AssertEqual(LogData expected, LogData actual)
        {
            Assert.Equal(
                new object[] { expected.SerialNumber, expected.MajorVersion, expected.MinorVersion, expected.EepromMode, expected.VproMode, expected.RecordInterval, expected.RecordedCount },
                new object[] { actual.SerialNumber, actual.MajorVersion, actual.MinorVersion, actual.EepromMode, actual.VproMode, actual.RecordInterval, actual.RecordedCount });
            Assert.Equal(expected.ChannelSettings.Select(c => c.Type), actual.ChannelSettings.Select(c => c.Type));
            // Cast flattens row by row, record i and channel ch at i * 8 + ch, so only the
            // recorded rows are compared.
            Assert.Equal(expected.Channels.Cast<ushort>().Take(expected.RecordedCount * 8), actual.Channels.Cast<ushort>().Take(actual.RecordedCount * 8));
        }
    }

    /// <summary>The stand-in PortableLogger device of stubs/ on the pair of stubs/serial-pair.sh; LogMaster's port is set to it.</summary>
    sealed class Device : IDisposable
    {
        readonly Process process;

        public Device(string options = "")
        {
            // Draining first keeps bytes from an earlier test away from the new device.
            Peer.Drain();
            Settings.Default.PortName = "/dev/ttyUSB90";
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Device).Assembly.CodeBase).LocalPath), "PortableLoggerDevice.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + options);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            this.process = Process.Start(info);
            // Nothing is sent until the device prints ready.
            Assert.Equal("ready", this.process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // Killed and waited for, so its end of the pair is free for the next test.
            this.process.Kill();
            this.process.WaitForExit();
        }
    }
}

namespace LogMaster.Tests
{
    /// <summary>A test's own peer on one end of the serial pair: serve runs on a thread and answers what LogMaster sends.</summary>
    sealed class Peer : IDisposable
    {
        readonly SerialPort port;
        readonly Thread thread;

        public Peer(string portName, Action<SerialPort> serve)
        {
            Drain();
            this.port = new SerialPort(portName, 57600);
            this.port.Open();
            this.thread = new Thread(() =>
            {
                // Closing the port in Dispose ends a blocked read with an exception; dropping it
                // here keeps an unhandled thread exception from ending the test process.
                try { serve(this.port); }
                catch (Exception) { }
            });
            this.thread.IsBackground = true;
            this.thread.Start();
        }

        public static byte[] Read(SerialPort port, int count)
        {
            byte[] buffer = new byte[count];
            // Read may return fewer bytes than asked, so it loops until count.
            for (int offset = 0; offset < count; ) offset += port.Read(buffer, offset, count - offset);
            return buffer;
        }

        /// <summary>Drops what earlier tests left unread on either end of the pair.</summary>
        public static void Drain()
        {
            foreach (string name in new[] { "/dev/ttyUSB90", "/dev/ttyUSB91" })
            {
                using (SerialPort end = new SerialPort(name))
                {
                    end.Open();
                    end.DiscardInBuffer();
                }
            }
        }

        public void Dispose()
        {
            this.port.Close();
            // Joined for at most 2 s, so a peer still waiting for bytes cannot hold up the test.
            this.thread.Join(2000);
        }
    }
}

/*
 * Sends SMS batches from the main window to TCP listeners on loopback addresses and checks what
 * each listener received, the Status column, the counters and Printing.log. Setup fills a window
 * directly, and Phone starts a listener that returns everything one connection sent. Send clicks
 * Send SMS with the sign-in flag forced on and pumps messages until the worker clears
 * GlobalVariables.IsBusy. The listeners and the saved log belong to the test instance: xUnit makes
 * a new instance for each test and calls Dispose after it, which stops the listeners and restores
 * or removes the log. Tests that change static globals, such as BlockedNumbers, put them back in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace BulkSMSSender.Tests
{
    /// <summary>
    /// Send SMS to stand-in phones listening on 127.0.0.4/.5 port 11001 (smsstart holds each
    /// phone 5 s). Printing.log is put back as it was after each test.
    /// </summary>
    public class SendTests : IDisposable
    {
        /// <summary>
        /// Printing.log sits in the shared application data folder and sending appends to it, so
        /// the tests that count its lines delete it first.
        /// </summary>
        static readonly string Log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Printing.log");
        const string Dashes = "--------------------------------------";
        /// <summary>
        /// Captured when the instance is built, before the test body runs; null means there was no
        /// log, and Dispose then deletes the file.
        /// </summary>
        readonly string savedLog = File.Exists(Log) ? File.ReadAllText(Log) : null;
        readonly List<TcpListener> listeners = new List<TcpListener>();

        public void Dispose()
        {
            listeners.ForEach(l => l.Stop());
            if (savedLog == null) File.Delete(Log);
            else File.WriteAllText(Log, savedLog);
        }

        /// <summary>A stand-in phone: takes one connection and returns all it was sent.</summary>
        Task<string> Phone(string ip)
        {
            // The listener is started before the send, so the worker's connect to port 11001 on
            // this address is accepted.
            var listener = new TcpListener(IPAddress.Parse(ip), 11001);
            listener.Start();
            listeners.Add(listener);
            // ReadToEnd returns only once the sender closes the connection, so the result is the
            // whole batch as one string.
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                    return new StreamReader(client.GetStream()).ReadToEnd();
            });
        }

        /// <summary>A main window with the numbers, the message applied and the phones ticked.</summary>
        static mainFrm Setup(string text, string[] numbers, params string[] phones)
        {
            var frm = Ui.Main();
            foreach (var n in numbers)
                frm.lstPhoneNumbers.Items.Add(new ListViewItem(new[] { n, "" }));
            Ui.Get<TextBox>(frm, "txtSMSText").Text = text;
            Ui.Call(frm, "applysms", false);
            for (int i = 0; i < phones.Length; i++)
                frm.lstPhoneListMain.Items.Add(new ListViewItem(new[] { phones[i], "Device " + (i + 1), "Stand-in", "90", "Connected", "", "" }) { Checked = true });
            return frm;
        }

        /// <summary>Presses Send SMS as signed in, answers its boxes and waits for the worker.</summary>
        static List<string> Send(mainFrm frm, params string[] answers)
        {
            // The previous sign-in flag is kept and put back in finally, so other tests see it
            // unchanged.
            bool shown = GlobalVariables.logInShown;
            GlobalVariables.logInShown = true;
            try
            {
                return Ui.Answer(() =>
                {
                    Ui.Click(frm, "btnSendSMS_Click");
                    // Pump must report the worker done within 30 seconds, or the test fails while
                    // the send is still busy.
                    Assert.True(Ui.Pump(() => !GlobalVariables.IsBusy, 30000));
                }, answers);
            }
            finally { GlobalVariables.logInShown = shown; }
        }

        static string[] Statuses(mainFrm frm)
        {
            // The Status column is looked up by name, since its index depends on which columns
            // exist.
            int st = frm.lstPhoneNumbers.Columns["Status"].Index;
            return frm.lstPhoneNumbers.Items.Cast<ListViewItem>().Select(i => i.SubItems[st].Text).ToArray();
        }

        static string Batch(string text, params string[] numbers)
        {
            // The expected data on the wire: a JSON array of {Number, Text} objects in row order,
            // serialized the same way so the strings compare equal.
            return JsonConvert.SerializeObject(numbers.Select(n => new { Number = n, Text = text }));
        }

        [Fact]
        public void SendSmsSplitsTheRowsOverBothPhones()
        {
            string text = "Meeting moved to Friday 10:00 in room 4, please bring the signed forms.";
            // Five rows over two phones gives 5 / 2 = 2 rows each with 1 row left over.
            var frm = Setup(text, new[] { "9000000001", "9000000002", "9000000003", "9000000004", "9000000005" }, "127.0.0.4", "127.0.0.5");
            var phone1 = Phone("127.0.0.4");
            var phone2 = Phone("127.0.0.5");

            // "Yes" confirms the send and "OK" dismisses the box at the end.
            Send(frm, "Yes", "OK");

            // Demo mode: the text is cut to 60 characters and carries the demo message.
            string sent = text.Substring(0, 60) + GlobalVariables.DemoMessage;
            // Each Wait allows up to a second; because of &&, phone2 is waited on only if phone1
            // finished in time.
            Assert.True(phone1.Wait(1000) && phone2.Wait(1000));
            // The row left over after the even split goes to the first phone.
            Assert.Equal(Batch(sent, "9000000001", "9000000002", "9000000005"), phone1.Result);
            Assert.Equal(Batch(sent, "9000000003", "9000000004"), phone2.Result);
            // Row order in the statuses: rows 1 and 2 went to Device 1, rows 3 and 4 to Device 2,
            // and the leftover row 5 to Device 1.
            Assert.Equal(new[] { "Sent to Device 1", "Sent to Device 1", "Sent to Device 2", "Sent to Device 2", "Sent to Device 1" }, Statuses(frm));
            Assert.Contains("Sent from...127.0.0.4 Count : 3", frm.rtfErrorTraceLog.Text);
            Assert.Contains("Sent from...127.0.0.5 Count : 2", frm.rtfErrorTraceLog.Text);
            // Counters: 5 in total, 0 queued, 5 sent, 0 failed, 100%, and the processing label
            // left on the last device.
            Assert.Equal(new[] { "5", "0", "5", "0", "100%", "Device 2" }, Counters(frm));
            frm.Dispose();
        }

        static string[] Counters(mainFrm frm)
        {
            return new[] { "lbltotalsms", "lblsmsinQueue", "lblsent", "lblfailed", "lblperc", "lblprocessing" }.Select(l => Ui.Get<Label>(frm, l).Text).ToArray();
        }

        [Fact]
        public void RowsOfAPhoneThatCannotBeReachedAreMarkedFailed()
        {
            // The log is deleted so that only this test's lines are counted.
            File.Delete(Log);
            // Nothing listens on 127.0.0.6, so the second phone's connect is refused.
            var frm = Setup("Hello", new[] { "9000000041", "9000000042", "9000000043", "9000000044" }, "127.0.0.4", "127.0.0.6");
            var phone1 = Phone("127.0.0.4");

            var seen = Send(frm, "Yes", "OK");

            Assert.True(phone1.Wait(1000));
            // A refused connection marks every row of that phone's batch as failed; each failed
            // row is also written to the log, one line per row.
            Assert.Equal(new[] { "Sent to Device 1", "Sent to Device 1", "Failed on Device 2", "Failed on Device 2" }, Statuses(frm));
            // Sent and failed counters: 2 and 2.
            Assert.Equal(new[] { "2", "2" }, Counters(frm).Skip(2).Take(2));
            Assert.Equal("2 message(s) could not be sent. Check the Status column.", seen.Last());
            Assert.Equal(2, File.ReadAllLines(Log).Count(l => l == "Failed on Device 2"));
            frm.Dispose();
        }

        [Fact]
        public void StopDuringTheFirstPhoneSendsNoFurtherBatch()
        {
            File.Delete(Log);
            // Four rows over two phones gives two rows each; Stop is pressed while the first
            // phone's batch is under way.
            var frm = Setup("Hello", new[] { "9000000031", "9000000032", "9000000033", "9000000034" }, "127.0.0.4", "127.0.0.5");
            var phone1 = Phone("127.0.0.4");
            var phone2 = Phone("127.0.0.5");
            bool shown = GlobalVariables.logInShown;
            GlobalVariables.logInShown = true;
            try
            {
                var seen = Ui.Answer(() =>
                {
                    Ui.Click(frm, "btnSendSMS_Click");
                    // Waits until label1 names the first phone's address, which shows its batch
                    // has started.
                    Assert.True(Ui.Pump(() => Ui.Get<Label>(frm, "label1").Text.Contains("127.0.0.4")));
                    Ui.Click(frm, "btnStopSMS_Click");
                    // Waits for the sendsms thread itself to end, not for IsBusy; the answers are
                    // "Yes"/"OK" for the send, then "Yes" for the stop question and "OK" after it.
                    Assert.True(Ui.Pump(() => !Ui.Get<System.Threading.Thread>(frm, "sendsms").IsAlive, 30000));
                }, "Yes", "OK", "Yes", "OK");
                Assert.Equal("Do you want to stop Sending SMS?", seen[2]);
            }
            finally { GlobalVariables.logInShown = shown; }

            Assert.True(phone1.Wait(1000));
            Assert.Equal(Batch("Hello" + GlobalVariables.DemoMessage, "9000000031", "9000000032"), phone1.Result);
            // The second listener gets no connection within a second, so no later batch went out.
            Assert.False(phone2.Wait(1000));
            Assert.Equal(new[] { "Sent to Device 1", "Sent to Device 1", "", "" }, Statuses(frm));
            // Counters: 4 in total, 2 still queued, 2 sent, 0 failed, and 2 of 4 gives 50%.
            Assert.Equal(new[] { "4", "2", "2", "0", "50%", "Device 1" }, Counters(frm));
            // One dashes line per logged row: only the two sent rows were logged.
            Assert.Equal(2, File.ReadAllLines(Log).Count(l => l == Dashes));
            frm.Dispose();
        }

        [Fact]
        public void BlockedNumberIsSkippedAndMarkedOnAFirstRun()
        {
            // The existing blocked numbers are copied so they can be written back after the key is
            // removed.
            Dictionary<string, object> saved = null;
            using (var reg = GlobalRegistry.OpenRegistry())
            using (var key = reg.OpenSubKey("blockednumbers"))
                if (key != null) saved = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
            DeleteBlockedKey();
            // A first run: no "blockednumbers" key, and the globals cleared and set as declared.
            foreach (var f in typeof(GlobalVariables).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => !f.IsLiteral))
                f.SetValue(null, null);
            typeof(GlobalVariables).TypeInitializer.Invoke(null, null);
            try
            {
                var frm = Setup("Hello", new[] { "9000000011", "9000000012", "9000000013" }, "127.0.0.4");
                var handle = frm.lstPhoneNumbers.Handle; // Mono keeps selections only in a created list
                frm.lstPhoneNumbers.Items[1].Selected = true;
                // Blocking the selected row takes it out of the list, which leaves two rows.
                Ui.Click(frm, "blockNumbersToolStripMenuItem_Click");
                Assert.Equal(2, frm.lstPhoneNumbers.Items.Count);
                // The number comes back in the list, as from an imported file.
                Ui.Get<TextBox>(frm, "txtNumber").Text = "9000000012";
                // AddNumber puts the number back as a plain row at the end, so only the blocked
                // list can keep it out of the batch.
                Ui.Call(frm, "AddNumber");
                var phone = Phone("127.0.0.4");

                // One more "Yes" than a plain send, for the extra box this run brings before the
                // final "OK".
                Send(frm, "Yes", "Yes", "OK");

                Assert.True(phone.Wait(1000));
                Assert.Equal(Batch("Hello" + GlobalVariables.DemoMessage, "9000000011", "9000000013"), phone.Result);
                // The blocked row, now last in the list, is left out of the batch and marked Black
                // Listed.
                Assert.Equal(new[] { "Sent to Device 1", "Sent to Device 1", "Black Listed" }, Statuses(frm));
                frm.Dispose();
            }
            finally
            {
                // The number comes out of the static list and the key is deleted; then any saved
                // values are written back under a newly created key.
                GlobalVariables.BlockedNumbers.Remove("9000000012");
                DeleteBlockedKey();
                if (saved != null)
                    using (var reg = GlobalRegistry.OpenRegistry())
                    using (var key = reg.CreateSubKey("blockednumbers"))
                        foreach (var v in saved) key.SetValue(v.Key, v.Value);
            }
        }

        /// <summary>Through a fresh handle: Mono misses keys created after a handle was opened.</summary>
        static void DeleteBlockedKey()
        {
            // throwOnMissingSubKey is false, so a key that is already gone raises no error.
            using (var reg = GlobalRegistry.OpenRegistry())
                reg.DeleteSubKeyTree("blockednumbers", false);
        }

        /// <summary>Opens View Log, reads its rows (date left out) and info line, then closes it.</summary>
        static List<string> ViewLog(mainFrm frm)
        {
            var seen = new List<string>();
            // The log window blocks the click, so a timer reads it in the meantime, checking every
            // 150 ms.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var log = Application.OpenForms.OfType<logFrm>().FirstOrDefault(f => f.Visible);
                if (log == null) return;
                // If the window is still visible after it was read, its button did not close it;
                // that is recorded and the form is closed so the click can return.
                if (seen.Count > 0) { seen.Add("Close did not close"); log.Close(); return; }
                foreach (ListViewItem i in log.Controls.OfType<ListView>().Single().Items)
                    seen.Add(i.SubItems[0].Text + "|" + i.SubItems[2].Text + "|" + i.SubItems[3].Text);
                seen.Add(log.Controls.OfType<Label>().Single().Text);
                log.Controls.OfType<Button>().Single().PerformClick();
            };
            timer.Start();
            // Returns only once the log window has closed.
            Ui.Click(frm, "btnViewLog_Click");
            timer.Stop();
            timer.Dispose();
            return seen;
        }

        [Fact]
        public void SendingLogsEachRowAndViewLogListsThem()
        {
            File.Delete(Log);
            var frm = Setup("Hello", new[] { "9000000021", "9000000022", "9000000023", "9000000024" }, "127.0.0.4");
            // With no log file the window shows one info line and no rows.
            Assert.Equal(new[] { "The log is empty: no SMS sent yet." }, ViewLog(frm));

            // Blocked rows between sent rows and after the last one.
            GlobalVariables.BlockedNumbers.AddRange(new[] { "9000000022", "9000000024" });
            var phone = Phone("127.0.0.4");
            try { Send(frm, "Yes", "OK"); }
            finally { GlobalVariables.BlockedNumbers.RemoveAll(n => n == "9000000022" || n == "9000000024"); }

            string text = "Hello" + GlobalVariables.DemoMessage;
            // All four rows are logged, the blocked ones included.
            Assert.Equal(4, File.ReadAllLines(Log).Count(l => l == Dashes));
            Assert.Equal(new[] { "9000000021|Sent to Device 1|" + text, "9000000022|Black Listed|" + text, "9000000023|Sent to Device 1|" + text,
                "9000000024|Black Listed|" + text, "4 record(s)." }, ViewLog(frm));
            frm.Dispose();
        }
    }
}

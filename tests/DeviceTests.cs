/*
 * Runs the main form against pseudo-terminal ports whose far ends are held by Device. Each test
 * sets controls inside Ui.Run, fires handlers by name with app.Click, and then polls with Wait
 * until the log, the status box, the large display or the grid shows the expected text. Both
 * objects sit in using blocks, so the ports are released before the next test starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace VelneNor.Tests
{
    /// <summary>The exchanges with the device, over the ptys, with the repeater stand-in on the other ends.</summary>
    public class DeviceTests
    {
        /// <summary>
        /// The combo text is set inside Ui.Run and the button then toggles the port, so calling
        /// this on an already open port would close it.
        /// </summary>
        internal static void OpenIr(App app, string port = Device.Ir)
        {
            Ui.Run(() => app.Get<ComboBox>("cboPortIR").Text = port);
            app.Click("btPortIROnOff_Click");
        }

        /// <summary>
        /// The large rich text display, where status and parameter reads are printed.
        /// </summary>
        static string Panel(App app) { return app.Text("rtbDuzyWyswietlacz"); }

        /// <summary>Waits for the condition; a failure shows the log and the grid.</summary>
        static void Wait(App app, Func<bool> condition, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            // CallerLineNumber fills in the caller's line, so a timeout names the failing wait and
            // then dumps the log and every grid row, with cells joined by "|".
            Assert.True(Ui.WaitFor(condition), "line " + line + ":\n" + app.Text("rtbLog") + "\n" + string.Join("\n", app.Rows().Select(r => string.Join("|", r))));
        }

        [Fact]
        public void PortsAreListedOpenedClosedAndRemembered()
        {
            using (var device = new Device())
            {
                using (var app = new App())
                {
                    var listed = Ui.Run(() => app.Get<ComboBox>("cboPortIR").Items.Cast<string>().ToArray());
                    Assert.Contains(Device.Ir, listed);
                    Assert.Contains(Device.Rf, listed);
                    // With both port names blanked, clicking each toggle must leave that port
                    // closed, as the assertion after the clicks checks.
                    Ui.Run(() => app.Get<ComboBox>("cboPortIR").Text = "");
                    Ui.Run(() => app.Get<ComboBox>("cboPort").Text = "");
                    app.Click("btPortIROnOff_Click");
                    app.Click("btPortONOFF_Click");
                    Assert.False(app.Get<bool>("portIRWlaczony") || app.Get<bool>("portWlaczony"));

                    OpenIr(app);
                    Assert.Equal("Close IR port", app.Text("btPortIROnOff"));
                    // The IR port is expected to run at 115200 baud.
                    Assert.Equal(115200, app.Get<System.IO.Ports.SerialPort>("comPortIR").BaudRate);
                    Assert.Contains("Serial port opened IR " + Device.Ir, app.Text("rtbLog"));
                    Ui.Run(() => app.Get<ComboBox>("cboPort").Text = Device.Rf);
                    app.Click("btPortONOFF_Click");
                    Assert.Equal("Close RF port", app.Text("btPortONOFF"));
                    // A second click on each toggle closes that port and restores the "Open"
                    // captions.
                    app.Click("btPortIROnOff_Click");
                    app.Click("btPortONOFF_Click");
                    Assert.Equal("Open IR port", app.Text("btPortIROnOff"));
                    Assert.Equal("Open RF port", app.Text("btPortONOFF"));
                    Assert.Contains("Serial port closed IR " + Device.Ir, app.Text("rtbLog"));
                    // The last IR port used is stored under the test registry key as
                    // LastOpenedPortIR.
                    Assert.Equal(Device.Ir, Registry.CurrentUser.OpenSubKey(App.TestKey).GetValue("LastOpenedPortIR"));
                }
                // The second App receives a callback that points kluczRejestru at a separate key
                // and fills that key; the combo assertions below only pass if the form reads the
                // key after the callback runs.
                var key = Registry.CurrentUser.CreateSubKey(App.TestKey + " restore");
                using (var app = new App("en", f =>
                {
                    f.kluczRejestru = App.TestKey + " restore";
                    key.SetValue("language", "en");
                    key.SetValue("LastOpenedPort", Device.Rf);
                    key.SetValue("LastOpenedPortIR", Device.Ir);
                }))
                {
                    Assert.Equal(Device.Ir, app.Text("cboPortIR"));
                    Assert.Equal(Device.Rf, app.Text("cboPort"));
                }
                // Passing false means a missing key raises no exception.
                Registry.CurrentUser.DeleteSubKeyTree(App.TestKey + " restore", false);
            }
        }

        [Fact]
        public void BytesOnTheIrPortReachTheProgramAndABadCrcIsDropped()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                // Device.Raw is a port whose far end the test writes to directly through RawEnd,
                // with no device logic answering.
                OpenIr(app, Device.Raw);
                app.Click("chWyswietlajWszystko_CheckedChanged");
                // The field is forced to true after the click, whatever state the handler toggled
                // it to.
                app.Set("_wyswietlajWszystko", true);
                // pakiet builds a frame from the hex string; the test uses the result as a
                // well-formed acknowledgement.
                byte[] ack = (byte[])app.Call("pakiet", "FA4E61BC00");
                byte[] bad = (byte[])ack.Clone();
                // XOR with 0xFF flips every bit of the last byte (0x3C becomes 0xC3, for example),
                // so the frame no longer matches its checksum.
                bad[bad.Length - 1] ^= 0xFF;
                device.RawEnd.Write(bad, 0, bad.Length);
                device.RawEnd.Flush();
                Wait(app, () => app.Text("rtbLog").Contains("DATA WITH BAD CRC"));
                // The corrupted frame must be rejected without being decoded as an
                // acknowledgement.
                Assert.DoesNotContain("UKON ACK1", app.Text("rtbLog"));
                // The intact frame sent next must still be accepted, which shows the rejected
                // bytes do not block the following frame.
                device.RawEnd.Write(ack, 0, ack.Length);
                device.RawEnd.Flush();
                Wait(app, () => app.Text("rtbLog").Contains("UKON ACK1"));
                Assert.Equal("Transmission OK", app.Text("tbTransmissionStatus"));
            }
        }

        [Fact]
        public void StatusAndConfigurationAreReadOverIr()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                OpenIr(app);
                app.Click("btIRAction_Click");
                Wait(app, () => Panel(app).Contains("Status 12345678:"));
                Assert.Contains("Register size (TNI):", Panel(app));
                // These values come from the device end's reply.
                Assert.Contains("2343ms", Panel(app));
                Assert.True(Ui.Run(() => app.Get<Panel>("panTekst").Visible));

                // The control is set to 20 first, so the later wait for 10 proves that the reply
                // was copied into the control.
                Ui.Run(() => app.Get<NumericUpDown>("nudOkresNasluchu").Value = 20);
                app.Click("btOdczytParametrow_Click");
                Wait(app, () => Panel(app).Contains("Transmitter power"));
                Assert.Contains("Listening period [min]", Panel(app));
                Wait(app, () => Ui.Run(() => app.Get<NumericUpDown>("nudOkresNasluchu").Value) == 10);
            }
        }

        [Fact]
        public void ConfigurationIsSentAndReadBack()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                OpenIr(app);
                Ui.Run(() =>
                {
                    app.Get<NumericUpDown>("nudOkresNasluchu").Value = 25;
                    app.Get<NumericUpDown>("nudNasluchOdGodziny").Value = 7;
                    // Clearing this box removes II from the month list read back below.
                    app.Get<CheckBox>("RetransmitMonth2").Checked = false;
                });
                app.Click("btKonfigurujIR_Click");
                Wait(app, () => app.Text("tbTransmissionStatus") == "Transmission OK");
                // A successful send turns the LED panel lime green.
                Assert.Equal(System.Drawing.Color.LimeGreen, Ui.Run(() => app.Get<Panel>("panLED").BackColor));
                // The value is reset to 10, so the wait for 25 can only pass once the read-back
                // value is written into the control.
                Ui.Run(() => app.Get<NumericUpDown>("nudOkresNasluchu").Value = 10);
                app.Click("btOdczytParametrow_Click");
                Wait(app, () => Panel(app).Contains("25m"));
                Assert.Contains("07:00:00 to 16:00:30", Panel(app));
                Assert.Contains("I,III,IV,V,VI,VII,VIII,IX,X,XI,XII", Panel(app));
                Wait(app, () => Ui.Run(() => app.Get<NumericUpDown>("nudOkresNasluchu").Value) == 25);
            }
        }

        [Fact]
        public void NewSerialAndMacAreProgrammedAndAWrongOneIsNotSent()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                OpenIr(app);
                // Typing '|' into the IR port combo opens the serial/MAC panel.
                app.Call("cboPortIR_KeyPress", app.Form, new KeyPressEventArgs('|'));
                Assert.True(Ui.Run(() => app.Get<GroupBox>("panSerial").Visible));
                Assert.True(Ui.Run(() => app.Get<Label>("labpoprawnumery").Visible));
                app.Click("btKonfigurujIR_Click");
                // With the default, invalid entries, the configuration is refused and logged
                // rather than sent.
                Wait(app, () => app.Text("rtbLog").Contains("WRONG SERIAL NUMBER OR MAC ADDRESS"));

                Ui.Run(() =>
                {
                    app.Get<MaskedTextBox>("mtbMacAddress").Text = "A1B2C3D4E5F6";
                    app.Get<MaskedTextBox>("mtbNewSerial").Text = "00054321";
                });
                // Valid entries hide the warning label.
                Assert.False(Ui.Run(() => app.Get<Label>("labpoprawnumery").Visible));
                app.Click("btKonfigurujIR_Click");
                Wait(app, () => app.Text("rtbLog").Contains("CONFIG CFG SERIAL & MAC"));
                Wait(app, () => app.Text("tbTransmissionStatus") == "Transmission OK");
                app.Click("btZamknijPanSerial_Click");
                Assert.False(Ui.Run(() => app.Get<GroupBox>("panSerial").Visible));
                app.Click("btIRAction_Click");
                // A fresh status read must report the newly programmed serial.
                Wait(app, () => Panel(app).Contains("Status 00054321:"));
            }
        }

        [Fact]
        public void SignaturesAreSentReadBackWithTheirMessageStatusAndCountersReset()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                OpenIr(app);
                var g = app.Get<DataGridView>("gvSygnatury");
                Ui.Run(() =>
                {
                    // Cells are row number, checked, radio number, type, a column later filled
                    // with the device serial, address, two further columns (the second receives
                    // the message status) and a counter; ten of the eleven rows are checked.
                    g.Rows.Add("", true, "12345678", "Water meter", "", "", "", "", "");
                    g.Rows.Add("", false, "87654321", "Water meter", "", "", "", "", "");
                    g.Rows.Add("", true, "10000001", "Allocator RKR2", "", "", "", "", "");
                    for (int i = 0; i < 8; i++)
                        g.Rows.Add("", true, (20000000 + i).ToString(), "Heat meter", "", "", "", "", "");
                });
                // The flag is static, so it is turned on only around the send, making any control
                // access from a worker thread throw, and the finally block turns it off again for
                // later tests.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    app.Click("btWyslijDoMikroKON_Click");
                    Wait(app, () => app.Messages.Contains("Signatures sent successfully"));
                }
                finally { Control.CheckForIllegalCrossThreadCalls = false; }
                // Sent rows get the device serial in column 4; the unchecked row stays empty.
                Wait(app, () => app.Rows()[0][4] == "12345678");
                var rows = app.Rows();
                Assert.Equal("", rows[1][4]);
                // Every checked row has its last column set to "1".
                Assert.Equal(new[] { "1" }, rows.Where(r => r[1] == "True").Select(r => r[8]).Distinct());
                // The ten checked signatures must go out in exactly two DBSIGNATURE frames.
                Assert.Equal(2, app.Text("rtbLog").Split('\n').Count(l => l.Contains("==> UKON DBSIGNATURE CFG")));

                // The queued Yes answers the confirmation box the read-back raises.
                Ui.Answers.Enqueue(DialogResult.Yes);
                app.Click("btWczytajSygnaturyZMikrokon_Click");
                // The grid is replaced by the ten stored signatures in the order they were sent,
                // and the unchecked 87654321 is left out.
                Wait(app, () => app.Rows().Length == 10);
                rows = app.Rows();
                Assert.Equal(new[] { "12345678", "10000001", "20000000" }, rows.Take(3).Select(r => r[2]));
                Assert.Equal(new[] { "Water meter", "Allocator RKR2", "Heat meter" }, rows.Take(3).Select(r => r[3]));
                Assert.All(rows, r => Assert.Equal("12345678", r[4]));

                app.Click("btWczytajStatusKomunikatow_Click");
                // Column 7 holds each row's message status as received/total, "00/31" for the
                // first row.
                Wait(app, () => app.Rows().All(r => r[7].Length > 0));
                Assert.Equal("00/31", app.Rows()[0][7]);
                Wait(app, () => app.Text("rtbLog").Contains("END OF TRANSMISSION"));

                // With the Ethernet FE update box checked, clearing the messages also sends a
                // CONFIG frame, so two ACK1 replies are expected.
                Ui.Run(() => app.Get<CheckBox>("chAktualizacjaParametrowEthernet_FE").Checked = true);
                app.Click("btKasujKomunikaty_Click");
                Wait(app, () => app.Text("rtbLog").Split('\n').Count(l => l.Contains("<== UKON ACK1")) == 2);
                Assert.Contains("==> UKON CONFIG CFG 07 4C 02 02", app.Text("rtbLog"));
                app.Click("btWczytajStatusKomunikatow_Click");
                // After the clear, a status read reports "No records" and empties column 7 on
                // every row.
                Wait(app, () => app.Text("tbTransmissionStatus") == "No records");
                Assert.All(app.Rows(), r => Assert.Equal("", r[7]));
            }
        }

        [Fact]
        public void StatusAndConfigurationOverTheRadioLink()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                // Opening the RF port is enough to start a status read over the radio link.
                Ui.Run(() => app.Get<ComboBox>("cboPort").Text = Device.Rf);
                app.Click("btPortONOFF_Click");
                Wait(app, () => Panel(app).Contains("Status 12345678:"));
                Assert.Contains("Version: 0x05", Panel(app));
                Assert.Contains("Actual listening period: 1171ms", Panel(app));
                // Checking this radio button on its own sends the configuration.
                Ui.Run(() => app.Get<RadioButton>("rbKonfiguracjaParametrowPracy").Checked = true);
                Wait(app, () => app.Text("rtbLog").Contains("UKON CONFIG CFG"));
                Wait(app, () => app.Text("tbTransmissionStatus") == "Transmission OK");
            }
        }

        [Fact]
        public void MistakesTheCodeChecks()
        {
            // No Device exists here, so no port can be opened.
            using (var app = new App())
            {
                app.Click("btIRAction_Click");
                // A status read with no open port ends in "Transmission error" and a red LED.
                Wait(app, () => app.Text("tbTransmissionStatus") == "Transmission error");
                Assert.Equal(System.Drawing.Color.Red, Ui.Run(() => app.Get<Panel>("panLED").BackColor));
                // The grid is empty, so sending refuses with a message before any port is touched.
                app.Click("btWyslijDoMikroKON_Click");
                Assert.Contains("No signature is checked", app.Messages);
            }
        }
    }
}

/*
 * Drives the main window through its private members to check two things. First, lines put on the
 * form's message list reach the log and set the transmission status text and LED colour. Second,
 * hidden key presses in the IR port box refresh the port list and reveal extra controls, including
 * a record generator.
 */
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace VelneNor.Tests
{
    public class LogAndKeyTests
    {
        [Fact]
        public void LogOptionsAndTransmissionStatus()
        {
            using (var app = new App())
            {
                Ui.Run(() => app.Ctl<CheckBox>("chWyswietlajWszystko").Checked = true);
                Assert.True(app.Get<bool>("_wyswietlajWszystko"));
                // The list is taken from the form and fed from the test, but the form handles its
                // lines later, so the results are polled with WaitFor rather than checked at once.
                var queue = app.Get<System.Collections.ArrayList>("listaKomunikatow");
                Ui.Run(() => queue.Add("12:00:00.000 <== UKON ACK1 05 FA 4E 61 BC 00 3E 31 \n"));
                Assert.True(Ui.WaitFor(() => app.Text("tbTransmissionStatus") == "Transmission OK"));
                Assert.Equal(System.Drawing.Color.LimeGreen, Ui.Run(() => app.Ctl<Panel>("panLED").BackColor));
                Assert.Contains("UKON ACK1", app.Text("rtbLog"));
                // A following ERR line turns the same status to error and the LED to red.
                Ui.Run(() => queue.Add("12:00:01.000 ERR\n"));
                Assert.True(Ui.WaitFor(() => app.Text("tbTransmissionStatus") == "Transmission error"));
                Assert.Equal(System.Drawing.Color.Red, Ui.Run(() => app.Ctl<Panel>("panLED").BackColor));
                Ui.Run(() => app.Ctl<Button>("btWyczyscLog").PerformClick());
                Assert.Equal("", app.Text("rtbLog"));
            }
        }

        [Fact]
        public void HiddenKeysOfTheIrPortBox()
        {
            using (var app = new App())
            {
                // Calls the key handler directly, with the form as sender, and returns the
                // arguments. A test can then see whether the handler swallowed the key by setting
                // KeyChar to '\0'.
                KeyPressEventArgs Press(char c)
                {
                    var e = new KeyPressEventArgs(c);
                    app.Call("cboPortIR_KeyPress", app.Form, e);
                    return e;
                }
                // The list is emptied first so the 'r' press can be seen refilling it with exactly
                // the system's port names.
                Ui.Run(() => app.Ctl<ComboBox>("cboPortIR").Items.Clear());
                Assert.Equal('\0', Press('r').KeyChar);
                Assert.Equal(SerialPort.GetPortNames(), Ui.Run(() => app.Ctl<ComboBox>("cboPortIR").Items.Cast<string>().ToArray()));
                Assert.False(Ui.Run(() => app.Ctl<GroupBox>("grKonfiguracjaSprzetowa").Visible));
                Press('#');
                Assert.True(Ui.Run(() => app.Ctl<GroupBox>("grKonfiguracjaSprzetowa").Visible));
                Press('M');
                Assert.True(Ui.Run(() => app.Ctl<ComboBox>("cbMocNadajnika").Visible && app.Ctl<Label>("labRKPmocnadajnika").Visible));
                Press('D');
                Assert.True(app.Get<bool>("devMode"));
                Ui.Run(() => app.Ctl<TabControl>("tabControl1").SelectedIndex = 1);
                Assert.True(Ui.Run(() => app.Ctl<Button>("btGenerujRekordy").Visible));
                Ui.Run(() => app.Ctl<Button>("btGenerujRekordy").PerformClick());
                // The generator fills the grid with 512 rows. The last one, index 511, is expected
                // to hold serial 00000512 and type Water meter.
                var rows = app.Rows();
                Assert.Equal(512, rows.Length);
                Assert.Equal("00000512|Water meter", rows[511][2] + "|" + rows[511][3]);
            }
        }
    }
}

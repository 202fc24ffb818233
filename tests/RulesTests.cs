/*
 * Calls the form's private protocol and formatting methods by reflection and checks their results
 * against fixed values. It covers framing and CRC, the configuration id and hashes, which sections
 * a configuration frame carries, and settings kept in the registry. It also covers signature
 * strings, block assignment, decoding of status values, and the log text for NACK1 codes sent from
 * the device side.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelneNor.Tests
{
    /// <summary>The rules the exchanges with the device rest on, through the program's own methods.</summary>
    public class RulesTests
    {
        /// <summary>
        /// Renders bytes as upper-case hex with no separators, so {0x01, 0xF0} becomes 01F0 and
        /// frames compare as strings.
        /// </summary>
        static string Hex(object bytes) { return BitConverter.ToString((byte[])bytes).Replace("-", ""); }

        [Fact]
        public void CrcAndFraming()
        {
            using (var app = new App())
            {
                // A one-byte payload yields four bytes: the 0x01 lead byte, the payload, then two
                // CRC bytes that CRCOK recomputes and compares. Changing the payload byte
                // afterwards makes the check fail.
                byte[] frame = (byte[])app.Call("pakiet", "F0");
                Assert.Equal(4, frame.Length);
                Assert.Equal(new byte[] { 0x01, 0xF0 }, frame.Take(2));
                Assert.True((bool)app.Call("CRCOK", frame));
                frame[1] = 0xF1;
                Assert.False((bool)app.Call("CRCOK", frame));
                Assert.True((bool)app.Call("CRCOK", app.Call("USB_Excite_REQ")));
                // With no input bytes the CRC is just its starting value, FFFF.
                Assert.Equal("FFFF", Hex(app.Call("CRC16", new byte[0])));
            }
        }

        [Fact]
        public void AuthHashBothBranches()
        {
            using (var app = new App())
            {
                Assert.Equal(0x22CF69ABu, (uint)app.Call("calcConfigId", 0x12345678u, 12345678u, (byte)5, (byte)0x12));
                Assert.Equal(0x07304BCDu, (uint)app.Call("calcConfigId", 0u, 0u, (byte)0, (byte)0));
                Assert.Equal(0x072FC876u, (uint)app.Call("calcConfigId", 16456u, 0u, (byte)0, (byte)0));
                Assert.Equal("0542AB69CF22", Hex(app.Call("AuthHashIR", 0x12345678u, 12345678u, (byte)5, (byte)0x12)).Substring(0, 12));
                // The last four bytes, AB69CF22, are the calcConfigId result for the same
                // arguments (0x22CF69AB) in little-endian order, and 0512 repeats the two byte
                // arguments.
                Assert.Equal("0F53B0094E61BC000512B242AB69CF22", Hex(app.Call("AuthHash", 0x12345678u, 12345678u, (byte)5, (byte)0x12)));
            }
        }

        [Fact]
        public void ConfigurationSectionsFollowTheConfigIdBits()
        {
            using (var app = new App())
            {
                // Ticks the four section boxes as given, rebuilds the configuration data and
                // returns the IR frame built from it.
                byte[] Frame(bool clock, bool work, bool power, bool listen)
                {
                    Ui.Run(() =>
                    {
                        app.Ctl<CheckBox>("chAktualizacjaCzasuIDaty").Checked = clock;
                        app.Ctl<CheckBox>("chAktualizacjaParametrowPracy").Checked = work;
                        app.Ctl<CheckBox>("chAktualizacjaPojemnosciZrodlaZasilania").Checked = power;
                        app.Ctl<CheckBox>("chAktualizacjaNasluchuRetransmisji").Checked = listen;
                        app.Ctl<CheckBox>("chResetKomunikaty").Checked = true;
                    });
                    app.Call("AktualizujDaneConfig");
                    return (byte[])app.Call("RFConfig1IR");
                }
                var all = Frame(true, true, true, true);
                // Byte 0 adds 3 to the size of each chosen section: 4 each for clock, work
                // parameters and power source, and 28 for listening. With all four on that gives
                // 43.
                Assert.Equal(3 + 4 + 4 + 4 + 28, all[0]);
                Assert.Equal(new byte[] { 0x4C, 0x0F, 0x02 }, all.Skip(1).Take(3));
                Assert.Equal("2C01" + "0F00" + "4038" + "8F70" + "011F" + "FF0F" + "060A", Hex(all.Skip(16).Take(14).ToArray()));
                Assert.Equal(0x3F, all[all.Length - 3]);
                var listen = Frame(false, false, false, true);
                Assert.Equal(3 + 28, listen[0]);
                // Byte 2 has one bit per section: 0x0F with all four, 0x08 for listening alone and
                // 0x04 for power alone, as the next check also shows.
                Assert.Equal(0x08, listen[2]);
                var power = Frame(false, false, true, false);
                Assert.Equal("4C040260220600", Hex(power.Skip(1).Take(7).ToArray()));
            }
        }

        [Fact]
        public void StoredSettingsAreReadBack()
        {
            using (var app = new App())
            {
                Ui.Run(() =>
                {
                    app.Ctl<NumericUpDown>("nudOkresNasluchu").Value = 25;
                    app.Ctl<CheckBox>("chResetModuly").Checked = true;
                    app.Ctl<NumericUpDown>("nudPojemnoscZrodlaZasilania").Value = 1234;
                });
                // Saving, then restoring defaults, then reading the registry back checks that the
                // three values come back from the test key rather than staying in the controls.
                app.Click("btZapamietajUstawienia_Click");
                app.Click("btDomyślneUstawienia_Click");
                app.Call("wczytajParametryZRejestru");
                Assert.Equal(25, Ui.Run(() => app.Ctl<NumericUpDown>("nudOkresNasluchu").Value));
                Assert.True(Ui.Run(() => app.Ctl<CheckBox>("chResetModuly").Checked));
                Assert.Equal(1234, Ui.Run(() => app.Ctl<NumericUpDown>("nudPojemnoscZrodlaZasilania").Value));
            }
        }

        [Fact]
        public void SignatureStringsAndBlocks()
        {
            using (var app = new App())
            {
                // The serial's digit pairs appear in reverse order (78563412) inside the string,
                // and the water and heat meter strings differ only in the byte after FF.
                Assert.Equal("B40978563412FF077AFF", app.Call("ciagWodomierza", "12345678"));
                Assert.Equal("B40978563412FF047AFF", app.Call("ciagCieplomierza", "12345678"));
                var g = app.Get<DataGridView>("gvSygnatury");
                Ui.Run(() =>
                {
                    // The unticked first row keeps its block 7. The 166 ticked heat meters are
                    // numbered from block 1 in groups of 82, so rows 1 to 82 get 1, rows 83 to 164
                    // get 2 and the last two get 3.
                    g.Rows.Add("", false, "99999999", "Water meter", "", "", "", "", "7");
                    for (int i = 0; i < 166; i++)
                        g.Rows.Add("", true, (10000000 + i).ToString(), "Heat meter", "", "", "", "", "");
                });
                app.Call("przypiszAutomatycznieBloki");
                var blocks = app.Rows().Select(r => r[8]).ToArray();
                Assert.Equal("7", blocks[0]);
                Assert.All(blocks.Skip(1).Take(82), b => Assert.Equal("1", b));
                Assert.All(blocks.Skip(83).Take(82), b => Assert.Equal("2", b));
                Assert.Equal(new[] { "3", "3" }, blocks.Skip(165));

                Ui.Run(() =>
                {
                    g.Rows.Clear();
                    // Allocators fill 300 per block, so of 602 rows, indexes 0 to 299 get 1, 300
                    // to 599 get 2, and 600 and 601 get 3.
                    for (int i = 0; i < 602; i++)
                        g.Rows.Add("", true, (10000000 + i).ToString(), "Allocator RKR1", "", "", "", "", "");
                });
                app.Call("przypiszAutomatycznieBloki");
                blocks = app.Rows().Select(r => r[8]).ToArray();
                Assert.Equal(new[] { "1", "2", "2" }, blocks.Skip(299).Take(3).ToArray());
                Assert.Equal(new[] { "2", "3", "3" }, blocks.Skip(599).ToArray());
            }
        }

        [Fact]
        public void StatusValuesAreDecoded()
        {
            using (var app = new App())
            {
                // 24*512+45 must give a full short date, while 45 alone gives only month and day,
                // so the multiple of 512 carries the year. Zero gives a dash.
                Assert.Equal(new DateTime(2024, 2, 14).ToShortDateString(), app.Call("PodajDate", 24 * 512 + 45));
                Assert.Equal("02-14", app.Call("PodajDate", 45));
                Assert.Equal("-", app.Call("PodajDate", 0));
                // 90061 seconds is 25 hours, 1 minute and 1 second; hours are not wrapped at 24.
                Assert.Equal("25:01:01", app.Call("PodajCzas", 90061));
                // Set bits are listed from the highest down, with a letter that depends on the bit
                // position: 0x0005 has bits 2 and 0, and 0x5000 has bits 14 and 12.
                Assert.Equal("A2,A0", app.Call("SlowoStatusowe", (ushort)0x0005));
                Assert.Equal("E14,D12", app.Call("SlowoStatusowe", (ushort)0x5000));
                Assert.Equal("OK", app.Call("SlowoStatusowe", (ushort)0));
                // The word is read as signed tenths, so 0xFF9C is -100 and gives -10, and 215
                // gives 21.5 in the current culture's format.
                Assert.Equal("-10", app.Call("wartoscTemperatury", (ushort)0xFF9C));
                Assert.Equal((21.5).ToString("G"), app.Call("wartoscTemperatury", (ushort)215));
                // The four bytes form a big-endian number, 0x3039 = 12345, padded to eight digits.
                Assert.Equal("00012345", app.Call("NrSeryjny", (byte)0, (byte)0, (byte)0x30, (byte)0x39));
            }
        }

        [Fact]
        public void Nack1CodesAreReported()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                DeviceTests.OpenIr(app, Device.Raw);
                Ui.Run(() => app.Ctl<RadioButton>("rbKonfiguracjaParametrowPracy").Checked = true);
                foreach (var code in new[] { "30", "31", "32", "33" })
                {
                    // Each frame is FD 4E 61 BC 00, then 20 zero bytes, then the error code,
                    // framed with its CRC by pakiet and written on the raw link the program
                    // opened.
                    byte[] nack = (byte[])app.Call("pakiet", "FD4E61BC00" + string.Concat(Enumerable.Repeat("00", 20)) + code);
                    device.RawEnd.Write(nack, 0, nack.Length);
                    device.RawEnd.Flush();
                    System.Threading.Thread.Sleep(100);
                }
                string[] texts = { "0x30 - UNKNOWN ERROR", "0x31 - WRONG DATA", "0x32 - WRONG FLASH MEMORY OPERATION", "0x33 - WRONG OPERATION INDEX" };
                // All four codes must show up in the log with their texts; on failure the log
                // itself is the assertion message.
                Assert.True(Ui.WaitFor(() => texts.All(t => app.Text("rtbLog").Contains(t))), app.Text("rtbLog"));
                Assert.Equal("Transmission error", app.Text("tbTransmissionStatus"));
            }
        }
    }
}

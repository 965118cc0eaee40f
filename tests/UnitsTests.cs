/*
 * Drives the form's search, selection and apply against the two units that Units answers for on
 * loopback, and calls FillGui directly through reflection. Each test builds its own Units server
 * and shown form, and Dispose tears both down. Search clicks the button and waits for a first row.
 * It then sends an IMAV packet to port 5001 from another socket and waits for Search to be enabled
 * again, so later checks see the finished list. Select makes a unit's row current so the form
 * shows that record's settings.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brarenix.Musketeer.Client.TcpipConfig;
using DeviceStandIn;
using Xunit;
using static TcpipConfig.Tests.FormTests;

namespace TcpipConfig.Tests
{
    public class UnitsTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class once per test, so each test gets a fresh server and form.
        /// </summary>
        private readonly Units units = new Units();
        private readonly frmTcpipConfig form = new frmTcpipConfig();
        private readonly DataGridView grid;

        public UnitsTests()
        {
            // Set before Show so any broadcast the form sends reaches the loopback server.
            Settings.Default["BroadcastAddress"] = "127.0.0.1";
            units.Start();
            form.Show();
            grid = Find<DataGridView>(form, "grdItemsFound");
        }

        public void Dispose()
        {
            form.Dispose();
            units.Dispose();
        }

        /// <summary>Clicks Search, sends an IMAV reply once the first unit is listed, and waits for the end.</summary>
        private void Search()
        {
            Find<Button>(form, "btnSearch").PerformClick();
            Assert.True(PumpUntil(() => grid.Rows.Count > 0, 5000));
            using (UdpClient other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Record 0x09 has MAC 00:1A:2B:3C:4D:09, which neither unit has; only its first
                // four bytes change to IMAV.
                byte[] imav = Units.Record(0x09, Units.ClientMode);
                Encoding.ASCII.GetBytes("IMAV").CopyTo(imav, 0);
                other.Send(imav, imav.Length, new IPEndPoint(IPAddress.Loopback, 5001));
            }
            // The search ends on its own, and Search being enabled again marks that end.
            Assert.True(PumpUntil(() => Find<Button>(form, "btnSearch").Enabled, 10000));
        }

        private void Select(byte[] record)
        {
            // Rows are matched by MAC text, so a missing or repeated unit makes Single throw.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colMac"].Value == Units.Mac(record));
            grid.CurrentCell = row.Cells[0];
            // Lets the selection change be handled before the test reads the controls.
            Application.DoEvents();
        }

        private string Status
        {
            get { return Find<Label>(form, "lblStatus").Text; }
        }

        [Fact]
        public void SearchListsEveryUnitButNotImav()
        {
            Search();
            Assert.Equal(new[] { "00:1A:2B:3C:4D:01 4.4", "00:1A:2B:3C:4D:02 4.4" },
                grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colMac"].Value + " " + r.Cells["colVersion"].Value).OrderBy(s => s));
            // Each row holds the packet of the unit it shows.
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(r.Cells["colMac"].Value, new FullPacket(((BasePacket)r.Tag).Buffer).MacAddress));
            Assert.True(Find<Button>(form, "btnApply").Enabled);
            Assert.True(Find<GroupBox>(form, "grpConfiguration").Enabled);
        }

        [Fact]
        public void SelectingAUnitShowsItsSettingsAndStatus()
        {
            Search();
            // The two records differ only in MAC, IP and mode, so mode 1 is what makes this unit
            // Not configured.
            Select(units.Records[1]);
            Assert.True(Find<RadioButton>(form, "rbMixedMode").Checked);
            Assert.Equal("Not configured", Status);
            Select(units.Records[0]);
            // Record 0 has last byte 1, so its IP ends in 99 + 1.
            Assert.Equal("192.168.1.100", Find<Control>(form, "ipcLocalIp").Text);
            Assert.Equal("255.255.255.0", Find<Control>(form, "ipcSubnet").Text);
            Assert.Equal("192.168.1.1", Find<Control>(form, "ipcGateway").Text);
            Assert.Equal("1470", Find<Control>(form, "txtLocalPort").Text);
            Assert.Equal("192.168.1.10", Find<Control>(form, "ipcServerIp").Text);
            Assert.Equal("8080", Find<Control>(form, "txtServerPort").Text);
            Assert.True(Find<RadioButton>(form, "rbClientMode").Checked);
            Assert.Equal("9600", Find<ComboBox>(form, "cmbSpeed").Text);
            Assert.Equal("8", Find<ComboBox>(form, "cmbDataBit").Text);
            Assert.Equal("MD-N32", Find<ComboBox>(form, "cmbFlow").Text);
            Assert.False(Find<CheckBox>(form, "chkInactivityEnabled").Checked);
            Assert.Equal("Configured", Status);
        }

        [Fact]
        public void ApplyWritesTheEditedSettingsToTheUnit()
        {
            Search();
            Select(units.Records[0]);
            Find<Control>(form, "ipcLocalIp").Text = "192.168.1.50";
            Find<Control>(form, "txtLocalPort").Text = "1471";
            Find<RadioButton>(form, "rbServerMode").Checked = true;
            // Cleared so the wait below sees only the status set after the apply.
            Find<Label>(form, "lblStatus").Text = "";
            Find<Button>(form, "btnApply").PerformClick();
            Assert.True(PumpUntil(() => Status != "" && Find<Button>(form, "btnApply").Enabled, 25000));
            byte[] unit = units.Records[0];
            Assert.Equal(new byte[] { 192, 168, 1, 50 }, unit.Skip(11).Take(4));
            // 1471 is 0x05BF, kept high byte first at offsets 23 and 24.
            Assert.Equal(new byte[] { 0x05, 0xBF }, unit.Skip(23).Take(2));
            // Server mode is stored as 2.
            Assert.Equal(2, unit[10]);
            Assert.Equal(0, unit[43]);
            Assert.Equal("Configured", Status);
        }

        [Fact]
        public void SearchWithItsPortTakenShowsTheErrorAndEndsWithNoUnit()
        {
            // An exclusive bind on 5001 stops the form from binding the same port, so its search
            // fails.
            using (Socket taken = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { ExclusiveAddressUse = true })
            {
                taken.Bind(new IPEndPoint(IPAddress.Any, 5001));
                Find<Button>(form, "btnSearch").PerformClick();
                Func<Form> message = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                Assert.True(PumpUntil(() => message() != null, 5000));
                // Invoke closes the message box on the thread that owns it.
                message().Invoke((MethodInvoker)message().Close);
                Assert.True(PumpUntil(() => Find<Button>(form, "btnSearch").Enabled, 10000));
                // The failed search leaves no rows and Apply disabled.
                Assert.Equal(0, grid.Rows.Count);
                Assert.False(Find<Button>(form, "btnApply").Enabled);
            }
        }

        [Theory]
        [InlineData(42, 15, true)] // inactivity 1-29
        [InlineData(42, 30, false)]
        [InlineData(38, 5, true)] // packing size 1-9
        [InlineData(33, 1, true)] // parity other than none
        [InlineData(46, 1, true)] // DHCP on
        public void FillGuiFlagsSettingsTheFormCannotShow(int offset, byte value, bool notConfigured)
        {
            byte[] record = Units.Record(0x01, Units.ClientMode);
            record[offset] = value;
            object[] args = { new FullPacket(record), false };
            // Reflection copies the by-reference flag back into args, so args[1] holds what
            // FillGui set for this record.
            typeof(frmTcpipConfig).GetMethod("FillGui", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            Assert.Equal(notConfigured, args[1]);
        }
    }
}

/*
 * Shared helpers and tests for the main window. Find looks up a control by name anywhere in the
 * form's control tree and insists on exactly one match. PumpUntil keeps the message loop running,
 * so the form's queued work is handled while a test waits on a deadline. The tests check the
 * title, the combo contents, the initial button states and radio-button grouping, and that About
 * opens its window and Exit closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brarenix.Musketeer.Client.TcpipConfig;
using Brarenix.Musketeer.Shared.CommonHelpers;
using Xunit;

// Every operation binds UDP port 5001, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TcpipConfig.Tests
{
    public class FormTests
    {
        static FormTests()
        {
            // Runs once, before the first test of this class, so every form here broadcasts to
            // loopback.
            Settings.Default["BroadcastAddress"] = "127.0.0.1";
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws on no match or on several matches, so a renamed or duplicated control
            // fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // The condition is tested once more after the loop, so a condition met right at the
            // deadline still counts.
            return condition();
        }

        [Fact]
        public void StartShowsTheWindowWithItsCombosFilled()
        {
            using (frmTcpipConfig form = new frmTcpipConfig())
            {
                form.Show();
                // Handles messages queued by Show before the asserts read the controls.
                Application.DoEvents();
                Assert.Equal("TCP/IP Configuration 1.0.0", form.Text);
                Assert.Equal(new[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" },
                    Find<ComboBox>(form, "cmbSpeed").Items.Cast<CompositeObject>().Select(c => c.Object));
                Assert.Equal(new[] { "MD-N32", "MD-IP32 OnBoard" },
                    Find<ComboBox>(form, "cmbFlow").Items.Cast<CompositeObject>().Select(c => c.Object));
                Assert.Equal("None", Find<ComboBox>(form, "cmbParity").GetItemText(Find<ComboBox>(form, "cmbParity").Items[0]));
                Assert.Equal(new object[] { "1" }, Find<ComboBox>(form, "cmbStopBit").Items.Cast<object>());
                Assert.False(Find<Button>(form, "btnApply").Enabled);
                Assert.True(Find<Button>(form, "btnSearch").Enabled);
                // Mixed is one of the three network modes: choosing it clears Client.
                Find<RadioButton>(form, "rbClientMode").Checked = true;
                Find<RadioButton>(form, "rbMixedMode").Checked = true;
                Assert.False(Find<RadioButton>(form, "rbClientMode").Checked);
            }
        }

        [Fact]
        public void AboutOpensTheAboutWindow()
        {
            using (frmTcpipConfig form = new frmTcpipConfig())
            {
                form.Show();
                Find<Button>(form, "btnAbout").PerformClick();
                Assert.True(PumpUntil(() => Application.OpenForms.OfType<frmAbout>().Any(f => f.Visible), 2000));
                Application.OpenForms.OfType<frmAbout>().Single().Close();
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            frmTcpipConfig form = new frmTcpipConfig();
            form.Show();
            Find<Button>(form, "btnExit").PerformClick();
            // The form is expected to close and dispose itself, which is why it has no using
            // block.
            Assert.True(PumpUntil(() => form.IsDisposed, 2000));
        }
    }
}

/*
 * Tests the main form end to end by opening it on a chosen serial port, clicking its buttons and
 * reading back labels, dials and button states. Each test hands timed steps to WhileRunning; the
 * steps copy what the form shows into captured locals, and a step ends the run by clicking Start
 * again or closing a window, after which the assertions run. Asked counts command letters in the
 * log named by ECU_LOG, so a test can compare how often the form asked before and after a step.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// Drives FrmMain as a user does, against the ECU stand-ins that tests/run.sh starts:
    /// GoodPort answers every command, FaultyPort gives D no answer and answers A with 0x15 first,
    /// and MissingPort is listed but leads to no device.
    /// </summary>
    public class FrmMainTests
    {
        const string GoodPort = "/dev/ttyUSB9";
        const string FaultyPort = "/dev/ttyUSB8";
        const string MissingPort = "/dev/ttyUSB7";

        /// <summary>
        /// This runs once before any test creates a form, which matters because the unhandled
        /// exception mode can only be set before the first window exists.
        /// </summary>
        static FrmMainTests()
        {
            // An exception inside the reading loop then fails the test instead of opening a dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        /// <summary>
        /// This searches nested containers too, and Single throws when no control or more than one
        /// has the name, so a renamed control fails the test at once.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The form comes back with a port chosen but not yet started. A port missing from the list
        /// would leave the selection unchanged.
        /// </summary>
        static FrmMain Open(string port)
        {
            var form = new FrmMain();
            form.Show();
            Find<ComboBox>(form, "cbxPorts").SelectedItem = port;
            return form;
        }

        static void Click(Form form, string button)
        {
            Find<SimpleButton>(form, button).PerformClick();
        }

        static float Dial(Form form, string name)
        {
            // This reads the needle value on the first scale of the first gauge, not the label
            // text, and the cast throws if that gauge is not circular.
            return ((CircularGauge)Find<GaugeControl>(form, name).Gauges[0]).Scales[0].Value;
        }

        /// <summary>
        /// Clicks Start, which returns only when the reading loop ends, and runs each step from
        /// inside that loop, each the given milliseconds after the one before.
        /// </summary>
        static void WhileRunning(Form form, params Tuple<int, Action>[] steps)
        {
            int next = 0;
            using (var timer = new Timer { Interval = steps[0].Item1 })
            {
                timer.Tick += delegate
                {
                    // The timer is stopped before the step runs so that a slow step, such as a
                    // click or a dialog, cannot be entered twice by the next tick.
                    timer.Stop();
                    steps[next].Item2();
                    if (++next < steps.Length)
                    {
                        // Each delay counts from the end of the step before it, so delays of 1000,
                        // 3500, 1500 and 1500 run the steps at about 1, 4.5, 6 and 7.5 seconds.
                        timer.Interval = steps[next].Item1;
                        timer.Start();
                    }
                };
                // The timer must be started before the click because the click does not return
                // until the loop ends, and ticks arrive only while that loop processes window
                // messages.
                timer.Start();
                Click(form, "btnStart");
            }
        }

        static Tuple<int, Action> After(int milliseconds, Action step)
        {
            return Tuple.Create(milliseconds, step);
        }

        static int Asked(char command)
        {
            // The log keeps every command from earlier runs too, so callers subtract a count taken
            // before their own run.
            return File.ReadAllText(Environment.GetEnvironmentVariable("ECU_LOG")).Count(c => c == command);
        }

        [Fact]
        public void StartShowsEachSensorConvertedOnItsLabelAndDial()
        {
            var form = Open(GoodPort);
            string[] labels = null;
            float[] dials = null;
            string fuelFlow = null;
            // The 1500 ms wait lets the loop read every sensor at least once, and the last click
            // stops it.
            WhileRunning(form, After(1500, () =>
            {
                labels = new[] { "lblRPM", "lblThrottle", "lblBaro", "lblAirTemp", "lblOilTemp",
                    "lblOilPressure", "lblFuelPressure", "lblFuelFlow", "lblBatteryValue" }
                    .Select(name => Find<Label>(form, name).Text).ToArray();
                dials = new[] { "gcRpm", "gcThrottlePosition", "gcBarometer", "gcAirTemperature",
                    "gcOilTemperature", "gcOilPressure", "gcFuelPressure", "gcBatteryVoltage" }
                    .Select(name => Dial(form, name)).ToArray();
                fuelFlow = ((DigitalGauge)Find<GaugeControl>(form, "gcFuelFlow").Gauges[0]).Text;
                Click(form, "btnStart");
            }));

            Assert.Equal(new[] { "15000.00", "05.00", "53.78", "18.28", "-11.21", "03.92", "01.96", "48.00", "16.00" }, labels);
            // The RPM dial reads 150.00 where the label reads 15000.00, so that scale holds RPM
            // divided by 100. Fuel flow has no dial and is checked on the digital gauge text
            // instead.
            Assert.Equal(new[] { "150.00", "05.00", "53.78", "18.28", "-11.21", "03.92", "01.96", "16.00" },
                dials.Select(value => value.ToString("00.00")));
            Assert.Equal("48.000", fuelFlow);
        }

        [Fact]
        public void StopEndsTheLoopAndStartReadsAgain()
        {
            var form = Open(GoodPort);
            WhileRunning(form, After(300, () => Click(form, "btnStart")));
            Assert.Equal("Start", Find<SimpleButton>(form, "btnStart").Text);

            var rpm = Find<Label>(form, "lblRPM");
            // Clearing the label means the check below passes only if the restarted loop wrote it
            // again.
            rpm.Text = "";
            WhileRunning(form, After(300, () => Click(form, "btnStart")));
            Assert.Equal("15000.00", rpm.Text);
        }

        [Fact]
        public void ClosingTheWindowWhileReadingEndsTheLoop()
        {
            var form = Open(FaultyPort);
            WhileRunning(form, After(300, form.Close));
            Assert.True(form.IsDisposed);
            // GetField returns null if the field is renamed, and the GetValue call then throws.
            var port = (SerialPort)typeof(FrmMain).GetField("comPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.False(port.IsOpen);
        }

        [Fact]
        public void StartOnAPortThatCannotBeOpenedWarnsAndLetsAnotherBePicked()
        {
            var form = Open(MissingPort);
            // The only other open form is the warning shown after the port fails to open; closing
            // it lets Start return.
            WhileRunning(form, After(300, () => Application.OpenForms.Cast<Form>().Single(open => !(open is FrmMain)).Close()));
            Assert.Equal("Start", Find<SimpleButton>(form, "btnStart").Text);
            Assert.True(Find<ComboBox>(form, "cbxPorts").Visible);

            Find<ComboBox>(form, "cbxPorts").SelectedItem = GoodPort;
            WhileRunning(form, After(300, () => Click(form, "btnStart")));
            Assert.Equal("15000.00", Find<Label>(form, "lblRPM").Text);
        }

        [Fact]
        public void OpenPortFailsWithSettingsThatCannotBeUsed()
        {
            // The form is never shown and no port is chosen, so OpenPort must report failure
            // through its return value.
            var form = new FrmMain();
            form.SetUpPort();
            Assert.False(form.OpenPort());
        }

        [Fact]
        public void FailedSensorsShowZeroAreSkippedAfterFiveFailuresAndRetryAsksAgain()
        {
            var form = Open(FaultyPort);
            Label baro = Find<Label>(form, "lblBaro"), airTemp = Find<Label>(form, "lblAirTemp");
            baro.Text = airTemp.Text = "";
            // These baselines are taken before the run so that the counts below cover only this
            // test.
            int askedBeforeSkip = Asked('D'), askedAirBeforeSkip = Asked('A');
            string shownBaro = null, shownAirTemp = null;
            bool[] enabled = null;
            bool retryShown = false;
            int askedD = 0, askedA = 0, askedDLater = 0, askedDAfterRetry = 0;
            WhileRunning(form,
                After(1000, () =>
                {
                    shownBaro = baro.Text;
                    shownAirTemp = airTemp.Text;
                }),
                After(3500, () =>
                {
                    enabled = new[] { baro.Enabled, airTemp.Enabled,
                        Find<GaugeControl>(form, "gcBarometer").Enabled, Find<GaugeControl>(form, "gcAirTemperature").Enabled };
                    retryShown = Find<SimpleButton>(form, "btnRetry").Visible;
                    askedD = Asked('D') - askedBeforeSkip;
                    askedA = Asked('A') - askedAirBeforeSkip;
                }),
                After(1500, () =>
                {
                    askedDLater = Asked('D') - askedBeforeSkip;
                    Click(form, "btnRetry");
                }),
                After(1500, () =>
                {
                    askedDAfterRetry = Asked('D') - askedBeforeSkip;
                    Click(form, "btnStart");
                }));

            // A sensor that fails a read still shows zero, in the same two-digit format as a good
            // reading.
            Assert.Equal("00.00", shownBaro);
            Assert.Equal("00.00", shownAirTemp);
            Assert.Equal(new[] { false, false, false, false }, enabled);
            Assert.True(retryShown);
            // Both D, which gets no answer, and A, whose answer starts with 0x15, are asked
            // exactly five times before they are skipped.
            Assert.Equal(5, askedD);
            Assert.Equal(5, askedA);
            // The count is still five at 6 s, so nothing was asked after the skip until Retry was
            // clicked.
            Assert.Equal(5, askedDLater);
            Assert.True(askedDAfterRetry > 5);
        }
    }
}

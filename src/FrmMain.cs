using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using System.Drawing.Drawing2D;

namespace CalreNix
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Container for non-visual components, which Dispose releases together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent linearScaleLevelComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private DevExpress.XtraGauges.Win.GaugeControl gcRpm;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeRPM;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent5;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent3;
        private System.Windows.Forms.Label lblRPM;
        private DevExpress.XtraGauges.Win.GaugeControl gcOilTemperature;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeOilTempure;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent4;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent2;
        private DevExpress.XtraGauges.Win.GaugeControl gcBarometer;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent10;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeBarometer;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent11;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent6;
        private System.Windows.Forms.Label lblBaro;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent linearScaleLevelComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent2;
        private System.Windows.Forms.Label lblOilTemp;
        private DevExpress.XtraGauges.Win.GaugeControl gcOilPressure;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl9;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge8;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent14;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent13;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent9;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent14;
        private DevExpress.XtraGauges.Win.GaugeControl gcFuelPressure;
        private DevExpress.XtraGauges.Win.GaugeControl gcBatteryVoltage;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl10;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent12;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeOilPressure;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent16;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent13;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeFuelPressure;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent17;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent8;
        private System.Windows.Forms.Label lblOilPressure;
        private System.Windows.Forms.Label lblFuelPressure;
        private System.Windows.Forms.Label lblBatteryValue;
        private System.Windows.Forms.Label lblAirTemp;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent5;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge9;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeBattery;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent10;
        private DevExpress.XtraGauges.Win.GaugeControl gcThrottlePosition;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge10;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeThrottle;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent2;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent8;
        private System.Windows.Forms.Label lblThrottle;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraGauges.Win.GaugeControl gcFuelFlow;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge gaugeFuelFlow;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent9;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private System.Windows.Forms.ComboBox cbxPorts;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFuelFlow;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton btnRetry;
        private DevExpress.XtraGauges.Win.GaugeControl gcAirTemperature;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge11;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent15;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeAirTemperature;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent18;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent11;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent10;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Holds raw bytes from the serial port. It starts null and has no buffer until something
        /// assigns one, so using it earlier throws a NullReferenceException.
        /// </summary>
        List<byte> portDataList;
        /// <summary>
        /// Shows whether reading has been started. It starts false until reading begins.
        /// </summary>
        bool IsRunning = false;
        /// <summary>
        /// Marks a serial read as in progress so that another read can be held off until this one
        /// finishes. It starts false.
        /// </summary>
        bool PortReadingIsBusy = false;

        /// <summary>
        /// Starts false. It stays false until initialization marks it done.
        /// </summary>
        bool IsInitialized = false;

        /// <summary>
        /// A double field starts at 0.0. If it is divided by before being set, the result is
        /// Infinity or NaN rather than a DivideByZeroException.
        /// </summary>
        double Period;

        /// <summary>
        /// Each error counter is a byte, so it holds 0 to 255. In C#'s default unchecked context,
        /// adding 1 to 255 wraps it to 0 without an exception, so a counter that wrapped shows a
        /// low count again.
        /// </summary>
        byte RpmErrCnt;
        byte ThrErrCnt;
        byte AirtErrCnt;
        byte OiltErrCnt;
        byte OilpErrCnt;
        byte FuelpErrCnt;
        byte VbatErrCnt;
        byte BaroErrCnt;
        byte FuelfErrCnt;

        /// <summary>
        /// Registration window. It is null until created, and it may already be disposed after the
        /// user closes it.
        /// </summary>
        FrmRegistration fRegister;

        /// <summary>
        /// Releases the components held in the container, then lets Form release the window and its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is created only when the form has non-visual components to track, so
            // it can be null here. With disposing false the call comes from the finalizer, and
            // other managed objects must not be touched then.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs in every case, whether or not the container existed. Without it the window
            // handle and child controls would not be released.
            base.Dispose(disposing);
        }
    }

}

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
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent gaugeOilTemperature;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates, names and places the controls that the code uses, and wires their events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxPorts = new System.Windows.Forms.ComboBox();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnRetry = new DevExpress.XtraEditors.SimpleButton();
            this.gcRpm = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge2 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.gaugeRPM = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent1 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblRPM = new System.Windows.Forms.Label();
            this.gcThrottlePosition = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge10 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.gaugeThrottle = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent8 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblThrottle = new System.Windows.Forms.Label();
            this.gcBarometer = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge5 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.gaugeBarometer = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent4 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblBaro = new System.Windows.Forms.Label();
            this.gcAirTemperature = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge11 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.gaugeAirTemperature = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent10 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblAirTemp = new System.Windows.Forms.Label();
            this.gcOilTemperature = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge3 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.gaugeOilTemperature = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent2 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblOilTemp = new System.Windows.Forms.Label();
            this.gcOilPressure = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge6 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.gaugeOilPressure = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent5 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblOilPressure = new System.Windows.Forms.Label();
            this.gcFuelPressure = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge7 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.gaugeFuelPressure = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent6 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblFuelPressure = new System.Windows.Forms.Label();
            this.gcFuelFlow = new DevExpress.XtraGauges.Win.GaugeControl();
            this.gaugeFuelFlow = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.labelComponent9 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblFuelFlow = new System.Windows.Forms.Label();
            this.gcBatteryVoltage = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge9 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.gaugeBattery = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent7 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.lblBatteryValue = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // cbxPorts
            // 
            this.cbxPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPorts.Location = new System.Drawing.Point(12, 12);
            this.cbxPorts.Name = "cbxPorts";
            this.cbxPorts.Size = new System.Drawing.Size(160, 21);
            this.cbxPorts.SelectedValueChanged += new System.EventHandler(this.cbxPorts_SelectedValueChanged);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(180, 10);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 25);
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnRetry
            // 
            this.btnRetry.Location = new System.Drawing.Point(261, 10);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(75, 25);
            this.btnRetry.Text = "Retry";
            this.btnRetry.Visible = false;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // gcRpm
            // 
            this.gcRpm.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.circularGauge2 });
            this.gcRpm.Location = new System.Drawing.Point(12, 45);
            this.gcRpm.Name = "gcRpm";
            this.gcRpm.Size = new System.Drawing.Size(220, 140);
            // 
            // circularGauge2
            // 
            this.circularGauge2.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent1 });
            this.circularGauge2.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.gaugeRPM });
            // 
            // labelComponent1
            // 
            this.labelComponent1.Text = "RPM";
            // 
            // lblRPM
            // 
            this.lblRPM.Location = new System.Drawing.Point(12, 190);
            this.lblRPM.Name = "lblRPM";
            this.lblRPM.Size = new System.Drawing.Size(220, 23);
            this.lblRPM.Text = "00.00";
            this.lblRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcThrottlePosition
            // 
            this.gcThrottlePosition.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.circularGauge10 });
            this.gcThrottlePosition.Location = new System.Drawing.Point(242, 45);
            this.gcThrottlePosition.Name = "gcThrottlePosition";
            this.gcThrottlePosition.Size = new System.Drawing.Size(220, 140);
            // 
            // circularGauge10
            // 
            this.circularGauge10.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent8 });
            this.circularGauge10.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.gaugeThrottle });
            // 
            // labelComponent8
            // 
            this.labelComponent8.Text = "Throttle";
            // 
            // lblThrottle
            // 
            this.lblThrottle.Location = new System.Drawing.Point(242, 190);
            this.lblThrottle.Name = "lblThrottle";
            this.lblThrottle.Size = new System.Drawing.Size(220, 23);
            this.lblThrottle.Text = "00.00";
            this.lblThrottle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcBarometer
            // 
            this.gcBarometer.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.circularGauge5 });
            this.gcBarometer.Location = new System.Drawing.Point(472, 45);
            this.gcBarometer.Name = "gcBarometer";
            this.gcBarometer.Size = new System.Drawing.Size(220, 140);
            // 
            // circularGauge5
            // 
            this.circularGauge5.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent4 });
            this.circularGauge5.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.gaugeBarometer });
            // 
            // labelComponent4
            // 
            this.labelComponent4.Text = "Barometer";
            // 
            // lblBaro
            // 
            this.lblBaro.Location = new System.Drawing.Point(472, 190);
            this.lblBaro.Name = "lblBaro";
            this.lblBaro.Size = new System.Drawing.Size(220, 23);
            this.lblBaro.Text = "00.00";
            this.lblBaro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcAirTemperature
            // 
            this.gcAirTemperature.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.circularGauge11 });
            this.gcAirTemperature.Location = new System.Drawing.Point(12, 225);
            this.gcAirTemperature.Name = "gcAirTemperature";
            this.gcAirTemperature.Size = new System.Drawing.Size(220, 140);
            // 
            // circularGauge11
            // 
            this.circularGauge11.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent10 });
            this.circularGauge11.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.gaugeAirTemperature });
            // 
            // labelComponent10
            // 
            this.labelComponent10.Text = "Air Temperature";
            // 
            // lblAirTemp
            // 
            this.lblAirTemp.Location = new System.Drawing.Point(12, 370);
            this.lblAirTemp.Name = "lblAirTemp";
            this.lblAirTemp.Size = new System.Drawing.Size(220, 23);
            this.lblAirTemp.Text = "00.00";
            this.lblAirTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcOilTemperature
            // 
            this.gcOilTemperature.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.circularGauge3 });
            this.gcOilTemperature.Location = new System.Drawing.Point(242, 225);
            this.gcOilTemperature.Name = "gcOilTemperature";
            this.gcOilTemperature.Size = new System.Drawing.Size(220, 140);
            // 
            // circularGauge3
            // 
            this.circularGauge3.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent2 });
            this.circularGauge3.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.gaugeOilTemperature });
            // 
            // labelComponent2
            // 
            this.labelComponent2.Text = "Oil Temperature";
            // 
            // lblOilTemp
            // 
            this.lblOilTemp.Location = new System.Drawing.Point(242, 370);
            this.lblOilTemp.Name = "lblOilTemp";
            this.lblOilTemp.Size = new System.Drawing.Size(220, 23);
            this.lblOilTemp.Text = "00.00";
            this.lblOilTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcOilPressure
            // 
            this.gcOilPressure.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.circularGauge6 });
            this.gcOilPressure.Location = new System.Drawing.Point(472, 225);
            this.gcOilPressure.Name = "gcOilPressure";
            this.gcOilPressure.Size = new System.Drawing.Size(220, 140);
            // 
            // circularGauge6
            // 
            this.circularGauge6.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent5 });
            this.circularGauge6.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.gaugeOilPressure });
            // 
            // labelComponent5
            // 
            this.labelComponent5.Text = "Oil Pressure";
            // 
            // lblOilPressure
            // 
            this.lblOilPressure.Location = new System.Drawing.Point(472, 370);
            this.lblOilPressure.Name = "lblOilPressure";
            this.lblOilPressure.Size = new System.Drawing.Size(220, 23);
            this.lblOilPressure.Text = "00.00";
            this.lblOilPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcFuelPressure
            // 
            this.gcFuelPressure.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.circularGauge7 });
            this.gcFuelPressure.Location = new System.Drawing.Point(12, 405);
            this.gcFuelPressure.Name = "gcFuelPressure";
            this.gcFuelPressure.Size = new System.Drawing.Size(220, 140);
            // 
            // circularGauge7
            // 
            this.circularGauge7.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent6 });
            this.circularGauge7.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.gaugeFuelPressure });
            // 
            // labelComponent6
            // 
            this.labelComponent6.Text = "Fuel Pressure";
            // 
            // lblFuelPressure
            // 
            this.lblFuelPressure.Location = new System.Drawing.Point(12, 550);
            this.lblFuelPressure.Name = "lblFuelPressure";
            this.lblFuelPressure.Size = new System.Drawing.Size(220, 23);
            this.lblFuelPressure.Text = "00.00";
            this.lblFuelPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcFuelFlow
            // 
            this.gcFuelFlow.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.gaugeFuelFlow });
            this.gcFuelFlow.Location = new System.Drawing.Point(242, 405);
            this.gcFuelFlow.Name = "gcFuelFlow";
            this.gcFuelFlow.Size = new System.Drawing.Size(220, 140);
            // 
            // gaugeFuelFlow
            // 
            this.gaugeFuelFlow.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent9 });
            // 
            // labelComponent9
            // 
            this.labelComponent9.Text = "Fuel Flow";
            // 
            // lblFuelFlow
            // 
            this.lblFuelFlow.Location = new System.Drawing.Point(242, 550);
            this.lblFuelFlow.Name = "lblFuelFlow";
            this.lblFuelFlow.Size = new System.Drawing.Size(220, 23);
            this.lblFuelFlow.Text = "00.00";
            this.lblFuelFlow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcBatteryVoltage
            // 
            this.gcBatteryVoltage.Gauges.AddRange(new DevExpress.XtraGauges.Win.Gauges.BaseGauge[] { this.circularGauge9 });
            this.gcBatteryVoltage.Location = new System.Drawing.Point(472, 405);
            this.gcBatteryVoltage.Name = "gcBatteryVoltage";
            this.gcBatteryVoltage.Size = new System.Drawing.Size(220, 140);
            // 
            // circularGauge9
            // 
            this.circularGauge9.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.labelComponent7 });
            this.circularGauge9.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.gaugeBattery });
            // 
            // labelComponent7
            // 
            this.labelComponent7.Text = "Battery";
            // 
            // lblBatteryValue
            // 
            this.lblBatteryValue.Location = new System.Drawing.Point(472, 550);
            this.lblBatteryValue.Name = "lblBatteryValue";
            this.lblBatteryValue.Size = new System.Drawing.Size(220, 23);
            this.lblBatteryValue.Text = "00.00";
            this.lblBatteryValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(704, 585);
            this.Controls.Add(this.cbxPorts);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.gcRpm);
            this.Controls.Add(this.lblRPM);
            this.Controls.Add(this.gcThrottlePosition);
            this.Controls.Add(this.lblThrottle);
            this.Controls.Add(this.gcBarometer);
            this.Controls.Add(this.lblBaro);
            this.Controls.Add(this.gcAirTemperature);
            this.Controls.Add(this.lblAirTemp);
            this.Controls.Add(this.gcOilTemperature);
            this.Controls.Add(this.lblOilTemp);
            this.Controls.Add(this.gcOilPressure);
            this.Controls.Add(this.lblOilPressure);
            this.Controls.Add(this.gcFuelPressure);
            this.Controls.Add(this.lblFuelPressure);
            this.Controls.Add(this.gcFuelFlow);
            this.Controls.Add(this.lblFuelFlow);
            this.Controls.Add(this.gcBatteryVoltage);
            this.Controls.Add(this.lblBatteryValue);
            this.Name = "FrmMain";
            this.Text = "CalreNix";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }

}

/*
 * Polls an engine sensor unit over a serial port and shows each reading on a gauge and a label.
 * btnStart_Click opens the port through InitializeAll, SetUpPort and OpenPort, then runs
 * AskForData on the UI thread. That loop sends one-letter commands through SendCommand, turns the
 * returned bytes into units and passes them to AddDoubleToGauge and AddStringToLabel. SendCommand
 * and comPort_DataReceived share portDataList, and timer1_Tick ends any wait that gets no full
 * reply by clearing PortReadingIsBusy. DoEvents calls inside the loop let Stop, Retry, the timer
 * and FormClosing run while it spins.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Timers;
using System.IO.Ports;

using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;

namespace CalreNix
{
    public partial class FrmMain : Form
    {

        #region Declaration Section

        /// <summary>
        /// The single port used for every command and reply; OpenPort reconfigures it and
        /// FormClosing closes it.
        /// </summary>
        SerialPort comPort = new SerialPort();     
        /// <summary>
        /// Snapshot of the port names present when the form was built; ports added later do not
        /// appear in cbxPorts.
        /// </summary>
        List<string> _PortList = new List<string>();                            
        /// <summary>
        /// Set by SendCommand and read by AskForData right after each call, so it describes only
        /// the most recent command.
        /// </summary>
        Boolean DataReadCorrect = true;

        /// <summary>
        /// Settings are kept as strings and parsed only in OpenPort, so a bad value shows up there
        /// as a false return.
        /// </summary>
        public string BaudRate { get; set; }        
        public string Parity { get; set; }       
        public string StopBits { get; set; }       
        public string DataBits { get; set; }
        public string PortName { get; set; }        

        /// <summary>
        /// serial and key are read only by ValidateKey.
        /// </summary>
        private String serial = string.Empty;
        private String key = string.Empty;

        #endregion
        #region Constructor and events
        public FrmMain()
        {
            InitializeComponent();            
            
            foreach (string sPortName in SerialPort.GetPortNames())   //get all available ports
            {
                _PortList.Add(sPortName);
            }

            // Binding the list makes cbxPorts offer exactly the ports found above.
            cbxPorts.DataSource = _PortList;            
        }

        private delegate void AddDoubleToGaugeDelegate(double GaugeValue, GaugeControl gc);
        /// <summary>
        /// Writes one reading to the gauge that belongs to the given control, moving to the UI
        /// thread with Invoke when called from another thread. From AskForData, which runs in a
        /// click handler, no marshalling happens. The control's Name selects the gauge, so an
        /// unmatched name leaves every gauge unchanged.
        /// </summary>
        private void AddDoubleToGauge(double GaugeValue, GaugeControl gc)
        {
            if (gc.InvokeRequired)
            {
                gc.Invoke(new AddDoubleToGaugeDelegate(AddDoubleToGauge), new object[] { GaugeValue, gc });
                return;
            }
            switch (gc.Name)
            {
                case "gcRpm": gaugeRPM.Value = (float)GaugeValue; 	break;
                case "gcAirTemperature": gaugeAirTemperature.Value = (float )GaugeValue; 	break;
                case "gcBarometer": gaugeBarometer.Value = (float)GaugeValue; 	break;
                case "gcOilTemperature": gaugeOilTemperature.Value = (float)GaugeValue; 	break;
                case "gcOilPressure": gaugeOilPressure.Value = (float)GaugeValue; 	break;
                case "gcBatteryVoltage": gaugeBattery.Value = (float)GaugeValue; 	break;
                // The fuel flow display shows text rather than a needle value; 48 becomes
                // "48.000".
                case "gcFuelFlow": gaugeFuelFlow.Text = string.Format("{0:00.000}", GaugeValue); break;
                case "gcFuelPressure": gaugeFuelPressure.Value = (float)GaugeValue; 	break;
                case "gcThrottlePosition": gaugeThrottle.Value = (float)GaugeValue; 	break;
            }
            // Lets pending UI messages run so the gauge repaints while AskForData keeps the UI
            // thread busy.
            System.Windows.Forms.Application.DoEvents();
        }

        private delegate void AddStringToLabelDelegate(object item, Label tb);
        /// <summary>
        /// Puts a value on a label using two integer digits and two decimals, moving to the UI
        /// thread when needed: 3.92 becomes "03.92" and the int 15000 becomes "15000.00".
        /// </summary>
        private void AddStringToLabel(object item, Label tb)
        {

            if (tb.InvokeRequired)
            {
                tb.Invoke(new AddStringToLabelDelegate(AddStringToLabel), new object[] {item,  tb});
                return;
            }
            tb.Text = string.Format("{0:00.00}",item);

        }

        /// <summary>
        /// Opens the port on demand before writing; if it cannot be opened, Open throws to the
        /// caller.
        /// </summary>
        public void WriteData(string msg)        
        {
            if (!comPort.IsOpen) comPort.Open();
            comPort.Write(msg);            
        }

        /// <summary>
        /// Applies the stored settings to comPort and opens it, returning false for any exception.
        /// That covers an empty setting left by the parameterless SetUpPort, an unknown port name
        /// and a port that is in use.
        /// </summary>
        public Boolean OpenPort()
        {
            try
            {
                // The port is closed first because its settings cannot all be changed while it is
                // open.
                if(comPort.IsOpen)
                    comPort.Close();
                // SendCommand and comPort_DataReceived lock on this list, so it must exist before
                // the first reply arrives.
                if (portDataList == null)
                    portDataList = new List<byte>();                    
                comPort.BaudRate = int.Parse(this.BaudRate);
                comPort.DataBits = int.Parse(this.DataBits);
                // Enum.Parse accepts a numeric string, so "1" becomes StopBits.One and "Even"
                // becomes Parity.Even.
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), StopBits);
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), Parity);
                comPort.PortName = PortName;
                comPort.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

 
        /// <summary>
        /// Runs on a serial port worker thread. It only appends bytes, and SendCommand reads and
        /// clears the list; appending and clearing hold the list's lock.
        /// </summary>
        void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {           
            // Reads exactly the bytes waiting now; a reply split across several events is joined
            // in portDataList.
            byte[] arr = new byte[comPort.BytesToRead];            
            comPort.Read(arr, 0, arr.Length);
            // The lock covers the whole append loop, so SendCommand never clears the list halfway
            // through a chunk.
            lock (portDataList)
            foreach (byte b in arr)
                portDataList.Add(b);            
        }

        /// <summary>
        /// Stores the port settings and subscribes the receive handler. Each call adds one more
        /// subscription, and the handler runs once per subscription. InitializeAll calls it once,
        /// guarded by IsInitialized.
        /// </summary>
        public void SetUpPort(string baud, string par, string sBits, string dBits, string name)
        {
            BaudRate = baud;
            Parity = par;
            StopBits = sBits;
            DataBits = dBits;
            PortName = name;

            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);

        }

        /// <summary>
        /// Resets to defaults: empty strings make OpenPort fail until real values are set, and
        /// PortName falls back to "COM1".
        /// </summary>
        public void SetUpPort()
        {
            BaudRate = string.Empty;
            Parity = string.Empty;
            StopBits = string.Empty;
            DataBits = string.Empty;
            PortName = "COM1";

            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);

        }
        #endregion

        #region Logic

        /// <summary>
        /// One-time setup for the port picked in cbxPorts, using 9600 baud, even parity, 1 stop bit
        /// and 8 data bits. The result of OpenPort is ignored here; btnStart_Click checks
        /// comPort.IsOpen afterwards.
        /// </summary>
        public void InitializeAll()
        {
            this.PortName = cbxPorts.SelectedItem.ToString();
            SetUpPort("9600", "Even", "1", "8", PortName);
            OpenPort();
            cbxPorts.Visible = false;            
        }

        /// <summary>
        /// Polls the nine sensors in a fixed order on every pass until IsRunning is cleared by Stop
        /// or FormClosing. Each sensor has its own error counter: any failed read counts up, a good
        /// read resets it to 0, and once it reaches 5 that sensor is no longer asked and its label
        /// and gauge are disabled. A failed read still shows 0 on the display.
        /// </summary>
        private void AskForData()
        {
            while (IsRunning)
            {
                if (RpmErrCnt < 5)
                {
                    double raw = SendCommand("R");
                    double rpm;
                    if (DataReadCorrect)
                    {
                        // Period is kept for the fuel flow formula below, which divides by it. Raw
                        // 500 gives Period 2000 and rpm 75000/500 = 150.
                        Period = raw * 4;
                        rpm = 75 * 1E3 / raw;
                        lblRPM.Enabled = true;
                        gcRpm.Enabled = true;
                        RpmErrCnt = 0;
                    }
                    else
                    {
                        rpm = 0;
                        RpmErrCnt++;
                    }
                    // The cast applies to rpm before the multiply, so 150.7 shows as 15000.
                    AddStringToLabel((int)rpm * 100, lblRPM);
                    AddDoubleToGauge(rpm, gcRpm);
                }
                else
                {
                    lblRPM.Enabled = false;
                    gcRpm.Enabled = false;
                }

                if (ThrErrCnt < 5)
                {
                    double raw = SendCommand("t");
                    double throttle;
                    if (DataReadCorrect)
                    {
                        // Raw 255 gives 255 * 1.96 / 100 = 4.998.
                        throttle = raw * 1.96 / 100;
                        lblThrottle.Enabled = true;
                        gcThrottlePosition.Enabled = true;
                        ThrErrCnt = 0;
                    }
                    else
                    {
                        throttle = 0;
                        ThrErrCnt++;
                    }
                    AddStringToLabel(throttle, lblThrottle);
                    AddDoubleToGauge(throttle, gcThrottlePosition);
                }
                else
                {
                    lblThrottle.Enabled = false;
                    gcThrottlePosition.Enabled = false;
                }

                if (BaroErrCnt < 5)
                {
                    double raw = SendCommand("D");
                    double baro;
                    if (DataReadCorrect)
                    {
                        // Raw 200 gives ((392 / 500) + 0.092) / 0.009 = 0.876 / 0.009 ≈ 97.3.
                        baro = ((raw * 1.96 / 500) + 0.092) / 0.009;
                        lblBaro.Enabled = true;
                        gcBarometer.Enabled = true;
                        BaroErrCnt = 0;
                    }
                    else
                    {
                        baro = 0;
                        BaroErrCnt++;
                    }
                    AddStringToLabel(baro, lblBaro);
                    AddDoubleToGauge(baro, gcBarometer);
                }
                else
                {
                    lblBaro.Enabled = false;
                    gcBarometer.Enabled = false;
                }

                if (AirtErrCnt < 5)
                {
                    double raw = SendCommand("A");
                    double res;
                    double lnr;
                    double temper;
                    if (DataReadCorrect)
                    {
                        // Treats the byte as a divider reading against a 2700 ohm resistor and
                        // turns it into a resistance. Raw 127 gives 342900 / 128 ≈ 2679 ohms.
                        res = raw * 2700 / (255.0 - raw);
                        lnr = Math.Log(res);
                        // Steinhart–Hart equation in kelvin, minus 273.15 for Celsius. For 2679
                        // ohms, ln R ≈ 7.893, the denominator is about 0.0034314 and the result
                        // about 18.3.
                        temper = (1/(0.0012919116950817 + (0.000260599060489806 * lnr) + 
                            (0.000000167807592951382 * Math.Pow(lnr, 3))))-273.15;
                        lblAirTemp.Enabled = true;
                        gcAirTemperature.Enabled = true;
                        AirtErrCnt = 0;                        
                    }
                    else
                    {
                        temper = 0;
                        AirtErrCnt++;                        
                    }
                    AddStringToLabel(temper, lblAirTemp);
                    AddDoubleToGauge(temper, gcAirTemperature);
                }
                else
                {
                    lblAirTemp.Enabled = false;
                    gcAirTemperature.Enabled = false;
                }

                if (OiltErrCnt < 5)
                {
                    double raw = SendCommand("W");
                    double res;
                    double lnr;
                    double temper;
                    if (DataReadCorrect)
                    {
                        // Same resistance and Steinhart–Hart conversion as air temperature,
                        // applied to the "W" reading.
                        res = raw * 2700 / (255.0 - raw);
                        lnr = Math.Log(res);
                        temper = (1 / (0.0012919116950817 + (0.000260599060489806 * lnr) +
                            (0.000000167807592951382 * Math.Pow(lnr, 3)))) - 273.15;
                        lblOilTemp.Enabled = true;
                        gcOilTemperature.Enabled = true;
                        OiltErrCnt = 0;
                    }
                    else
                    {
                        temper = 0;
                        OiltErrCnt++;
                    }
                    AddStringToLabel(temper, lblOilTemp);
                    AddDoubleToGauge(temper, gcOilTemperature);
                }
                else
                {
                    lblOilTemp.Enabled = false;
                    gcOilTemperature.Enabled = false;
                }

                if (OilpErrCnt < 5 )
                {
                    double raw = SendCommand("S");
                    double press;
                    if (DataReadCorrect)
                    {
                        // Raw 100 gives 196 / 50 = 3.92.
                        press = raw * 1.96 / (5000.0 / 100.0);
                        gcOilPressure.Enabled = true;
                        lblOilPressure.Enabled = true;
                        OilpErrCnt = 0;
                    }
                    else
                    {
                        press = 0;
                        OilpErrCnt++;
                    }
                    AddStringToLabel(press, lblOilPressure);
                    AddDoubleToGauge(press, gcOilPressure);
                }
                else
                {
                    gcOilPressure.Enabled = false;
                    lblOilPressure.Enabled = false;
                }

                if (FuelpErrCnt < 5)
                {
                    double raw = SendCommand("F");
                    double press;
                    if (DataReadCorrect)
                    {
                        // Raw 100 gives 196 / 100 = 1.96.
                        press = raw * 1.96 / (10000.0/ 100.0);
                        gcFuelPressure.Enabled = true;
                        lblFuelPressure.Enabled = true;
                        FuelpErrCnt = 0;
                    }
                    else
                    {
                        press = 0;
                        FuelpErrCnt++;
                    }
                    AddStringToLabel(press, lblFuelPressure);
                    AddDoubleToGauge(press, gcFuelPressure);
                }
                else
                {
                    gcFuelPressure.Enabled = false;
                    lblFuelPressure.Enabled = false;
                }

                if (FuelfErrCnt < 5)
                {
                    double raw = SendCommand("O");
                    double flow;
                    if (DataReadCorrect)
                    {
                        // Uses the Period saved by the latest RPM read in this or an earlier pass.
                        // Raw 700 with Period 2000 gives (2800 - 800) / 2000 * 0.2 * 4 * 60 = 48.
                        flow = ((raw * 4.0) - 800.0) / Period * 0.2 * 4 * 60;                        
                        gcFuelFlow.Enabled = true;
                        lblFuelFlow.Enabled = true;
                        FuelfErrCnt = 0;
                    }
                    else
                    {
                        flow = 0;
                        FuelfErrCnt++;
                    }                    
                    AddDoubleToGauge(flow, gcFuelFlow);
                    AddStringToLabel(flow, lblFuelFlow);
                }
                else
                {
                    gcFuelFlow.Enabled = false;
                    lblFuelFlow.Enabled = false;
                }

                if (VbatErrCnt < 5)
                {
                    double raw = SendCommand("L");
                    double voltage;
                    if (DataReadCorrect)
                    {
                        // Raw 125 maps to 10, and each 12.5 counts adds one: raw 150 gives 12.
                        voltage = (raw - 125 )/ 12.5+10;
                        gcBatteryVoltage.Enabled = true;
                        lblBatteryValue.Enabled = true;
                        VbatErrCnt = 0;
                    }
                    else
                    {
                        voltage = 0;
                        VbatErrCnt++;
                    }
                    AddStringToLabel(voltage, lblBatteryValue);
                    AddDoubleToGauge(voltage, gcBatteryVoltage);
                }
                else
                {
                    gcBatteryVoltage.Enabled = false;
                    lblBatteryValue.Enabled = false;
                }

                // Retry is offered once any sensor has failed five times in a row, matching the
                // point where that sensor stopped being polled.
                btnRetry.Visible =
                    RpmErrCnt > 4 ||
                    ThrErrCnt > 4 ||
                    AirtErrCnt > 4 ||
                    OiltErrCnt > 4 ||
                    OilpErrCnt > 4 ||
                    FuelpErrCnt > 4 ||
                    VbatErrCnt > 4 ||
                    BaroErrCnt > 4 ||
                    FuelfErrCnt > 4;
                // This pump lets clicks on Stop or Retry, timer ticks and close requests reach the
                // form between passes.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends a one-letter command and waits for its reply, returning the value and setting
        /// DataReadCorrect. The wait spins with DoEvents until portDataList holds the expected
        /// length or timer1_Tick clears PortReadingIsBusy. A reply must start with 0x6; anything
        /// else, or a timeout, returns 0 with DataReadCorrect false.
        /// </summary>
        private double SendCommand(string param)
        {
            // Drops bytes left from an earlier late or partial reply so this reply starts at index
            // 0.
            lock (portDataList) portDataList.Clear();            
            PortReadingIsBusy = true;            
            this.WriteData(param);
            // Starts the timeout; timer1_Tick fires only because the loop below pumps messages.
            timer1.Enabled = true;
            int tmpCount =0;
            // "R" and "O" answer with a status byte plus two data bytes; every other command
            // answers with a status byte plus one.
            int len = param == "R" || param == "O" ? 3 : 2;
            while (tmpCount < len && PortReadingIsBusy)
            {
                System.Windows.Forms.Application.DoEvents();                                
                // Mono never raises DataReceived, so the bytes waiting are collected here.
                if (Type.GetType("Mono.Runtime") != null && comPort.BytesToRead > 0) comPort_DataReceived(comPort, null);
                tmpCount= portDataList.Count;
            }
            if (PortReadingIsBusy)
            {
                if (portDataList[0] == 0x6)
            {
                PortReadingIsBusy = false;
                DataReadCorrect = true;
                    timer1.Enabled = false;
                    // Two data bytes are high byte first: 06 01 F4 gives 1 * 256 + 244 = 500.
                    if (param == "R" || param == "O")
                        return portDataList[1] * 256 + portDataList[2];
                    else
                        return portDataList[1];
                }
                else
                {
                    PortReadingIsBusy = false;
                    DataReadCorrect = false;
                    timer1.Enabled = false;
                    return 0;
                }
            }
            // Reached only after a timeout; timer1_Tick has already stopped the timer.
            PortReadingIsBusy = false;
            DataReadCorrect = false;
            return 0;            
        }
        #endregion


        #region Event handlers

        /// <summary>
        /// Toggles between polling and stopped, with the button text holding the state. Start stays
        /// inside this handler for as long as polling runs, and Stop arrives as a second click
        /// delivered by DoEvents.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.PortName))
            {
                MessageBox.Show("Please select a CommPort !");
                return;
            }

            if (btnStart.Text == "Start")
            {
                btnStart.Text = "Stop";                
                btnRetry.Visible = false;
                IsRunning = true;

                // Setup and the receive subscription happen only on the first Start, so later
                // Starts do not add more handlers.
                if (!IsInitialized)
                {
                    InitializeAll();
                    IsInitialized = true;
                }
                // A port that failed to open is tried once more, as now picked; if it still fails,
                // the form is back at Start with the list shown.
                if (!comPort.IsOpen && !OpenPort())
                {
                    IsRunning = false;
                    btnStart.Text = "Start";
                    cbxPorts.Visible = true;
                    MessageBox.Show("Cannot open " + PortName + " !");
                    return;
                }
                cbxPorts.Visible = false;
                // Does not return until Stop is clicked or the window asks to close. Both reach this
                // form through the DoEvents calls inside the loop.
                AskForData();
                // The loop ended without Stop: the window asked to close while it ran.
                if (btnStart.Text == "Stop") Close();
               
                              
            }
            else
            {
                // Clearing IsRunning lets the AskForData loop of the earlier click finish its
                // current pass and return.
                IsRunning = false;
                btnStart.Text = "Start";
                btnRetry.Visible = false;
            }

        }

        /// <summary>
        /// Zeroing every counter makes AskForData poll all sensors again on its next pass and
        /// re-enable their controls after a good read.
        /// </summary>
        private void btnRetry_Click(object sender, EventArgs e)
        {                       
            RpmErrCnt = ThrErrCnt = AirtErrCnt = OiltErrCnt = OilpErrCnt = FuelpErrCnt = VbatErrCnt = BaroErrCnt = FuelfErrCnt = 0;
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While reading runs, the window stays until the loop has ended; btnStart_Click then
            // closes it, and the port is closed with the window.
            e.Cancel = IsRunning;
            if (!e.Cancel) comPort.Close();
            IsRunning = false;
            // Turning timer1 on makes a pending SendCommand wait end at the next tick, so the loop
            // sees IsRunning false quickly.
            timer1.Enabled = true;
        }

        private void cbxPorts_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps PortName in step with the list, which btnStart_Click checks before starting.
            this.PortName = cbxPorts.SelectedItem.ToString();
        }

        /// <summary>
        /// One-shot timeout: ends the current SendCommand wait and stops itself until the next
        /// command.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            PortReadingIsBusy = false;
            timer1.Enabled = false;            
        }


        /// <summary>
        /// Checks key against a value derived from serial with integer arithmetic: serial 8 gives
        /// 64 + 53/8 + 113*(8/4) = 64 + 6 + 226 = 296. serial is converted before the empty-key
        /// test, so a serial that is not a number throws even when key is empty.
        /// </summary>
        private Boolean ValidateKey()
        {   
            long a = Convert.ToInt64(this.serial);
            long b = a * a + 53 / a + 113 * (a / 4);
            if (key == string.Empty)
                return false;
            return b == Convert.ToInt64(key);
        }

        /// <summary>
        /// At load every display is enabled and Start and the port list are shown.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
                SetProgramIsValid();
        }

        private void SetProgramIsValid()
        {
            
            btnStart.Visible = true;
            cbxPorts.Visible = true;
            lblRPM.Enabled = true;
            gcRpm.Enabled = true;
            lblThrottle.Enabled = true;
            gcThrottlePosition.Enabled = true;
            lblBaro.Enabled = true;
            gcBarometer.Enabled = true;
            lblAirTemp.Enabled = true;
            gcAirTemperature.Enabled = true;
            lblOilTemp.Enabled = true;
            gcOilTemperature.Enabled = true;
            gcOilPressure.Enabled = true;
            lblOilPressure.Enabled = true;
            gcFuelPressure.Enabled = true;
            lblFuelPressure.Enabled = true;
            gcFuelFlow.Enabled = true;
            lblFuelFlow.Enabled = true;
            gcBatteryVoltage.Enabled = true;
            lblBatteryValue.Enabled = true;
        }

        /// <summary>
        /// Disables every sensor display, hides Start and the port list, and shows a message,
        /// leaving no way to begin polling from this form.
        /// </summary>
        private void SetNotValid()
        {
            lblRPM.Enabled = false;
            gcRpm.Enabled = false;
            lblThrottle.Enabled = false;
            gcThrottlePosition.Enabled = false;
            lblBaro.Enabled = false;
            gcBarometer.Enabled = false;
            lblAirTemp.Enabled = false;
            gcAirTemperature.Enabled = false;
            lblOilTemp.Enabled = false;
            gcOilTemperature.Enabled = false;
            gcOilPressure.Enabled = false;
            lblOilPressure.Enabled = false;
            gcFuelPressure.Enabled = false;
            lblFuelPressure.Enabled = false;
            gcFuelFlow.Enabled = false;
            lblFuelFlow.Enabled = false;
            gcBatteryVoltage.Enabled = false;
            lblBatteryValue.Enabled = false;
            btnStart.Visible = false;
            cbxPorts.Visible = false;
            MessageBox.Show("Invalid Program Key, Please register");
      }
        #endregion
    }
}

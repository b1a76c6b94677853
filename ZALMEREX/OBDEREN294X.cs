/*
 * Reads measurement and register values from a device over a caller-supplied SerialPort. Each raw
 * get method clears the input buffer, writes one fixed command string, waits a few milliseconds,
 * and reads one or two pieces with SerialUtils.Read590. It throws NakException if the joined reply
 * contains 'N', and otherwise stores the reply in a matching private field and returns it. The
 * Double methods parse those hex replies and scale them with per-variant constants chosen in the
 * constructor. The class never opens or closes the port, so the caller must open it before any get
 * call.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;
namespace ZALMEREX
{
    class OBDEREN294X
    {
        /// <summary>
        /// Full-scale temperature used by getTempDouble, where 65535 raw counts map to this value.
        /// </summary>
        private const float FULLSCALETEMP = 510f;
        /// <summary>
        /// Only returned through getThreshTempLSB; no conversion in this class applies it.
        /// </summary>
        private const float ThreshTempLSB = 1.96f;
        
        /// <summary>
        /// Every read method writes its command to this port and reads the reply from it.
        /// </summary>
        private SerialPort _serialPort;
        private float fullScaleVoltage;
        private double voltageLSB;
        /// <summary>
        /// Display text matching voltageLSB, set per variant in the constructor.
        /// </summary>
        private string voltString;
        /// <summary>
        /// Holds the last good raw hex reply from getVoltage; the fields below do the same for
        /// their matching read methods.
        /// </summary>
        private string voltage;
        private string current;
        private string charge;
        private string temp;
        private string status;
        private string control;
        private string chrgHighThresh;
        private string chrgLowThresh;
        private string voltHighThresh;
        private string voltLowThresh;
        private string currentHighThresh;
        private string currentLowThresh;
        private string tempHighThresh;
        private string tempLowThresh;

        /// <summary>
        /// Defaults for variants 0 and 1; the constructor replaces all three for variant 2.
        /// </summary>
        private double CHARGELSB = 0.00034;
        private double CURRENTLSB = 0.0000293;
        private double TEMPLSB = 0.24;

        
        /// <summary>
        /// Variant chosen in the constructor; getCurrentDouble checks it to pick its current scale.
        /// </summary>
        public int type;

        //constructor
        public OBDEREN294X(int type, SerialPort port)
        {
            // Picks per-variant scale factors. A value other than 0, 1 or 2 matches no case, so
            // fullScaleVoltage and voltageLSB stay 0, voltString stays null and this.type keeps
            // its default 0.
            switch (type)
            {
                case (0):
                    fullScaleVoltage = 23.6f;
                    voltageLSB = 0.00036;
                    voltString = "360µV";
                    this.type = 0;
                    break;
                case (1):
                    fullScaleVoltage = 70f;
                    voltageLSB = 0.004272;
                    voltString = "4.272mV";
                    this.type = 1;
                    break;
                case (2):
                    fullScaleVoltage = 23.6f;
                    voltageLSB = 0.00144;
                    voltString = "1.44mV";
                    // Only variant 2 replaces the charge, temperature and current LSB defaults.
                    CHARGELSB = 0.0004;
                    TEMPLSB = 0.25;
                    CURRENTLSB = 0.0003174f;
                    this.type = 2;
                    break;
            }
            // The port is stored as given, with no check for null or open state.
            _serialPort = port;
        }//end constructor

        //@return string of voltage LSB value
        public string getVoltString()
        {
            return voltString;
        }

        //@return constant ThreshTempLSB
        public float getThreshTempLSB()
        {
            return ThreshTempLSB;
        }
        public void write590(string channel, string value)
        {
            

        }
        //@return float value of full scale voltage
        public float getFullScaleVoltage()
        {
            return fullScaleVoltage;
        }

        //@return voltage LSB value of the OBDEREN device
        public double getVoltageLSB()
        {
            return voltageLSB;
        }
        //@return charge LSB value of the OBDEREN device
        public double getChargeLSB()
        {
            return CHARGELSB;
        }

        //@return current LSB value of the OBDEREN device
        public double getCurrentLSB()
        {
            return CURRENTLSB;
        }

        //@return temperature LSB value of the OBDEREN device
        public double getTempLSB()
        {
            return TEMPLSB;
        }

        //@return lowercase hex string of raw voltage data
        public string getVoltage()
        {
            // Dropping unread bytes first keeps leftover data from an earlier exchange from being
            // taken as this reply.
            _serialPort.DiscardInBuffer();
            _serialPort.Write("MIsSC8S08sSC9QRp");
            // Waits 37 ms before reading, where the other reads wait 5 ms.
            System.Threading.Thread.Sleep(37);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            // The two Read590 results are joined in order, so the first piece becomes the more
            // significant hex digits once the string is parsed.
            string voltage = charOne + charTwo;
            // Hex digits never include 'N', so any 'N' marks a Nak; the exception is thrown before
            // the cached field is updated, leaving it at its previous value.
            if (voltage.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.voltage = voltage;
            return voltage;

        }//end getVoltage

        //@return double value (LSB) of voltage reading
        public double getVoltageDouble()
        {
            // Scales by fullScaleVoltage / 65535 rather than by voltageLSB; for variant 0, raw
            // 0x8000 (32768) gives 32768 * 23.6 / 65535, about 11.80. A reply that is not valid
            // hex makes Int32.Parse throw FormatException.
            return Int32.Parse(getVoltage(), System.Globalization.NumberStyles.HexNumber) * (getFullScaleVoltage() / 65535f);
        }

        //@return lowercase hex string of raw temperature data
        public String getTemp()
        {
            // Same exchange as getVoltage, but with a 5 ms wait.
            _serialPort.DiscardInBuffer();
            _serialPort.Write("MIsSC8S14sSC9QRp");
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string temp = charOne + charTwo;
            if (temp.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.temp = temp;
            return temp;
        }//end getTemp

        //@return float value (LSB) of temperature reading
        public float getTempDouble()
        {       
            float temperature = Int32.Parse(getTemp(), System.Globalization.NumberStyles.HexNumber);
            // Fixed scale independent of TEMPLSB and type: FULLSCALETEMP over 65535 counts; e.g.
            // raw 0x9000 (36864) gives 36864 * 510 / 65535, about 286.9.
            temperature *= FULLSCALETEMP / 65535f;
            return temperature;
        }


        //@return lowercase hex string of raw current data
        public string getCurrent(out DateTime t)
        {
            // The current and charge reads with an out DateTime take the timestamp after the
            // command is written and before the wait, so it marks the request rather than the
            // reply.
            _serialPort.DiscardInBuffer();
            _serialPort.Write("MIsSC8S0EsSC9QRp");
            t = DateTime.Now; //time after GET is sent, before data recieved
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string current = charOne + charTwo;
            if (current.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.current = current;
            return current;
        }//end getCurrent
        public string getCurrent()
        {
            // Same exchange as getCurrent(out DateTime t), without recording a time.
            _serialPort.DiscardInBuffer();
            _serialPort.Write("MIsSC8S0EsSC9QRp");
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string current = charOne + charTwo;
            if (current.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.current = current;
            return current;
        }//end getCurrent


        //@param Rsense a given sense resistance to calculate current
        //@return float value (LSB) of current reading
        public float getCurrentDouble(float Rsense, out DateTime t)
        {
            // t receives the request time that getCurrent records.
            float amperes = Int32.Parse(getCurrent(out t), System.Globalization.NumberStyles.HexNumber);
            // Variant 2 ignores Rsense and uses a fixed 1.3 full scale. Other variants scale by 60
            // / Rsense, so an Rsense of 0 gives infinity, or NaN when the raw value is exactly
            // 32767.
            if (type == 2)
            {
                // Raw counts are centred on 32767: raw 32767 reads as 0, raw 0 as -1.3, and raw
                // 65535 as 32768 / 32767 * 1.3, just over 1.3.
                amperes = ((amperes - 32767f) / 32767f) * 1.3f;
            }
            else
            {
            // With Rsense 0.05 the scale is 1200, so raw 0x8000 (32768) gives (1 / 32767) * 1200,
            // about 0.0366.
            amperes = ((amperes - 32767f) / 32767f) * (60 / Rsense);
            }
            return amperes;
        }
        /// <summary>
        /// Same conversion as the overload above, but reads through getCurrent() and so returns no
        /// time.
        /// </summary>
        public float getCurrentDouble(float Rsense)
        {
            float amperes = Int32.Parse(getCurrent(), System.Globalization.NumberStyles.HexNumber);
            if (type == 2)
            {
                amperes = ((amperes - 32767f) / 32767f) * 1.3f;
            }
            else
            {
                amperes = ((amperes - 32767f) / 32767f) * (60 / Rsense);
            }
            return amperes;
        }

        //@returb lowercase hex string of raw charge data
        public String getCharge(out DateTime t)
        {
            _serialPort.DiscardInBuffer();
            // Same two-piece exchange as getCurrent, storing the reply in the charge field.
            _serialPort.Write("MIsSC8S02sSC9QRp");
            t = DateTime.Now; //time after GET is sent, before data recieved
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string charge = charOne + charTwo;
            if (charge.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.charge = charge;
            return charge;
        }//end getCharge

        //@param chargeLSB a given chargeLSB to convert hex values
        //@return charge value in A*hr of the accumulated charge register
        public double getChargeDouble(double chargeLSB, out DateTime t)
        {
            // Scales by the caller's chargeLSB argument rather than the CHARGELSB field; raw
            // 0x1000 (4096) with 0.00034 gives 1.39264.
            double measuredCharge = Int32.Parse(getCharge(out t), System.Globalization.NumberStyles.HexNumber);
            return measuredCharge * chargeLSB;
        }//end getChargeDouble
        public string getControlReg()
        {
            //return control reg
            _serialPort.DiscardInBuffer();
            // Control and status reads make a single Read590 call rather than two, so their reply
            // is one piece.
            _serialPort.Write("MIsSC8S01sSC9Rp");
            System.Threading.Thread.Sleep(5);
            string control = SerialUtils.Read590(_serialPort, 400);
            if (control.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.control = control;
            return control;
        }//end getControlReg

        public string getStatusReg()
        {
            _serialPort.DiscardInBuffer();
            // Same single-piece exchange as getControlReg, cached in the status field.
            _serialPort.Write("MIsSC8S00sSC9Rp");
            System.Threading.Thread.Sleep(5);
            string status = SerialUtils.Read590(_serialPort, 400);
            if (status.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.status = status;
            return status;
        }//end getStatusReg


        public String getChrgThrHighReg()
        {
            _serialPort.DiscardInBuffer();
            // Each threshold read below uses the same two-piece exchange with its own command and
            // caches the reply in its own field.
            _serialPort.Write("MIsSC8S04sSC9QRp");
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string charge = charOne + charTwo;
            if (charge.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.chrgHighThresh = charge;
            return charge;
        }
        public string getChrgThrLowReg()
        {
            _serialPort.DiscardInBuffer();
            _serialPort.Write("MIsSC8S06sSC9QRp");
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string charge = charOne + charTwo;
            if (charge.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.chrgLowThresh = charge;
            return charge;
        }


        public String getVoltThrHighReg()
        {
            _serialPort.DiscardInBuffer();
            _serialPort.Write("MIsSC8S0AsSC9QRp");
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string volt = charOne + charTwo;
            if (volt.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.voltHighThresh = volt;
            return volt;
        }
        public string getVoltThrLowReg()
        {
            _serialPort.DiscardInBuffer();
            // Low voltage threshold, read in the same way as the high one above.
            _serialPort.Write("MIsSC8S0CsSC9QRp");
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string volt = charOne + charTwo;
            if (volt.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.voltLowThresh = volt;
            return volt;
        }

        public String getCurrentThrHighReg()
        {
            _serialPort.DiscardInBuffer();
            // Current thresholds use two pieces, like the current reading itself.
            _serialPort.Write("MIsSC8S10sSC9QRp");
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string current = charOne + charTwo;
            if (current.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.currentHighThresh = current;
            return current;
        }

        public string getCurrentThrLowReg()
        {
            _serialPort.DiscardInBuffer();
            _serialPort.Write("MIsSC8S12sSC9QRp");
            System.Threading.Thread.Sleep(5);
            string charOne = SerialUtils.Read590(_serialPort, 400);
            string charTwo = SerialUtils.Read590(_serialPort, 400);
            string current = charOne + charTwo;
            if (current.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            this.currentLowThresh = current;
            return current;
        }


        public string getTempThrHighReg()
        {
            _serialPort.DiscardInBuffer();
            // Temperature thresholds use a single Read590 call, like the control register, unlike
            // the two-piece temperature reading.
            _serialPort.Write("MIsSC8S16sSC9Rp");
            System.Threading.Thread.Sleep(5);
            string temp = SerialUtils.Read590(_serialPort, 400);
            if (temp.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            tempHighThresh = temp;
            return temp;
        }
        public string getTempThrLowReg()
        {
            _serialPort.DiscardInBuffer();
            // Same single-piece read as getTempThrHighReg, cached in tempLowThresh.
            _serialPort.Write("MIsSC8S17sSC9Rp");
            System.Threading.Thread.Sleep(5);
            string temp = SerialUtils.Read590(_serialPort, 400);
            if (temp.Contains('N'))
            {
                throw new NakException("Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power.");
            }
            tempLowThresh = temp;
            return temp;
        }
    };//end class OBDEREN294X
}//end namespace

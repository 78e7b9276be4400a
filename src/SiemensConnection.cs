using SRODL.Events;
using System;
using CynoTro.Logger;
using HandlerDevice;

namespace Siemens
{
    /// <summary>
    /// Siemens Connection class
    /// </summary>
    public class SiemensConnection : Connection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SiemensConnection()
        {

        }

        /// <summary>
        /// Inits the device data.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="baud">The baud.</param>
        /// <param name="timeout">The timeout.</param>
        /// <param name="cmRcEv">The Command Received Event Handler.</param>
        /// <param name="cmSnEv">The Command Sent Event Handler.</param>
        /// <param name="dtSntEv">The Data Sent Event Handler.</param>
        /// <param name="dtRcEv">The Data Receive Event Handler.</param>
        /// <param name="psRcEv">The Position Event Handler.</param>
        /// <returns></returns>
        public override bool InitDeviceData(string port, int baud, int timeout,
            CommandReceivedEventHandler cmRcEv, CommandSentEventHandler cmSnEv,
            DataSentEventHandler dtSntEv, DataReceivedEventHandler dtRcEv,
            PositionReceivedEventHandler psRcEv)
        {
            // Stays false unless every step below completes, so any thrown exception makes the
            // method return false instead of propagating.
            var initOk = false;

            try
            {
                // Only zero is rejected; negative baud or timeout values pass these checks and
                // reach the serial driver unchanged.
                if (baud == 0)
                {
                    throw new ArgumentException("Baudrate cannot be zero!");
                }
                else if (port.Length == 0)
                {
                    throw new ArgumentException("COM Port invalid data");
                }
                else if (timeout == 0)
                {
                    throw new ArgumentException("Invalid Timeout");
                }

                log.DebugFormat("Using port: {0} @ {1} baud with timeout: {2}.", port, baud, timeout);
                // The driver is built before the protocol because the protocol takes this driver
                // instance in its constructor.
                serialDriver = new SiemensSerialDriver(port, baud, log, timeout, cmRcEv, cmSnEv,
                    dtSntEv, dtRcEv, psRcEv);
                atHandler = new SiemensProtocol(serialDriver, log);
                initOk = true;
            }
            catch (Exception ex)
            {
                // Logging is skipped when log is null, so a failure then gives only the false
                // return.
                if (log != null)
                {
                    log.Error("Error while initializing Modem", ex);
                }
            }
            return initOk;
        }
    }
}

using SRODL.Events;
using HandlerDevice;
using CynoTro.Logger;

namespace Siemens
{
    /// <summary>
    /// Siemens Serial Driver class
    /// </summary>
    class SiemensSerialDriver : SerialDriver
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="portName">The port name.</param>
        /// <param name="baudrate">The baudrate.</param>
        /// <param name="log">The Log.</param>
        /// <param name="timeout">The timeout.</param>
        /// <param name="CommandReceivedEvent">The Command Received Event Handler.</param>
        /// <param name="CommandSentEvent">The Command Sent Event Handler.</param>
        /// <param name="DataSentEvent">The Data Sent Event Handler.</param>
        /// <param name="DataReceivedEvent">The Data Received Event Handler.</param>
        /// <param name="PosicaoEvent">The Position Event Handler.</param>
        public SiemensSerialDriver(string portName, int baudrate, ISRLog log, int timeout,
            CommandReceivedEventHandler CommandReceivedEvent,
            CommandSentEventHandler CommandSentEvent, DataSentEventHandler DataSentEvent,
            DataReceivedEventHandler DataReceivedEvent, PositionReceivedEventHandler PosicaoEvent)
            : base(portName, baudrate, log, timeout, CommandReceivedEvent, CommandSentEvent,
            DataSentEvent, DataReceivedEvent, PosicaoEvent)
        {

        }
    }
}

// Stand-in for the device-handling framework that loads this driver (HandlerDevice,
// CynoTro.Logger, SRODL.Events): only the members that src/ uses. It opens no port.
using System;
using CynoTro.Logger;
using SRODL.Events;

namespace SRODL.Events
{
    /// <summary>Raised when a command is received.</summary>
    public delegate void CommandReceivedEventHandler(object sender, EventArgs e);

    /// <summary>Raised when a command is sent.</summary>
    public delegate void CommandSentEventHandler(object sender, EventArgs e);

    /// <summary>Raised when data is sent.</summary>
    public delegate void DataSentEventHandler(object sender, EventArgs e);

    /// <summary>Raised when data is received.</summary>
    public delegate void DataReceivedEventHandler(object sender, EventArgs e);

    /// <summary>Raised when a position is received.</summary>
    public delegate void PositionReceivedEventHandler(object sender, EventArgs e);
}

namespace CynoTro.Logger
{
    /// <summary>
    /// Log used by the drivers
    /// </summary>
    public interface ISRLog
    {
        void DebugFormat(string format, params object[] args);

        void Error(string message, Exception exception);
    }

    /// <summary>
    /// Log writing to the console
    /// </summary>
    public class ConsoleLog : ISRLog
    {
        public void DebugFormat(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }

        public void Error(string message, Exception exception)
        {
            Console.Error.WriteLine("{0}: {1}", message, exception.Message);
        }
    }
}

namespace HandlerDevice
{
    /// <summary>
    /// Base of a device connection
    /// </summary>
    public abstract class Connection
    {
        public ISRLog log = new ConsoleLog();
        public SerialDriver serialDriver;
        public Protocol atHandler;

        public abstract bool InitDeviceData(string port, int baud, int timeout,
            CommandReceivedEventHandler cmRcEv, CommandSentEventHandler cmSnEv,
            DataSentEventHandler dtSntEv, DataReceivedEventHandler dtRcEv,
            PositionReceivedEventHandler psRcEv);
    }

    /// <summary>
    /// Base of a device protocol
    /// </summary>
    public abstract class Protocol
    {
        protected Protocol(SerialDriver serialDriver, ISRLog log)
        {

        }

        public abstract bool IsProtocolToBeUsed();

        public abstract int ProtocolIdentification();
    }

    /// <summary>
    /// Base of a serial driver; no port is opened
    /// </summary>
    public abstract class SerialDriver
    {
        protected SerialDriver(string portName, int baudrate, ISRLog log, int timeout,
            CommandReceivedEventHandler CommandReceivedEvent,
            CommandSentEventHandler CommandSentEvent, DataSentEventHandler DataSentEvent,
            DataReceivedEventHandler DataReceivedEvent, PositionReceivedEventHandler PosicaoEvent)
        {

        }
    }
}

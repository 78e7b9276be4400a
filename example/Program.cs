/*
 * Runs the connection from the command line: the first three arguments give port, baud rate and
 * timeout, every event handler is null, and the protocol is queried only after init succeeds.
 */
using System;

namespace Siemens.Example
{
    /// <summary>
    /// Does the framework's part: inits the driver and prints what came back
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var connection = new SiemensConnection();
            // Fewer than three arguments, or a non-numeric baud rate or timeout, throws here
            // before init runs.
            var ok = connection.InitDeviceData(args[0], int.Parse(args[1]), int.Parse(args[2]),
                null, null, null, null, null);
            Console.WriteLine(ok ? "Init succeeded" : "Init failed");
            if (ok)
            {
                Console.WriteLine("ProtocolIdentification: {0}", connection.atHandler.ProtocolIdentification());
                Console.WriteLine("IsProtocolToBeUsed: {0}", connection.atHandler.IsProtocolToBeUsed());
            }
        }
    }
}

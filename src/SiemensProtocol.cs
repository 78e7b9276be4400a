using HandlerDevice;
using CynoTro.Logger;

namespace Siemens
{
    /// <summary>
    /// Siemens Protocol class
    /// </summary>
    class SiemensProtocol : Protocol
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serialDriver">The Serial Driver</param>
        /// <param name="log">The Log.</param>
        public SiemensProtocol(SerialDriver serialDriver, ISRLog log)
            : base(serialDriver, log)
        {

        }

        /// <summary>
        /// Checks if ProtocolIn has to be used
        /// </summary>
        /// <returns><c>true</c>If ProtocolIn has to be used; otherwise, <c>false</c>.</returns>
        public override bool IsProtocolToBeUsed()
        {
            // Always true, so this protocol is selected whenever it is asked.
            return true;
        }

        /// <summary>
        /// Returns the Protocol Identification.
        /// </summary>
        /// <returns>The Protocol identification.</returns>
        public override int ProtocolIdentification()
        {
            // Fixed identifier for this modem's protocol; other protocols must not return the same
            // value.
            return 101;
        }
    }
}

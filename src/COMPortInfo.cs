/*
 * Lists the serial port names the system reports, wrapping each name in a COMPortInfo whose only
 * data is that name.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace Einzelblattmessung
{
    /// <summary>
    /// Eine serielle Schnittstelle dieses Rechners.
    /// </summary>
    class COMPortInfo
    {
        public string Name { get; set; }

        public static List<COMPortInfo> GetCOMPortsInfo()
        {
            return SerialPort.GetPortNames().Select(n => new COMPortInfo { Name = n }).ToList();
        }
    }
}

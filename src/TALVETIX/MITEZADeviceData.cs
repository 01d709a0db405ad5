/*
 * Plain record of a device's identity and settings; with no logic, its fields hold only what
 * callers assign.
 */
using VELMEREX;
using MITEZA;
using System.Windows.Forms;

using System.IO.Ports;



namespace TALVETIX
{
    public class MITEZADeviceData
    {
        public bool _isValid;
        public string SerialNumber;

        public string ForceArea;
        public string SamplingRate;
        public GlobalUnits Unit;
        public GlobalLevel Level;
    }
}

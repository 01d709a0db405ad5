// Stand-in for the maker's serial library: only the baud rates that TalveTix lists.
namespace MITEZA.Serial
{
    public class SerialGlobals
    {
        public const string csbaud9600 = "9600";
        public const string csbaud38400 = "38400";
        public const string csbaud57600 = "57600";
    }
}

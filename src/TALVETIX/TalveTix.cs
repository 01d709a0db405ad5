/*
 * Gathers the fixed values and small stateless helpers the device program shares: protocol token
 * bytes and byte sequences, measurement and display limits, baud-rate and timeout choices, and
 * conversions from unit, decimal-place and sampling-rate enums to text, format strings or step
 * counts. Each method works only on its arguments, so they can be called in any order. Public
 * const values are copied into each compiled caller, while the static arrays are single shared
 * objects.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.IO.Ports;

using MITEZA;
using MITEZA.Graph;
using MITEZA.Export;
using MITEZA.HID;

using MITEZA.Serial;



namespace TALVETIX
{
    public class TalveTix
    {
        #region Konstanten
        public const string PROJECT_GUID = "656B9D420A804727A3FF09AA96EC9D2C";
        /// <summary>
        /// 24 is exactly two lengths of cSatzLen (12).
        /// </summary>
        public const int cStdBufReadLen = 24; 
        public const int cSatzLen = 12; 
        public const int cCountInfoLines = 12; 

        // Location der Ressourcen:
        public const string csLocation = "VELMEREX.Resources.Sprachen.Texte";

        // Suchpfad für Resourcen: "PROGRAMM.Properties.Resources"
        public const string csGlobal = "VELMEREX.Properties.Resources";

        // Registry-Key für FM200 ohne Anfang HKCU:
        public const string csRegistry = "Software\\MITEZA Instruments\\MITEZA-FM 200\\";


        // Anzahl maximaler Zeichen des Session-Namens
        public const int cMaxLenSessionName = 80;

        // Trennzeichen zwischen 2 Messwerten (Textdatei-Speicher-Format)
        public const string csDelimiter = ";";

        /// <summary>
        /// String to indicate beginning of text of zero_line.
        /// </summary>
        public const string csZeroLine = "zero_line";

        // Angepasste Zahlen:
        public const int cLineSize = 2;
        public const int cUnzoomedPointSize = 3;
        public const int cZoomedPointSize = 5;

        /// <summary>
        /// Being const, any test on these flags is settled when callers compile, so changing one
        /// means rebuilding every dependent assembly.
        /// </summary>
        public const bool bDynamischeSkalierung_X = false;
        public const bool bDynamischeSkalierung_Y = false;

        public const int cMaxExportLines = 1048576;

        public const int ToolTipAutoDelay = 5000;
        public const int ToolTipInitialDelay = 1000;
        public const int ToolTipReshowDelay = 500;

        // Einstellungen Herkömmliche Messung
        public const int MinDuration = 5;
        /// <summary>
        /// DefaultDuration 30 lies between MinDuration 5 and MaxDuration 1800, and the timeouts
        /// list below starts and ends at those same bounds.
        /// </summary>
        public const int MaxDuration = 1800;
        public const int DefaultDuration = 30;

        // ***** !!! ACHTUNG !!! *****
        // Ab hier alles wichtig für die Hardware !!!
        public const int cWaitForToken = 200;

        /// <summary>
        /// Each token is the ASCII code of one character, so 'E' is 69, 'Y' 89, 'U' 85 and 'D' 68.
        /// </summary>
        public const byte cTokenReturn = (byte)'E';
        public const byte cTokenConfirm = (byte)'Y';
        public const byte cTokenUp = (byte)'U';
        public const byte cTokenDown = (byte)'D';

        public const byte cTokenStartInfo = (byte)'?';
        public const byte cTokenStopInfo = (byte)'S';
        public const byte cTokenZero = (byte)'Z';

        /// <summary>
        /// A public static array, not a constant: its elements can be changed at run time, and
        /// every later reader sees the change.
        /// </summary>
        public static byte[] _tokens_Pre_1 = {
								         255,
								         255,
								         255,
								         255,
								         255
								         };

        public static byte[] _tokens_Pre_2 = {
								         242,
								         255,
								         255,
								         198
								         };

        /// <summary>
        /// First byte switches the device to PC mode.
        /// </summary>
        public static byte[] _tokens_Post = {
								         184,//set device to PC mode
								         0,
								         0,
								         0
								         };

        // Auswahl der Baudraten für erstmaliges Verbinden und Einmessen FM200 (und S4)
        public static string[] baudrates =
        {
            SerialGlobals.csbaud9600,
            SerialGlobals.csbaud38400,
            SerialGlobals.csbaud57600
        };

        // vorgebbare Werte der Halte-/Messzeit
        public static string[] timeouts =
        {
            "5", 
            "10", 
            "15", 
            "20", 
            "30", 
            "60", 
            "120", 
            "180", 
            "300", 
            "900", 
            "1200", 
            "1800"
        };
        #endregion

        /// <summary>
        /// Picks a label by unit first, then by level; for example LBS with Kilo gives "klbs". Any
        /// unit or level outside the listed cases gives "?".
        /// </summary>
        public static string UnitToText(GlobalUnits _unit, GlobalLevel _level)
        {
            switch (_unit)
            {
                case GlobalUnits.N:
                    switch (_level)
                    {
                        case GlobalLevel.Standard: return "N";
                        case GlobalLevel.Kilo: return "kN";
                        case GlobalLevel.Mega: return "MN";
                        default: return "?";
                    }
                case GlobalUnits.LBS:
                    switch (_level)
                    {
                        case GlobalLevel.Standard: return "lbs";
                        case GlobalLevel.Kilo: return "klbs";
                        case GlobalLevel.Mega: return "Mlbs";
                        default: return "?";
                    }
                case GlobalUnits.kg_kp:
                    switch (_level)
                    {
                        case GlobalLevel.Standard: return "kg";
                        // For kg_kp, Kilo and Mega return a bracketed explanation instead of a
                        // short symbol, so any caller displaying the result shows that whole text.
                        case GlobalLevel.Kilo: return "(1 kp = 9,80665N)";
                        case GlobalLevel.Mega: return "(t/1000 kp = 9,80665N)";
                        default: return "?";
                    }
                default:
                    return "?";
            }
        }

        // Formatstring zurückgegeben, um die y-Achse dynamisch zu formatieren:
        public static string GetYFormatString(GlobalDecPlaces _dp)
        {
            // Returns a .NET custom numeric format: "0.0" turns 12.346 into "12.3" and "0.00" into
            // "12.35"; an unlisted enum value gives "!".
            switch (_dp)
            {
                case GlobalDecPlaces.Zero: return @"0.";
                case GlobalDecPlaces.One: return @"0.0";
                case GlobalDecPlaces.Two: return @"0.00";
                default: return "!";
            }
        }

        // Abzählen wie oft ein Zeichen, im String vorkommt
        public static int CountChar(string s, char[] search)
        {
            // Counts every occurrence of any character in search by deleting each from a copy and
            // comparing lengths; "a;b;c" with {';'} gives 5 − 3 = 2.
            string tmp = s;
            // A character repeated in search is removed on its first pass, so it is not counted
            // twice; an empty search gives 0.
            foreach (char c in search)
            {
                tmp = tmp.Replace(c.ToString(), "");
            }
            // A null s throws a NullReferenceException, here or at the first Replace.
            return s.Length - tmp.Length;
        }

        // gibt zurück, jeder soviels Datenwert zu übernehmen ist
        public static int getSampleRateSkipValue(GlobalSamplingRate sr)
        {
            // Maps a sampling rate to a step: _3_33_Hz gives 6, _2_Hz 4, _1_Hz 2, and every other
            // rate 1.
            switch (sr)
            {
                case GlobalSamplingRate._3_33_Hz:
                    return 6;
                case GlobalSamplingRate._2_Hz:
                    return 4;
                case GlobalSamplingRate._1_Hz:
                    return 2;
                default:
                    return 1;
            }
        }

        // Gibt die empfohlene Messgeschwindigkeit (Abfragerate seitens Programm) für die jeweilige Baudrate zurück
        public static GlobalSamplingRate RecommendedSamplingRate(int br)
        {

            // The br argument is never read, so every baud rate, listed in baudrates or not,
            // yields _3_33_Hz.
            return GlobalSamplingRate._3_33_Hz;
        }


    }
}

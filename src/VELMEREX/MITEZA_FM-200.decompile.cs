using System;
using System.Collections.Generic;
using MITEZA_DIALOG_001;
using TALVETIX;
using VELMEREX;
using MITEZA_GLOBALS_001;

internal sealed class StartupRunner
{
	[STAThread]
	private static void Main()
	{
		// Main does nothing besides this one call.
		Utilities.Helpers.Refresh();
	}
}
namespace VELMEREX
{
	public class AlertDlg : MITEZA_Dialog
	{
		public List<FM200AlertObject> Alerts
		{
			get;
			set;
		}

		public GlobalTimeFormat TimeFmt
		{
			get;
			set;
		}

		public DateTime StartTime
		{
			get;
			set;
		}

		public event SelectAlert _select;
	}
}
namespace TALVETIX
{
	/// <summary>
	/// NONE is the default value of the enum.
	/// </summary>
	public enum GlobalAlertSubType
	{
		NONE,
		UPPER,
		LOWER
	}

	public enum GlobalAlertType
	{
		NONE,
		FRACTURE_ALERT,
		WITHIN_ALERT,
		BEYOND_ALERT
	}

	/// <summary>
	/// Members run from NONE at 0 to FOUR at 4, so the integer value matches the count of decimal
	/// places.
	/// </summary>
	public enum GlobalDecPlaces
	{
		NONE,
		ONE,
		TWO,
		THREE,
		FOUR
	}

	public enum GlobalGraphicMode
	{
		MODE_ASYNC,
		MODE_SYNC
	}

	public enum GlobalLevel
	{
		NULL,
		EINS,
		ZWEI
	}

	public enum GlobalSamplingRate
	{
		/// <summary>
		/// Each member's value equals its rate number, so casting to int gives the number directly,
		/// e.g. SRATE_1600 is 1600 and SRATE_12 is 12.
		/// </summary>
		SRATE_6 = 6,
		SRATE_12 = 0xC,
		SRATE_25 = 0x19,
		SRATE_50 = 0x32,
		SRATE_100 = 0x64,
		SRATE_200 = 0xC8,
		SRATE_400 = 0x190,
		SRATE_800 = 0x320,
		SRATE_1600 = 0x640
	}

	public enum GlobalStartTrigger
	{
		TRIGGER_IMMEDIATE,
		TRIGGER_CHANGE,
		TRIGGER_THRESHOLD
	}

	public enum GlobalTimeResolution
	{
		MILLI_SECONDS,
		SECONDS,
		MINUTES
	}

	public enum GlobalUnits
	{
		PASCAL,
		MILLI_NEWTON,
		MILLI_POUND,
		GRAM
	}
}

namespace TALVETIX {
	/// <summary>
	/// Each value equals the number of decimal places it names, so an int cast gives the digit
	/// count.
	/// </summary>
	public enum GlobalDecPlaces : int {
		NONE = 0,
		ONE = 1,
		TWO = 2,
		THREE = 3,
		FOUR = 4,
	}
	/// <summary>
	/// Each value equals the number in its name, so an int cast yields the rate itself.
	/// </summary>
	public enum GlobalSamplingRate : int {
		SRATE_6 = 6,
		SRATE_12 = 12,
		SRATE_25 = 25,
		SRATE_50 = 50,
		SRATE_100 = 100,
		SRATE_200 = 200,
		SRATE_400 = 400,
		SRATE_800 = 800,
		SRATE_1600 = 1600,
	}
	public enum GlobalTimeResolution : int {
		MILLI_SECONDS = 0,
		SECONDS = 1,
		MINUTES = 2,
	}
	public enum GlobalUnits : int {
		PASCAL = 0,
		MILLI_NEWTON = 1,
		MILLI_POUND = 2,
		GRAM = 3,
	}
	public enum GlobalGraphicMode : int {
		MODE_ASYNC = 0,
		MODE_SYNC = 1,
	}
	public enum GlobalStartTrigger : int {
		TRIGGER_IMMEDIATE = 0,
		TRIGGER_CHANGE = 1,
		TRIGGER_THRESHOLD = 2,
	}
	public enum GlobalAlertType : int {
		NONE = 0,
		FRACTURE_ALERT = 1,
		WITHIN_ALERT = 2,
		BEYOND_ALERT = 3,
	}
	public enum GlobalAlertSubType : int {
		NONE = 0,
		UPPER = 1,
		LOWER = 2,
	}
	public enum GlobalLevel : int {
		NULL = 0,
		EINS = 1,
		ZWEI = 2,
	}
}

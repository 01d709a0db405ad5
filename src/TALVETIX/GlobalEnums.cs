/*
 * Enumerations for alerts, decimal places, graphic mode, level, sampling rate, start trigger, time
 * resolution and units; several members alias an earlier value.
 */
namespace TALVETIX
{
	public enum GlobalAlertSubType
	{
		NONE,
		UPPER,
		LOWER,
		/// <summary>
		/// Same value as NONE (0), so ToString on 0 may print either name.
		/// </summary>
		SubTypeUndefined = NONE
	}

	public enum GlobalAlertType
	{
		NONE,
		FRACTURE_ALERT,
		WITHIN_ALERT,
		BEYOND_ALERT,
		danger,
		TypeUndefined = NONE
	}

	public enum GlobalDecPlaces
	{
		NONE,
		ONE,
		TWO,
		THREE,
		FOUR,
		Zero = NONE,
		One = ONE,
		Two = TWO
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
		ZWEI,
		Standard = NULL,
		Kilo = EINS,
		Mega = ZWEI
	}

	public enum GlobalSamplingRate
	{
		/// <summary>
		/// Values are set explicitly and none is 0, so default(GlobalSamplingRate) matches no named
		/// member.
		/// </summary>
		SRATE_6 = 6,
		SRATE_12 = 12,
		SRATE_25 = 25,
		SRATE_50 = 50,
		SRATE_100 = 100,
		SRATE_200 = 200,
		SRATE_400 = 400,
		SRATE_800 = 800,
		SRATE_1600 = 1600,
		_3_33_Hz = 3,
		_2_Hz = 2,
		_1_Hz = 1
	}

	public enum GlobalStartTrigger
	{
		TRIGGER_IMMEDIATE,
		TRIGGER_CHANGE,
		TRIGGER_THRESHOLD,
		manual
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
		GRAM,
		N,
		LBS,
		kg_kp,
		inches
	}
}

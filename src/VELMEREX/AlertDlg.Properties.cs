/*
 * Holds the dialog's data: the alerts to list, the unit and reference time for the time column,
 * and the event raised when the user picks an alert.
 */
using System;
using System.Collections.Generic;
using MITEZA_DIALOG_001;
using TALVETIX;
using VELMEREX;
using MITEZA_GLOBALS_001;

namespace VELMEREX
{
	public partial class AlertDlg : MITEZA_Dialog
	{
		public List<FM200AlertObject> Alerts
		{
			get;
			set;
		}

		public GlobalTimeResolution TimeFmt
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

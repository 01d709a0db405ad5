using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

using VELMEREX;

namespace VELMEREX
{
	public class Session
	{
		#region -- Member Variables --
		
		private DateTime dt0;        //timestamp
		private string guid0;		//string containing the GUID
		private bool changed0;       //can be used to ensure we are prompted to save the session state when closing the app.
		private string name0;      //session name
		private string filename0;   //name of file to serialze to.
		private TALVETIX.GlobalUnits unit0;
		private TALVETIX.GlobalLevel level0;
		private DateTime startTime;   //timestamp of logging trigger start
		private DateTime stopTime;     //timestamp of logging trigger stop
		private int duration0;   //logging duration in secs
		private TALVETIX.GlobalStartTrigger trigger0;
		private double threshold0;  //threshold value for logging to be initiated
		private TALVETIX.GlobalAlertType alerttype0;
		private double lowqlimit0;
		private double highqlimit0;
		private double fraclimit0;

		#endregion
		
		#region -- Accessor Property Methods --

		/** getters, setters, add/remove and other convenience methods **/		
		public DateTime Timestamp
		{
			get { return dt0; }
			set { dt0 = value; }
		}
		public string Guid
		{
			get { return guid0; }
		}
		public bool Changed
		{
			get { return changed0; }
			set { changed0 = value; }
		}
		public string Name
		{
			get { return name0; }
			set { name0 = value; }
		}		
		public string Filename
		{
			get { return filename0; }
			set { filename0 = value; }
		}		
		public TALVETIX.GlobalUnits Unit
		{
			get { return unit0; }
			set { unit0 = value; }
		}
		public TALVETIX.GlobalLevel Level
		{
			get { return level0; }
			set { level0 = value; }
		}		
		public DateTime StartTime
		{
			get { return startTime; }
			set { startTime = value; }
		}
		public DateTime StopTime
		{
			get { return stopTime; }
			set { stopTime = value; }
		}
		public int Duration
		{
			get { return duration0; }
			set { duration0 = value; }
		}
		public TALVETIX.GlobalStartTrigger Trigger
		{
			get { return trigger0; }
			set { trigger0 = value; }
		}
		public double Threshold
		{
			get { return threshold0; }
			set { threshold0 = value; }
		}
		public TALVETIX.GlobalAlertType AlertType
		{
			get { return alerttype0; }
			set { alerttype0 = value; }
		}
		public double MinLevel
		{
			get { return lowqlimit0; }
			set { lowqlimit0 = value; }
		}
		public double MaxLevel
		{
			get { return highqlimit0; }
			set { highqlimit0 = value; }
		}
		public double FracLevel
		{
			get { return fraclimit0; }
			set { fraclimit0 = value; }
		}
		
		#endregion
		
		#region -- Function Methods --
		
		//Constructor:
		/**
		 *  Setup the default Session environment
		 **/
		    public Session()
			{
			    this.dt0 = DateTime.Now;
				this.guid0 = System.Guid.NewGuid().ToString();
				// A new session counts as changed, so it is treated as unsaved before its first
				// save.
				this.changed0 = true;
				
				this.name0 = "default.reg";
				this.filename0 = "default.reg";
				this.unit0 = TALVETIX.GlobalUnits.inches;
				this.level0 = TALVETIX.GlobalLevel.Standard;
				this.startTime = DateTime.Now;
				// Stop time is start time plus the 600 second default duration. Each reads
				// DateTime.Now separately, so the two can differ by a few ticks.
				this.stopTime = DateTime.Now.AddSeconds(600);
				this.duration0 = 600; //seconds
				this.trigger0 = TALVETIX.GlobalStartTrigger.manual;
				this.threshold0 = 0.5;
				this.alerttype0 = TALVETIX.GlobalAlertType.danger;
								
				this.lowqlimit0 = 4;
				this.highqlimit0 = 5;
				this.fraclimit0 = 6;
			}
		
		/**
		 *  loadData{} actually loads the data inot memory with filename = param.
		 */
		public bool LoadData(string filename, ref List<double> _values)
		{
			try
			{
				using(FileStream fsIn = new FileStream(filename, FileMode.Open, FileAccess.Read))
				{
					using(BinaryReader reader = new BinaryReader(fsIn))
					{
						// Reads 8 bytes per pass until the end of the stream. A file whose length
						// is not a multiple of 8 ends with a read past the end, which throws
						// EndOfStreamException, an IOException, so the result is false.
						while (reader.BaseStream.Position < reader.BaseStream.Length)
						{
							// Values are appended to the caller's list without clearing it, so a
							// failed read can leave part of a file already added.
							_values.Add(reader.ReadDouble());
						}
					}
				}
			}
			catch (IOException e)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Writes the values as raw 8-byte doubles with no header or count. An empty list gives an
		/// empty file, which LoadData reads back as no values.
		/// </summary>
		public bool SaveData(string filename, List<double> _values)
		{
			try
			{
				// FileMode.Create truncates an existing file, so a failed write can leave a
				// shorter file than before.
				using (var fileStream = new FileStream(filename, FileMode.Create))
				{
					using (var writer = new BinaryWriter(fileStream))
					{
						foreach (double d in _values)
						{
							writer.Write(d);
						}
					}
				}
			}
			catch
			{
				return false;
			}
			return true;
		}
		#endregion
	}
}

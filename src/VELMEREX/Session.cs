/*
 * Holds one logging session's settings (units, level, start trigger, alert limits, timing) and
 * moves sample data between a list of doubles and a flat binary file. The constructor fills every
 * setting with a default, and all properties except Guid can then be changed freely. LoadData and
 * SaveData ignore the session's own filename and use only the path they are given; each reports
 * failure by returning false.
 */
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
		
		private DateTime timestamp;        //timestamp
		/// <summary>
		/// Has no setter, so the value made in the constructor stays for the life of the instance.
		/// </summary>
		private string guid;		//string containing the GUID
		private bool changed;       //can be used to ensure we are prompted to save the session state when closing the app.
		private string name;      //session name
		private string filename;   //name of file to serialze to.
		private TALVETIX.GlobalUnits unit;
		private TALVETIX.GlobalLevel level;
		private DateTime startTime;   //timestamp of logging trigger start
		private DateTime stopTime;     //timestamp of logging trigger stop
		private int duration;   //logging duration in secs
		private TALVETIX.GlobalStartTrigger trigger;
		private double threshold;  //threshold value for logging to be initiated
		private TALVETIX.GlobalAlertType alerttype;
		private double lowqlimit;
		private double highqlimit;
		private double fraclimit;

		#endregion
		
		#region -- Accessor Property Methods --

		/** getters, setters, add/remove and other convenience methods **/		
		public DateTime Timestamp
		{
			get { return timestamp; }
			set { timestamp = value; }
		}
		public string Guid
		{
			get { return guid; }
		}
		public bool Changed
		{
			get { return changed; }
			set { changed = value; }
		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}		
		public string Filename
		{
			get { return filename; }
			set { filename = value; }
		}		
		public TALVETIX.GlobalUnits Unit
		{
			get { return unit; }
			set { unit = value; }
		}
		public TALVETIX.GlobalLevel Level
		{
			get { return level; }
			set { level = value; }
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
			get { return duration; }
			set { duration = value; }
		}
		public TALVETIX.GlobalStartTrigger Trigger
		{
			get { return trigger; }
			set { trigger = value; }
		}
		public double Threshold
		{
			get { return threshold; }
			set { threshold = value; }
		}
		public TALVETIX.GlobalAlertType AlertType
		{
			get { return alerttype; }
			set { alerttype = value; }
		}
		/// <summary>
		/// MinLevel, MaxLevel and FracLevel read and write lowqlimit, highqlimit and fraclimit,
		/// which default to 4, 5 and 6.
		/// </summary>
		public double MinLevel
		{
			get { return lowqlimit; }
			set { lowqlimit = value; }
		}
		public double MaxLevel
		{
			get { return highqlimit; }
			set { highqlimit = value; }
		}
		public double FracLevel
		{
			get { return fraclimit; }
			set { fraclimit = value; }
		}
		
		#endregion
		
		#region -- Function Methods --
		
		//Constructor:
		/**
		 *  Setup the default Session environment
		 **/
		    public Session()
			{
			    this.timestamp = DateTime.Now;
				// Each new Session gets a fresh GUID, so two default sessions never share one.
				this.guid = System.Guid.NewGuid().ToString();
				// A fresh session counts as unsaved until something clears this flag.
				this.changed = true;
				
				this.name = "default.reg";
				this.filename = "default.reg";
				this.unit = TALVETIX.GlobalUnits.inches;
				this.level = TALVETIX.GlobalLevel.Standard;
				this.startTime = DateTime.Now;
				// Reads the clock separately from startTime, so the gap can be a little over 600
				// seconds; duration is set on its own and is not kept in step with these times.
				this.stopTime = DateTime.Now.AddSeconds(600);
				this.duration = 600; //seconds
				this.trigger = TALVETIX.GlobalStartTrigger.manual;
				this.threshold = 0.5;
				this.alerttype = TALVETIX.GlobalAlertType.danger;
								
				this.lowqlimit = 4;
				this.highqlimit = 5;
				this.fraclimit = 6;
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
						// Each ReadDouble takes 8 bytes, so a 24-byte file adds three values to
						// the end of the caller's list, which is never cleared first.
						while (reader.BaseStream.Position < reader.BaseStream.Length)
						{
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
		
		public bool SaveData(string filename, List<double> _values)
		{
			try
			{
				// FileMode.Create makes the file or cuts an existing one to zero before writing.
				using (var fileStream = new FileStream(filename, FileMode.Create))
				{
					using (var writer = new BinaryWriter(fileStream))
					{
						foreach (double d in _values)
						{
							// Writes 8 bytes per value, the same layout LoadData reads back.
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

/*
 * Holds report statistics as public fields, each value beside a Has flag that tells whether it was
 * set, since DateTime, int and double cannot be null.
 */
using System;
using System.Windows.Forms;

namespace Reports
{
    internal class ReportSnapshot
    {
        public DateTime StartTime;
        public bool HasStartTime;
        public DateTime EndTime;
        public bool HasEndTime;
        public int Count;
        public bool HasCount;
        public int Total;
        public bool HasTotal;
        public double Minimum;
        public bool HasMinimum;
        public double Maximum;
        public bool HasMaximum;
        public double Average;
        public bool HasAverage;
    }
}

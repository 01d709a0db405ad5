using System;


using MITEZA;
using MITEZA.Graph;
using TALVETIX;

namespace VELMEREX
{
    /// <summary>
    /// One force reading: timestamp, value and the unit text it was taken in.
    /// </summary>
    public class FM200DataObject
    {
        // Private Members
        private DateTime _dt;
        private double _value;
        private string _unit;

        public FM200DataObject()
        {



            // The default reading gets a fixed date, zero value and unit "N" until real data is
            // assigned.
            _dt = new DateTime(1970, 8, 31);
            _value = 0;
            _unit = "N";

        }

        public FM200DataObject(DateTime dt, double Value, string Unit)
        {
            _dt = dt;
            _value = Value;
            _unit = Unit;

        }


        // Functions
        public static string GetDurationString(DateTime dtDynamic, DateTime dtStart)     // Static Method
        {
            // Whole minutes and seconds; hours count as minutes, so 1 h 2 min 5 s gives "62:05".
            TimeSpan ts = dtDynamic - dtStart;
            return ((int)ts.TotalMinutes).ToString().PadLeft(2, '0') + ":" + ts.Seconds.ToString().PadLeft(2, '0');
        }

        public static int GetDuration(DateTime dtDynamic, DateTime dtStart)     // Static Method
        {
            TimeSpan ts = dtDynamic - dtStart;
            // Whole seconds, hours included. A negative span gives a negative result.
            return (int)ts.TotalSeconds;

        }





        // Sorting

        public static int CompareByValueAsc(FM200DataObject obj1, FM200DataObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.Value == obj2.Value) return 0;
            // Double comparison; a NaN value is neither equal nor smaller, so it always sorts as
            // greater.
            if (obj1.Value < obj2.Value) return -1;
            else return 1;
        }

        public static int CompareByValueDesc(FM200DataObject obj1, FM200DataObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.Value == obj2.Value) return 0;
            if (obj1.Value > obj2.Value) return -1;
            else return 1;
        }

        public static int CompareByDateAsc(FM200DataObject obj1, FM200DataObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.dt.Date == obj2.dt.Date) return 0;
            // Only the calendar date is compared, so readings from the same day count as equal.
            if (obj1.dt.Date < obj2.dt.Date) return -1;
            else return 1;
        }

        public static int CompareByDateDesc(FM200DataObject obj1, FM200DataObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.dt.Date == obj2.dt.Date) return 0;
            if (obj1.dt.Date < obj2.dt.Date) return 1;
            else return -1;
        }

        public static int CompareByTimeAsc(FM200DataObject obj1, FM200DataObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.dt == obj2.dt) return 0;
            if (obj1.dt < obj2.dt) return -1;
            else return 1;
        }

        public static int CompareByTimeDesc(FM200DataObject obj1, FM200DataObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.dt == obj2.dt) return 0;
            if (obj1.dt < obj2.dt) return 1;
            else return -1;
        }

        public static int CompareByUnitAsc(FM200DataObject obj1, FM200DataObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.Unit == obj2.Unit) return 0;
            // Because of <= 0, two units that CompareTo calls equal but == does not will each rank
            // before the other; Unit must be non-null.
            if (obj1.Unit.CompareTo(obj2.Unit) <= 0) return -1;
            else return 1;
        }

        public static int CompareByUnitDesc(FM200DataObject obj1, FM200DataObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.Unit == obj2.Unit) return 0;
            if (obj1.Unit.CompareTo(obj2.Unit) <= 0) return 1;
            else return -1;
        }

        public DateTime dt
        {
            get { return _dt; }
            set { _dt = value; }
        } 



        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }


        public string Unit {
            get { return _unit; }
            set { _unit = value; }
        }

    }
}

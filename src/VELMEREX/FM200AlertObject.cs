using System;


using MITEZA;
using MITEZA.Graph;
using MITEZA.Export;

using TALVETIX;

namespace VELMEREX
{
    /// <summary>
    /// One limit alert, tied to the readings where it started and ended.
    /// </summary>
    public class FM200AlertObject
    {
        // Private Members
        private int number = 0;
        private TALVETIX.GlobalAlertType alertType = TALVETIX.GlobalAlertType.TypeUndefined;
        private TALVETIX.GlobalAlertSubType alertSubType = TALVETIX.GlobalAlertSubType.SubTypeUndefined;
        private FM200DataObject alertReferenceStart;
        private FM200DataObject alertReferenceEnd;

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public TALVETIX.GlobalAlertType AlertType
        {
            get { return alertType; }
            set { alertType = value; }
        }

        public TALVETIX.GlobalAlertSubType AlertSubType
        {
            get { return alertSubType; }
            set { alertSubType = value; }
        }

        public FM200DataObject AlertReferenceStart
        {
            get { return alertReferenceStart; }
            set { alertReferenceStart = value; }
        }

        public FM200DataObject AlertReferenceEnd
        {
            get { return alertReferenceEnd; }
            set { alertReferenceEnd = value; }
        }

        public FM200AlertObject()
        {

        }



        // Sorting

        public static int CompareByNumberAsc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.Number == obj2.Number) return 0;
            // Number comparisons give a consistent order, so List.Sort can use them safely.
            if (obj1.Number < obj2.Number) return -1;
            else return 1;
        }



        public static int CompareByNumberDesc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.Number == obj2.Number) return 0;
            if (obj1.Number > obj2.Number) return -1;
            else return 1;
        }

        public static int CompareByValueAsc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.AlertReferenceStart.Value == obj2.AlertReferenceStart.Value) return 0;
            if (obj1.AlertReferenceStart.Value < obj2.AlertReferenceStart.Value) return -1;
            else return 1;
        }

        public static int CompareByValueDesc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.AlertReferenceStart.Value == obj2.AlertReferenceStart.Value) return 0;
            if (obj1.AlertReferenceStart.Value > obj2.AlertReferenceStart.Value) return -1;
            else return 1;
        }

        public static int CompareByTimeAsc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.AlertReferenceStart.dt == obj2.AlertReferenceStart.dt) return 0;
            if (obj1.AlertReferenceStart.dt < obj2.AlertReferenceStart.dt) return -1;
            else return 1;
        }

        public static int CompareByTimeDesc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.AlertReferenceStart.dt == obj2.AlertReferenceStart.dt) return 0;
            if (obj1.AlertReferenceStart.dt < obj2.AlertReferenceStart.dt) return 1;
            else return -1;
        }

        public static int CompareByDurationAsc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            TimeSpan ts1 = obj1.AlertReferenceEnd.dt - obj1.AlertReferenceStart.dt;
            TimeSpan ts2 = obj2.AlertReferenceEnd.dt - obj2.AlertReferenceStart.dt;
            if (ts1.TotalSeconds == ts2.TotalSeconds) return 0;
            if (ts1.TotalSeconds < ts2.TotalSeconds) return -1;
            else return 1;
        }

        public static int CompareByDurationDesc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            TimeSpan ts1 = obj1.AlertReferenceEnd.dt - obj1.AlertReferenceStart.dt;
            TimeSpan ts2 = obj2.AlertReferenceEnd.dt - obj2.AlertReferenceStart.dt;
            if (ts1.TotalSeconds == ts2.TotalSeconds) return 0;
            if (ts1.TotalSeconds < ts2.TotalSeconds) return 1;
            else return -1;
        }

        public static int CompareByAlertTypeAsc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.AlertType == obj2.AlertType) return 0;
            // Enum ordering follows the underlying numeric values of GlobalAlertType.
            if (obj1.AlertType < obj2.AlertType) return -1;
            else return 1;
        }

        public static int CompareByAlertTypeDesc(FM200AlertObject obj1, FM200AlertObject obj2)   // Static Method
        {
            // Gibt 0 zurück, wenn Werte der Instanzvariablen gleich sind
            // Gibt -1 zurück, wenn der Wert der Instanzvariablen größer als das Objekt ist.
            // Gibt 1 zurück, wenn der Wert der Instanzvariablen kleiner als das Objekt ist.
            // Gut für einzeln aufgerufene CompareTo(Object)-Methode.

            if (obj1.AlertType == obj2.AlertType) return 0;
            if (obj1.AlertType < obj2.AlertType) return 1;
            else return -1;
        }





    }
}

/*
 * Holds one temperature reading from a storage box, with its hospital and department, the time it
 * was taken and two status flags. A subclass adds an alarm type. All fields are plain get/set with
 * no checks.
 */
using System;

namespace BM.Temperature
{
    public class BoxTemperature
    {
        private string id;
        private string hospitalId;
        private string hospitalName;
        private string departmentName;
        private string boxName;
        private DateTime gatherDate;
        /// <summary>
        /// Temperature is a float with no range or unit check. When unset, GatherDate defaults to
        /// DateTime.MinValue and both flags default to false.
        /// </summary>
        private float temperature;
        private bool isClosed;
        private bool isCommAbnormal;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string HospitalId
        {
            get { return hospitalId; }
            set { hospitalId = value; }
        }
        public string HospitalName
        {
            get { return hospitalName; }
            set { hospitalName = value; }
        }
        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }
        public string BoxName
        {
            get { return boxName; }
            set { boxName = value; }
        }
        public DateTime GatherDate
        {
            get { return gatherDate; }
            set { gatherDate = value; }
        }
        public float Temperature
        {
            get { return temperature; }
            set { temperature = value; }
        }
        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; }
        }
        public bool IsCommAbnormal
        {
            get { return isCommAbnormal; }
            set { isCommAbnormal = value; }
        }
    }

    /// <summary>
    /// BoxAlarm inherits every reading field and adds only AlarmType as free text. An alarm can
    /// therefore be passed anywhere a BoxTemperature is expected.
    /// </summary>
    public class BoxAlarm : BoxTemperature
    {
        private string alarmType;

        public string AlarmType
        {
            get { return alarmType; }
            set { alarmType = value; }
        }
    }
}

/*
 * Holds property containers for train records. Root wraps a code, a message and a list of DataItem
 * entries. Each DataItem carries a train's times, stations, counts and flags, plus three lists of
 * worker entries, each list typed by one of the three item classes below.
 */
using System;
using System.Collections.Generic;

namespace KCommon.DataItems
{
    public class TrainData
    {
        public class Root
        {
            public string Code { get; set; }
            /// <summary>
            /// No initializer is given, so Data stays null until it is assigned.
            /// </summary>
            public List<DataItem> Data { get; set; }
            public string Message { get; set; }
        }

        public class DataItem
        {
            /// <summary>
            /// DateTime is a value type, so any time field that is never set holds
            /// DateTime.MinValue rather than null.
            /// </summary>
            public DateTime ActualArrTime { get; set; }
            public DateTime ActualLeaveTime { get; set; }
            public string Conductor1 { get; set; }
            public string E_PNumber1 { get; set; }
            public string Import_Content { get; set; }
            public string SCRS { get; set; }
            public string SS_FLAG { get; set; }
            public string SectionLine { get; set; }
            public string TingK_FX { get; set; }
            public string TrainName { get; set; }
            public string Train_Type { get; set; }
            /// <summary>
            /// The three worker lists use separate item types, so entries cannot be moved between
            /// them without copying their fields.
            /// </summary>
            public List<WORK_STAS_PERSON_CJItem> WORK_STAS_PERSON_CJ { get; set; }
            public List<WORK_STAS_PERSON_SSItem> WORK_STAS_PERSON_SS { get; set; }
            public List<WORK_STAS_PERSON_XWItem> WORK_STAS_PERSON_XW { get; set; }
            public string XCRS { get; set; }
            public string XW_FLAG { get; set; }
            public string ZDC_FLAG { get; set; }
            public string ZZHCRS { get; set; }
            public string ZhanTai { get; set; }
            public DateTime arrival_time_total { get; set; }
            public string arrival_train_code { get; set; }
            public string checkName { get; set; }
            public string checkStatus { get; set; }
            /// <summary>
            /// Counts such as coach_count, peoplecount and the late times are strings, so any
            /// arithmetic needs parsing first.
            /// </summary>
            public string coach_count { get; set; }
            public DateTime departure_time_total { get; set; }
            public string end_station_name { get; set; }
            public string lateTime { get; set; }
            public string lateTimeArrive { get; set; }
            public string peoplecount { get; set; }
            public DateTime real_checkoff_time { get; set; }
            public DateTime real_checkon_time { get; set; }
            public string real_coach_way { get; set; }
            public string start_station_name { get; set; }
        }

        /// <summary>
        /// Only this worker type has a Direction; the other two carry just name, position, status
        /// and worker.
        /// </summary>
        public class WORK_STAS_PERSON_CJItem
        {
            public string Direction { get; set; }
            public string WorkName { get; set; }
            public string WorkPosition { get; set; }
            public string WorkerName { get; set; }
            public string WorkStatus { get; set; }
        }

        public class WORK_STAS_PERSON_SSItem
        {
            public string WorkName { get; set; }
            public string WorkPosition { get; set; }
            public string WorkStatus { get; set; }
            public string WorkerName { get; set; }
        }

        /// <summary>
        /// This type has the same four properties as WORK_STAS_PERSON_SSItem, but the two are
        /// distinct types and not interchangeable.
        /// </summary>
        public class WORK_STAS_PERSON_XWItem
        {
            public string WorkName { get; set; }
            public string WorkPosition { get; set; }
            public string WorkStatus { get; set; }
            public string WorkerName { get; set; }
        }
    }
}

/*
 * Checks that TrainData.Root deserializes a train list with Newtonsoft.Json: string fields,
 * timestamps parsed into DateTime, the three staff lists, and the values left when keys or the
 * whole Data array are missing.
 */
using System;
using KCommon.DataItems;
using Newtonsoft.Json;
using Xunit;

namespace KCommon.Tests
{
    public class TrainDataTests
    {
        [Fact]
        public void TwoTrainsFillFieldsAndStaffLists()
        {
            // The first train fills every checked field; the second has only a name, to show the
            // defaults for absent keys.
            var root = JsonConvert.DeserializeObject<TrainData.Root>(@"{""Code"":""0"",""Message"":""ok"",""Data"":[
                {""TrainName"":""G1"",""arrival_time_total"":""2026-12-13T08:05:00"",""departure_time_total"":""2026-12-13T08:09:00"",
                 ""ActualArrTime"":""2026-12-13T08:07:00"",""coach_count"":""16"",""lateTime"":""2"",""SS_FLAG"":""1"",
                 ""WORK_STAS_PERSON_CJ"":[{""WorkerName"":""Wang"",""WorkPosition"":""3"",""WorkStatus"":""on"",""Direction"":""up""}],
                 ""WORK_STAS_PERSON_SS"":[{""WorkerName"":""Zhao""}],""WORK_STAS_PERSON_XW"":[{""WorkerName"":""Sun""}]},
                {""TrainName"":""K2""}]}");
            Assert.Equal(("0", "ok", 2), (root.Code, root.Message, root.Data.Count));
            var g1 = root.Data[0];
            // ISO-style timestamp strings are parsed into DateTime values by the serializer.
            Assert.Equal(new DateTime(2026, 12, 13, 8, 5, 0), g1.arrival_time_total);
            Assert.Equal(new DateTime(2026, 12, 13, 8, 9, 0), g1.departure_time_total);
            Assert.Equal(new DateTime(2026, 12, 13, 8, 7, 0), g1.ActualArrTime);
            // Counts and flags stay strings, so "16" is compared as text, not as a number.
            Assert.Equal(("16", "2", "1"), (g1.coach_count, g1.lateTime, g1.SS_FLAG));
            var cj = g1.WORK_STAS_PERSON_CJ[0];
            Assert.Equal(("Wang", "3", "on", "up"), (cj.WorkerName, cj.WorkPosition, cj.WorkStatus, cj.Direction));
            Assert.Equal("Zhao", g1.WORK_STAS_PERSON_SS[0].WorkerName);
            Assert.Equal("Sun", g1.WORK_STAS_PERSON_XW[0].WorkerName);

            var k2 = root.Data[1];
            // Absent time keys leave DateTime.MinValue, which the sample reader prints as "-".
            Assert.Equal(DateTime.MinValue, k2.arrival_time_total);
            Assert.Equal(DateTime.MinValue, k2.real_checkon_time);
            // Absent list keys leave null, not an empty list, so readers must guard before
            // looping.
            Assert.Null(k2.WORK_STAS_PERSON_CJ);
        }

        [Fact]
        public void AnswerWithoutDataLeavesItNull()
        {
            var root = JsonConvert.DeserializeObject<TrainData.Root>(@"{""Code"":""404"",""Message"":""no trains""}");
            Assert.Equal("404", root.Code);
            Assert.Null(root.Data);
        }
    }
}

/*
 * Reads a saved JSON reply from a file and prints it as either a login reply or a train list,
 * chosen by the first argument; bad arguments exit with 2.
 */
using System;
using System.IO;
using KCommon.DataItems;
using Newtonsoft.Json;

// Exactly two arguments are needed, the first being one of the two modes.
if (args.Length != 2 || (args[0] != "login" && args[0] != "train"))
{
    Console.Error.WriteLine("usage: ReadResponse login|train FILE");
    return 2;
}
var json = File.ReadAllText(args[1]);
if (args[0] == "login")
{
    var login = JsonConvert.DeserializeObject<LoginData.Root>(json);
    Console.WriteLine($"code: {login.code}, msg: {login.msg}");
    // A failed login carries null data, so the user line is skipped.
    var u = login.data;
    if (u != null)
        Console.WriteLine($"user {u.user_id}: {u.login_name} ({u.user_name}), sex {u.sex}, token {u.token}");
    return 0;
}
var root = JsonConvert.DeserializeObject<TrainData.Root>(json);
Console.WriteLine($"Code: {root.Code}, Message: {root.Message}");
// A missing Data array deserializes to null; the empty list keeps the loop safe.
foreach (var t in root.Data ?? new())
{
    Console.WriteLine($"{t.TrainName} {t.start_station_name} -> {t.end_station_name}, arrives {Time(t.arrival_time_total)}, " +
        $"leaves {Time(t.departure_time_total)}, platform {t.ZhanTai}, coaches {t.coach_count}, late {t.lateTime}");
    foreach (var p in t.WORK_STAS_PERSON_CJ ?? new())
        Console.WriteLine($"  WORK_STAS_PERSON_CJ: {p.WorkerName}, {p.WorkPosition}, {p.WorkStatus}, {p.Direction}");
    foreach (var p in t.WORK_STAS_PERSON_SS ?? new())
        Console.WriteLine($"  WORK_STAS_PERSON_SS: {p.WorkerName}, {p.WorkPosition}, {p.WorkStatus}");
    foreach (var p in t.WORK_STAS_PERSON_XW ?? new())
        Console.WriteLine($"  WORK_STAS_PERSON_XW: {p.WorkerName}, {p.WorkPosition}, {p.WorkStatus}");
}
return 0;

// Time keys absent from the JSON stay DateTime.MinValue, printed as "-" instead of a year-one
// date.
static string Time(DateTime d) => d == DateTime.MinValue ? "-" : d.ToString("yyyy-MM-dd HH:mm");

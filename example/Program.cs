using System;
using System.Globalization;
using CALMEVAN;
using CALMEVAN.Persistence.Obj;

// Casts a 六爻 reading from the command line and prints its chart:
//   dotnet run --project example -- <摇卦|时间|测字|数字> <cast string> <用神> [date, default now]
if (args.Length < 3)
{
    Console.Error.WriteLine("usage: <摇卦|时间|测字|数字> <cast string> <用神> [yyyy-MM-ddTHH:mm]");
    return 1;
}
e起卦方法 method = CALMEVANShared.Str2Enum<e起卦方法>(args[0]);
DateTime date = args.Length > 3 ? DateTime.Parse(args[3], CultureInfo.InvariantCulture) : DateTime.Now;
class六爻起卦 reading = new class六爻起卦(method, date, args[1], args[2]);
Console.WriteLine(reading.Xml.文件.UI.Replace("<br>", Environment.NewLine));
return 0;

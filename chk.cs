using System; using System.Reflection;
class P{static void Main(){var a=Assembly.LoadFrom("/work/main/005_ActivMan/bin/Debug/net48/ActivMan.dll");
var t=a.GetType("LocalizedResources")??Array.Find(a.GetTypes(),x=>x.Name=="LocalizedResources");
Console.WriteLine(t.FullName);
foreach(var n in new[]{"Csv","Data2"}){var v=t.GetProperty(n,BindingFlags.Static|BindingFlags.NonPublic).GetValue(null);Console.WriteLine(n+" "+v);}}}

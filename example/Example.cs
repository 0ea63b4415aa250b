/*
 * Prints the MAC address that Common.SerialNumber reports.
 */
#:project ../src/Common.csproj
using System.Diagnostics;

// Registered before the lookup so any Trace messages it writes reach the console.
Trace.Listeners.Add(new ConsoleTraceListener());
Console.WriteLine("MAC address: " + Common.SerialNumber.GetMacAddress());

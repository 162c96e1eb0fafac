using System;
using System.Runtime.InteropServices;
using ObvoTia;
using ObvoTia.Stubs;

// On Windows with the device's COM server this would be: new TallalorSptCommon()
TallalorSptCommon device = new SptCommonStandIn();
const int port = 0;

device.ProbeBoardChanged += (portHandle, prop, val) => Console.WriteLine($"ProbeBoardChanged: port {portHandle}, {prop} = {val}");
device.ModuleChanged += (portHandle, prop, val) => Console.WriteLine($"ModuleChanged: port {portHandle}, {prop} = {val}");

device.RegWrite(port, 0x10, 4, 0x1234);
Console.WriteLine($"Register 0x10: 0x{device.RegRead(port, 0x10, 4):X}");

Array bytes = new byte[] { 1, 2, 3, 4 };
device.MemWrite(port, 0x100, bytes.Length, ref bytes);
int count = 0;
Array readBack = null;
// MemRead sets count to the byte count asked for and replaces readBack with a new array, so
// readBack may start as null.
device.MemRead(port, 0x100, 4, ref count, ref readBack);
Console.WriteLine($"Memory 0x100: {string.Join(" ", (byte[])readBack)} ({count} bytes)");

device.ProbeBoardWrite(port, ESPTProbeBoard.SPT_PROBEBOARD_MODE, (int)ESPTProbeBoardMode.SPT_PROBEBOARDMODEV_ANALYZER);
device.ModuleWrite(port, ESPTModule.SPT_MODULE_EXTERNAL_CLOCK_ENABLE, 1);

Console.WriteLine($"SelfTest: {device.SelfTest(port)}");

try
{
    device.SWPackageInstall(port, "analyzer", "no key");
}
catch (COMException e)
{
    Console.WriteLine($"SWPackageInstall refused: {e.Message}");
    Console.WriteLine($"LastErrorGet: {device.LastErrorGet(port)}");
}

// The library's start: a scheduler's first calls, against the stand-in Baan server seeded with a few rows.
using System;
using OpenWorld.Adapter.Boi;

// Each table gets defineIndex before its rows, and each row is a list of field=value strings whose
// first entry sets the field named in that index call.
BaanServer.defineIndex("tirou002", 1, "mcno");
BaanServer.insert("tirou002", "mcno=M100", "dsca=Lathe");
BaanServer.insert("tirou002", "mcno=M200", "dsca=Press");
BaanServer.insert("tirou002", "mcno=M300", "dsca=Mill");
BaanServer.defineIndex("tirou003", 1, "tano");
BaanServer.insert("tirou003", "tano=10", "dsca=Saw", "cwoc=W1", "fxsu=5", "rutm=0.5");
BaanServer.insert("tirou003", "tano=20", "dsca=Drill", "cwoc=W2", "fxsu=30", "rutm=1.25");

var machines = new MachinesManager();
Console.WriteLine("Machines M100 to M300:");
// The bounds M100 and M300 are passed as strings; hasMoreElements is checked before every
// nextElement, and the loop advances only through nextElement inside the body.
for (var it = machines.ListForScheduler("M100", "M300"); it.hasMoreElements();)
{
    Machines machine = it.nextElement();
    Console.WriteLine($"  {machine.getMachine()}  {machine.getMachineDescription()}");
}
Console.WriteLine($"Machine M200: {machines.show("M200").getMachineDescription()}");

Console.WriteLine("Tasks 1 to 99:");
// Task bounds are passed as the integers 1 and 99, while the seeded tano values are the strings 10
// and 20.
for (var it = new TasksManager().list(1, 99); it.hasMoreElements();)
{
    Tasks task = it.nextElement();
    Console.WriteLine($"  {task.getTask()}  {task.getTaskDescription()}  work center {task.getDefaultWorkCenter()}, setup {task.getFixedSetupTime()}, cycle {task.getCycleTime()}");
}

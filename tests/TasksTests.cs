/*
 * Checks TasksManager against task rows that the constructor loads into tirou003, with task
 * numbers written as text and inserted out of order. Each test gets a freshly cleared server
 * because xUnit builds a new instance for every test.
 */
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class TasksTests
{
    public TasksTests()
    {
        BaanServer.clear();
        BaanServer.defineIndex("tirou003", 1, "tano");
        // Task numbers 10, 2, 9 and 11 differ in digit count, so text order ("10" before "2") and
        // numeric order disagree.
        BaanServer.insert("tirou003", "tano=10", "dsca=Paint", "cwoc=W2", "fdur=1", "fxsu=15", "rutm=2.5", "runi=1");
        BaanServer.insert("tirou003", "tano=2", "dsca=Saw", "cwoc=W1", "fdur=2", "fxsu=5", "rutm=0.5", "runi=10");
        BaanServer.insert("tirou003", "tano=9", "dsca=Drill", "cwoc=W1", "fdur=1", "fxsu=30", "rutm=1.25", "runi=4");
        BaanServer.insert("tirou003", "tano=11", "dsca=Pack", "cwoc=W3", "fdur=2", "fxsu=0", "rutm=3", "runi=1");
        BaanServer.insert("tirou000", "prtu=2");
    }

    [Fact]
    public void ShowGivesTheTask()
    {
        Tasks task = new TasksManager().show(9);
        Assert.Equal((short)9, task.getTask());
        Assert.Equal("Drill", task.getTaskDescription());
        Assert.Equal("W1", task.getDefaultWorkCenter());
        Assert.Equal((byte)1, task.getFixedDuration());
        Assert.Equal(30, task.getFixedSetupTime());
        Assert.Equal(1.25, task.getCycleTime());
        Assert.Equal(4.0, task.getRoutingUnit());
    }

    [Fact]
    public void ListAndListForSchedulerCompareTaskNumbersAsNumbers()
    {
        var manager = new TasksManager();
        // Numeric comparison gives 2, 9, 10 for the range 2 to 10, and 11 falls outside it.
        var listed = manager.list(2, 10);
        Assert.Equal(new short[] { 2, 9, 10 }, Elements.Of(listed.hasMoreElements, listed.nextElement).Select(t => t.getTask()));
        var it = manager.ListForScheduler(2, 10);
        var tasks = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "Saw", "Drill", "Paint" }, tasks.Select(t => t.getTaskDescription()));
        Assert.Equal(new[] { 5, 30, 15 }, tasks.Select(t => t.getFixedSetupTime()));
        // The scheduler list leaves the default work center unset, though the row for Saw has W1.
        Assert.False(tasks[0].hasDefaultWorkCenter());
    }
}

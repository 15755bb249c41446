/*
 * Checks the machine manager: show by code, the ranged scheduler list, a queue of queries run as
 * one batch, empty results, and the error raised when a table joined by the query has rows but no
 * defined index. Each test starts from three tirou002 machines inserted out of code order.
 */
using System;
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class MachinesTests
{
    public MachinesTests()
    {
        BaanServer.clear();
        BaanServer.defineIndex("tirou002", 1, "mcno");
        BaanServer.insert("tirou002", "mcno=M2", "dsca=Lathe", "cwoc=W1");
        BaanServer.insert("tirou002", "mcno=M1", "dsca=Press", "cwoc=W1");
        BaanServer.insert("tirou002", "mcno=M3", "dsca=Mill", "cwoc=W2");
    }

    [Fact]
    public void ShowGivesTheMachineOfTheCode()
    {
        Machines machine = new MachinesManager().show("M2");
        Assert.Equal("M2", machine.getMachine());
        Assert.Equal("Lathe", machine.getMachineDescription());
    }

    [Fact]
    public void ListForSchedulerGivesTheMachinesInTheRangeInCodeOrder()
    {
        // M3 lies past the range. M1 (Press) is expected before M2 (Lathe), although it was
        // inserted after it.
        var it = new MachinesManager().ListForScheduler("M1", "M2");
        var machines = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "M1", "M2" }, machines.Select(m => m.getMachine()));
        Assert.Equal(new[] { "Press", "Lathe" }, machines.Select(m => m.getMachineDescription()));
    }

    [Fact]
    public void QueuedQueriesRunTogetherInTheOrderQueued()
    {
        var manager = new MachinesManager();
        // These calls queue queries that executeBaanSqlQueries then runs. It returns one raw
        // Iterator per query in queue order, which MachinesIterator wraps to hand out typed
        // elements.
        manager.addShow("M3");
        manager.addListForScheduler("M1", "M3");
        Iterator[] results = manager.executeBaanSqlQueries();

        Assert.Equal(2, results.Length);
        var shown = new MachinesIterator(results[0]);
        Assert.Equal("Mill", shown.nextElement().getMachineDescription());
        Assert.False(shown.hasMoreElements());
        var listed = new MachinesIterator(results[1]);
        Assert.Equal(new[] { "M1", "M2", "M3" }, Elements.Of(listed.hasMoreElements, listed.nextElement).Select(m => m.getMachine()));
        // Running the queue empties it, so a second call returns an empty array.
        Assert.Empty(manager.executeBaanSqlQueries());
    }

    [Fact]
    public void AKeyOrRangeThatMatchesNothingGivesNothing()
    {
        var manager = new MachinesManager();
        Assert.Null(manager.show("M9"));
        // N1 to N9 matches no machine code, so the iterator is empty from the start, and
        // nextElement past the end throws InvalidOperationException.
        var it = manager.ListForScheduler("N1", "N9");
        Assert.False(it.hasMoreElements());
        Assert.Throws<InvalidOperationException>(() => it.nextElement());
    }

    [Fact]
    public void AJoinedTableWithoutTheIndexThatTheQueryNamesThrows()
    {
        // tirou001 gets a row but no defineIndex call, so it has no index 1. The test expects the
        // error message to name both the table and the index number.
        BaanServer.insert("tirou001", "cwoc=W1");
        var error = Assert.Throws<InvalidOperationException>(() => new MachinesManager().show("M1"));
        Assert.Contains("tirou001", error.Message);
        Assert.Contains("1", error.Message);
    }
}

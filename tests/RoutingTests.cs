/*
 * Checks the routing manager: the single shows, the planner lists of items with routings,
 * operations and work centers by task, standard and generic routings, and order lead times. It
 * also covers the scheduler lists and net change. The constructor builds the items I1 (two
 * routings, R1 and R2), I2 (one routing based on standard routing STD1), G1 (a generic routing)
 * and I9. I9's plpl of 9 lies outside the planning range 0 to 5 that most lists pass.
 */
using System.Collections.Generic;
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class RoutingTests
{
    public RoutingTests()
    {
        BaanServer.clear();
        BaanServer.defineIndex("tiipd001", 1, "item");
        BaanServer.insert("tiipd001", "item=I2", "oltm=3", "oqdr=2");
        BaanServer.insert("tiipd001", "item=I1", "oltm=5", "oqdr=1");
        BaanServer.insert("tiipd001", "item=G1", "oltm=2", "oqdr=2");
        BaanServer.insert("tiipd001", "item=I9", "oltm=9", "oqdr=2");
        // Each tuple gives one item its plpl, and its tcibd001 description with kitm 1.
        BaanServer.defineIndex("tcibd200", 1, "item");
        BaanServer.defineIndex("tcibd001", 1, "item");
        foreach (var (item, plpl, dsca) in new[] { ("I1", 1, "Bike"), ("I2", 1, "Frame"), ("G1", 1, "Generic bike"), ("I9", 9, "Other") })
        {
            BaanServer.insert("tcibd200", "item=" + item, "plpl=" + plpl);
            BaanServer.insert("tcibd001", "item=" + item, "kitm=1", "dsca=" + dsca);
        }
        // Only I1 has a tcibd007 row, so only I1 carries currency EUR.
        BaanServer.defineIndex("tcibd007", 1, "item");
        BaanServer.insert("tcibd007", "item=I1", "ccur=EUR", "ecpr=99.5");
        BaanServer.defineIndex("cprpd100", 9, "item", "clus");
        BaanServer.insert("cprpd100", "item=I1", "clus=C1", "sour=2");
        BaanServer.insert("cprpd100", "item=I2", "clus=C2", "sour=1");
        BaanServer.insert("cprpd100", "item=G1", "clus=C1", "sour=2");
        // tirou101 gets a second index, 3, on strc and item. I2's routing has strc STD1, while
        // I1's routings have an empty strc.
        BaanServer.defineIndex("tirou101", 1, "mitm", "opro");
        BaanServer.defineIndex("tirou101", 3, "strc", "mitm");
        BaanServer.insert("tirou101", "mitm=I2", "opro=R1", "dsca=Standard based", "strc=STD1", "stor=1", "runi=1");
        BaanServer.insert("tirou101", "mitm=I1", "opro=R1", "dsca=Main", "strc=", "stor=2", "runi=1", "ruoq=10");
        BaanServer.insert("tirou101", "mitm=I1", "opro=R2", "dsca=Alternative", "strc=", "stor=2", "runi=5");
        BaanServer.defineIndex("tirou102", 1, "mitm", "opro", "opno", "seqn");
        // I1/R1 has operations 10, 20 and 30, but operation 30's start and expiry dates are the
        // same. R2 has one operation, and the row with an empty mitm and opro STD1 holds the
        // standard routing's operation.
        BaanServer.insert("tirou102", "mitm=I1", "opro=R1", "opno=20", "seqn=1", "tano=6", "cwoc=W2", "fxsu=30", "indt=2026-01-01T00:00:00", "exdt=2027-01-01T00:00:00");
        BaanServer.insert("tirou102", "mitm=I1", "opro=R1", "opno=10", "seqn=1", "tano=5", "cwoc=W1", "fxsu=15", "indt=2026-01-01T00:00:00", "exdt=2027-01-01T00:00:00");
        BaanServer.insert("tirou102", "mitm=I1", "opro=R1", "opno=30", "seqn=1", "tano=5", "cwoc=W1", "fxsu=0", "indt=2026-01-01T00:00:00", "exdt=2026-01-01T00:00:00");
        BaanServer.insert("tirou102", "mitm=I1", "opro=R2", "opno=10", "seqn=1", "tano=5", "cwoc=W4", "fxsu=20", "indt=2026-01-01T00:00:00", "exdt=2027-01-01T00:00:00");
        BaanServer.insert("tirou102", "mitm=", "opro=STD1", "opno=10", "seqn=1", "tano=6", "cwoc=W3", "fxsu=40", "indt=2026-01-01T00:00:00", "exdt=2027-01-01T00:00:00");
        // Task 5 can run at W4 or W1, and task 6 at W2.
        BaanServer.defineIndex("tirou004", 1, "tano", "cwoc");
        BaanServer.insert("tirou004", "tano=5", "cwoc=W4", "fxsu=12", "rutm=1");
        BaanServer.insert("tirou004", "tano=5", "cwoc=W1", "fxsu=10", "rutm=1.5");
        BaanServer.insert("tirou004", "tano=6", "cwoc=W2", "fxsu=25", "rutm=3");
        BaanServer.defineIndex("tirou003", 1, "tano");
        BaanServer.insert("tirou003", "tano=5", "dsca=Saw");
        BaanServer.insert("tirou003", "tano=6", "dsca=Weld");
        // G1's generic routing rows are inserted with 20 before 10, and carry pper 100 and 50.
        BaanServer.defineIndex("tipcf320", 1, "mitm", "opno", "sern");
        BaanServer.insert("tipcf320", "mitm=G1", "opno=20", "sern=1", "cwoc=W2", "pper=100", "tano=6", "indt=2026-01-01T00:00:00", "exdt=2027-01-01T00:00:00");
        BaanServer.insert("tipcf320", "mitm=G1", "opno=10", "sern=1", "cwoc=W1", "pper=50", "tano=5", "indt=2026-01-01T00:00:00", "exdt=2027-01-01T00:00:00");
        // W1 appears under both cono 200 and cono 100, and the 100 passed by the tests is expected
        // to pick EU1 for it.
        BaanServer.defineIndex("tcemm124", 1, "cono", "dtyp", "dimx");
        BaanServer.insert("tcemm124", "cono=200", "dtyp=2", "dimx=W1", "grid=EU9");
        BaanServer.insert("tcemm124", "cono=100", "dtyp=2", "dimx=W1", "grid=EU1");
        BaanServer.insert("tcemm124", "cono=100", "dtyp=2", "dimx=W2", "grid=EU2");
    }

    /// <summary>
    /// Collects an item's routing operations through its count and indexed getter.
    /// </summary>
    private static List<RoutingOperations> operations(ItemProductionData item)
    {
        return Enumerable.Range(0, item.sizeRoutingOperations()).Select(item.getRoutingOperationsAt).ToList();
    }

    [Fact]
    public void TheShowsGiveOneRoutingOperationItemAndGenericRouting()
    {
        var manager = new RoutingManager();
        // Show by item and routing gives the R2 row, described as Alternative.
        Assert.Equal("Alternative", manager.Show("I1", "R2", "").getRoutingDescription());
        Assert.Equal("W2", manager.ShowOperation("I1", "R1", "", 20, 1).getWorkCenter());
        Assert.Equal(5.0, manager.ShowItemProductionData("I1", "R1", "", "").getOrderLeadTime());
        // ShowGenericRouting finds G1's operation 20 and returns its pper of 100 and its sern of
        // 1.
        var generic = manager.ShowGenericRouting("G1", "", 20, 1);
        Assert.Equal(100.0, generic.getProductionPercentage());
        Assert.Equal(1, generic.getSequenceNumber());
        // I1/R1 has no operation 40, so ShowOperation gives null.
        Assert.Null(manager.ShowOperation("I1", "R1", "", 40, 1));
    }

    [Fact]
    public void ItemsWithTheirRoutingsOperationsAndWorkCentersByTask()
    {
        var manager = new RoutingManager();
        // Only I1's two routings are expected: I2 and I9 are not listed, and I9 has plpl 9. Both
        // carry EUR, which only I1's tcibd007 row holds.
        var it = manager.ListRoutingForPlanner("I1", "I9", 0, 5, 100);
        var items = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "I1/R1", "I1/R2" }, items.Select(i => i.getItem() + "/" + i.getRoutingCode()));
        Assert.Equal(new[] { "Main", "Alternative" }, items.Select(i => i.getDescription()));
        Assert.Equal(new[] { "EUR", "EUR" }, items.Select(i => i.getCurrency()));
        var first = operations(items[0]);
        // Operation 30 of R1 is not expected, which leaves 10 and 20. Their tasks 5 and 6 read Saw
        // and Weld in tirou003.
        Assert.Equal(new short[] { 10, 20 }, first.Select(o => o.getOperation()));
        Assert.Equal(new[] { "Saw", "Weld" }, first.Select(o => o.getTaskDescription()));
        // Task 5 is expected to list W1 before W4, although W4 was inserted first.
        Assert.Equal(new[] { "W1", "W4" }, Enumerable.Range(0, first[0].sizeWorkcentersByTask()).Select(i => first[0].getWorkcentersByTaskAt(i).getWorkCenter()));
        // R2's one operation keeps its own fxsu of 20, not the 12 that tirou004 gives task 5 at
        // W4.
        Assert.Equal(new[] { 20 }, operations(items[1]).Select(o => o.getFixedSetupTime()));

        // With R2 among the arguments, only I1/R1 is expected. It comes back in cluster C1 with
        // its two operations.
        it = manager.ListRoutingByEnterpriseUnitForPlanner("I1", "I9", 0, 9, 0, 5, "R2", 100, "S1");
        items = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "I1/R1/C1" }, items.Select(i => i.getItem() + "/" + i.getRoutingCode() + "/" + i.getCluster()));
        Assert.Equal(2, items[0].sizeRoutingOperations());
    }

    [Fact]
    public void TheStandardRoutingsOperationsComeFromTheRoutingsStrc()
    {
        var manager = new RoutingManager();
        // I1's routings are expected with no operations. I2/R1 is expected with one, the STD1 row
        // whose mitm is empty.
        var it = manager.ListStdRoutingForPlanner("I1", "I9", 0, 5, 100);
        var items = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "I1/R1", "I1/R2", "I2/R1" }, items.Select(i => i.getItem() + "/" + i.getRoutingCode()));
        Assert.Equal(new[] { 0, 0, 1 }, items.Select(i => i.sizeRoutingOperations()));
        var standard = items[2].getRoutingOperationsAt(0);
        Assert.Equal("STD1", items[2].getStdRoutingCode());
        // The fixed setup time of 40 is the STD1 row's own. Its task 6 gives work center W2 from
        // tirou004.
        Assert.Equal(40, standard.getFixedSetupTime());
        Assert.Equal("W2", standard.getWorkcentersByTaskAt(0).getWorkCenter());

        // Restricting the range to I2 expects one element, in I2's cprpd100 cluster C2, carrying
        // the standard operation.
        it = manager.ListStdRoutingByEnterpriseUnitForPlanner("I2", "I2", 0, 9, 0, 5, 100, "S1");
        var unit = Elements.Of(it.hasMoreElements, it.nextElement).Single();
        Assert.Equal("C2", unit.getCluster());
        Assert.Equal(1, unit.sizeRoutingOperations());
    }

    [Fact]
    public void GenericRoutingsOfTheItems()
    {
        var manager = new RoutingManager();
        // A to Z takes in every item code, but I9 (plpl 9) is not expected. G1's first entry is
        // operation 10, with pper 50 and EU1, the cono 100 unit of W1.
        var it = manager.ListGenericRoutingForPlanner("A", "Z", 0, 5, 100);
        var items = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "G1", "I1", "I2" }, items.Select(i => i.getItem()));
        Assert.Equal(new[] { 2, 0, 0 }, items.Select(i => i.sizeGenericRouting()));
        Assert.Equal(50.0, items[0].getGenericRoutingAt(0).getProductionPercentage());
        Assert.Equal("EU1", items[0].getGenericRoutingAt(0).getEnterpriseUnit());

        it = manager.ListGenericRoutingByEnterpriseUnitForPlanner("A", "Z", 0, 9, 0, 5, 100, "S1");
        // Each item is expected with its cprpd100 cluster and its count of generic routing
        // entries.
        Assert.Equal(new[] { "G1/C1/2", "I1/C1/0", "I2/C2/0" }, Elements.Of(it.hasMoreElements, it.nextElement).Select(i => i.getItem() + "/" + i.getCluster() + "/" + i.sizeGenericRouting()));

        // G1's two entries come back in operation order, with tasks Saw and Weld and units EU1 and
        // EU2.
        var generic = manager.ListGenericRoutingByItemForPlanner("G1", 100);
        var routings = Elements.Of(generic.hasMoreElements, generic.nextElement);
        Assert.Equal(new short[] { 10, 20 }, routings.Select(r => r.getOperation()));
        Assert.Equal(new[] { 1, 1 }, routings.Select(r => r.getSequenceNumber()));
        Assert.Equal(new[] { "Saw", "Weld" }, routings.Select(r => r.getTaskDescription()));
        Assert.Equal(new[] { "EU1", "EU2" }, routings.Select(r => r.getEnterpriseUnit()));
    }

    [Fact]
    public void OrderLeadTimesAndWorkCentersByTask()
    {
        var manager = new RoutingManager();
        // The lead times match tiipd001's oltm (5 for I1, 3 for I2), and the descriptions match
        // tcibd001's dsca.
        var it = manager.ListOrderLeadTimeForPlanner("I1", "I9", 0, 5, 100);
        var items = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { 5.0, 3.0 }, items.Select(i => i.getOrderLeadTime()));
        Assert.Equal(new[] { "Bike", "Frame" }, items.Select(i => i.getDescription()));
        Assert.Equal(new[] { true, false }, items.Select(i => i.hasCurrency()));

        it = manager.ListOrderLeadTimeByEnterpriseUnitForPlanner("I1", "I9", 0, 9, 0, 5, 100, "S1");
        // The default supply sources match cprpd100's sour: 2 for I1 and 1 for I2.
        Assert.Equal(new byte[] { 2, 1 }, Elements.Of(it.hasMoreElements, it.nextElement).Select(i => i.getDefaultSupplySource()));

        // Task 5's two work centers come back with W1 (fxsu 10) before W4 (fxsu 12).
        var centers = manager.ListWorkcentersByTaskForPlanner(5);
        Assert.Equal(new[] { 10, 12 }, Elements.Of(centers.hasMoreElements, centers.nextElement).Select(c => c.getFixedSetupTime()));
    }

    [Fact]
    public void TheSchedulerListsAndNetChangeGiveRoutingsWithTheirOperations()
    {
        var manager = new RoutingManager();
        // Both scheduler variants expect all three routings of I1 and I2. Unlike the planner
        // lists, they keep I1/R1's operation 30, so R1 has 3 operations.
        foreach (var it in new[] { manager.listForScheduler("I1", "I2", "R1", "R2"), manager.listForSchedulerWithSFC("I1", "I2", "R1", "R2") })
        {
            var routings = Elements.Of(it.hasMoreElements, it.nextElement);
            Assert.Equal(new[] { "I1/R1", "I1/R2", "I2/R1" }, routings.Select(r => r.getManufacturedItem() + "/" + r.getRoutingCode()));
            Assert.Equal(new[] { 3, 1, 0 }, routings.Select(r => r.sizeRoutingOperations()));
            Assert.Equal("Weld", routings[0].getRoutingOperationsAt(1).getTaskDescription());
        }

        // NetChange expects every tirou101 routing ordered by item and routing code, which is not
        // their insertion order.
        var changed = manager.NetChange("SUB1", 1, "STORE", 0, 0, new SelectionCriteria());
        Assert.Equal(new[] { "Main", "Alternative", "Standard based" }, Elements.Of(changed.hasMoreElements, changed.nextElement).Select(r => r.getRoutingDescription()));
    }
}

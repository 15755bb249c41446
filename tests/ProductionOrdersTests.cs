/*
 * Checks the production order manager. It covers showing one order and one operation, the planner
 * lists of orders with their nested operations, materials and linked purchase lines, and the
 * per-order lists of those same parts. It also covers the scheduler lists and the list operations
 * on an operation's setup classes and states. The constructor fills the tisfc001 orders PO1 to PO3
 * and the tcibd200, cprpd100, whinp100, tisfc010, ticst001, tdpur402 and tdpur401 rows tied to
 * them.
 */
using System;
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class ProductionOrdersTests
{
    public ProductionOrdersTests()
    {
        BaanServer.clear();
        BaanServer.defineIndex("tisfc001", 1, "pdno");
        // PO1 is the only order with a dldt. PO3 has status 7, and its delivered quantity equals
        // its ordered quantity.
        BaanServer.insert("tisfc001", "pdno=PO2", "mitm=I2", "osta=3", "opro=R1", "qrdr=50", "qdlv=0", "cwar=WH2", "plid=PL2");
        BaanServer.insert("tisfc001", "pdno=PO1", "mitm=I1", "osta=4", "opro=R2", "qrdr=100", "qdlv=20", "cwar=WH1", "plid=PL1", "dldt=2026-12-20T00:00:00");
        BaanServer.insert("tisfc001", "pdno=PO3", "mitm=I1", "osta=7", "opro=R1", "qrdr=10", "qdlv=10", "cwar=WH1", "plid=PL1");
        BaanServer.defineIndex("tcibd200", 2, "syst", "item");
        foreach (var item in new[] { "I1", "I2", "M1", "M2" }) BaanServer.insert("tcibd200", "syst=1", "item=" + item, "plpl=1");
        BaanServer.defineIndex("cprpd100", 9, "item", "clus");
        BaanServer.insert("cprpd100", "item=I1", "clus=C1", "cwar=WH1");
        BaanServer.insert("cprpd100", "item=I2", "clus=C2", "cwar=WH2");
        // The kotr 1 rows carry qana 80 for PO1 and 50 for PO2. PO1's kotr 2 row has no qana.
        BaanServer.defineIndex("whinp100", 1, "koor", "orno", "kotr", "pono", "seqn", "sern");
        BaanServer.insert("whinp100", "koor=1", "orno=PO1", "kotr=1", "pono=0", "seqn=0", "sern=0", "qana=80");
        BaanServer.insert("whinp100", "koor=1", "orno=PO1", "kotr=2", "pono=20", "seqn=0", "sern=0");
        BaanServer.insert("whinp100", "koor=1", "orno=PO2", "kotr=1", "pono=0", "seqn=0", "sern=0", "qana=50");
        // PO1's operations are inserted with 20 before 10, and the tests expect them back in
        // operation order.
        BaanServer.defineIndex("tisfc010", 1, "pdno", "opno");
        BaanServer.insert("tisfc010", "pdno=PO1", "opno=20", "cwoc=W2", "fxsu=30", "rutm=1", "opst=1");
        BaanServer.insert("tisfc010", "pdno=PO1", "opno=10", "cwoc=W1", "fxsu=15", "rutm=2.5", "opst=2");
        BaanServer.insert("tisfc010", "pdno=PO2", "opno=10", "cwoc=W1", "fxsu=5", "rutm=1", "opst=1");
        BaanServer.defineIndex("ticst001", 1, "pdno", "pono");
        BaanServer.insert("ticst001", "pdno=PO1", "pono=10", "opno=10", "sitm=M1", "ques=5", "cwar=WH1");
        BaanServer.insert("ticst001", "pdno=PO1", "pono=20", "opno=20", "sitm=M2", "ques=3", "cwar=WH1");
        // tdpur402 ties PO1's operation 20 to purchase line P100, position 1, sequence 0. The
        // tdpur401 row for that line holds three dates.
        BaanServer.defineIndex("tdpur402", 3, "pdno", "opno");
        BaanServer.insert("tdpur402", "pdno=PO1", "opno=20", "orno=P100", "pono=1", "sqnb=0");
        BaanServer.defineIndex("tdpur401", 1, "orno", "pono", "sqnb");
        BaanServer.insert("tdpur401", "orno=P100", "pono=1", "sqnb=0", "ddta=2026-12-15T00:00:00", "ddtd=2026-12-16T00:00:00", "ddtc=2026-12-17T00:00:00");
    }

    [Fact]
    public void ShowAndShowOperation()
    {
        var manager = new ProductionOrdersManager();
        ProductionOrders order = manager.Show("PO1");
        Assert.Equal("I1", order.getItem());
        Assert.Equal(100.0, order.getOrderQuantity());
        Assert.Equal(new DateTime(2026, 12, 20), order.getDeliveryDate());
        // ShowOperation finds the tisfc010 row by order and operation, so operation 10 of PO1
        // gives work center W1 and rutm 2.5.
        ProductionPlanning operation = manager.ShowOperation("PO1", 10);
        Assert.Equal("W1", operation.getWorkCenter());
        Assert.Equal(2.5, operation.getCycleTime());
        // PO1 has no operation 30, so ShowOperation gives null.
        Assert.Null(manager.ShowOperation("PO1", 30));
    }

    [Fact]
    public void EachListedOrderCarriesItsOperationsMaterialsAndLinkedLines()
    {
        // PO4 exists only in this test. Its warehouse WH9 sits under loco 200 in tcemm112, while
        // 100 is passed below, and PO4 is not among the expected orders.
        BaanServer.insert("tisfc001", "pdno=PO4", "mitm=I1", "osta=3", "opro=R1", "qrdr=5", "qdlv=0", "cwar=WH9", "plid=PL1");
        BaanServer.insert("whinp100", "koor=1", "orno=PO4", "kotr=1", "pono=0", "seqn=0", "sern=0", "qana=5");
        // tcemm112 is defined here rather than in the constructor, so the other tests run without
        // it.
        BaanServer.defineIndex("tcemm112", 1, "loco", "waid");
        BaanServer.insert("tcemm112", "loco=100", "waid=WH1", "dicl=C1", "grid=EU1");
        BaanServer.insert("tcemm112", "loco=100", "waid=WH2", "dicl=C2", "grid=EU2");
        BaanServer.insert("tcemm112", "loco=200", "waid=WH9", "dicl=C1", "grid=EU9");
        var manager = new ProductionOrdersManager();
        // Only PO1 and PO2 are expected. Their anticipated quantities are the kotr 1 qana values
        // (80 and 50). Their clusters C1 and C2 match both the cprpd100 row of each item and the
        // tcemm112 dicl of each warehouse.
        var it = manager.ListForPlanner("PO1", "PO4", 0, 9, 100);
        var orders = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "PO1", "PO2" }, orders.Select(o => o.getProductionOrder()));
        Assert.Equal(new[] { 80.0, 50.0 }, orders.Select(o => o.getAnticipatedQuantity()));
        Assert.Equal(new[] { "C1", "C2" }, orders.Select(o => o.getCluster()));
        ProductionOrders first = orders[0];
        // PO1 carries both tisfc010 operations in operation order, and both ticst001 materials.
        Assert.Equal(new short[] { 10, 20 }, Enumerable.Range(0, first.sizeProductionPlanning()).Select(i => first.getProductionPlanningAt(i).getOperation()));
        Assert.Equal(new[] { "M1", "M2" }, Enumerable.Range(0, first.sizeEstimatedAndActualMaterialCosts()).Select(i => first.getEstimatedAndActualMaterialCostsAt(i).getItem()));
        // Of PO1's two materials, only the one at position 20 (item M2) is expected in the SIC
        // list.
        Assert.Equal(1, first.sizeSICEstimatedAndActualMaterialCosts());
        Assert.Equal((short)20, first.getSICEstimatedAndActualMaterialCostsAt(0).getPosition());
        // The single linked line is the tdpur401 row that tdpur402 ties to operation 20, and its
        // confirmed delivery date is that row's ddtc.
        Assert.Equal(1, first.sizeLinkedOrderLineData());
        Assert.Equal(new DateTime(2026, 12, 17), first.getLinkedOrderLineDataAt(0).getConfirmedDeliveryDate());
        // PO2 has one tisfc010 operation and no ticst001, tdpur402 or other nested rows, so its
        // four counts are 1, 0, 0, 0.
        Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { orders[1].sizeProductionPlanning(), orders[1].sizeEstimatedAndActualMaterialCosts(),
            orders[1].sizeSICEstimatedAndActualMaterialCosts(), orders[1].sizeLinkedOrderLineData() });

        // The completed list over PO1 to PO3 also expects PO3, the status 7 order, which has no
        // operations. PO1 and PO2 carry 2 and 1 operations.
        it = manager.ListCompletedForPlanner("PO1", "PO3", 0, 9, 100);
        var completed = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "PO1", "PO2", "PO3" }, completed.Select(o => o.getProductionOrder()));
        Assert.Equal(new[] { 2, 1, 0 }, completed.Select(o => o.sizeProductionPlanning()));
    }

    [Fact]
    public void OneOrdersOperationsMaterialsAndLinkedLines()
    {
        var manager = new ProductionOrdersManager();
        // The per-order lists give the same parts as the nested ones. The fixed setup times come
        // back as 15, then 30, in operation order although inserted the other way round.
        var operations = manager.ListOperationForPlanner("PO1", 100);
        Assert.Equal(new[] { 15, 30 }, Elements.Of(operations.hasMoreElements, operations.nextElement).Select(o => o.getFixedSetupTime()));
        var materials = manager.ListEstMatlForPlanner("PO1", 0, 9, 100);
        // The estimated quantities are the ticst001 ques values of M1 and M2. Only M2 is expected
        // in the SIC materials, as in the nested list.
        Assert.Equal(new[] { 5.0, 3.0 }, Elements.Of(materials.hasMoreElements, materials.nextElement).Select(m => m.getEstimatedQuantity()));
        var sic = manager.ListSICEstMatlForPlanner("PO1", 100);
        Assert.Equal(new[] { "M2" }, Elements.Of(sic.hasMoreElements, sic.nextElement).Select(m => m.getItem()));
        // The one linked line sits at operation 20, and its planned delivery date is tdpur401's
        // ddta.
        var lines = manager.ListLinkedOrderLineDataFromPlanner("PO1");
        var line = Elements.Of(lines.hasMoreElements, lines.nextElement).Single();
        Assert.Equal((short)20, line.getOperation());
        Assert.Equal(new DateTime(2026, 12, 15), line.getPlannedDeliveryDate());
    }

    [Fact]
    public void TheSchedulerDllsGiveTheOrdersInTheProductionOrderRange()
    {
        var manager = new ProductionOrdersManager();
        // Every range but the first is wide enough that only the order range PO1 to PO2 is
        // expected to narrow the result, with planners PL1 and PL2.
        var it = manager.listForScheduler("PO1", "PO2", "", "ZZ", 0, 9, 0, 999, 0, 9, 0, 999, 0, 9);
        var orders = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "PO1", "PO2" }, orders.Select(o => o.getProductionOrder()));
        Assert.Equal(new[] { "PL1", "PL2" }, orders.Select(o => o.getPlanner()));
        // The CF variant over PO2 to PO3 expects both orders, PO3 included despite its status 7.
        it = manager.listForSchedulerCF("PO2", "PO3", "", "ZZ", 0, 9, 0, 999, 0, 9, "", "ZZ", 0, 999, 0, 9);
        Assert.Equal(new[] { "PO2", "PO3" }, Elements.Of(it.hasMoreElements, it.nextElement).Select(o => o.getProductionOrder()));
        // The net change variant over PO3 alone expects one order, with status 7.
        it = manager.listForSchedulerNetChange("PO3", "PO3", "", "ZZ", 0, 9, 0, 999, 0, 9, 0, 999, 0, 9, "", "ZZ");
        Assert.Equal(new byte[] { 7 }, Elements.Of(it.hasMoreElements, it.nextElement).Select(o => o.getOrderStatus()));
    }

    [Fact]
    public void SetupClassesAndStatesOfAnOperation()
    {
        // Exercises an operation's list of setup class entries, where entries are found by
        // reference when removed by value.
        var operation = new ProductionPlanning();
        var a = new ProductionOperationSetupClassesAndStates();
        var b = new ProductionOperationSetupClassesAndStates();
        var c = new ProductionOperationSetupClassesAndStates();
        operation.addProductionOperationSetupClassesAndStates(a);
        operation.addProductionOperationSetupClassesAndStates(b);
        // Inserting c at index 1 gives the order a, c, b.
        operation.insertProductionOperationSetupClassesAndStatesAt(c, 1);
        Assert.Equal(3, operation.sizeProductionOperationSetupClassesAndStates());
        // Removing at 1 drops c and leaves a, b, so removing c by value then finds nothing and
        // gives false.
        operation.removeProductionOperationSetupClassesAndStatesAt(1);
        Assert.False(operation.removeProductionOperationSetupClassesAndStates(c));
        // Setting c at index 0 replaces a and leaves c, b. After that, a is no longer found, while
        // c is.
        operation.setProductionOperationSetupClassesAndStatesAt(c, 0);
        Assert.False(operation.removeProductionOperationSetupClassesAndStates(a));
        Assert.True(operation.removeProductionOperationSetupClassesAndStates(c));
        // With c gone, the entry at 0 is b, and removing it empties the list.
        Assert.True(operation.removeProductionOperationSetupClassesAndStates(operation.getProductionOperationSetupClassesAndStatesAt(0)));
        Assert.Equal(0, operation.sizeProductionOperationSetupClassesAndStates());
        operation.addProductionOperationSetupClassesAndStates(a);
        operation.addProductionOperationSetupClassesAndStates(b);
        // removeAll empties a list that was refilled with a and b.
        operation.removeAllProductionOperationSetupClassesAndStates();
        Assert.Equal(0, operation.sizeProductionOperationSetupClassesAndStates());
    }
}

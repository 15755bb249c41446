/*
 * Checks how SupplyingRelationshipsManager reads supplying relationships and distribution sourcing
 * strategies from the tables that the constructor fills through BaanServer. The constructor clears
 * the server, then loads four kinds of rows: relationship rows (cprpd730), cluster and item rows
 * with plan items and warehouses (cprpd100), and a scenario with its strategies (cprpd705,
 * cprpd710). Each test calls the manager and compares the fields of what comes back. xUnit builds
 * a new instance for every test, so every test starts from the same rows.
 */
using System;
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class SupplyingRelationshipsTests
{
    /// <summary>
    /// A fixed date after the scenario's effective date of 2026-01-01, so the strategy lookups
    /// don't depend on the clock.
    /// </summary>
    private static readonly DateTime s_today = new DateTime(2026, 12, 10);

    public SupplyingRelationshipsTests()
    {
        // The server is static and shared with other test classes, so it is cleared first to keep
        // their rows out of these results.
        BaanServer.clear();
        BaanServer.defineIndex("cprpd730", 1, "plvl", "recl", "recg", "repl", "seqn");
        BaanServer.defineIndex("cprpd730", 3, "plvl", "repl");
        // The C2 row goes in before the C1 rows, so the C1-before-C2 order that the list tests
        // expect is not the insertion order.
        BaanServer.insert("cprpd730", "plvl=1", "recl=C2", "recg=G1", "repl=I2", "seqn=1", "supl=I2", "sucl=C9", "susi=100", "perc=100", "expl=1");
        BaanServer.insert("cprpd730", "plvl=1", "recl=C1", "recg=G1", "repl=I1", "seqn=1", "supl=I1", "sucl=C9", "susi=100", "perc=60", "expl=1", "effd=2026-01-01T00:00:00");
        BaanServer.insert("cprpd730", "plvl=1", "recl=C1", "recg=G1", "repl=I3", "seqn=1", "supl=I4", "sucl=C9", "susi=100", "perc=10", "expl=1");
        // A row with blank group, item and supplying item at sequence 2; the by-cluster test
        // expects it once for each item that cprpd100 lists under C1.
        BaanServer.insert("cprpd730", "plvl=1", "recl=C1", "recg=", "repl=", "seqn=2", "supl=", "sucl=C9", "susi=100", "perc=50", "expl=1");
        BaanServer.insert("cprpd730", "plvl=2", "recl=C1", "recg=G1", "repl=I1", "seqn=1", "supl=I1", "sucl=C9", "susi=100", "perc=70", "expl=1");
        BaanServer.defineIndex("cprpd100", 8, "clus", "item");
        BaanServer.defineIndex("cprpd100", 9, "item", "clus");
        BaanServer.insert("cprpd100", "item=I1", "clus=C1", "plni=P11", "cwar=WH1", "sour=2");
        BaanServer.insert("cprpd100", "item=I5", "clus=C1", "plni=P51", "cwar=WH1", "sour=1");
        BaanServer.insert("cprpd100", "item=I2", "clus=C2", "plni=P22", "cwar=WH2", "sour=2");
        BaanServer.insert("cprpd100", "item=I1", "clus=C9", "plni=P19", "cwar=WH9");
        BaanServer.insert("cprpd100", "item=I2", "clus=C9", "plni=P29", "cwar=WH9");
        BaanServer.insert("cprpd100", "item=I5", "clus=C9", "plni=P59", "cwar=WH9");
        // Scenario SC1 maps to strategy set ST1, effective from 2026-01-01.
        BaanServer.insert("cprpd705", "scen=SC1", "scst=ST1", "effd=2026-01-01T00:00:00", "expd=0");
        // ST1 has a cluster-wide strategy for C1 (blank item, 60) and an item strategy for I2 in
        // C2 (100).
        BaanServer.insert("cprpd710", "scst=ST1", "clus=C1", "item=", "supp=60", "soal=1");
        BaanServer.insert("cprpd710", "scst=ST1", "clus=C2", "item=I2", "supp=100", "soal=1");
    }

    [Fact]
    public void ShowGivesTheRelationshipOfTheFullKey()
    {
        var manager = new SupplyingRelationshipsManager();
        SupplyingRelationships relationship = manager.Show(1, "C1", "G1", "I1", 1);
        Assert.Equal(60.0, relationship.getPercentage());
        Assert.Equal("C9", relationship.getSupplyingCluster());
        Assert.Equal(new DateTime(2026, 1, 1), relationship.getEffectiveDate());
        // Planning level is part of the key: level 2 holds the 70 percent row for the same
        // cluster, group and item.
        Assert.Equal(70.0, manager.Show(2, "C1", "G1", "I1", 1).getPercentage());
        // No row has sequence 7, so Show returns null.
        Assert.Null(manager.Show(1, "C1", "G1", "I1", 7));
    }

    [Fact]
    public void ListForPlannerAndListByClusterForPlannerGiveTheRelationshipsInTheRanges()
    {
        var manager = new SupplyingRelationshipsManager();
        var it = manager.ListForPlanner(1, 1, "C1", "C2", "", "ZZ", "", "ZZ", 0, 99, 0, 9, 100);
        var items = Elements.Of(it.hasMoreElements, it.nextElement);
        // Only the I1 and I2 relationships come back; the I3 row and the blank-item row of C1 are
        // not in the expected list.
        Assert.Equal(new[] { "C1/I1", "C2/I2" }, items.Select(r => r.getReceivingCluster() + "/" + r.getReceivingItem()));
        // Receiving plan items come from cprpd100 by receiving cluster and item; for example, C1
        // with I1 gives P11.
        Assert.Equal(new[] { "P11", "P22" }, items.Select(r => r.getReceivingPlanItem()));
        // Supplying plan items come from cprpd100 for the supplying item in cluster C9: I1 gives
        // P19 and I2 gives P29, both in warehouse WH9.
        Assert.Equal(new[] { "P19", "P29" }, items.Select(r => r.getSupplyingPlanItem()));
        Assert.Equal(new[] { "WH9", "WH9" }, items.Select(r => r.getSupplyingWarehouse()));

        it = manager.ListByClusterForPlanner(1, 1, "C1", "C1", "", "", 0, 99, 0, 9, 100);
        var clusters = Elements.Of(it.hasMoreElements, it.nextElement);
        // The blank-item row of C1 is expanded over the items of C1 in cprpd100, I1 and I5. That
        // is why both carry sequence 2 and why I5 gets P59 from C9.
        Assert.Equal(new[] { "I1", "I5" }, clusters.Select(r => r.getReceivingItem()));
        Assert.Equal(new short[] { 2, 2 }, clusters.Select(r => r.getSequenceNumber()));
        Assert.Equal(new[] { "P19", "P59" }, clusters.Select(r => r.getSupplyingPlanItem()));
    }

    [Fact]
    public void EachRelationshipCarriesItsDistributionSourcingStrategies()
    {
        var manager = new SupplyingRelationshipsManager();
        var it = manager.ListWithSourcingStrategyForPlanner(1, 1, "C1", "C2", "", "ZZ", "", "ZZ", 0, 99, 0, 9, "SC1", s_today, 100);
        var items = Elements.Of(it.hasMoreElements, it.nextElement);
        // Each relationship gets exactly one strategy from ST1.
        Assert.Equal(new[] { 1, 1 }, items.Select(r => r.sizeDistributionSourcingStrategy()));
        // C1/I1 has no item strategy, so it gets the cluster-wide one with a blank item and 60
        // percent; C2/I2 gets its own item strategy at 100.
        Assert.Equal(60.0, items[0].getDistributionSourcingStrategyAt(0).getPercentage());
        Assert.Equal("", items[0].getDistributionSourcingStrategyAt(0).getReceivingItem());
        Assert.Equal(100.0, items[1].getDistributionSourcingStrategyAt(0).getPercentage());
        Assert.Equal("I2", items[1].getDistributionSourcingStrategyAt(0).getReceivingItem());

        it = manager.ListByClusterWithSourcingStrategyForPlanner(1, 1, "C1", "C1", "", "", "", "", 0, 99, 0, 9, "SC1", s_today, 100);
        var clusters = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "I1", "I5" }, clusters.Select(r => r.getReceivingItemCluster()));
        Assert.Equal(new[] { 1, 1 }, clusters.Select(r => r.sizeDistributionSourcingStrategy()));
        // I5 has no item strategy either, so it also falls back to the 60 percent cluster strategy
        // with sourcing allocation 1.
        Assert.Equal(60.0, clusters[1].getDistributionSourcingStrategyAt(0).getPercentage());
        Assert.Equal((byte)1, clusters[1].getDistributionSourcingStrategyAt(0).getSourcingAllocation());
    }

    [Fact]
    public void ShowSourcingStrategyForAReceivingClusterAndItem()
    {
        var manager = new SupplyingRelationshipsManager();
        DistributionSourcingStrategy strategy = manager.ShowSourcingStrategyForPlanner("SC1", s_today, "I2", "C2", 1);
        Assert.Equal(100.0, strategy.getPercentage());
        Assert.Equal("I2", strategy.getReceivingItem());
        // C2 has only the I2 item strategy and no cluster-wide one, so I9 finds nothing and the
        // result is null.
        Assert.Null(manager.ShowSourcingStrategyForPlanner("SC1", s_today, "I9", "C2", 1));

        // The cluster variant resolves I1 in C1 to the cluster-wide row, which gives 60 percent.
        strategy = manager.ShowSourcingStrategyClusterForPlanner("SC1", s_today, "I1", "C1", 1);
        Assert.Equal(60.0, strategy.getPercentage());
        Assert.Equal((byte)1, strategy.getSourcingAllocation());
    }
}

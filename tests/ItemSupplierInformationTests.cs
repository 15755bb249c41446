/*
 * Checks the item supplier information manager's show and its planner lists of supply times and
 * item suppliers. Each list covers an item range, and most also take a planning range, a date and
 * a number. The constructor fills the tdipu001, tcibd200, tdipu010, cprpd100, tcemm112 and
 * tcemm124 tables that these tests read. The expected results follow from which rows fall inside
 * the ranges and which tdipu010 periods span the fixed date.
 */
using System;
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class ItemSupplierInformationTests
{
    /// <summary>
    /// The fixed date passed to every list call. The tdipu010 validity periods are laid out so that
    /// some rows span it and others have expired before it.
    /// </summary>
    private static readonly DateTime s_today = new DateTime(2026, 12, 10);

    public ItemSupplierInformationTests()
    {
        BaanServer.clear();
        BaanServer.defineIndex("tdipu001", 1, "item");
        BaanServer.insert("tdipu001", "item=I2", "otbp=BP3", "suti=7", "sutu=2", "prip=4.5", "ccur=USD");
        BaanServer.insert("tdipu001", "item=I1", "otbp=BP1", "suti=5", "sutu=2", "prip=12.5", "ccur=EUR");
        BaanServer.insert("tdipu001", "item=I3", "otbp=BP1", "suti=9", "sutu=2", "prip=1", "ccur=EUR");
        BaanServer.insert("tdipu001", "item=I5", "otbp=BP2", "suti=6", "sutu=2", "prip=2", "ccur=EUR");
        BaanServer.insert("tdipu001", "item=I4", "otbp=BP2", "suti=4", "sutu=2", "prip=3", "ccur=EUR");
        BaanServer.insert("tdipu001", "item=I6", "otbp=BP1", "suti=8", "sutu=2", "prip=5", "ccur=EUR");
        // The planner lists are expected to drop I3 and I6, whose plpl is 9, when the range 1 to 5
        // is passed.
        BaanServer.defineIndex("tcibd200", 2, "syst", "item");
        BaanServer.insert("tcibd200", "syst=1", "item=I1", "plpl=1", "sftm=2");
        BaanServer.insert("tcibd200", "syst=1", "item=I2", "plpl=3", "sftm=3");
        BaanServer.insert("tcibd200", "syst=1", "item=I3", "plpl=9", "sftm=4");
        BaanServer.insert("tcibd200", "syst=1", "item=I4", "plpl=1", "sftm=1");
        BaanServer.insert("tcibd200", "syst=1", "item=I5", "plpl=2", "sftm=5");
        BaanServer.insert("tcibd200", "syst=1", "item=I6", "plpl=9", "sftm=6");
        // Of these rows, I1/BP2 and I4/BP2 expire before the test's date, while I1/BP1 and I2/BP3
        // span it. I3, I5 and I6 have no row at all.
        BaanServer.defineIndex("tdipu010", 3, "item", "otbp");
        BaanServer.insert("tdipu010", "item=I1", "otbp=BP1", "sfbp=SF1", "efdt=2026-01-01T00:00:00", "exdt=2027-01-01T00:00:00", "sfti=1.5", "cofc=PO1");
        BaanServer.insert("tdipu010", "item=I1", "otbp=BP2", "sfbp=SF2", "efdt=2025-01-01T00:00:00", "exdt=2026-06-01T00:00:00", "sfti=2", "cofc=PO1");
        BaanServer.insert("tdipu010", "item=I2", "otbp=BP3", "sfbp=SF3", "efdt=2026-03-01T00:00:00", "exdt=2028-01-01T00:00:00", "sfti=3", "cofc=PO1");
        BaanServer.insert("tdipu010", "item=I4", "otbp=BP2", "sfbp=SF2", "efdt=2025-01-01T00:00:00", "exdt=2026-06-01T00:00:00", "sfti=2", "cofc=PO1");
        // Each cprpd100 row gives an item one cluster. I1 and I4 have two clusters (C2 inserted
        // before C1), I2 and I5 have one, and I3 and I6 have none.
        BaanServer.defineIndex("cprpd100", 9, "item", "clus");
        BaanServer.insert("cprpd100", "item=I1", "clus=C2", "sour=2", "cwar=WH9");
        BaanServer.insert("cprpd100", "item=I1", "clus=C1", "sour=2", "cwar=WH1");
        BaanServer.insert("cprpd100", "item=I2", "clus=C1", "sour=2", "cwar=WH1");
        BaanServer.insert("cprpd100", "item=I4", "clus=C2", "sour=2", "cwar=WH9");
        BaanServer.insert("cprpd100", "item=I4", "clus=C1", "sour=2", "cwar=WH1");
        BaanServer.insert("cprpd100", "item=I5", "clus=C1", "sour=2", "cwar=WH1");
        BaanServer.defineIndex("tcemm112", 1, "loco", "waid");
        BaanServer.insert("tcemm112", "loco=100", "waid=WH1", "grid=EU1");
        BaanServer.insert("tcemm112", "loco=200", "waid=WH9", "grid=EU9");
        BaanServer.defineIndex("tcemm124", 1, "cono", "dtyp", "dimx");
        BaanServer.insert("tcemm124", "cono=100", "dtyp=3", "dimx=PO1", "grid=EU1");
    }

    [Fact]
    public void ShowGivesTheItemsPurchaseData()
    {
        var manager = new ItemSupplierInformationManager();
        // With the other three arguments empty, the row is found by item alone. I9 has no tdipu001
        // row, so Show gives null.
        ItemPurchaseData data = manager.Show("I2", "", "", "");
        Assert.Equal("BP3", data.getBuyFromBP());
        Assert.Equal(4.5, data.getPurchasePrice());
        Assert.Equal("USD", data.getCurrency());
        Assert.Null(manager.Show("I9", "", "", ""));
    }

    [Fact]
    public void SupplyTimesForARangeOfItems()
    {
        var manager = new ItemSupplierInformationManager();
        // Of I3 to I6, only I4 and I5 have plpl within 1 to 5. The expected supply times match
        // their tdipu001 suti (4 and 6), and the expected safety times match their tcibd200 sftm
        // (1 and 5).
        var it = manager.ListSupplyTimeForPlanner("I3", "I6", 1, 5, s_today);
        var planned = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "I4", "I5" }, planned.Select(d => d.getItem()));
        Assert.Equal(new[] { 4.0, 6.0 }, planned.Select(d => d.getSupplyTime()));
        Assert.Equal(new[] { 1.0, 5.0 }, planned.Select(d => d.getSafetyTime()));

        // The SIC variant takes no planning range, so all four items from I3 to I6 are expected,
        // including the two with plpl 9.
        it = manager.ListSICSupplyTimeForPlanner("I3", "I6", s_today);
        Assert.Equal(new[] { "I3", "I4", "I5", "I6" }, Elements.Of(it.hasMoreElements, it.nextElement).Select(d => d.getItem()));

        // One element is expected per cprpd100 row of the items in range: I4 twice (C1, then C2,
        // although C2 was inserted first) and I5 once. Each carries its item's suti and the row's
        // sour, 2.
        it = manager.ListSupplyTimeByClusterForPlanner("I3", "I6", 1, 5, s_today, 100);
        var clustered = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "I4/C1", "I4/C2", "I5/C1" }, clustered.Select(d => d.getItem() + "/" + d.getCluster()));
        Assert.Equal(new[] { 4.0, 4.0, 6.0 }, clustered.Select(d => d.getSupplyTime()));
        Assert.Equal(new byte[] { 2, 2, 2 }, clustered.Select(d => d.getDefaultSupplySource()));
    }

    [Fact]
    public void ItemSuppliersValidAtTheDate()
    {
        var manager = new ItemSupplierInformationManager();
        // Between I1 and I3, only I1/BP1 and I2/BP3 span the test's date, because I1/BP2 has
        // expired and I3 has no tdipu010 row. Each comes back with its own validity dates, and its
        // sfti (1.5 and 3) as the safety time.
        var it = manager.ListItemSuppliersForPlanner("I1", "I3", 1, 5, s_today);
        var suppliers = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "BP1", "BP3" }, suppliers.Select(d => d.getBuyFromBP()));
        Assert.Equal(new[] { new DateTime(2026, 1, 1), new DateTime(2026, 3, 1) }, suppliers.Select(d => d.getEffectiveDate()));
        Assert.Equal(new[] { new DateTime(2027, 1, 1), new DateTime(2028, 1, 1) }, suppliers.Select(d => d.getExpiryDate()));
        Assert.Equal(new[] { 1.5, 3.0 }, suppliers.Select(d => d.getSafetyTime()));

        // Without a planning range, the SIC list expects the same two item and supplier pairs.
        it = manager.ListSICItemSuppliersForPlanner("I1", "I3", s_today);
        Assert.Equal(new[] { "I1/BP1", "I2/BP3" }, Elements.Of(it.hasMoreElements, it.nextElement).Select(d => d.getItem() + "/" + d.getBuyFromBP()));

        // Only cluster C1 is expected for each supplier, although I1 also has a C2 row in
        // cprpd100.
        it = manager.ListItemSuppliersByClusterForPlanner("I1", "I3", 1, 5, s_today, 100, "S1");
        Assert.Equal(new[] { "BP1/C1", "BP3/C1" }, Elements.Of(it.hasMoreElements, it.nextElement).Select(d => d.getBuyFromBP() + "/" + d.getCluster()));
    }
}

/*
 * Checks WorkCentersManager against work center rows in tirou001 and per-company enterprise unit
 * rows in tcemm124, which are loaded into a cleared server before each test. ListForPlanner joins
 * the two by company, while Show and NetChange read the work centers alone.
 */
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class WorkCentersTests
{
    public WorkCentersTests()
    {
        BaanServer.clear();
        BaanServer.defineIndex("tirou001", 1, "cwoc");
        BaanServer.insert("tirou001", "cwoc=W2", "dsca=Paint shop", "nomc=3", "noop=4", "crmp=2");
        BaanServer.insert("tirou001", "cwoc=W1", "dsca=Saw shop", "nomc=2", "noop=1.5", "crmp=1");
        BaanServer.insert("tirou001", "cwoc=W3", "dsca=Packing", "nomc=1", "noop=1", "crmp=2");
        // Enterprise units are keyed by company, dimension type and work center, so W2 has a
        // different unit for company 100 than for company 200.
        BaanServer.defineIndex("tcemm124", 1, "cono", "dtyp", "dimx");
        BaanServer.insert("tcemm124", "cono=100", "dtyp=2", "dimx=W1", "grid=EU1");
        BaanServer.insert("tcemm124", "cono=200", "dtyp=2", "dimx=W2", "grid=EU9");
        BaanServer.insert("tcemm124", "cono=100", "dtyp=2", "dimx=W2", "grid=EU2");
    }

    [Fact]
    public void ShowGivesTheWorkCenter()
    {
        WorkCenters center = new WorkCentersManager().Show("W1");
        Assert.Equal("Saw shop", center.getWorkCenterDescription());
        Assert.Equal(2.0, center.getNumberOfMachines());
        Assert.Equal((byte)1, center.getCriticalForPlanning());
        // An unknown work center gives null.
        Assert.Null(new WorkCentersManager().Show("W9"));
    }

    [Fact]
    public void ListForPlannerGivesTheRangeWithTheEnterpriseUnitOfTheCompany()
    {
        var it = new WorkCentersManager().ListForPlanner("W1", "W2", 100);
        var centers = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "W1", "W2" }, centers.Select(c => c.getWorkCenter()));
        // Company 100 picks EU1 and EU2; EU9 belongs to company 200 and is not used.
        Assert.Equal(new[] { "EU1", "EU2" }, centers.Select(c => c.getEnterpriseUnit()));
        Assert.Equal(new[] { 1.5, 4.0 }, centers.Select(c => c.getNumberOfOperators()));
        Assert.False(centers[0].hasDepartmentCalendar());
    }

    [Fact]
    public void ListForPlannerDropsTheWorkCentersThatTheCompanyDoesNotHave()
    {
        var it = new WorkCentersManager().ListForPlanner("W1", "W3", 200);
        // Company 200 has a tcemm124 row only for W2, so W1 and W3 are left out even though the
        // range covers them.
        Assert.Equal(new[] { "W2" }, Elements.Of(it.hasMoreElements, it.nextElement).Select(c => c.getWorkCenter()));
    }

    [Fact]
    public void NetChangeGivesEveryWorkCenter()
    {
        var it = new WorkCentersManager().NetChange("SUB1", 1, "STORE", 0, 0, new SelectionCriteria());
        var centers = Elements.Of(it.hasMoreElements, it.nextElement);
        // NetChange takes no company and returns every work center, W1 to W3, in key order rather
        // than insertion order.
        Assert.Equal(new[] { "W1", "W2", "W3" }, centers.Select(c => c.getWorkCenter()));
        Assert.Equal("Packing", centers[2].getWorkCenterDescription());
    }
}

/*
 * Checks that the estimated tool requirements manager finds one requirement by its six-field key
 * and lists requirements within order, operation and serial ranges. It runs against four titrp011
 * rows that the constructor rebuilds before each test.
 */
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class EstimatedToolRequirementsTests
{
    public EstimatedToolRequirementsTests()
    {
        // BaanServer is static, so it is cleared first to keep rows that other test classes
        // inserted out of these results.
        BaanServer.clear();
        BaanServer.defineIndex("titrp011", 1, "otyp", "orno", "opno", "lino", "acln", "srno");
        BaanServer.insert("titrp011", "otyp=1", "orno=PO1", "opno=10", "lino=0", "acln=0", "srno=1", "tltp=DRILL", "tnum=7");
        BaanServer.insert("titrp011", "otyp=2", "orno=PO2", "opno=20", "lino=0", "acln=0", "srno=3", "tltp=SAW", "tnum=8");
        BaanServer.insert("titrp011", "otyp=1", "orno=PO2", "opno=30", "lino=0", "acln=0", "srno=1", "tltp=MILL", "tnum=9");
        BaanServer.insert("titrp011", "otyp=1", "orno=PO3", "opno=10", "lino=0", "acln=0", "srno=1", "tltp=LATHE", "tnum=4");
    }

    [Fact]
    public void ShowGivesTheRequirementOfTheSixFieldKey()
    {
        // The key 2, PO2, 20, 0, 0, 3 matches only the SAW row. The same key with order type 1
        // matches no row, so show gives null.
        EstimatedToolRequirements requirement = new EstimatedToolRequirementsManager().show(2, "PO2", 20, 0, 0, 3);
        Assert.Equal("SAW", requirement.getToolType());
        Assert.Equal(8, requirement.getToolNumber());
        Assert.Equal((byte)2, requirement.getOrderType());
        Assert.Null(new EstimatedToolRequirementsManager().show(1, "PO2", 20, 0, 0, 3));
    }

    [Fact]
    public void ListForSchedulerGivesTheRequirementsInTheOrderOperationAndSerialRange()
    {
        // PO3 lies outside the order range PO1 to PO2, and the PO2 row with operation 30 lies
        // outside 10 to 20. That leaves the DRILL and SAW rows, in order-number order.
        var it = new EstimatedToolRequirementsManager().listForScheduler("PO1", "PO2", 10, 20, 1, 5, 0, 9, 0, 9);
        var requirements = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "PO1", "PO2" }, requirements.Select(r => r.getOrderNumber()));
        Assert.Equal(new short[] { 10, 20 }, requirements.Select(r => r.getOperation()));
        Assert.Equal(new short[] { 1, 3 }, requirements.Select(r => r.getSerialNumber()));
        Assert.Equal(new[] { "DRILL", "SAW" }, requirements.Select(r => r.getToolType()));
    }
}

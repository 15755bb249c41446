/*
 * Checks the item group manager's single show and its ranged planner list against three tcmcs023
 * rows inserted out of key order.
 */
using System.Linq;
using OpenWorld.Adapter.Boi;
using Xunit;

public class ItemGroupsTests
{
    public ItemGroupsTests()
    {
        BaanServer.clear();
        BaanServer.defineIndex("tcmcs023", 1, "citg");
        BaanServer.insert("tcmcs023", "citg=G3", "dsca=Paints");
        BaanServer.insert("tcmcs023", "citg=G1", "dsca=Bolts");
        BaanServer.insert("tcmcs023", "citg=G2", "dsca=Nuts");
    }

    [Fact]
    public void ShowGivesTheGroup()
    {
        ItemGroups group = new ItemGroupsManager().Show("G2");
        Assert.Equal("G2", group.getItemGroup());
        Assert.Equal("Nuts", group.getItemGroupDescription());
    }

    [Fact]
    public void ListForPlannerGivesTheGroupsInTheRange()
    {
        // G1 lies below the range G2 to G3. The two groups are expected in code order, even though
        // G3 was inserted first.
        var it = new ItemGroupsManager().ListForPlanner("G2", "G3");
        var groups = Elements.Of(it.hasMoreElements, it.nextElement);
        Assert.Equal(new[] { "G2", "G3" }, groups.Select(g => g.getItemGroup()));
        Assert.Equal(new[] { "Nuts", "Paints" }, groups.Select(g => g.getItemGroupDescription()));
    }
}

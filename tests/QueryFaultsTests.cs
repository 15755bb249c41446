/*
 * Checks that a manager whose query and parameters disagree throws ArgumentException, with a
 * message naming the query or the placeholder. The nested manager builds its show query the way a
 * generated manager does, from a BaanSqlQuerySpec and its parameter specs.
 */
using System;
using OpenWorld.Adapter.Boi;
using Xunit;

public class QueryFaultsTests
{
    // A manager written as the generated ones are, whose queries and values do not agree.
    private class FaultyMachinesManager : BusinessObjectManager
    {
        /// <summary>
        /// The query uses the placeholder {:machineCode}, while the only parameter declared in the
        /// static constructor is named machine.
        /// </summary>
        private static BaanSqlQuerySpec s_bsq_show =
            new BaanSqlQuerySpec("SELECT tirou002.mcno FROM tirou002 WHERE tirou002._index1 = {:machineCode}", "show", null, typeof(Machines));

        static FaultyMachinesManager()
        {
            s_bsq_show.setParameters(new BaanSqlQueryParameterSpec[] { new BaanSqlQueryParameterSpec("machine", "string", "tirou002.mcno") });
        }

        /// <summary>
        /// params lets the test pass any count of values straight to the query.
        /// </summary>
        public BusinessObject show(params string[] values)
        {
            return baanSqlQueryBusinessObject(s_bsq_show, values);
        }

        protected override Type[] getBusinessObjectTypes()
        {
            return new[] { Machines.initializeClass() };
        }
    }

    public QueryFaultsTests()
    {
        BaanServer.clear();
        BaanServer.defineIndex("tirou002", 1, "mcno");
        BaanServer.insert("tirou002", "mcno=M1");
        BaanServer.insert("tirou002", "mcno=M2");
    }

    [Fact]
    public void AWrongCountOfValuesOrAnUndeclaredNameThrowsNamingIt()
    {
        var manager = new FaultyMachinesManager();
        // Two values against one declared parameter throw with the query name show. One value
        // passes the count check and throws instead on the undeclared :machineCode.
        Assert.Contains("show", Assert.Throws<ArgumentException>(() => manager.show("M1", "M2")).Message);
        Assert.Contains(":machineCode", Assert.Throws<ArgumentException>(() => manager.show("M1")).Message);
    }
}

/*
 * Runs two stored queries and turns their rows into Machines records: one fetches a machine by its
 * code, the other fetches every machine in a code range. Each query has a method pair: one runs it
 * at once, the other only adds it, with its values, through addBaanSqlQuery. The query specs are
 * built by static field initializers and get their parameter lists in the static constructor,
 * which C# runs after those initializers.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class MachinesManager : BusinessObjectManager
{
    private static Type[] s_businessObjectTypes = { Type.GetType("Machines") };
    public MachinesManager() : base()
    {
    }
    // show
    public Machines show(String p_machine)
    {
        // This value binds to the single machine parameter that the static constructor sets on
        // s_bsq_show.
        String[] boqParmValues = { p_machine };
        BusinessObject bo = baanSqlQueryBusinessObject(s_bsq_show, boqParmValues);
        // A null result from the base query is returned as null instead of being wrapped.
        if(bo == null) return null;
        else return new Machines(bo);
    }
    public void addShow(String p_machine)
    {
        String[] boqParmValues = { p_machine };
        addBaanSqlQuery(s_bsq_show, boqParmValues);
    }
    // ListForScheduler
    public MachinesIterator ListForScheduler(String p_fromMachine, String p_toMachine)
    {
        // The order matters here: the first value binds to fromMachine and the second to
        // toMachine, as listed in the static constructor.
        String[] boqParmValues = { p_fromMachine, p_toMachine };
        return new MachinesIterator(baanSqlQueryIterator(s_bsq_ListForScheduler, boqParmValues));
    }
    public void addListForScheduler(String p_fromMachine, String p_toMachine)
    {
        String[] boqParmValues = { p_fromMachine, p_toMachine };
        addBaanSqlQuery(s_bsq_ListForScheduler, boqParmValues);
    }
    static private BaanSqlQuerySpec s_bsq_show =
        new BaanSqlQuerySpec(
            "SELECT tirou002.mcno,tirou002.dsca              FROM    tirou002, tirou001               WHERE   tirou002._index1 = {:machine} and                       tirou002.cwoc refers to tirou001  unref clear", 
            "show", null, Type.GetType("Machines"));
    static private BaanSqlQuerySpec s_bsq_ListForScheduler =
        new BaanSqlQuerySpec(
            "SELECT  tirou002.mcno,tirou002.dsca             FROM    tirou002, tirou001              WHERE   tirou002._index1 inrange {:fromMachine} and {:toMachine}  and                      tirou002.cwoc refers to  tirou001  unref clear", 
            "ListForScheduler", null, Type.GetType("Machines"));
    static MachinesManager()
    {
        s_bsq_show.setParameters(new BaanSqlQueryParameterSpec[] { 
                new BaanSqlQueryParameterSpec("machine", "string", "tirou002.mcno")
            });
        s_bsq_ListForScheduler.setParameters(new BaanSqlQueryParameterSpec[] { 
                new BaanSqlQueryParameterSpec("fromMachine", "string", "tirou002.mcno"),
                new BaanSqlQueryParameterSpec("toMachine", "string", "tirou002.mcno")
            });
    }
    override protected Type[] getBusinessObjectTypes()
    {
        // Calling a static member of Machines forces its static constructor to run first, so its
        // tag registrations exist before this type list is returned.
        Machines.initializeClass();
        return s_businessObjectTypes;
    }
}

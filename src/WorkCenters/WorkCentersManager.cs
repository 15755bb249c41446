/*
 * Exposes work-center lookups as methods that turn typed arguments into string arrays and pass
 * them, with query specs built once in the static constructor, to helpers inherited from
 * BusinessObjectManager. ListForPlanner and Show run Baan SQL queries and wrap the results in
 * WorkCenters types, while NetChange calls a DLL function that also takes a business-object
 * argument. The add methods pass the same spec and values to addBaanSqlQuery and return nothing.
 * Each array's slot order must match the order of its parameter specs in the static constructor.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual makes the class's public members visible to COM clients through a generated dual
/// interface.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class WorkCentersManager : BusinessObjectManager {
    private static QueryByDllSpec s_qbd_NetChange;
    private static Type[] s_businessObjectTypes;
    private static BaanSqlQuerySpec s_bsq_ListForPlanner;
    private static BaanSqlQuerySpec s_bsq_Show;

    public WorkCentersManager() { }

    public WorkCentersIterator ListForPlanner(string p_FromWorkCenter, string p_ToWorkCenter, short p_Company) {
        // Slots follow the spec order FromWorkCenter, ToWorkCenter, Company, and Company goes as
        // decimal text, so 100 becomes "100".
        string[] __parameterValues = new string[3];
        __parameterValues[0] = p_FromWorkCenter;
        __parameterValues[1] = p_ToWorkCenter;
        __parameterValues[2] = p_Company.ToString();
        // The base iterator is wrapped, so callers step through WorkCenters results rather than
        // raw business objects.
        return new WorkCentersIterator(baanSqlQueryIterator(s_bsq_ListForPlanner, __parameterValues));
    }

    /// <summary>
    /// Builds the same three values as ListForPlanner, in the same order, but hands them to
    /// addBaanSqlQuery instead of returning an iterator.
    /// </summary>
    public void addListForPlanner(string p_FromWorkCenter, string p_ToWorkCenter, short p_Company) {
        string[] __parameterValues = new string[3];
        __parameterValues[0] = p_FromWorkCenter;
        __parameterValues[1] = p_ToWorkCenter;
        __parameterValues[2] = p_Company.ToString();
        addBaanSqlQuery(s_bsq_ListForPlanner, __parameterValues);
    }

    public WorkCentersIterator NetChange(string p_SubscriptionID, int p_RequestNumber, string p_StoreID, int p_ChangeMode, int p_ActionType, SelectionCriteria p_SelectionCriteria) {
        string[] __parameterValues = new string[5];
        __parameterValues[0] = p_SubscriptionID;
        __parameterValues[1] = p_RequestNumber.ToString();
        __parameterValues[2] = p_StoreID;
        __parameterValues[3] = p_ChangeMode.ToString();
        __parameterValues[4] = p_ActionType.ToString();
        // SelectionCriteria goes in its own BusinessObject array because it matches the one
        // NetChange spec whose first argument is true, unlike the five string-typed scalars.
        BusinessObject[] __businessObjectParameterValues = new BusinessObject[1];
        __businessObjectParameterValues[0] = p_SelectionCriteria;
        return new WorkCentersIterator(queryByDllIterator(s_qbd_NetChange, __parameterValues, __businessObjectParameterValues));
    }

    public WorkCenters Show(string p_WorkCenter) {
        string[] __parameterValues = new string[1];
        __parameterValues[0] = p_WorkCenter;
        BusinessObject __bo = baanSqlQueryBusinessObject(s_bsq_Show, __parameterValues);
        // Returns null when the base helper finds no object, and otherwise wraps it.
        return __bo == null ? null : new WorkCenters(__bo);
    }

    public void addShow(string p_WorkCenter) {
        string[] __parameterValues = new string[1];
        __parameterValues[0] = p_WorkCenter;
        addBaanSqlQuery(s_bsq_Show, __parameterValues);
    }

    protected override Type[] getBusinessObjectTypes() {
        // WorkCenters.initializeClass runs on every call, before the type array is returned.
        WorkCenters.initializeClass();
        return s_businessObjectTypes;
    }

    static WorkCentersManager() {
        // Type.GetType with an unqualified name searches only the calling assembly and mscorlib,
        // and yields null if neither holds the type.
        s_businessObjectTypes = new Type[] { Type.GetType("WorkCenters") };
        // The {:Name} placeholders bind by name to the specs below; FromWorkCenter and
        // ToWorkCenter bound a range on the index, while Company is part of a composite reference
        // key.
        s_bsq_ListForPlanner = new BaanSqlQuerySpec("SELECT tirou001.cwoc, tirou001.dsca, tirou001.nomc, tirou001.noop, tirou001.crmp,                    tcemm124.grid:dgrid, tcmcs065.ccal:deccal, tgbrg030.ccal:euccal              FROM   tirou001, tcemm124, tcmcs065, tgbrg030, tgbrg035, tgbrg000             WHERE  tirou001._index1 INRANGE {:FromWorkCenter} AND {:ToWorkCenter} AND                    tirou001.kowc INRANGE tckowc.main.wc AND tckowc.subcontracting AND                    tirou001.cwoc REFERS TO tcmcs065 UNREF SKIP AND                      {:Company, tctypd.workcentre, tirou001.cwoc} REFERS TO tcemm124 UNREF SKIP AND                     tgbrg035._compnr = tgbrg000.comp AND                    tgbrg035.motp = tgbrg.mdtp.project.model AND                    tgbrg030._compnr = tgbrg000.comp AND                    {tgbrg035.motp, tgbrg035.erfm, tgbrg035.vers, tcemm124.grid} REFERS TO tgbrg030 UNREF CLEAR", "ListForPlanner", null, Type.GetType("WorkCenters"));
        BaanSqlQueryParameterSpec[] __bsqParameters_ListForPlanner = { new BaanSqlQueryParameterSpec("FromWorkCenter", "string", "tirou001.cwoc"), new BaanSqlQueryParameterSpec("ToWorkCenter", "string", "tirou001.cwoc"), new BaanSqlQueryParameterSpec("Company", "i2", null) };
        s_bsq_ListForPlanner.setParameters(__bsqParameters_ListForPlanner);
        // The Show query matches exactly one index value, so at most one business object is
        // expected back.
        s_bsq_Show = new BaanSqlQuerySpec("select tirou001.* from tirou001 where tirou001._index1 = {:WorkCenter}", "Show", null, Type.GetType("WorkCenters"));
        BaanSqlQueryParameterSpec[] __bsqParameters_Show = { new BaanSqlQueryParameterSpec("WorkCenter", "string", "tirou001.cwoc") };
        s_bsq_Show.setParameters(__bsqParameters_Show);
        s_qbd_NetChange = new QueryByDllSpec("NetChange", "odanchboi", "danchboi.retrieve.get.changes", null, "elements", Type.GetType("WorkCenters"));
        // Spec order here fixes the slot order NetChange uses: five scalars in the string array,
        // then SelectionCriteria in the object array.
        QueryByDllParameterSpec[] __qbdParameters_NetChange = { new QueryByDllParameterSpec(false, ScopeValue.Undefined, "SubscriptionID", "string", "8"), new QueryByDllParameterSpec(false, ScopeValue.Undefined, "RequestNumber", "i4", null), new QueryByDllParameterSpec(false, ScopeValue.Undefined, "StoreID", "string", "40"), new QueryByDllParameterSpec(false, ScopeValue.Undefined, "ChangeMode", "i4", null), new QueryByDllParameterSpec(false, ScopeValue.Undefined, "ActionType", "i4", null), new QueryByDllParameterSpec(true, ScopeValue.Undefined, "SelectionCriteria", "SelectionCriteria", null) };
        s_qbd_NetChange.setParameters(__qbdParameters_NetChange);
    }
}

/*
 * Builds a fixed set of query definitions once, when the type is first used, and exposes them as
 * typed calls. The static constructor fills static BaanSqlQuerySpec fields (Baan SQL text with
 * :Name placeholders plus matching parameter specs) and QueryByDllSpec fields (a DLL function with
 * an ordered parameter list). Each public method turns its arguments into a string array in the
 * exact order the spec declares and passes it to an inherited helper, then wraps the result in a
 * typed iterator or object. The add… methods pass the same arrays to addBaanSqlQuery instead.
 * ListForPlanner and ListCompletedForPlanner carry sublayouts that point at four other query
 * specs, so those specs must exist before the sublayouts are attached.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;


/// <summary>
/// ClassInterface(ClassInterfaceType.AutoDual) enables this class to be cast
/// to a COM interface and to a VBScript dual (Invocable by both using VBScript
/// scripting and direct invocation using a CLSID parameter).
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ProductionOrdersManager : BusinessObjectManager
{
	/// <summary>
	/// DLL-backed scheduler query with 16 parameters, including a setup class range at indexes
	/// 10–11. Assigned only in the static constructor.
	/// </summary>
	private static QueryByDllSpec s_qbd_listForSchedulerCF;
	/// <summary>
	/// DLL-backed scheduler query with 16 parameters. It has no setup class range; a work centre
	/// range sits at indexes 14–15 instead.
	/// </summary>
	private static QueryByDllSpec s_qbd_listForSchedulerNetChange;
	/// <summary>
	/// DLL-backed scheduler query with the 14 parameters that the two other scheduler queries
	/// share.
	/// </summary>
	private static QueryByDllSpec s_qbd_listForScheduler;
	/// <summary>
	/// The five types whose classes getBusinessObjectTypes initializes, listed in the same order as
	/// those calls. Type.GetType with a bare name returns null instead of throwing when no such
	/// type is found in the calling assembly or the core library, so an entry can be null.
	/// </summary>
	private static Type[] s_businessObjectTypes = {
		Type.GetType("ProductionPlanning"),
		Type.GetType("ProductionOrders"),
		Type.GetType("LinkedOrderLineData"),
		Type.GetType("SICEstimatedAndActualMaterialCosts"),
		Type.GetType("EstimatedAndActualMaterialCosts")
	};
	/// <summary>
	/// Open orders in an order range whose item is planned by a planner in a given range. Built
	/// with a tisfc001 layout and given four sublayouts.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_ListForPlanner;
	/// <summary>
	/// One tisfc010 row, looked up by order and operation.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_ShowOperation;
	/// <summary>
	/// Like s_bsq_ListForPlanner, but also returns completed orders, with extra receipt and
	/// material conditions. Also given four sublayouts.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_ListCompletedForPlanner;
	/// <summary>
	/// Material lines of one order. Used on its own and as the ticst001 sublayout of both planner
	/// lists.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_ListEstMatlForPlanner;
	/// <summary>
	/// Purchase data linked to subcontracted operations of one order. Used on its own and as the
	/// tdpur402 sublayout.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_ListLinkedOrderLineDataFromPlanner;
	/// <summary>
	/// Material lines reached through whinp100 entries of one order. Used on its own and as the
	/// whinp100 sublayout.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_ListSICEstMatlForPlanner;
	/// <summary>
	/// Operations of one order with work centre details. Used on its own and as the tisfc010
	/// sublayout.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_ListOperationForPlanner;
	/// <summary>
	/// Full tisfc001 record of one order.
	/// </summary>
	private static BaanSqlQuerySpec s_bsq_Show;
	/// <summary>
	/// Runs once, before the first use of the class. The order of steps matters. Each child spec is
	/// created and given its parameters first. Only at the end are the sublayouts that reference
	/// the child specs attached to the two list queries. If that block moved up, it would pick up
	/// null fields.
	/// </summary>
	static ProductionOrdersManager()
	{
		// Reused for each spec. Only the two planner list queries get a non-null layout, and they
		// are the only specs whose layoutDef later receives sublayouts.
		BusinessObjectManager.BaanSqlQueryLayoutSpec layout;
		BusinessObjectManager.BaanSqlQueryParameterSpec[] parameters;
		

		// Layout rooted on tisfc001, the table this query's main rows come from.
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("tisfc001", false);
		// osta < tcosta.completed keeps only orders not yet completed. tcemm112 is joined twice:
		// once for the order's warehouse, and once under the alias tcemm112a for the cprpd100
		// warehouse. grid is read from the second join. In Baan SQL, UNREF SKIP drops the row when
		// the referenced record is missing, while UNREF CLEAR keeps the row with the referenced
		// columns empty. So a missing whinp100 receipt record removes the order here.
		s_bsq_ListForPlanner = new BusinessObjectManager.BaanSqlQuerySpec("SELECT tisfc001.pdno, tisfc001.mitm, tisfc001.osta, tisfc001.opro, tisfc001.qrdr,"
			+ "                    tisfc001.qdlv, tisfc001.qrjc, tisfc001.dldt, tisfc001.rdld, tisfc001.cwar,"
			+ "                     tisfc001.plid, tcemm112a.grid:grid, cprpd100.cwar:dcwar, whinp100.qana:qana,"
			+ "                     cprpd100.clus:clus "
			+ "            FROM tisfc001, tcibd200, tcemm112, cprpd100, tcemm112 tcemm112a, whinp100"
			+ "            WHERE tisfc001._index1 INRANGE {:FromProductionOrder} AND {:ToProductionOrder} AND"
			+ "                   tisfc001.osta < tcosta.completed AND "
			+ "                    {tcosys.mps, tisfc001.mitm} REFERS TO tcibd200._index2 UNREF SKIP AND "
			+ "                    tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND "
			+ "                    {:Company, tisfc001.cwar} REFERS TO tcemm112 UNREF CLEAR AND "
			+ "                    {tisfc001.mitm, tcemm112.dicl} REFERS TO cprpd100._index9 UNREF SKIP AND "
			+ "                    {:Company, cprpd100.cwar} REFERS TO tcemm112a UNREF CLEAR AND"
			+ "                   {tckoor.act.sfc, tisfc001.pdno, tckotr.receipt, 0, 0, 0} REFERS TO whinp100 UNREF SKIP",						    "ListForPlanner", layout, Type.GetType("ProductionOrders"));
		// Parameter names must match the :Name placeholders in the query text. The types "string",
		// "ui1" and "i2" correspond to the string, byte and short arguments of ListForPlanner, in
		// this same order.
		parameters = new BusinessObjectManager.BaanSqlQueryParameterSpec[5];
		parameters[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("FromProductionOrder", "string", "tisfc001.pdno");
		parameters[1] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ToProductionOrder", "string", "tisfc001.pdno");
		parameters[2] = new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null);
		parameters[3] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null);
		parameters[4] = new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null);
		s_bsq_ListForPlanner.setParameters(parameters);
		

		// No layout for ShowOperation. It returns a single ProductionPlanning object, not a tree.
		layout = null;
		// _index1 of tisfc010 is compared against the pair {order, operation}. For example, order
		// "A" and operation 10 select at most the one row with that key.
		s_bsq_ShowOperation = new BusinessObjectManager.BaanSqlQuerySpec(
		 "SELECT tisfc010.* FROM tisfc010 WHERE tisfc010._index1 = {:ProductionOrder,:Operation}",
		 "ShowOperation", layout, Type.GetType("ProductionPlanning"));
		parameters = new BusinessObjectManager.BaanSqlQueryParameterSpec[2];
		parameters[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ProductionOrder", "string", "tisfc001.pdno");
		parameters[1] = new BusinessObjectManager.BaanSqlQueryParameterSpec("Operation", "i2", null);
		s_bsq_ShowOperation.setParameters(parameters);
		

		// Same columns as ListForPlanner minus qana, and whinp100 is not joined. osta <= completed
		// admits completed orders. An open order stays only when no whinp100 receipt record exists
		// for it. Every kept order also needs at least one ticst001 line with issu + subd + iswh
		// nonzero. Lines for the order's own item count only when tisfc001.rwko is tcyesno.no. For
		// example, a line with issu 0, subd 0, iswh 0 never qualifies.
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("tisfc001", false);
		s_bsq_ListCompletedForPlanner = new BusinessObjectManager.BaanSqlQuerySpec("SELECT tisfc001.pdno, tisfc001.mitm, tisfc001.osta, tisfc001.opro, tisfc001.qrdr,"
		 + "                    tisfc001.qdlv, tisfc001.qrjc, tisfc001.dldt, tisfc001.rdld, tisfc001.cwar,"
		 + "                    tisfc001.plid, tcemm112a.grid:grid, cprpd100.cwar:dcwar, cprpd100.clus:clus "
		 + "            FROM tisfc001, tcibd200, tcemm112, cprpd100, tcemm112 tcemm112a "
		 + "            WHERE tisfc001._index1 INRANGE {:FromProductionOrder} AND {:ToProductionOrder} AND"
		 + "                   tisfc001.osta <= tcosta.completed AND "
		 + "                    {tcosys.mps, tisfc001.mitm} REFERS TO tcibd200._index2 UNREF SKIP AND "
		 + "                    tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND "
		 + "                    {:Company, tisfc001.cwar} REFERS TO tcemm112 UNREF CLEAR AND "
		 + "                    {tisfc001.mitm, tcemm112.dicl} REFERS TO cprpd100._index9 UNREF SKIP AND "
		 + "                    {:Company, cprpd100.cwar} REFERS TO tcemm112a UNREF CLEAR AND"
		 + "                   (tisfc001.osta = tcosta.completed OR "
		 + "                          NOT EXISTS (SELECT whinp100.qana"
		 + "                                      FROM   whinp100"
		 + "                                      WHERE  whinp100._index1 = {tckoor.act.sfc, tisfc001.pdno, tckotr.receipt, 0, 0, 0})) AND"
		 + "                   EXISTS (SELECT ticst001.sitm"
		 + "                           FROM   ticst001 "
		 + "                           WHERE  ticst001._index1 = {tisfc001.pdno} AND"
		 + "                                  (ticst001.issu + ticst001.subd + ticst001.iswh != 0) AND"
		 + "                                  (tisfc001.rwko = tcyesno.no OR ticst001.sitm != tisfc001.mitm))",
		 "ListCompletedForPlanner", layout, Type.GetType("ProductionOrders"));
		// Same five parameters, in the same order, as ListForPlanner. The public wrapper depends
		// on that order.
		parameters = new BusinessObjectManager.BaanSqlQueryParameterSpec[5];
		parameters[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("FromProductionOrder", "string", "tisfc001.pdno");
		parameters[1] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ToProductionOrder", "string", "tisfc001.pdno");
		parameters[2] = new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null);
		parameters[3] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null);
		parameters[4] = new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null);
		s_bsq_ListCompletedForPlanner.setParameters(parameters);
		

		// No layout. In the planner lists this query runs as the ticst001 sublayout.
		layout = null;
		// Filters one order's material lines by the nonzero issu + subd + iswh rule, by the
		// planner range of the material item, and by the same rwko rule as
		// ListCompletedForPlanner. Two cprpd100 lookups run side by side. decwar comes through the
		// material line's warehouse, and decwarsfc comes through the order's warehouse via the sfc
		// aliases. Both use UNREF CLEAR, so a missing lookup leaves the column empty without
		// dropping the line.
		s_bsq_ListEstMatlForPlanner = new BusinessObjectManager.BaanSqlQuerySpec(
		 "SELECT ticst001.pono, ticst001.opno, ticst001.sitm, ticst001.ques, ticst001.cwar,"
		 + "                    ticst001.issu, ticst001.subd, ticst001.qune, ticst001.scpf, ticst001.scpq,"
		 + "                     ticst001.iswh, cprpd100.cwar:decwar, cprpd100sfc.cwar:decwarsfc "
		 + "            FROM ticst001, tcibd200, cprpd100, cprpd100 cprpd100sfc, tcemm112, tcemm112 tcemm112sfc, tisfc001"
		 + "            WHERE ticst001._index1 = {:ProductionOrder} AND "
		 + "                   (ticst001.issu + ticst001.subd + ticst001.iswh != 0) AND"
		 + "                    {tcosys.mps, ticst001.sitm} REFERS TO tcibd200._index2 UNREF SKIP AND "
		 + "                    tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND "
		 + "                    ticst001.pdno REFERS TO tisfc001 UNREF SKIP AND"
		 + "                   (tisfc001.rwko = tcyesno.no OR ticst001.sitm != tisfc001.mitm) AND"
		 + "                   {:Company, ticst001.cwar} REFERS TO tcemm112 UNREF CLEAR AND"
		 + "                   {ticst001.sitm, tcemm112.dicl} REFERS TO cprpd100._index9 UNREF CLEAR AND"
		 + "                   {:Company, tisfc001.cwar} REFERS TO tcemm112sfc UNREF CLEAR AND"
		 + "                   {ticst001.sitm, tcemm112sfc.dicl} REFERS TO cprpd100sfc._index9 UNREF CLEAR",
		 "ListEstMatlForPlanner", layout, Type.GetType("EstimatedAndActualMaterialCosts"));
		// Four parameters. There is no order range, only the single ProductionOrder first. This
		// matches ListEstMatlForPlanner's argument order.
		parameters = new BusinessObjectManager.BaanSqlQueryParameterSpec[4];
		parameters[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ProductionOrder", "string", "tisfc001.pdno");
		parameters[1] = new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null);
		parameters[2] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null);
		parameters[3] = new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null);
		s_bsq_ListEstMatlForPlanner.setParameters(parameters);
		

		layout = null;
		// Starts from tdpur402 rows found through _index3 for the order. It keeps a row only when
		// its operation exists in tisfc010, that operation's work centre is found in tirou001
		// under tckowc.subcontracting, and the purchase line exists in tdpur401. Every reference
		// uses UNREF SKIP, so any missing link drops the row.
		s_bsq_ListLinkedOrderLineDataFromPlanner = new BusinessObjectManager.BaanSqlQuerySpec("SELECT tdpur402.opno:opno, tdpur401.ddta:ddta, tdpur401.ddtd:ddtd, tdpur401.ddtc:ddtc  "
		 + "      		         	FROM   tdpur402, tdpur401, tisfc010, tirou001 "
		 + "      	WHERE  tdpur402._index3 = {:ProductionOrder} AND  "
		 + "      	       {tdpur402.pdno, tdpur402.opno} REFERS TO tisfc010 UNREF SKIP AND "
		 + "      	       {tckowc.subcontracting, tisfc010.cwoc} REFERS TO tirou001._index2 UNREF SKIP AND "
		 + "      	       {tdpur402.orno, tdpur402.pono, tdpur402.sqnb} REFERS TO tdpur401 UNREF SKIP", 
		 "ListLinkedOrderLineDataFromPlanner", layout, Type.GetType("LinkedOrderLineData"));
		// A single ProductionOrder parameter, like the other child queries whose first parameter
		// is the order.
		parameters = new BusinessObjectManager.BaanSqlQueryParameterSpec[1];
		parameters[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ProductionOrder", "string", "tisfc001.pdno");
		s_bsq_ListLinkedOrderLineDataFromPlanner.setParameters(parameters);
		

		layout = null;
		// Enters through whinp100 entries keyed by the order instead of through ticst001 directly,
		// and matches items under tcosys.sic rather than tcosys.mps. decwar is just ticst001.cwar
		// under a second alias, so both warehouse columns hold the same value here. It shares the
		// nonzero-quantity rule and the rwko rule with ListEstMatlForPlanner.
		s_bsq_ListSICEstMatlForPlanner = new BusinessObjectManager.BaanSqlQuerySpec(
		 "SELECT ticst001.pono:pono, ticst001.opno:opno, ticst001.sitm:sitm, ticst001.ques:ques, "
		 + "                    ticst001.cwar:cwar, ticst001.issu:issu, ticst001.subd:subd, ticst001.qune:qune, "
		 + "                    ticst001.scpf:scpf, ticst001.scpq:scpq, ticst001.iswh:iswh, ticst001.cwar:decwar "
		 + "            FROM   whinp100, ticst001, tcibd200, tisfc001"
		 + "            WHERE  whinp100._index1 = {tckoor.act.sfc, :ProductionOrder} AND"
		 + "                   {whinp100.orno, whinp100.pono} REFERS TO ticst001 UNREF SKIP AND"
		 + "                   {tcosys.sic, ticst001.sitm} REFERS TO tcibd200._index2 UNREF SKIP AND "
		 + "                    (ticst001.issu + ticst001.subd + ticst001.iswh != 0) AND "
		 + "                    ticst001.pdno REFERS TO tisfc001 UNREF SKIP AND"
		 + "                   (tisfc001.rwko = tcyesno.no OR ticst001.sitm != tisfc001.mitm)",
		 "ListSICEstMatlForPlanner", layout, Type.GetType("SICEstimatedAndActualMaterialCosts"));
		// Declared in the same order as ListSICEstMatlForPlanner's arguments: order, then company.
		parameters = new BusinessObjectManager.BaanSqlQueryParameterSpec[2];
		parameters[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ProductionOrder", "string", "tisfc001.pdno");
		parameters[1] = new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null);
		s_bsq_ListSICEstMatlForPlanner.setParameters(parameters);
		

		layout = null;
		// Returns operations whose opst is at most tisfc.opst.completed, with work centre type,
		// transfer delay and time unit from tirou001 and grid from tcemm124. A missing work centre
		// in either table drops the operation, because both references use UNREF SKIP.
		s_bsq_ListOperationForPlanner = new BusinessObjectManager.BaanSqlQuerySpec("SELECT tisfc010.opno, tisfc010.opst, tisfc010.nopr, tisfc010.cwoc, " 
		 + "                    tisfc010.rsdt, tisfc010.fidt, tisfc010.fxsu, tisfc010.rutm, tisfc010.qpli, " 
		 + "                    tisfc010.qplo, tisfc010.qcmp, tisfc010.qrjc, tisfc010.fdur, tisfc010.tlyn, " 
		 + "                    tisfc010.trls, tisfc010.scpq, tisfc010.yldp, tisfc010.sopr, tisfc010.runi, " 
		 + "                    tisfc010.sptm, tisfc010.prtm, tisfc010.retm, tisfc010.prdt, tisfc010.prrd," 
		 + "                   tirou001.kowc:kowc, tirou001.wttm:transferdelay, tirou001.tuni:timeunit," 
		 + "                    tcemm124.grid:cwocgrid "
		 + "            FROM tisfc010, tirou001, tcemm124 "
		 + "            WHERE tisfc010._index1 = {:ProductionOrder} AND "
		 + "                   tisfc010.opst <= tisfc.opst.completed AND "
		 + "                   {:Company, tctypd.workcentre, tisfc010.cwoc} REFERS TO tcemm124 UNREF SKIP AND "
		 + "                    tisfc010.cwoc REFERS TO tirou001 UNREF SKIP",
		 "ListOperationForPlanner", layout, Type.GetType("ProductionPlanning"));
		// The order comes first and the company second. :Company feeds the tcemm124 reference.
		parameters = new BusinessObjectManager.BaanSqlQueryParameterSpec[2];
		parameters[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ProductionOrder", "string", "tisfc001.pdno");
		parameters[1] = new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null);
		s_bsq_ListOperationForPlanner.setParameters(parameters);
		

		layout = null;
		// SELECT * brings back the whole tisfc001 record, keyed only by the order number.
		s_bsq_Show = new BusinessObjectManager.BaanSqlQuerySpec(
		 "SELECT * FROM tisfc001 WHERE tisfc001._index1 = {:ProductionOrder}",
		 "Show", layout, Type.GetType("ProductionOrders"));
		// One parameter, bound like the order parameter of the other specs.
		parameters = new BusinessObjectManager.BaanSqlQueryParameterSpec[1];
		parameters[0] = new BusinessObjectManager.BaanSqlQueryParameterSpec("ProductionOrder", "string", "tisfc001.pdno");
		s_bsq_Show.setParameters(parameters);

		// Each sublayout pairs a layout on a child table with the query that fills it. This makes
		// the child rows part of each parent order's result.
		BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] sublayouts;
		
		// Four children for ListForPlanner: operations (tisfc010), material lines (ticst001), SIC
		// material lines (whinp100) and linked purchase data (tdpur402). Each child query has
		// ProductionOrder as its first parameter.
		sublayouts = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[4];
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("tisfc010", false);
		sublayouts[0] = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(layout, true, s_bsq_ListOperationForPlanner, true, true);
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("ticst001", false);
		sublayouts[1] = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(layout, true, s_bsq_ListEstMatlForPlanner, true, true);
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("whinp100", false);
		sublayouts[2] = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(layout, true, s_bsq_ListSICEstMatlForPlanner, true, true);
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("tdpur402", false);
		sublayouts[3] = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(layout, true, s_bsq_ListLinkedOrderLineDataFromPlanner, true, true);
		// layoutDef is the tisfc001 layout given when s_bsq_ListForPlanner was built. A spec
		// created with a null layout has nothing to attach sublayouts to here.
		s_bsq_ListForPlanner.layoutDef.setSubLayouts(sublayouts);

		// A new array with new layout objects. The two planner lists get identical children but do
		// not share any sublayout or layout instance.
		sublayouts = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[4];
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("tisfc010", false);
		sublayouts[0] = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(layout, true, s_bsq_ListOperationForPlanner, true, true);
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("ticst001", false);
		sublayouts[1] = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(layout, true, s_bsq_ListEstMatlForPlanner, true, true);
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("whinp100", false);
		sublayouts[2] = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(layout, true, s_bsq_ListSICEstMatlForPlanner, true, true);
		layout = new BusinessObjectManager.BaanSqlQueryLayoutSpec("tdpur402", false);
		sublayouts[3] = new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(layout, true, s_bsq_ListLinkedOrderLineDataFromPlanner, true, true);
		s_bsq_ListCompletedForPlanner.layoutDef.setSubLayouts(sublayouts);


		

		// Results from this DLL call are wrapped as ProductionOrders. "elements" and the other
		// arguments are passed to the spec unchanged.
		s_qbd_listForSchedulerCF = new BusinessObjectManager.QueryByDllSpec("listForSchedulerCF", "otiboidll100010", "tiboidll100010.listforschedulercf", null, "elements", Type.GetType("ProductionOrders"));

		BusinessObjectManager.QueryByDllParameterSpec[] qbdparameters;
		// Sixteen entries. This order fixes the position of each value in listForSchedulerCF's
		// array: string entries carry a value in the last argument and numeric entries carry null.
		qbdparameters = new BusinessObjectManager.QueryByDllParameterSpec[16];
		qbdparameters[0] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromProductionOrder", "string", "9");
		qbdparameters[1] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToProductionOrder", "string", "9");
		qbdparameters[2] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromItem", "string", "47");
		qbdparameters[3] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToItem", "string", "47");
		qbdparameters[4] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOrderStatus", "ui1", null);
		qbdparameters[5] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOrderStatus", "ui1", null);
		qbdparameters[6] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOperation", "i2", null);
		qbdparameters[7] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOperation", "i2", null);
		qbdparameters[8] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOperationStatus", "ui1", null);
		qbdparameters[9] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOperationStatus", "ui1", null);
		qbdparameters[10] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "fromSetupClass", "string", "20");
		qbdparameters[11] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "toSetupClass", "string", "20");
		qbdparameters[12] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromPosition", "i2", null);
		qbdparameters[13] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToPosition", "i2", null);
		qbdparameters[14] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "fromNettableWarehouse", "ui1", null);
		qbdparameters[15] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "toNettableWarehouse", "ui1", null);
		s_qbd_listForSchedulerCF.setParameters(qbdparameters);

		// Shares indexes 0–9 with listForSchedulerCF. The position range moves to 10–11, the
		// nettable warehouse range to 12–13, and the work centre range takes 14–15. Code that
		// calls the DLL specs by index must not assume the CF layout.
		s_qbd_listForSchedulerNetChange = new BusinessObjectManager.QueryByDllSpec("listForSchedulerNetChange", "otiboidll100010", "tiboidll100010.listforschedulernetchange", null, "elements", Type.GetType("ProductionOrders"));

		qbdparameters = new BusinessObjectManager.QueryByDllParameterSpec[16];
		qbdparameters[0] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromProductionOrder", "string", "9");
		qbdparameters[1] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToProductionOrder", "string", "9");
		qbdparameters[2] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromItem", "string", "47");
		qbdparameters[3] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToItem", "string", "47");
		qbdparameters[4] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOrderStatus", "ui1", null);
		qbdparameters[5] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOrderStatus", "ui1", null);
		qbdparameters[6] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOperation", "i2", null);
		qbdparameters[7] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOperation", "i2", null);
		qbdparameters[8] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOperationStatus", "ui1", null);
		qbdparameters[9] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOperationStatus", "ui1", null);
		qbdparameters[10] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromPosition", "i2", null);
		qbdparameters[11] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToPosition", "i2", null);
		qbdparameters[12] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "fromNettableWarehouse", "ui1", null);
		qbdparameters[13] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "toNettableWarehouse", "ui1", null);
		qbdparameters[14] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "fromWorkCenter", "string", "6");
		qbdparameters[15] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "toWorkCenter", "string", "6");
		s_qbd_listForSchedulerNetChange.setParameters(qbdparameters);

		// Same first fourteen parameters as listForSchedulerNetChange, with no setup class or work
		// centre range.
		s_qbd_listForScheduler = new BusinessObjectManager.QueryByDllSpec("listForScheduler", "otiboidll100010", "tiboidll100010.listforscheduler", null, "elements", Type.GetType("ProductionOrders"));

		// Fourteen entries. Sizing the array to 16 would leave two null elements.
		qbdparameters = new BusinessObjectManager.QueryByDllParameterSpec[14];
		qbdparameters[0] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromProductionOrder", "string", "9");
		qbdparameters[1] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToProductionOrder", "string", "9");
		qbdparameters[2] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromItem", "string", "47");
		qbdparameters[3] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToItem", "string", "47");
		qbdparameters[4] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOrderStatus", "ui1", null);
		qbdparameters[5] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOrderStatus", "ui1", null);
		qbdparameters[6] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOperation", "i2", null);
		qbdparameters[7] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOperation", "i2", null);
		qbdparameters[8] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromOperationStatus", "ui1", null);
		qbdparameters[9] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToOperationStatus", "ui1", null);
		qbdparameters[10] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "FromPosition", "i2", null);
		qbdparameters[11] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "ToPosition", "i2", null);
		qbdparameters[12] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "fromNettableWarehouse", "ui1", null);
		qbdparameters[13] = new BusinessObjectManager.QueryByDllParameterSpec(false, default(ScopeValue), "toNettableWarehouse", "ui1", null);
		s_qbd_listForScheduler.setParameters(qbdparameters);

	}

	/// <summary>
	/// Numbers are turned into strings with ToString, and strings are passed as given, null
	/// included. The array follows the sixteen specs of s_qbd_listForSchedulerCF one for one. The
	/// empty BusinessObject array is passed as the third argument to queryByDllIterator.
	/// </summary>
	public ProductionOrdersIterator listForSchedulerCF(string p_FromProductionOrder, string p_ToProductionOrder, string p_FromItem, string p_ToItem, byte p_FromOrderStatus, byte p_ToOrderStatus, short p_FromOperation, short p_ToOperation, byte p_FromOperationStatus, byte p_ToOperationStatus, string p_fromSetupClass, string p_toSetupClass, short p_FromPosition, short p_ToPosition, byte p_fromNettableWarehouse, byte p_toNettableWarehouse)
	{
		string[] parameterValues = {p_FromProductionOrder, p_ToProductionOrder, p_FromItem, p_ToItem, p_FromOrderStatus.ToString(), p_ToOrderStatus.ToString(), p_FromOperation.ToString(), p_ToOperation.ToString(), p_FromOperationStatus.ToString(), p_ToOperationStatus.ToString(), p_fromSetupClass, p_toSetupClass, p_FromPosition.ToString(), p_ToPosition.ToString(), p_fromNettableWarehouse.ToString(), p_toNettableWarehouse.ToString()};
		return new ProductionOrdersIterator(queryByDllIterator(s_qbd_listForSchedulerCF, parameterValues, new BusinessObject[]{}));

	}


	/// <summary>
	/// Runs the completed-orders query, whose result carries the four child queries through its
	/// sublayouts, and wraps it as ProductionOrdersIterator.
	/// </summary>
	public ProductionOrdersIterator ListCompletedForPlanner(string p_FromProductionOrder, string p_ToProductionOrder, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		string[] parameterValues = {p_FromProductionOrder, p_ToProductionOrder, p_FromPlannedByPlanner.ToString(), p_ToPlannedByPlanner.ToString(), p_Company.ToString()};
		return new ProductionOrdersIterator(baanSqlQueryIterator(s_bsq_ListCompletedForPlanner, parameterValues));

	}
	/// <summary>
	/// Builds the same array as ListCompletedForPlanner and passes it to addBaanSqlQuery. Nothing
	/// is returned here.
	/// </summary>
	public void addListCompletedForPlanner(string p_FromProductionOrder, string p_ToProductionOrder, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		string[] parameterValues = {p_FromProductionOrder, p_ToProductionOrder, p_FromPlannedByPlanner.ToString(), p_ToPlannedByPlanner.ToString(), p_Company.ToString()};
		addBaanSqlQuery(s_bsq_ListCompletedForPlanner, parameterValues);
	}

	/// <summary>
	/// Runs the linked purchase data query for one order and wraps the rows as
	/// LinkedOrderLineDataIterator.
	/// </summary>
	public LinkedOrderLineDataIterator ListLinkedOrderLineDataFromPlanner(string p_ProductionOrder)
	{
		string[] parameterValues = {p_ProductionOrder};
		return new LinkedOrderLineDataIterator(baanSqlQueryIterator(s_bsq_ListLinkedOrderLineDataFromPlanner, parameterValues));

	}
	/// <summary>
	/// Same single-value array as ListLinkedOrderLineDataFromPlanner, handed to addBaanSqlQuery.
	/// </summary>
	public void addListLinkedOrderLineDataFromPlanner(string p_ProductionOrder)
	{
		string[] parameterValues = {p_ProductionOrder};
		addBaanSqlQuery(s_bsq_ListLinkedOrderLineDataFromPlanner, parameterValues);
	}

	/// <summary>
	/// baanSqlQueryBusinessObject returns one object. When it returns null, this method returns
	/// null rather than a ProductionPlanning wrapper, so callers must check for null.
	/// </summary>
	public ProductionPlanning ShowOperation(string p_ProductionOrder, short p_Operation)
	{
		string[] parameterValues = {p_ProductionOrder, p_Operation.ToString()};
		BusinessObject businessobject = baanSqlQueryBusinessObject(s_bsq_ShowOperation, parameterValues);
		return businessobject==null? null : new ProductionPlanning(businessobject);
	}
	/// <summary>
	/// Same two-value array as ShowOperation, handed to addBaanSqlQuery.
	/// </summary>
	public void addShowOperation(string p_ProductionOrder, short p_Operation)
	{
		string[] parameterValues = {p_ProductionOrder, p_Operation.ToString()};
		addBaanSqlQuery(s_bsq_ShowOperation, parameterValues);
	}

	/// <summary>
	/// Returns null when no order matches. Otherwise it wraps the full tisfc001 record as
	/// ProductionOrders.
	/// </summary>
	public ProductionOrders Show(string p_ProductionOrder)
	{
		string[] parameterValues = {p_ProductionOrder};
		BusinessObject businessobject = baanSqlQueryBusinessObject(s_bsq_Show, parameterValues);
		return businessobject==null? null : new ProductionOrders(businessobject);
	}
	/// <summary>
	/// Same single-value array as Show, handed to addBaanSqlQuery.
	/// </summary>
	public void addShow(string p_ProductionOrder)
	{
		string[] parameterValues = {p_ProductionOrder};
		addBaanSqlQuery(s_bsq_Show, parameterValues);
	}

	/// <summary>
	/// Array order is from order, to order, from planner, to planner, company, matching the five
	/// parameter specs. The returned orders include the sublayout children.
	/// </summary>
	public ProductionOrdersIterator ListForPlanner(string p_FromProductionOrder, string p_ToProductionOrder, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		string[] parameterValues = {p_FromProductionOrder, p_ToProductionOrder, p_FromPlannedByPlanner.ToString(), p_ToPlannedByPlanner.ToString(), p_Company.ToString()};
		return new ProductionOrdersIterator(baanSqlQueryIterator(s_bsq_ListForPlanner, parameterValues));

	}
	/// <summary>
	/// Same five values as ListForPlanner, handed to addBaanSqlQuery.
	/// </summary>
	public void addListForPlanner(string p_FromProductionOrder, string p_ToProductionOrder, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		string[] parameterValues = {p_FromProductionOrder, p_ToProductionOrder, p_FromPlannedByPlanner.ToString(), p_ToPlannedByPlanner.ToString(), p_Company.ToString()};
		addBaanSqlQuery(s_bsq_ListForPlanner, parameterValues);
	}

	/// <summary>
	/// The array follows s_qbd_listForSchedulerNetChange. Positions and nettable warehouses sit
	/// before the two work centre strings at the end, unlike listForSchedulerCF.
	/// </summary>
	public ProductionOrdersIterator listForSchedulerNetChange(string p_FromProductionOrder, string p_ToProductionOrder, string p_FromItem, string p_ToItem, byte p_FromOrderStatus, byte p_ToOrderStatus, short p_FromOperation, short p_ToOperation, byte p_FromOperationStatus, byte p_ToOperationStatus, short p_FromPosition, short p_ToPosition, byte p_fromNettableWarehouse, byte p_toNettableWarehouse, string p_fromWorkCenter, string p_toWorkCenter)
	{
		string[] parameterValues = {p_FromProductionOrder, p_ToProductionOrder, p_FromItem, p_ToItem, p_FromOrderStatus.ToString(), p_ToOrderStatus.ToString(), p_FromOperation.ToString(), p_ToOperation.ToString(), p_FromOperationStatus.ToString(), p_ToOperationStatus.ToString(), p_FromPosition.ToString(), p_ToPosition.ToString(), p_fromNettableWarehouse.ToString(), p_toNettableWarehouse.ToString(), p_fromWorkCenter, p_toWorkCenter};
		return new ProductionOrdersIterator(queryByDllIterator(s_qbd_listForSchedulerNetChange, parameterValues, new BusinessObject[]{}));

	}


	/// <summary>
	/// Fourteen values in the order of s_qbd_listForScheduler, with an empty BusinessObject array
	/// as the third argument.
	/// </summary>
	public ProductionOrdersIterator listForScheduler(string p_FromProductionOrder, string p_ToProductionOrder, string p_FromItem, string p_ToItem, byte p_FromOrderStatus, byte p_ToOrderStatus, short p_FromOperation, short p_ToOperation, byte p_FromOperationStatus, byte p_ToOperationStatus, short p_FromPosition, short p_ToPosition, byte p_fromNettableWarehouse, byte p_toNettableWarehouse)
	{
		string[] parameterValues = {p_FromProductionOrder, p_ToProductionOrder, p_FromItem, p_ToItem, p_FromOrderStatus.ToString(), p_ToOrderStatus.ToString(), p_FromOperation.ToString(), p_ToOperation.ToString(), p_FromOperationStatus.ToString(), p_ToOperationStatus.ToString(), p_FromPosition.ToString(), p_ToPosition.ToString(), p_fromNettableWarehouse.ToString(), p_toNettableWarehouse.ToString()};
		return new ProductionOrdersIterator(queryByDllIterator(s_qbd_listForScheduler, parameterValues, new BusinessObject[]{}));

	}


	/// <summary>
	/// The array is order then company, wrapped as SICEstimatedAndActualMaterialCostsIterator.
	/// </summary>
	public SICEstimatedAndActualMaterialCostsIterator ListSICEstMatlForPlanner(string p_ProductionOrder, short p_Company)
	{
		string[] parameterValues = {p_ProductionOrder, p_Company.ToString()};
		return new SICEstimatedAndActualMaterialCostsIterator(baanSqlQueryIterator(s_bsq_ListSICEstMatlForPlanner, parameterValues));

	}
	/// <summary>
	/// Same two values as ListSICEstMatlForPlanner, handed to addBaanSqlQuery.
	/// </summary>
	public void addListSICEstMatlForPlanner(string p_ProductionOrder, short p_Company)
	{
		string[] parameterValues = {p_ProductionOrder, p_Company.ToString()};
		addBaanSqlQuery(s_bsq_ListSICEstMatlForPlanner, parameterValues);
	}

	/// <summary>
	/// Wraps the operation rows as ProductionPlanningIterator, the same type ShowOperation returns
	/// for a single row.
	/// </summary>
	public ProductionPlanningIterator ListOperationForPlanner(string p_ProductionOrder, short p_Company)
	{
		string[] parameterValues = {p_ProductionOrder, p_Company.ToString()};
		return new ProductionPlanningIterator(baanSqlQueryIterator(s_bsq_ListOperationForPlanner, parameterValues));

	}
	/// <summary>
	/// Same two values as ListOperationForPlanner, handed to addBaanSqlQuery.
	/// </summary>
	public void addListOperationForPlanner(string p_ProductionOrder, short p_Company)
	{
		string[] parameterValues = {p_ProductionOrder, p_Company.ToString()};
		addBaanSqlQuery(s_bsq_ListOperationForPlanner, parameterValues);
	}

	/// <summary>
	/// The order comes first, then the planner range, then company, matching the four parameter
	/// specs of s_bsq_ListEstMatlForPlanner.
	/// </summary>
	public EstimatedAndActualMaterialCostsIterator ListEstMatlForPlanner(string p_ProductionOrder, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		string[] parameterValues = {p_ProductionOrder, p_FromPlannedByPlanner.ToString(), p_ToPlannedByPlanner.ToString(), p_Company.ToString()};
		return new EstimatedAndActualMaterialCostsIterator(baanSqlQueryIterator(s_bsq_ListEstMatlForPlanner, parameterValues));

	}
	/// <summary>
	/// Same four values as ListEstMatlForPlanner, handed to addBaanSqlQuery.
	/// </summary>
	public void addListEstMatlForPlanner(string p_ProductionOrder, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		string[] parameterValues = {p_ProductionOrder, p_FromPlannedByPlanner.ToString(), p_ToPlannedByPlanner.ToString(), p_Company.ToString()};
		addBaanSqlQuery(s_bsq_ListEstMatlForPlanner, parameterValues);
	}
	/// <summary>
	/// Calls initializeClass on each of the five business object classes, in the order of
	/// s_businessObjectTypes, before returning that shared static array. Callers get the array
	/// itself, not a copy.
	/// </summary>
	protected override Type[] getBusinessObjectTypes()
	{
		ProductionPlanning.initializeClass();
		ProductionOrders.initializeClass();
		LinkedOrderLineData.initializeClass();
		SICEstimatedAndActualMaterialCosts.initializeClass();
		EstimatedAndActualMaterialCosts.initializeClass();
		return s_businessObjectTypes;
	}
}

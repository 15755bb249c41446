/*
 * Defines named query specifications for routing data, each tied to a result type, and exposes
 * most of them through a pair of public methods. One method of each pair runs the query and wraps
 * the result in a typed iterator or object; the other passes the same spec and arguments to
 * addBaanSqlQuery and returns nothing. Each method packs its arguments into a string array whose
 * positions must match the parameter list that the static constructor attaches to the same spec.
 * The static constructor also nests specs through sub-layouts, so a top-level list of tiipd001 or
 * tirou101 rows carries tirou102 or tipcf320 rows, and the planner operation queries carry
 * tirou004 rows beneath those. NetChange takes a separate path through a QueryByDllSpec and also
 * receives a SelectionCriteria business object.
 */
using System;
using System.Runtime.InteropServices;

using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual makes COM generate a dual class interface from the public members of this class,
/// inherited ones included. Adding, removing or reordering public methods therefore changes the
/// interface layout that early-bound COM clients were built against.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class RoutingManager : BusinessObjectManager
{

	/// <summary>
	/// Spec for NetChange, the one entry here that runs through queryByDllIterator rather than
	/// through SQL text. Its name and the identifiers after it are handed to the base spec as
	/// given. Results are typed as Routing, which matches the RoutingIterator that NetChange wraps
	/// around them. Its six parameters, five scalar and one business object, are declared at the
	/// end of the static constructor.
	/// </summary>
	private static BusinessObjectManager.QueryByDllSpec s_qbd_NetChange =
		new BusinessObjectManager.QueryByDllSpec(
			"NetChange",
			"odanchboi",
			"danchboi.retrieve.get.changes",
			null,
			"elements",
			Type.GetType("Routing")
		);

	/// <summary>
	/// Returned by getBusinessObjectTypes after that method has called initializeClass on each of
	/// these five types. The list holds every result type named by the specs below. Keep this
	/// array, the initializeClass calls and the types named in the specs in step with each other
	/// when a spec is added or removed.
	/// </summary>
	private static Type[] s_businessObjectTypes = {
		Type.GetType("WorkcentersByTask"),
		Type.GetType("RoutingOperations"),
		Type.GetType("GenericRouting"),
		Type.GetType("Routing"),
		Type.GetType("ItemProductionData")
	};

	/// <summary>
	/// Top-level planner list of tiipd001 rows in the item range whose item resolves in tcibd200
	/// with plpl inside the planner range. Each row is joined to tirou101 rows keyed on the item
	/// alone with stor = tcyesno.yes. tirou101.strc is selected plain because the nested
	/// standard-operation query binds :StdRoutingCode to that column. cprpd710 is read three times
	/// under :ActiveStrategy: fully keyed, then with the item slot empty, then with the item and
	/// citg slots empty. A row passes when cprpd100.sour is manufacture or any of the three lookups
	/// has manp above zero.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListStdRoutingByEnterpriseUnitForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tiipd001.item, tiipd001.oqdr, tiipd001.oltm, tirou101.opro:opro,
                    tirou101.dsca:dsca, tirou101.ruoq:ruoq, tirou101.strc,
                   tirou101.runi:runi, tcibd001.kitm:kitm,
                   tcibd007.ccur:ccur, tcibd007.ecpr:ecpr, tcibd007.item:costitem,
                   cprpd100.clus:clus, tcemm112.grid:grid, cprpd100.sour:sour
            FROM   tiipd001, tirou101, tcibd200, tcibd001, cprpd000, tcibd007, tcemm112, cprpd100,
            	   cprpd710, cprpd710 cprpd710a, cprpd710 cprpd710b
            WHERE  tiipd001._index1 INRANGE {:FromItem} AND {:ToItem} AND
                   tiipd001.item REFERS TO tcibd200 UNREF SKIP AND
                   tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND
                   tiipd001.item REFERS TO tcibd007 UNREF CLEAR AND
                   tirou101._index1 = {tiipd001.item} AND
                   tirou101.stor = tcyesno.yes AND 
	               tiipd001.item REFERS TO tcibd001 UNREF SKIP AND
                   cprpd100._index9 = {tiipd001.item} AND
                       {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,cprpd100.item} REFERS TO cprpd710._index1 UNREF CLEAR AND
                                                                                               {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,""""} REFERS TO cprpd710a._index1 UNREF CLEAR AND
                                                                                                                  {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,"""",""""} REFERS TO cprpd710b._index1 UNREF CLEAR AND
                                                                                                                                     ((cprpd100.sour = cprpd.sour.manufacture) OR (cprpd710.manp > 0.0) OR cprpd710a.manp > 0.0 OR cprpd710b.manp > 0.0) AND
                                              {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND
                   (cprpd000.tiwd = tcyesno.yes OR 
                     EXISTS (SELECT whinp100.cprj
                             FROM whinp100
                             WHERE whinp100._index5 = {tcibd001.cprj} AND
                                   whinp100.kotr = tckotr.requirement)) AND 
                    (tcibd001.cprj = '' OR (tcibd001.cprj != '' AND 
                    (EXISTS (SELECT tipcs030.cprj
                             FROM tipcs030
                             WHERE tipcs030._index1 = {tcibd001.cprj} AND
                                   (tipcs030.psts IN (tcpsts.active, tcpsts.simulation))) OR 
                     EXISTS (SELECT tppdm600.cprj
                             FROM tppdm600
                             WHERE tppdm600._index1 = {tcibd001.cprj} AND
                                   tppdm600.psts = tppdm.psts.construction))))",
			"ListStdRoutingByEnterpriseUnitForPlanner",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tiipd001", false),
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Works like the standard enterprise-unit list above, with three differences in how tirou101
	/// is handled. It joins on _index3 with an empty first part and the item second, it drops the
	/// stor filter, and it excludes the routing whose opro equals :InvalidRouting. tirou101.opro is
	/// selected both plain and aliased: the nested ListOperationByRoutingForPlanner binds
	/// RoutingCode to the plain tirou101.opro and Item to tiipd001.item. Keep both columns in the
	/// select list while those bindings stand. The hint asks for array fetching in batches of 100
	/// rows.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListRoutingByEnterpriseUnitForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tiipd001.item, tiipd001.oqdr, tiipd001.oltm, tirou101.opro, tirou101.opro:opro,
                    tirou101.dsca:dsca, tirou101.ruoq:ruoq, tirou101.runi:runi, tcibd001.kitm:kitm,
                   tcibd007.ccur:ccur, tcibd007.ecpr:ecpr, tcibd007.item:costitem,
                   cprpd100.clus:clus, tcemm112.grid:grid, cprpd100.sour:sour
            FROM   tiipd001, tirou101, tcibd200, tcibd001, cprpd000, tcibd007, tcemm112, cprpd100,
            	   cprpd710, cprpd710 cprpd710a, cprpd710 cprpd710b
            WHERE  tiipd001._index1 INRANGE {:FromItem} AND {:ToItem} AND
                   tiipd001.item REFERS TO tcibd200 UNREF SKIP AND
                   tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND
                   tiipd001.item REFERS TO tcibd007 UNREF CLEAR AND
                   tirou101._index3 = {'', tiipd001.item} AND
                   tirou101.opro != :InvalidRouting AND 
	               tiipd001.item REFERS TO tcibd001 UNREF SKIP AND
                   cprpd100._index9 = {tiipd001.item} AND
                      {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,cprpd100.item} REFERS TO cprpd710._index1 UNREF CLEAR AND
                                                                                               {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,""""} REFERS TO cprpd710a._index1 UNREF CLEAR AND
                                                                                                                  {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,"""",""""} REFERS TO cprpd710b._index1 UNREF CLEAR AND
                                                                                                                                     ((cprpd100.sour = cprpd.sour.manufacture) OR (cprpd710.manp > 0.0) OR cprpd710a.manp > 0.0 OR cprpd710b.manp > 0.0) AND
                {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND
                   (cprpd000.tiwd = tcyesno.yes OR 
                     EXISTS (SELECT whinp100.cprj
                             FROM whinp100
                             WHERE whinp100._index5 = {tcibd001.cprj} AND
                                   whinp100.kotr = tckotr.requirement)) AND 
                    (tcibd001.cprj = '' OR (tcibd001.cprj != '' AND 
                    (EXISTS (SELECT tipcs030.cprj
                             FROM tipcs030
                             WHERE tipcs030._index1 = {tcibd001.cprj} AND
                                   (tipcs030.psts IN (tcpsts.active, tcpsts.simulation))) OR 
                     EXISTS (SELECT tppdm600.cprj
                             FROM tppdm600
                             WHERE tppdm600._index1 = {tcibd001.cprj} AND
                                   tppdm600.psts = tppdm.psts.construction))))
            HINT ARRAY FETCHING AND 
                 ARRAY SIZE 100 AND 
                 BUFFER 100 ROWS",
			"ListRoutingByEnterpriseUnitForPlanner",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tiipd001", false),
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Single-row read of tiipd001 by :Item on its first index; SELECT * brings back every column.
	/// Its layout argument is null, and the static constructor attaches no sub-layouts to it. The
	/// result therefore carries no nested rows.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ShowItemProductionData =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT *
            FROM   tiipd001 
            WHERE  tiipd001._index1 = {:Item}",
			"ShowItemProductionData",
			null,
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Reads one tirou101 row by the two-part key of manufactured item and routing code. Like the
	/// other Show specs it has no layout spec, so the Routing it yields has no operation rows
	/// attached.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_Show =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT *
            FROM   tirou101 
             WHERE  tirou101._index1 = {:ManufacturedItem, :RoutingCode}",
			"Show",
			null,
			Type.GetType("Routing")
		);

	/// <summary>
	/// Lists generic items (kitm = tckitm.generic) in the item and planner ranges. It has no
	/// tirou101 join, no cprpd tables and no project filter. Operations come from tipcf320 instead,
	/// through the sub-layout that runs ListGenericRoutingByItemForPlanner. That nested query binds
	/// its Item parameter to tiipd001.item, which this select list supplies.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListGenericRoutingForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tiipd001.item, tiipd001.oltm, tcibd001.kitm:kitm, tcibd001.dsca:dsca,
                   tcibd007.ccur:ccur, tcibd007.ecpr:ecpr, tcibd007.item:costitem
            FROM   tiipd001, tcibd200, tcibd001, tcibd007
            WHERE  tiipd001._index1 INRANGE {:FromItem} AND {:ToItem} AND 
	               tiipd001.item REFERS TO tcibd001 UNREF SKIP AND
                   tcibd001.kitm = tckitm.generic AND
                   tiipd001.item REFERS TO tcibd200 UNREF SKIP AND
                   tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND 
	               tiipd001.item REFERS TO tcibd007 UNREF CLEAR",
			"ListGenericRoutingForPlanner",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tiipd001", false),
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Nested-only query with no public method in this class; it is reached through the sub-layouts
	/// of the two standard-routing planner lists. The key {'', :StdRoutingCode} puts an empty
	/// string in the position that ShowOperation fills with :Item, so rows come from tirou102 under
	/// the standard routing code rather than under the parent's item. Rows whose indt equals exdt
	/// are excluded. Results come back in ascending _index1 order. It passes null as its result
	/// type, and its rows are attached beneath the parent. Its own sub-layout adds tirou004 rows
	/// for each operation.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListStdOperationByRoutingForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tirou102.opno, tirou102.seqn, tirou102.tano, tirou102.cwoc, tirou102.fxsu,
                    tirou102.sutm, tirou102.rutm, tirou102.tlyn, tirou102.trls, tirou102.indt, 
                    tirou102.exdt, tirou102.scpq, tirou102.yldp, tirou102.mitm, tirou102.opro,
                   tirou001.wttm:transferdelay, tirou001.tuni:timeunit, tirou102.fdur,
                   tirou003.dsca:taskdescription, tcemm124.grid:grid
            FROM tirou102, tirou003, tirou001, tcemm124
            WHERE tirou102._index1 = {'', :StdRoutingCode} AND
                  tirou102.indt != tirou102.exdt AND
                  tirou102.tano REFERS TO tirou003 UNREF CLEAR AND
                  {:Company, tctypd.workcentre, tirou102.cwoc} REFERS TO tcemm124 UNREF CLEAR AND
                   tirou102.cwoc REFERS TO tirou001 UNREF CLEAR
            ORDER BY tirou102._index1 asc
            HINT ARRAY FETCHING AND 
                 ARRAY SIZE 10 AND 
                 BUFFER 10 ROWS",
			"ListStdOperationByRoutingForPlanner",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou102", false),
			null
		);

	/// <summary>
	/// Reads tipcf320 rows for one item and aliases sern as seqn, so this result uses the same
	/// column name as the tirou102 operation queries. The tirou001 reference uses UNREF SKIP here
	/// but UNREF CLEAR in the tirou102 queries. SKIP drops a row whose reference finds no match,
	/// while CLEAR keeps the row with the referenced fields empty. It serves both as the nested
	/// query of the generic planner lists and, through its own method, as a direct call.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListGenericRoutingByItemForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tipcf320.cwoc, tipcf320.exdt, tipcf320.fdur, tipcf320.fxsu, tipcf320.indt, 
                    tipcf320.mitm, tipcf320.opno, tipcf320.pper, tipcf320.pptm, tipcf320.sern:seqn, 
                    tipcf320.tlyn, tipcf320.trls, tirou003.dsca:taskdescription, 
                    tirou001.tuni:timeunit, tirou001.wttm:transferdelay, tcemm124.grid:grid
            FROM tipcf320, tirou003, tirou001, tcemm124
            WHERE tipcf320._index1 = {:Item} AND
                  tipcf320.indt != tipcf320.exdt AND
                  tipcf320.cwoc REFERS TO tirou001 UNREF SKIP AND
                  tipcf320.tano REFERS TO tirou003 UNREF CLEAR AND
                  {:Company, tctypd.workcentre, tipcf320.cwoc} REFERS TO tcemm124 UNREF CLEAR
            HINT ARRAY FETCHING AND 
                 ARRAY SIZE 10 AND 
                 BUFFER 10 ROWS",
			"ListGenericRoutingByItemForPlanner",
			null,
			Type.GetType("GenericRouting")
		);

	/// <summary>
	/// Nested-only operation query for the non-standard planner lists. It reads tirou102 by {:Item,
	/// :RoutingCode}, which the parents fill from tiipd001.item and tirou101.opro. Apart from the
	/// key, its select, filters, ordering and tirou004 sub-layout match the standard-operation
	/// query above.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListOperationByRoutingForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tirou102.opno, tirou102.seqn, tirou102.tano, tirou102.cwoc, tirou102.fxsu,
                    tirou102.sutm, tirou102.rutm, tirou102.tlyn, tirou102.trls, tirou102.indt, 
                    tirou102.exdt, tirou102.scpq, tirou102.yldp, tirou102.mitm, tirou102.opro,
                   tirou001.wttm:transferdelay, tirou001.tuni:timeunit, tirou102.fdur,
                   tirou003.dsca:taskdescription, tcemm124.grid:grid
            FROM tirou102, tirou003, tirou001, tcemm124
            WHERE tirou102._index1 = {:Item, :RoutingCode} AND
                  tirou102.indt != tirou102.exdt AND
                  tirou102.tano REFERS TO tirou003 UNREF CLEAR AND
                  {:Company, tctypd.workcentre, tirou102.cwoc} REFERS TO tcemm124 UNREF CLEAR AND
                   tirou102.cwoc REFERS TO tirou001 UNREF CLEAR
            ORDER BY tirou102._index1 asc
            HINT ARRAY FETCHING AND 
                 ARRAY SIZE 10 AND 
                 BUFFER 10 ROWS",
			"ListOperationByRoutingForPlanner",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou102", false),
			null
		);

	/// <summary>
	/// Nested-only operation query for both scheduler lists, keyed by the parent's tirou101.mitm
	/// and tirou101.opro. Unlike the planner operation queries it has no indt/exdt filter, no
	/// tcemm124 join and no Company parameter, and its REFERS TO clauses carry no UNREF qualifier.
	/// Its layout is null, so nesting stops here with no tirou004 level.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_listOperationByRoutingForScheduler =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tirou102.mitm, tirou102.opro, tirou102.opno, tirou102.seqn, tirou102.tano,
                   tirou102.cwoc, tirou102.fxsu, tirou102.rutm, tirou102.tlyn, tirou102.trls,
                   tirou102.indt, tirou102.exdt, tirou001.wttm:transferdelay, 
                    tirou001.tuni:timeunit, tirou102.fdur, tirou003.dsca:taskdescription
            FROM tirou102, tirou003, tirou001
            WHERE tirou102._index1 = {:ManufacturedItem,:RoutingCode} AND
                  tirou102.tano REFERS TO tirou003 AND
                  tirou102.cwoc REFERS TO tirou001
            ORDER BY tirou102._index1 asc",
			"listOperationByRoutingForScheduler",
			null,
			null
		);

	/// <summary>
	/// Same tirou101 join as the standard enterprise-unit list, without the cprpd100, cprpd710 and
	/// tcemm112 tables or :ActiveStrategy. A row needs cprpd000.tiwd = yes or a whinp100
	/// requirement row for the item's project. If tcibd001.cprj is empty the project test passes.
	/// Otherwise that project must exist in tipcs030 with psts active or simulation, or in tppdm600
	/// with psts construction.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListStdRoutingForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tiipd001.item, tiipd001.oqdr, tiipd001.oltm, tirou101.opro:opro,
                    tirou101.dsca:dsca, tirou101.ruoq:ruoq, tirou101.strc,
                   tirou101.runi:runi, tcibd001.kitm:kitm,
                   tcibd007.ccur:ccur, tcibd007.ecpr:ecpr, tcibd007.item:costitem
            FROM   tiipd001, tirou101, tcibd200, tcibd001, cprpd000, tcibd007
            WHERE  tiipd001._index1 INRANGE {:FromItem} AND {:ToItem} AND
                   tiipd001.item REFERS TO tcibd200 UNREF SKIP AND
                   tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND
                   tiipd001.item REFERS TO tcibd007 UNREF CLEAR AND
                   tirou101._index1 = {tiipd001.item} AND
                   tirou101.stor = tcyesno.yes AND 
	               tiipd001.item REFERS TO tcibd001 UNREF SKIP AND
                   (cprpd000.tiwd = tcyesno.yes OR 
                     EXISTS (SELECT whinp100.cprj
                             FROM whinp100
                             WHERE whinp100._index5 = {tcibd001.cprj} AND
                                   whinp100.kotr = tckotr.requirement)) AND 
                    (tcibd001.cprj = '' OR (tcibd001.cprj != '' AND 
                    (EXISTS (SELECT tipcs030.cprj
                             FROM tipcs030
                             WHERE tipcs030._index1 = {tcibd001.cprj} AND
                                   (tipcs030.psts IN (tcpsts.active, tcpsts.simulation))) OR 
                     EXISTS (SELECT tppdm600.cprj
                             FROM tppdm600
                             WHERE tppdm600._index1 = {tcibd001.cprj} AND
                                   tppdm600.psts = tppdm.psts.construction))))",
			"ListStdRoutingForPlanner",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tiipd001", false),
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Leaf query at the bottom of the planner nesting: tirou004 rows for one task. The operation
	/// queries bind its Task parameter to tirou102.tano, a column both of them select. Its own
	/// method allows a direct call as well.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListWorkcentersByTaskForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tirou004.cwoc, tirou004.fxsu, tirou004.rutm
             FROM   tirou004 
             WHERE  tirou004._index1 = {:Task}
             HINT ARRAY FETCHING AND 
                  ARRAY SIZE 10 AND 
                  BUFFER 10 ROWS",
			"ListWorkcentersByTaskForPlanner",
			null,
			Type.GetType("WorkcentersByTask")
		);

	/// <summary>
	/// Generic-item list with the enterprise-unit additions. It adds the three-level cprpd710
	/// fallback and the tcemm112 lookup by :Company and cprpd100.cwar. It has no cprpd000 or
	/// project test. Its nested rows come from tipcf320, as in the plain generic list.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListGenericRoutingByEnterpriseUnitForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tiipd001.item, tiipd001.oltm, tcibd001.kitm:kitm, tcibd001.dsca:dsca,
                   tcibd007.ccur:ccur, tcibd007.ecpr:ecpr, tcibd007.item:costitem,
                   cprpd100.clus:clus, tcemm112.grid:grid, cprpd100.sour:sour
            FROM   tiipd001, tcibd200, tcibd001, tcibd007, tcemm112, cprpd100,
            	   cprpd710, cprpd710 cprpd710a, cprpd710 cprpd710b
            WHERE  tiipd001._index1 INRANGE {:FromItem} AND {:ToItem} AND 
	               tiipd001.item REFERS TO tcibd001 UNREF SKIP AND
                   tcibd001.kitm = tckitm.generic AND
                   tiipd001.item REFERS TO tcibd200 UNREF SKIP AND
                   tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND 
	               tiipd001.item REFERS TO tcibd007 UNREF CLEAR AND
                   cprpd100._index9 = {tiipd001.item} AND
                      {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,cprpd100.item} REFERS TO cprpd710._index1 UNREF CLEAR AND
                                                                                               {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,""""} REFERS TO cprpd710a._index1 UNREF CLEAR AND
                                                                                                                  {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,"""",""""} REFERS TO cprpd710b._index1 UNREF CLEAR AND
                                                                                                                                     ((cprpd100.sour = cprpd.sour.manufacture) OR (cprpd710.manp > 0.0) OR cprpd710a.manp > 0.0 OR cprpd710b.manp > 0.0) AND
                                              {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR",
			"ListGenericRoutingByEnterpriseUnitForPlanner",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tiipd001", false),
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Reads one tirou102 row by the four-part key. The placeholders are named, yet the caller's
	/// array also carries EnterpriseUnit at position 2. That slot keeps Operation and
	/// SequenceNumber at positions 3 and 4, where the parameter list in the static constructor
	/// expects them.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ShowOperation =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT * FROM tirou102 WHERE tirou102._index1 = {:Item, :RoutingCode, :Operation, :SequenceNumber}",
			"ShowOperation",
			null,
			Type.GetType("RoutingOperations")
		);

	/// <summary>
	/// Lists non-generic items in range that appear as tibom010.mitm but as no tirou101.mitm. The
	/// cprpd000/whinp100 and project tests are the same as in the routing lists. Its layout
	/// argument is null, so no sub-layout can be attached and no operation rows are nested.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListOrderLeadTimeForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tiipd001.item, tiipd001.oltm, tcibd001.kitm:kitm, tcibd001.dsca:dsca,
                   tcibd007.ccur:ccur, tcibd007.ecpr:ecpr, tcibd007.item:costitem
            FROM   tiipd001, tcibd200, tcibd001, cprpd000, tcibd007
            WHERE  tiipd001._index1 INRANGE {:FromItem} AND {:ToItem} AND
                   tiipd001.item IN (SELECT tibom010.mitm FROM tibom010) AND
                   tiipd001.item NOT IN (SELECT tirou101.mitm FROM tirou101) AND 
	               tiipd001.item REFERS TO tcibd001 UNREF SKIP AND 
	               tcibd001.kitm != tckitm.generic AND
                   tiipd001.item REFERS TO tcibd200 UNREF SKIP AND
                   tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND 
	               tiipd001.item REFERS TO tcibd007 UNREF CLEAR AND
                   (cprpd000.tiwd = tcyesno.yes OR 
                     EXISTS (SELECT whinp100.cprj
                             FROM whinp100
                             WHERE whinp100._index5 = {tcibd001.cprj} AND
                                   whinp100.kotr = tckotr.requirement)) AND 
                    (tcibd001.cprj = '' OR (tcibd001.cprj != '' AND 
                     (EXISTS (SELECT tipcs030.cprj
                              FROM tipcs030
                              WHERE tipcs030._index1 = {tcibd001.cprj} AND
                                     (tipcs030.psts IN (tcpsts.active, tcpsts.simulation))) OR 
                      EXISTS (SELECT tppdm600.cprj
                              FROM tppdm600
                              WHERE tppdm600._index1 = {tcibd001.cprj} AND
                                    tppdm600.psts = tppdm.psts.construction))))
            HINT ARRAY FETCHING AND 
                 ARRAY SIZE 100 AND 
                 BUFFER 100 ROWS",
			"ListOrderLeadTimeForPlanner",
			null,
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Order-lead-time list with the enterprise-unit additions: the cprpd100 join, the three-level
	/// cprpd710 fallback and the tcemm112 lookup. Like the plain variant it has no layout and
	/// therefore no nested rows.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListOrderLeadTimeByEnterpriseUnitForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tiipd001.item, tiipd001.oltm, tcibd001.kitm:kitm, tcibd001.dsca:dsca,
                   tcibd007.ccur:ccur, tcibd007.ecpr:ecpr, tcibd007.item:costitem,
                   cprpd100.clus:clus, tcemm112.grid:grid, cprpd100.sour:sour
            FROM   tiipd001, tcibd200, tcibd001, cprpd000, tcibd007, tcemm112, cprpd100,
            	   cprpd710, cprpd710 cprpd710a, cprpd710 cprpd710b
            WHERE  tiipd001._index1 INRANGE {:FromItem} AND {:ToItem} AND
                   tiipd001.item IN (SELECT tibom010.mitm FROM tibom010) AND
                   tiipd001.item NOT IN (SELECT tirou101.mitm FROM tirou101) AND 
	               tiipd001.item REFERS TO tcibd001 UNREF SKIP AND 
	               tcibd001.kitm != tckitm.generic AND
                   tiipd001.item REFERS TO tcibd200 UNREF SKIP AND
                   tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND
                   cprpd100._index9 = {tiipd001.item} AND
                   {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,cprpd100.item} REFERS TO cprpd710._index1 UNREF CLEAR AND
                                                                                               {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,""""} REFERS TO cprpd710a._index1 UNREF CLEAR AND
                                                                                                                  {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,"""",""""} REFERS TO cprpd710b._index1 UNREF CLEAR AND
                                                                                                                                     ((cprpd100.sour = cprpd.sour.manufacture) OR (cprpd710.manp > 0.0) OR cprpd710a.manp > 0.0 OR cprpd710b.manp > 0.0) AND
              	               tiipd001.item REFERS TO tcibd007 UNREF CLEAR AND
                   {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND
                   (cprpd000.tiwd = tcyesno.yes OR 
                     EXISTS (SELECT whinp100.cprj
                             FROM whinp100
                             WHERE whinp100._index5 = {tcibd001.cprj} AND
                                   whinp100.kotr = tckotr.requirement)) AND 
                    (tcibd001.cprj = '' OR (tcibd001.cprj != '' AND 
                     (EXISTS (SELECT tipcs030.cprj
                              FROM tipcs030
                              WHERE tipcs030._index1 = {tcibd001.cprj} AND
                                    (tipcs030.psts IN (tcpsts.active, tcpsts.simulation))) OR 
                      EXISTS (SELECT tppdm600.cprj
                              FROM tppdm600
                               WHERE tppdm600._index1 = {tcibd001.cprj} AND
                                     tppdm600.psts = tppdm.psts.construction))))
            HINT ARRAY FETCHING AND 
                 ARRAY SIZE 100 AND 
                 BUFFER 100 ROWS",
			"ListOrderLeadTimeByEnterpriseUnitForPlanner",
			null,
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Scheduler list over tirou101 with the range given as two-part keys {item, routing}. A row
	/// with empty mitm passes outright. Otherwise the item's project must be empty, active in
	/// tipcs030 (simulation does not count here) or in construction in tppdm600. The item must also
	/// have a tisfc001 row on _index4 with osta from planned through completed. Operation rows come
	/// from listOperationByRoutingForScheduler.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_listForSchedulerWithSFC =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tirou101.mitm, tirou101.opro, tirou101.dsca, tirou101.stor, tirou101.runi
             FROM tirou101, tcibd001
             WHERE tirou101._index1 INRANGE {:FromManufacturedItem,:FromRouting} AND {:ToManufacturedItem,:ToRouting} AND
                   tirou101.mitm REFERS TO tcibd001 UNREF CLEAR AND
                 ( tirou101.mitm = '' OR 	
          ((tcibd001.cprj = '' OR 	
            ( EXISTS ( 	SELECT tipcs030.cprj 		 	
		FROM   tipcs030 		 	
		WHERE  tipcs030._index1 = { tcibd001.cprj } 		 	
		AND    tipcs030.psts = tcpsts.active )  		
    		    OR 		
    		      EXISTS (	SELECT tppdm600.cprj 	
              	FROM   tppdm600 		 	
		WHERE  tppdm600._index1 = { tcibd001.cprj } 		 	
		AND    tppdm600.psts = tppdm.psts.construction ) ) ) 		
		  AND 		
		  EXISTS (	SELECT	tisfc001.mitm 	  		
			FROM	tisfc001 	  		
			WHERE	tisfc001._index4 = { tirou101.mitm } 	  		
			AND	tisfc001.osta INRANGE tcosta.planned AND tcosta.completed ) ) )
             HINT ARRAY FETCHING
             AND  ARRAY SIZE 100
             AND  BUFFER 100 ROWS",
			"listForSchedulerWithSFC",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou101", false),
			Type.GetType("Routing")
		);

	/// <summary>
	/// Non-standard planner list without enterprise-unit data. It joins tirou101 on _index3 with an
	/// empty first part and has neither a stor filter nor an :InvalidRouting exclusion. It selects
	/// plain tirou101.opro so the nested operation query can bind RoutingCode.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListRoutingForPlanner =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tiipd001.item, tiipd001.oqdr, tiipd001.oltm, tirou101.opro, tirou101.opro:opro,
                    tirou101.dsca:dsca, tirou101.ruoq:ruoq, tirou101.runi:runi, tcibd001.kitm:kitm,
                   tcibd007.ccur:ccur, tcibd007.ecpr:ecpr, tcibd007.item:costitem
            FROM   tiipd001, tirou101, tcibd200, tcibd001, cprpd000, tcibd007
            WHERE  tiipd001._index1 INRANGE {:FromItem} AND {:ToItem} AND
                   tiipd001.item REFERS TO tcibd200 UNREF SKIP AND
                   tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND 
                   tirou101._index3 = {'', tiipd001.item} AND 
	               tiipd001.item REFERS TO tcibd001 UNREF SKIP AND 
	               tiipd001.item REFERS TO tcibd007 UNREF CLEAR AND
                   (cprpd000.tiwd = tcyesno.yes OR 
                     EXISTS (SELECT whinp100.cprj
                             FROM whinp100
                             WHERE whinp100._index5 = {tcibd001.cprj} AND
                                   whinp100.kotr = tckotr.requirement)) AND 
                    (tcibd001.cprj = '' OR (tcibd001.cprj != '' AND 
                     (EXISTS (SELECT tipcs030.cprj
                              FROM tipcs030
                              WHERE tipcs030._index1 = {tcibd001.cprj} AND
                                    (tipcs030.psts IN (tcpsts.active, tcpsts.simulation))) OR 
                      EXISTS (SELECT tppdm600.cprj
                              FROM tppdm600
                              WHERE tppdm600._index1 = {tcibd001.cprj} AND
                                    tppdm600.psts = tppdm.psts.construction))))
            HINT ARRAY FETCHING AND 
                 ARRAY SIZE 100 AND 
                 BUFFER 100 ROWS",
			"ListRoutingForPlanner",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tiipd001", false),
			Type.GetType("ItemProductionData")
		);

	/// <summary>
	/// Same as listForSchedulerWithSFC without the tisfc001 existence test. A routing therefore
	/// qualifies on the mitm and project conditions alone.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_listForScheduler =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT tirou101.mitm, tirou101.opro, tirou101.dsca, tirou101.stor, tirou101.runi 
             FROM tirou101, tcibd001 
             WHERE tirou101._index1 INRANGE {:FromManufacturedItem,:FromRouting} AND {:ToManufacturedItem,:ToRouting} AND
                   tirou101.mitm REFERS TO tcibd001 UNREF CLEAR AND
                   (tirou101.mitm = '' OR  
          ((tcibd001.cprj = '' OR 
            ( EXISTS ( 	SELECT tipcs030.cprj 		 	
		FROM   tipcs030 		 	
		WHERE  tipcs030._index1 = { tcibd001.cprj } 		 	
		AND    tipcs030.psts = tcpsts.active )  		
    		    OR 		
    		      EXISTS (	SELECT tppdm600.cprj 	
              	FROM   tppdm600 		 	
		WHERE  tppdm600._index1 = { tcibd001.cprj } 		 	
		AND    tppdm600.psts = tppdm.psts.construction ) ) ) ) )
             HINT ARRAY FETCHING
             AND  ARRAY SIZE 100
             AND  BUFFER 100 ROWS",
			"listForScheduler",
			new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou101", false),
			Type.GetType("Routing")
		);

	/// <summary>
	/// Reads one tipcf320 row by the three-part key item, operation and sequence number.
	/// </summary>
	private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ShowGenericRouting =
		new BusinessObjectManager.BaanSqlQuerySpec(@"SELECT * FROM tipcf320 WHERE tipcf320._index1 = {:Item, :Operation, :SequenceNumber}",
			"ShowGenericRouting",
			null,
			Type.GetType("GenericRouting")
		);

	/// <summary>
	/// Instances hold no state of their own here. All spec setup happens once in the static
	/// constructor, which runs before the first instance is created.
	/// </summary>
	public RoutingManager()
	{
	}

	/// <summary>
	/// Packs the eight arguments in the order declared for this spec in the static constructor. For
	/// example, ("A100","A199",1,2,0,255,5,"S1") becomes
	/// ["A100","A199","1","2","0","255","5","S1"], lining up with FromItem through ActiveStrategy.
	/// Byte arguments match the "ui1" type, so 0 and 255 span the whole planner range.
	/// </summary>
	public ItemProductionDataIterator ListStdRoutingByEnterpriseUnitForPlanner(String p_FromItem, String p_ToItem, byte p_FromDefaultSupplySource, byte p_ToDefaultSupplySource, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company, String p_ActiveStrategy)
	{
		String[] parameterValues = new String[8];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromDefaultSupplySource.ToString();
		parameterValues[3] = p_ToDefaultSupplySource.ToString();
		parameterValues[4] = p_FromPlannedByPlanner.ToString();
		parameterValues[5] = p_ToPlannedByPlanner.ToString();
		parameterValues[6] = p_Company.ToString();
		parameterValues[7] = p_ActiveStrategy;
		// The iterator wraps the base query iterator; rows and their nested operation rows come
		// from the sub-layout chain set up in the static constructor.
		return new ItemProductionDataIterator(baanSqlQueryIterator(s_bsq_ListStdRoutingByEnterpriseUnitForPlanner, parameterValues));
	}

	/// <summary>
	/// Builds the same positional array as ListStdRoutingByEnterpriseUnitForPlanner and hands it
	/// with the same spec to addBaanSqlQuery. Nothing is returned here.
	/// </summary>
	public void addListStdRoutingByEnterpriseUnitForPlanner(String p_FromItem, String p_ToItem, byte p_FromDefaultSupplySource, byte p_ToDefaultSupplySource, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company, String p_ActiveStrategy)
	{
		String[] parameterValues = new String[8];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromDefaultSupplySource.ToString();
		parameterValues[3] = p_ToDefaultSupplySource.ToString();
		parameterValues[4] = p_FromPlannedByPlanner.ToString();
		parameterValues[5] = p_ToPlannedByPlanner.ToString();
		parameterValues[6] = p_Company.ToString();
		parameterValues[7] = p_ActiveStrategy;
		addBaanSqlQuery(s_bsq_ListStdRoutingByEnterpriseUnitForPlanner, parameterValues);
	}

	/// <summary>
	/// Nine slots: InvalidRouting sits at index 6, between ToPlannedByPlanner and Company, matching
	/// the spec list. Moving it would shift Company and ActiveStrategy onto the wrong names.
	/// </summary>
	public ItemProductionDataIterator ListRoutingByEnterpriseUnitForPlanner(String p_FromItem, String p_ToItem, byte p_FromDefaultSupplySource, byte p_ToDefaultSupplySource, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, String p_InvalidRouting, short p_Company, String p_ActiveStrategy)
	{
		String[] parameterValues = new String[9];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromDefaultSupplySource.ToString();
		parameterValues[3] = p_ToDefaultSupplySource.ToString();
		parameterValues[4] = p_FromPlannedByPlanner.ToString();
		parameterValues[5] = p_ToPlannedByPlanner.ToString();
		parameterValues[6] = p_InvalidRouting;
		parameterValues[7] = p_Company.ToString();
		parameterValues[8] = p_ActiveStrategy;
		return new ItemProductionDataIterator(baanSqlQueryIterator(s_bsq_ListRoutingByEnterpriseUnitForPlanner, parameterValues));
	}

	/// <summary>
	/// Same array as ListRoutingByEnterpriseUnitForPlanner, passed to addBaanSqlQuery instead of
	/// being run.
	/// </summary>
	public void addListRoutingByEnterpriseUnitForPlanner(String p_FromItem, String p_ToItem, byte p_FromDefaultSupplySource, byte p_ToDefaultSupplySource, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, String p_InvalidRouting, short p_Company, String p_ActiveStrategy)
	{
		String[] parameterValues = new String[9];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromDefaultSupplySource.ToString();
		parameterValues[3] = p_ToDefaultSupplySource.ToString();
		parameterValues[4] = p_FromPlannedByPlanner.ToString();
		parameterValues[5] = p_ToPlannedByPlanner.ToString();
		parameterValues[6] = p_InvalidRouting;
		parameterValues[7] = p_Company.ToString();
		parameterValues[8] = p_ActiveStrategy;
		addBaanSqlQuery(s_bsq_ListRoutingByEnterpriseUnitForPlanner, parameterValues);
	}

	/// <summary>
	/// All four arguments go into the array in spec order, even though the query text uses only the
	/// :Item placeholder.
	/// </summary>
	public ItemProductionData ShowItemProductionData(String p_Item, String p_RoutingCode, String p_EnterpriseUnit, String p_Cluster)
	{
		String[] parameterValues = new String[4];
		parameterValues[0] = p_Item;
		parameterValues[1] = p_RoutingCode;
		parameterValues[2] = p_EnterpriseUnit;
		parameterValues[3] = p_Cluster;
		BusinessObject tmpBO = baanSqlQueryBusinessObject(s_bsq_ShowItemProductionData, parameterValues);
		// A null result from the base query passes through as null. Otherwise the BusinessObject
		// is wrapped in the typed ItemProductionData.
		return (tmpBO != null ? new ItemProductionData(tmpBO) : null);
	}

	/// <summary>
	/// Registers the ShowItemProductionData spec with the same four-slot array through
	/// addBaanSqlQuery.
	/// </summary>
	public void addShowItemProductionData(String p_Item, String p_RoutingCode, String p_EnterpriseUnit, String p_Cluster)
	{
		String[] parameterValues = new String[4];
		parameterValues[0] = p_Item;
		parameterValues[1] = p_RoutingCode;
		parameterValues[2] = p_EnterpriseUnit;
		parameterValues[3] = p_Cluster;
		addBaanSqlQuery(s_bsq_ShowItemProductionData, parameterValues);
	}

	/// <summary>
	/// Three slots in spec order. A null result from the base query becomes a null Routing rather
	/// than a wrapped object.
	/// </summary>
	public Routing Show(String p_ManufacturedItem, String p_RoutingCode, String p_EnterpriseUnit)
	{
		String[] parameterValues = new String[3];
		parameterValues[0] = p_ManufacturedItem;
		parameterValues[1] = p_RoutingCode;
		parameterValues[2] = p_EnterpriseUnit;
		BusinessObject tmpBO = baanSqlQueryBusinessObject(s_bsq_Show, parameterValues);
		return (tmpBO != null ? new Routing(tmpBO) : null);
	}

	/// <summary>
	/// Registers the Show spec with the same three-slot array through addBaanSqlQuery.
	/// </summary>
	public void addShow(String p_ManufacturedItem, String p_RoutingCode, String p_EnterpriseUnit)
	{
		String[] parameterValues = new String[3];
		parameterValues[0] = p_ManufacturedItem;
		parameterValues[1] = p_RoutingCode;
		parameterValues[2] = p_EnterpriseUnit;
		addBaanSqlQuery(s_bsq_Show, parameterValues);
	}

	/// <summary>
	/// Splits the arguments in two. The five scalars go, as strings, into the array that matches
	/// the first five NetChange parameter specs. The selection criteria go into a separate
	/// business-object array matching the sixth spec, which is the only one marked true.
	/// </summary>
	public RoutingIterator NetChange(String p_SubscriptionID, int p_RequestNumber, String p_StoreID, int p_ChangeMode, int p_ActionType, SelectionCriteria p_SelectionCriteria)
	{
		String[] baanParameterValues = new String[5];
		baanParameterValues[0] = p_SubscriptionID;
		baanParameterValues[1] = p_RequestNumber.ToString();
		baanParameterValues[2] = p_StoreID;
		baanParameterValues[3] = p_ChangeMode.ToString();
		baanParameterValues[4] = p_ActionType.ToString();
		// SelectionCriteria is stored in a BusinessObject array, so it must be assignable to
		// BusinessObject. One slot matches the single business-object parameter.
		BusinessObject[] busObjParameterValues = new BusinessObject[1];
		busObjParameterValues[0] = p_SelectionCriteria;
		// NetChange has no add variant; it always runs through queryByDllIterator and returns a
		// RoutingIterator.
		return new RoutingIterator(queryByDllIterator(s_qbd_NetChange, baanParameterValues, busObjParameterValues));
	}

	/// <summary>
	/// Five slots: item range, planner range and Company, matching the five specs declared for the
	/// generic planner list.
	/// </summary>
	public ItemProductionDataIterator ListGenericRoutingForPlanner(String p_FromItem, String p_ToItem, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromPlannedByPlanner.ToString();
		parameterValues[3] = p_ToPlannedByPlanner.ToString();
		parameterValues[4] = p_Company.ToString();
		return new ItemProductionDataIterator(baanSqlQueryIterator(s_bsq_ListGenericRoutingForPlanner, parameterValues));
	}

	public void addListGenericRoutingForPlanner(String p_FromItem, String p_ToItem, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromPlannedByPlanner.ToString();
		parameterValues[3] = p_ToPlannedByPlanner.ToString();
		parameterValues[4] = p_Company.ToString();
		addBaanSqlQuery(s_bsq_ListGenericRoutingForPlanner, parameterValues);
	}

	/// <summary>
	/// Runs directly the query that the generic planner lists also use as their nested operation
	/// source. Here the caller supplies Item instead of the parent row.
	/// </summary>
	public GenericRoutingIterator ListGenericRoutingByItemForPlanner(String p_Item, short p_Company)
	{
		String[] parameterValues = new String[2];
		parameterValues[0] = p_Item;
		parameterValues[1] = p_Company.ToString();
		return new GenericRoutingIterator(baanSqlQueryIterator(s_bsq_ListGenericRoutingByItemForPlanner, parameterValues));
	}

	/// <summary>
	/// Registers the by-item generic query with the same two-slot array through addBaanSqlQuery.
	/// </summary>
	public void addListGenericRoutingByItemForPlanner(String p_Item, short p_Company)
	{
		String[] parameterValues = new String[2];
		parameterValues[0] = p_Item;
		parameterValues[1] = p_Company.ToString();
		addBaanSqlQuery(s_bsq_ListGenericRoutingByItemForPlanner, parameterValues);
	}

	/// <summary>
	/// Five slots in spec order; the results carry nested standard-operation rows as set up in the
	/// static constructor.
	/// </summary>
	public ItemProductionDataIterator ListStdRoutingForPlanner(String p_FromItem, String p_ToItem, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromPlannedByPlanner.ToString();
		parameterValues[3] = p_ToPlannedByPlanner.ToString();
		parameterValues[4] = p_Company.ToString();
		return new ItemProductionDataIterator(baanSqlQueryIterator(s_bsq_ListStdRoutingForPlanner, parameterValues));
	}

	public void addListStdRoutingForPlanner(String p_FromItem, String p_ToItem, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromPlannedByPlanner.ToString();
		parameterValues[3] = p_ToPlannedByPlanner.ToString();
		parameterValues[4] = p_Company.ToString();
		addBaanSqlQuery(s_bsq_ListStdRoutingForPlanner, parameterValues);
	}

	/// <summary>
	/// The short task becomes a decimal string, matching the "i2" type declared for Task.
	/// </summary>
	public WorkcentersByTaskIterator ListWorkcentersByTaskForPlanner(short p_Task)
	{
		String[] parameterValues = new String[1];
		parameterValues[0] = p_Task.ToString();
		return new WorkcentersByTaskIterator(baanSqlQueryIterator(s_bsq_ListWorkcentersByTaskForPlanner, parameterValues));
	}

	/// <summary>
	/// Registers the tirou004 task query with the same one-slot array through addBaanSqlQuery.
	/// </summary>
	public void addListWorkcentersByTaskForPlanner(short p_Task)
	{
		String[] parameterValues = new String[1];
		parameterValues[0] = p_Task.ToString();
		addBaanSqlQuery(s_bsq_ListWorkcentersByTaskForPlanner, parameterValues);
	}

	/// <summary>
	/// Eight slots in the same order as the standard enterprise-unit list; only the spec, and so
	/// the query text, differs.
	/// </summary>
	public ItemProductionDataIterator ListGenericRoutingByEnterpriseUnitForPlanner(String p_FromItem, String p_ToItem, byte p_FromDefaultSupplySource, byte p_ToDefaultSupplySource, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company, String p_ActiveStrategy)
	{
		String[] parameterValues = new String[8];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromDefaultSupplySource.ToString();
		parameterValues[3] = p_ToDefaultSupplySource.ToString();
		parameterValues[4] = p_FromPlannedByPlanner.ToString();
		parameterValues[5] = p_ToPlannedByPlanner.ToString();
		parameterValues[6] = p_Company.ToString();
		parameterValues[7] = p_ActiveStrategy;
		return new ItemProductionDataIterator(baanSqlQueryIterator(s_bsq_ListGenericRoutingByEnterpriseUnitForPlanner, parameterValues));
	}

	public void addListGenericRoutingByEnterpriseUnitForPlanner(String p_FromItem, String p_ToItem, byte p_FromDefaultSupplySource, byte p_ToDefaultSupplySource, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company, String p_ActiveStrategy)
	{
		String[] parameterValues = new String[8];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromDefaultSupplySource.ToString();
		parameterValues[3] = p_ToDefaultSupplySource.ToString();
		parameterValues[4] = p_FromPlannedByPlanner.ToString();
		parameterValues[5] = p_ToPlannedByPlanner.ToString();
		parameterValues[6] = p_Company.ToString();
		parameterValues[7] = p_ActiveStrategy;
		addBaanSqlQuery(s_bsq_ListGenericRoutingByEnterpriseUnitForPlanner, parameterValues);
	}

	/// <summary>
	/// EnterpriseUnit keeps slot 2 so that Operation lands at 3 and SequenceNumber at 4. The short
	/// operation matches the "i2" spec and the int sequence number matches "i4". For example,
	/// operation 10 and sequence 1 give "10" and "1".
	/// </summary>
	public RoutingOperations ShowOperation(String p_Item, String p_RoutingCode, String p_EnterpriseUnit, short p_Operation, int p_SequenceNumber)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_Item;
		parameterValues[1] = p_RoutingCode;
		parameterValues[2] = p_EnterpriseUnit;
		parameterValues[3] = p_Operation.ToString();
		parameterValues[4] = p_SequenceNumber.ToString();
		BusinessObject tmpBO = baanSqlQueryBusinessObject(s_bsq_ShowOperation, parameterValues);
		return (tmpBO != null ? new RoutingOperations(tmpBO) : null);
	}

	public void addShowOperation(String p_Item, String p_RoutingCode, String p_EnterpriseUnit, short p_Operation, int p_SequenceNumber)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_Item;
		parameterValues[1] = p_RoutingCode;
		parameterValues[2] = p_EnterpriseUnit;
		parameterValues[3] = p_Operation.ToString();
		parameterValues[4] = p_SequenceNumber.ToString();
		addBaanSqlQuery(s_bsq_ShowOperation, parameterValues);
	}

	/// <summary>
	/// Five slots in spec order; the spec has no layout, so each returned row stands alone.
	/// </summary>
	public ItemProductionDataIterator ListOrderLeadTimeForPlanner(String p_FromItem, String p_ToItem, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromPlannedByPlanner.ToString();
		parameterValues[3] = p_ToPlannedByPlanner.ToString();
		parameterValues[4] = p_Company.ToString();
		return new ItemProductionDataIterator(baanSqlQueryIterator(s_bsq_ListOrderLeadTimeForPlanner, parameterValues));
	}

	public void addListOrderLeadTimeForPlanner(String p_FromItem, String p_ToItem, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromPlannedByPlanner.ToString();
		parameterValues[3] = p_ToPlannedByPlanner.ToString();
		parameterValues[4] = p_Company.ToString();
		addBaanSqlQuery(s_bsq_ListOrderLeadTimeForPlanner, parameterValues);
	}

	/// <summary>
	/// Eight slots in spec order, with DefaultSupplySource at 2 and 3 and ActiveStrategy last.
	/// </summary>
	public ItemProductionDataIterator ListOrderLeadTimeByEnterpriseUnitForPlanner(String p_FromItem, String p_ToItem, byte p_FromDefaultSupplySource, byte p_ToDefaultSupplySource, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company, String p_ActiveStrategy)
	{
		String[] parameterValues = new String[8];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromDefaultSupplySource.ToString();
		parameterValues[3] = p_ToDefaultSupplySource.ToString();
		parameterValues[4] = p_FromPlannedByPlanner.ToString();
		parameterValues[5] = p_ToPlannedByPlanner.ToString();
		parameterValues[6] = p_Company.ToString();
		parameterValues[7] = p_ActiveStrategy;
		return new ItemProductionDataIterator(baanSqlQueryIterator(s_bsq_ListOrderLeadTimeByEnterpriseUnitForPlanner, parameterValues));
	}

	public void addListOrderLeadTimeByEnterpriseUnitForPlanner(String p_FromItem, String p_ToItem, byte p_FromDefaultSupplySource, byte p_ToDefaultSupplySource, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company, String p_ActiveStrategy)
	{
		String[] parameterValues = new String[8];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromDefaultSupplySource.ToString();
		parameterValues[3] = p_ToDefaultSupplySource.ToString();
		parameterValues[4] = p_FromPlannedByPlanner.ToString();
		parameterValues[5] = p_ToPlannedByPlanner.ToString();
		parameterValues[6] = p_Company.ToString();
		parameterValues[7] = p_ActiveStrategy;
		addBaanSqlQuery(s_bsq_ListOrderLeadTimeByEnterpriseUnitForPlanner, parameterValues);
	}

	/// <summary>
	/// The array order follows the spec list, both items then both routings, and the query pairs
	/// them by name. For example, ("A","B","R1","R2") gives ["A","B","R1","R2"]. The text then
	/// reads {:FromManufacturedItem,:FromRouting} as {A,R1} and the upper bound as {B,R2}.
	/// </summary>
	public RoutingIterator listForSchedulerWithSFC(String p_FromManufacturedItem, String p_ToManufacturedItem, String p_FromRouting, String p_ToRouting)
	{
		String[] parameterValues = new String[4];
		parameterValues[0] = p_FromManufacturedItem;
		parameterValues[1] = p_ToManufacturedItem;
		parameterValues[2] = p_FromRouting;
		parameterValues[3] = p_ToRouting;
		return new RoutingIterator(baanSqlQueryIterator(s_bsq_listForSchedulerWithSFC, parameterValues));
	}

	public void addListForSchedulerWithSFC(String p_FromManufacturedItem, String p_ToManufacturedItem, String p_FromRouting, String p_ToRouting)
	{
		String[] parameterValues = new String[4];
		parameterValues[0] = p_FromManufacturedItem;
		parameterValues[1] = p_ToManufacturedItem;
		parameterValues[2] = p_FromRouting;
		parameterValues[3] = p_ToRouting;
		addBaanSqlQuery(s_bsq_listForSchedulerWithSFC, parameterValues);
	}

	/// <summary>
	/// Five slots in spec order; nested rows come from ListOperationByRoutingForPlanner.
	/// </summary>
	public ItemProductionDataIterator ListRoutingForPlanner(String p_FromItem, String p_ToItem, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromPlannedByPlanner.ToString();
		parameterValues[3] = p_ToPlannedByPlanner.ToString();
		parameterValues[4] = p_Company.ToString();
		return new ItemProductionDataIterator(baanSqlQueryIterator(s_bsq_ListRoutingForPlanner, parameterValues));
	}

	public void addListRoutingForPlanner(String p_FromItem, String p_ToItem, byte p_FromPlannedByPlanner, byte p_ToPlannedByPlanner, short p_Company)
	{
		String[] parameterValues = new String[5];
		parameterValues[0] = p_FromItem;
		parameterValues[1] = p_ToItem;
		parameterValues[2] = p_FromPlannedByPlanner.ToString();
		parameterValues[3] = p_ToPlannedByPlanner.ToString();
		parameterValues[4] = p_Company.ToString();
		addBaanSqlQuery(s_bsq_ListRoutingForPlanner, parameterValues);
	}

	/// <summary>
	/// Same four-slot layout as listForSchedulerWithSFC; only the spec differs.
	/// </summary>
	public RoutingIterator listForScheduler(String p_FromManufacturedItem, String p_ToManufacturedItem, String p_FromRouting, String p_ToRouting)
	{
		String[] parameterValues = new String[4];
		parameterValues[0] = p_FromManufacturedItem;
		parameterValues[1] = p_ToManufacturedItem;
		parameterValues[2] = p_FromRouting;
		parameterValues[3] = p_ToRouting;
		return new RoutingIterator(baanSqlQueryIterator(s_bsq_listForScheduler, parameterValues));
	}

	public void addListForScheduler(String p_FromManufacturedItem, String p_ToManufacturedItem, String p_FromRouting, String p_ToRouting)
	{
		String[] parameterValues = new String[4];
		parameterValues[0] = p_FromManufacturedItem;
		parameterValues[1] = p_ToManufacturedItem;
		parameterValues[2] = p_FromRouting;
		parameterValues[3] = p_ToRouting;
		addBaanSqlQuery(s_bsq_listForScheduler, parameterValues);
	}

	/// <summary>
	/// No RoutingCode slot here: EnterpriseUnit takes slot 1, and Operation and SequenceNumber
	/// follow at 2 and 3, matching this spec's list. A null base result becomes a null
	/// GenericRouting.
	/// </summary>
	public GenericRouting ShowGenericRouting(String p_Item, String p_EnterpriseUnit, short p_Operation, int p_SequenceNumber)
	{
		String[] parameterValues = new String[4];
		parameterValues[0] = p_Item;
		parameterValues[1] = p_EnterpriseUnit;
		parameterValues[2] = p_Operation.ToString();
		parameterValues[3] = p_SequenceNumber.ToString();
		BusinessObject tmpBO = baanSqlQueryBusinessObject(s_bsq_ShowGenericRouting, parameterValues);
		return (tmpBO != null ? new GenericRouting(tmpBO) : null);
	}

	public void addShowGenericRouting(String p_Item, String p_EnterpriseUnit, short p_Operation, int p_SequenceNumber)
	{
		String[] parameterValues = new String[4];
		parameterValues[0] = p_Item;
		parameterValues[1] = p_EnterpriseUnit;
		parameterValues[2] = p_Operation.ToString();
		parameterValues[3] = p_SequenceNumber.ToString();
		addBaanSqlQuery(s_bsq_ShowGenericRouting, parameterValues);
	}

	/// <summary>
	/// Runs initializeClass on each result type on every call before returning the type list. The
	/// array returned is the shared static field itself.
	/// </summary>
	protected override Type[] getBusinessObjectTypes()
	{
		WorkcentersByTask.initializeClass();
		RoutingOperations.initializeClass();
		GenericRouting.initializeClass();
		Routing.initializeClass();
		ItemProductionData.initializeClass();
		// The order of the initializeClass calls differs from the order of the array; both cover
		// the same five types.
		return s_businessObjectTypes;
	}

	/// <summary>
	/// Static field initializers run in textual order before this body. Every spec therefore exists
	/// by the time its parameters and sub-layouts are set here.
	/// </summary>
	static RoutingManager()
	{
		// Each parameter spec gives a name used as a placeholder in the query text, a type tag and
		// optionally a column. The position in this list is the index the public methods must
		// fill. A reorder here needs the matching reorder in both methods of the pair.
		s_bsq_ListStdRoutingByEnterpriseUnitForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromDefaultSupplySource", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToDefaultSupplySource", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ActiveStrategy", "string", null)
			}
		);

		s_bsq_ListRoutingByEnterpriseUnitForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromDefaultSupplySource", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToDefaultSupplySource", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("InvalidRouting", "string", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ActiveStrategy", "string", null)
			}
		);

		// Item and RoutingCode name tiipd001.item and tirou101.opro as their columns;
		// EnterpriseUnit and Cluster name none.
		s_bsq_ShowItemProductionData.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Item", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("RoutingCode", "string", "tirou101.opro"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("EnterpriseUnit", "string", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Cluster", "string", null)
			}
		);

		s_bsq_Show.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ManufacturedItem", "string", "tirou101.mitm"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("RoutingCode", "string", "tirou101.opro"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("EnterpriseUnit", "string", null)
			}
		);

		s_bsq_ListGenericRoutingForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null)
			}
		);

		// The third argument names the parent column each nested parameter is tied to.
		// StdRoutingCode names tirou101.strc, the column the standard-routing parents select
		// plain.
		s_bsq_ListStdOperationByRoutingForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("StdRoutingCode", "string", "tirou101.strc"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null)
			}
		);

		s_bsq_ListGenericRoutingByItemForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Item", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null)
			}
		);

		s_bsq_ListOperationByRoutingForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Item", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("RoutingCode", "string", "tirou101.opro"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null)
			}
		);

		s_bsq_listOperationByRoutingForScheduler.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ManufacturedItem", "string", "tirou101.mitm"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("RoutingCode", "string", "tirou101.opro")
			}
		);

		s_bsq_ListStdRoutingForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null)
			}
		);

		// Task names tirou102.tano, which both planner operation queries select, so each operation
		// row can feed its own tirou004 lookup.
		s_bsq_ListWorkcentersByTaskForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Task", "i2", "tirou102.tano")
			}
		);

		s_bsq_ListGenericRoutingByEnterpriseUnitForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromDefaultSupplySource", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToDefaultSupplySource", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ActiveStrategy", "string", null)
			}
		);

		// Five specs, including EnterpriseUnit, so ShowOperation's array needs all five slots to
		// keep Operation and SequenceNumber aligned.
		s_bsq_ShowOperation.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Item", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("RoutingCode", "string", "tirou101.opro"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("EnterpriseUnit", "string", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Operation", "i2", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("SequenceNumber", "i4", null)
			}
		);

		s_bsq_ListOrderLeadTimeForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null)
			}
		);

		s_bsq_ListOrderLeadTimeByEnterpriseUnitForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromDefaultSupplySource", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToDefaultSupplySource", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ActiveStrategy", "string", null)
			}
		);

		s_bsq_listForSchedulerWithSFC.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromManufacturedItem", "string", "tirou101.mitm"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToManufacturedItem", "string", "tirou101.mitm"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromRouting", "string", "tirou101.opro"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToRouting", "string", "tirou101.opro")
			}
		);

		s_bsq_ListRoutingForPlanner.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItem", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Company", "i2", null)
			}
		);

		s_bsq_listForScheduler.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromManufacturedItem", "string", "tirou101.mitm"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToManufacturedItem", "string", "tirou101.mitm"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("FromRouting", "string", "tirou101.opro"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("ToRouting", "string", "tirou101.opro")
			}
		);

		s_bsq_ShowGenericRouting.setParameters(
			new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Item", "string", "tiipd001.item"),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("EnterpriseUnit", "string", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("Operation", "i2", null),
				new BusinessObjectManager.BaanSqlQueryParameterSpec("SequenceNumber", "i4", null)
			}
		);

		// Attaches tirou102 rows, produced by the standard-operation query, beneath each row of
		// this list. Standard parents pair with the standard-operation query because only that
		// query binds to tirou101.strc. Non-standard parents pair with
		// ListOperationByRoutingForPlanner, which binds to tirou101.opro. Swapping a pair would
		// bind a column the parent does not select.
		s_bsq_ListStdRoutingByEnterpriseUnitForPlanner.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou102", false), true, s_bsq_ListStdOperationByRoutingForPlanner, true, true
				)
			}
		);

		s_bsq_ListRoutingByEnterpriseUnitForPlanner.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou102", false), true, s_bsq_ListOperationByRoutingForPlanner, true, true
				)
			}
		);

		s_bsq_ListGenericRoutingForPlanner.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tipcf320", false), true, s_bsq_ListGenericRoutingByItemForPlanner, true, true
				)
			}
		);

		// Adds the third nesting level: each standard operation row gets tirou004 rows from the
		// task query. The non-standard operation query receives the same sub-layout just below.
		s_bsq_ListStdOperationByRoutingForPlanner.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou004", false), true, s_bsq_ListWorkcentersByTaskForPlanner, true, true
				)
			}
		);

		s_bsq_ListOperationByRoutingForPlanner.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou004", false), true, s_bsq_ListWorkcentersByTaskForPlanner, true, true
				)
			}
		);

		s_bsq_ListStdRoutingForPlanner.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou102", false), true, s_bsq_ListStdOperationByRoutingForPlanner, true, true
				)
			}
		);

		s_bsq_ListGenericRoutingByEnterpriseUnitForPlanner.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tipcf320", false), true, s_bsq_ListGenericRoutingByItemForPlanner, true, true
				)
			}
		);

		// Both scheduler lists nest tirou102 rows from listOperationByRoutingForScheduler. That
		// query has a null layout, so no tirou004 level follows.
		s_bsq_listForSchedulerWithSFC.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou102", false), true, s_bsq_listOperationByRoutingForScheduler, true, true
				)
			}
		);

		s_bsq_ListRoutingForPlanner.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou102", false), true, s_bsq_ListOperationByRoutingForPlanner, true, true
				)
			}
		);

		s_bsq_listForScheduler.layoutDef.setSubLayouts(
			new BusinessObjectManager.BaanSqlQuerySubLayoutSpec[] {
				new BusinessObjectManager.BaanSqlQuerySubLayoutSpec(
					new BusinessObjectManager.BaanSqlQueryLayoutSpec("tirou102", false), true, s_bsq_listOperationByRoutingForScheduler, true, true
				)
			}
		);

		// The leading flag is false for the five scalars and true for SelectionCriteria, matching
		// the split into two arrays in NetChange. The two string parameters carry extra size
		// arguments, and the others pass null there.
		s_qbd_NetChange.setParameters(
			new BusinessObjectManager.QueryByDllParameterSpec[] {
				new BusinessObjectManager.QueryByDllParameterSpec(false, ScopeValue.INPUT, "SubscriptionID", "string", "8"),
				new BusinessObjectManager.QueryByDllParameterSpec(false, ScopeValue.INPUT, "RequestNumber", "i4", null),
				new BusinessObjectManager.QueryByDllParameterSpec(false, ScopeValue.INPUT, "StoreID", "string", "40"),
				new BusinessObjectManager.QueryByDllParameterSpec(false, ScopeValue.INPUT, "ChangeMode", "i4", null),
				new BusinessObjectManager.QueryByDllParameterSpec(false, ScopeValue.INPUT, "ActionType", "i4", null),
				new BusinessObjectManager.QueryByDllParameterSpec(true, ScopeValue.INPUT, "SelectionCriteria", "SelectionCriteria", null)
			}
		);
	}
}

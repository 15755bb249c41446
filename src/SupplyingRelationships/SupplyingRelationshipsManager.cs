/*
 * Builds a fixed set of named query specifications over the cprpd705, cprpd710, cprpd730,
 * cprpd100, tcemm112 and tcibd001 tables once, in the static constructor, and keeps them in static
 * fields shared by every instance. Each spec is exposed through a pair of public methods that turn
 * their arguments into a string array in the declared parameter order. The first method of a pair
 * runs the spec through inherited helpers and wraps the result in a SupplyingRelationshipsIterator
 * for lists, or in one DistributionSourcingStrategy or SupplyingRelationships object, or null, for
 * shows. The add-prefixed twin hands the same spec and values to the inherited addBaanSqlQuery and
 * returns nothing. The two list specs whose names contain WithSourcingStrategy each get one of the
 * two strategy show specs attached as a nested cprpd710 sub-layout at the end of the static
 * constructor.
 */
using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual makes COM generate a dual class interface from the public members, so renaming,
/// reordering or changing the signature of any public method here changes the interface that COM
/// clients bind to.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
public class SupplyingRelationshipsManager : BusinessObjectManager
{
    //set up business object types
    private static System.Type[] s_businessObjectTypes = new System.Type[] { System.Type.GetType("DistributionSourcingStrategy"), System.Type.GetType("SupplyingRelationships") };

    /// <summary>
    /// Single-row strategy lookup for one receiving item; besides being run directly, it is reused
    /// as the nested query of s_bsq_ListWithSourcingStrategyForPlanner, so a change to its text or
    /// parameters affects both uses.
    /// </summary>
    private static BaanSqlQuerySpec s_bsq_ShowSourcingStrategyForPlanner;
    /// <summary>
    /// Range list over cprpd730 limited to rows whose repl equals supl and is not blank, joined to
    /// cprpd100 and tcemm112 for both the receiving and the supplying side.
    /// </summary>
    private static BaanSqlQuerySpec s_bsq_ListForPlanner;
    /// <summary>
    /// Cluster-level list: only cprpd730 rows with a blank repl, expanded into one row per cprpd100
    /// item of the receiving cluster.
    /// </summary>
    private static BaanSqlQuerySpec s_bsq_ListByClusterForPlanner;
    /// <summary>
    /// Same text as s_bsq_ListForPlanner plus plvl, with s_bsq_ShowSourcingStrategyForPlanner
    /// nested under its layout.
    /// </summary>
    private static BaanSqlQuerySpec s_bsq_ListWithSourcingStrategyForPlanner;
    /// <summary>
    /// Single-row strategy lookup for a cluster item; also the nested query of
    /// s_bsq_ListByClusterWithSourcingStrategyForPlanner.
    /// </summary>
    private static BaanSqlQuerySpec s_bsq_ShowSourcingStrategyClusterForPlanner;
    /// <summary>
    /// Exact lookup of one cprpd730 row by its full five-part _index1 key.
    /// </summary>
    private static BaanSqlQuerySpec s_bsq_Show;
    /// <summary>
    /// Cluster-level list over rows with blank repl and supl, with
    /// s_bsq_ShowSourcingStrategyClusterForPlanner nested under its layout.
    /// </summary>
    private static BaanSqlQuerySpec s_bsq_ListByClusterWithSourcingStrategyForPlanner;
    
    //static initialization
    static SupplyingRelationshipsManager()
    {
        // layoutDef, paramDef and subLayout are scratch variables reused by every block below;
        // each block assigns them afresh before handing them to a spec, and paramDef always gets a
        // new array rather than having an earlier one refilled.
        BaanSqlQueryLayoutSpec     layoutDef;
        BaanSqlQueryParameterSpec[] paramDef = null;
        // subLayout is used only in the last two blocks, once every spec exists, because both
        // nested queries must already be stored in their fields before they can be attached.
        BaanSqlQuerySubLayoutSpec[] subLayout = null;

        //ShowSourcingStrategyForPlanner
        layoutDef = null;
        // The nested select picks the cprpd705 scst of the scenario in force at EffectivityDate:
        // effd must be on or before it and expd on or after it, with expd 0 accepted as
        // open-ended. cprpd710 rows of that scst with percentage soal for the cluster are kept
        // when their item is ReceivingItem or blank, and cprpd730.perc is summed as tperc over
        // rows matching _index3. Sorting item descending and keeping one row means an item row
        // such as "A" outranks the blank row, which wins only when no item row exists.
        s_bsq_ShowSourcingStrategyForPlanner = new BaanSqlQuerySpec("SELECT " +
                                 " cprpd710.supp:perc, cprpd710.item:repl, sum(cprpd730.perc):tperc " + 
                                 "FROM " +
                                 "    cprpd710, cprpd730 " +
                                 "WHERE " + 
                                 "    cprpd710.scst = (SELECT  cprpd705.scst " +
                                 "                     FROM    cprpd705 " +
                                 "                     WHERE   cprpd705._index1 = {:Scenario} AND " +
                                   "                             cprpd705.effd <= :EffectivityDate AND " +
                                 "                             (cprpd705.expd >= :EffectivityDate OR cprpd705.expd = 0)) AND " +
                                 "    cprpd710.soal = cpcom.soal.percentage AND " +
                                 "    cprpd710.clus = :ReceivingCluster AND " +
                                 "    (cprpd710.item = :ReceivingItem OR cprpd710.item = '') AND " +
                                 "    cprpd730._index3 = {:PlanLevel, :ReceivingItem} " +
                                 "GROUP BY cprpd710.supp, cprpd710.item " +
                                 "ORDER BY cprpd710.item DESC " +
                                 "AS SET WITH 1 ROWS", 
            "ShowSourcingStrategyForPlanner", layoutDef, System.Type.GetType("DistributionSourcingStrategy"));
        // Callers pass values in this declared order (Scenario, EffectivityDate, ReceivingItem,
        // ReceivingCluster, PlanLevel), not in the order the names appear in the text. The last
        // three name cprpd730.repl, recl and plvl, the columns of the cprpd730 rows this spec is
        // nested under at the end of the constructor; Scenario and EffectivityDate name no column.
        paramDef = new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("Scenario", "string", null),
            new BaanSqlQueryParameterSpec("EffectivityDate", "dateTime", null),
            new BaanSqlQueryParameterSpec("ReceivingItem", "string", "cprpd730.repl"),
            new BaanSqlQueryParameterSpec("ReceivingCluster", "string", "cprpd730.recl"),
            new BaanSqlQueryParameterSpec("PlanLevel", "ui1", "cprpd730.plvl") };
        // This spec has to be fully configured here, before it is attached as a nested query; the
        // attachment near the end of the constructor reads the field after this line has run.
        s_bsq_ShowSourcingStrategyForPlanner.setParameters(paramDef);
    
        //ListForPlanner
        layoutDef = null;
        // _index1 INRANGE bounds the five-part key tuple (plvl, recl, recg, repl, seqn) between
        // the From and To values. Only rows with repl equal to supl and not blank pass, and expl
        // must lie in the planner range. cprpd100 is read twice, by repl and recl for the
        // receiving side and, under the alias cprpd100a in company susi, by supl and sucl for the
        // supplying side. UNREF SKIP drops a row that lacks a referenced record, while UNREF CLEAR
        // keeps it with the tcemm112 grid columns empty. Names after a colon rename output
        // columns, as in rplni and splni.
        s_bsq_ListForPlanner = new BaanSqlQuerySpec("SELECT cprpd730.recl, cprpd730.repl, cprpd730.seqn, cprpd730.susi, cprpd730.sucl, \n" +
                        "                    cprpd730.supl, cprpd730.perc, cprpd730.mioq, cprpd730.maoq, cprpd730.trtm,\n" +
                        "                   cprpd730.suco, cprpd730.miqu, cprpd730.maqu, cprpd730.effd, cprpd730.expd, \n" +
                        "                    cprpd730.recg, cprpd100.plni:rplni, cprpd100.cwar:cwar, cprpd100a.cwar:supcwar, \n" +
                        "                    cprpd100a.plni:splni, tcemm112.grid:rgrid, tcemm112a.grid:sgrid, cprpd100.sour:sour\n" +
                        "            FROM   cprpd730, cprpd100, cprpd100 cprpd100a, tcemm112, tcemm112 tcemm112a\n" +
                        "            WHERE  cprpd730._index1 INRANGE {:FromPlanLevel,:FromReceivingCluster,:FromReceivingItemGroup,:FromReceivingItem,:FromSequenceNumber} AND {:ToPlanLevel,:ToReceivingCluster,:ToReceivingItemGroup,:ToReceivingItem,:ToSequenceNumber} AND\n" +
                        "                   cprpd730.repl = cprpd730.supl AND \n" +
                        "                    cprpd730.repl != \"\" AND\n" +
                        "                   cprpd730.expl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND\n" +
                        "                   cprpd100a._compnr = cprpd730.susi AND" +
                        "                   {cprpd730.repl, cprpd730.recl} REFERS TO cprpd100._index9 UNREF SKIP AND \n" +
                        "                    {cprpd730.supl, cprpd730.sucl} REFERS TO cprpd100a._index9 UNREF SKIP AND \n" +
                        "                    {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND\n" +
                        "                   {cprpd730.susi, cprpd100a.cwar} REFERS TO tcemm112a UNREF CLEAR", 
    	    "ListForPlanner", layoutDef, System.Type.GetType("SupplyingRelationships"));
        // Thirteen parameters, in the order ListForPlanner and addListForPlanner fill their
        // arrays: five From/To pairs for the index key, the planner pair, then Company. Only the
        // key pairs name a cprpd730 column; the planner pair and Company bind values in the text
        // only.
        paramDef = new BaanSqlQueryParameterSpec[] {
	        new BaanSqlQueryParameterSpec("FromPlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("ToPlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("FromReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("ToReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("FromReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("ToReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("FromReceivingItem", "string", "cprpd730.repl"),
	        new BaanSqlQueryParameterSpec("ToReceivingItem", "string", "cprpd730.repl"),
	        new BaanSqlQueryParameterSpec("FromSequenceNumber", "i2", "cprpd730.seqn"),
	        new BaanSqlQueryParameterSpec("ToSequenceNumber", "i2", "cprpd730.seqn"),
	        new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
	        new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
	        new BaanSqlQueryParameterSpec("Company", "i2", null) };
        s_bsq_ListForPlanner.setParameters(paramDef);
        
        //ListByClusterForPlanner
        layoutDef = null;
        // The fourth key part is pinned to "" at both bounds, so only rows with a blank repl
        // qualify. cprpd100._index8 = {recl} then yields one output row per cprpd100 record of the
        // receiving cluster, and that record's item is returned as repl. tcibd001 supplies the
        // item's citg: a blank recg keeps every item of the cluster, while recg "G1" keeps only
        // items whose citg is "G1". The supplying cprpd100a is found by sucl and the same item.
        // Because tcemm112a uses UNREF SKIP, rows without a supplying grid are dropped rather than
        // cleared as in ListForPlanner.
        s_bsq_ListByClusterForPlanner = new BaanSqlQuerySpec("SELECT cprpd730.recl, cprpd730.seqn, cprpd730.susi, cprpd730.sucl, cprpd730.recg,\n" + 
                        "                   cprpd730.supl, cprpd730.perc, cprpd730.mioq, cprpd730.maoq, cprpd730.trtm,\n" +
                        "                   cprpd730.suco, cprpd730.miqu, cprpd730.maqu, cprpd730.effd, cprpd730.expd, \n" +
                        "                    cprpd100.plni:rplni, cprpd100.cwar:cwar, tcemm112.grid:rgrid, \n" +
                        "                    cprpd100a.plni:splni, cprpd100a.cwar:supcwar, tcemm112a.grid:sgrid, \n" + 
                        "                    cprpd100.item:repl, cprpd100.sour:sour\n" +
                        "            FROM   cprpd730, cprpd100, cprpd100 cprpd100a, tcemm112, tcemm112 tcemm112a, tcibd001\n" +
                        "            WHERE  cprpd730._index1 INRANGE {:FromPlanLevel,:FromReceivingCluster,:FromReceivingItemGroup,\"\",:FromSequenceNumber} AND {:ToPlanLevel,:ToReceivingCluster,:ToReceivingItemGroup,\"\",:ToSequenceNumber} AND\n" +
                        "                   cprpd730.expl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND\n" +
                        "                    \n" +
                        "                    cprpd100._index8 = {cprpd730.recl} AND \n" +
                        "                    cprpd100.item REFERS TO tcibd001 UNREF SKIP AND\n" +
                        "                   (cprpd730.recg = '' OR cprpd730.recg = tcibd001.citg) AND \n" +
                        "                   \n" +
                        "                       cprpd100a._compnr = cprpd730.susi AND\n" +
                        "                   {cprpd730.sucl, cprpd100.item} REFERS TO cprpd100a._index8 UNREF SKIP AND \n" +
                        "                    {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND\n" +
                       "                   {cprpd730.susi, cprpd100a.cwar} REFERS TO tcemm112a  UNREF SKIP", 
    	    "ListByClusterForPlanner", layoutDef, System.Type.GetType("SupplyingRelationships"));
        // Eleven parameters: those of ListForPlanner without the receiving item pair, since the
        // text fixes that key part to blank; callers fill their arrays in this order.
        paramDef = new BaanSqlQueryParameterSpec[] {
	        new BaanSqlQueryParameterSpec("FromPlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("ToPlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("FromReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("ToReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("FromReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("ToReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("FromSequenceNumber", "i2", "cprpd730.seqn"),
	        new BaanSqlQueryParameterSpec("ToSequenceNumber", "i2", "cprpd730.seqn"),
	        new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
	        new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
	        new BaanSqlQueryParameterSpec("Company", "i2", null) };
        s_bsq_ListByClusterForPlanner.setParameters(paramDef);

        //ListWithSourcingStrategyForPlanner
        //use the layout of ListForPlanner so that we don't need to specify a new one
        layoutDef = new BaanSqlQueryLayoutSpec("cprpd730", false);
        // The text matches s_bsq_ListForPlanner except for cprpd730.plvl in the select list; plvl
        // is the column named by the PlanLevel parameter of the strategy query nested under this
        // spec's cprpd730 layout. The layout is built non-null on the line before, so layoutDef
        // can be read back when the sub-layout is attached.
        s_bsq_ListWithSourcingStrategyForPlanner = new BaanSqlQuerySpec("SELECT cprpd730.recl, cprpd730.repl, cprpd730.seqn, cprpd730.susi, cprpd730.sucl, \n" +
                        "                   cprpd730.supl, cprpd730.perc, cprpd730.mioq, cprpd730.maoq, cprpd730.trtm,\n" +
                        "                   cprpd730.suco, cprpd730.miqu, cprpd730.maqu, cprpd730.effd, cprpd730.expd, \n" +
                        "                    cprpd730.recg, cprpd730.plvl, cprpd100.plni:rplni, cprpd100.cwar:cwar, cprpd100a.cwar:supcwar, \n" +
                        "                    cprpd100a.plni:splni, tcemm112.grid:rgrid, tcemm112a.grid:sgrid, cprpd100.sour:sour\n" +
                        "            FROM   cprpd730, cprpd100, cprpd100 cprpd100a, tcemm112, tcemm112 tcemm112a\n" +
                        "            WHERE  cprpd730._index1 INRANGE {:FromPlanLevel,:FromReceivingCluster,:FromReceivingItemGroup,:FromReceivingItem,:FromSequenceNumber} AND {:ToPlanLevel,:ToReceivingCluster,:ToReceivingItemGroup,:ToReceivingItem,:ToSequenceNumber} AND\n" +
                        "                   cprpd730.repl = cprpd730.supl AND\n" +
                        "                    cprpd730.repl != \"\" AND\n" +
                        "                   cprpd730.expl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND\n" +
                        "                   cprpd100a._compnr = cprpd730.susi AND" +
                        "                   {cprpd730.repl, cprpd730.recl} REFERS TO cprpd100._index9 UNREF SKIP AND \n" +
                        "                    {cprpd730.supl, cprpd730.sucl} REFERS TO cprpd100a._index9 UNREF SKIP AND \n" +
                        "                    {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND\n" +
                        "                   {cprpd730.susi, cprpd100a.cwar} REFERS TO tcemm112a UNREF CLEAR", 
    	    "ListWithSourcingStrategyForPlanner", layoutDef, System.Type.GetType("SupplyingRelationships"));
        // Fifteen parameters: the twelve range and planner parameters of ListForPlanner, then
        // Scenario and EffectivityDate, then Company, so Company sits at position fifteen in the
        // callers' arrays. Scenario and EffectivityDate are not used in this spec's own text; they
        // appear in the text of the nested ShowSourcingStrategyForPlanner spec.
        paramDef = new BaanSqlQueryParameterSpec[] {
	        new BaanSqlQueryParameterSpec("FromPlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("ToPlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("FromReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("ToReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("FromReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("ToReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("FromReceivingItem", "string", "cprpd730.repl"),
	        new BaanSqlQueryParameterSpec("ToReceivingItem", "string", "cprpd730.repl"),
	        new BaanSqlQueryParameterSpec("FromSequenceNumber", "i2", "cprpd730.seqn"),
	        new BaanSqlQueryParameterSpec("ToSequenceNumber", "i2", "cprpd730.seqn"),
	        new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
	        new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
	        new BaanSqlQueryParameterSpec("Scenario", "string", null),
	        new BaanSqlQueryParameterSpec("EffectivityDate", "dateTime", null),
	        new BaanSqlQueryParameterSpec("Company", "i2", null) };
        s_bsq_ListWithSourcingStrategyForPlanner.setParameters(paramDef);
        
        //ShowSourcingStrategyClusterForPlanner
        layoutDef = null;
        // Like s_bsq_ShowSourcingStrategyForPlanner, it uses the same scenario and effectivity
        // subselect and keeps only one row, with item-specific rows ahead of blank ones through
        // the descending item sort. It differs in having no cprpd730 join and therefore no tperc
        // sum, in returning soal as a column, and in matching item against ReceivingItemCluster
        // instead of ReceivingItem.
        s_bsq_ShowSourcingStrategyClusterForPlanner = new BaanSqlQuerySpec("SELECT " 
                                 + " cprpd710.supp:perc, cprpd710.item:repl, cprpd710.soal:soal "
                                 + "FROM "
                                 + "    cprpd710 "
                                 + "WHERE "
                                 + "    cprpd710.scst = (SELECT  cprpd705.scst "
                                 + "                     FROM    cprpd705 " +
                                 "                     WHERE   cprpd705._index1 = {:Scenario} AND " +
                                 "                             cprpd705.effd <= :EffectivityDate AND " +
                                 "                             (cprpd705.expd >= :EffectivityDate OR cprpd705.expd = 0)) AND " +
                                 "    cprpd710.soal = cpcom.soal.percentage AND " +
                                 "    cprpd710.clus = :ReceivingCluster AND " +
                                 "    (cprpd710.item = :ReceivingItemCluster OR cprpd710.item = '') "
                                 + "GROUP BY cprpd710.supp, cprpd710.item, cprpd710.soal "
                                 + "ORDER BY cprpd710.item DESC "
                                 + "AS SET WITH 1 ROWS", "ShowSourcingStrategyClusterForPlanner", layoutDef, System.Type.GetType("DistributionSourcingStrategy"));
        // Callers pass the five values in this order. ReceivingItemCluster names cprpd100.item,
        // the column the cluster list selects from the cluster's cprpd100 records, and
        // ReceivingCluster names cprpd730.recl of the outer row.
        paramDef = new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("Scenario", "string", null),
            new BaanSqlQueryParameterSpec("EffectivityDate", "dateTime", null),
            new BaanSqlQueryParameterSpec("ReceivingItemCluster", "string", "cprpd100.item"),
            new BaanSqlQueryParameterSpec("ReceivingCluster", "string", "cprpd730.recl"),
            new BaanSqlQueryParameterSpec("PlanLevel", "ui1", "cprpd730.plvl") };
        s_bsq_ShowSourcingStrategyClusterForPlanner.setParameters(paramDef);
        
        //Show
        layoutDef = null;
	    // Every key part is compared for equality, so a blank ReceivingItem or ReceivingItemGroup
	    // matches only rows where that column is blank and is not a wildcard; all cprpd730 columns
	    // are returned.
	    s_bsq_Show = new BaanSqlQuerySpec("SELECT cprpd730.*\n" + 
	                 "             FROM   cprpd730\n" + 
	                 "             WHERE  cprpd730._index1 = {:PlanLevel,:ReceivingCluster,:ReceivingItemGroup,:ReceivingItem,:SequenceNumber}", "Show", layoutDef, System.Type.GetType("SupplyingRelationships"));
	    // The order follows the _index1 key parts as the range queries above use them: plvl, recl,
	    // recg, repl, seqn.
	    paramDef = new BaanSqlQueryParameterSpec[] {
	        new BaanSqlQueryParameterSpec("PlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("ReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("ReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("ReceivingItem", "string", "cprpd730.repl"),
	        new BaanSqlQueryParameterSpec("SequenceNumber", "i2", "cprpd730.seqn") };
        s_bsq_Show.setParameters(paramDef);
        
        //ListByClusterWithSourcingStrategyForPlanner
        //use the layout of ListByClusterForPlanner so that we don't need to specify a new one
        layoutDef = new BaanSqlQueryLayoutSpec("cprpd730", false);
        // The key range includes the receiving item bounds, but repl = supl AND repl = '' let
        // through only rows where both are blank, so the From and To item bounds must span the
        // empty string for any row to appear. The rest follows s_bsq_ListByClusterForPlanner.
        // cprpd100.item is selected both as repl and under its own name, alongside cprpd730.plvl,
        // and these are the columns named by the ReceivingItemCluster and PlanLevel parameters of
        // the nested cluster strategy query.
        s_bsq_ListByClusterWithSourcingStrategyForPlanner = new BaanSqlQuerySpec(
	        "SELECT cprpd730.recl, cprpd100.item:repl, cprpd730.seqn, cprpd730.susi, cprpd730.sucl, " +
                        "                   cprpd730.supl, cprpd730.perc, cprpd730.mioq, cprpd730.maoq, cprpd730.trtm, " +
                        "                   cprpd730.suco, cprpd730.miqu, cprpd730.maqu, cprpd730.effd, cprpd730.expd, " +
                        "                    cprpd730.recg, cprpd100.plni:rplni, cprpd100.cwar:cwar, cprpd100a.cwar:supcwar, " +
                        "                    cprpd100a.plni:splni, tcemm112.grid:rgrid, tcemm112a.grid:sgrid, cprpd100.sour:sour, " +
                        "                    cprpd100.item, cprpd730.plvl " +
                        "            FROM   cprpd730, cprpd100, cprpd100 cprpd100a, tcemm112, tcemm112 tcemm112a, tcibd001 " +
                        "            WHERE  cprpd730._index1 INRANGE {:FromPlanLevel,:FromReceivingCluster,:FromReceivingItemGroup,:FromReceivingItem,:FromSequenceNumber} AND {:ToPlanLevel,:ToReceivingCluster,:ToReceivingItemGroup,:ToReceivingItem,:ToSequenceNumber} AND " +
                        "                   cprpd730.repl = cprpd730.supl AND cprpd730.repl = '' AND " +
                        "                   cprpd730.expl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND " +
                        "                    " +
                        "                    cprpd100._index8 = {cprpd730.recl} AND " +
                        "                    cprpd100.item REFERS TO tcibd001 UNREF SKIP AND " +
                        "                   (cprpd730.recg = '' OR cprpd730.recg = tcibd001.citg) AND " +
                        "                   " +
                        "                       cprpd100a._compnr = cprpd730.susi AND " +
                        "                   {cprpd730.sucl, cprpd100.item} REFERS TO cprpd100a._index8 UNREF SKIP AND " +
                        "                    {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND " +
                        "                   {cprpd730.susi, cprpd100a.cwar} REFERS TO tcemm112a  UNREF SKIP", 
    	    "ListByClusterWithSourcingStrategyForPlanner", layoutDef, System.Type.GetType("SupplyingRelationships"));
        // Same fifteen parameters in the same order as s_bsq_ListWithSourcingStrategyForPlanner,
        // with Scenario and EffectivityDate again used only by the nested query's text.
        paramDef = new BaanSqlQueryParameterSpec[] {
	        new BaanSqlQueryParameterSpec("FromPlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("ToPlanLevel", "ui1", "cprpd730.plvl"),
	        new BaanSqlQueryParameterSpec("FromReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("ToReceivingCluster", "string", "cprpd730.recl"),
	        new BaanSqlQueryParameterSpec("FromReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("ToReceivingItemGroup", "string", "cprpd730.recg"),
	        new BaanSqlQueryParameterSpec("FromReceivingItem", "string", "cprpd730.repl"),
	        new BaanSqlQueryParameterSpec("ToReceivingItem", "string", "cprpd730.repl"),
	        new BaanSqlQueryParameterSpec("FromSequenceNumber", "i2", "cprpd730.seqn"),
	        new BaanSqlQueryParameterSpec("ToSequenceNumber", "i2", "cprpd730.seqn"),
	        new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", null),
	        new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", null),
	        new BaanSqlQueryParameterSpec("Scenario", "string", null),
	        new BaanSqlQueryParameterSpec("EffectivityDate", "dateTime", null),
	        new BaanSqlQueryParameterSpec("Company", "i2", null) };
        s_bsq_ListByClusterWithSourcingStrategyForPlanner.setParameters(paramDef);

	    //ListWithSourcingStrategyForPlanner sub-layout of ShowSourcingStrategyForPlanner
        subLayout = new BaanSqlQuerySubLayoutSpec[1];
        // A fresh layout over cprpd710, the table the nested strategy query reads, describes the
        // nested rows.
        layoutDef = new BaanSqlQueryLayoutSpec("cprpd710", false);
        // The field read here must already hold its spec; C# would pass null if this line ran
        // before the assignment near the top of the constructor, which is why all attachments come
        // last.
        subLayout[0] = new BaanSqlQuerySubLayoutSpec(layoutDef, true, s_bsq_ShowSourcingStrategyForPlanner, true, true);
        // layoutDef is read back from the list spec, which was built with a cprpd730 layout rather
        // than the null most other specs get, so there is a layout here to receive the
        // sub-layouts.
        s_bsq_ListWithSourcingStrategyForPlanner.layoutDef.setSubLayouts(subLayout);
        
	    //ListByClusterWithSourcingStrategyForPlanner sub-layout of ShowSourcingStrategyClusterForPlanner
        subLayout = new BaanSqlQuerySubLayoutSpec[1];
        // A separate cprpd710 layout object is built instead of reusing the one from the previous
        // block, so the two list specs do not share a nested layout instance.
        layoutDef = new BaanSqlQueryLayoutSpec("cprpd710", false);
        // Ties the new layout to the cluster strategy query, whose item parameter is fed from
        // cprpd100.item of the outer cluster rows rather than from cprpd730.repl.
        subLayout[0] = new BaanSqlQuerySubLayoutSpec(layoutDef, true, s_bsq_ShowSourcingStrategyClusterForPlanner, true, true);
        // After this, every run of s_bsq_ListByClusterWithSourcingStrategyForPlanner carries the
        // nested cluster strategy layout, whether it is started through the iterator method or
        // through its add twin.
        s_bsq_ListByClusterWithSourcingStrategyForPlanner.layoutDef.setSubLayouts(subLayout);
    }
    
    /// <summary>
    /// Each numeric argument is turned into a string with ToString, and strings are passed through
    /// unchanged, including null. The array position must match the parameter order declared in the
    /// static constructor, because the values are passed as a bare array with no names. The
    /// inherited baanSqlQueryIterator runs the spec, and its result is wrapped for typed access.
    /// </summary>
    public SupplyingRelationshipsIterator ListForPlanner(System.Byte p_FromPlanLevel, System.Byte p_ToPlanLevel, System.String p_FromReceivingCluster, System.String p_ToReceivingCluster, System.String p_FromReceivingItemGroup, System.String p_ToReceivingItemGroup, System.String p_FromReceivingItem, System.String p_ToReceivingItem, System.Int16 p_FromSequenceNumber, System.Int16 p_ToSequenceNumber, System.Byte p_FromPlannedByPlanner, System.Byte p_ToPlannedByPlanner, System.Int16 p_Company)
    {
        return new SupplyingRelationshipsIterator(baanSqlQueryIterator(s_bsq_ListForPlanner,new System.String[] {
                                                                                                p_FromPlanLevel.ToString(), 
                                                                                                p_ToPlanLevel.ToString(), 
                                                                                                p_FromReceivingCluster, 
                                                                                                p_ToReceivingCluster, 
                                                                                                p_FromReceivingItemGroup, 
                                                                                                p_ToReceivingItemGroup, 
                                                                                                p_FromReceivingItem, 
                                                                                                p_ToReceivingItem, 
                                                                                                p_FromSequenceNumber.ToString(), 
                                                                                                p_ToSequenceNumber.ToString(), 
                                                                                                p_FromPlannedByPlanner.ToString(), 
                                                                                                p_ToPlannedByPlanner.ToString(), 
                                                                                                p_Company.ToString()}));
    }
    /// <summary>
    /// Builds exactly the same thirteen-value array as ListForPlanner but gives it to the inherited
    /// addBaanSqlQuery instead of running it; nothing is returned, so any result has to be obtained
    /// through the base class.
    /// </summary>
    public void addListForPlanner(System.Byte p_FromPlanLevel, System.Byte p_ToPlanLevel, System.String p_FromReceivingCluster, System.String p_ToReceivingCluster, System.String p_FromReceivingItemGroup, System.String p_ToReceivingItemGroup, System.String p_FromReceivingItem, System.String p_ToReceivingItem, System.Int16 p_FromSequenceNumber, System.Int16 p_ToSequenceNumber, System.Byte p_FromPlannedByPlanner, System.Byte p_ToPlannedByPlanner, System.Int16 p_Company)
    {
        addBaanSqlQuery(s_bsq_ListForPlanner, new System.String[] {
                                                        p_FromPlanLevel.ToString(),
                                                        p_ToPlanLevel.ToString(),
                                                        p_FromReceivingCluster,
                                                        p_ToReceivingCluster,
                                                        p_FromReceivingItemGroup,
                                                        p_ToReceivingItemGroup,
                                                        p_FromReceivingItem,
                                                        p_ToReceivingItem,
                                                        p_FromSequenceNumber.ToString(),
                                                        p_ToSequenceNumber.ToString(),
                                                        p_FromPlannedByPlanner.ToString(),
                                                        p_ToPlannedByPlanner.ToString(),
                                                        p_Company.ToString()} );
    }
     /// <summary>
     /// Mirrors ListForPlanner with Scenario and the effectivity date inserted before Company. The
     /// date goes through the inherited DateTime2String rather than ToString, and these two values
     /// reach the nested strategy query attached to this spec.
     /// </summary>
     public SupplyingRelationshipsIterator ListWithSourcingStrategyForPlanner(System.Byte p_FromPlanLevel, System.Byte p_ToPlanLevel, System.String p_FromReceivingCluster, System.String p_ToReceivingCluster, System.String p_FromReceivingItemGroup, System.String p_ToReceivingItemGroup, System.String p_FromReceivingItem, System.String p_ToReceivingItem, System.Int16 p_FromSequenceNumber, System.Int16 p_ToSequenceNumber, System.Byte p_FromPlannedByPlanner, System.Byte p_ToPlannedByPlanner, System.String p_Scenario, System.DateTime p_EffectivityDate, System.Int16 p_Company)
    {
        return new SupplyingRelationshipsIterator(baanSqlQueryIterator(s_bsq_ListWithSourcingStrategyForPlanner,new System.String[] {
                                                                                                p_FromPlanLevel.ToString(), 
                                                                                                p_ToPlanLevel.ToString(), 
                                                                                                p_FromReceivingCluster, 
                                                                                                p_ToReceivingCluster, 
                                                                                                p_FromReceivingItemGroup, 
                                                                                                p_ToReceivingItemGroup, 
                                                                                                p_FromReceivingItem, 
                                                                                                p_ToReceivingItem, 
                                                                                                p_FromSequenceNumber.ToString(), 
                                                                                                p_ToSequenceNumber.ToString(), 
                                                                                                p_FromPlannedByPlanner.ToString(), 
                                                                                                p_ToPlannedByPlanner.ToString(), 
                                                                                                p_Scenario, 
                                                                                                this.DateTime2String(p_EffectivityDate),
                                                                                                p_Company.ToString()}));
    }
    /// <summary>
    /// Queues the same fifteen values as ListWithSourcingStrategyForPlanner, in the same order,
    /// through addBaanSqlQuery.
    /// </summary>
    public void addListWithSourcingStrategyForPlanner(System.Byte p_FromPlanLevel, System.Byte p_ToPlanLevel, System.String p_FromReceivingCluster, System.String p_ToReceivingCluster, System.String p_FromReceivingItemGroup, System.String p_ToReceivingItemGroup, System.String p_FromReceivingItem, System.String p_ToReceivingItem, System.Int16 p_FromSequenceNumber, System.Int16 p_ToSequenceNumber, System.Byte p_FromPlannedByPlanner, System.Byte p_ToPlannedByPlanner, System.String p_Scenario, System.DateTime p_EffectivityDate, System.Int16 p_Company)
    {
        addBaanSqlQuery(s_bsq_ListWithSourcingStrategyForPlanner, new System.String[] {
                                                        p_FromPlanLevel.ToString(),
                                                        p_ToPlanLevel.ToString(),
                                                        p_FromReceivingCluster,
                                                        p_ToReceivingCluster,
                                                        p_FromReceivingItemGroup,
                                                        p_ToReceivingItemGroup,
                                                        p_FromReceivingItem,
                                                        p_ToReceivingItem,
                                                        p_FromSequenceNumber.ToString(),
                                                        p_ToSequenceNumber.ToString(),
                                                        p_FromPlannedByPlanner.ToString(),
                                                        p_ToPlannedByPlanner.ToString(),
                                                        p_Scenario,
                                                        this.DateTime2String(p_EffectivityDate),
                                                        p_Company.ToString() } );
    }
    
    /// <summary>
    /// Runs the single-row strategy query for one receiving item. Because of the descending item
    /// sort and one-row limit, a non-null result is the row for p_ReceivingItem when one exists and
    /// otherwise the blank-item row for the cluster.
    /// </summary>
    public DistributionSourcingStrategy ShowSourcingStrategyForPlanner(System.String p_Scenario, System.DateTime p_EffectivityDate, System.String p_ReceivingItem, System.String p_ReceivingCluster, System.Byte p_PlanLevel)
    {
        BusinessObject businessObject = baanSqlQueryBusinessObject(s_bsq_ShowSourcingStrategyForPlanner, new System.String[] {
                                                                                                    p_Scenario,
                                                                                                    this.DateTime2String(p_EffectivityDate),
                                                                                                    p_ReceivingItem,
                                                                                                    p_ReceivingCluster,
                                                                                                    p_PlanLevel.ToString() } );
        // A null from baanSqlQueryBusinessObject means no row matched, for example when no
        // cprpd705 record is in force at the date; callers then get null instead of an empty
        // object.
        return (businessObject != null) ? new DistributionSourcingStrategy(businessObject) : null;
    }
    /// <summary>
    /// Same five values in the same order as ShowSourcingStrategyForPlanner, handed to
    /// addBaanSqlQuery with no result returned.
    /// </summary>
    public void addShowSourcingStrategyForPlanner(System.String p_Scenario, System.DateTime p_EffectivityDate, System.String p_ReceivingItem, System.String p_ReceivingCluster, System.Byte p_PlanLevel)
    {
        this.addBaanSqlQuery(s_bsq_ShowSourcingStrategyForPlanner, new System.String[] {
                                                                        p_Scenario,
                                                                        this.DateTime2String(p_EffectivityDate),
                                                                        p_ReceivingItem,
                                                                        p_ReceivingCluster,
                                                                        p_PlanLevel.ToString() } );
    }
    
    /// <summary>
    /// Takes no receiving item bounds, since the spec fixes that key part to blank; the array holds
    /// eleven values in the declared order.
    /// </summary>
    public SupplyingRelationshipsIterator ListByClusterForPlanner(System.Byte p_FromPlanLevel, System.Byte p_ToPlanLevel, System.String p_FromReceivingCluster, System.String p_ToReceivingCluster, System.String p_FromReceivingItemGroup, System.String p_ToReceivingItemGroup, System.Int16 p_FromSequenceNumber, System.Int16 p_ToSequenceNumber, System.Byte p_FromPlannedByPlanner, System.Byte p_ToPlannedByPlanner, System.Int16 p_Company)
    {
        return new SupplyingRelationshipsIterator(baanSqlQueryIterator(s_bsq_ListByClusterForPlanner,new System.String[] {
                                                                                                p_FromPlanLevel.ToString(), 
                                                                                                p_ToPlanLevel.ToString(), 
                                                                                                p_FromReceivingCluster, 
                                                                                                p_ToReceivingCluster, 
                                                                                                p_FromReceivingItemGroup, 
                                                                                                p_ToReceivingItemGroup, 
                                                                                                p_FromSequenceNumber.ToString(), 
                                                                                                p_ToSequenceNumber.ToString(), 
                                                                                                p_FromPlannedByPlanner.ToString(), 
                                                                                                p_ToPlannedByPlanner.ToString(), 
                                                                                                p_Company.ToString()}));
    }
    /// <summary>
    /// Queues the same eleven values as ListByClusterForPlanner through addBaanSqlQuery.
    /// </summary>
    public void addListByClusterForPlanner(System.Byte p_FromPlanLevel, System.Byte p_ToPlanLevel, System.String p_FromReceivingCluster, System.String p_ToReceivingCluster, System.String p_FromReceivingItemGroup, System.String p_ToReceivingItemGroup, System.Int16 p_FromSequenceNumber, System.Int16 p_ToSequenceNumber, System.Byte p_FromPlannedByPlanner, System.Byte p_ToPlannedByPlanner, System.Int16 p_Company)
    {
        addBaanSqlQuery(s_bsq_ListByClusterForPlanner, new System.String[] {
                                                        p_FromPlanLevel.ToString(),
                                                        p_ToPlanLevel.ToString(),
                                                        p_FromReceivingCluster,
                                                        p_ToReceivingCluster,
                                                        p_FromReceivingItemGroup,
                                                        p_ToReceivingItemGroup,
                                                        p_FromSequenceNumber.ToString(),
                                                        p_ToSequenceNumber.ToString(),
                                                        p_FromPlannedByPlanner.ToString(),
                                                        p_ToPlannedByPlanner.ToString(),
                                                        p_Company.ToString()} );
    }
    
    /// <summary>
    /// The receiving item bounds are passed through, but the spec's text admits only rows with a
    /// blank repl, so they narrow nothing beyond whether the empty string lies within them.
    /// </summary>
    public SupplyingRelationshipsIterator ListByClusterWithSourcingStrategyForPlanner(System.Byte p_FromPlanLevel, System.Byte p_ToPlanLevel, System.String p_FromReceivingCluster, System.String p_ToReceivingCluster, System.String p_FromReceivingItemGroup, System.String p_ToReceivingItemGroup, System.String p_FromReceivingItem, System.String p_ToReceivingItem, System.Int16 p_FromSequenceNumber, System.Int16 p_ToSequenceNumber, System.Byte p_FromPlannedByPlanner, System.Byte p_ToPlannedByPlanner, System.String p_Scenario, System.DateTime p_EffectivityDate, System.Int16 p_Company)
    {
        return new SupplyingRelationshipsIterator(baanSqlQueryIterator(s_bsq_ListByClusterWithSourcingStrategyForPlanner,new System.String[] {
                                                                                                p_FromPlanLevel.ToString(), 
                                                                                                p_ToPlanLevel.ToString(), 
                                                                                                p_FromReceivingCluster, 
                                                                                                p_ToReceivingCluster, 
                                                                                                p_FromReceivingItemGroup, 
                                                                                                p_ToReceivingItemGroup, 
                                                                                                p_FromReceivingItem, 
                                                                                                p_ToReceivingItem, 
                                                                                                p_FromSequenceNumber.ToString(), 
                                                                                                p_ToSequenceNumber.ToString(), 
                                                                                                p_FromPlannedByPlanner.ToString(), 
                                                                                                p_ToPlannedByPlanner.ToString(), 
                                                                                                p_Scenario, 
                                                                                                this.DateTime2String(p_EffectivityDate),
                                                                                                p_Company.ToString()}));
    }
    /// <summary>
    /// Queues the same fifteen values as ListByClusterWithSourcingStrategyForPlanner, in the same
    /// order, through addBaanSqlQuery.
    /// </summary>
    public void addListByClusterWithSourcingStrategyForPlanner(System.Byte p_FromPlanLevel, System.Byte p_ToPlanLevel, System.String p_FromReceivingCluster, System.String p_ToReceivingCluster, System.String p_FromReceivingItemGroup, System.String p_ToReceivingItemGroup, System.String p_FromReceivingItem, System.String p_ToReceivingItem, System.Int16 p_FromSequenceNumber, System.Int16 p_ToSequenceNumber, System.Byte p_FromPlannedByPlanner, System.Byte p_ToPlannedByPlanner, System.String p_Scenario, System.DateTime p_EffectivityDate, System.Int16 p_Company)
    {
        addBaanSqlQuery(s_bsq_ListByClusterWithSourcingStrategyForPlanner, new System.String[] {
                                                        p_FromPlanLevel.ToString(),
                                                        p_ToPlanLevel.ToString(),
                                                        p_FromReceivingCluster,
                                                        p_ToReceivingCluster,
                                                        p_FromReceivingItemGroup,
                                                        p_ToReceivingItemGroup,
                                                        p_FromReceivingItem,
                                                        p_ToReceivingItem,
                                                        p_FromSequenceNumber.ToString(),
                                                        p_ToSequenceNumber.ToString(),
                                                        p_FromPlannedByPlanner.ToString(),
                                                        p_ToPlannedByPlanner.ToString(),
                                                        p_Scenario,
                                                        this.DateTime2String(p_EffectivityDate),
                                                        p_Company.ToString() } );
    }
    
    /// <summary>
    /// p_ReceivingItemCluster is matched against cprpd710.item, with the blank-item row as the
    /// fallback when no row exists for that item.
    /// </summary>
    public DistributionSourcingStrategy ShowSourcingStrategyClusterForPlanner(System.String p_Scenario, System.DateTime p_EffectivityDate, System.String p_ReceivingItemCluster, System.String p_ReceivingCluster, System.Byte p_PlanLevel)
    {
        BusinessObject businessObject = baanSqlQueryBusinessObject(s_bsq_ShowSourcingStrategyClusterForPlanner, new System.String[] {
                                                                                                    p_Scenario,
                                                                                                    this.DateTime2String(p_EffectivityDate),
                                                                                                    p_ReceivingItemCluster,
                                                                                                    p_ReceivingCluster,
                                                                                                    p_PlanLevel.ToString() } );
        // Returns null when the query yields no row; otherwise it wraps the row in the same
        // DistributionSourcingStrategy type as the per-item lookup.
        return (businessObject != null) ? new DistributionSourcingStrategy(businessObject) : null;
    }
    /// <summary>
    /// Same five values in the same order as ShowSourcingStrategyClusterForPlanner, queued through
    /// addBaanSqlQuery.
    /// </summary>
    public void addShowSourcingStrategyClusterForPlanner(System.String p_Scenario, System.DateTime p_EffectivityDate, System.String p_ReceivingItemCluster, System.String p_ReceivingCluster, System.Byte p_PlanLevel)
    {
        this.addBaanSqlQuery(s_bsq_ShowSourcingStrategyClusterForPlanner, new System.String[] {
                                                                        p_Scenario,
                                                                        this.DateTime2String(p_EffectivityDate),
                                                                        p_ReceivingItemCluster,
                                                                        p_ReceivingCluster,
                                                                        p_PlanLevel.ToString() } );
    }
    
    /// <summary>
    /// Looks up one cprpd730 row by its full key, with the plan level and sequence number converted
    /// with ToString. The call yields null when no row matches.
    /// </summary>
    public SupplyingRelationships Show(System.Byte p_PlanLevel, System.String p_ReceivingCluster, System.String p_ReceivingItemGroup, System.String p_ReceivingItem, System.Int16 p_SequenceNumber)
    {
        BusinessObject businessObject = baanSqlQueryBusinessObject(s_bsq_Show, new System.String[] {
                                                                                    p_PlanLevel.ToString(),
                                                                                    p_ReceivingCluster,
                                                                                    p_ReceivingItemGroup,
                                                                                    p_ReceivingItem,
                                                                                    p_SequenceNumber.ToString() } );
        // The result is wrapped in SupplyingRelationships, the type the spec was built with, and
        // null is returned when no row matched.
        return (businessObject != null) ? new SupplyingRelationships(businessObject) : null;
    }
    /// <summary>
    /// Queues the same five key values as Show through addBaanSqlQuery.
    /// </summary>
    public void addShow(System.Byte p_PlanLevel, System.String p_ReceivingCluster, System.String p_ReceivingItemGroup, System.String p_ReceivingItem, System.Int16 p_SequenceNumber)
    {
        this.addBaanSqlQuery(s_bsq_Show, new System.String[] {
                                                                        p_PlanLevel.ToString(),
                                                                        p_ReceivingCluster,
                                                                        p_ReceivingItemGroup,
                                                                        p_ReceivingItem,
                                                                        p_SequenceNumber.ToString() } );
    }
    
    /// <summary>
    /// Gives the base class the business object types this manager produces. Both initializeClass
    /// calls run on every call, before the array is returned.
    /// </summary>
    protected override System.Type[] getBusinessObjectTypes()
    {
        //force the static initializers of the types to view-properties to be executed
        DistributionSourcingStrategy.initializeClass();
        SupplyingRelationships.initializeClass();
        // The array was filled by Type.GetType with unqualified names, which searches only the
        // calling assembly and the core library and yields null for a name it cannot resolve. The
        // same static array is returned to every caller, so writing into it changes it for every
        // instance.
        return s_businessObjectTypes;
    }
}

/*
 * Wraps seven fixed Baan SQL queries over item purchase data. Each query has two public methods:
 * one runs the query and returns its result, and one passes the same query and values to
 * addBaanSqlQuery. Each query spec is a static field built from its SQL text and shared by every
 * instance, and the static constructor declares its named parameters once. Each query method turns
 * its typed arguments into a string array in the order those parameters were declared, then hands
 * spec and array to a base-class helper: baanSqlQueryIterator for the lists and
 * baanSqlQueryBusinessObject for Show. Results are wrapped as ItemPurchaseData, the one business
 * object type this manager reports to its base class.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual makes the runtime generate a dual COM interface from the public members, so the public
/// method names and signatures below are part of what COM clients bind to; renaming or reordering
/// parameters changes that interface.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ItemSupplierInformationManager : BusinessObjectManager

{

    /// <summary>
    /// Adds nothing beyond base(); a public parameterless constructor is what COM activation needs
    /// to create the object.
    /// </summary>
    public ItemSupplierInformationManager() : base()

    {

    }



    /// <summary>
    /// Static field initializers run before this body, so every s_bsq_ field already holds its spec
    /// when setParameters is called on it. The body runs once for the type, before first use, and
    /// every instance then shares the configured specs.
    /// </summary>
    static ItemSupplierInformationManager()

    {

        // The supply-time query keeps tdipu001 items in the FromItem..ToItem range that meet
        // several conditions. Each must have a tcibd200 row for tcosys.mps with plpl inside the
        // planner range, and cprpd.sour.purchase must appear among the item's cprpd100.sour
        // values. No tdipu010 line may have exdt on or after CurrentDate. Further EXISTS tests on
        // whinp100, tipcs030 and tppdm600 filter by tcibd001.cprj. The names here match the
        // :FromItem-style placeholders, ui1 matches the byte arguments, and CurrentDate alone
        // carries null as its third value.
        s_bsq_ListSupplyTimeForPlanner.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("FromItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("ToItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", "tcibd200.plpl"),
            new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", "tcibd200.plpl"),
            new BaanSqlQueryParameterSpec("CurrentDate", "dateTime", null)
        });

        // The supplier query returns one row per tdipu010 line of an item, kept only when exdt >=
        // CurrentDate and appr = tcyesno.yes. It selects tdipu010.sfti under the alias sftm, the
        // same name the supply-time queries give tcibd200.sftm. The supply-time query lists items
        // with no unexpired tdipu010 line, while this one lists the approved unexpired lines
        // themselves. The planner range and project checks match the supply-time query, without
        // the cprpd100 source test.
        s_bsq_ListItemSuppliersForPlanner.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("FromItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("ToItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", "tcibd200.plpl"),
            new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", "tcibd200.plpl"),
            new BaanSqlQueryParameterSpec("CurrentDate", "dateTime", null)
        });

        // The SIC supply-time variant joins tcibd200 through tcosys.sic instead of tcosys.mps and
        // has no planner range, so only three parameters. It also needs a tcibd001._index6
        // reference keyed by tckitm.purchase. It keeps items with no tdipu010 line whose exdt >=
        // CurrentDate.
        s_bsq_ListSICSupplyTimeForPlanner.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("FromItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("ToItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("CurrentDate", "dateTime", null)
        });

        // The SIC supplier variant returns the same approved, unexpired tdipu010 lines as the
        // planner supplier query. It joins only tdipu001, tdipu010 and tcibd200 through
        // tcosys.sic, with no planner range and no project checks.
        s_bsq_ListSICItemSuppliersForPlanner.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("FromItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("ToItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("CurrentDate", "dateTime", null)
        });

        // The by-cluster supplier query also joins the item's cprpd100 rows and returns their clus
        // and sour values. Company must resolve both the warehouse through tcemm112 and
        // tdipu010.cofc through tcemm124, and the two grid values must be equal. It makes three
        // cprpd710 lookups keyed on ActiveStrategy: one on the full key, one with the item blank,
        // and one with citg and item blank. A row passes when cprpd100.sour is purchase or any of
        // the three lookups has purp > 0.0. Company is i2 to match the Int16 argument.
        s_bsq_ListItemSuppliersByClusterForPlanner.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("FromItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("ToItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", "tcibd200.plpl"),
            new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", "tcibd200.plpl"),
            new BaanSqlQueryParameterSpec("CurrentDate", "dateTime", null),
            new BaanSqlQueryParameterSpec("Company", "i2", null),
            new BaanSqlQueryParameterSpec("ActiveStrategy", "string", null)
        });

        // The by-cluster supply-time query follows the planner supply-time query, but joins the
        // item's cprpd100 rows with sour equal to purchase and returns clus and sour. It also
        // requires the cprpd100 warehouse to resolve through tcemm112 for Company. That gives six
        // parameters and no ActiveStrategy.
        s_bsq_ListSupplyTimeByClusterForPlanner.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("FromItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("ToItem", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("FromPlannedByPlanner", "ui1", "tcibd200.plpl"),
            new BaanSqlQueryParameterSpec("ToPlannedByPlanner", "ui1", "tcibd200.plpl"),
            new BaanSqlQueryParameterSpec("CurrentDate", "dateTime", null),
            new BaanSqlQueryParameterSpec("Company", "i2", null)
        });

        // The Show spec reads tdipu001.* through _index1 = {:Item}. Its four declared parameters
        // fix the array layout that Show and addShow build: Item, BuyFromBP,
        // ShipFromBusinessPartner, Cluster.
        s_bsq_Show.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("Item", "string", "tdipu010.item"),
            new BaanSqlQueryParameterSpec("BuyFromBP", "string", "tdipu010.otbp"),
            new BaanSqlQueryParameterSpec("ShipFromBusinessPartner", "string", "tdipu010.sfbp"),
            new BaanSqlQueryParameterSpec("Cluster", "string", null)
        });

    }



    /// <summary>
    /// Runs the planner supply-time query and returns its rows as an iterator. The byte bounds can
    /// only span 0..255, so passing 0 and 255 covers every value the planner range can take.
    /// </summary>
    public ItemPurchaseDataIterator

    ListSupplyTimeForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        byte p_FromPlannedByPlanner, 

        byte p_ToPlannedByPlanner, 

        DateTime p_CurrentDate)

    {

        // One slot per declared parameter; positions must follow the spec order in the static
        // constructor (0 FromItem, 1 ToItem, 2 and 3 planner bounds, 4 CurrentDate), or values
        // would bind to the wrong placeholder.
        string[] p = new String[ 5];

        // The item bounds go in exactly as given, null included; no trimming or checking happens
        // here.
        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        // byte.ToString gives plain decimal text, for example 7 becomes "7", which the ui1 spec is
        // declared to receive.
        p[2] = p_FromPlannedByPlanner.ToString(); 

        p[3] = p_ToPlannedByPlanner.ToString(); 

        // The date is turned into text by the base-class helper DateTime2String, so its format is
        // whatever that helper produces, not DateTime.ToString.
        p[4] = DateTime2String(p_CurrentDate); 

        // The base helper runs the shared spec with these values, and its iterator is wrapped in
        // ItemPurchaseDataIterator, the type callers receive.
        return new ItemPurchaseDataIterator(baanSqlQueryIterator(s_bsq_ListSupplyTimeForPlanner, p));

    }





    /// <summary>
    /// Builds exactly the same five-entry array as ListSupplyTimeForPlanner and hands it, with the
    /// same spec, to addBaanSqlQuery instead of running it; nothing is returned. If the parameters
    /// change, both array builders must change together.
    /// </summary>
    public void

    addListSupplyTimeForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        byte p_FromPlannedByPlanner, 

        byte p_ToPlannedByPlanner, 

        DateTime p_CurrentDate)

    {

        // Same layout as the run method: item bounds, planner bounds, then the converted date.
        string[] p = new String[ 5];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = p_FromPlannedByPlanner.ToString(); 

        p[3] = p_ToPlannedByPlanner.ToString(); 

        p[4] = DateTime2String(p_CurrentDate); 

        addBaanSqlQuery(s_bsq_ListSupplyTimeForPlanner, p);

    }



    /// <summary>
    /// Runs the planner supplier query. It yields one row per approved tdipu010 line still valid at
    /// CurrentDate, so an item with two such lines appears twice.
    /// </summary>
    public ItemPurchaseDataIterator

    ListItemSuppliersForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        byte p_FromPlannedByPlanner, 

        byte p_ToPlannedByPlanner, 

        DateTime p_CurrentDate)

    {

        // Five slots in declared order: FromItem, ToItem, the two planner bounds, CurrentDate.
        string[] p = new String[ 5];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = p_FromPlannedByPlanner.ToString(); 

        p[3] = p_ToPlannedByPlanner.ToString(); 

        p[4] = DateTime2String(p_CurrentDate); 

        // Same spec and array path as the supply-time list; only the query object differs.
        return new ItemPurchaseDataIterator(baanSqlQueryIterator(s_bsq_ListItemSuppliersForPlanner, p));

    }





    /// <summary>
    /// Queues-style twin of ListItemSuppliersForPlanner: identical array, passed to
    /// addBaanSqlQuery, no result returned here.
    /// </summary>
    public void

    addListItemSuppliersForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        byte p_FromPlannedByPlanner, 

        byte p_ToPlannedByPlanner, 

        DateTime p_CurrentDate)

    {

        string[] p = new String[ 5];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = p_FromPlannedByPlanner.ToString(); 

        p[3] = p_ToPlannedByPlanner.ToString(); 

        p[4] = DateTime2String(p_CurrentDate); 

        addBaanSqlQuery(s_bsq_ListItemSuppliersForPlanner, p);

    }



    /// <summary>
    /// Runs the SIC supply-time query, which takes no planner range, so the array has three
    /// entries.
    /// </summary>
    public ItemPurchaseDataIterator

    ListSICSupplyTimeForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        DateTime p_CurrentDate)

    {

        // Three slots: FromItem, ToItem, CurrentDate; the date moves to index 2 because the
        // planner bounds are absent.
        string[] p = new String[ 3];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = DateTime2String(p_CurrentDate); 

        // Wraps the base iterator for the SIC supply-time spec.
        return new ItemPurchaseDataIterator(baanSqlQueryIterator(s_bsq_ListSICSupplyTimeForPlanner, p));

    }





    /// <summary>
    /// Builds the same three-entry array as ListSICSupplyTimeForPlanner for addBaanSqlQuery;
    /// returns nothing.
    /// </summary>
    public void

    addListSICSupplyTimeForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        DateTime p_CurrentDate)

    {

        // Order must match the three specs declared for this query: FromItem, ToItem, CurrentDate.
        string[] p = new String[ 3];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = DateTime2String(p_CurrentDate); 

        addBaanSqlQuery(s_bsq_ListSICSupplyTimeForPlanner, p);

    }



    /// <summary>
    /// Runs the SIC supplier query; each approved tdipu010 line still valid at CurrentDate becomes
    /// one row.
    /// </summary>
    public ItemPurchaseDataIterator

    ListSICItemSuppliersForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        DateTime p_CurrentDate)

    {

        // Three slots in declared order, with the date last at index 2.
        string[] p = new String[ 3];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = DateTime2String(p_CurrentDate); 

        return new ItemPurchaseDataIterator(baanSqlQueryIterator(s_bsq_ListSICItemSuppliersForPlanner, p));

    }





    /// <summary>
    /// Passes the SIC supplier spec and the same three values to addBaanSqlQuery; returns nothing.
    /// </summary>
    public void

    addListSICItemSuppliersForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        DateTime p_CurrentDate)

    {

        string[] p = new String[ 3];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = DateTime2String(p_CurrentDate); 

        addBaanSqlQuery(s_bsq_ListSICItemSuppliersForPlanner, p);

    }



    /// <summary>
    /// Runs the by-cluster supplier query. Besides the planner parameters it takes the company,
    /// used in both tcemm lookups, and the active strategy that keys the three cprpd710 lookups.
    /// </summary>
    public ItemPurchaseDataIterator

    ListItemSuppliersByClusterForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        byte p_FromPlannedByPlanner, 

        byte p_ToPlannedByPlanner, 

        DateTime p_CurrentDate, 

        Int16 p_Company, 

        string p_ActiveStrategy)

    {

        // Seven slots: the five planner-query values, then Company at 5 and ActiveStrategy at 6,
        // matching the declaration order.
        string[] p = new String[ 7];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = p_FromPlannedByPlanner.ToString(); 

        p[3] = p_ToPlannedByPlanner.ToString(); 

        p[4] = DateTime2String(p_CurrentDate); 

        // Int16.ToString gives signed decimal text, for example 120 becomes "120", matching the i2
        // spec.
        p[5] = p_Company.ToString(); 

        // The strategy string goes in unchanged; it is the first key part of each cprpd710 lookup.
        p[6] = p_ActiveStrategy; 

        // Wraps the base iterator for the by-cluster supplier spec.
        return new ItemPurchaseDataIterator(baanSqlQueryIterator(s_bsq_ListItemSuppliersByClusterForPlanner, p));

    }





    /// <summary>
    /// Same seven-entry array as ListItemSuppliersByClusterForPlanner, handed to addBaanSqlQuery;
    /// returns nothing.
    /// </summary>
    public void

    addListItemSuppliersByClusterForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        byte p_FromPlannedByPlanner, 

        byte p_ToPlannedByPlanner, 

        DateTime p_CurrentDate, 

        Int16 p_Company, 

        string p_ActiveStrategy)

    {

        // Layout must stay identical to the run method: items, planner bounds, date, company,
        // strategy.
        string[] p = new String[ 7];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = p_FromPlannedByPlanner.ToString(); 

        p[3] = p_ToPlannedByPlanner.ToString(); 

        p[4] = DateTime2String(p_CurrentDate); 

        p[5] = p_Company.ToString(); 

        p[6] = p_ActiveStrategy; 

        addBaanSqlQuery(s_bsq_ListItemSuppliersByClusterForPlanner, p);

    }



    /// <summary>
    /// Runs the by-cluster supply-time query, which needs Company but no strategy, so six values.
    /// </summary>
    public ItemPurchaseDataIterator

    ListSupplyTimeByClusterForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        byte p_FromPlannedByPlanner, 

        byte p_ToPlannedByPlanner, 

        DateTime p_CurrentDate, 

        Int16 p_Company)

    {

        // Six slots: items at 0 and 1, planner bounds at 2 and 3, date at 4, company at 5.
        string[] p = new String[ 6];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = p_FromPlannedByPlanner.ToString(); 

        p[3] = p_ToPlannedByPlanner.ToString(); 

        p[4] = DateTime2String(p_CurrentDate); 

        p[5] = p_Company.ToString(); 

        // Wraps the base iterator for the by-cluster supply-time spec.
        return new ItemPurchaseDataIterator(baanSqlQueryIterator(s_bsq_ListSupplyTimeByClusterForPlanner, p));

    }





    /// <summary>
    /// Passes the same six values and spec to addBaanSqlQuery; returns nothing.
    /// </summary>
    public void

    addListSupplyTimeByClusterForPlanner(

        string p_FromItem, 

        string p_ToItem, 

        byte p_FromPlannedByPlanner, 

        byte p_ToPlannedByPlanner, 

        DateTime p_CurrentDate, 

        Int16 p_Company)

    {

        // Keep in step with ListSupplyTimeByClusterForPlanner's array if either changes.
        string[] p = new String[ 6];

        p[0] = p_FromItem; 

        p[1] = p_ToItem; 

        p[2] = p_FromPlannedByPlanner.ToString(); 

        p[3] = p_ToPlannedByPlanner.ToString(); 

        p[4] = DateTime2String(p_CurrentDate); 

        p[5] = p_Company.ToString(); 

        addBaanSqlQuery(s_bsq_ListSupplyTimeByClusterForPlanner, p);

    }



    /// <summary>
    /// Looks up a single ItemPurchaseData for the given values through the Show spec. It returns
    /// null instead of an object when the base lookup finds nothing.
    /// </summary>
    public ItemPurchaseData

    Show(

        string p_Item, 

        string p_BuyFromBP, 

        string p_ShipFromBusinessPartner, 

        string p_Cluster)

    {

        // Four slots in declared order: Item, BuyFromBP, ShipFromBusinessPartner, Cluster; all are
        // strings, so no conversion is needed.
        string[] p = new String[ 4];

        p[0] = p_Item; 

        p[1] = p_BuyFromBP; 

        p[2] = p_ShipFromBusinessPartner; 

        p[3] = p_Cluster; 

        // The single-object helper returns a BusinessObject, or null when no row is found.
        BusinessObject bo = baanSqlQueryBusinessObject(s_bsq_Show, p);

        // A found row is wrapped in ItemPurchaseData; a null result passes straight through to the
        // caller.
        return (bo != null)? new ItemPurchaseData(bo) : null;

    }





    /// <summary>
    /// Builds the same four-entry array as Show and hands it to addBaanSqlQuery; returns nothing
    /// and does no wrapping.
    /// </summary>
    public void

    addShow(

        string p_Item, 

        string p_BuyFromBP, 

        string p_ShipFromBusinessPartner, 

        string p_Cluster)

    {

        string[] p = new String[ 4];

        p[0] = p_Item; 

        p[1] = p_BuyFromBP; 

        p[2] = p_ShipFromBusinessPartner; 

        p[3] = p_Cluster; 

        addBaanSqlQuery(s_bsq_Show, p);

    }









    /// <summary>
    /// Tells the base class which business object types this manager produces; here that is the
    /// single ItemPurchaseData entry.
    /// </summary>
    protected override Type[] getBusinessObjectTypes()

    {

        // ItemPurchaseData's class-level initialization runs before the type list is handed back,
        // so the type is set up whenever the base asks for it.
        ItemPurchaseData.initializeClass();

        return s_businessObjectTypes;

    }



    /// <summary>
    /// A one-entry array resolved by Type.GetType with an unqualified name, the same lookup each
    /// query spec passes as its last argument. That overload searches only the calling assembly and
    /// the core library, and returns null if the name is not found there.
    /// </summary>
    private static Type[] s_businessObjectTypes =

    {

        Type.GetType("ItemPurchaseData")
    };



    // BSQ ListSupplyTimeForPlanner

    private static BaanSqlQuerySpec s_bsq_ListSupplyTimeForPlanner = new BaanSqlQuerySpec 

        ("SELECT tdipu001.item, tdipu001.otbp, tdipu001.suti, tdipu001.sutu, tdipu001.prip," +
              "                     tdipu001.ccur, tcibd200.sftm:sftm" +
              "             FROM   tdipu001, tcibd200, tcibd001, cprpd000" +
              "             WHERE  tdipu001._index1 INRANGE {:FromItem} AND {:ToItem} AND" +
              "                    {tcosys.mps, tdipu001.item} REFERS TO tcibd200._index2 UNREF SKIP AND " +
              "                    tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND " +
              "                                    cprpd.sour.purchase IN (SELECT cprpd100.sour FROM cprpd100 WHERE cprpd100._index9 = {tdipu001.item}) AND" +
              "                    tdipu001.item NOT IN (SELECT tdipu010.item" +
              "                                          FROM   tdipu010" +
              "                                          WHERE  tdipu010.exdt >= :CurrentDate) AND" +
              "                    tdipu001.item REFERS TO tcibd001 UNREF SKIP AND" +
              "                    (cprpd000.tiwd = tcyesno.yes OR " +
              "                     EXISTS (SELECT whinp100.cprj" +
              "                             FROM   whinp100" +
              "                             WHERE  whinp100._index5 = {tcibd001.cprj} AND" +
              "                                    whinp100.kotr = tckotr.requirement)) AND" +
              "                    (tcibd001.cprj = '' OR (tcibd001.cprj != '' AND " +
              "                     (EXISTS (SELECT tipcs030.cprj" +
              "                              FROM tipcs030" +
              "                              WHERE tipcs030._index1 = {tcibd001.cprj} AND" +
              "                                    (tipcs030.psts IN (tcpsts.active, tcpsts.simulation))) OR  " +
              "                      EXISTS (SELECT tppdm600.cprj" +
              "                              FROM tppdm600" +
              "                              WHERE tppdm600._index1 = {tcibd001.cprj} AND" +
              "                                    tppdm600.psts = tppdm.psts.construction))))" +
              "             HINT ARRAY FETCHING AND" +
              "                  ARRAY SIZE 100 AND" +
              "                  BUFFER 100 ROWS",
             "ListSupplyTimeForPlanner",
             null,
             Type.GetType("ItemPurchaseData"));



    // BSQ ListItemSuppliersForPlanner

    private static BaanSqlQuerySpec s_bsq_ListItemSuppliersForPlanner = new BaanSqlQuerySpec 

        ("SELECT tdipu001.item, tdipu001.prip, tdipu001.ccur," +
              "                     tdipu010.otbp:otbp, tdipu010.sfbp:sfbp, tdipu010.efdt:efdt, tdipu010.exdt:exdt," +
              "                     tdipu010.srcp:srcp, tdipu010.oqmf:oqmf, tdipu010.mioq:mioq, tdipu010.maoq:maoq," +
              "                     tdipu010.ipti:ipti, tdipu010.iptu:iptu, tdipu010.sfti:sftm, tdipu010.sftu:sftu," +
              "                     tdipu010.suti:suti, tdipu010.sutu:sutu" +
              "             FROM   tdipu001, tdipu010, tcibd200, tcibd001, cprpd000" +
              "             WHERE  tdipu001._index1 INRANGE {:FromItem} AND {:ToItem} AND" +
              "                    tdipu010._index3 = {tdipu001.item} AND" +
              "                    tdipu010.exdt >= :CurrentDate AND" +
              "                    tdipu010.appr = tcyesno.yes AND" +
              "                    {tcosys.mps, tdipu001.item} REFERS TO tcibd200._index2 UNREF SKIP AND " +
              "                    tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND" +
              "                    tdipu001.item REFERS TO tcibd001 AND" +
              "                    (cprpd000.tiwd = tcyesno.yes OR " +
              "                     EXISTS (SELECT whinp100.cprj" +
              "                             FROM whinp100" +
              "                             WHERE whinp100._index5 = {tcibd001.cprj} AND" +
              "                                   whinp100.kotr = tckotr.requirement)) AND" +
              "                    (tcibd001.cprj = \"\" OR (NOT (tcibd001.cprj = \"\") AND " +
              "                     (EXISTS (SELECT tipcs030.cprj" +
              "                              FROM tipcs030" +
              "                              WHERE tipcs030._index1 = {tcibd001.cprj} AND" +
              "                                    (tipcs030.psts = tcpsts.active OR tipcs030.psts = tcpsts.simulation)) OR  " +
              "                      EXISTS (SELECT tppdm600.cprj" +
              "                              FROM tppdm600" +
              "                              WHERE tppdm600._index1 = {tcibd001.cprj} AND" +
              "                                    tppdm600.psts = tppdm.psts.construction))))" +
              "             HINT ARRAY FETCHING AND" +
              "                  ARRAY SIZE 100 AND" +
              "                  BUFFER 100 ROWS",
             "ListItemSuppliersForPlanner",
             null,
             Type.GetType("ItemPurchaseData"));



    // BSQ ListSICSupplyTimeForPlanner

    private static BaanSqlQuerySpec s_bsq_ListSICSupplyTimeForPlanner = new BaanSqlQuerySpec 

        ("SELECT tdipu001.item, tdipu001.otbp, tdipu001.suti, tdipu001.sutu, tdipu001.prip," +
              "                     tdipu001.ccur, tcibd200.sftm:sftm" +
              "             FROM   tdipu001, tcibd200, tcibd001" +
              "             WHERE  tdipu001._index1 INRANGE {:FromItem} AND {:ToItem} AND" +
              "                    {tcosys.sic, tdipu001.item} REFERS TO tcibd200._index2 UNREF SKIP AND " +
              "                     {tckitm.purchase, tdipu001.item} REFERS TO tcibd001._index6 UNREF SKIP AND" +
              "                    NOT EXISTS (SELECT tdipu010.item" +
              "                                 FROM   tdipu010" +
              "                                 WHERE  tdipu010._index3 = {tdipu001.item} AND" +
              "                                       tdipu010.exdt >= :CurrentDate)" +
              "             HINT ARRAY FETCHING AND" +
              "                  ARRAY SIZE 100 AND" +
              "                  BUFFER 100 ROWS",
             "ListSICSupplyTimeForPlanner",
             null,
             Type.GetType("ItemPurchaseData"));



    // BSQ ListSICItemSuppliersForPlanner

    private static BaanSqlQuerySpec s_bsq_ListSICItemSuppliersForPlanner = new BaanSqlQuerySpec 

        ("SELECT tdipu001.item, tdipu001.prip, tdipu001.ccur," +
              "                     tdipu010.otbp:otbp, tdipu010.sfbp:sfbp, tdipu010.efdt:efdt, tdipu010.exdt:exdt," +
              "                     tdipu010.srcp:srcp, tdipu010.oqmf:oqmf, tdipu010.mioq:mioq, tdipu010.maoq:maoq," +
              "                     tdipu010.ipti:ipti, tdipu010.iptu:iptu, tdipu010.sfti:sftm, tdipu010.sftu:sftu," +
              "                     tdipu010.suti:suti, tdipu010.sutu:sutu" +
              "             FROM   tdipu001, tdipu010, tcibd200" +
              "             WHERE  tdipu001._index1 INRANGE {:FromItem} AND {:ToItem} AND" +
              "                    {tcosys.sic, tdipu001.item} REFERS TO tcibd200._index2 UNREF SKIP AND" +
              "                    tdipu010._index3 = {tdipu001.item} AND" +
              "                    tdipu010.exdt >= :CurrentDate AND" +
              "                    tdipu010.appr = tcyesno.yes" +
              "             HINT ARRAY FETCHING AND" +
              "                  ARRAY SIZE 100 AND" +
              "                  BUFFER 100 ROWS",
             "ListSICItemSuppliersForPlanner",
             null,
             Type.GetType("ItemPurchaseData"));



    // BSQ ListItemSuppliersByClusterForPlanner

    private static BaanSqlQuerySpec s_bsq_ListItemSuppliersByClusterForPlanner = new BaanSqlQuerySpec 

        ("SELECT tdipu001.item, tdipu001.prip, tdipu001.ccur," +
              "                     tdipu010.otbp:otbp, tdipu010.sfbp:sfbp, tdipu010.efdt:efdt, tdipu010.exdt:exdt," +
              "                     tdipu010.srcp:srcp, tdipu010.oqmf:oqmf, tdipu010.mioq:mioq, tdipu010.maoq:maoq," +
              "                     tdipu010.ipti:ipti, tdipu010.iptu:iptu, tdipu010.sfti:sftm, tdipu010.sftu:sftu," +
              "                     tdipu010.suti:suti, tdipu010.sutu:sutu, cprpd100.clus:clus, cprpd100.sour:sour" +
              "             FROM   tdipu001, tdipu010, tcibd200, tcibd001, cprpd000, cprpd100, tcemm112, tcemm124," +
              "             \t   cprpd710, cprpd710 cprpd710a, cprpd710 cprpd710b" +
              "             WHERE  tdipu001._index1 INRANGE {:FromItem} AND {:ToItem} AND" +
              "                    tdipu010._index3 = {tdipu001.item} AND" +
              "                    tdipu010.exdt >= :CurrentDate AND" +
              "                    tdipu010.appr = tcyesno.yes AND" +
              "                    {tcosys.mps, tdipu001.item} REFERS TO tcibd200._index2 UNREF SKIP AND " +
              "                    tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND" +
              "                    cprpd100._index9 = {tdipu001.item} AND" +
              "                    {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND" +
              "                    {:Company, tctypd.pur.office, tdipu010.cofc} REFERS TO tcemm124 UNREF CLEAR AND" +
              "                    tdipu001.item REFERS TO tcibd001 AND" +
              "                                       {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,cprpd100.item} REFERS TO cprpd710._index1 UNREF CLEAR AND" +
              "                                                                                                {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,tcibd001.citg,\"\"} REFERS TO cprpd710a._index1 UNREF CLEAR AND" +
              "                                                                                                                   {:ActiveStrategy,cprpd100.plvl,cprpd100.clus,\"\",\"\"} REFERS TO cprpd710b._index1 UNREF CLEAR AND" +
              "                                                                                                                                      ((cprpd100.sour = cprpd.sour.purchase) OR (cprpd710.purp > 0.0) OR cprpd710a.purp > 0.0 OR cprpd710b.purp > 0.0) AND" +
              "                                                             tcemm124.grid = tcemm112.grid AND" +
              "                                                       (cprpd000.tiwd = tcyesno.yes OR " +
              "                     EXISTS (SELECT whinp100.cprj" +
              "                             FROM whinp100" +
              "                             WHERE whinp100._index5 = {tcibd001.cprj} AND" +
              "                                   whinp100.kotr = tckotr.requirement)) AND" +
              "                    (tcibd001.cprj = \"\" OR (NOT (tcibd001.cprj = \"\") AND " +
              "                     (EXISTS (SELECT tipcs030.cprj" +
              "                              FROM tipcs030" +
              "                              WHERE tipcs030._index1 = {tcibd001.cprj} AND" +
              "                                    (tipcs030.psts = tcpsts.active OR tipcs030.psts = tcpsts.simulation)) OR  " +
              "                      EXISTS (SELECT tppdm600.cprj" +
              "                              FROM tppdm600" +
              "                              WHERE tppdm600._index1 = {tcibd001.cprj} AND" +
              "                                    tppdm600.psts = tppdm.psts.construction))))" +
              "             HINT ARRAY FETCHING AND" +
              "                  ARRAY SIZE 100 AND" +
              "                  BUFFER 100 ROWS",
             "ListItemSuppliersByClusterForPlanner",
             null,
             Type.GetType("ItemPurchaseData"));



    // BSQ ListSupplyTimeByClusterForPlanner

    private static BaanSqlQuerySpec s_bsq_ListSupplyTimeByClusterForPlanner = new BaanSqlQuerySpec 

        ("SELECT tdipu001.item, tdipu001.otbp, tdipu001.suti, tdipu001.sutu, tdipu001.prip," +
              "                     tdipu001.ccur, tcibd200.sftm:sftm, cprpd100.clus:clus, cprpd100.sour:sour" +
              "             FROM   tdipu001, tcibd200, tcibd001, cprpd000, cprpd100, tcemm112" +
              "             WHERE  tdipu001._index1 INRANGE {:FromItem} AND {:ToItem} AND" +
              "                    {tcosys.mps, tdipu001.item} REFERS TO tcibd200._index2 UNREF SKIP AND " +
              "                    tcibd200.plpl INRANGE :FromPlannedByPlanner AND :ToPlannedByPlanner AND " +
              "                     cprpd100._index9 = {tdipu001.item} AND" +
              "                    cprpd100.sour = cprpd.sour.purchase AND" +
              "                    {:Company, cprpd100.cwar} REFERS TO tcemm112 UNREF CLEAR AND" +
              "                    NOT EXISTS (SELECT tdipu010.item" +
              "                                 FROM   tdipu010" +
              "                                 WHERE  tdipu010._index3 = {tdipu001.item} AND" +
              "                                       tdipu010.exdt >= :CurrentDate) AND" +
              "                    tdipu001.item REFERS TO tcibd001 UNREF SKIP AND" +
              "                    (cprpd000.tiwd = tcyesno.yes OR " +
              "                     EXISTS (SELECT whinp100.cprj" +
              "                             FROM   whinp100" +
              "                             WHERE  whinp100._index5 = {tcibd001.cprj} AND" +
              "                                    whinp100.kotr = tckotr.requirement)) AND" +
              "                    (tcibd001.cprj = '' OR (tcibd001.cprj != '' AND " +
              "                     (EXISTS (SELECT tipcs030.cprj" +
              "                              FROM tipcs030" +
              "                              WHERE tipcs030._index1 = {tcibd001.cprj} AND" +
              "                                    (tipcs030.psts IN (tcpsts.active, tcpsts.simulation))) OR  " +
              "                      EXISTS (SELECT tppdm600.cprj" +
              "                              FROM tppdm600" +
              "                              WHERE tppdm600._index1 = {tcibd001.cprj} AND" +
              "                                    tppdm600.psts = tppdm.psts.construction))))" +
              "             HINT ARRAY FETCHING AND" +
              "                  ARRAY SIZE 100 AND" +
              "                  BUFFER 100 ROWS",
             "ListSupplyTimeByClusterForPlanner",
             null,
             Type.GetType("ItemPurchaseData"));



    // BSQ Show

    private static BaanSqlQuerySpec s_bsq_Show = new BaanSqlQuerySpec 

        ("SELECT tdipu001.*" +
              "             FROM   tdipu001 " +
              "             WHERE  tdipu001._index1 = {:Item}",
             "Show",
             null,
             Type.GetType("ItemPurchaseData"));





}

/*
 * Typed wrapper for the parent record of this group: fifteen plain fields plus four vectors of
 * nested records. Plain fields are read like the other records, through getPrimalMember or
 * hasMember on a slot index. Each vector has a size method and an indexed getter that wraps the
 * raw element in its typed class. The static constructor first stores the four element types in
 * s_typeElements, then registers names, dependencies and counts, and finally binds every tag;
 * vector tags carry a vector slot and a type slot instead of -1.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ProductionOrders : BusinessObject
{
    public static String _TAG_NAME = "tisfc001";
    private static String _TYPE_NAME = Type.GetType("ProductionOrders").AssemblyQualifiedName;
    private static String TAG_productionOrder = "pdno";
    private static String TAG_item = "mitm";
    private static String TAG_orderStatus = "osta";
    private static String TAG_routing = "opro";
    private static String TAG_orderQuantity = "qrdr";
    private static String TAG_deliveredQuantity = "qdlv";
    private static String TAG_quantityRejected = "qrjc";
    private static String TAG_deliveryDate = "dldt";
    private static String TAG_requestedDeliveryDate = "rdld";
    private static String TAG_warehouse = "cwar";
    private static String TAG_planner = "plid";
    private static String TAG_enterpriseUnit = "grid";
    private static String TAG_planWarehouse = "dcwar";
    private static String TAG_anticipatedQuantity = "qana";
    private static String TAG_cluster = "clus";
    /// <summary>
    /// These four tags name the nested records; two of them, ticst001 and tdpur402, equal the
    /// _TAG_NAME of EstimatedAndActualMaterialCosts and LinkedOrderLineData.
    /// </summary>
    private static String TAG_productionPlanning = "tisfc010";
    private static String TAG_estimatedAndActualMaterialCosts = "ticst001";
    private static String TAG_sicEstimatedAndActualMaterialCosts = "whinp100";
    private static String TAG_linkedOrderLineData = "tdpur402";
    private static int m_productionOrder = 0;
    private static int m_item = 1;
    private static int m_orderStatus = 2;
    private static int m_routing = 3;
    private static int m_orderQuantity = 4;
    private static int m_deliveredQuantity = 5;
    private static int m_quantityRejected = 6;
    private static int m_deliveryDate = 7;
    private static int m_requestedDeliveryDate = 8;
    private static int m_warehouse = 9;
    private static int m_planner = 10;
    private static int m_enterpriseUnit = 11;
    private static int m_planWarehouse = 12;
    private static int m_anticipatedQuantity = 13;
    private static int m_cluster = 14;
    /// <summary>
    /// Member slots 15 to 18 continue the plain-field numbering, so every tag, plain or vector, has
    /// a slot below the s_memberCount of 19.
    /// </summary>
    private static int m_productionPlanning = 15;
    private static int m_estimatedAndActualMaterialCosts = 16;
    private static int m_sicEstimatedAndActualMaterialCosts = 17;
    private static int m_linkedOrderLineData = 18;
    /// <summary>
    /// Vector slots restart at 0; they are what sizeVectorElements and
    /// getMemberBusinessElementAtReference take, and s_vectorCount is 4 to match.
    /// </summary>
    private static int v_productionPlanning = 0;
    private static int v_estimatedAndActualMaterialCosts = 1;
    private static int v_sicEstimatedAndActualMaterialCosts = 2;
    private static int v_linkedOrderLineData = 3;
    /// <summary>
    /// Type slots index s_typeElements; here each equals the vector slot of the same record, but
    /// the two numbers are passed separately to registerTagName.
    /// </summary>
    private static int c_productionPlanning = 0;
    private static int c_estimatedAndActualMaterialCosts = 1;
    private static int c_sicEstimatedAndActualMaterialCosts = 2;
    private static int c_linkedOrderLineData = 3;
    private static int s_memberCount = 19;
    private static int s_vectorCount = 4;
    /// <summary>
    /// Must stay above s_typeElements: field initializers run in text order, and if s_typeCount
    /// came later it would still be 0 when the array is built, so the static constructor's write to
    /// index 0 would throw IndexOutOfRangeException.
    /// </summary>
    private static int s_typeCount = 4;
    private static Type[] s_typeElements = new Type[s_typeCount];
    public ProductionOrders():
        base(_TYPE_NAME)
    {
    }
    /// <summary>
    /// Wraps an existing object; the vector getters below build their element wrappers the same
    /// way.
    /// </summary>
    public ProductionOrders(BusinessObject bo):
        base(bo)
    {
    }
    public String getProductionOrder() 
    {
        return (String)getPrimalMember(TypeCode.String, m_productionOrder, null, true);
    }
    public bool hasProductionOrder() 
    {
        return hasMember(m_productionOrder);
    }
    public String getItem() 
    {
        return (String)getPrimalMember(TypeCode.String, m_item, null, true);
    }
    public bool hasItem() 
    {
        return hasMember(m_item);
    }
    /// <summary>
    /// Order status comes back as a raw Byte code; no mapping to named states exists in this class.
    /// </summary>
    public Byte getOrderStatus() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_orderStatus, null, true);
    }
    public bool hasOrderStatus() 
    {
        return hasMember(m_orderStatus);
    }
    public String getRouting() 
    {
        return (String)getPrimalMember(TypeCode.String, m_routing, null, true);
    }
    public bool hasRouting() 
    {
        return hasMember(m_routing);
    }
    /// <summary>
    /// Ordered, delivered, rejected and anticipated quantities are separate Double slots; none is
    /// derived here from the others.
    /// </summary>
    public Double getOrderQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_orderQuantity, null, true);
    }
    public bool hasOrderQuantity() 
    {
        return hasMember(m_orderQuantity);
    }
    public Double getDeliveredQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_deliveredQuantity, null, true);
    }
    public bool hasDeliveredQuantity() 
    {
        return hasMember(m_deliveredQuantity);
    }
    public Double getQuantityRejected() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_quantityRejected, null, true);
    }
    public bool hasQuantityRejected() 
    {
        return hasMember(m_quantityRejected);
    }
    public DateTime getDeliveryDate() 
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_deliveryDate, null, true);
    }
    public bool hasDeliveryDate() 
    {
        return hasMember(m_deliveryDate);
    }
    public DateTime getRequestedDeliveryDate() 
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_requestedDeliveryDate, null, true);
    }
    public bool hasRequestedDeliveryDate() 
    {
        return hasMember(m_requestedDeliveryDate);
    }
    public String getWarehouse() 
    {
        return (String)getPrimalMember(TypeCode.String, m_warehouse, null, true);
    }
    public bool hasWarehouse() 
    {
        return hasMember(m_warehouse);
    }
    public String getPlanner() 
    {
        return (String)getPrimalMember(TypeCode.String, m_planner, null, true);
    }
    public bool hasPlanner() 
    {
        return hasMember(m_planner);
    }
    public String getEnterpriseUnit() 
    {
        return (String)getPrimalMember(TypeCode.String, m_enterpriseUnit, null, true);
    }
    public bool hasEnterpriseUnit() 
    {
        return hasMember(m_enterpriseUnit);
    }
    public String getPlanWarehouse() 
    {
        return (String)getPrimalMember(TypeCode.String, m_planWarehouse, null, true);
    }
    public bool hasPlanWarehouse() 
    {
        return hasMember(m_planWarehouse);
    }
    public Double getAnticipatedQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_anticipatedQuantity, null, true);
    }
    public bool hasAnticipatedQuantity() 
    {
        return hasMember(m_anticipatedQuantity);
    }
    public String getCluster() 
    {
        return (String)getPrimalMember(TypeCode.String, m_cluster, null, true);
    }
    public bool hasCluster() 
    {
        return hasMember(m_cluster);
    }
    /// <summary>
    /// Counts the elements in vector slot 0, the slot that getProductionPlanningAt reads.
    /// </summary>
    public Int32 sizeProductionPlanning() 
    {
        return sizeVectorElements(v_productionPlanning);
    }
    public ProductionPlanning getProductionPlanningAt(Int32 index) 
    {
        // Each call wraps the fetched element in a new ProductionPlanning object, so two calls
        // with the same index return two distinct wrappers.
        return new ProductionPlanning(getMemberBusinessElementAtReference(v_productionPlanning, index));
    }
    public Int32 sizeEstimatedAndActualMaterialCosts() 
    {
        return sizeVectorElements(v_estimatedAndActualMaterialCosts);
    }
    public EstimatedAndActualMaterialCosts getEstimatedAndActualMaterialCostsAt(Int32 index) 
    {
        // Example: getEstimatedAndActualMaterialCostsAt(2) reads the element at index 2 of vector
        // slot 1 and returns it wrapped in an EstimatedAndActualMaterialCosts, whose own slots 0
        // to 12 then serve its getters.
        return new EstimatedAndActualMaterialCosts(getMemberBusinessElementAtReference(v_estimatedAndActualMaterialCosts, index));
    }
    public Int32 sizeSICEstimatedAndActualMaterialCosts() 
    {
        return sizeVectorElements(v_sicEstimatedAndActualMaterialCosts);
    }
    public SICEstimatedAndActualMaterialCosts getSICEstimatedAndActualMaterialCostsAt(Int32 index) 
    {
        // The element type for this vector is stored at type slot 2 in the static constructor.
        return new SICEstimatedAndActualMaterialCosts(getMemberBusinessElementAtReference(v_sicEstimatedAndActualMaterialCosts, index));
    }
    public Int32 sizeLinkedOrderLineData() 
    {
        return sizeVectorElements(v_linkedOrderLineData);
    }
    public LinkedOrderLineData getLinkedOrderLineDataAt(Int32 index) 
    {
        // Reads vector slot 3; the result's getters then read the LinkedOrderLineData slots 0 to
        // 3.
        return new LinkedOrderLineData(getMemberBusinessElementAtReference(v_linkedOrderLineData, index));
    }
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    static ProductionOrders() {
        // EstimatedAndActualMaterialCosts and LinkedOrderLineData each have a static constructor,
        // so calling their initializeClass runs it first and registers their tags before this
        // class lists them as dependencies; all four entries are set before setDependencies and
        // initializeTypeInfo receive the array.
        s_typeElements[c_productionPlanning] = ProductionPlanning.initializeClass();
        s_typeElements[c_estimatedAndActualMaterialCosts] = EstimatedAndActualMaterialCosts.initializeClass();
        s_typeElements[c_sicEstimatedAndActualMaterialCosts] = SICEstimatedAndActualMaterialCosts.initializeClass();
        s_typeElements[c_linkedOrderLineData] = LinkedOrderLineData.initializeClass();
        // Names go in as the tag tisfc001 followed by the class name.
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "ProductionOrders"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Counts passed here are 19 members, 4 vectors and 4 element types.
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Plain fields pass -1, -1 for vector slot and type slot.
        registerTagName(_TYPE_NAME, TAG_productionOrder, m_productionOrder, -1, -1);
        registerTagName(_TYPE_NAME, TAG_item, m_item, -1, -1);
        registerTagName(_TYPE_NAME, TAG_orderStatus, m_orderStatus, -1, -1);
        registerTagName(_TYPE_NAME, TAG_routing, m_routing, -1, -1);
        registerTagName(_TYPE_NAME, TAG_orderQuantity, m_orderQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_deliveredQuantity, m_deliveredQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_quantityRejected, m_quantityRejected, -1, -1);
        registerTagName(_TYPE_NAME, TAG_deliveryDate, m_deliveryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_requestedDeliveryDate, m_requestedDeliveryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_warehouse, m_warehouse, -1, -1);
        registerTagName(_TYPE_NAME, TAG_planner, m_planner, -1, -1);
        registerTagName(_TYPE_NAME, TAG_enterpriseUnit, m_enterpriseUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_planWarehouse, m_planWarehouse, -1, -1);
        registerTagName(_TYPE_NAME, TAG_anticipatedQuantity, m_anticipatedQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_cluster, m_cluster, -1, -1);
        // Vector tags pass three numbers: the member slot, the vector slot and the type slot. For
        // ticst001 on the next line these are 16, 1 and 1, and s_typeElements[1] is the
        // EstimatedAndActualMaterialCosts type set at the top of this constructor.
        registerTagName(_TYPE_NAME, TAG_productionPlanning, m_productionPlanning, v_productionPlanning, c_productionPlanning);
        registerTagName(_TYPE_NAME, TAG_estimatedAndActualMaterialCosts, m_estimatedAndActualMaterialCosts, v_estimatedAndActualMaterialCosts, c_estimatedAndActualMaterialCosts);
        registerTagName(_TYPE_NAME, TAG_sicEstimatedAndActualMaterialCosts, m_sicEstimatedAndActualMaterialCosts, v_sicEstimatedAndActualMaterialCosts, c_sicEstimatedAndActualMaterialCosts);
        registerTagName(_TYPE_NAME, TAG_linkedOrderLineData, m_linkedOrderLineData, v_linkedOrderLineData, c_linkedOrderLineData);
    }
}

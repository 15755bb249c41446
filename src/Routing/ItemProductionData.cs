/*
 * Read-only typed view over an item production record with fifteen scalar members and two nested
 * lists, one of RoutingOperations and one of GenericRouting. The static constructor first fills
 * the element-type array by calling each child class's initializeClass, which also runs those
 * classes' static constructors. It then registers names, dependencies and layout, and last binds
 * the scalar tags and the two list tags. Scalar getters unbox the slot that getPrimalMember reads;
 * list access pairs a sizeX count with a getXAt that wraps the element reference in a new child
 * view. Each list is addressed by three indexes: its member slot, its vector slot and its
 * element-type slot.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ItemProductionData : BusinessObject
{
    public static String _TAG_NAME = "tiipd001";
    private static String _TYPE_NAME = Type.GetType("ItemProductionData").AssemblyQualifiedName;
    private static String TAG_item = "item";
    private static String TAG_orderQuantityDependentRouting = "oqdr";
    private static String TAG_orderLeadTime = "oltm";
    private static String TAG_routingCode = "opro";
    private static String TAG_description = "dsca";
    private static String TAG_routingQuantity = "ruoq";
    private static String TAG_stdRoutingCode = "strc";
    private static String TAG_routingUnit = "runi";
    private static String TAG_itemType = "kitm";
    private static String TAG_currency = "ccur";
    private static String TAG_estimatedCostPrice = "ecpr";
    private static String TAG_costItem = "costitem";
    private static String TAG_cluster = "clus";
    private static String TAG_enterpriseUnit = "grid";
    private static String TAG_defaultSupplySource = "sour";
    /// <summary>
    /// These two list tags match the _TAG_NAME values of RoutingOperations and GenericRouting.
    /// </summary>
    private static String TAG_routingOperations = "tirou102";
    private static String TAG_genericRouting = "tipcf320";
    private static int m_item = 0;
    private static int m_orderQuantityDependentRouting = 1;
    private static int m_orderLeadTime = 2;
    private static int m_routingCode = 3;
    private static int m_description = 4;
    private static int m_routingQuantity = 5;
    private static int m_stdRoutingCode = 6;
    private static int m_routingUnit = 7;
    private static int m_itemType = 8;
    private static int m_currency = 9;
    private static int m_estimatedCostPrice = 10;
    private static int m_costItem = 11;
    private static int m_cluster = 12;
    private static int m_enterpriseUnit = 13;
    private static int m_defaultSupplySource = 14;
    /// <summary>
    /// The list members still take ordinary slots, 15 and 16, after the scalars.
    /// </summary>
    private static int m_routingOperations = 15;
    private static int m_genericRouting = 16;
    /// <summary>
    /// Vector slots count lists only, starting from 0; sizeVectorElements and
    /// getMemberBusinessElementAtReference take these, not the member slots.
    /// </summary>
    private static int v_routingOperations = 0;
    private static int v_genericRouting = 1;
    /// <summary>
    /// Positions in s_typeElements: entry 0 holds the Type of RoutingOperations and entry 1 the
    /// Type of GenericRouting.
    /// </summary>
    private static int c_routingOperations = 0;
    private static int c_genericRouting = 1;
    /// <summary>
    /// 17 = 15 scalar slots + 2 list slots, the highest slot being 16.
    /// </summary>
    private static int s_memberCount = 17;
    private static int s_vectorCount = 2;
    private static int s_typeCount = 2;
    /// <summary>
    /// Sized 2 from s_typeCount, declared just above; both entries stay null until the static
    /// constructor fills them.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    public ItemProductionData():
        base(_TYPE_NAME)
    {
    }
    public ItemProductionData(BusinessObject bo):
        base(bo)
    {
    }
    public String getItem() 
    {
        // A reference cast, so a null string from getPrimalMember passes through unchanged.
        return (String)getPrimalMember(TypeCode.String, m_item, null, true);
    }
    public bool hasItem() 
    {
        return hasMember(m_item);
    }
    public Byte getOrderQuantityDependentRouting() 
    {
        // Unboxes to Byte, so the stored value must be a boxed Byte; a null result would throw
        // here.
        return (Byte)getPrimalMember(TypeCode.Byte, m_orderQuantityDependentRouting, null, true);
    }
    public bool hasOrderQuantityDependentRouting() 
    {
        return hasMember(m_orderQuantityDependentRouting);
    }
    public Double getOrderLeadTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_orderLeadTime, null, true);
    }
    public bool hasOrderLeadTime() 
    {
        return hasMember(m_orderLeadTime);
    }
    public String getRoutingCode() 
    {
        return (String)getPrimalMember(TypeCode.String, m_routingCode, null, true);
    }
    public bool hasRoutingCode() 
    {
        return hasMember(m_routingCode);
    }
    public String getDescription() 
    {
        return (String)getPrimalMember(TypeCode.String, m_description, null, true);
    }
    public bool hasDescription() 
    {
        return hasMember(m_description);
    }
    public Double getRoutingQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_routingQuantity, null, true);
    }
    public bool hasRoutingQuantity() 
    {
        return hasMember(m_routingQuantity);
    }
    public String getStdRoutingCode() 
    {
        return (String)getPrimalMember(TypeCode.String, m_stdRoutingCode, null, true);
    }
    public bool hasStdRoutingCode() 
    {
        return hasMember(m_stdRoutingCode);
    }
    public Double getRoutingUnit() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_routingUnit, null, true);
    }
    public bool hasRoutingUnit() 
    {
        return hasMember(m_routingUnit);
    }
    public Byte getItemType() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_itemType, null, true);
    }
    public bool hasItemType() 
    {
        return hasMember(m_itemType);
    }
    public String getCurrency() 
    {
        return (String)getPrimalMember(TypeCode.String, m_currency, null, true);
    }
    public bool hasCurrency() 
    {
        return hasMember(m_currency);
    }
    public Double getEstimatedCostPrice() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_estimatedCostPrice, null, true);
    }
    public bool hasEstimatedCostPrice() 
    {
        return hasMember(m_estimatedCostPrice);
    }
    public String getCostItem() 
    {
        return (String)getPrimalMember(TypeCode.String, m_costItem, null, true);
    }
    public bool hasCostItem() 
    {
        return hasMember(m_costItem);
    }
    public String getCluster() 
    {
        return (String)getPrimalMember(TypeCode.String, m_cluster, null, true);
    }
    public bool hasCluster() 
    {
        return hasMember(m_cluster);
    }
    public String getEnterpriseUnit() 
    {
        return (String)getPrimalMember(TypeCode.String, m_enterpriseUnit, null, true);
    }
    public bool hasEnterpriseUnit() 
    {
        return hasMember(m_enterpriseUnit);
    }
    public Byte getDefaultSupplySource() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_defaultSupplySource, null, true);
    }
    public bool hasDefaultSupplySource() 
    {
        return hasMember(m_defaultSupplySource);
    }
    /// <summary>
    /// Element count of vector 0; use it to bound the index passed to getRoutingOperationsAt.
    /// </summary>
    public Int32 sizeRoutingOperations() 
    {
        return sizeVectorElements(v_routingOperations);
    }
    public RoutingOperations getRoutingOperationsAt(Int32 index) 
    {
        // Each call wraps the referenced element in a new RoutingOperations, so two calls with the
        // same index give two distinct wrapper objects.
        return new RoutingOperations(getMemberBusinessElementAtReference(v_routingOperations, index));
    }
    public Int32 sizeGenericRouting() 
    {
        return sizeVectorElements(v_genericRouting);
    }
    public GenericRouting getGenericRoutingAt(Int32 index) 
    {
        // Uses vector slot 1 for the GenericRouting list; member slot 16 is used only at
        // registration.
        return new GenericRouting(getMemberBusinessElementAtReference(v_genericRouting, index));
    }
    public static Type initializeClass() {
        // Being a static member, this runs ItemProductionData's static constructor before
        // returning the Type.
        return System.Type.GetType(_TYPE_NAME);
    }
    static ItemProductionData() {
        // Filled before setDependencies and initializeTypeInfo receive the array, otherwise those
        // calls would see null entries; calling initializeClass also runs RoutingOperations'
        // static constructor, so the child is registered first.
        s_typeElements[c_routingOperations] = RoutingOperations.initializeClass();
        s_typeElements[c_genericRouting] = GenericRouting.initializeClass();
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "ItemProductionData"});
        // Declares the two child types as dependencies of this type.
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Layout: 17 members, 2 vectors and the two-entry type array.
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Scalar tags carry -1 for both list indexes.
        registerTagName(_TYPE_NAME, TAG_item, m_item, -1, -1);
        registerTagName(_TYPE_NAME, TAG_orderQuantityDependentRouting, m_orderQuantityDependentRouting, -1, -1);
        registerTagName(_TYPE_NAME, TAG_orderLeadTime, m_orderLeadTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_routingCode, m_routingCode, -1, -1);
        registerTagName(_TYPE_NAME, TAG_description, m_description, -1, -1);
        registerTagName(_TYPE_NAME, TAG_routingQuantity, m_routingQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_stdRoutingCode, m_stdRoutingCode, -1, -1);
        registerTagName(_TYPE_NAME, TAG_routingUnit, m_routingUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_itemType, m_itemType, -1, -1);
        registerTagName(_TYPE_NAME, TAG_currency, m_currency, -1, -1);
        registerTagName(_TYPE_NAME, TAG_estimatedCostPrice, m_estimatedCostPrice, -1, -1);
        registerTagName(_TYPE_NAME, TAG_costItem, m_costItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_cluster, m_cluster, -1, -1);
        registerTagName(_TYPE_NAME, TAG_enterpriseUnit, m_enterpriseUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_defaultSupplySource, m_defaultSupplySource, -1, -1);
        // List tags pass all three indexes: member slot 15, vector slot 0 and element-type slot 0;
        // for generic routing below they are 16, 1 and 1.
        registerTagName(_TYPE_NAME, TAG_routingOperations, m_routingOperations, v_routingOperations, c_routingOperations);
        registerTagName(_TYPE_NAME, TAG_genericRouting, m_genericRouting, v_genericRouting, c_genericRouting);
    }
}

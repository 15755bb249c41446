/*
 * Read-only typed view over a routing header with five scalar members and one nested list of
 * RoutingOperations. Its static constructor stores RoutingOperations' Type in s_typeElements
 * before registering names, dependencies and layout, then binds the scalar tags and the list tag.
 * Getters unbox slot values from getPrimalMember. The list is read by pairing
 * sizeRoutingOperations with getRoutingOperationsAt, each call of which wraps the element in a new
 * RoutingOperations.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class Routing : BusinessObject
{
    public static String _TAG_NAME = "tirou101";
    private static String _TYPE_NAME = Type.GetType("Routing").AssemblyQualifiedName;
    private static String TAG_manufacturedItem = "mitm";
    private static String TAG_routingCode = "opro";
    private static String TAG_routingDescription = "dsca";
    private static String TAG_standardRouting = "stor";
    private static String TAG_routingUnit = "runi";
    /// <summary>
    /// Same string as RoutingOperations._TAG_NAME and as the list tag in ItemProductionData.
    /// </summary>
    private static String TAG_routingOperations = "tirou102";
    private static int m_manufacturedItem = 0;
    private static int m_routingCode = 1;
    private static int m_routingDescription = 2;
    private static int m_standardRouting = 3;
    private static int m_routingUnit = 4;
    /// <summary>
    /// The list takes member slot 5, vector slot 0 and element-type slot 0, and s_memberCount 6
    /// counts it together with the five scalars.
    /// </summary>
    private static int m_routingOperations = 5;
    private static int v_routingOperations = 0;
    private static int c_routingOperations = 0;
    private static int s_memberCount = 6;
    private static int s_vectorCount = 1;
    private static int s_typeCount = 1;
    private static Type[] s_typeElements = new Type[s_typeCount];
    public Routing():
        base(_TYPE_NAME)
    {
    }
    public Routing(BusinessObject bo):
        base(bo)
    {
    }
    public String getManufacturedItem() 
    {
        return (String)getPrimalMember(TypeCode.String, m_manufacturedItem, null, true);
    }
    public bool hasManufacturedItem() 
    {
        return hasMember(m_manufacturedItem);
    }
    public String getRoutingCode() 
    {
        return (String)getPrimalMember(TypeCode.String, m_routingCode, null, true);
    }
    public bool hasRoutingCode() 
    {
        return hasMember(m_routingCode);
    }
    public String getRoutingDescription() 
    {
        return (String)getPrimalMember(TypeCode.String, m_routingDescription, null, true);
    }
    public bool hasRoutingDescription() 
    {
        return hasMember(m_routingDescription);
    }
    public Byte getStandardRouting() 
    {
        // Unboxes to Byte, so the stored value must be a boxed Byte; a null result would throw.
        return (Byte)getPrimalMember(TypeCode.Byte, m_standardRouting, null, true);
    }
    public bool hasStandardRouting() 
    {
        return hasMember(m_standardRouting);
    }
    public Double getRoutingUnit() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_routingUnit, null, true);
    }
    public bool hasRoutingUnit() 
    {
        return hasMember(m_routingUnit);
    }
    public Int32 sizeRoutingOperations() 
    {
        return sizeVectorElements(v_routingOperations);
    }
    public RoutingOperations getRoutingOperationsAt(Int32 index) 
    {
        // The index selects an element within vector 0; bound it with sizeRoutingOperations.
        return new RoutingOperations(getMemberBusinessElementAtReference(v_routingOperations, index));
    }
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    static Routing() {
        // Must come before setDependencies and initializeTypeInfo so that they get a filled array;
        // the call also runs RoutingOperations' static constructor, which in turn fills its own
        // WorkcentersByTask entry.
        s_typeElements[c_routingOperations] = RoutingOperations.initializeClass();
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "Routing"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        registerTagName(_TYPE_NAME, TAG_manufacturedItem, m_manufacturedItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_routingCode, m_routingCode, -1, -1);
        registerTagName(_TYPE_NAME, TAG_routingDescription, m_routingDescription, -1, -1);
        registerTagName(_TYPE_NAME, TAG_standardRouting, m_standardRouting, -1, -1);
        registerTagName(_TYPE_NAME, TAG_routingUnit, m_routingUnit, -1, -1);
        // Only the list tag passes real vector and element-type indexes; the scalar tags above
        // pass -1, -1.
        registerTagName(_TYPE_NAME, TAG_routingOperations, m_routingOperations, v_routingOperations, c_routingOperations);
    }
}

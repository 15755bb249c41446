/*
 * Typed wrapper for a four-field record that ProductionOrders holds as a vector under the tag
 * tdpur402, the same string as _TAG_NAME here. One Int16 operation number and three DateTime
 * delivery dates are each read from a numbered slot by getPrimalMember and cast, and the hasX
 * methods check the same slots. The static constructor registers names and counts, then binds the
 * four tags.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class LinkedOrderLineData : BusinessObject
{
    public static String _TAG_NAME = "tdpur402";
    private static String _TYPE_NAME = Type.GetType("LinkedOrderLineData").AssemblyQualifiedName;
    private static String TAG_operation = "opno";
    private static String TAG_plannedDeliveryDate = "ddta";
    private static String TAG_changedDeliveryDate = "ddtd";
    private static String TAG_confirmedDeliveryDate = "ddtc";
    /// <summary>
    /// Slots 0 to 3 in tag order; s_memberCount is 4.
    /// </summary>
    private static int m_operation = 0;
    private static int m_plannedDeliveryDate = 1;
    private static int m_changedDeliveryDate = 2;
    private static int m_confirmedDeliveryDate = 3;
    private static int s_memberCount = 4;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    private static Type[] s_typeElements = new Type[s_typeCount];
    public LinkedOrderLineData():
        base(_TYPE_NAME)
    {
    }
    public LinkedOrderLineData(BusinessObject bo):
        base(bo)
    {
    }
    public Int16 getOperation() 
    {
        return (Int16)getPrimalMember(TypeCode.Int16, m_operation, null, true);
    }
    public bool hasOperation() 
    {
        return hasMember(m_operation);
    }
    public DateTime getPlannedDeliveryDate() 
    {
        // Planned, changed and confirmed dates sit in slots 1 to 3 and are returned as stored; the
        // class does not pick between them.
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_plannedDeliveryDate, null, true);
    }
    public bool hasPlannedDeliveryDate() 
    {
        return hasMember(m_plannedDeliveryDate);
    }
    public DateTime getChangedDeliveryDate() 
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_changedDeliveryDate, null, true);
    }
    public bool hasChangedDeliveryDate() 
    {
        return hasMember(m_changedDeliveryDate);
    }
    public DateTime getConfirmedDeliveryDate() 
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_confirmedDeliveryDate, null, true);
    }
    public bool hasConfirmedDeliveryDate() 
    {
        return hasMember(m_confirmedDeliveryDate);
    }
    /// <summary>
    /// Called by the ProductionOrders static constructor, which stores the result at type slot 3.
    /// </summary>
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    static LinkedOrderLineData() {
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "LinkedOrderLineData"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Counts 4, 0 and 0 are declared before the four tags below are bound.
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        registerTagName(_TYPE_NAME, TAG_operation, m_operation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_plannedDeliveryDate, m_plannedDeliveryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_changedDeliveryDate, m_changedDeliveryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_confirmedDeliveryDate, m_confirmedDeliveryDate, -1, -1);
    }
}

/*
 * Read-only typed view over a routing business object with sixteen scalar members and no nested
 * element lists. Static field initializers fix the qualified type name, the tag strings and the
 * slot indexes 0 to 15. The static constructor then registers the names and layout and binds each
 * tag to its slot, with one slot receiving two tags. Getters fetch a slot through getPrimalMember
 * and unbox it to the declared type, and hasX checks pass the same slot to hasMember. Instances
 * come from the parameterless constructor or by wrapping an existing element, as
 * GenericRoutingIterator and ItemProductionData.getGenericRoutingAt do.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class GenericRouting : BusinessObject
{
    /// <summary>
    /// ItemProductionData registers this same string as the tag of its nested list of these
    /// objects.
    /// </summary>
    public static String _TAG_NAME = "tipcf320";
    /// <summary>
    /// Resolved by bare class name, which works while the class has no namespace; a null from
    /// GetType here would make reading AssemblyQualifiedName throw during type initialization.
    /// </summary>
    private static String _TYPE_NAME = Type.GetType("GenericRouting").AssemblyQualifiedName;
    private static String TAG_workCenter = "cwoc";
    private static String TAG_expiryDate = "exdt";
    private static String TAG_fixedDuration = "fdur";
    private static String TAG_fixedSetupTime = "fxsu";
    private static String TAG_effectiveDate = "indt";
    private static String TAG_manufacturedItem = "mitm";
    private static String TAG_operation = "opno";
    private static String TAG_productionPercentage = "pper";
    private static String TAG_plannedProductionTime = "pptm";
    private static String TAG_sequenceNumber = "seqn";
    private static String TAG_transferBatch100 = "tlyn";
    private static String TAG_transferBatchQuantity = "trls";
    private static String TAG_taskDescription = "taskdescription";
    private static String TAG_timeUnit = "timeunit";
    private static String TAG_transferDelay = "transferdelay";
    private static String TAG_enterpriseUnit = "grid";
    /// <summary>
    /// Slot indexes 0 to 15; every getter, hasX check and registerTagName call reaches a member
    /// only through these numbers.
    /// </summary>
    private static int m_workCenter = 0;
    private static int m_expiryDate = 1;
    private static int m_fixedDuration = 2;
    private static int m_fixedSetupTime = 3;
    private static int m_effectiveDate = 4;
    private static int m_manufacturedItem = 5;
    private static int m_operation = 6;
    private static int m_productionPercentage = 7;
    private static int m_plannedProductionTime = 8;
    private static int m_sequenceNumber = 9;
    private static int m_transferBatch100 = 10;
    private static int m_transferBatchQuantity = 11;
    private static int m_taskDescription = 12;
    private static int m_timeUnit = 13;
    private static int m_transferDelay = 14;
    private static int m_enterpriseUnit = 15;
    /// <summary>
    /// Sixteen, the number of slots, even though seventeen tags are registered, because two tags
    /// share slot 9.
    /// </summary>
    private static int s_memberCount = 16;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    /// <summary>
    /// s_typeCount is declared above this line, so its value 0 is already set when the array is
    /// sized; static initializers run in text order.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    public GenericRouting():
        base(_TYPE_NAME)
    {
    }
    public GenericRouting(BusinessObject bo):
        base(bo)
    {
    }
    public String getWorkCenter() 
    {
        return (String)getPrimalMember(TypeCode.String, m_workCenter, null, true);
    }
    public bool hasWorkCenter() 
    {
        return hasMember(m_workCenter);
    }
    public DateTime getExpiryDate() 
    {
        // DateTime is a value type, so a null result from getPrimalMember would throw on this
        // unbox instead of yielding a default date.
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_expiryDate, null, true);
    }
    public bool hasExpiryDate() 
    {
        return hasMember(m_expiryDate);
    }
    public Byte getFixedDuration() 
    {
        // A Byte member unboxes only from a boxed Byte; a value stored as another integer type
        // would raise InvalidCastException.
        return (Byte)getPrimalMember(TypeCode.Byte, m_fixedDuration, null, true);
    }
    public bool hasFixedDuration() 
    {
        return hasMember(m_fixedDuration);
    }
    public Int32 getFixedSetupTime() 
    {
        return (Int32)getPrimalMember(TypeCode.Int32, m_fixedSetupTime, null, true);
    }
    public bool hasFixedSetupTime() 
    {
        return hasMember(m_fixedSetupTime);
    }
    public DateTime getEffectiveDate() 
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_effectiveDate, null, true);
    }
    public bool hasEffectiveDate() 
    {
        return hasMember(m_effectiveDate);
    }
    public String getManufacturedItem() 
    {
        return (String)getPrimalMember(TypeCode.String, m_manufacturedItem, null, true);
    }
    public bool hasManufacturedItem() 
    {
        return hasMember(m_manufacturedItem);
    }
    public Int16 getOperation() 
    {
        return (Int16)getPrimalMember(TypeCode.Int16, m_operation, null, true);
    }
    public bool hasOperation() 
    {
        return hasMember(m_operation);
    }
    public Double getProductionPercentage() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_productionPercentage, null, true);
    }
    public bool hasProductionPercentage() 
    {
        return hasMember(m_productionPercentage);
    }
    public Double getPlannedProductionTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_plannedProductionTime, null, true);
    }
    public bool hasPlannedProductionTime() 
    {
        return hasMember(m_plannedProductionTime);
    }
    public Int32 getSequenceNumber() 
    {
        return (Int32)getPrimalMember(TypeCode.Int32, m_sequenceNumber, null, true);
    }
    public bool hasSequenceNumber() 
    {
        return hasMember(m_sequenceNumber);
    }
    public Byte getTransferBatch100() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_transferBatch100, null, true);
    }
    public bool hasTransferBatch100() 
    {
        return hasMember(m_transferBatch100);
    }
    public Double getTransferBatchQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_transferBatchQuantity, null, true);
    }
    public bool hasTransferBatchQuantity() 
    {
        return hasMember(m_transferBatchQuantity);
    }
    public String getTaskDescription() 
    {
        return (String)getPrimalMember(TypeCode.String, m_taskDescription, null, true);
    }
    public bool hasTaskDescription() 
    {
        return hasMember(m_taskDescription);
    }
    public Byte getTimeUnit() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_timeUnit, null, true);
    }
    public bool hasTimeUnit() 
    {
        return hasMember(m_timeUnit);
    }
    public Double getTransferDelay() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_transferDelay, null, true);
    }
    public bool hasTransferDelay() 
    {
        return hasMember(m_transferDelay);
    }
    public String getEnterpriseUnit() 
    {
        return (String)getPrimalMember(TypeCode.String, m_enterpriseUnit, null, true);
    }
    public bool hasEnterpriseUnit() 
    {
        return hasMember(m_enterpriseUnit);
    }
    public static Type initializeClass() {
        // Calling this from another class's static constructor runs GenericRouting's static
        // constructor first, so its tags are registered before the caller uses the returned Type.
        return System.Type.GetType(_TYPE_NAME);
    }
    static GenericRouting() {
        // Registers the element tag and the class name as names of this type before the layout is
        // described.
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "GenericRouting"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Declares 16 members and 0 vectors with the empty element-type array, before any tag is
        // bound to a slot.
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Each scalar tag is bound with -1 for both the vector index and the element-type index.
        registerTagName(_TYPE_NAME, TAG_workCenter, m_workCenter, -1, -1);
        registerTagName(_TYPE_NAME, TAG_expiryDate, m_expiryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_fixedDuration, m_fixedDuration, -1, -1);
        registerTagName(_TYPE_NAME, TAG_fixedSetupTime, m_fixedSetupTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_effectiveDate, m_effectiveDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_manufacturedItem, m_manufacturedItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_operation, m_operation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_productionPercentage, m_productionPercentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_plannedProductionTime, m_plannedProductionTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_sequenceNumber, m_sequenceNumber, -1, -1);
        // A second tag string is bound to the same slot 9 as TAG_sequenceNumber, so both tags map
        // onto the one member that getSequenceNumber reads.
        registerTagName(_TYPE_NAME, "sern", m_sequenceNumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_transferBatch100, m_transferBatch100, -1, -1);
        registerTagName(_TYPE_NAME, TAG_transferBatchQuantity, m_transferBatchQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_taskDescription, m_taskDescription, -1, -1);
        registerTagName(_TYPE_NAME, TAG_timeUnit, m_timeUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_transferDelay, m_transferDelay, -1, -1);
        registerTagName(_TYPE_NAME, TAG_enterpriseUnit, m_enterpriseUnit, -1, -1);
    }
}

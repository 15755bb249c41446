/*
 * Read-only typed view over one routing operation: twenty scalar members such as times,
 * quantities, dates and codes, plus one nested list of WorkcentersByTask elements. Static field
 * initializers compute the qualified type name, the tag strings and the slot indexes. The static
 * constructor then obtains WorkcentersByTask's Type, registers names, dependencies and a layout of
 * 21 members and one vector, and binds every tag to its slot. Scalar getters read a slot through
 * getPrimalMember and unbox it to the declared type, while the list is read through
 * sizeWorkcentersByTask and getWorkcentersByTaskAt. Routing and ItemProductionData reach these
 * objects as elements of their own nested lists, and both initialize this class first from their
 * static constructors.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class RoutingOperations : BusinessObject
{
    /// <summary>
    /// Routing and ItemProductionData register this same string as the tag of their nested
    /// operation lists.
    /// </summary>
    public static String _TAG_NAME = "tirou102";
    /// <summary>
    /// The bare-name lookup succeeds while the class has no namespace; otherwise GetType returns
    /// null and this initializer throws, so the whole type fails to initialize.
    /// </summary>
    private static String _TYPE_NAME = Type.GetType("RoutingOperations").AssemblyQualifiedName;
    /// <summary>
    /// Many of these tag strings equal those in GenericRouting, but tags are registered per type
    /// name, so the same string maps to a different slot in each class: "opno" is slot 0 here and
    /// slot 6 there.
    /// </summary>
    private static String TAG_operation = "opno";
    private static String TAG_sequenceNumber = "seqn";
    private static String TAG_task = "tano";
    private static String TAG_workCenter = "cwoc";
    private static String TAG_fixedSetupTime = "fxsu";
    private static String TAG_setupTime = "sutm";
    private static String TAG_cycleTime = "rutm";
    private static String TAG_transferBatch100 = "tlyn";
    private static String TAG_transferBatchQuantity = "trls";
    private static String TAG_effectiveDate = "indt";
    private static String TAG_expiryDate = "exdt";
    private static String TAG_scrapQuantity = "scpq";
    private static String TAG_yieldPercentage = "yldp";
    private static String TAG_manufacturedItem = "mitm";
    private static String TAG_routingCode = "opro";
    private static String TAG_transferDelay = "transferdelay";
    private static String TAG_timeUnit = "timeunit";
    private static String TAG_fixedDuration = "fdur";
    private static String TAG_taskDescription = "taskdescription";
    private static String TAG_enterpriseUnit = "grid";
    private static String TAG_workcentersByTask = "tirou004";
    /// <summary>
    /// Scalar slots 0 to 19 follow the tag order above; the list takes slot 20.
    /// </summary>
    private static int m_operation = 0;
    private static int m_sequenceNumber = 1;
    private static int m_task = 2;
    private static int m_workCenter = 3;
    private static int m_fixedSetupTime = 4;
    private static int m_setupTime = 5;
    private static int m_cycleTime = 6;
    private static int m_transferBatch100 = 7;
    private static int m_transferBatchQuantity = 8;
    private static int m_effectiveDate = 9;
    private static int m_expiryDate = 10;
    private static int m_scrapQuantity = 11;
    private static int m_yieldPercentage = 12;
    private static int m_manufacturedItem = 13;
    private static int m_routingCode = 14;
    private static int m_transferDelay = 15;
    private static int m_timeUnit = 16;
    private static int m_fixedDuration = 17;
    private static int m_taskDescription = 18;
    private static int m_enterpriseUnit = 19;
    private static int m_workcentersByTask = 20;
    /// <summary>
    /// This is the only list, so its vector slot and element-type slot are both 0.
    /// </summary>
    private static int v_workcentersByTask = 0;
    private static int c_workcentersByTask = 0;
    /// <summary>
    /// 21 = 20 scalar slots + 1 list slot.
    /// </summary>
    private static int s_memberCount = 21;
    private static int s_vectorCount = 1;
    private static int s_typeCount = 1;
    /// <summary>
    /// One entry, null until the static constructor stores WorkcentersByTask's Type in it.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    public RoutingOperations():
        base(_TYPE_NAME)
    {
    }
    public RoutingOperations(BusinessObject bo):
        base(bo)
    {
    }
    public Int16 getOperation() 
    {
        // Int16 unbox: the stored value must be a boxed Int16, and a null result from
        // getPrimalMember would throw here instead of giving 0.
        return (Int16)getPrimalMember(TypeCode.Int16, m_operation, null, true);
    }
    public bool hasOperation() 
    {
        return hasMember(m_operation);
    }
    public Int32 getSequenceNumber() 
    {
        // Sequence number is Int32 while operation and task are Int16; each getter's cast must
        // match the boxed type, or unboxing throws.
        return (Int32)getPrimalMember(TypeCode.Int32, m_sequenceNumber, null, true);
    }
    public bool hasSequenceNumber() 
    {
        return hasMember(m_sequenceNumber);
    }
    public Int16 getTask() 
    {
        return (Int16)getPrimalMember(TypeCode.Int16, m_task, null, true);
    }
    public bool hasTask() 
    {
        return hasMember(m_task);
    }
    public String getWorkCenter() 
    {
        return (String)getPrimalMember(TypeCode.String, m_workCenter, null, true);
    }
    public bool hasWorkCenter() 
    {
        return hasMember(m_workCenter);
    }
    public Int32 getFixedSetupTime() 
    {
        // Fixed setup time unboxes as Int32 while setup and cycle times below are Double; keep
        // each cast in line with its TypeCode.
        return (Int32)getPrimalMember(TypeCode.Int32, m_fixedSetupTime, null, true);
    }
    public bool hasFixedSetupTime() 
    {
        return hasMember(m_fixedSetupTime);
    }
    public Double getSetupTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_setupTime, null, true);
    }
    public bool hasSetupTime() 
    {
        return hasMember(m_setupTime);
    }
    public Double getCycleTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_cycleTime, null, true);
    }
    public bool hasCycleTime() 
    {
        return hasMember(m_cycleTime);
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
    public DateTime getEffectiveDate() 
    {
        // Value-type DateTime unbox, so a missing value returned as null would throw instead of
        // producing a default date.
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_effectiveDate, null, true);
    }
    public bool hasEffectiveDate() 
    {
        return hasMember(m_effectiveDate);
    }
    public DateTime getExpiryDate() 
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_expiryDate, null, true);
    }
    public bool hasExpiryDate() 
    {
        return hasMember(m_expiryDate);
    }
    public Double getScrapQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_scrapQuantity, null, true);
    }
    public bool hasScrapQuantity() 
    {
        return hasMember(m_scrapQuantity);
    }
    public Double getYieldPercentage() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_yieldPercentage, null, true);
    }
    public bool hasYieldPercentage() 
    {
        return hasMember(m_yieldPercentage);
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
    public Double getTransferDelay() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_transferDelay, null, true);
    }
    public bool hasTransferDelay() 
    {
        return hasMember(m_transferDelay);
    }
    public Byte getTimeUnit() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_timeUnit, null, true);
    }
    public bool hasTimeUnit() 
    {
        return hasMember(m_timeUnit);
    }
    public Byte getFixedDuration() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_fixedDuration, null, true);
    }
    public bool hasFixedDuration() 
    {
        return hasMember(m_fixedDuration);
    }
    public String getTaskDescription() 
    {
        // A reference cast, so a null string passes through unchanged.
        return (String)getPrimalMember(TypeCode.String, m_taskDescription, null, true);
    }
    public bool hasTaskDescription() 
    {
        return hasMember(m_taskDescription);
    }
    public String getEnterpriseUnit() 
    {
        return (String)getPrimalMember(TypeCode.String, m_enterpriseUnit, null, true);
    }
    public bool hasEnterpriseUnit() 
    {
        return hasMember(m_enterpriseUnit);
    }
    public Int32 sizeWorkcentersByTask() 
    {
        // Counts vector 0, the workcentersByTask list; use it to bound the index passed to
        // getWorkcentersByTaskAt.
        return sizeVectorElements(v_workcentersByTask);
    }
    public WorkcentersByTask getWorkcentersByTaskAt(Int32 index) 
    {
        // Creates a new WorkcentersByTask wrapper around the element reference on every call.
        return new WorkcentersByTask(getMemberBusinessElementAtReference(v_workcentersByTask, index));
    }
    public static Type initializeClass() {
        // Called by Routing and ItemProductionData; being a static method, it runs this class's
        // static constructor before returning.
        return System.Type.GetType(_TYPE_NAME);
    }
    static RoutingOperations() {
        // Stored before the array is passed to setDependencies and initializeTypeInfo, so neither
        // of them receives a null entry.
        s_typeElements[c_workcentersByTask] = WorkcentersByTask.initializeClass();
        // Registers the element tag and the class name as names of this type.
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "RoutingOperations"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // A layout of 21 members and 1 vector, declared before any tag is bound.
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Scalar tags take -1 for both list indexes.
        registerTagName(_TYPE_NAME, TAG_operation, m_operation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_sequenceNumber, m_sequenceNumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_task, m_task, -1, -1);
        registerTagName(_TYPE_NAME, TAG_workCenter, m_workCenter, -1, -1);
        registerTagName(_TYPE_NAME, TAG_fixedSetupTime, m_fixedSetupTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_setupTime, m_setupTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_cycleTime, m_cycleTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_transferBatch100, m_transferBatch100, -1, -1);
        registerTagName(_TYPE_NAME, TAG_transferBatchQuantity, m_transferBatchQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_effectiveDate, m_effectiveDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_expiryDate, m_expiryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_scrapQuantity, m_scrapQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_yieldPercentage, m_yieldPercentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_manufacturedItem, m_manufacturedItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_routingCode, m_routingCode, -1, -1);
        registerTagName(_TYPE_NAME, TAG_transferDelay, m_transferDelay, -1, -1);
        registerTagName(_TYPE_NAME, TAG_timeUnit, m_timeUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_fixedDuration, m_fixedDuration, -1, -1);
        registerTagName(_TYPE_NAME, TAG_taskDescription, m_taskDescription, -1, -1);
        registerTagName(_TYPE_NAME, TAG_enterpriseUnit, m_enterpriseUnit, -1, -1);
        // The list tag passes member slot 20, vector slot 0 and element-type slot 0.
        registerTagName(_TYPE_NAME, TAG_workcentersByTask, m_workcentersByTask, v_workcentersByTask, c_workcentersByTask);
    }
}

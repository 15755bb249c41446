/*
 * Exposes one record as a typed object: 47 scalar values and one list of nested elements, all held
 * behind calls to the BusinessObject base class, since this class keeps no instance fields of its
 * own. Each accessor forwards to a base helper with a fixed integer slot and a TypeCode naming the
 * boxed type. Setters also pass a tag string, and getters cast the returned object back to the
 * declared C# type. The static constructor has to run before any of this works: it assigns every
 * tag and slot, sizes the type at 48 members and one vector, names the nested element type, and
 * registers each tag against its slot. All of that static state, and the assembly-qualified type
 * name the parameterless constructor hands to the base, is shared by every instance.
 */
using System;

using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual generates a class interface for COM callers from the public methods, inherited ones
/// included. Its layout follows member order, so adding, removing or reordering public methods here
/// changes the interface that early-bound COM clients were built against.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
public class ProductionPlanning : BusinessObject
{

    /// <summary>
    /// The record-level tag, handed to setNames and initializeTypeInfo in the static constructor.
    /// It is static, so every instance shares the one value.
    /// </summary>
    public static string _TAG_NAME;
    /// <summary>
    /// Holds the assembly-qualified name, so Type.GetType(_TYPE_NAME) resolves from any assembly.
    /// It keys every base-class registration below and is what the parameterless constructor passes
    /// to the base.
    /// </summary>
    private static string _TYPE_NAME;

    /// <summary>
    /// Each TAG_ string is the external name for one member, and the setter for that member passes
    /// it on every write. The pairing with an m_ slot is made only by the registerTagName calls at
    /// the end of the static constructor, not by the shared suffix, so a tag and its slot have to
    /// be changed together.
    /// </summary>
    private static string TAG_Operation;
    private static string TAG_OperationStatus;
    private static string TAG_NextOperation;
    private static string TAG_WorkCenter;
    private static string TAG_StartDateRemainder;
    private static string TAG_EarliestFinishDate;
    private static string TAG_FixedSetupTime;
    private static string TAG_CycleTime;
    private static string TAG_QuantityPlannedInput;
    private static string TAG_QuantityPlannedOutput;
    private static string TAG_QuantityCompleted;
    private static string TAG_QuantityRejected;
    private static string TAG_FixedDuration;
    private static string TAG_TransferBatch100;
    private static string TAG_TransferBatchQuantity;
    private static string TAG_ScrapQuantity;
    private static string TAG_YieldPercentage;
    private static string TAG_StartOperation;
    private static string TAG_RoutingUnit;
    private static string TAG_SpentProductionTime;
    private static string TAG_ProductionTime;
    private static string TAG_RemainingProductionTime;
    private static string TAG_ProductionStartDate;
    private static string TAG_ProductionReady;
    private static string TAG_WorkCenterType;
    private static string TAG_TransferDelay;
    private static string TAG_TimeUnit;
    private static string TAG_WorkCenterEU;
    private static string TAG_ChangedDeliveryDate;
    private static string TAG_ConfirmedDeliveryDate;
    private static string TAG_PlannedDeliveryDate;
    private static string TAG_Standardroutingcode;
    private static string TAG_OperatedItem;
    private static string TAG_Sequencenumber;
    private static string TAG_PlannedStartDate;
    private static string TAG_PlannedFinishDate;
    private static string TAG_QuantityToBeInsp;
    private static string TAG_ActualHourMachine;
    private static string TAG_ActualHourTransactionDate;
    private static string TAG_Machine;
    private static string TAG_Task;
    private static string TAG_CompletionDate;
    private static string TAG_LatestFinishDate;
    private static string TAG_MachineOccupation;
    private static string TAG_ManOccupationForSetup;
    private static string TAG_ManOccupationForProduction;
    private static string TAG_PurCurrentPlannedDeliveryDate;
    private static string TAG_ProductionOperationSetupClassesAndStates;

    /// <summary>
    /// Each m_ value is a slot number into the base-class member table, assigned 0 through 47 in
    /// the static constructor in declaration order. The getter, has-check and setter for a member
    /// all pass the same slot, so giving two members one number would make them read and write the
    /// same slot.
    /// </summary>
    private static int m_Operation;
    private static int m_OperationStatus;
    private static int m_NextOperation;
    private static int m_WorkCenter;
    private static int m_StartDateRemainder;
    private static int m_EarliestFinishDate;
    private static int m_FixedSetupTime;
    private static int m_CycleTime;
    private static int m_QuantityPlannedInput;
    private static int m_QuantityPlannedOutput;
    private static int m_QuantityCompleted;
    private static int m_QuantityRejected;
    private static int m_FixedDuration;
    private static int m_TransferBatch100;
    private static int m_TransferBatchQuantity;
    private static int m_ScrapQuantity;
    private static int m_YieldPercentage;
    private static int m_StartOperation;
    private static int m_RoutingUnit;
    private static int m_SpentProductionTime;
    private static int m_ProductionTime;
    private static int m_RemainingProductionTime;
    private static int m_ProductionStartDate;
    private static int m_ProductionReady;
    private static int m_WorkCenterType;
    private static int m_TransferDelay;
    private static int m_TimeUnit;
    private static int m_WorkCenterEU;
    private static int m_ChangedDeliveryDate;
    private static int m_ConfirmedDeliveryDate;
    private static int m_PlannedDeliveryDate;
    private static int m_Standardroutingcode;
    private static int m_OperatedItem;
    private static int m_Sequencenumber;
    private static int m_PlannedStartDate;
    private static int m_PlannedFinishDate;
    private static int m_QuantityToBeInsp;
    private static int m_ActualHourMachine;
    private static int m_ActualHourTransactionDate;
    private static int m_Machine;
    private static int m_Task;
    private static int m_CompletionDate;
    private static int m_LatestFinishDate;
    private static int m_MachineOccupation;
    private static int m_ManOccupationForSetup;
    private static int m_ManOccupationForProduction;
    private static int m_PurCurrentPlannedDeliveryDate;
    private static int m_ProductionOperationSetupClassesAndStates;

    /// <summary>
    /// The vector index of the only list member. The mutating list methods pass it together with
    /// the member slot m_ProductionOperationSetupClassesAndStates, while sizeVectorElements and
    /// getMemberBusinessElementAtReference take it without the slot.
    /// </summary>
    private static int v_ProductionOperationSetupClassesAndStates;

    /// <summary>
    /// Passed last to registerTagName for the list member. Its value 0 is the same position at
    /// which s_typeElements holds the element type.
    /// </summary>
    private static int c_ProductionOperationSetupClassesAndStates;

    /// <summary>
    /// Set to 48 so that it spans slots 0 to 47. s_vectorCount below is 1, for the one list member.
    /// </summary>
    private static int s_memberCount;
    private static int s_vectorCount;

    /// <summary>
    /// One entry per s_typeCount, holding the Type of each nested element type. The static
    /// constructor hands the same array to setDependencies and to initializeTypeInfo.
    /// </summary>
    private static int s_typeCount;
    private static Type[] s_typeElements;

    /// <summary>
    /// The static constructor has already set _TYPE_NAME by the time any instance is created, so
    /// the base receives this class's assembly-qualified name rather than null.
    /// </summary>
    public ProductionPlanning() : base(_TYPE_NAME)
    {

    }

    /// <summary>
    /// Wraps an existing BusinessObject instead of starting from the type name. Every accessor then
    /// reads through the fixed slot numbers above, and this constructor does not check that the
    /// object was built for this type.
    /// </summary>
    public ProductionPlanning(BusinessObject bo) : base(bo)
    {

    }

    /// <summary>
    /// Asks the base for slot 0 with TypeCode.Int16, passing null and true, then unboxes. An unbox
    /// only succeeds on the exact boxed type, so the base must return a boxed Int16. A null result
    /// makes the unbox throw NullReferenceException.
    /// </summary>
    public Int16 getOperation()
    {

        return (Int16)getPrimalMember(TypeCode.Int16, m_Operation, null, true);
    }

    /// <summary>
    /// Checks slot 0 only and unboxes nothing, so unlike the getter it cannot fail on the stored
    /// type.
    /// </summary>
    public Boolean hasOperation()
    {
        return hasMember(m_Operation);
    }

    /// <summary>
    /// Writes slot 0 and passes TAG_Operation with the value. This is the same string the static
    /// constructor registers for slot 0, so the tag sent on write and the tag registered for the
    /// slot agree.
    /// </summary>
    public void setOperation(Int16 p_Operation)
    {
        setPrimalMember(TypeCode.Int16, m_Operation, p_Operation, TAG_Operation, true);
    }

    /// <summary>
    /// Byte members pair TypeCode.Byte with a Byte unbox. A boxed Int32 holding the same number
    /// would not unbox to Byte, so the TypeCode and the cast in each getter, and the TypeCode in
    /// its setter, must stay in step.
    /// </summary>
    public Byte getOperationStatus()
    {

        return (Byte)getPrimalMember(TypeCode.Byte, m_OperationStatus, null, true);
    }

    public Boolean hasOperationStatus()
    {
        return hasMember(m_OperationStatus);
    }

    public void setOperationStatus(Byte p_OperationStatus)
    {
        setPrimalMember(TypeCode.Byte, m_OperationStatus, p_OperationStatus, TAG_OperationStatus, true);
    }

    public Int16 getNextOperation()
    {

        return (Int16)getPrimalMember(TypeCode.Int16, m_NextOperation, null, true);
    }

    public Boolean hasNextOperation()
    {
        return hasMember(m_NextOperation);
    }

    public void setNextOperation(Int16 p_NextOperation)
    {
        setPrimalMember(TypeCode.Int16, m_NextOperation, p_NextOperation, TAG_NextOperation, true);
    }

    /// <summary>
    /// String members cast instead of unboxing, so a null from the base comes back to the caller as
    /// null rather than throwing, and callers have to allow for it.
    /// </summary>
    public String getWorkCenter()
    {

        return (String)getPrimalMember(TypeCode.String, m_WorkCenter, null, true);
    }

    public Boolean hasWorkCenter()
    {
        return hasMember(m_WorkCenter);
    }

    public void setWorkCenter(String p_WorkCenter)
    {
        setPrimalMember(TypeCode.String, m_WorkCenter, p_WorkCenter, TAG_WorkCenter, true);
    }

    /// <summary>
    /// DateTime members unbox like the numeric ones, so a null or differently typed result from the
    /// base throws at this cast.
    /// </summary>
    public DateTime getStartDateRemainder()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_StartDateRemainder, null, true);
    }

    public Boolean hasStartDateRemainder()
    {
        return hasMember(m_StartDateRemainder);
    }

    public void setStartDateRemainder(DateTime p_StartDateRemainder)
    {
        setPrimalMember(TypeCode.DateTime, m_StartDateRemainder, p_StartDateRemainder, TAG_StartDateRemainder, true);
    }

    public DateTime getEarliestFinishDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_EarliestFinishDate, null, true);
    }

    public Boolean hasEarliestFinishDate()
    {
        return hasMember(m_EarliestFinishDate);
    }

    public void setEarliestFinishDate(DateTime p_EarliestFinishDate)
    {
        setPrimalMember(TypeCode.DateTime, m_EarliestFinishDate, p_EarliestFinishDate, TAG_EarliestFinishDate, true);
    }

    /// <summary>
    /// Int32 here, where Operation and Task use Int16. The setter's Int32 parameter widens any
    /// Int16 argument before boxing, so the stored box is always an Int32.
    /// </summary>
    public Int32 getFixedSetupTime()
    {

        return (Int32)getPrimalMember(TypeCode.Int32, m_FixedSetupTime, null, true);
    }

    public Boolean hasFixedSetupTime()
    {
        return hasMember(m_FixedSetupTime);
    }

    public void setFixedSetupTime(Int32 p_FixedSetupTime)
    {
        setPrimalMember(TypeCode.Int32, m_FixedSetupTime, p_FixedSetupTime, TAG_FixedSetupTime, true);
    }

    /// <summary>
    /// The declared double and the cast (Double) both name System.Double, so this is an unbox to
    /// the same type.
    /// </summary>
    public double getCycleTime()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_CycleTime, null, true);
    }

    public Boolean hasCycleTime()
    {
        return hasMember(m_CycleTime);
    }

    /// <summary>
    /// An int or float argument is converted to double at the call, so the boxed value matches
    /// TypeCode.Double whatever numeric type the caller holds.
    /// </summary>
    public void setCycleTime(double p_CycleTime)
    {
        setPrimalMember(TypeCode.Double, m_CycleTime, p_CycleTime, TAG_CycleTime, true);
    }

    public double getQuantityPlannedInput()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_QuantityPlannedInput, null, true);
    }

    public Boolean hasQuantityPlannedInput()
    {
        return hasMember(m_QuantityPlannedInput);
    }

    public void setQuantityPlannedInput(double p_QuantityPlannedInput)
    {
        setPrimalMember(TypeCode.Double, m_QuantityPlannedInput, p_QuantityPlannedInput, TAG_QuantityPlannedInput, true);
    }

    public double getQuantityPlannedOutput()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_QuantityPlannedOutput, null, true);
    }

    public Boolean hasQuantityPlannedOutput()
    {
        return hasMember(m_QuantityPlannedOutput);
    }

    public void setQuantityPlannedOutput(double p_QuantityPlannedOutput)
    {
        setPrimalMember(TypeCode.Double, m_QuantityPlannedOutput, p_QuantityPlannedOutput, TAG_QuantityPlannedOutput, true);
    }

    public double getQuantityCompleted()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_QuantityCompleted, null, true);
    }

    public Boolean hasQuantityCompleted()
    {
        return hasMember(m_QuantityCompleted);
    }

    public void setQuantityCompleted(double p_QuantityCompleted)
    {
        setPrimalMember(TypeCode.Double, m_QuantityCompleted, p_QuantityCompleted, TAG_QuantityCompleted, true);
    }

    public double getQuantityRejected()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_QuantityRejected, null, true);
    }

    public Boolean hasQuantityRejected()
    {
        return hasMember(m_QuantityRejected);
    }

    public void setQuantityRejected(double p_QuantityRejected)
    {
        setPrimalMember(TypeCode.Double, m_QuantityRejected, p_QuantityRejected, TAG_QuantityRejected, true);
    }

    /// <summary>
    /// Stored as Byte, as are TransferBatch100 and StartOperation below, so callers set and compare
    /// numeric byte values through these accessors.
    /// </summary>
    public Byte getFixedDuration()
    {

        return (Byte)getPrimalMember(TypeCode.Byte, m_FixedDuration, null, true);
    }

    public Boolean hasFixedDuration()
    {
        return hasMember(m_FixedDuration);
    }

    public void setFixedDuration(Byte p_FixedDuration)
    {
        setPrimalMember(TypeCode.Byte, m_FixedDuration, p_FixedDuration, TAG_FixedDuration, true);
    }

    public Byte getTransferBatch100()
    {

        return (Byte)getPrimalMember(TypeCode.Byte, m_TransferBatch100, null, true);
    }

    public Boolean hasTransferBatch100()
    {
        return hasMember(m_TransferBatch100);
    }

    public void setTransferBatch100(Byte p_TransferBatch100)
    {
        setPrimalMember(TypeCode.Byte, m_TransferBatch100, p_TransferBatch100, TAG_TransferBatch100, true);
    }

    public double getTransferBatchQuantity()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_TransferBatchQuantity, null, true);
    }

    public Boolean hasTransferBatchQuantity()
    {
        return hasMember(m_TransferBatchQuantity);
    }

    public void setTransferBatchQuantity(double p_TransferBatchQuantity)
    {
        setPrimalMember(TypeCode.Double, m_TransferBatchQuantity, p_TransferBatchQuantity, TAG_TransferBatchQuantity, true);
    }

    public double getScrapQuantity()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_ScrapQuantity, null, true);
    }

    public Boolean hasScrapQuantity()
    {
        return hasMember(m_ScrapQuantity);
    }

    public void setScrapQuantity(double p_ScrapQuantity)
    {
        setPrimalMember(TypeCode.Double, m_ScrapQuantity, p_ScrapQuantity, TAG_ScrapQuantity, true);
    }

    public double getYieldPercentage()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_YieldPercentage, null, true);
    }

    public Boolean hasYieldPercentage()
    {
        return hasMember(m_YieldPercentage);
    }

    public void setYieldPercentage(double p_YieldPercentage)
    {
        setPrimalMember(TypeCode.Double, m_YieldPercentage, p_YieldPercentage, TAG_YieldPercentage, true);
    }

    public Byte getStartOperation()
    {

        return (Byte)getPrimalMember(TypeCode.Byte, m_StartOperation, null, true);
    }

    public Boolean hasStartOperation()
    {
        return hasMember(m_StartOperation);
    }

    public void setStartOperation(Byte p_StartOperation)
    {
        setPrimalMember(TypeCode.Byte, m_StartOperation, p_StartOperation, TAG_StartOperation, true);
    }

    public double getRoutingUnit()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_RoutingUnit, null, true);
    }

    public Boolean hasRoutingUnit()
    {
        return hasMember(m_RoutingUnit);
    }

    public void setRoutingUnit(double p_RoutingUnit)
    {
        setPrimalMember(TypeCode.Double, m_RoutingUnit, p_RoutingUnit, TAG_RoutingUnit, true);
    }

    public double getSpentProductionTime()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_SpentProductionTime, null, true);
    }

    public Boolean hasSpentProductionTime()
    {
        return hasMember(m_SpentProductionTime);
    }

    public void setSpentProductionTime(double p_SpentProductionTime)
    {
        setPrimalMember(TypeCode.Double, m_SpentProductionTime, p_SpentProductionTime, TAG_SpentProductionTime, true);
    }

    public double getProductionTime()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_ProductionTime, null, true);
    }

    public Boolean hasProductionTime()
    {
        return hasMember(m_ProductionTime);
    }

    public void setProductionTime(double p_ProductionTime)
    {
        setPrimalMember(TypeCode.Double, m_ProductionTime, p_ProductionTime, TAG_ProductionTime, true);
    }

    public double getRemainingProductionTime()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_RemainingProductionTime, null, true);
    }

    public Boolean hasRemainingProductionTime()
    {
        return hasMember(m_RemainingProductionTime);
    }

    public void setRemainingProductionTime(double p_RemainingProductionTime)
    {
        setPrimalMember(TypeCode.Double, m_RemainingProductionTime, p_RemainingProductionTime, TAG_RemainingProductionTime, true);
    }

    public DateTime getProductionStartDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_ProductionStartDate, null, true);
    }

    public Boolean hasProductionStartDate()
    {
        return hasMember(m_ProductionStartDate);
    }

    public void setProductionStartDate(DateTime p_ProductionStartDate)
    {
        setPrimalMember(TypeCode.DateTime, m_ProductionStartDate, p_ProductionStartDate, TAG_ProductionStartDate, true);
    }

    /// <summary>
    /// A DateTime at slot 23, next to the double production times in slots 19 to 21. Its getter
    /// unboxes to DateTime, not Double.
    /// </summary>
    public DateTime getProductionReady()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_ProductionReady, null, true);
    }

    public Boolean hasProductionReady()
    {
        return hasMember(m_ProductionReady);
    }

    public void setProductionReady(DateTime p_ProductionReady)
    {
        setPrimalMember(TypeCode.DateTime, m_ProductionReady, p_ProductionReady, TAG_ProductionReady, true);
    }

    public Byte getWorkCenterType()
    {

        return (Byte)getPrimalMember(TypeCode.Byte, m_WorkCenterType, null, true);
    }

    public Boolean hasWorkCenterType()
    {
        return hasMember(m_WorkCenterType);
    }

    public void setWorkCenterType(Byte p_WorkCenterType)
    {
        setPrimalMember(TypeCode.Byte, m_WorkCenterType, p_WorkCenterType, TAG_WorkCenterType, true);
    }

    public double getTransferDelay()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_TransferDelay, null, true);
    }

    public Boolean hasTransferDelay()
    {
        return hasMember(m_TransferDelay);
    }

    public void setTransferDelay(double p_TransferDelay)
    {
        setPrimalMember(TypeCode.Double, m_TransferDelay, p_TransferDelay, TAG_TransferDelay, true);
    }

    public Byte getTimeUnit()
    {

        return (Byte)getPrimalMember(TypeCode.Byte, m_TimeUnit, null, true);
    }

    public Boolean hasTimeUnit()
    {
        return hasMember(m_TimeUnit);
    }

    public void setTimeUnit(Byte p_TimeUnit)
    {
        setPrimalMember(TypeCode.Byte, m_TimeUnit, p_TimeUnit, TAG_TimeUnit, true);
    }

    /// <summary>
    /// Has its own slot 27, separate from WorkCenter's slot 3, and its own tag. The two strings are
    /// read and written independently through their own accessors.
    /// </summary>
    public String getWorkCenterEU()
    {

        return (String)getPrimalMember(TypeCode.String, m_WorkCenterEU, null, true);
    }

    public Boolean hasWorkCenterEU()
    {
        return hasMember(m_WorkCenterEU);
    }

    public void setWorkCenterEU(String p_WorkCenterEU)
    {
        setPrimalMember(TypeCode.String, m_WorkCenterEU, p_WorkCenterEU, TAG_WorkCenterEU, true);
    }

    public DateTime getChangedDeliveryDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_ChangedDeliveryDate, null, true);
    }

    public Boolean hasChangedDeliveryDate()
    {
        return hasMember(m_ChangedDeliveryDate);
    }

    public void setChangedDeliveryDate(DateTime p_ChangedDeliveryDate)
    {
        setPrimalMember(TypeCode.DateTime, m_ChangedDeliveryDate, p_ChangedDeliveryDate, TAG_ChangedDeliveryDate, true);
    }

    public DateTime getConfirmedDeliveryDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_ConfirmedDeliveryDate, null, true);
    }

    public Boolean hasConfirmedDeliveryDate()
    {
        return hasMember(m_ConfirmedDeliveryDate);
    }

    public void setConfirmedDeliveryDate(DateTime p_ConfirmedDeliveryDate)
    {
        setPrimalMember(TypeCode.DateTime, m_ConfirmedDeliveryDate, p_ConfirmedDeliveryDate, TAG_ConfirmedDeliveryDate, true);
    }

    public DateTime getPlannedDeliveryDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_PlannedDeliveryDate, null, true);
    }

    public Boolean hasPlannedDeliveryDate()
    {
        return hasMember(m_PlannedDeliveryDate);
    }

    public void setPlannedDeliveryDate(DateTime p_PlannedDeliveryDate)
    {
        setPrimalMember(TypeCode.DateTime, m_PlannedDeliveryDate, p_PlannedDeliveryDate, TAG_PlannedDeliveryDate, true);
    }

    public String getStandardroutingcode()
    {

        return (String)getPrimalMember(TypeCode.String, m_Standardroutingcode, null, true);
    }

    public Boolean hasStandardroutingcode()
    {
        return hasMember(m_Standardroutingcode);
    }

    public void setStandardroutingcode(String p_Standardroutingcode)
    {
        setPrimalMember(TypeCode.String, m_Standardroutingcode, p_Standardroutingcode, TAG_Standardroutingcode, true);
    }

    public String getOperatedItem()
    {

        return (String)getPrimalMember(TypeCode.String, m_OperatedItem, null, true);
    }

    public Boolean hasOperatedItem()
    {
        return hasMember(m_OperatedItem);
    }

    public void setOperatedItem(String p_OperatedItem)
    {
        setPrimalMember(TypeCode.String, m_OperatedItem, p_OperatedItem, TAG_OperatedItem, true);
    }

    /// <summary>
    /// Int32 at slot 33, registered under its full-word tag in the same way as the short ones.
    /// </summary>
    public Int32 getSequencenumber()
    {

        return (Int32)getPrimalMember(TypeCode.Int32, m_Sequencenumber, null, true);
    }

    public Boolean hasSequencenumber()
    {
        return hasMember(m_Sequencenumber);
    }

    public void setSequencenumber(Int32 p_Sequencenumber)
    {
        setPrimalMember(TypeCode.Int32, m_Sequencenumber, p_Sequencenumber, TAG_Sequencenumber, true);
    }

    public DateTime getPlannedStartDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_PlannedStartDate, null, true);
    }

    public Boolean hasPlannedStartDate()
    {
        return hasMember(m_PlannedStartDate);
    }

    public void setPlannedStartDate(DateTime p_PlannedStartDate)
    {
        setPrimalMember(TypeCode.DateTime, m_PlannedStartDate, p_PlannedStartDate, TAG_PlannedStartDate, true);
    }

    public DateTime getPlannedFinishDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_PlannedFinishDate, null, true);
    }

    public Boolean hasPlannedFinishDate()
    {
        return hasMember(m_PlannedFinishDate);
    }

    public void setPlannedFinishDate(DateTime p_PlannedFinishDate)
    {
        setPrimalMember(TypeCode.DateTime, m_PlannedFinishDate, p_PlannedFinishDate, TAG_PlannedFinishDate, true);
    }

    public double getQuantityToBeInsp()
    {

        return (Double)getPrimalMember(TypeCode.Double, m_QuantityToBeInsp, null, true);
    }

    public Boolean hasQuantityToBeInsp()
    {
        return hasMember(m_QuantityToBeInsp);
    }

    public void setQuantityToBeInsp(double p_QuantityToBeInsp)
    {
        setPrimalMember(TypeCode.Double, m_QuantityToBeInsp, p_QuantityToBeInsp, TAG_QuantityToBeInsp, true);
    }

    public String getActualHourMachine()
    {

        return (String)getPrimalMember(TypeCode.String, m_ActualHourMachine, null, true);
    }

    public Boolean hasActualHourMachine()
    {
        return hasMember(m_ActualHourMachine);
    }

    public void setActualHourMachine(String p_ActualHourMachine)
    {
        setPrimalMember(TypeCode.String, m_ActualHourMachine, p_ActualHourMachine, TAG_ActualHourMachine, true);
    }

    public DateTime getActualHourTransactionDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_ActualHourTransactionDate, null, true);
    }

    public Boolean hasActualHourTransactionDate()
    {
        return hasMember(m_ActualHourTransactionDate);
    }

    public void setActualHourTransactionDate(DateTime p_ActualHourTransactionDate)
    {
        setPrimalMember(TypeCode.DateTime, m_ActualHourTransactionDate, p_ActualHourTransactionDate, TAG_ActualHourTransactionDate, true);
    }

    public String getMachine()
    {

        return (String)getPrimalMember(TypeCode.String, m_Machine, null, true);
    }

    public Boolean hasMachine()
    {
        return hasMember(m_Machine);
    }

    public void setMachine(String p_Machine)
    {
        setPrimalMember(TypeCode.String, m_Machine, p_Machine, TAG_Machine, true);
    }

    /// <summary>
    /// Int16 at slot 40, the same width as Operation. Its setter boxes an Int16, matching the unbox
    /// in this getter.
    /// </summary>
    public Int16 getTask()
    {

        return (Int16)getPrimalMember(TypeCode.Int16, m_Task, null, true);
    }

    public Boolean hasTask()
    {
        return hasMember(m_Task);
    }

    public void setTask(Int16 p_Task)
    {
        setPrimalMember(TypeCode.Int16, m_Task, p_Task, TAG_Task, true);
    }

    public DateTime getCompletionDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_CompletionDate, null, true);
    }

    public Boolean hasCompletionDate()
    {
        return hasMember(m_CompletionDate);
    }

    public void setCompletionDate(DateTime p_CompletionDate)
    {
        setPrimalMember(TypeCode.DateTime, m_CompletionDate, p_CompletionDate, TAG_CompletionDate, true);
    }

    public DateTime getLatestFinishDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_LatestFinishDate, null, true);
    }

    public Boolean hasLatestFinishDate()
    {
        return hasMember(m_LatestFinishDate);
    }

    public void setLatestFinishDate(DateTime p_LatestFinishDate)
    {
        setPrimalMember(TypeCode.DateTime, m_LatestFinishDate, p_LatestFinishDate, TAG_LatestFinishDate, true);
    }

    /// <summary>
    /// TypeCode.Single pairs with the float cast, since float and Single are the same type. The
    /// unbox succeeds when the base returns the boxed float that the setter stored.
    /// </summary>
    public float getMachineOccupation()
    {

        return (float)getPrimalMember(TypeCode.Single, m_MachineOccupation, null, true);
    }

    public Boolean hasMachineOccupation()
    {
        return hasMember(m_MachineOccupation);
    }

    /// <summary>
    /// A double argument does not convert implicitly to float, so callers must cast explicitly.
    /// This keeps the boxed value a Single.
    /// </summary>
    public void setMachineOccupation(float p_MachineOccupation)
    {
        setPrimalMember(TypeCode.Single, m_MachineOccupation, p_MachineOccupation, TAG_MachineOccupation, true);
    }

    public float getManOccupationForSetup()
    {

        return (float)getPrimalMember(TypeCode.Single, m_ManOccupationForSetup, null, true);
    }

    public Boolean hasManOccupationForSetup()
    {
        return hasMember(m_ManOccupationForSetup);
    }

    public void setManOccupationForSetup(float p_ManOccupationForSetup)
    {
        setPrimalMember(TypeCode.Single, m_ManOccupationForSetup, p_ManOccupationForSetup, TAG_ManOccupationForSetup, true);
    }

    public float getManOccupationForProduction()
    {

        return (float)getPrimalMember(TypeCode.Single, m_ManOccupationForProduction, null, true);
    }

    public Boolean hasManOccupationForProduction()
    {
        return hasMember(m_ManOccupationForProduction);
    }

    public void setManOccupationForProduction(float p_ManOccupationForProduction)
    {
        setPrimalMember(TypeCode.Single, m_ManOccupationForProduction, p_ManOccupationForProduction, TAG_ManOccupationForProduction, true);
    }

    /// <summary>
    /// Slot 46 is the last scalar member. The list member follows at slot 47.
    /// </summary>
    public DateTime getPurCurrentPlannedDeliveryDate()
    {

        return (DateTime)getPrimalMember(TypeCode.DateTime, m_PurCurrentPlannedDeliveryDate, null, true);
    }

    public Boolean hasPurCurrentPlannedDeliveryDate()
    {
        return hasMember(m_PurCurrentPlannedDeliveryDate);
    }

    public void setPurCurrentPlannedDeliveryDate(DateTime p_PurCurrentPlannedDeliveryDate)
    {
        setPrimalMember(TypeCode.DateTime, m_PurCurrentPlannedDeliveryDate, p_PurCurrentPlannedDeliveryDate, TAG_PurCurrentPlannedDeliveryDate, true);
    }

    /// <summary>
    /// Counts elements by vector index 0 alone, with no member slot.
    /// </summary>
    public Int32 sizeProductionOperationSetupClassesAndStates()
    {

        return sizeVectorElements(v_ProductionOperationSetupClassesAndStates);
    }

    /// <summary>
    /// Wraps the reference the base returns for the given position in a new
    /// ProductionOperationSetupClassesAndStates, so two calls for the same index give different
    /// wrapper objects and object.ReferenceEquals on them is false. The index goes straight to the
    /// base with no range check here.
    /// </summary>
    public ProductionOperationSetupClassesAndStates getProductionOperationSetupClassesAndStatesAt(Int32 index)
    {

        return new ProductionOperationSetupClassesAndStates(getMemberBusinessElementAtReference(v_ProductionOperationSetupClassesAndStates, index));
    }

    /// <summary>
    /// Appends by passing the member slot (47), the element and the vector index (0). Every method
    /// that changes the list uses this pair of indexes.
    /// </summary>
    public void addProductionOperationSetupClassesAndStates(ProductionOperationSetupClassesAndStates p_ProductionOperationSetupClassesAndStates)
    {
        addMemberBusinessElementReference(m_ProductionOperationSetupClassesAndStates, p_ProductionOperationSetupClassesAndStates, v_ProductionOperationSetupClassesAndStates);
    }

    /// <summary>
    /// Takes the element first and the index second, unlike getAt and removeAt, which take only the
    /// index.
    /// </summary>
    public void setProductionOperationSetupClassesAndStatesAt(ProductionOperationSetupClassesAndStates p_ProductionOperationSetupClassesAndStates, Int32 index)
    {

        setMemberBusinessElementAtReference(m_ProductionOperationSetupClassesAndStates, p_ProductionOperationSetupClassesAndStates, v_ProductionOperationSetupClassesAndStates, index);
    }

    /// <summary>
    /// Same argument order as setAt: element, then position.
    /// </summary>
    public void insertProductionOperationSetupClassesAndStatesAt(ProductionOperationSetupClassesAndStates p_ProductionOperationSetupClassesAndStates, Int32 index)
    {

        insertMemberBusinessElementAtReference(m_ProductionOperationSetupClassesAndStates, p_ProductionOperationSetupClassesAndStates, v_ProductionOperationSetupClassesAndStates, index);
    }

    /// <summary>
    /// Clears the whole list through slot 47 and vector 0, leaving no elements to remove one by
    /// one.
    /// </summary>
    public void removeAllProductionOperationSetupClassesAndStates()
    {

        removeAllMemberBusinessElement(m_ProductionOperationSetupClassesAndStates, v_ProductionOperationSetupClassesAndStates);
    }

    /// <summary>
    /// Passes the vector field's name as a string literal along with both indexes. Renaming the
    /// field does not update this literal.
    /// </summary>
    public void removeProductionOperationSetupClassesAndStatesAt(Int32 index)
    {

        removeMemberBusinessElementAt(m_ProductionOperationSetupClassesAndStates, v_ProductionOperationSetupClassesAndStates, index, "v_ProductionOperationSetupClassesAndStates");
    }

    /// <summary>
    /// Returns the Boolean from the base call and passes the same field-name literal as removeAt,
    /// so both remove paths hand the base the same name.
    /// </summary>
    public Boolean removeProductionOperationSetupClassesAndStates(ProductionOperationSetupClassesAndStates p_ProductionOperationSetupClassesAndStates)
    {

        return removeMemberBusinessElement(m_ProductionOperationSetupClassesAndStates, p_ProductionOperationSetupClassesAndStates, v_ProductionOperationSetupClassesAndStates, "v_ProductionOperationSetupClassesAndStates");
    }

    /// <summary>
    /// Calling a static method runs the static constructor first, so _TYPE_NAME is set before it is
    /// read here. The static constructor calls the element type's method of the same name to fill
    /// s_typeElements.
    /// </summary>
    public static Type initializeClass()
    {
        return Type.GetType(_TYPE_NAME);
    }

    /// <summary>
    /// Runs once, before the first instance or static call, and assigns in this order: names and
    /// tags, slot numbers, counts and dependency types, base-class type setup, and finally the
    /// tag-to-slot registrations. The counts and s_typeElements are assigned before
    /// initializeTypeInfo receives them, and every registerTagName call comes after it.
    /// </summary>
    static ProductionPlanning()
    {
        _TAG_NAME = "tisfc010";
        // The class declares no namespace, and Type.GetType given a bare name searches only the
        // calling assembly and the core library. So this finds the class only while it stays in
        // the global namespace. A null here would throw on AssemblyQualifiedName and fail type
        // initialization.
        _TYPE_NAME = Type.GetType("ProductionPlanning").AssemblyQualifiedName;

        // Tags are assigned in the same order as the slot numbers below, and the registrations at
        // the end pair each tag with its slot.
        TAG_Operation = "opno";
        TAG_OperationStatus = "opst";
        TAG_NextOperation = "nopr";
        TAG_WorkCenter = "cwoc";
        TAG_StartDateRemainder = "rsdt";
        TAG_EarliestFinishDate = "fidt";
        TAG_FixedSetupTime = "fxsu";
        TAG_CycleTime = "rutm";
        TAG_QuantityPlannedInput = "qpli";
        TAG_QuantityPlannedOutput = "qplo";
        TAG_QuantityCompleted = "qcmp";
        TAG_QuantityRejected = "qrjc";
        TAG_FixedDuration = "fdur";
        TAG_TransferBatch100 = "tlyn";
        TAG_TransferBatchQuantity = "trls";
        TAG_ScrapQuantity = "scpq";
        TAG_YieldPercentage = "yldp";
        TAG_StartOperation = "sopr";
        TAG_RoutingUnit = "runi";
        TAG_SpentProductionTime = "sptm";
        TAG_ProductionTime = "prtm";
        TAG_RemainingProductionTime = "retm";
        TAG_ProductionStartDate = "prdt";
        TAG_ProductionReady = "prrd";
        TAG_WorkCenterType = "kowc";
        TAG_TransferDelay = "transferdelay";
        TAG_TimeUnit = "timeunit";
        TAG_WorkCenterEU = "cwocgrid";
        TAG_ChangedDeliveryDate = "ddtd";
        TAG_ConfirmedDeliveryDate = "ddtc";
        TAG_PlannedDeliveryDate = "ddta";
        TAG_Standardroutingcode = "standardroutingcode";
        TAG_OperatedItem = "item";
        TAG_Sequencenumber = "sequencenumber";
        TAG_PlannedStartDate = "psdt";
        TAG_PlannedFinishDate = "pfdt";
        TAG_QuantityToBeInsp = "qtbi";
        TAG_ActualHourMachine = "ahmcno";
        TAG_ActualHourTransactionDate = "ahtrdt";
        TAG_Machine = "mcno";
        TAG_Task = "tano";
        TAG_CompletionDate = "cmdt";
        TAG_LatestFinishDate = "lfdt";
        TAG_MachineOccupation = "mcoc";
        TAG_ManOccupationForSetup = "most";
        TAG_ManOccupationForProduction = "mopr";
        TAG_PurCurrentPlannedDeliveryDate = "purddtb";
        TAG_ProductionOperationSetupClassesAndStates = "tisfc032";

        // Slots run from 0 to 47 without gaps. Adding a member means taking slot 48 and raising
        // s_memberCount from 48 to 49 to match.
        m_Operation = 0;
        m_OperationStatus = 1;
        m_NextOperation = 2;
        m_WorkCenter = 3;
        m_StartDateRemainder = 4;
        m_EarliestFinishDate = 5;
        m_FixedSetupTime = 6;
        m_CycleTime = 7;
        m_QuantityPlannedInput = 8;
        m_QuantityPlannedOutput = 9;
        m_QuantityCompleted = 10;
        m_QuantityRejected = 11;
        m_FixedDuration = 12;
        m_TransferBatch100 = 13;
        m_TransferBatchQuantity = 14;
        m_ScrapQuantity = 15;
        m_YieldPercentage = 16;
        m_StartOperation = 17;
        m_RoutingUnit = 18;
        m_SpentProductionTime = 19;
        m_ProductionTime = 20;
        m_RemainingProductionTime = 21;
        m_ProductionStartDate = 22;
        m_ProductionReady = 23;
        m_WorkCenterType = 24;
        m_TransferDelay = 25;
        m_TimeUnit = 26;
        m_WorkCenterEU = 27;
        m_ChangedDeliveryDate = 28;
        m_ConfirmedDeliveryDate = 29;
        m_PlannedDeliveryDate = 30;
        m_Standardroutingcode = 31;
        m_OperatedItem = 32;
        m_Sequencenumber = 33;
        m_PlannedStartDate = 34;
        m_PlannedFinishDate = 35;
        m_QuantityToBeInsp = 36;
        m_ActualHourMachine = 37;
        m_ActualHourTransactionDate = 38;
        m_Machine = 39;
        m_Task = 40;
        m_CompletionDate = 41;
        m_LatestFinishDate = 42;
        m_MachineOccupation = 43;
        m_ManOccupationForSetup = 44;
        m_ManOccupationForProduction = 45;
        m_PurCurrentPlannedDeliveryDate = 46;
        // The list member's slot, passed by add, setAt, insertAt, removeAll and both remove
        // methods.
        m_ProductionOperationSetupClassesAndStates = 47;

        // The first and only vector index, which is why s_vectorCount is 1.
        v_ProductionOperationSetupClassesAndStates = 0;

        c_ProductionOperationSetupClassesAndStates = 0;

        // 48 = 47 scalar slots (0 to 46) plus the list slot 47.
        s_memberCount = 48;
        s_vectorCount = 1;

        s_typeCount = 1;
        // An array of length 1, sized from s_typeCount. Its only slot is filled on the next line,
        // before setDependencies and initializeTypeInfo read it.
        s_typeElements = new Type[s_typeCount];
        // If the element type has a static constructor, it runs before this call returns.
        s_typeElements[0] = ProductionOperationSetupClassesAndStates.initializeClass();

        // Registers two names for the type under its Type: the record tag and the class name.
        setNames(Type.GetType(_TYPE_NAME), new string[]{_TAG_NAME, "ProductionPlanning"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Hands the type name, the tag, both counts and the dependency types to the base, after
        // all of them are assigned above and before any tag is registered.
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, false);

        // Scalar members pass -1 for both the vector index and the type index, where the list
        // member's registration passes 0 and 0.
        registerTagName(_TYPE_NAME, TAG_Operation, m_Operation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_OperationStatus, m_OperationStatus, -1, -1);
        registerTagName(_TYPE_NAME, TAG_NextOperation, m_NextOperation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_WorkCenter, m_WorkCenter, -1, -1);
        registerTagName(_TYPE_NAME, TAG_StartDateRemainder, m_StartDateRemainder, -1, -1);
        registerTagName(_TYPE_NAME, TAG_EarliestFinishDate, m_EarliestFinishDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_FixedSetupTime, m_FixedSetupTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_CycleTime, m_CycleTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_QuantityPlannedInput, m_QuantityPlannedInput, -1, -1);
        registerTagName(_TYPE_NAME, TAG_QuantityPlannedOutput, m_QuantityPlannedOutput, -1, -1);
        registerTagName(_TYPE_NAME, TAG_QuantityCompleted, m_QuantityCompleted, -1, -1);
        registerTagName(_TYPE_NAME, TAG_QuantityRejected, m_QuantityRejected, -1, -1);
        registerTagName(_TYPE_NAME, TAG_FixedDuration, m_FixedDuration, -1, -1);
        registerTagName(_TYPE_NAME, TAG_TransferBatch100, m_TransferBatch100, -1, -1);
        registerTagName(_TYPE_NAME, TAG_TransferBatchQuantity, m_TransferBatchQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ScrapQuantity, m_ScrapQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_YieldPercentage, m_YieldPercentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_StartOperation, m_StartOperation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_RoutingUnit, m_RoutingUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_SpentProductionTime, m_SpentProductionTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ProductionTime, m_ProductionTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_RemainingProductionTime, m_RemainingProductionTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ProductionStartDate, m_ProductionStartDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ProductionReady, m_ProductionReady, -1, -1);
        registerTagName(_TYPE_NAME, TAG_WorkCenterType, m_WorkCenterType, -1, -1);
        registerTagName(_TYPE_NAME, TAG_TransferDelay, m_TransferDelay, -1, -1);
        registerTagName(_TYPE_NAME, TAG_TimeUnit, m_TimeUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_WorkCenterEU, m_WorkCenterEU, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ChangedDeliveryDate, m_ChangedDeliveryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ConfirmedDeliveryDate, m_ConfirmedDeliveryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedDeliveryDate, m_PlannedDeliveryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Standardroutingcode, m_Standardroutingcode, -1, -1);
        registerTagName(_TYPE_NAME, TAG_OperatedItem, m_OperatedItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Sequencenumber, m_Sequencenumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedStartDate, m_PlannedStartDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PlannedFinishDate, m_PlannedFinishDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_QuantityToBeInsp, m_QuantityToBeInsp, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ActualHourMachine, m_ActualHourMachine, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ActualHourTransactionDate, m_ActualHourTransactionDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Machine, m_Machine, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Task, m_Task, -1, -1);
        registerTagName(_TYPE_NAME, TAG_CompletionDate, m_CompletionDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_LatestFinishDate, m_LatestFinishDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_MachineOccupation, m_MachineOccupation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ManOccupationForSetup, m_ManOccupationForSetup, -1, -1);
        registerTagName(_TYPE_NAME, TAG_ManOccupationForProduction, m_ManOccupationForProduction, -1, -1);
        registerTagName(_TYPE_NAME, TAG_PurCurrentPlannedDeliveryDate, m_PurCurrentPlannedDeliveryDate, -1, -1);
        // The only registration with real vector and type indexes, 0 and 0. v_ ties it to the
        // vector counted by s_vectorCount, and c_ to the entry in s_typeElements[0].
        registerTagName(_TYPE_NAME, TAG_ProductionOperationSetupClassesAndStates, m_ProductionOperationSetupClassesAndStates, v_ProductionOperationSetupClassesAndStates, c_ProductionOperationSetupClassesAndStates);

    }
}

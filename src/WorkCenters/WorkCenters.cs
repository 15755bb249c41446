/*
 * Typed view of a work-center record with eight scalar members held by the BusinessObject base and
 * read by fixed slot index. Each member has a get method that casts the stored value and a has
 * method on the same slot. The static constructor registers the type's names, an empty dependency
 * array, the counts and each tag-to-slot binding. It runs before any constructor or
 * initializeClass call completes. COM clients reach the public methods through the AutoDual class
 * interface.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class WorkCenters : BusinessObject
{
    /// <summary>
    /// This tag is passed to setNames together with the plain class name, and to initializeTypeInfo
    /// as the type's tag.
    /// </summary>
    public static String _TAG_NAME = "tirou001";
    /// <summary>
    /// Resolved from the bare class name, which finds this global-namespace class in the current
    /// assembly; every base call uses the qualified result.
    /// </summary>
    private static String _TYPE_NAME = Type.GetType("WorkCenters").AssemblyQualifiedName;
    /// <summary>
    /// This is the same "cwoc" tag and String getter as the work-center member of
    /// WorkcentersByTask, but it is registered separately under this class's own type name.
    /// </summary>
    private static String TAG_workCenter = "cwoc";
    private static String TAG_workCenterDescription = "dsca";
    private static String TAG_numberOfMachines = "nomc";
    private static String TAG_numberOfOperators = "noop";
    private static String TAG_criticalForPlanning = "crmp";
    private static String TAG_enterpriseUnit = "dgrid";
    private static String TAG_departmentCalendar = "deccal";
    private static String TAG_enterpriseUnitCalendar = "euccal";
    private static int m_workCenter = 0;
    private static int m_workCenterDescription = 1;
    private static int m_numberOfMachines = 2;
    private static int m_numberOfOperators = 3;
    private static int m_criticalForPlanning = 4;
    private static int m_enterpriseUnit = 5;
    private static int m_departmentCalendar = 6;
    private static int m_enterpriseUnitCalendar = 7;
    /// <summary>
    /// Eight scalar slots, 0 through 7. There are no vectors, so s_vectorCount and s_typeCount stay
    /// 0.
    /// </summary>
    private static int s_memberCount = 8;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    /// <summary>
    /// s_typeCount is declared above this line, so the array is built with length 0 and the static
    /// constructor leaves it empty.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    public WorkCenters():
        base(_TYPE_NAME)
    {
    }
    /// <summary>
    /// Wraps an existing object; WorkCentersIterator.nextElement builds each item it returns this
    /// way.
    /// </summary>
    public WorkCenters(BusinessObject bo):
        base(bo)
    {
    }
    public String getWorkCenter() 
    {
        // A reference cast to String, so a null result passes through as null instead of throwing.
        return (String)getPrimalMember(TypeCode.String, m_workCenter, null, true);
    }
    public bool hasWorkCenter() 
    {
        return hasMember(m_workCenter);
    }
    public String getWorkCenterDescription() 
    {
        return (String)getPrimalMember(TypeCode.String, m_workCenterDescription, null, true);
    }
    public bool hasWorkCenterDescription() 
    {
        return hasMember(m_workCenterDescription);
    }
    public Double getNumberOfMachines() 
    {
        // Machine and operator counts are typed Double, so fractional values come back unchanged.
        // A value boxed as any other type throws on unboxing.
        return (Double)getPrimalMember(TypeCode.Double, m_numberOfMachines, null, true);
    }
    public bool hasNumberOfMachines() 
    {
        return hasMember(m_numberOfMachines);
    }
    public Double getNumberOfOperators() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_numberOfOperators, null, true);
    }
    public bool hasNumberOfOperators() 
    {
        return hasMember(m_numberOfOperators);
    }
    public Byte getCriticalForPlanning() 
    {
        // The Byte cast needs an exact boxed Byte; an Int32 or null in that slot throws.
        return (Byte)getPrimalMember(TypeCode.Byte, m_criticalForPlanning, null, true);
    }
    public bool hasCriticalForPlanning() 
    {
        return hasMember(m_criticalForPlanning);
    }
    public String getEnterpriseUnit() 
    {
        return (String)getPrimalMember(TypeCode.String, m_enterpriseUnit, null, true);
    }
    public bool hasEnterpriseUnit() 
    {
        return hasMember(m_enterpriseUnit);
    }
    public String getDepartmentCalendar() 
    {
        return (String)getPrimalMember(TypeCode.String, m_departmentCalendar, null, true);
    }
    public bool hasDepartmentCalendar() 
    {
        return hasMember(m_departmentCalendar);
    }
    public String getEnterpriseUnitCalendar() 
    {
        return (String)getPrimalMember(TypeCode.String, m_enterpriseUnitCalendar, null, true);
    }
    public bool hasEnterpriseUnitCalendar() 
    {
        return hasMember(m_enterpriseUnitCalendar);
    }
    public static Type initializeClass() {
        // Calling this static member runs the static constructor first, so the Type comes back
        // fully registered.
        return System.Type.GetType(_TYPE_NAME);
    }
    /// <summary>
    /// All field initializers above, including _TYPE_NAME and the slot numbers, have run by the
    /// time this body starts, so every Type.GetType(_TYPE_NAME) here sees the resolved name.
    /// </summary>
    static WorkCenters() {
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "WorkCenters"});
        // The empty array still goes through setDependencies and initializeTypeInfo, in the same
        // order used by classes that do have element types.
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Each binding pairs a short tag with its slot. Here -1, -1 is passed where
        // SupplyingRelationships passes a vector index and a type index for its vector member.
        registerTagName(_TYPE_NAME, TAG_workCenter, m_workCenter, -1, -1);
        registerTagName(_TYPE_NAME, TAG_workCenterDescription, m_workCenterDescription, -1, -1);
        registerTagName(_TYPE_NAME, TAG_numberOfMachines, m_numberOfMachines, -1, -1);
        registerTagName(_TYPE_NAME, TAG_numberOfOperators, m_numberOfOperators, -1, -1);
        registerTagName(_TYPE_NAME, TAG_criticalForPlanning, m_criticalForPlanning, -1, -1);
        registerTagName(_TYPE_NAME, TAG_enterpriseUnit, m_enterpriseUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_departmentCalendar, m_departmentCalendar, -1, -1);
        registerTagName(_TYPE_NAME, TAG_enterpriseUnitCalendar, m_enterpriseUnitCalendar, -1, -1);
    }
}

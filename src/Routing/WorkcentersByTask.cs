/*
 * Wraps a business object that has three typed members, each read by a fixed slot index from the
 * BusinessObject base, and exposes its public methods to COM through an AutoDual class interface.
 * The static field initializers run in textual order before the static constructor. That
 * constructor then registers the type's names, an empty dependency array and the counts, and binds
 * each short tag to its slot.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class WorkcentersByTask : BusinessObject
{
    public static String _TAG_NAME = "tirou004";
    /// <summary>
    /// Type.GetType with a bare class name resolves here because the class sits in the global
    /// namespace of this assembly. The assembly-qualified result is the key that every base call
    /// below uses.
    /// </summary>
    private static String _TYPE_NAME = Type.GetType("WorkcentersByTask").AssemblyQualifiedName;
    private static String TAG_workCenter = "cwoc";
    private static String TAG_fixedSetupTime = "fxsu";
    private static String TAG_cycleTime = "rutm";
    private static int m_workCenter = 0;
    private static int m_fixedSetupTime = 1;
    private static int m_cycleTime = 2;
    /// <summary>
    /// Slots 0, 1 and 2 make a count of 3. A new member needs the next index, a raised count and
    /// its own registerTagName call.
    /// </summary>
    private static int s_memberCount = 3;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    /// <summary>
    /// This is declared after s_typeCount, so it is sized from a count that is already set. Here
    /// that size is 0 because no member holds a nested type.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    public WorkcentersByTask():
        base(_TYPE_NAME)
    {
    }
    public WorkcentersByTask(BusinessObject bo):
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
    public Int32 getFixedSetupTime() 
    {
        // The Int32 cast unboxes whatever getPrimalMember returns, so a null result throws instead
        // of yielding 0.
        return (Int32)getPrimalMember(TypeCode.Int32, m_fixedSetupTime, null, true);
    }
    public bool hasFixedSetupTime() 
    {
        return hasMember(m_fixedSetupTime);
    }
    public Double getCycleTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_cycleTime, null, true);
    }
    public bool hasCycleTime() 
    {
        return hasMember(m_cycleTime);
    }
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    static WorkcentersByTask() {
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "WorkcentersByTask"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        registerTagName(_TYPE_NAME, TAG_workCenter, m_workCenter, -1, -1);
        registerTagName(_TYPE_NAME, TAG_fixedSetupTime, m_fixedSetupTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_cycleTime, m_cycleTime, -1, -1);
    }
}

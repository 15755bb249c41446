/*
 * Presents a generic business object as a typed record holding two strings, a machine code and its
 * description, each kept in an indexed member slot of the base class. The static constructor
 * registers the type's names and links each slot index to a short tag. The accessors then reach
 * the data through the slot indices alone.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class Machines : BusinessObject
{
    public static String _TAG_NAME = "tirou002";
    private static String _TYPE_NAME = Type.GetType("Machines").AssemblyQualifiedName;
    private static String TAG_machine = "mcno";
    private static String TAG_machineDescription = "dsca";
    /// <summary>
    /// These slot indices are used by both the accessors and the tag registrations below, so any
    /// change must keep the two uses in step; s_memberCount counts them.
    /// </summary>
    private static int m_machine = 0;
    private static int m_machineDescription = 1;
    private static int s_memberCount = 2;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    /// <summary>
    /// Because s_typeCount is zero, this array is empty and no dependent types are declared.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    public Machines():
        base(_TYPE_NAME)
    {
    }
    /// <summary>
    /// Wraps an existing business object, which is how the iterator and the manager turn query
    /// results into Machines records.
    /// </summary>
    public Machines(BusinessObject bo):
        base(bo)
    {
    }
    public String getMachine() 
    {
        return (String)getPrimalMember(TypeCode.String, m_machine, null, true);
    }
    public bool hasMachine() 
    {
        return hasMember(m_machine);
    }
    public void setMachine(String p_machine) 
    {
        setPrimalMember(TypeCode.String, m_machine, p_machine, TAG_machine, true);
    }
    public String getMachineDescription() 
    {
        return (String)getPrimalMember(TypeCode.String, m_machineDescription, null, true);
    }
    public bool hasMachineDescription() 
    {
        return hasMember(m_machineDescription);
    }
    public void setMachineDescription(String p_machineDescription) 
    {
        setPrimalMember(TypeCode.String, m_machineDescription, p_machineDescription, TAG_machineDescription, true);
    }
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    /// <summary>
    /// The static field initializers run before this body, so _TYPE_NAME and the indices are
    /// already set when they are registered.
    /// </summary>
    static Machines() {
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "Machines"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        registerTagName(_TYPE_NAME, TAG_machine, m_machine, -1, -1);
        registerTagName(_TYPE_NAME, TAG_machineDescription, m_machineDescription, -1, -1);
    }
}

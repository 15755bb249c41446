/*
 * Registers a record type with no readable fields: member, vector and type counts are all 0, so
 * the static constructor only declares names, an empty dependency list and type info, and binds no
 * tags.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ProductionOperationSetupClassesAndStates : BusinessObject
{
    public static String _TAG_NAME = "tisfc032";
    private static String _TYPE_NAME = Type.GetType("ProductionOperationSetupClassesAndStates").AssemblyQualifiedName;
    private static int s_memberCount = 0;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    private static Type[] s_typeElements = new Type[s_typeCount];
    public ProductionOperationSetupClassesAndStates():
        base(_TYPE_NAME)
    {
    }
    /// <summary>
    /// Wraps an existing object; with no getters of its own, only members inherited from
    /// BusinessObject are available on the result.
    /// </summary>
    public ProductionOperationSetupClassesAndStates(BusinessObject bo):
        base(bo)
    {
    }
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    static ProductionOperationSetupClassesAndStates() {
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "ProductionOperationSetupClassesAndStates"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
    }
}

/*
 * Typed view of one sourcing-strategy record whose four scalar members are read by slot index from
 * the BusinessObject base. It is also the element type of the vector in SupplyingRelationships.
 * The static constructor of SupplyingRelationships calls initializeClass here, which forces this
 * class's own static setup to finish first.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class DistributionSourcingStrategy : BusinessObject
{
    public static String _TAG_NAME = "cprpd710";
    private static String _TYPE_NAME = Type.GetType("DistributionSourcingStrategy").AssemblyQualifiedName;
    private static String TAG_percentage = "perc";
    private static String TAG_receivingItem = "repl";
    private static String TAG_totalPercentage = "tperc";
    private static String TAG_sourcingAllocation = "soal";
    private static int m_percentage = 0;
    private static int m_receivingItem = 1;
    private static int m_totalPercentage = 2;
    private static int m_sourcingAllocation = 3;
    private static int s_memberCount = 4;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    /// <summary>
    /// The array has zero length because every member is a scalar. SupplyingRelationships, which
    /// holds a vector, sizes the same array to 1.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    public DistributionSourcingStrategy():
        base(_TYPE_NAME)
    {
    }
    public DistributionSourcingStrategy(BusinessObject bo):
        base(bo)
    {
    }
    public Double getPercentage() 
    {
        // Double is a value type, so the cast unboxes and throws on a null result or on a value
        // boxed as any other numeric type.
        return (Double)getPrimalMember(TypeCode.Double, m_percentage, null, true);
    }
    public bool hasPercentage() 
    {
        return hasMember(m_percentage);
    }
    public String getReceivingItem() 
    {
        // String is a reference cast, so a null from getPrimalMember comes back as null rather
        // than throwing.
        return (String)getPrimalMember(TypeCode.String, m_receivingItem, null, true);
    }
    public bool hasReceivingItem() 
    {
        return hasMember(m_receivingItem);
    }
    public Double getTotalPercentage() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_totalPercentage, null, true);
    }
    public bool hasTotalPercentage() 
    {
        return hasMember(m_totalPercentage);
    }
    public Byte getSourcingAllocation() 
    {
        // The Byte cast needs the boxed value to be exactly a Byte; null or any other boxed type
        // throws on unboxing.
        return (Byte)getPrimalMember(TypeCode.Byte, m_sourcingAllocation, null, true);
    }
    public bool hasSourcingAllocation() 
    {
        return hasMember(m_sourcingAllocation);
    }
    public static Type initializeClass() {
        // Calling this static method runs the static constructor first, so the returned Type
        // already has its names, counts and tags registered.
        return System.Type.GetType(_TYPE_NAME);
    }
    static DistributionSourcingStrategy() {
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "DistributionSourcingStrategy"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        registerTagName(_TYPE_NAME, TAG_percentage, m_percentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_receivingItem, m_receivingItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_totalPercentage, m_totalPercentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_sourcingAllocation, m_sourcingAllocation, -1, -1);
    }
}

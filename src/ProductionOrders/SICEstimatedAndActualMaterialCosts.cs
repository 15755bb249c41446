/*
 * Gives read-only typed access to one business object whose members sit in numbered slots of the
 * BusinessObject base. Static field initializers compute the assembly-qualified type name and the
 * tag and slot tables. The static constructor then registers the type's names, its empty
 * element-type list and twelve scalar members, binding each tag string to one slot. Each getX
 * reads its slot through getPrimalMember with a TypeCode and casts the result, and each hasX
 * passes the same slot to hasMember. The constructor taking a BusinessObject wraps an existing
 * element, which is how the matching iterator builds instances.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SICEstimatedAndActualMaterialCosts : BusinessObject
{
    /// <summary>
    /// Public so that other classes can name this type's element tag; it is also the first name
    /// given to setNames and the type tag given to initializeTypeInfo.
    /// </summary>
    public static String _TAG_NAME = "whinp100";
    /// <summary>
    /// Type.GetType with a bare name resolves while the class has no namespace; if it gained one,
    /// GetType would return null and reading AssemblyQualifiedName would throw during type
    /// initialization.
    /// </summary>
    private static String _TYPE_NAME = Type.GetType("SICEstimatedAndActualMaterialCosts").AssemblyQualifiedName;
    private static String TAG_position = "pono";
    private static String TAG_operation = "opno";
    private static String TAG_item = "sitm";
    private static String TAG_estimatedQuantity = "ques";
    private static String TAG_warehouse = "cwar";
    private static String TAG_issuedQuantity = "issu";
    private static String TAG_subcontractedQuantity = "subd";
    private static String TAG_netQuantity = "qune";
    private static String TAG_scrapPercentage = "scpf";
    private static String TAG_scrapQuantity = "scpq";
    private static String TAG_warehouseIssuedQuantity = "iswh";
    private static String TAG_planWarehouse = "decwar";
    /// <summary>
    /// Slot indexes run from 0 to 11 with no gaps; getters, hasX checks and registration all read
    /// these fields, so renumbering here moves all three together.
    /// </summary>
    private static int m_position = 0;
    private static int m_operation = 1;
    private static int m_item = 2;
    private static int m_estimatedQuantity = 3;
    private static int m_warehouse = 4;
    private static int m_issuedQuantity = 5;
    private static int m_subcontractedQuantity = 6;
    private static int m_netQuantity = 7;
    private static int m_scrapPercentage = 8;
    private static int m_scrapQuantity = 9;
    private static int m_warehouseIssuedQuantity = 10;
    private static int m_planWarehouse = 11;
    /// <summary>
    /// Equals the twelve slots above and is passed to initializeTypeInfo; adding a member means
    /// adding a slot and raising this count.
    /// </summary>
    private static int s_memberCount = 12;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    private static Type[] s_typeElements = new Type[s_typeCount];
    public SICEstimatedAndActualMaterialCosts():
        base(_TYPE_NAME)
    {
    }
    /// <summary>
    /// Wraps an element already produced by the adapter, as the iterator does for each nextElement
    /// result.
    /// </summary>
    public SICEstimatedAndActualMaterialCosts(BusinessObject bo):
        base(bo)
    {
    }
    public Int16 getPosition() 
    {
        // getPrimalMember's result is unboxed here, so a null or a boxed value of any type other
        // than Int16 would throw instead of converting.
        return (Int16)getPrimalMember(TypeCode.Int16, m_position, null, true);
    }
    public bool hasPosition() 
    {
        return hasMember(m_position);
    }
    public Int16 getOperation() 
    {
        return (Int16)getPrimalMember(TypeCode.Int16, m_operation, null, true);
    }
    public bool hasOperation() 
    {
        return hasMember(m_operation);
    }
    public String getItem() 
    {
        // String members are cast by reference, so a null from getPrimalMember comes back as null
        // instead of throwing.
        return (String)getPrimalMember(TypeCode.String, m_item, null, true);
    }
    public bool hasItem() 
    {
        return hasMember(m_item);
    }
    public Double getEstimatedQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_estimatedQuantity, null, true);
    }
    public bool hasEstimatedQuantity() 
    {
        return hasMember(m_estimatedQuantity);
    }
    public String getWarehouse() 
    {
        return (String)getPrimalMember(TypeCode.String, m_warehouse, null, true);
    }
    public bool hasWarehouse() 
    {
        return hasMember(m_warehouse);
    }
    public Double getIssuedQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_issuedQuantity, null, true);
    }
    public bool hasIssuedQuantity() 
    {
        return hasMember(m_issuedQuantity);
    }
    public Double getSubcontractedQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_subcontractedQuantity, null, true);
    }
    public bool hasSubcontractedQuantity() 
    {
        return hasMember(m_subcontractedQuantity);
    }
    public Double getNetQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_netQuantity, null, true);
    }
    public bool hasNetQuantity() 
    {
        return hasMember(m_netQuantity);
    }
    public Double getScrapPercentage() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_scrapPercentage, null, true);
    }
    public bool hasScrapPercentage() 
    {
        return hasMember(m_scrapPercentage);
    }
    public Double getScrapQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_scrapQuantity, null, true);
    }
    public bool hasScrapQuantity() 
    {
        return hasMember(m_scrapQuantity);
    }
    public Double getWarehouseIssuedQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_warehouseIssuedQuantity, null, true);
    }
    public bool hasWarehouseIssuedQuantity() 
    {
        return hasMember(m_warehouseIssuedQuantity);
    }
    public String getPlanWarehouse() 
    {
        return (String)getPrimalMember(TypeCode.String, m_planWarehouse, null, true);
    }
    public bool hasPlanWarehouse() 
    {
        return hasMember(m_planWarehouse);
    }
    /// <summary>
    /// Returns the Type from the cached qualified name; because it is a static member, calling it
    /// from another class runs this class's static constructor first.
    /// </summary>
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    static SICEstimatedAndActualMaterialCosts() {
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "SICEstimatedAndActualMaterialCosts"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Member count 12, vector count 0 and the empty type array describe the layout before any
        // tag is bound.
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Scalar members pass -1 for both the vector index and the element-type index.
        registerTagName(_TYPE_NAME, TAG_position, m_position, -1, -1);
        registerTagName(_TYPE_NAME, TAG_operation, m_operation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_item, m_item, -1, -1);
        registerTagName(_TYPE_NAME, TAG_estimatedQuantity, m_estimatedQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_warehouse, m_warehouse, -1, -1);
        registerTagName(_TYPE_NAME, TAG_issuedQuantity, m_issuedQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_subcontractedQuantity, m_subcontractedQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_netQuantity, m_netQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_scrapPercentage, m_scrapPercentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_scrapQuantity, m_scrapQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_warehouseIssuedQuantity, m_warehouseIssuedQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_planWarehouse, m_planWarehouse, -1, -1);
    }
}

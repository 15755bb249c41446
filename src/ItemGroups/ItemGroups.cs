/*
 * Maps records of the table tagged tcmcs023 onto a business object with two string members, an
 * item group code and its description, and adds an iterator wrapper and a manager that runs two
 * parameterized queries on that table. The static constructor of ItemGroups registers the type's
 * names, type info and member tags with the BusinessObject base before any instance exists.
 * Getters and setters reach members by the index fields 0 and 1, which must match those
 * registrations. The manager's query methods either run a query at once, returning an iterator or
 * a single object, or only queue it through the add methods.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
public class ItemGroups: BusinessObject
{
    public static string _TAG_NAME = "tcmcs023";
    /// <summary>
    /// Field initializers run in textual order before the static constructor body, so this name is
    /// ready when the constructor passes it to every registration call.
    /// </summary>
    private static string _TYPE_NAME = Type.GetType("ItemGroups").AssemblyQualifiedName;


    //
    //  Member TAGs
    //
    private static string TAG_ItemGroup = "citg";
    /// <summary>
    /// These tags are the same column names the manager's SQL selects, citg and dsca.
    /// </summary>
    private static string TAG_ItemGroupDescription = "dsca";

    //
    //  IndexIDs for members
    //
    private static int m_ItemGroup = 0;
    /// <summary>
    /// These indexes are the slots registered below; a new member needs the next free index and a
    /// larger s_memberCount.
    /// </summary>
    private static int m_ItemGroupDescription = 1;

    //
    //  No. of Members, Vectors, Nested-TYpes, TypeElements
    //
    private static int s_memberCount = 2;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    /// <summary>
    /// Zero nested types, so this is an empty array passed as both dependencies and type elements.
    /// </summary>
    private static System.Type[] s_typeElements = new System.Type[s_typeCount];

    //
    //  Class Constructor
    //
    static ItemGroups()
    {
        BusinessObject.setNames(Type.GetType(_TYPE_NAME), new string[] { _TAG_NAME, "ItemGroups" });
        BusinessObject.setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Declares two members and no vectors, so the indexes 0 and 1 registered next lie within
        // the declared count.
        BusinessObject.initializeTypeInfo(_TYPE_NAME, _TAG_NAME, ItemGroups.s_memberCount, ItemGroups.s_vectorCount, ItemGroups.s_typeElements, false);
        BusinessObject.registerTagName(_TYPE_NAME, ItemGroups.TAG_ItemGroup, ItemGroups.m_ItemGroup, -1, -1);
        BusinessObject.registerTagName(_TYPE_NAME, ItemGroups.TAG_ItemGroupDescription, ItemGroups.m_ItemGroupDescription, -1, -1);
    }

    //
    //  Constructor
    //
    public ItemGroups() 
        : base(_TYPE_NAME)
    {
    }

    //
    //  Constructor
    //
    public ItemGroups(BusinessObject bo)
        : base(bo)
    {
    }

    //
    //  Getters
    //

    public string getItemGroup()
    {
        // Reads slot 0 as a String and casts the result; hasItemGroup can be checked first to see
        // whether the slot holds a value.
        return (string)getPrimalMember(System.TypeCode.String, ItemGroups.m_ItemGroup, null, true);
    }

    public bool hasItemGroup()
    {
        return base.hasMember(ItemGroups.m_ItemGroup);
    }

    public string getItemGroupDescription()
    {
        return (string)getPrimalMember(System.TypeCode.String, ItemGroups.m_ItemGroupDescription, null, true);
    }

    public bool hasItemGroupDescription()
    {
        return base.hasMember(ItemGroups.m_ItemGroupDescription);
    }

    //
    //  Setters
    //

    public void setItemGroup(string p_ItemGroup)
    {
        // The tag is passed along with the index, tying the written value to the column citg.
        base.setPrimalMember(System.TypeCode.String, ItemGroups.m_ItemGroup, p_ItemGroup, ItemGroups.TAG_ItemGroup, true);
    }

    public void setItemGroupDescription(string p_ItemGroupDescription)
    {
        base.setPrimalMember(System.TypeCode.String, ItemGroups.m_ItemGroupDescription, p_ItemGroupDescription, ItemGroups.TAG_ItemGroupDescription, true);
    }

    //
    // Static functions
    //
    public static System.Type initializeClass()
    {
        return System.Type.GetType(_TYPE_NAME);
    }
} // class

[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
public class ItemGroupsIterator
{
    /// <summary>
    /// Every element from this untyped iterator is wrapped as an ItemGroups object in nextElement.
    /// </summary>
    Iterator m_impl;
    public ItemGroupsIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }

    //
    //  Functions
    //

    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }

    public ItemGroups nextElement()
    {
        return new ItemGroups(m_impl.nextElement());
    }

    /// <summary>
    /// Only forwards the size to the wrapped iterator.
    /// </summary>
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}

[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
public class ItemGroupsManager : BusinessObjectManager
{
    //
    //  Array of BusinessObject Types,
    //  the manager is supposed to operate with
    //
    static Type[] s_businessObjectTypes = {Type.GetType("ItemGroups") };

    //
    //  Constructor
    //
    public ItemGroupsManager()
    {
    }
    //
    //  This method overrides the base class.
    //
    protected override Type[] getBusinessObjectTypes()
    {
        // Touching a static member of ItemGroups makes the runtime run its static constructor, so
        // registration is done before the manager uses the type.
        ItemGroups.initializeClass();
        return ItemGroupsManager.s_businessObjectTypes;
    }

    //
    //  SQL Definition ListForPlanner
    //

    private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListForPlanner =
        new BusinessObjectManager.BaanSqlQuerySpec("SELECT  tcmcs023.citg, tcmcs023.dsca" +
                                        "              FROM    tcmcs023" +
                                        "              WHERE   tcmcs023._index1 INRANGE {:FromItemGroup} AND {:ToItemGroup}"
                        , "ListForPlanner"  // name
                        , null // layout
                        , Type.GetType("ItemGroups") // table
                        );
    /// <summary>
    /// The argument order must match the parameter specs set in the static constructor, From then
    /// To, e.g. ("A", "C") selects groups from A through C on _index1.
    /// </summary>
    public ItemGroupsIterator ListForPlanner(string p_FromItemGroup, string p_ToItemGroup)
    {
        string[] _o_args = { p_FromItemGroup, p_ToItemGroup }; 
        return new ItemGroupsIterator(baanSqlQueryIterator(s_bsq_ListForPlanner, _o_args));
    }
    /// <summary>
    /// Queues the same query with its arguments instead of running it now.
    /// </summary>
    public void addListForPlanner(string p_FromItemGroup, string p_ToItemGroup)
    {
        string[] _o_args = { p_FromItemGroup, p_ToItemGroup }; 
        addBaanSqlQuery(s_bsq_ListForPlanner, _o_args);
    }

    //
    //  SQL Definition Show
    //

    private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_Show =
        new BusinessObjectManager.BaanSqlQuerySpec("select tcmcs023.* from tcmcs023 where tcmcs023._index1 = {:ItemGroup}"
                        , "Show"  // name
                        , null  // layout
                        , Type.GetType("ItemGroups") // table
                        );
    public ItemGroups Show(string p_ItemGroup)
    {
        string[] _o_args = { p_ItemGroup }; 
        BusinessObject _o_bo = baanSqlQueryBusinessObject(s_bsq_Show, _o_args);
        // A null result, when no row matches, is passed on as null rather than wrapped.
        return (_o_bo != null ? new ItemGroups(_o_bo) : null);
    }
    public void addShow(string p_ItemGroup)
    {
        string[] _o_args = { p_ItemGroup }; 
        addBaanSqlQuery(s_bsq_Show, _o_args);
    }

    //
    //  Query parameters
    //
    static ItemGroupsManager()
    {
        // Static field initializers have already built both query specs, so their parameters can
        // be attached here, in the same order as the placeholders.
        s_bsq_ListForPlanner.setParameters(new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
            new BusinessObjectManager.BaanSqlQueryParameterSpec("FromItemGroup", "string", "tcmcs023.citg"),
            new BusinessObjectManager.BaanSqlQueryParameterSpec("ToItemGroup", "string", "tcmcs023.citg")
        });
        s_bsq_Show.setParameters(new BusinessObjectManager.BaanSqlQueryParameterSpec[] {
            new BusinessObjectManager.BaanSqlQueryParameterSpec("ItemGroup", "string", "tcmcs023.citg")
        });
    }

} // class

/*
 * Wraps one titrp011 record as a BusinessObject with eight scalar members, each reached through a
 * get/has/set triple. Each accessor forwards a member index, a type code and a tag to the base
 * class. The static constructor gives each member a fixed index from 0 to 7 and a short tag. It
 * then registers the type's names, its empty dependency list, its member counts and every
 * tag-to-index pairing with the base, so all static state is ready before any instance exists.
 * Instances come either empty from the default constructor or from a BusinessObject built
 * elsewhere, as the iterator and manager do.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class EstimatedToolRequirements : BusinessObject {
    /// <summary>
    /// Tag name of the record, set to titrp011 in the static constructor; it is the only public
    /// static field.
    /// </summary>
    public static string _TAG_NAME;
    /// <summary>
    /// Assembly-qualified name of this class, passed to the base constructor and used as the key in
    /// every registration call.
    /// </summary>
    private static string _TYPE_NAME;
    private static string TAG_orderNumber;
    private static string TAG_operation;
    private static string TAG_toolType;
    private static string TAG_toolNumber;
    private static string TAG_orderType;
    private static string TAG_lineNumber;
    private static string TAG_activityLine;
    private static string TAG_serialNumber;
    /// <summary>
    /// Member indices 0 to 7, in the order the static constructor assigns them; each accessor
    /// passes its index to the base, and registerTagName binds the same index to its tag, so a
    /// changed index must match in both places.
    /// </summary>
    private static int m_orderNumber;
    private static int m_operation;
    private static int m_toolType;
    private static int m_toolNumber;
    private static int m_orderType;
    private static int m_lineNumber;
    private static int m_activityLine;
    private static int m_serialNumber;
    /// <summary>
    /// Eight members, no vector members and no dependent types; s_typeCount sizes s_typeElements,
    /// so the dependency array is empty.
    /// </summary>
    private static int s_memberCount;
    private static int s_vectorCount;
    private static int s_typeCount;
    private static Type[] s_typeElements;

    /// <summary>
    /// The static constructor runs before this, so _TYPE_NAME is already set when it is passed to
    /// the base.
    /// </summary>
    public EstimatedToolRequirements() : base(_TYPE_NAME) {
    }

    /// <summary>
    /// Wraps an existing BusinessObject, as the iterator and manager do for rows a query returns.
    /// </summary>
    public EstimatedToolRequirements(BusinessObject bo) : base(bo) {
    }
    
    public String getOrderNumber() {
        // The cast to string accepts null, unlike the unboxing casts in the numeric getters.
        return (string)base.getPrimalMember(TypeCode.String, m_orderNumber, null, true);
    }
    
    public bool hasOrderNumber() {
        return base.hasMember(m_orderNumber);
    }
    
    public void setOrderNumber(string p_orderNumber) {
        base.setPrimalMember(TypeCode.String,
                      m_orderNumber,
                      p_orderNumber,
                      TAG_orderNumber,
                      true);
    }
    
    public System.Int16 getOperation() {
        // Unboxing to Int16 needs the base to hand back a boxed Int16; a boxed value of any other
        // type, or null, makes the cast throw.
        return (System.Int16)base.getPrimalMember(TypeCode.Int16, m_operation, null, true);
    }
    
    public bool hasOperation() {
        return base.hasMember(m_operation);
    }
    
    public void setOperation(System.Int16 p_operation) {
        base.setPrimalMember(TypeCode.Int16,
                      m_operation,
                      p_operation,
                      TAG_operation,
                      true);
    }
    
    public String getToolType() {
        return (string)base.getPrimalMember(TypeCode.String, m_toolType, null, true);
    }
    
    public bool hasToolType() {
        return base.hasMember(m_toolType);
    }
    
    public void setToolType(string p_toolType) {
        base.setPrimalMember(TypeCode.String,
                      m_toolType,
                      p_toolType,
                      TAG_toolType,
                      true);
    }
    
    public System.Int32 getToolNumber() {
        return (System.Int32)base.getPrimalMember(TypeCode.Int32, m_toolNumber, null, true);
    }
    
    public bool hasToolNumber() {
        return base.hasMember(m_toolNumber);
    }
    
    public void setToolNumber(System.Int32 p_toolNumber) {
        base.setPrimalMember(TypeCode.Int32,
                      m_toolNumber,
                      p_toolNumber,
                      TAG_toolNumber,
                      true);
    }
    
    public System.Byte getOrderType() {
        // Same pattern with TypeCode.Byte, so the base must return a boxed Byte here for the cast
        // to succeed.
        return (System.Byte)base.getPrimalMember(TypeCode.Byte, m_orderType, null, true);
    }
    
    public bool hasOrderType() {
        return base.hasMember(m_orderType);
    }
    
    public void setOrderType(System.Byte p_orderType) {
        base.setPrimalMember(TypeCode.Byte,
                      m_orderType,
                      p_orderType,
                      TAG_orderType,
                      true);
    }
    
    public System.Int16 getLineNumber() {
        return (System.Int16)base.getPrimalMember(TypeCode.Int16, m_lineNumber, null, true);
    }
    
    public bool hasLineNumber() {
        return base.hasMember(m_lineNumber);
    }
    
    public void setLineNumber(System.Int16 p_lineNumber) {
        base.setPrimalMember(TypeCode.Int16,
                      m_lineNumber,
                      p_lineNumber,
                      TAG_lineNumber,
                      true);
    }
    
    public System.Int16 getActivityLine() {
        return (System.Int16)base.getPrimalMember(TypeCode.Int16, m_activityLine, null, true);
    }
    
    public bool hasActivityLine() {
        return base.hasMember(m_activityLine);
    }
    
    public void setActivityLine(System.Int16 p_activityLine) {
        base.setPrimalMember(TypeCode.Int16,
                      m_activityLine,
                      p_activityLine,
                      TAG_activityLine,
                      true);
    }
    
    public System.Int16 getSerialNumber() {
        return (System.Int16)base.getPrimalMember(TypeCode.Int16, m_serialNumber, null, true);
    }
    
    public bool hasSerialNumber() {
        return base.hasMember(m_serialNumber);
    }
    
    public void setSerialNumber(System.Int16 p_serialNumber) {
        base.setPrimalMember(TypeCode.Int16,
                      m_serialNumber,
                      p_serialNumber,
                      TAG_serialNumber,
                      true);
    }
    
    /// <summary>
    /// Returns the Type for _TYPE_NAME; reading that static field first runs the static
    /// constructor, which is why the manager calls this before handing out its type list.
    /// </summary>
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    
    static EstimatedToolRequirements() {
        _TAG_NAME = "titrp011";
        // Type.GetType with a bare name resolves only while this class has no namespace; if the
        // lookup returned null, reading AssemblyQualifiedName would throw and the type would fail
        // to initialize.
        _TYPE_NAME = Type.GetType("EstimatedToolRequirements").AssemblyQualifiedName;
        TAG_orderNumber = "orno";
        TAG_operation = "opno";
        TAG_toolType = "tltp";
        TAG_toolNumber = "tnum";
        TAG_orderType = "otyp";
        TAG_lineNumber = "lino";
        TAG_activityLine = "acln";
        TAG_serialNumber = "srno";
        m_orderNumber = 0;
        m_operation = 1;
        m_toolType = 2;
        m_toolNumber = 3;
        m_orderType = 4;
        m_lineNumber = 5;
        m_activityLine = 6;
        m_serialNumber = 7;
        s_memberCount = 8;
        s_vectorCount = 0;
        s_typeCount = 0;
        // Built after s_typeCount is set, so its length is zero; setDependencies and
        // initializeTypeInfo both receive this empty array.
        s_typeElements = new Type[s_typeCount];
        // setNames, setDependencies and initializeTypeInfo run before any registerTagName call,
        // and all of them use the tags and indices assigned above, so those assignments must stay
        // first.
        setNames(Type.GetType(_TYPE_NAME),
                 _TAG_NAME,
                 "EstimatedToolRequirements");
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME,
                           _TAG_NAME,
                           s_memberCount,
                           s_vectorCount,
                           s_typeElements,
                           false);
        // The two trailing -1 arguments are the same for all eight members; only the tag and the
        // index vary.
        registerTagName(_TYPE_NAME, TAG_orderNumber, m_orderNumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_operation, m_operation, -1, -1);
        registerTagName(_TYPE_NAME, TAG_toolType, m_toolType, -1, -1);
        registerTagName(_TYPE_NAME, TAG_toolNumber, m_toolNumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_orderType, m_orderType, -1, -1);
        registerTagName(_TYPE_NAME, TAG_lineNumber, m_lineNumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_activityLine, m_activityLine, -1, -1);
        registerTagName(_TYPE_NAME, TAG_serialNumber, m_serialNumber, -1, -1);
    }
}

/*
 * Typed view of a supplying-relationship record: 25 scalar members and one vector of
 * DistributionSourcingStrategy elements, all held by the BusinessObject base. Each scalar has a
 * get method, which casts the value from getPrimalMember to the declared type, and a has method on
 * the same slot. The vector is read through its own vector index, which gives an element count and
 * a wrapper for each position. The static constructor first resolves the element Type, which runs
 * the static setup of DistributionSourcingStrategy. It then registers names, dependencies and
 * counts, and binds every tag to its slot.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SupplyingRelationships : BusinessObject
{
    public static String _TAG_NAME = "cprpd730";
    /// <summary>
    /// This is the key for every base call. It resolves from the bare class name because the class
    /// is a global-namespace class in this assembly.
    /// </summary>
    private static String _TYPE_NAME = Type.GetType("SupplyingRelationships").AssemblyQualifiedName;
    private static String TAG_receivingCluster = "recl";
    /// <summary>
    /// The tags "repl" and "perc" also appear in DistributionSourcingStrategy, but each class
    /// passes them to registerTagName with its own _TYPE_NAME.
    /// </summary>
    private static String TAG_receivingItem = "repl";
    private static String TAG_sequenceNumber = "seqn";
    private static String TAG_supplyingCompany = "susi";
    private static String TAG_supplyingCluster = "sucl";
    private static String TAG_supplyingItem = "supl";
    private static String TAG_percentage = "perc";
    private static String TAG_minimumOrderQuantity = "mioq";
    private static String TAG_maximumOrderQuantity = "maoq";
    private static String TAG_transportTime = "trtm";
    private static String TAG_supplyCost = "suco";
    private static String TAG_minimumQuantity = "miqu";
    private static String TAG_maximumQuantity = "maqu";
    private static String TAG_effectiveDate = "effd";
    private static String TAG_expiryDate = "expd";
    private static String TAG_receivingItemGroup = "recg";
    private static String TAG_planLevel = "plvl";
    private static String TAG_receivingItemCluster = "item";
    private static String TAG_receivingPlanItem = "rplni";
    private static String TAG_warehouse = "cwar";
    private static String TAG_supplyingWarehouse = "supcwar";
    private static String TAG_supplyingPlanItem = "splni";
    private static String TAG_receivingEnterpriseUnit = "rgrid";
    private static String TAG_supplyingEnterpriseUnit = "sgrid";
    private static String TAG_defaultSupplySource = "sour";
    /// <summary>
    /// This equals DistributionSourcingStrategy._TAG_NAME. The vector member is bound to the
    /// element type's tag rather than to a short field tag.
    /// </summary>
    private static String TAG_distributionSourcingStrategy = "cprpd710";
    /// <summary>
    /// Scalar slots run from 0 to 24 in declaration order. These numbers are what registerTagName
    /// binds and what every getter reads, so renumbering one slot moves its data.
    /// </summary>
    private static int m_receivingCluster = 0;
    private static int m_receivingItem = 1;
    private static int m_sequenceNumber = 2;
    private static int m_supplyingCompany = 3;
    private static int m_supplyingCluster = 4;
    private static int m_supplyingItem = 5;
    private static int m_percentage = 6;
    private static int m_minimumOrderQuantity = 7;
    private static int m_maximumOrderQuantity = 8;
    private static int m_transportTime = 9;
    private static int m_supplyCost = 10;
    private static int m_minimumQuantity = 11;
    private static int m_maximumQuantity = 12;
    private static int m_effectiveDate = 13;
    private static int m_expiryDate = 14;
    private static int m_receivingItemGroup = 15;
    private static int m_planLevel = 16;
    private static int m_receivingItemCluster = 17;
    private static int m_receivingPlanItem = 18;
    private static int m_warehouse = 19;
    private static int m_supplyingWarehouse = 20;
    private static int m_supplyingPlanItem = 21;
    private static int m_receivingEnterpriseUnit = 22;
    private static int m_supplyingEnterpriseUnit = 23;
    private static int m_defaultSupplySource = 24;
    /// <summary>
    /// Slot 25 is the vector member. In this class it is used only in its registerTagName call, and
    /// reads go through v_distributionSourcingStrategy instead.
    /// </summary>
    private static int m_distributionSourcingStrategy = 25;
    /// <summary>
    /// This is the position of the vector among the class's vectors (0 of the 1 counted in
    /// s_vectorCount). sizeVectorElements and getMemberBusinessElementAtReference both receive it.
    /// </summary>
    private static int v_distributionSourcingStrategy = 0;
    /// <summary>
    /// This is the position in s_typeElements where the element Type is stored. The static
    /// constructor fills that slot before anything is registered.
    /// </summary>
    private static int c_distributionSourcingStrategy = 0;
    /// <summary>
    /// The count is 26: 25 scalars plus the one vector member. That equals the highest slot index,
    /// 25, plus one.
    /// </summary>
    private static int s_memberCount = 26;
    private static int s_vectorCount = 1;
    private static int s_typeCount = 1;
    /// <summary>
    /// The array is sized 1 from s_typeCount, which is declared above it and is therefore already 1
    /// when this initializer runs. Its single slot stays null until the static constructor fills
    /// it.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    /// <summary>
    /// Creates an object of this registered type by passing its assembly-qualified name to the
    /// base.
    /// </summary>
    public SupplyingRelationships():
        base(_TYPE_NAME)
    {
    }
    /// <summary>
    /// Wraps an existing object; SupplyingRelationshipsIterator.nextElement builds each item it
    /// returns this way.
    /// </summary>
    public SupplyingRelationships(BusinessObject bo):
        base(bo)
    {
    }
    public String getReceivingCluster() 
    {
        return (String)getPrimalMember(TypeCode.String, m_receivingCluster, null, true);
    }
    public bool hasReceivingCluster() 
    {
        return hasMember(m_receivingCluster);
    }
    public String getReceivingItem() 
    {
        return (String)getPrimalMember(TypeCode.String, m_receivingItem, null, true);
    }
    public bool hasReceivingItem() 
    {
        return hasMember(m_receivingItem);
    }
    public Int16 getSequenceNumber() 
    {
        // The Int16 cast requires the boxed value to be exactly Int16. A null result, or one boxed
        // as another integer type, throws on unboxing.
        return (Int16)getPrimalMember(TypeCode.Int16, m_sequenceNumber, null, true);
    }
    public bool hasSequenceNumber() 
    {
        return hasMember(m_sequenceNumber);
    }
    public Int16 getSupplyingCompany() 
    {
        return (Int16)getPrimalMember(TypeCode.Int16, m_supplyingCompany, null, true);
    }
    public bool hasSupplyingCompany() 
    {
        return hasMember(m_supplyingCompany);
    }
    public String getSupplyingCluster() 
    {
        return (String)getPrimalMember(TypeCode.String, m_supplyingCluster, null, true);
    }
    public bool hasSupplyingCluster() 
    {
        return hasMember(m_supplyingCluster);
    }
    public String getSupplyingItem() 
    {
        return (String)getPrimalMember(TypeCode.String, m_supplyingItem, null, true);
    }
    public bool hasSupplyingItem() 
    {
        return hasMember(m_supplyingItem);
    }
    public Double getPercentage() 
    {
        // Percentage is a Double here, the same type as the percentage getters on
        // DistributionSourcingStrategy, but it is read from this record's own slot 6.
        return (Double)getPrimalMember(TypeCode.Double, m_percentage, null, true);
    }
    public bool hasPercentage() 
    {
        return hasMember(m_percentage);
    }
    public Double getMinimumOrderQuantity() 
    {
        // The minimum and maximum order quantities are independent slots 7 and 8, and this class
        // applies no ordering between them.
        return (Double)getPrimalMember(TypeCode.Double, m_minimumOrderQuantity, null, true);
    }
    public bool hasMinimumOrderQuantity() 
    {
        return hasMember(m_minimumOrderQuantity);
    }
    public Double getMaximumOrderQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_maximumOrderQuantity, null, true);
    }
    public bool hasMaximumOrderQuantity() 
    {
        return hasMember(m_maximumOrderQuantity);
    }
    public Double getTransportTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_transportTime, null, true);
    }
    public bool hasTransportTime() 
    {
        return hasMember(m_transportTime);
    }
    public Double getSupplyCost() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_supplyCost, null, true);
    }
    public bool hasSupplyCost() 
    {
        return hasMember(m_supplyCost);
    }
    public Double getMinimumQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_minimumQuantity, null, true);
    }
    public bool hasMinimumQuantity() 
    {
        return hasMember(m_minimumQuantity);
    }
    public Double getMaximumQuantity() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_maximumQuantity, null, true);
    }
    public bool hasMaximumQuantity() 
    {
        return hasMember(m_maximumQuantity);
    }
    public DateTime getEffectiveDate() 
    {
        // DateTime is a value type, so unlike the String getters, a null result throws on the
        // unboxing cast.
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_effectiveDate, null, true);
    }
    public bool hasEffectiveDate() 
    {
        return hasMember(m_effectiveDate);
    }
    public DateTime getExpiryDate() 
    {
        // The expiry date is read from slot 14 independently of the effective date in slot 13;
        // neither getter compares the two.
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_expiryDate, null, true);
    }
    public bool hasExpiryDate() 
    {
        return hasMember(m_expiryDate);
    }
    public String getReceivingItemGroup() 
    {
        return (String)getPrimalMember(TypeCode.String, m_receivingItemGroup, null, true);
    }
    public bool hasReceivingItemGroup() 
    {
        return hasMember(m_receivingItemGroup);
    }
    public Byte getPlanLevel() 
    {
        // The raw byte is returned without any mapping to named values, as in
        // getDefaultSupplySource.
        return (Byte)getPrimalMember(TypeCode.Byte, m_planLevel, null, true);
    }
    public bool hasPlanLevel() 
    {
        return hasMember(m_planLevel);
    }
    public String getReceivingItemCluster() 
    {
        return (String)getPrimalMember(TypeCode.String, m_receivingItemCluster, null, true);
    }
    public bool hasReceivingItemCluster() 
    {
        return hasMember(m_receivingItemCluster);
    }
    public String getReceivingPlanItem() 
    {
        return (String)getPrimalMember(TypeCode.String, m_receivingPlanItem, null, true);
    }
    public bool hasReceivingPlanItem() 
    {
        return hasMember(m_receivingPlanItem);
    }
    public String getWarehouse() 
    {
        return (String)getPrimalMember(TypeCode.String, m_warehouse, null, true);
    }
    public bool hasWarehouse() 
    {
        return hasMember(m_warehouse);
    }
    public String getSupplyingWarehouse() 
    {
        return (String)getPrimalMember(TypeCode.String, m_supplyingWarehouse, null, true);
    }
    public bool hasSupplyingWarehouse() 
    {
        return hasMember(m_supplyingWarehouse);
    }
    public String getSupplyingPlanItem() 
    {
        return (String)getPrimalMember(TypeCode.String, m_supplyingPlanItem, null, true);
    }
    public bool hasSupplyingPlanItem() 
    {
        return hasMember(m_supplyingPlanItem);
    }
    public String getReceivingEnterpriseUnit() 
    {
        return (String)getPrimalMember(TypeCode.String, m_receivingEnterpriseUnit, null, true);
    }
    public bool hasReceivingEnterpriseUnit() 
    {
        return hasMember(m_receivingEnterpriseUnit);
    }
    public String getSupplyingEnterpriseUnit() 
    {
        return (String)getPrimalMember(TypeCode.String, m_supplyingEnterpriseUnit, null, true);
    }
    public bool hasSupplyingEnterpriseUnit() 
    {
        return hasMember(m_supplyingEnterpriseUnit);
    }
    public Byte getDefaultSupplySource() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_defaultSupplySource, null, true);
    }
    public bool hasDefaultSupplySource() 
    {
        return hasMember(m_defaultSupplySource);
    }
    /// <summary>
    /// Counts the elements of vector 0. The vector's tag is bound at slot 25, but this count uses
    /// the vector index instead.
    /// </summary>
    public Int32 sizeDistributionSourcingStrategy() 
    {
        return sizeVectorElements(v_distributionSourcingStrategy);
    }
    /// <summary>
    /// The index goes to the base unchanged, and each call wraps the returned element in a new
    /// DistributionSourcingStrategy. Two calls with the same index therefore give two distinct
    /// wrapper objects.
    /// </summary>
    public DistributionSourcingStrategy getDistributionSourcingStrategyAt(Int32 index) 
    {
        return new DistributionSourcingStrategy(getMemberBusinessElementAtReference(v_distributionSourcingStrategy, index));
    }
    public static Type initializeClass() {
        // Returns the Type whose static setup has finished, because the static constructor runs
        // before this body on first use.
        return System.Type.GetType(_TYPE_NAME);
    }
    static SupplyingRelationships() {
        // This runs first. The call triggers the static constructor of
        // DistributionSourcingStrategy, and storing the Type in slot 0 means the array already
        // holds it when setDependencies and initializeTypeInfo receive it.
        s_typeElements[c_distributionSourcingStrategy] = DistributionSourcingStrategy.initializeClass();
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "SupplyingRelationships"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        // Passes 26 members, 1 vector and the filled one-element type array. It comes before every
        // registerTagName call, the same order used in each class here.
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Scalar bindings pass -1 for both the vector index and the type index, unlike the final
        // call for the vector member.
        registerTagName(_TYPE_NAME, TAG_receivingCluster, m_receivingCluster, -1, -1);
        registerTagName(_TYPE_NAME, TAG_receivingItem, m_receivingItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_sequenceNumber, m_sequenceNumber, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyingCompany, m_supplyingCompany, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyingCluster, m_supplyingCluster, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyingItem, m_supplyingItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_percentage, m_percentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_minimumOrderQuantity, m_minimumOrderQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_maximumOrderQuantity, m_maximumOrderQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_transportTime, m_transportTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyCost, m_supplyCost, -1, -1);
        registerTagName(_TYPE_NAME, TAG_minimumQuantity, m_minimumQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_maximumQuantity, m_maximumQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_effectiveDate, m_effectiveDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_expiryDate, m_expiryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_receivingItemGroup, m_receivingItemGroup, -1, -1);
        registerTagName(_TYPE_NAME, TAG_planLevel, m_planLevel, -1, -1);
        registerTagName(_TYPE_NAME, TAG_receivingItemCluster, m_receivingItemCluster, -1, -1);
        registerTagName(_TYPE_NAME, TAG_receivingPlanItem, m_receivingPlanItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_warehouse, m_warehouse, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyingWarehouse, m_supplyingWarehouse, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyingPlanItem, m_supplyingPlanItem, -1, -1);
        registerTagName(_TYPE_NAME, TAG_receivingEnterpriseUnit, m_receivingEnterpriseUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyingEnterpriseUnit, m_supplyingEnterpriseUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_defaultSupplySource, m_defaultSupplySource, -1, -1);
        // The vector binding ties the element type's tag to slot 25, vector 0 and type-array
        // position 0, which is where the Type was stored at the start of this constructor.
        registerTagName(_TYPE_NAME, TAG_distributionSourcingStrategy, m_distributionSourcingStrategy, v_distributionSourcingStrategy, c_distributionSourcingStrategy);
    }
}

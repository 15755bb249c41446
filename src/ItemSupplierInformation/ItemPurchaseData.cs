/*
 * Exposes one record type as a typed wrapper over BusinessObject, with nineteen plain fields, each
 * read through a numbered member slot. The static constructor runs before any instance is built or
 * initializeClass returns. It tells the base class the type's names, dependencies and counts, then
 * ties each short tag string to its slot. Each getX passes its slot and the matching TypeCode to
 * getPrimalMember and casts the boxed result, while each hasX asks hasMember about the same slot.
 * The record holds no vectors and no element types.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ItemPurchaseData : BusinessObject
{
    public static String _TAG_NAME = "tdipu001";
    /// <summary>
    /// Type.GetType gets a bare name, which resolves because the class sits in no namespace; if it
    /// came back null, reading AssemblyQualifiedName would throw and the type would fail to
    /// initialize.
    /// </summary>
    private static String _TYPE_NAME = Type.GetType("ItemPurchaseData").AssemblyQualifiedName;
    private static String TAG_item = "item";
    private static String TAG_buyFromBP = "otbp";
    private static String TAG_supplyTime = "suti";
    private static String TAG_supplyTimeUnit = "sutu";
    private static String TAG_purchasePrice = "prip";
    private static String TAG_currency = "ccur";
    private static String TAG_safetyTime = "sftm";
    private static String TAG_shipFromBusinessPartner = "sfbp";
    private static String TAG_effectiveDate = "efdt";
    private static String TAG_expiryDate = "exdt";
    private static String TAG_sourcingPercentage = "srcp";
    private static String TAG_orderQuantityIncrement = "oqmf";
    private static String TAG_minimumOrderQuantity = "mioq";
    private static String TAG_maximumOrderQuantity = "maoq";
    private static String TAG_inboundProcessingTime = "ipti";
    private static String TAG_inboundProcessingTimeUnit = "iptu";
    private static String TAG_safetyTimeUnit = "sftu";
    private static String TAG_cluster = "clus";
    private static String TAG_defaultSupplySource = "sour";
    /// <summary>
    /// Slot indexes run 0 to 18 without gaps, and each is shared by one getter, one hasX method and
    /// one registerTagName call; s_memberCount below equals the number of slots, 19.
    /// </summary>
    private static int m_item = 0;
    private static int m_buyFromBP = 1;
    private static int m_supplyTime = 2;
    private static int m_supplyTimeUnit = 3;
    private static int m_purchasePrice = 4;
    private static int m_currency = 5;
    private static int m_safetyTime = 6;
    private static int m_shipFromBusinessPartner = 7;
    private static int m_effectiveDate = 8;
    private static int m_expiryDate = 9;
    private static int m_sourcingPercentage = 10;
    private static int m_orderQuantityIncrement = 11;
    private static int m_minimumOrderQuantity = 12;
    private static int m_maximumOrderQuantity = 13;
    private static int m_inboundProcessingTime = 14;
    private static int m_inboundProcessingTimeUnit = 15;
    private static int m_safetyTimeUnit = 16;
    private static int m_cluster = 17;
    private static int m_defaultSupplySource = 18;
    private static int s_memberCount = 19;
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    /// <summary>
    /// Field initializers run in text order, so s_typeCount is already 0 here and the array is
    /// empty; setDependencies and initializeTypeInfo both receive this empty array.
    /// </summary>
    private static Type[] s_typeElements = new Type[s_typeCount];
    /// <summary>
    /// Builds a fresh object by handing the base class the assembly-qualified type name resolved
    /// above.
    /// </summary>
    public ItemPurchaseData():
        base(_TYPE_NAME)
    {
    }
    /// <summary>
    /// Wraps an object that already exists, as the iterator does for each element it returns.
    /// </summary>
    public ItemPurchaseData(BusinessObject bo):
        base(bo)
    {
    }
    public String getItem() 
    {
        // The cast to String is a reference conversion, so a null result passes through; the
        // Double, Byte and DateTime casts below unbox instead, throwing NullReferenceException on
        // null and InvalidCastException on any other boxed type, for example a boxed Int32 cast to
        // Double.
        return (String)getPrimalMember(TypeCode.String, m_item, null, true);
    }
    public bool hasItem() 
    {
        return hasMember(m_item);
    }
    public String getBuyFromBP() 
    {
        return (String)getPrimalMember(TypeCode.String, m_buyFromBP, null, true);
    }
    public bool hasBuyFromBP() 
    {
        return hasMember(m_buyFromBP);
    }
    public Double getSupplyTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_supplyTime, null, true);
    }
    public bool hasSupplyTime() 
    {
        return hasMember(m_supplyTime);
    }
    /// <summary>
    /// Time values come back as a bare Double and their units as a raw Byte code in a separate
    /// slot, here slot 3 beside slot 2; nothing in this class maps the code to a meaning.
    /// </summary>
    public Byte getSupplyTimeUnit() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_supplyTimeUnit, null, true);
    }
    public bool hasSupplyTimeUnit() 
    {
        return hasMember(m_supplyTimeUnit);
    }
    public Double getPurchasePrice() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_purchasePrice, null, true);
    }
    public bool hasPurchasePrice() 
    {
        return hasMember(m_purchasePrice);
    }
    public String getCurrency() 
    {
        return (String)getPrimalMember(TypeCode.String, m_currency, null, true);
    }
    public bool hasCurrency() 
    {
        return hasMember(m_currency);
    }
    public Double getSafetyTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_safetyTime, null, true);
    }
    public bool hasSafetyTime() 
    {
        return hasMember(m_safetyTime);
    }
    public String getShipFromBusinessPartner() 
    {
        return (String)getPrimalMember(TypeCode.String, m_shipFromBusinessPartner, null, true);
    }
    public bool hasShipFromBusinessPartner() 
    {
        return hasMember(m_shipFromBusinessPartner);
    }
    /// <summary>
    /// Effective and expiry dates are separate slots, 8 and 9; nothing here checks their order.
    /// </summary>
    public DateTime getEffectiveDate() 
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_effectiveDate, null, true);
    }
    public bool hasEffectiveDate() 
    {
        return hasMember(m_effectiveDate);
    }
    public DateTime getExpiryDate() 
    {
        return (DateTime)getPrimalMember(TypeCode.DateTime, m_expiryDate, null, true);
    }
    public bool hasExpiryDate() 
    {
        return hasMember(m_expiryDate);
    }
    public Double getSourcingPercentage() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_sourcingPercentage, null, true);
    }
    public bool hasSourcingPercentage() 
    {
        return hasMember(m_sourcingPercentage);
    }
    public Double getOrderQuantityIncrement() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_orderQuantityIncrement, null, true);
    }
    public bool hasOrderQuantityIncrement() 
    {
        return hasMember(m_orderQuantityIncrement);
    }
    public Double getMinimumOrderQuantity() 
    {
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
    public Double getInboundProcessingTime() 
    {
        return (Double)getPrimalMember(TypeCode.Double, m_inboundProcessingTime, null, true);
    }
    public bool hasInboundProcessingTime() 
    {
        return hasMember(m_inboundProcessingTime);
    }
    public Byte getInboundProcessingTimeUnit() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_inboundProcessingTimeUnit, null, true);
    }
    public bool hasInboundProcessingTimeUnit() 
    {
        return hasMember(m_inboundProcessingTimeUnit);
    }
    public Byte getSafetyTimeUnit() 
    {
        return (Byte)getPrimalMember(TypeCode.Byte, m_safetyTimeUnit, null, true);
    }
    public bool hasSafetyTimeUnit() 
    {
        return hasMember(m_safetyTimeUnit);
    }
    public String getCluster() 
    {
        return (String)getPrimalMember(TypeCode.String, m_cluster, null, true);
    }
    public bool hasCluster() 
    {
        return hasMember(m_cluster);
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
    /// Calling this static method forces the static constructor to run first, so a caller such as a
    /// parent record's static constructor gets back a type whose tags are already registered.
    /// </summary>
    public static Type initializeClass() {
        return System.Type.GetType(_TYPE_NAME);
    }
    /// <summary>
    /// Names go in as a two-entry array, the tag first and the class name second;
    /// initializeTypeInfo gets the counts 19, 0 and the empty element array before any tag is
    /// registered.
    /// </summary>
    static ItemPurchaseData() {
        setNames(Type.GetType(_TYPE_NAME), new String [] { _TAG_NAME, "ItemPurchaseData"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Each call pairs a tag with its slot; the trailing -1, -1 stand where a vector field
        // would pass its vector slot and type slot.
        registerTagName(_TYPE_NAME, TAG_item, m_item, -1, -1);
        registerTagName(_TYPE_NAME, TAG_buyFromBP, m_buyFromBP, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyTime, m_supplyTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_supplyTimeUnit, m_supplyTimeUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_purchasePrice, m_purchasePrice, -1, -1);
        registerTagName(_TYPE_NAME, TAG_currency, m_currency, -1, -1);
        registerTagName(_TYPE_NAME, TAG_safetyTime, m_safetyTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_shipFromBusinessPartner, m_shipFromBusinessPartner, -1, -1);
        registerTagName(_TYPE_NAME, TAG_effectiveDate, m_effectiveDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_expiryDate, m_expiryDate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_sourcingPercentage, m_sourcingPercentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_orderQuantityIncrement, m_orderQuantityIncrement, -1, -1);
        registerTagName(_TYPE_NAME, TAG_minimumOrderQuantity, m_minimumOrderQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_maximumOrderQuantity, m_maximumOrderQuantity, -1, -1);
        registerTagName(_TYPE_NAME, TAG_inboundProcessingTime, m_inboundProcessingTime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_inboundProcessingTimeUnit, m_inboundProcessingTimeUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_safetyTimeUnit, m_safetyTimeUnit, -1, -1);
        registerTagName(_TYPE_NAME, TAG_cluster, m_cluster, -1, -1);
        registerTagName(_TYPE_NAME, TAG_defaultSupplySource, m_defaultSupplySource, -1, -1);
    }
}

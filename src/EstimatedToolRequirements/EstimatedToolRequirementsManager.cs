/*
 * Runs the two titrp011 queries for EstimatedToolRequirements through the BusinessObjectManager
 * base. show fetches one record by its full key, and listForScheduler iterates over a filtered key
 * range. Each has an add variant that hands the same query spec and arguments to addBaanSqlQuery
 * instead of running it. Every numeric argument is turned into a string with ToString before it
 * reaches the base, and the static constructor builds both query specs with parameter lists whose
 * order matches the argument order in the calls. getBusinessObjectTypes makes sure the record
 * class has been registered before its type is handed to the base.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class EstimatedToolRequirementsManager : BusinessObjectManager {
    /// <summary>
    /// Holds only the EstimatedToolRequirements type, returned by getBusinessObjectTypes.
    /// </summary>
    private static Type[] s_businessObjectTypes;

    public EstimatedToolRequirementsManager() : base() {
    }
    
    public EstimatedToolRequirements show(System.Byte p_orderType,
                                string    p_orderNumber,
                                System.Int16 p_operation,
                                System.Int16 p_lineNumber,
                                System.Int16 p_activityLine,
                                System.Int16 p_serialNumber) {
        // Stays null when the query finds no row, so callers get null rather than an empty
        // wrapper.
        EstimatedToolRequirements estimatedtoolrequirements = null;
        // Arguments follow the _index1 key order otyp, orno, opno, lino, acln, srno, which is also
        // the order of the parameter specs; an operation of 10 is sent as the string "10".
        BusinessObject bo = baanSqlQueryBusinessObject(s_bsq_show,
                                        p_orderType.ToString(),
                                        p_orderNumber,
                                        p_operation.ToString(),
                                        p_lineNumber.ToString(),
                                        p_activityLine.ToString(),
                                        p_serialNumber.ToString());
        if (bo != null) {
            estimatedtoolrequirements = new EstimatedToolRequirements(bo);
        }
        return estimatedtoolrequirements;
    }
    
    private static BaanSqlQuerySpec s_bsq_show;
    
    /// <summary>
    /// Takes the same six key values as show but returns nothing; the query and its result are left
    /// to addBaanSqlQuery in the base.
    /// </summary>
    public void addShow(System.Byte   p_orderType,
                        string    p_orderNumber,
                        System.Int16 p_operation,
                        System.Int16 p_lineNumber,
                        System.Int16 p_activityLine,
                        System.Int16 p_serialNumber) {
        addBaanSqlQuery(s_bsq_show,
                        p_orderType.ToString(),
                        p_orderNumber,
                        p_operation.ToString(),
                        p_lineNumber.ToString(),
                        p_activityLine.ToString(),
                        p_serialNumber.ToString());
    }

    /// <summary>
    /// Each pair of arguments bounds one filter: order number, operation and serial number bound
    /// the _index1 range, while repetitive item and schedule constraint bound columns of the joined
    /// tiipd001 and titrp001 tables.
    /// </summary>
    public EstimatedToolRequirementsIterator listForScheduler(string    p_fromOrderNumber,
                                                              string    p_toOrderNumber,
                                                              System.Int16 p_fromOperation,
                                                              System.Int16 p_toOperation,
                                                              System.Int16 p_fromSerialNumber,
                                                              System.Int16 p_toSerialNumber,
                                                              System.Byte  p_fromRepetitiveItem,
                                                              System.Byte  p_toRepetitiveItem,
                                                              System.Byte  p_fromScheduleConstraint,
                                                              System.Byte p_toScheduleConstraint) {
        // The iterator is wrapped at once, so rows come back as EstimatedToolRequirements through
        // nextElement.
        return new EstimatedToolRequirementsIterator(baanSqlQueryIterator(s_bsq_listForScheduler,
                              p_fromOrderNumber,
                              p_toOrderNumber,
                              p_fromOperation.ToString(),
                              p_toOperation.ToString(),
                              p_fromSerialNumber.ToString(),
                              p_toSerialNumber.ToString(),
                              p_fromRepetitiveItem.ToString(),
                              p_toRepetitiveItem.ToString(),
                              p_fromScheduleConstraint.ToString(),
                              p_toScheduleConstraint.ToString()));
    }
    
    private static BaanSqlQuerySpec s_bsq_listForScheduler;
    
    /// <summary>
    /// Mirrors listForScheduler with the same ten arguments in the same order, passing them to
    /// addBaanSqlQuery instead of opening an iterator.
    /// </summary>
    public void addListForScheduler( string   p_fromOrderNumber,
                                     string    p_toOrderNumber,
                                     System.Int16 p_fromOperation,
                                     System.Int16 p_toOperation,
                                     System.Int16 p_fromSerialNumber,
                                     System.Int16 p_toSerialNumber,
                                     System.Byte  p_fromRepetitiveItem,
                                     System.Byte  p_toRepetitiveItem,
                                     System.Byte  p_fromScheduleConstraint,
                                     System.Byte p_toScheduleConstraint) {
        addBaanSqlQuery(s_bsq_listForScheduler,
                        p_fromOrderNumber,
                        p_toOrderNumber,
                        p_fromOperation.ToString(),
                        p_toOperation.ToString(),
                        p_fromSerialNumber.ToString(),
                        p_toSerialNumber.ToString(),
                        p_fromRepetitiveItem.ToString(),
                        p_toRepetitiveItem.ToString(),
                        p_fromScheduleConstraint.ToString(),
                        p_toScheduleConstraint.ToString());
    }
    
    protected override Type[] getBusinessObjectTypes() {
        // The returned Type is discarded; the call only forces the static constructor of
        // EstimatedToolRequirements to register its tags and members first.
        EstimatedToolRequirements.initializeClass();
        return s_businessObjectTypes;
    }
    
    static EstimatedToolRequirementsManager() {
        s_businessObjectTypes = new Type[] { Type.GetType("EstimatedToolRequirements") };
        // _index1 is matched as a six-part key in the order otyp, orno, opno, lino, acln, srno;
        // the named placeholders are filled from the parameter specs set next.
        s_bsq_show = new BaanSqlQuerySpec(
            "select titrp011.* from titrp011 where titrp011._index1 = {:orderType, :orderNumber, :operation, :lineNumber, :activityLine, :serialNumber}",
            "show", null,
    Type.GetType("EstimatedToolRequirements"));
        // Each spec gives a placeholder name, a type code matching the C# argument type (ui1 for
        // Byte, i2 for Int16, string for string) and the titrp011 column it binds to.
        s_bsq_show.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("orderType", "ui1", "titrp011.otyp"),
            new BaanSqlQueryParameterSpec("orderNumber", "string", "titrp011.orno"),
            new BaanSqlQueryParameterSpec("operation", "i2", "titrp011.opno"),
            new BaanSqlQueryParameterSpec("lineNumber", "i2", "titrp011.lino"),
            new BaanSqlQueryParameterSpec("activityLine", "i2", "titrp011.acln"),
            new BaanSqlQueryParameterSpec("serialNumber", "i2", "titrp011.srno")});
        // Reads the eight columns the record class registers, over an _index1 range whose first
        // part is fixed to titrp.otyp.sfc.order and whose lino and acln parts are 0 in both
        // bounds. Rows must also join to tisfc001, tiipd001 and titrp001, fall in the repi and
        // scon ranges, not have otyp 2, and have tisfc001.osta below tcosta.completed.
        s_bsq_listForScheduler = new BaanSqlQuerySpec(
            "SELECT  titrp011.otyp, titrp011.orno, titrp011.opno, titrp011.srno,                     titrp011.lino, titrp011.acln, titrp011.tltp, titrp011.tnum             FROM    titrp011, tisfc001, tiipd001 ,titrp001             WHERE   titrp011._index1 inrange {titrp.otyp.sfc.order,:fromOrderNumber,:fromOperation,0,0,:fromSerialNumber} AND                      {titrp.otyp.sfc.order,:toOrderNumber,:toOperation,0,0,:toSerialNumber} AND                      titrp011.orno refers to tisfc001 AND                      tisfc001.mitm refers to tiipd001 AND                      tiipd001.repi inrange :fromRepetitiveItem AND :toRepetitiveItem AND                      titrp011.tltp refers to titrp001 AND                      titrp001.scon inrange :fromScheduleConstraint AND :toScheduleConstraint AND                     NOT (titrp011.otyp = 2)   \t\t    AND\ttisfc001.osta < tcosta.completed",
            "listForScheduler", null,
    Type.GetType("EstimatedToolRequirements"));
        // The four repetitive-item and schedule-constraint specs name no column, unlike the six
        // that bind to titrp011.orno, opno and srno.
        s_bsq_listForScheduler.setParameters(new BaanSqlQueryParameterSpec[] {
            new BaanSqlQueryParameterSpec("fromOrderNumber", "string", "titrp011.orno"),
            new BaanSqlQueryParameterSpec("toOrderNumber", "string", "titrp011.orno"),
            new BaanSqlQueryParameterSpec("fromOperation", "i2", "titrp011.opno"),
            new BaanSqlQueryParameterSpec("toOperation", "i2", "titrp011.opno"),
            new BaanSqlQueryParameterSpec("fromSerialNumber", "i2", "titrp011.srno"),
            new BaanSqlQueryParameterSpec("toSerialNumber", "i2", "titrp011.srno"),
            new BaanSqlQueryParameterSpec("fromRepetitiveItem", "ui1", null),
            new BaanSqlQueryParameterSpec("toRepetitiveItem", "ui1", null),
            new BaanSqlQueryParameterSpec("fromScheduleConstraint", "ui1", null),
            new BaanSqlQueryParameterSpec("toScheduleConstraint", "ui1", null)});
    }
}

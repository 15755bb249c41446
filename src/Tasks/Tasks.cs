/*
 * Maps rows of the tirou003 table onto a typed business object and provides the queries that load
 * them. Tasks keeps seven fields in numbered member slots of its BusinessObject base, and its
 * static constructor ties each slot to a column tag. Its getters, setters and has-checks reach a
 * slot by index and type code. TasksManager holds three prepared query specs with named short
 * parameters. show returns one wrapped object or null, while list and ListForScheduler return a
 * TasksIterator that wraps each fetched object in a new Tasks, and the manager forces the Tasks
 * static setup before reporting its object types.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
/// <summary>
/// Typed view over a BusinessObject: all field storage lives in the base class and is addressed by
/// the m_ slot indices.
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)] public class Tasks: BusinessObject {
public static string _TAG_NAME;
private static string _TYPE_NAME;
private static string TAG_task;
private static string TAG_taskDescription;
private static string TAG_defaultWorkCenter;
private static string TAG_fixedDuration;
private static string TAG_fixedSetupTime;
private static string TAG_cycleTime;
private static string TAG_routingUnit;
/// <summary>
/// Slot indices 0 to 6 are assigned in the static constructor. Each must stay unique and below
/// s_memberCount, and the same number is passed to registerTagName so that a column tag and its
/// accessors reach the same slot.
/// </summary>
private static int m_task;
private static int m_taskDescription;
private static int m_defaultWorkCenter;
private static int m_fixedDuration;
private static int m_fixedSetupTime;
private static int m_cycleTime;
private static int m_routingUnit;
private static int s_memberCount;
private static int s_vectorCount;
private static int s_typeCount;
private static Type[] s_typeElements;
/// <summary>
/// Creates an empty object of the registered type. _TYPE_NAME is already set here, because the
/// static constructor runs before the first instance is built.
/// </summary>
public Tasks():base(_TYPE_NAME) {
}
/// <summary>
/// Wraps an existing object, as the iterator and the manager do with query results.
/// </summary>
public Tasks(BusinessObject bo):base(bo) {
}
public short getTask() {
// The cast unboxes, so the slot must hold a boxed Int16 that matches TypeCode.Int16. Every getter
// below pairs its type code with its cast in the same way.
return (short)this.getPrimalMember(TypeCode.Int16,m_task,null,true);
}
public bool hasTask() {
return this.hasMember(m_task);
}
public void setTask(short p_task) {
this.setPrimalMember(TypeCode.Int16,m_task,p_task,TAG_task,true);
}
public string getTaskDescription() {
return (string)this.getPrimalMember(TypeCode.String,m_taskDescription,null,true);
}
public bool hasTaskDescription() {
return this.hasMember(m_taskDescription);
}
public void setTaskDescription(string p_taskDescription) {
this.setPrimalMember(TypeCode.String,m_taskDescription,p_taskDescription,TAG_taskDescription,true);
}
public string getDefaultWorkCenter() {
return (string)this.getPrimalMember(TypeCode.String,m_defaultWorkCenter,null,true);
}
public bool hasDefaultWorkCenter() {
return this.hasMember(m_defaultWorkCenter);
}
public void setDefaultWorkCenter(string p_defaultWorkCenter) {
this.setPrimalMember(TypeCode.String,m_defaultWorkCenter,p_defaultWorkCenter,TAG_defaultWorkCenter,true);
}
/// <summary>
/// A byte slot, so fixed duration is limited to 0 through 255.
/// </summary>
public byte getFixedDuration() {
return (byte)this.getPrimalMember(TypeCode.Byte,m_fixedDuration,null,true);
}
public bool hasFixedDuration() {
return this.hasMember(m_fixedDuration);
}
public void setFixedDuration(byte p_fixedDuration) {
this.setPrimalMember(TypeCode.Byte,m_fixedDuration,p_fixedDuration,TAG_fixedDuration,true);
}
public int getFixedSetupTime() {
return (int)this.getPrimalMember(TypeCode.Int32,m_fixedSetupTime,null,true);
}
public bool hasFixedSetupTime() {
return this.hasMember(m_fixedSetupTime);
}
public void setFixedSetupTime(int p_fixedSetupTime) {
this.setPrimalMember(TypeCode.Int32,m_fixedSetupTime,p_fixedSetupTime,TAG_fixedSetupTime,true);
}
public double getCycleTime() {
return (double)this.getPrimalMember(TypeCode.Double,m_cycleTime,null,true);
}
public bool hasCycleTime() {
return this.hasMember(m_cycleTime);
}
public void setCycleTime(double p_cycleTime) {
this.setPrimalMember(TypeCode.Double,m_cycleTime,p_cycleTime,TAG_cycleTime,true);
}
public double getRoutingUnit() {
return (double)this.getPrimalMember(TypeCode.Double,m_routingUnit,null,true);
}
public bool hasRoutingUnit() {
return this.hasMember(m_routingUnit);
}
public void setRoutingUnit(double p_routingUnit) {
this.setPrimalMember(TypeCode.Double,m_routingUnit,p_routingUnit,TAG_routingUnit,true);
}
public static Type initializeClass() {
// Calling this static method triggers the static constructor once, so callers use it to make sure
// registration has happened before they need the type.
return Type.GetType(_TYPE_NAME);
}
static Tasks() {
_TAG_NAME = "tirou003";
// Type.GetType with a bare name searches only the calling assembly and the core library. It finds
// Tasks because the class is in the global namespace, so moving it into a namespace would break
// this line. Every registration call below keys on the resulting assembly-qualified name.
_TYPE_NAME = Type.GetType("Tasks").AssemblyQualifiedName;
TAG_task = "tano";
TAG_taskDescription = "dsca";
TAG_defaultWorkCenter = "cwoc";
TAG_fixedDuration = "fdur";
TAG_fixedSetupTime = "fxsu";
TAG_cycleTime = "rutm";
TAG_routingUnit = "runi";
// These indices must be assigned before the registration calls below, which read them.
m_task = 0;
m_taskDescription = 1;
m_defaultWorkCenter = 2;
m_fixedDuration = 3;
m_fixedSetupTime = 4;
m_cycleTime = 5;
m_routingUnit = 6;
s_memberCount = 7;
s_vectorCount = 0;
s_typeCount = 0;
// There are no vector or nested types, so the dependency array has zero length.
s_typeElements = new Type[s_typeCount];
setNames(Type.GetType(_TYPE_NAME), new[] {
_TAG_NAME, "Tasks"});
setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
// Binds each column tag to its member slot, so a value stored under the tag lands at the index its
// accessors read.
registerTagName(_TYPE_NAME, TAG_task, m_task, -1, -1);
registerTagName(_TYPE_NAME, TAG_taskDescription, m_taskDescription, -1, -1);
registerTagName(_TYPE_NAME, TAG_defaultWorkCenter, m_defaultWorkCenter, -1, -1);
registerTagName(_TYPE_NAME, TAG_fixedDuration, m_fixedDuration, -1, -1);
registerTagName(_TYPE_NAME, TAG_fixedSetupTime, m_fixedSetupTime, -1, -1);
registerTagName(_TYPE_NAME, TAG_cycleTime, m_cycleTime, -1, -1);
registerTagName(_TYPE_NAME, TAG_routingUnit, m_routingUnit, -1, -1);
}
}
[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)] public class TasksIterator {
/// <summary>
/// The wrapped iterator; every call is delegated to it.
/// </summary>
private Iterator m_impl;
public TasksIterator(Iterator pImpl) {
m_impl = pImpl;
}
public bool hasMoreElements() {
return m_impl.hasMoreElements();
}
public Tasks nextElement() {
// Each call allocates a fresh wrapper. What happens past the end is decided by the wrapped
// iterator, so check hasMoreElements first.
return new Tasks(m_impl.nextElement() );
}
public void setFetchSize(int iSize) {
m_impl.setFetchSize(iSize);
}
}
[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)] public  class TasksManager: BusinessObjectManager {
private static Type[] s_businessObjectTypes;
private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_show;
private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_ListForScheduler;
private static BusinessObjectManager.BaanSqlQuerySpec s_bsq_list;
public TasksManager() {
}
public Tasks show(short p_task) {
// The short key is passed as its decimal string and filled into {:task} through the parameter spec
// named task; for example, p_task = 12 gives the argument array {"12"}.
BusinessObject bo=this.baanSqlQueryBusinessObject(s_bsq_show,new[] {
p_task.ToString()});
// No matching object comes back as null rather than as an empty Tasks.
return bo != null? new Tasks(bo) : null;
}
public void addShow(short p_task) {
// Passes the same spec and argument to addBaanSqlQuery and returns nothing, unlike show.
this.addBaanSqlQuery(s_bsq_show,new[] {
p_task.ToString()});
}
public TasksIterator ListForScheduler(short p_fromTask,short p_toTask) {
// The bounds are passed in the order fromTask, toTask to fill the inrange placeholders; for
// example, 10 and 20 give {"10","20"}.
return new TasksIterator(this.baanSqlQueryIterator(s_bsq_ListForScheduler,new[] {
p_fromTask.ToString(),p_toTask.ToString()}));
}
public void addListForScheduler(short p_fromTask,short p_toTask) {
this.addBaanSqlQuery(s_bsq_ListForScheduler,new[] {
p_fromTask.ToString(),p_toTask.ToString()});
}
public TasksIterator list(short p_fromTask,short p_toTask) {
return new TasksIterator(this.baanSqlQueryIterator(s_bsq_list,new[] {
p_fromTask.ToString(),p_toTask.ToString()}));
}
public void addList(short p_fromTask,short p_toTask) {
this.addBaanSqlQuery(s_bsq_list,new[] {
p_fromTask.ToString(),p_toTask.ToString()});
}
protected override Type[] getBusinessObjectTypes() {
// Touching Tasks forces its static constructor, so its type info is registered before the returned
// types are used.
Tasks.initializeClass();
return s_businessObjectTypes;
}
static TasksManager() {
BusinessObjectManager.BaanSqlQueryParameterSpec[] paramStruct;
s_businessObjectTypes=new[] {
Type.GetType("Tasks")};
// Selects the task columns plus prtu from tirou000 under the alias timeunit, keyed on the first
// index of tirou003.
s_bsq_show=new BusinessObjectManager.BaanSqlQuerySpec("select tirou003.tano,tirou003.dsca,tirou003.ckot,tirou003.oprc,tirou003.cwoc,tirou003.mcno,tirou003.sutm,tirou003.fxsu,tirou003.rutm,tirou003.most,tirou003.mopr,tirou003.runi,tirou003.prte,tirou003.tltp,tirou003.ctkt,tirou003.tnum,tirou003.fdur, tirou000.prtu:timeunit from tirou003,tirou000 where tirou003._index1 = {:task}","show",null,Type.GetType("Tasks"));
// Parameter spec names must match the placeholder names in the query text, and each spec is tied
// to column tano.
paramStruct=new[] {
new BusinessObjectManager.BaanSqlQueryParameterSpec("task","i2","tirou003.tano")};
s_bsq_show.setParameters(paramStruct);
// Reads only six columns, leaving out cwoc, and keeps only rows whose ckot equals
// tcckot.production.
s_bsq_ListForScheduler=new BusinessObjectManager.BaanSqlQuerySpec("SELECT  tirou003.tano, tirou003.dsca, tirou003.rutm, tirou003.fdur, \n                     tirou003.runi, tirou003.fxsu \n            FROM    tirou003 \n            WHERE   tirou003._index1 inrange {:fromTask} and {:toTask} AND\n                    tirou003.ckot = tcckot.production","ListForScheduler",null,Type.GetType("Tasks"));
paramStruct=new[] {
new BusinessObjectManager.BaanSqlQueryParameterSpec("fromTask","i2","tirou003.tano"),
new BusinessObjectManager.BaanSqlQueryParameterSpec("toTask","i2","tirou003.tano")};
s_bsq_ListForScheduler.setParameters(paramStruct);
// Uses the same column list as show, but over a range of the first index instead of a single key.
s_bsq_list=new BusinessObjectManager.BaanSqlQuerySpec("select tirou003.tano,tirou003.dsca,tirou003.ckot,tirou003.oprc,tirou003.cwoc,tirou003.mcno,tirou003.sutm,tirou003.fxsu,tirou003.rutm,tirou003.most,tirou003.mopr,tirou003.runi,tirou003.prte,tirou003.tltp,tirou003.ctkt,tirou003.tnum,tirou003.fdur, tirou000.prtu:timeunit from tirou003,tirou000 where tirou003._index1 inrange {:fromTask} and {:toTask}","list",null,Type.GetType("Tasks"));
paramStruct=new[] {
new BusinessObjectManager.BaanSqlQueryParameterSpec("fromTask","i2","tirou003.tano"),
new BusinessObjectManager.BaanSqlQueryParameterSpec("toTask","i2","tirou003.tano")};
s_bsq_list.setParameters(paramStruct);
}
}

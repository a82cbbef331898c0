using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
namespace Dynamics.AX.Application
{
[System.Serializable]
[CompilerTypeAttribute(CompilerElementType.Table)]
[System.Diagnostics.DebuggerTypeProxy(typeof(DragDropDocTable_E2.DragDropDocTable_E2DebuggerProxy))]
public class DragDropDocTable_E2 : Common
{
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]	public static readonly int __k_DragDropDocTable_E2Id;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]	public static readonly int __k_UniqueId_ID;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]	public static readonly int __k_UniqueIdx_Idx_ID;
public static XppPrePostDelegate createRecordPreHandler;
public static XppPrePostDelegate createRecordPostHandler;
public static XppPrePostDelegate findPreHandler;
public static XppPrePostDelegate findPostHandler;
public static XppPrePostDelegate updateDocuRefFromFormRecordPreHandler;
public static XppPrePostDelegate updateDocuRefFromFormRecordPostHandler;
public static XppPrePostDelegate updateDocuRefValuesPreHandler;
public static XppPrePostDelegate updateDocuRefValuesPostHandler;
public static XppPrePostDelegate moveDocuTypePreHandler;
public static XppPrePostDelegate moveDocuTypePostHandler;
public static XppPrePostDelegate createDocuRefFromCommonPreHandler;
public static XppPrePostDelegate createDocuRefFromCommonPostHandler;
public static XppPrePostDelegate skipTagGenerationPreHandler;
public static XppPrePostDelegate skipTagGenerationPostHandler;
private const int CompareEqual = 18;
private const int OperationAnd = 13;
[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]static DragDropDocTable_E2()
{
try
{
__k_DragDropDocTable_E2Id = PredefinedFunctions.Tablename2id("DragDropDocTable_E2");
ReflectionCallHelper.InitializeXppType("DragDropDocTable_E2");
__k_UniqueId_ID = PredefinedFunctions.Fieldname2id(__k_DragDropDocTable_E2Id,"UniqueId");
__k_UniqueIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DragDropDocTable_E2Id,"UniqueIdx");
}
catch(Exception e)
{
throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",e) ;
}
}
public DragDropDocTable_E2():base(__k_DragDropDocTable_E2Id)
{
}
public DragDropDocTable_E2(int _apiId):base(_apiId)
{
}
public DragDropDocTable_E2(ICursor Cursor):base(Cursor)
{
}
public override Common makeRecord()
{
DragDropDocTable_E2 _newRecord;
_newRecord = new DragDropDocTable_E2();
 return _newRecord;
}
public string UniqueId
{
get
{
return (string) Field(__k_UniqueId_ID);
}
set
{
FieldSet(value, __k_UniqueId_ID);
}
}
public override int __tablehandle()
{
return __k_DragDropDocTable_E2Id;
}
public new DragDropDocTable_E2 orig()
{
Common origCommon = base.orig();
if(origCommon.GetType() !=typeof(Common))
{
return (DragDropDocTable_E2) origCommon.GetMapTable();
}
else
{
DragDropDocTable_E2 origRecord = null;
origRecord = new DragDropDocTable_E2();
origRecord.SetNullCursor();
return origRecord;
}
}
public new DragDropDocTable_E2 data()
{
Common dataCommon = base.data();

if(dataCommon.GetType() !=typeof(Common))
{
return (DragDropDocTable_E2)dataCommon.GetMapTable();
}
else
{
DragDropDocTable_E2 dataRecord = null;
dataRecord = new DragDropDocTable_E2();
dataRecord.SetNullCursor();
return dataRecord;
}
}
public new DragDropDocTable_E2 data(Common _record)
{
Common dataCommon = base.data(_record);
if(dataCommon.GetType() !=typeof(Common))
{
return (DragDropDocTable_E2) dataCommon.GetMapTable();
}
else
{
DragDropDocTable_E2 dataRecord = null;
dataRecord = new DragDropDocTable_E2();
dataRecord.SetNullCursor();
return dataRecord;
}
}
[System.Diagnostics.DebuggerHidden]
public static void createRecord( string _unique)
{
if(DragDropDocTable_E2CoCHelper.createRecordList.Count == 0)
{
__createRecord( _unique);
return;
}
try
{
{
if(__createRecordDispatchChain == null)
{
__createRecordDispatchChain = new Stack<int>();
}
}
// Register the start position of the extensions for this method for future calls on stack
__createRecordDispatchChain.Push(0);
DragDropDocTable_E2CoCHelper.DragDropDocTable_E2CoCHelper_Static_createRecord( null, _unique);
}
finally
{
{
// Remove the start position of the extensions for this method for future calls on stack
__createRecordDispatchChain.Pop();
if(__createRecordDispatchChain.Count    == 0)
{
__createRecordDispatchChain = null;
}
}
}
}
public static void __createRecord( string _unique)
{

System.Boolean __cleanPublices = false;

XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
try
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::createRecord", 17);
__cleanPublices = ManagedSessionState.EnterPublisherScope("table:DragDropDocTable_E2.createRecord", 1, "Fenvaza");


if( createRecordPreHandler != null  || createRecordPostHandler != null )
{
__xppPrePostArgs = new XppPrePostArgs(null);

if( createRecordPreHandler != null )
{
__xppPrePostArgs.addArg("_unique",  EdtHelper.GetEdtStringTruncated( _unique, "DragDropUniqueId_E2") );
// Unbox Extension Context & Events has args Restore the 'changed' variables
createRecordPreHandler(__xppPrePostArgs);
{
 _unique = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_unique"));
}
}
}


 _unique = EdtHelper.GetEdtStringTruncated( _unique, "DragDropUniqueId_E2");






 PredefinedFunctions.ttsbegin();

DragDropDocTable_E2 dragDropDocTable_E2 = find( _unique);

if(!TrueFalseHelper.TrueFalse(dragDropDocTable_E2)
)
{
dragDropDocTable_E2.UniqueId = EdtHelper.GetEdtStringTruncated( _unique, "DragDropUniqueId_E2");
dragDropDocTable_E2.Insert();
}

 PredefinedFunctions.ttscommit();
// AOP handle Post events


if( createRecordPostHandler != null )
{
// Unbox Extension Context & Events Restore the 'changed' variables
__xppPrePostArgs.setArg("_unique",  _unique );
// Methods take __xppPrepPostArgs as parameter, so this needs to set to correct status.
__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
createRecordPostHandler(__xppPrePostArgs);

}
}
finally
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::createRecord", 17);
if(__cleanPublices==true) ManagedSessionState.LeavePublisherScope("table:DragDropDocTable_E2.createRecord", 1, "Fenvaza");
}
}
[System.Diagnostics.DebuggerHidden]
public static DragDropDocTable_E2 find( string _unique)
{
return find( _unique,  false, true);
}
[System.Diagnostics.DebuggerHidden]
public static DragDropDocTable_E2 find( string _unique ,  bool _forUpdate)
{
return find( _unique,  _forUpdate, false);
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[OptionalParameterGeneratedMethodAttribute]
[System.Diagnostics.DebuggerHidden]
public static DragDropDocTable_E2 find( string _unique ,  bool _forUpdate , [DefaultParameterValue(true)] bool _forUpdateMissing )
{
if(_forUpdateMissing)
{
_forUpdate = false;
}


if(DragDropDocTable_E2CoCHelper.findList.Count == 0)
{
return __find( _unique,  _forUpdate,  _forUpdateMissing);
}

try
{
{
if(__findDispatchChain == null)
{
__findDispatchChain = new Stack<int>();
}
}
// Register the start position of the extensions for this method for future calls on stack
__findDispatchChain.Push(0);
return DragDropDocTable_E2CoCHelper.DragDropDocTable_E2CoCHelper_Static_find( null, _unique,  _forUpdate,  _forUpdateMissing);
}
finally
{
{
// Remove the start position of the extensions for this method for future calls on stack
__findDispatchChain.Pop();
if(__findDispatchChain.Count    == 0)
{
__findDispatchChain = null;
}
}
}
}
public static DragDropDocTable_E2 __find( string _unique ,  bool _forUpdate , [DefaultParameterValue(true)] bool _forUpdateMissing )
{

XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
DragDropDocTable_E2 dragDropDocTable_E21;
System.Boolean __cleanPublices = false;
try
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::find", 29);
__cleanPublices = ManagedSessionState.EnterPublisherScope("table:DragDropDocTable_E2.find", 1, "Fenvaza");


if( findPreHandler != null  || findPostHandler != null )
{
__xppPrePostArgs = new XppPrePostArgs(null);

if( findPreHandler != null )
{
__xppPrePostArgs.addArg("_unique",  EdtHelper.GetEdtStringTruncated( _unique, "DragDropUniqueId_E2")  );
__xppPrePostArgs.addArg("_forUpdate",  _forUpdate  );
// Unbox Extension Context & Events has args Restore the 'changed' variables
findPreHandler(__xppPrePostArgs);
{
 _unique = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_unique"));
 _forUpdate = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_forUpdate"));
}
}
}


DragDropDocTable_E2 _dragDropDocTable_E2=new DragDropDocTable_E2();



 _unique = EdtHelper.GetEdtStringTruncated( _unique, "DragDropUniqueId_E2");

_dragDropDocTable_E2.selectForUpdate( _forUpdate);

_dragDropDocTable_E2.Find(_dragDropDocTable_E2.__tablehandle());

DragDropDocTable_E2 _dragDropDocTable_E2_1 = _dragDropDocTable_E2;




{
PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)_dragDropDocTable_E2_1, __k_UniqueId_ID),new valueNode( _unique),CompareEqual),(Common)_dragDropDocTable_E2);
_dragDropDocTable_E2.EndFind();
dragDropDocTable_E21 = _dragDropDocTable_E2;
}

// AOP handle Post events


if( findPostHandler != null )
{
// Unbox Extension Context & Events Restore the 'changed' variables
__xppPrePostArgs.setArg("_unique",  _unique );
__xppPrePostArgs.setArg("_forUpdate",  _forUpdate );
// Methods take __xppPrepPostArgs as parameter, so this needs to set to correct status.
__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
__xppPrePostArgs.setReturnValue(dragDropDocTable_E21);
findPostHandler(__xppPrePostArgs);
// Unbox Extension Context & Events Restore the return value if changed
{
 object returns = CastHelper.ObjectToCommon(__xppPrePostArgs.getReturnValue()); if (returns != null &&  returns.GetType() != typeof(Common)) { dragDropDocTable_E21 = (DragDropDocTable_E2)((Common)returns).GetMapTable(); } else { dragDropDocTable_E21 = new DragDropDocTable_E2(); dragDropDocTable_E21.SetNullCursor(); }


}
}
}
finally
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::find", 29);
if(__cleanPublices==true) ManagedSessionState.LeavePublisherScope("table:DragDropDocTable_E2.find", 1, "Fenvaza");
}
return dragDropDocTable_E21;
}
[System.Diagnostics.DebuggerHidden]
public static void updateDocuRefFromFormRecord( string _uniqueId ,  Common _formRecord)
{
if(DragDropDocTable_E2CoCHelper.updateDocuRefFromFormRecordList.Count == 0)
{
__updateDocuRefFromFormRecord( _uniqueId,  _formRecord);
return;
}
try
{
{
if(__updateDocuRefFromFormRecordDispatchChain == null)
{
__updateDocuRefFromFormRecordDispatchChain = new Stack<int>();
}
}
// Register the start position of the extensions for this method for future calls on stack
__updateDocuRefFromFormRecordDispatchChain.Push(0);
DragDropDocTable_E2CoCHelper.DragDropDocTable_E2CoCHelper_Static_updateDocuRefFromFormRecord( null, _uniqueId,  _formRecord);
}
finally
{
{
// Remove the start position of the extensions for this method for future calls on stack
__updateDocuRefFromFormRecordDispatchChain.Pop();
if(__updateDocuRefFromFormRecordDispatchChain.Count    == 0)
{
__updateDocuRefFromFormRecordDispatchChain = null;
}
}
}
}
public static void __updateDocuRefFromFormRecord( string _uniqueId ,  Common _formRecord)
{

System.Boolean __cleanPublices = false;

XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
try
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::updateDocuRefFromFormRecord", 42);
__cleanPublices = ManagedSessionState.EnterPublisherScope("table:DragDropDocTable_E2.updateDocuRefFromFormRecord", 1, "Fenvaza");


if( updateDocuRefFromFormRecordPreHandler != null  || updateDocuRefFromFormRecordPostHandler != null )
{
__xppPrePostArgs = new XppPrePostArgs(null);

if( updateDocuRefFromFormRecordPreHandler != null )
{
__xppPrePostArgs.addArg("_uniqueId",  EdtHelper.GetEdtStringTruncated( _uniqueId, "DragDropUniqueId_E2") );
__xppPrePostArgs.addArg("_formRecord",  _formRecord );
// Unbox Extension Context & Events has args Restore the 'changed' variables
updateDocuRefFromFormRecordPreHandler(__xppPrePostArgs);
{
 _uniqueId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_uniqueId"));
 object _formRecord_temp = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_formRecord")); if (_formRecord_temp != null) { _formRecord = (Common) _formRecord_temp; } else { _formRecord = new Common(); _formRecord.SetNullCursor(); }
}
}
}


 _uniqueId = EdtHelper.GetEdtStringTruncated( _uniqueId, "DragDropUniqueId_E2");






if( TrueFalseHelper.TrueFalse(_formRecord)
)
{
DragDropDocTable_E2 dragDropDocTable_E2 = find( _uniqueId);

 dragDropDocTable_E2.updateDocuRefValues( _formRecord);
}
// AOP handle Post events


if( updateDocuRefFromFormRecordPostHandler != null )
{
// Unbox Extension Context & Events Restore the 'changed' variables
__xppPrePostArgs.setArg("_uniqueId",  _uniqueId );
__xppPrePostArgs.setArg("_formRecord",  _formRecord );
// Methods take __xppPrepPostArgs as parameter, so this needs to set to correct status.
__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
updateDocuRefFromFormRecordPostHandler(__xppPrePostArgs);

}
}
finally
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::updateDocuRefFromFormRecord", 42);
if(__cleanPublices==true) ManagedSessionState.LeavePublisherScope("table:DragDropDocTable_E2.updateDocuRefFromFormRecord", 1, "Fenvaza");
}
}
[System.Diagnostics.DebuggerHidden]
public virtual void updateDocuRefValues( Common _formRecord)
{
if(DragDropDocTable_E2CoCHelper.updateDocuRefValuesList.Count == 0)
{
__updateDocuRefValues( _formRecord);
return;
}
Stack<int> prePostDispatchChain = null;

try
{
prePostDispatchChain= __xppDispatchChainSafeStackGet("updateDocuRefValues");
prePostDispatchChain.Push(0);

DragDropDocTable_E2CoCHelper.DragDropDocTable_E2CoCHelper_Instance_updateDocuRefValues(this, _formRecord);
}
finally
{
prePostDispatchChain.Pop();
if (prePostDispatchChain.Count == 0)
{
__xppDispatchChainSafeStackRemove("updateDocuRefValues");
}
}
}
public void __updateDocuRefValues( Common _formRecord)
{

System.Boolean __cleanPublices = false;

XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
try
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::updateDocuRefValues", 108);
__cleanPublices = ManagedSessionState.EnterPublisherScope("table:DragDropDocTable_E2.updateDocuRefValues", 1, "Fenvaza");


if( updateDocuRefValuesPreHandler != null  || updateDocuRefValuesPostHandler != null )
{
__xppPrePostArgs = new XppPrePostArgs(this);

if( updateDocuRefValuesPreHandler != null )
{
__xppPrePostArgs.addArg("_formRecord",  _formRecord );
// Unbox Extension Context & Events has args Restore the 'changed' variables
updateDocuRefValuesPreHandler(__xppPrePostArgs);
{
 object _formRecord_temp = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_formRecord")); if (_formRecord_temp != null) { _formRecord = (Common) _formRecord_temp; } else { _formRecord = new Common(); _formRecord.SetNullCursor(); }
}
}
}


if( TrueFalseHelper.TrueFalse(_formRecord))
{
DocuRef _docuRef = new DocuRef();
int docuRef = DocuRef.GetRootTableID(_formRecord.TableId);
int leafTableID = DocuRef.GetLeafTableID(docuRef, _formRecord.RecId);
if( docuRef != leafTableID & TrueFalseHelper.TrueFalse(leafTableID)
)
{
docuRef = leafTableID;
}
DocuTypeRelation_E2 docuTypeRelation_E2 = DocuTypeRelation_E2.findFromCursor(_formRecord);

 PredefinedFunctions.ttsbegin();

_docuRef.Search(_docuRef.__tablehandle());
_docuRef.ForUpdate();
DocuRef _docuRef_1 = _docuRef;


PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)_docuRef_1, DocuRef.__k_RefTableId_ID),new valueNode( __k_DragDropDocTable_E2Id),CompareEqual),PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)_docuRef_1, DocuRef.__k_RefRecId_ID),new valueNode(RecId),CompareEqual),OperationAnd),PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)_docuRef_1, DocuRef.__k_RefCompanyId_ID),new valueNode(dataAreaId),CompareEqual),OperationAnd),(Common)_docuRef);
while(_docuRef.NextRec())
{
if( TrueFalseHelper.TrueFalse(docuTypeRelation_E2) && !string.IsNullOrEmpty(docuTypeRelation_E2.DocuTypeId) && !EqualHelper.Equal(docuTypeRelation_E2.DocuTypeId, _docuRef.TypeId) && EqualHelper.Equal(_docuRef.TypeId, DragDropParameters_E2.find().DocuTypeId)
 )
{
DocuRef newDocuRef = moveDocuType( _docuRef, _formRecord, docuTypeRelation_E2.DocuTypeId);
if( TrueFalseHelper.TrueFalse(newDocuRef))
{
DocuValue docuValue = DocuValue.find( _docuRef.ValueRecId, true);
docuValue.delete();

_docuRef.doDelete();

TagGenerator_E2.GenerateTags(newDocuRef);
}
}
else
{
_docuRef.RefTableId = docuRef;
_docuRef.RefRecId = _formRecord.RecId;
_docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated( _formRecord.dataAreaId, "SelectableDataArea");
_docuRef.doUpdate();

TagGenerator_E2.GenerateTags(_docuRef);
}
}

 PredefinedFunctions.ttscommit();
}
// AOP handle Post events


if( updateDocuRefValuesPostHandler != null )
{
// Unbox Extension Context & Events Restore the 'changed' variables
__xppPrePostArgs.setArg("_formRecord",  _formRecord );
// Methods take __xppPrepPostArgs as parameter, so this needs to set to correct status.
__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
updateDocuRefValuesPostHandler(__xppPrePostArgs);

}
}
finally
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::updateDocuRefValues", 108);
if(__cleanPublices==true) ManagedSessionState.LeavePublisherScope("table:DragDropDocTable_E2.updateDocuRefValues", 1, "Fenvaza");
}
}
[System.Diagnostics.DebuggerHidden]
public virtual DocuRef moveDocuType( DocuRef _docuRef ,  Common _formRecord ,  string _typeId)
{
if(DragDropDocTable_E2CoCHelper.moveDocuTypeList.Count == 0)
{
return __moveDocuType( _docuRef,  _formRecord,  _typeId);
}
Stack<int> prePostDispatchChain = null;

try
{
prePostDispatchChain= __xppDispatchChainSafeStackGet("moveDocuType");
prePostDispatchChain.Push(0);

return DragDropDocTable_E2CoCHelper.DragDropDocTable_E2CoCHelper_Instance_moveDocuType(this, _docuRef,  _formRecord,  _typeId);
}
finally
{
prePostDispatchChain.Pop();
if (prePostDispatchChain.Count == 0)
{
__xppDispatchChainSafeStackRemove("moveDocuType");
}
}
}
public DocuRef __moveDocuType( DocuRef _docuRef ,  Common _formRecord ,  string _typeId)
{

XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
DocuRef moveDocuType;
System.Boolean __cleanPublices = false;
try
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::moveDocuType", 148);
__cleanPublices = ManagedSessionState.EnterPublisherScope("table:DragDropDocTable_E2.moveDocuType", 1, "Fenvaza");


if( moveDocuTypePreHandler != null  || moveDocuTypePostHandler != null )
{
__xppPrePostArgs = new XppPrePostArgs(this);

if( moveDocuTypePreHandler != null )
{
__xppPrePostArgs.addArg("_docuRef",  _docuRef  );
__xppPrePostArgs.addArg("_formRecord",  _formRecord  );
__xppPrePostArgs.addArg("_typeId",  EdtHelper.GetEdtStringTruncated( _typeId, "DocuTypeId")  );
// Unbox Extension Context & Events has args Restore the 'changed' variables
moveDocuTypePreHandler(__xppPrePostArgs);
{
 object _docuRef_temp = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_docuRef")); if (_docuRef_temp != null && _docuRef_temp.GetType() != typeof(Common)) { _docuRef = (DocuRef) ((Common)_docuRef_temp).GetMapTable(); } else { _docuRef = new DocuRef(); _docuRef.SetNullCursor(); }
 object _formRecord_temp = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_formRecord")); if (_formRecord_temp != null) { _formRecord = (Common) _formRecord_temp; } else { _formRecord = new Common(); _formRecord.SetNullCursor(); }
 _typeId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_typeId"));
}
}
}


string fileName = EdtHelper.GetEdtStringTruncated( _docuRef.docuValue().fileName(), "Filename");



DocuRef newDocuRef = createDocuRefFromCommon( _formRecord, fileName,  _typeId);

DocuActionFile docuActionFile = (DocuActionFile)DocuAction.newDocuRef(newDocuRef);

string fileName_ = PredefinedFunctions.GetNullString();
string fileName_1 = PredefinedFunctions.GetNullString();
string fileName_2 = PredefinedFunctions.GetNullString();

 _typeId = EdtHelper.GetEdtStringTruncated( _typeId, "DocuTypeId");

object[] _fileNameSplit = Global.fileNameSplit(fileName);

fileName_2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(_fileNameSplit, 1));
fileName_ = CastHelper.ObjectToString(PredefinedFunctions.qpeek(_fileNameSplit, 2));
fileName_1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(_fileNameSplit, 3));

fileName_1 = "";
Stream stream = DocumentManagement.getAttachmentStream( _docuRef);
MemoryStream memoryStream = new MemoryStream();
stream.CopyTo(memoryStream);
memoryStream.Position = 0L;
docuActionFile.attachFile(newDocuRef, fileName,  fileName_1, memoryStream);
moveDocuType = newDocuRef;

// AOP handle Post events


if( moveDocuTypePostHandler != null )
{
// Unbox Extension Context & Events Restore the 'changed' variables
__xppPrePostArgs.setArg("_docuRef",  _docuRef );
__xppPrePostArgs.setArg("_formRecord",  _formRecord );
__xppPrePostArgs.setArg("_typeId",  _typeId );
// Methods take __xppPrepPostArgs as parameter, so this needs to set to correct status.
__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
__xppPrePostArgs.setReturnValue(moveDocuType);
moveDocuTypePostHandler(__xppPrePostArgs);
// Unbox Extension Context & Events Restore the return value if changed
{
 object returns = CastHelper.ObjectToCommon(__xppPrePostArgs.getReturnValue()); if (returns != null &&  returns.GetType() != typeof(Common)) { moveDocuType = (DocuRef)((Common)returns).GetMapTable(); } else { moveDocuType = new DocuRef(); moveDocuType.SetNullCursor(); }


}
}
}
finally
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::moveDocuType", 148);
if(__cleanPublices==true) ManagedSessionState.LeavePublisherScope("table:DragDropDocTable_E2.moveDocuType", 1, "Fenvaza");
}
return moveDocuType;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[OptionalParameterGeneratedMethodAttribute]
[System.Diagnostics.DebuggerHidden]
public static DocuRef createDocuRefFromCommon( Common record , string _fileName ,  string _docuType, [DefaultParameterValue(true)] bool _fileNameMissing , [DefaultParameterValue(true)] bool _docuTypeMissing )
{
if(_fileNameMissing)
{
_fileName = "";
}

if(_docuTypeMissing)
{
_docuType = "";
}


if(DragDropDocTable_E2CoCHelper.createDocuRefFromCommonList.Count == 0)
{
return __createDocuRefFromCommon( record,  _fileName,  _docuType,  _fileNameMissing,  _docuTypeMissing);
}

try
{
{
if(__createDocuRefFromCommonDispatchChain == null)
{
__createDocuRefFromCommonDispatchChain = new Stack<int>();
}
}
// Register the start position of the extensions for this method for future calls on stack
__createDocuRefFromCommonDispatchChain.Push(0);
return DragDropDocTable_E2CoCHelper.DragDropDocTable_E2CoCHelper_Static_createDocuRefFromCommon( null, record,  _fileName,  _docuType,  _fileNameMissing,  _docuTypeMissing);
}
finally
{
{
// Remove the start position of the extensions for this method for future calls on stack
__createDocuRefFromCommonDispatchChain.Pop();
if(__createDocuRefFromCommonDispatchChain.Count    == 0)
{
__createDocuRefFromCommonDispatchChain = null;
}
}
}
}
[System.Diagnostics.DebuggerHidden]
public static DocuRef createDocuRefFromCommon( Common record)
{
return createDocuRefFromCommon( record,  null,  null, true , true);
}
[System.Diagnostics.DebuggerHidden]
public static DocuRef createDocuRefFromCommon( Common record , string _fileName)
{
return createDocuRefFromCommon( record,  _fileName,  null, false , true);
}
[System.Diagnostics.DebuggerHidden]
public static DocuRef createDocuRefFromCommon( Common record , string _fileName ,  string _docuType)
{
return createDocuRefFromCommon( record,  _fileName,  _docuType, false , false);
}
public static DocuRef __createDocuRefFromCommon( Common record , string _fileName ,  string _docuType , [DefaultParameterValue(true)] bool _fileNameMissing , [DefaultParameterValue(true)] bool _docuTypeMissing)
{

XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
DocuRef createDocuRefFromCommon;
System.Boolean __cleanPublices = false;
try
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::createDocuRefFromCommon", 206);
__cleanPublices = ManagedSessionState.EnterPublisherScope("table:DragDropDocTable_E2.createDocuRefFromCommon", 1, "Fenvaza");


if( createDocuRefFromCommonPreHandler != null  || createDocuRefFromCommonPostHandler != null )
{
__xppPrePostArgs = new XppPrePostArgs(null);

if( createDocuRefFromCommonPreHandler != null )
{
__xppPrePostArgs.addArg("record",  record  );
__xppPrePostArgs.addArg("_fileName",  _fileName  );
__xppPrePostArgs.addArg("_docuType",  EdtHelper.GetEdtStringTruncated( _docuType, "DocuTypeId")  );
// Unbox Extension Context & Events has args Restore the 'changed' variables
createDocuRefFromCommonPreHandler(__xppPrePostArgs);
{
 object record_temp = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("record")); if (record_temp != null) { record = (Common) record_temp; } else { record = new Common(); record.SetNullCursor(); }
 _fileName = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_fileName"));
 _docuType = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_docuType"));
}
}
}


DocuRef newDocuRef = new DocuRef();
DocuRef _docuRef = new DocuRef();
DocuTypeRelation_E2 docuTypeRelation_E2 = new DocuTypeRelation_E2();
string docuTypeId = PredefinedFunctions.GetNullString();

 _docuType = EdtHelper.GetEdtStringTruncated( _docuType, "DocuTypeId");

if(!string.IsNullOrEmpty(_docuType))
{
docuTypeId =  EdtHelper.GetEdtStringTruncated( _docuType, "DocuTypeId");
}
else
{
docuTypeRelation_E2 = DocuTypeRelation_E2.findFromCursor(record);
if( TrueFalseHelper.TrueFalse(docuTypeRelation_E2) && !string.IsNullOrEmpty(docuTypeRelation_E2.DocuTypeId)
)
docuTypeId = EdtHelper.GetEdtStringTruncated( docuTypeRelation_E2.DocuTypeId, "DocuTypeId");
else
{
docuTypeId = EdtHelper.GetEdtStringTruncated( DragDropParameters_E2.find().DocuTypeId, "DocuTypeId");
docuTypeId = EdtHelper.GetEdtStringTruncated( string.IsNullOrEmpty(docuTypeId) ? "File" : docuTypeId, "DocuTypeId");
}
}



int docuRef = DocuRef.GetRootTableID(record.TableId);
int leafTableID = DocuRef.GetLeafTableID(record.TableId, record.RecId);

if( leafTableID == 0)
{
leafTableID = record.TableId;
}


 newDocuRef.Clear();
newDocuRef.RefTableId = leafTableID;
newDocuRef.RefRecId = record.RecId;
newDocuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated( record.dataAreaId, "SelectableDataArea");
newDocuRef.Name = EdtHelper.GetEdtStringTruncated( _fileName, "Description");

_docuRef.Find(_docuRef.__tablehandle());
FieldList fieldList = new FieldList();
int fieldId = PredefinedFunctions.Fieldname2id(_docuRef.__tablehandle(),"RecId");
fieldList.Add(fieldId, 0);
_docuRef.AggregationList(fieldList);

DocuRef _docuRef_1 = _docuRef;

{
PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)_docuRef_1, DocuRef.__k_RefTableId_ID),new valueNode(newDocuRef.RefTableId),CompareEqual),PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)_docuRef_1, DocuRef.__k_RefRecId_ID),new valueNode(newDocuRef.RefRecId),CompareEqual),OperationAnd),PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)_docuRef_1, DocuRef.__k_RefCompanyId_ID),new valueNode(newDocuRef.RefCompanyId),CompareEqual),OperationAnd),PredefinedFunctions.newFieldExpr((Common)_docuRef_1, DocuRef.__k_DefaultAttachment_ID),OperationAnd),(Common)_docuRef);
_docuRef.EndFind();
if(!TrueFalseHelper.TrueFalse(_docuRef)
)
{
newDocuRef.DefaultAttachment = NoYes.Yes;
}

newDocuRef.TypeId = EdtHelper.GetEdtStringTruncated( docuTypeId, "DocuTypeId");
newDocuRef.insert();
createDocuRefFromCommon = newDocuRef;
}

// AOP handle Post events


if( createDocuRefFromCommonPostHandler != null )
{
// Unbox Extension Context & Events Restore the 'changed' variables
__xppPrePostArgs.setArg("record",  record );
__xppPrePostArgs.setArg("_fileName",  _fileName );
__xppPrePostArgs.setArg("_docuType",  _docuType );
// Methods take __xppPrepPostArgs as parameter, so this needs to set to correct status.
__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
__xppPrePostArgs.setReturnValue(createDocuRefFromCommon);
createDocuRefFromCommonPostHandler(__xppPrePostArgs);
// Unbox Extension Context & Events Restore the return value if changed
{
 object returns = CastHelper.ObjectToCommon(__xppPrePostArgs.getReturnValue()); if (returns != null &&  returns.GetType() != typeof(Common)) { createDocuRefFromCommon = (DocuRef)((Common)returns).GetMapTable(); } else { createDocuRefFromCommon = new DocuRef(); createDocuRefFromCommon.SetNullCursor(); }


}
}
}
finally
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::createDocuRefFromCommon", 206);
if(__cleanPublices==true) ManagedSessionState.LeavePublisherScope("table:DragDropDocTable_E2.createDocuRefFromCommon", 1, "Fenvaza");
}
return createDocuRefFromCommon;
}
[System.Diagnostics.DebuggerHidden]
public virtual bool skipTagGeneration()
{
if(DragDropDocTable_E2CoCHelper.skipTagGenerationList.Count == 0)
{
return __skipTagGeneration();
}
Stack<int> prePostDispatchChain = null;

try
{
prePostDispatchChain= __xppDispatchChainSafeStackGet("skipTagGeneration");
prePostDispatchChain.Push(0);

return DragDropDocTable_E2CoCHelper.DragDropDocTable_E2CoCHelper_Instance_skipTagGeneration(this);
}
finally
{
prePostDispatchChain.Pop();
if (prePostDispatchChain.Count == 0)
{
__xppDispatchChainSafeStackRemove("skipTagGeneration");
}
}
}
public bool __skipTagGeneration()
{

XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
bool skipTagGeneration;
System.Boolean __cleanPublices = false;
try
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::skipTagGeneration", 214);
__cleanPublices = ManagedSessionState.EnterPublisherScope("table:DragDropDocTable_E2.skipTagGeneration", 1, "Fenvaza");


if( skipTagGenerationPreHandler != null  || skipTagGenerationPostHandler != null )
{
__xppPrePostArgs = new XppPrePostArgs(this);

if( skipTagGenerationPreHandler != null )
{
skipTagGenerationPreHandler(__xppPrePostArgs);

}
}

skipTagGeneration = true;
// AOP handle Post events


if( skipTagGenerationPostHandler != null )
{
// Methods take __xppPrepPostArgs as parameter, so this needs to set to correct status.
__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
__xppPrePostArgs.setReturnValue(skipTagGeneration);
skipTagGenerationPostHandler(__xppPrePostArgs);
// Unbox Extension Context & Events Restore the return value if changed
{
 skipTagGeneration = CastHelper.ToBoolean(__xppPrePostArgs.getReturnValue());


}
}
}
finally
{
Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropDocTable_E2.xpp", "Dynamics.AX.Application.DragDropDocTable_E2::skipTagGeneration", 214);
if(__cleanPublices==true) ManagedSessionState.LeavePublisherScope("table:DragDropDocTable_E2.skipTagGeneration", 1, "Fenvaza");
}
return skipTagGeneration;
}

public delegate void CoCCreateRecordDelegate(string _unique);
public delegate DragDropDocTable_E2 CoCFindDelegate(string _unique, bool _forUpdate);
public delegate void CoCUpdateDocuRefFromFormRecordDelegate(string _uniqueId, Common _formRecord);
public delegate void CoCUpdateDocuRefValuesDelegate(DragDropDocTable_E2 instance , Common _formRecord);
public delegate DocuRef CoCMoveDocuTypeDelegate(DragDropDocTable_E2 instance , DocuRef _docuRef, Common _formRecord, string _typeId);
public delegate DocuRef CoCCreateDocuRefFromCommonDelegate(Common record , string _fileName, string _docuType);
public delegate bool CoCSkipTagGenerationDelegate(DragDropDocTable_E2 instance);

public class DragDropDocTable_E2CoCHelper
{
public static System.Collections.Generic.List<CoCCreateRecordDelegate>  createRecordList = new System.Collections.Generic.List<CoCCreateRecordDelegate>(4);
public static System.Collections.Generic.List<CoCFindDelegate>  findList = new System.Collections.Generic.List<CoCFindDelegate>(4);
public static System.Collections.Generic.List<CoCUpdateDocuRefFromFormRecordDelegate>  updateDocuRefFromFormRecordList = new System.Collections.Generic.List<CoCUpdateDocuRefFromFormRecordDelegate>(4);
public static System.Collections.Generic.List<CoCUpdateDocuRefValuesDelegate>  updateDocuRefValuesList = new System.Collections.Generic.List<CoCUpdateDocuRefValuesDelegate>(4);
public static System.Collections.Generic.List<System.Type>  updateDocuRefValuesTypeList = new System.Collections.Generic.List<System.Type>(4);
public static System.Collections.Generic.List<CoCMoveDocuTypeDelegate>  moveDocuTypeList = new System.Collections.Generic.List<CoCMoveDocuTypeDelegate>(4);
public static System.Collections.Generic.List<System.Type>  moveDocuTypeTypeList = new System.Collections.Generic.List<System.Type>(4);
public static System.Collections.Generic.List<CoCCreateDocuRefFromCommonDelegate>  createDocuRefFromCommonList = new System.Collections.Generic.List<CoCCreateDocuRefFromCommonDelegate>(4);
public static System.Collections.Generic.List<CoCSkipTagGenerationDelegate>  skipTagGenerationList = new System.Collections.Generic.List<CoCSkipTagGenerationDelegate>(4);
public static System.Collections.Generic.List<System.Type>  skipTagGenerationTypeList = new System.Collections.Generic.List<System.Type>(4);

[System.Diagnostics.DebuggerHidden]
public static void DragDropDocTable_E2CoCHelper_Static_createRecord(DragDropDocTable_E2 instance , string _unique)
{
Stack<int> dispatchChain = DragDropDocTable_E2.__createRecordDispatchChain;
if(dispatchChain != null  && createRecordList != null && dispatchChain.Count > 0)
{
int dispatchIndex = 0;
if((dispatchIndex = dispatchChain.Peek()) < createRecordList.Count)
{
CoCCreateRecordDelegate next = createRecordList[dispatchIndex];
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex + 1);
next(_unique);
return;
}
}
__createRecord( _unique);
}

[System.Diagnostics.DebuggerHidden]
public static DragDropDocTable_E2 DragDropDocTable_E2CoCHelper_Static_find(DragDropDocTable_E2 instance , string _unique, bool _forUpdate, bool _forUpdateMissing)
{
Stack<int> dispatchChain = DragDropDocTable_E2.__findDispatchChain;
if(dispatchChain != null  && findList != null && dispatchChain.Count > 0)
{
int dispatchIndex = 0;
if((dispatchIndex = dispatchChain.Peek()) < findList.Count)
{
CoCFindDelegate next = findList[dispatchIndex];
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex + 1);
return next(_unique,  _forUpdate);
}
}
return __find( _unique,  _forUpdate,  _forUpdateMissing);
}

[System.Diagnostics.DebuggerHidden]
public static void DragDropDocTable_E2CoCHelper_Static_updateDocuRefFromFormRecord(DragDropDocTable_E2 instance , string _uniqueId, Common _formRecord)
{
Stack<int> dispatchChain = DragDropDocTable_E2.__updateDocuRefFromFormRecordDispatchChain;
if(dispatchChain != null  && updateDocuRefFromFormRecordList != null && dispatchChain.Count > 0)
{
int dispatchIndex = 0;
if((dispatchIndex = dispatchChain.Peek()) < updateDocuRefFromFormRecordList.Count)
{
CoCUpdateDocuRefFromFormRecordDelegate next = updateDocuRefFromFormRecordList[dispatchIndex];
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex + 1);
next(_uniqueId,  _formRecord);
return;
}
}
__updateDocuRefFromFormRecord( _uniqueId,  _formRecord);
}

[System.Diagnostics.DebuggerHidden]
public static void DragDropDocTable_E2CoCHelper_Instance_updateDocuRefValues(DragDropDocTable_E2 instance , Common _formRecord)
{
Stack<int> dispatchChain = instance.__xppDispatchChainSafeStackGet("updateDocuRefValues");
if(dispatchChain != null  && updateDocuRefValuesList != null && dispatchChain.Count > 0)
{
int dispatchIndex = 0;
if((dispatchIndex = dispatchChain.Peek()) < updateDocuRefValuesList.Count)
{
for(; dispatchIndex < updateDocuRefValuesTypeList.Count; dispatchIndex++)
{
if(instance.GetType().Equals(updateDocuRefValuesTypeList[dispatchIndex] ) ||
instance.GetType().IsSubclassOf(updateDocuRefValuesTypeList[dispatchIndex]))
{
break;
}
}
if(dispatchIndex < updateDocuRefValuesList.Count)
{
CoCUpdateDocuRefValuesDelegate next = updateDocuRefValuesList[dispatchIndex];
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex + 1);
next(instance, _formRecord);
return;
}
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex);
}
}
instance.__updateDocuRefValues( _formRecord);
}

[System.Diagnostics.DebuggerHidden]
public static DocuRef DragDropDocTable_E2CoCHelper_Instance_moveDocuType(DragDropDocTable_E2 instance , DocuRef _docuRef, Common _formRecord, string _typeId)
{
Stack<int> dispatchChain = instance.__xppDispatchChainSafeStackGet("moveDocuType");
if(dispatchChain != null  && moveDocuTypeList != null && dispatchChain.Count > 0)
{
int dispatchIndex = 0;
if((dispatchIndex = dispatchChain.Peek()) < moveDocuTypeList.Count)
{
for(; dispatchIndex < moveDocuTypeTypeList.Count; dispatchIndex++)
{
if(instance.GetType().Equals(moveDocuTypeTypeList[dispatchIndex] ) ||
instance.GetType().IsSubclassOf(moveDocuTypeTypeList[dispatchIndex]))
{
break;
}
}
if(dispatchIndex < moveDocuTypeList.Count)
{
CoCMoveDocuTypeDelegate next = moveDocuTypeList[dispatchIndex];
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex + 1);
return next(instance, _docuRef,  _formRecord,  _typeId);
}
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex);
}
}
return instance.__moveDocuType( _docuRef,  _formRecord,  _typeId);
}

[System.Diagnostics.DebuggerHidden]
public static DocuRef DragDropDocTable_E2CoCHelper_Static_createDocuRefFromCommon(DragDropDocTable_E2 instance , Common record , string _fileName, string _docuType, bool _fileNameMissing, bool _docuTypeMissing)
{
Stack<int> dispatchChain = DragDropDocTable_E2.__createDocuRefFromCommonDispatchChain;
if(dispatchChain != null  && createDocuRefFromCommonList != null && dispatchChain.Count > 0)
{
int dispatchIndex = 0;
if((dispatchIndex = dispatchChain.Peek()) < createDocuRefFromCommonList.Count)
{
CoCCreateDocuRefFromCommonDelegate next = createDocuRefFromCommonList[dispatchIndex];
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex + 1);
return next(record,  _fileName,  _docuType);
}
}
return __createDocuRefFromCommon( record,  _fileName,  _docuType,  _fileNameMissing,  _docuTypeMissing);
}

[System.Diagnostics.DebuggerHidden]
public static bool DragDropDocTable_E2CoCHelper_Instance_skipTagGeneration(DragDropDocTable_E2 instance)
{
Stack<int> dispatchChain = instance.__xppDispatchChainSafeStackGet("skipTagGeneration");
if(dispatchChain != null  && skipTagGenerationList != null && dispatchChain.Count > 0)
{
int dispatchIndex = 0;
if((dispatchIndex = dispatchChain.Peek()) < skipTagGenerationList.Count)
{
for(; dispatchIndex < skipTagGenerationTypeList.Count; dispatchIndex++)
{
if(instance.GetType().Equals(skipTagGenerationTypeList[dispatchIndex] ) ||
instance.GetType().IsSubclassOf(skipTagGenerationTypeList[dispatchIndex]))
{
break;
}
}
if(dispatchIndex < skipTagGenerationList.Count)
{
CoCSkipTagGenerationDelegate next = skipTagGenerationList[dispatchIndex];
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex + 1);
return next(instance);
}
dispatchChain.Pop();
dispatchChain.Push(dispatchIndex);
}
}
return instance.__skipTagGeneration();
}
}

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private Dictionary<string, Stack<int>> __xppCallContextDispatchChain;
private Stack<int> __xppDispatchChainSafeStackGet(string methodName)
{
if(__xppCallContextDispatchChain == null)
{
__xppCallContextDispatchChain = new Dictionary<string, Stack<int>>();
}
Stack<int> chain = null;
if(__xppCallContextDispatchChain.TryGetValue(methodName, out chain))
{
return chain;
}
chain = new Stack<int>();
__xppCallContextDispatchChain.Add(methodName, chain);
return chain;
}
private void __xppDispatchChainSafeStackRemove(string methodName)
{
__xppCallContextDispatchChain.Remove(methodName);
}
public static System.Collections.Generic.Stack<int> __createRecordDispatchChain
{
get
{

return (Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropDocTable_E2).TypeHandle.Value, 1));
}
set
{
Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropDocTable_E2).TypeHandle.Value, 1),value);
}
}
public static System.Collections.Generic.Stack<int> __findDispatchChain
{
get
{

return (Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropDocTable_E2).TypeHandle.Value, 2));
}
set
{
Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropDocTable_E2).TypeHandle.Value, 2),value);
}
}
public static System.Collections.Generic.Stack<int> __updateDocuRefFromFormRecordDispatchChain
{
get
{

return (Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropDocTable_E2).TypeHandle.Value, 3));
}
set
{
Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropDocTable_E2).TypeHandle.Value, 3),value);
}
}
public static System.Collections.Generic.Stack<int> __createDocuRefFromCommonDispatchChain
{
get
{

return (Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropDocTable_E2).TypeHandle.Value, 4));
}
set
{
Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropDocTable_E2).TypeHandle.Value, 4),value);
}
}
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
internal  object __Extensions { get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropDocTable_E2),this); } }

public class DragDropDocTable_E2DebuggerProxy
{
private DragDropDocTable_E2 debuggedObject;
public DragDropDocTable_E2DebuggerProxy(DragDropDocTable_E2 debuggedObject)
{
this.debuggedObject = debuggedObject;
}
public System.String UniqueId
{
get { return (System.String) debuggedObject.GetDebuggerDisplay("UniqueId"); }
set { debuggedObject.SetNullableFieldValue("UniqueId", value); }
}
public object Base_Fields
{
get {
  TableSystemFields tsf = new TableSystemFields(debuggedObject);
                
  return tsf;
}
}
public object Extension_Fields
{
get
{
TableExtensionFields tef = new TableExtensionFields(debuggedObject);
return tef;
}
}
}
}
}

/*
 * Extends the DragDropControl_E2 control with three methods, editDocuType, createDocuRefFromCommon
 * and overrideDocuType, each taking the host control as _this and each wrapped with optional pre
 * and post delegate hooks and trace enter and exit events. editDocuType can itself be extended:
 * when handlers are registered in the nested helper's list, a per-host, per-method stack of chain
 * positions lets each handler pass control onward until the base body runs.
 * createDocuRefFromCommon and overrideDocuType, when the control sits on a form named
 * DragDropFormPart_E2, ask that form for a document type through a reflective getDocuType call and
 * store it on the host around the host's own implementation. Per-host state lives in an extension
 * instance found through a weak table keyed by the host.
 */
#pragma warning disable 1591
namespace Dynamics.AX.Application
{
	using Dynamics.AX.Application;
	using Dynamics.AX.Application.Attributes;
	using Microsoft.Dynamics.Ax.Xpp;
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using XPPSE = Microsoft.Dynamics.AX.XppExecutionTraces;
	
	[ExtensionOf("DragDropControl_E2")]
	public sealed class DragDropControl_E2_ettach_Extension : XppObjectBase
	{
	    /// <summary>
	    /// Maps a method name to a stack of chain positions, one entry per active call of that
	    /// method on this host, so nested calls on the same host each keep their own position;
	    /// created on first use and pruned when a stack empties.
	    /// </summary>
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    private Dictionary<string, Stack<int>> eventHandlerReentrancyDepth;
	    /// <summary>
	    /// Returns the stack for methodName, creating the dictionary and an empty stack on first
	    /// use, so callers never receive null; later calls with the same name return the same
	    /// stack, which is how editDocuType and the chain helper share the current position.
	    /// </summary>
	    private Stack<int> __SanitizeReentrancyStack(string methodName)
	    {
	        if (eventHandlerReentrancyDepth == null)
	        {
	            eventHandlerReentrancyDepth = new Dictionary<string, Stack<int>>();
	        }
	
	        Stack<int> methodReentrancyStack;
	
	        if (eventHandlerReentrancyDepth.TryGetValue(methodName, out methodReentrancyStack))
	        {
	            return methodReentrancyStack;
	        }
	        else
	        {
	            methodReentrancyStack = new Stack<int>();
	            eventHandlerReentrancyDepth.Add(methodName, methodReentrancyStack);
	            return methodReentrancyStack;
	        }
	    }
	    /// <summary>
	    /// Drops the whole entry so the next outermost call starts with a fresh stack; relies on
	    /// the dictionary existing, which holds because editDocuType always obtains the stack
	    /// through __SanitizeReentrancyStack first.
	    /// </summary>
	    private void __RemoveReentrancyEntry(string methodName)
	    {
	        this.eventHandlerReentrancyDepth.Remove(methodName);
	    }
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    public static readonly int __k_DragDropControl_E2_ettach_ExtensionId;
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    private static ConditionalWeakTable<DragDropControl_E2, DragDropControl_E2_ettach_Extension> __HostToExtensionMap__;
	    /// <summary>
	    /// Optional hooks for the three methods; while both of a method's delegates are null its
	    /// hook block is skipped and no argument bag is built.
	    /// </summary>
	    public static XppPrePostDelegate editDocuType_PreDelegate;
	    public static XppPrePostDelegate editDocuType_PostDelegate;
	    public static XppPrePostDelegate createDocuRefFromCommon_PreDelegate;
	    public static XppPrePostDelegate createDocuRefFromCommon_PostDelegate;
	    public static XppPrePostDelegate overrideDocuType_PreDelegate;
	    public static XppPrePostDelegate overrideDocuType_PostDelegate;
	    
	    /// <summary>
	    /// Signature every chain handler for editDocuType must match: host, set flag and document
	    /// type in, document type out.
	    /// </summary>
	    public delegate string DragDropControl_E2_2_editDocuType_CoCDelegate(DragDropControl_E2 _instance, bool _0, string _1);
	    
	    
	    [CompilerGenerated,DebuggerNonUserCode,DebuggerHidden,GeneratedCode("xppc", "7.0.0.0")]
	    static DragDropControl_E2_ettach_Extension()
	    {
	        try
	        {
	            
	            DragDropControl_E2_ettach_Extension.__HostToExtensionMap__ = new ConditionalWeakTable<DragDropControl_E2, DragDropControl_E2_ettach_Extension>();
	            ReflectionCallHelper.InitializeXppType("DragDropControl_E2_ettach_Extension");
	            
	            __k_DragDropControl_E2_ettach_ExtensionId = PredefinedFunctions.ClassName2Id("DragDropControl_E2_ettach_Extension");
	        }
	        catch (Exception ex)
	        {
	            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
	        }
	    }
	    
	    /// <summary>
	    /// String real interface definition method for generated class.
	    /// It is virtual override of the method defined in Object.
	    /// </summary>
	    
	    /// <returns>
	    ///
	    ///    Class id.
	    ///
	    /// </returns>
	    public override int handle()
	    {
	        return __k_DragDropControl_E2_ettach_ExtensionId;
	    }
	
	    [DebuggerStepThrough]
	    protected override bool __shouldCallNew(Type _ImplementingClass)
	    {
	        // True only for exactly this type, not for a derived one.
	        return _ImplementingClass == typeof(DragDropControl_E2_ettach_Extension);
	    }
	    
	    [CompilerGenerated,DebuggerHidden]
	    public static DragDropControl_E2_ettach_Extension __GetExtensionFromHost__(DragDropControl_E2 host)
	    {
	        // The first call for a host creates a new extension with its parameterless
	        // constructor; every later call for the same host returns that same instance.
	        return DragDropControl_E2_ettach_Extension.__HostToExtensionMap__.GetOrCreateValue(host);
	    }
	
	    [CompilerGenerated,DebuggerHidden]
	    public static string editDocuType([In] DragDropControl_E2 _this, [In] bool _set, [In] string _docuType)
	    {
	        // With no registered handlers the body runs directly; otherwise 0 is pushed so the
	        // chain walk starts at the first handler, and the helper replaces that value with the
	        // next position as it goes. The finally block pops this call's entry and removes the
	        // stack once the outermost call ends; a nested call on the same host pushes its own 0
	        // and walks the chain independently.
	        if (DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.editDocuTypeList.Count > 0)
	        {
	            Stack<int> stack = default(Stack<int>);
	            try
	            {
	                stack = __GetExtensionFromHost__(_this).__SanitizeReentrancyStack("editDocuType");
	                stack.Push(0);
	
	                return DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.DragDropControl_E2_2_editDocuType(_this, _set, _docuType);
	            }
	            finally
	            {
	                stack.Pop();
	
	                if (stack.Count <= 0)
	                {
	                    __GetExtensionFromHost__(_this).__RemoveReentrancyEntry("editDocuType");
	                }
	            }
	        }
	        return DragDropControl_E2_ettach_Extension.DragDropControl_E2_2_editDocuType(_this, _set, _docuType);
	    }
	    
	    /// <summary>
	    /// Edit-style accessor: truncates the incoming type to the DocuTypeId length, stores it on
	    /// the host only when _set is true, and always returns the host's docuType, so a call with
	    /// _set false acts as a getter.
	    /// </summary>
	    public static string DragDropControl_E2_2_editDocuType([In] DragDropControl_E2 _this, [In] bool _set, [In] string _docuType)
	    {
	        XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
	        bool __xppHandlerScopeOpened = false;
	        
	        string __result;
	        
	        try
	        {
	            XPPSE.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::editDocuType", 11);
	            // The publisher scope is left in the finally block only if it was actually entered
	            // here.
	            __xppHandlerScopeOpened = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2_ettach_Extension.editDocuType", 1, "Fenvaza");
	            
	            // The argument bag is built when either hook exists, so the post hook below always
	            // finds it non-null even when no pre hook ran.
	            if (DragDropControl_E2_ettach_Extension.editDocuType_PreDelegate != null || DragDropControl_E2_ettach_Extension.editDocuType_PostDelegate != null)
	            {
	                __xppPrePostArgs = new XppPrePostArgs(_this);
	            
	                if (DragDropControl_E2_ettach_Extension.editDocuType_PreDelegate != null)
	                {
	                    __xppPrePostArgs.addArg("_set", _set);
	                    __xppPrePostArgs.addArg("_docuType", EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId"));
	            
	                    DragDropControl_E2_ettach_Extension.editDocuType_PreDelegate(__xppPrePostArgs);
	            
	                    // Reads back the values, because the pre hook may have replaced either
	                    // argument.
	                    _set = CastHelper.ToBoolean(__xppPrePostArgs.getArg("_set"));
	                    _docuType = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_docuType"));
	                }
	            }
	            // Truncated again because a pre hook may have supplied a longer string.
	            _docuType = EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
	            if (_set)
	            {
	                _this.docuType = EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
	            }
	            
	            __result = _this.docuType;
	                
	            if (DragDropControl_E2_ettach_Extension.editDocuType_PostDelegate != null)
	            {
	                // The post hook sees the final argument values and the result, and whatever it
	                // returns replaces the result.
	                __xppPrePostArgs.setArg("_set", _set);
	                __xppPrePostArgs.setArg("_docuType", _docuType);
	            
	                __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
	                __xppPrePostArgs.setReturnValue(__result);
	            
	                DragDropControl_E2_ettach_Extension.editDocuType_PostDelegate(__xppPrePostArgs);
	            
	                __result = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
	            }
	        }
	        finally
	        {
	            // Written in finally so the exit event pairs with the enter event even when the
	            // body throws.
	            XPPSE.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::editDocuType", 11);
	            
	            if (__xppHandlerScopeOpened)
	            {
	                ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2_ettach_Extension.editDocuType", 1, "Fenvaza");
	            }
	        }
	        
	        return __result;
	    }
	    
	    [CompilerGenerated,DebuggerHidden]
	    public static DocuRef createDocuRefFromCommon([In] DragDropControl_E2 _this, [In] Common record, [In] string _fileName)
	    {
	        XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
	        bool __xppHandlerScopeOpened = false;
	        
	        DocuRef __result;
	        
	        try
	        {
	            XPPSE.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::createDocuRefFromCommon", 25);
	            __xppHandlerScopeOpened = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2_ettach_Extension.createDocuRefFromCommon", 1, "Fenvaza");
	            
	            if (DragDropControl_E2_ettach_Extension.createDocuRefFromCommon_PreDelegate != null || DragDropControl_E2_ettach_Extension.createDocuRefFromCommon_PostDelegate != null)
	            {
	                __xppPrePostArgs = new XppPrePostArgs(_this);
	            
	                if (DragDropControl_E2_ettach_Extension.createDocuRefFromCommon_PreDelegate != null)
	                {
	                    __xppPrePostArgs.addArg("record", record);
	                    __xppPrePostArgs.addArg("_fileName", _fileName);
	            
	                    DragDropControl_E2_ettach_Extension.createDocuRefFromCommon_PreDelegate(__xppPrePostArgs);
	            
	                    // If the pre hook clears the record or supplies something other than a
	                    // record, an empty Common with a null cursor is used instead of null.
	                    Object tempCast = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("record"));
	                    if (null != tempCast)
	                    {
	                        record = (Common) tempCast;
	                    }
	                    else
	                    {
	                        record = new Common();
	                        record.SetNullCursor();
	                    }
	                    _fileName = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_fileName"));
	                }
	            }
	            FormRun fr = (FormRun)_this.formRun();
	            // Only on the DragDropFormPart_E2 form is the form asked for its type through
	            // getDocuType, and the truncated value is placed on the host before the host's
	            // implementation runs.
	            if (EqualHelper.Equal(fr.name(), "DragDropFormPart_E2"))
	            {
	                _this.docuType = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(fr, "getDocuType", new object[0])), "DocuTypeId");
	            }
	            
	            DocuRef buf = DragDropControl_E2.DragDropControl_E2CoCHelper.DragDropControl_E2_2_createDocuRefFromCommon(_this, record, _fileName, false);
	            __result = buf;
	                
	            if (DragDropControl_E2_ettach_Extension.createDocuRefFromCommon_PostDelegate != null)
	            {
	                __xppPrePostArgs.setArg("record", record);
	                __xppPrePostArgs.setArg("_fileName", _fileName);
	            
	                __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
	                __xppPrePostArgs.setReturnValue(__result);
	            
	                DragDropControl_E2_ettach_Extension.createDocuRefFromCommon_PostDelegate(__xppPrePostArgs);
	            
	                // A post-hook result that is a non-null record of a type other than plain
	                // Common is taken as a DocuRef through its map table; any other result,
	                // including null, becomes an empty DocuRef with a null cursor, so callers
	                // never receive null from this path.
	                Object tempCast = CastHelper.ObjectToCommon(__xppPrePostArgs.getReturnValue());
	                if (null != tempCast && !(tempCast.GetType() == typeof(Common)))
	                {
	                    tempCast = tempCast as Common;
	                    if (tempCast != null)
	                    {
	                        __result = (DocuRef)((Common)tempCast).GetMapTable();
	                    }
	                    else
	                    {
	                        __result = new DocuRef();
	                        ((Common)__result).SetNullCursor();
	                    }
	                }
	                else
	                {
	                    __result = new DocuRef();
	                    ((Common)__result).SetNullCursor();
	                }
	            }
	        }
	        finally
	        {
	            XPPSE.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::createDocuRefFromCommon", 25);
	            
	            if (__xppHandlerScopeOpened)
	            {
	                ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2_ettach_Extension.createDocuRefFromCommon", 1, "Fenvaza");
	            }
	        }
	        
	        return __result;
	    }
	    
	    [CompilerGenerated,DebuggerHidden]
	    public static string overrideDocuType([In] DragDropControl_E2 _this, [In] string _docuTypeId)
	    {
	        XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
	        bool __xppHandlerScopeOpened = false;
	        
	        string __result;
	        
	        try
	        {
	            XPPSE.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::overrideDocuType", 43);
	            __xppHandlerScopeOpened = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2_ettach_Extension.overrideDocuType", 1, "Fenvaza");
	            
	            if (DragDropControl_E2_ettach_Extension.overrideDocuType_PreDelegate != null || DragDropControl_E2_ettach_Extension.overrideDocuType_PostDelegate != null)
	            {
	                __xppPrePostArgs = new XppPrePostArgs(_this);
	            
	                if (DragDropControl_E2_ettach_Extension.overrideDocuType_PreDelegate != null)
	                {
	                    __xppPrePostArgs.addArg("_docuTypeId", EdtHelper.GetEdtStringTruncated(_docuTypeId, "DocuTypeId"));
	            
	                    DragDropControl_E2_ettach_Extension.overrideDocuType_PreDelegate(__xppPrePostArgs);
	            
	                    _docuTypeId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_docuTypeId"));
	                }
	            }
	            
	            string tmpStrValue = EdtHelper.GetEdtStringTruncated(DragDropControl_E2.DragDropControl_E2CoCHelper.DragDropControl_E2_2_overrideDocuType(_this, _docuTypeId), "DocuTypeId");
	            
	            FormRun fr = (FormRun)_this.formRun();
	            // This truncation happens after the host call, so it only changes the value handed
	            // to the post hook.
	            _docuTypeId = EdtHelper.GetEdtStringTruncated(_docuTypeId, "DocuTypeId");
	            if (EqualHelper.Equal(fr.name(), "DragDropFormPart_E2"))
	            {
	                _this.docuType = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(fr, "getDocuType", new object[0])), "DocuTypeId");
	                if (!String.IsNullOrEmpty(_this.docuType))
	                {
	                    tmpStrValue = EdtHelper.GetEdtStringTruncated(_this.docuType, "DocuTypeId");
	                }
	            }
	            
	            __result = tmpStrValue;
	                
	            if (DragDropControl_E2_ettach_Extension.overrideDocuType_PostDelegate != null)
	            {
	                __xppPrePostArgs.setArg("_docuTypeId", _docuTypeId);
	            
	                __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
	                __xppPrePostArgs.setReturnValue(__result);
	            
	                DragDropControl_E2_ettach_Extension.overrideDocuType_PostDelegate(__xppPrePostArgs);
	            
	                __result = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
	            }
	        }
	        finally
	        {
	            XPPSE.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::overrideDocuType", 43);
	            
	            if (__xppHandlerScopeOpened)
	            {
	                ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2_ettach_Extension.overrideDocuType", 1, "Fenvaza");
	            }
	        }
	        
	        return __result;
	    }
	    /// <summary>
	    /// Holds the registered editDocuType chain handlers together with a parallel list of the
	    /// host types each one applies to; the initial capacity of 4 is not a limit.
	    /// </summary>
	    public class DragDropControl_E2_ettach_ExtensionCoCHelper
	    {
	        /// <summary>
	        /// Entry i in this list pairs with entry i in editDocuTypeTypeList; handler i applies
	        /// when the host's type equals that type or derives from it.
	        /// </summary>
	        public static List<DragDropControl_E2_2_editDocuType_CoCDelegate> editDocuTypeList = new List<DragDropControl_E2_2_editDocuType_CoCDelegate>(4);
	        public static List<Type> editDocuTypeTypeList = new List<Type>(4);
	
	        [CompilerGenerated,DebuggerHidden]
	        public static string DragDropControl_E2_2_editDocuType(DragDropControl_E2 instance, bool arg0, string arg1)
	        {
	            Stack<int> reentrancyStack = __GetExtensionFromHost__(instance)
	                .__SanitizeReentrancyStack("editDocuType");
	            Stack<int> stack;
	            if ((null != (stack = reentrancyStack)) && (null != DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.editDocuTypeList)
	                && 0 != stack.Count)
	            {
	                int idx;
	                if ((idx = stack.Peek()) < DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.editDocuTypeList.Count)
	                {
	                    while (idx < DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.editDocuTypeTypeList.Count && !instance.GetType().Equals(DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.editDocuTypeTypeList[idx])	
	                        && !instance.GetType().IsSubclassOf(DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.editDocuTypeTypeList[idx]))
	                    {
	                        idx++;
	                    }
	                    if (idx < DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.editDocuTypeList.Count)
	                    {
	                        DragDropControl_E2_2_editDocuType_CoCDelegate nextMethod = DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper
	                            .editDocuTypeList[idx];
	                        DragDropControl_E2 _parm0 = instance;
	                        bool _parm1 = arg0;
	                        string _parm2 = arg1;
	                        // The top value is replaced before the call, because the chosen
	                        // handler reenters this method and must read the position after
	                        // itself.
	                        stack.Pop();
	                        stack.Push(idx + 1);
	                        return nextMethod(_parm0, _parm1, _parm2);
	                    }
	                    else
	                    {
	                        // No handler matched, so the end position is stored and any further
	                        // call from this chain goes straight to the body.
	                        stack.Pop();
	                        stack.Push(idx);
	                    }
	                }
	            }
	            
	            // Reached when no handler is left to run: the body stores or returns the host's
	            // docuType.
	            return DragDropControl_E2_ettach_Extension.DragDropControl_E2_2_editDocuType(instance, arg0, arg1);
	        }
	        
	    }
	}

}
#pragma warning restore 1591

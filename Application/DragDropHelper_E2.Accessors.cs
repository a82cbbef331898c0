/*
 * Gives a drag-and-drop helper class its accessors and static helpers in the X++ runtime: a form
 * data-source selector, two maps, a record, a caller form, a MIME type lookup, a license-string
 * lookup and two callbacks that return false. Each public method first checks a list on
 * DragDropHelper_E2CoCHelper. When that list has entries, the call goes through that helper while
 * a per-method stack counts the nesting depth; otherwise it calls the body method directly. Each
 * body method shown writes enter and exit trace events and enters a publisher scope. It runs
 * optional pre and post handlers that can change arguments and the result, then leaves the scope
 * in a finally block. Static state, including the initialization flag, is kept per session rather
 * than per process.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.Db;
using Microsoft.Dynamics.Ax.Xpp.ReportingExtensibility;
using Microsoft.Dynamics.ApplicationPlatform.Db.EntityFramework;
using Microsoft.Dynamics.Ax.Xpp.Dmf;
using Microsoft.Dynamics.Ax.Xpp.Tts;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using DV = Microsoft.Dynamics.Ax.Xpp.DV;
using BCL = Microsoft.Dynamics.Ax.Xpp.BCL;
using Microsoft.Dynamics.Ax.Xpp.Appl;
using DRt=Microsoft.Dynamics.Ax.Xpp.Data.Relationships;using XPP=Microsoft.Dynamics.Ax.Xpp;using System.Web;using System.Collections.Specialized; using Dynamics.AX.Application;
namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
    /// <summary>
    /// Flag telling whether static fields were set up. It is kept in the session store, not in a
    /// real static, so each session has its own value. The key comes from this type's handle plus
    /// slot 1, and the getter and setter must use the same slot or the flag would never read back
    /// as set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected new static bool __k_staticFieldsInitialized
    {
        get
        {
            // Reads the object stored under the session key and converts it to bool; the setter
            // below writes to the identical key.
            return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 1)));
        }
        set
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 1), value);
        }
    }

    /// <summary>
    /// Instance field setup: it first makes sure the per-session static fields exist. It then gives
    /// the new object its own FormDataSourceSelector_E2 and an empty Common buffer, so
    /// getfdsSelector and the parmRecord getter have objects to return before anything is assigned.
    /// </summary>
    private void __InitFields()
    {
        __InitStaticFields();
        fdsSelector = new FormDataSourceSelector_E2();
        record = new Common();
    }

    /// <summary>
    /// Returns the class id constant that identifies this class to the runtime.
    /// </summary>
    public override int handle()
    {
        return DragDropHelper_E2.__k_DragDropHelper_E2Id;
    }

        /// <summary>
        /// Static entry point. When ettachEndpointList has entries, it pushes a marker onto the
        /// stack returned by yr and calls byj with a null instance, because the method is static.
        /// The finally block pops the marker and clears the stack once it is empty, so nested calls
        /// share one stack and only the outermost call removes it. With no entries, it calls xp
        /// directly.
        /// </summary>
        [DebuggerHidden]
        public static string ettachEndpoint()
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.ettachEndpointList.Count > 0)
            {
                try
                {
                    // The stack is created lazily on the first call, so the Push below never runs
                    // on a null stack.
                    if (yr() == null)
                    {
                        ys(new Stack<int>());
                    }

                    yr().Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.byj(null);
                }
                finally
                {
                    yr().Pop();
                    // Clearing after the last pop lets the next top-level call start with a fresh
                    // stack instead of a leftover one.
                    if (yr().Count <= 0)
                    {
                        ys(null);
                    }

                }

            }
            else
            {
                return xp();
            }

        }
        /// <summary>
        /// Body of ettachEndpoint. It looks up a DragDropFeatureTable_E2 row by the key
        /// "ettachEndpoint" and returns that row's LicenseStr. It falls back to the ddFunction
        /// field when no row is found or the string is empty. A post handler, if one is set, can
        /// replace the result.
        /// </summary>
        public static string xp()
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            string _result;
            
            // ddFunction is read in this static body, so the session's static fields are
            // initialized before anything else runs.
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ettachEndpoint", (uint)63);
            
                // __esb records whether the scope was actually entered; the finally block leaves
                // the scope only in that case, keeping enter and leave paired.
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.ettachEndpoint", 1, "Fenvaza");

                {
                    #region Pre event handling

                    // The event args are built when either handler exists, not only the pre
                    // handler. The post branch below calls methods on _event, so it relies on the
                    // object having been created here. The instance is null because the method is
                    // static.
                    if (vg != null || vh != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(null);
                        #pragma warning restore 612, 618

                        if (vg != null)
                        {
                            vg(_event);
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        DragDropFeatureTable_E2 license = DragDropFeatureTable_E2.find("ettachEndpoint");
                
                        // Both a missing row and a row whose LicenseStr is empty lead to
                        // ddFunction; for example, a row found with LicenseStr "" still returns
                        // ddFunction.
                        if (license != null && !String.IsNullOrEmpty(license.LicenseStr))
                        {
                            _result = license.LicenseStr;
                        }
                        else
                        {
                            _result = ddFunction;
                        }
                
                        #endregion
                    }
                
                    #region Post event handling

                    if(vh != null)
                    {
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        vh(_event);
                        // The post handler's return value is converted back to string, so whatever
                        // it sets becomes the method's result.
                        _result = CastHelper.ObjectToString(_event.getReturnValue());
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                // Written in finally so the exit event matches the enter event even when the body
                // or a handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ettachEndpoint", (uint)63);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.ettachEndpoint", 1, "Fenvaza");
            }    

            return _result;
        }
        /// <summary>
        /// Static entry point for the MIME lookup, routed like ettachEndpoint. It uses its own call
        /// stack through callStackGetMimeTypeFromExt, and that stack is removed after the outermost
        /// call pops.
        /// </summary>
        [DebuggerHidden]
        public static string getMimeTypeFromExt([In]string _ext)
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.getMimeTypeFromExtList.Count > 0)
            {
                try
                {
                    if (callStackGetMimeTypeFromExt() == null)
                    {
                        setCallStackGetMimeTypeFromExt(new Stack<int>());
                    }

                    callStackGetMimeTypeFromExt().Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getMimeTypeFromExtOrigCall(null, _ext);
                }
                finally
                {
                    callStackGetMimeTypeFromExt().Pop();
                    if (callStackGetMimeTypeFromExt().Count <= 0)
                    {
                        setCallStackGetMimeTypeFromExt(null);
                    }

                }

            }
            else
            {
                return getMimeTypeFromExtImpl(_ext);
            }

        }
        /// <summary>
        /// Normalizes the extension to start with a dot and asks MimeMapping for the type of a file
        /// named "test" plus that extension. A non-empty answer is returned. Otherwise a switch
        /// maps pdf, jpg and png to fixed types, and the default returns the normalized extension
        /// itself. The pre handler may rewrite the extension, and the post handler may replace the
        /// result.
        /// </summary>
        public static string getMimeTypeFromExtImpl([In]string _ext)
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            string _result;
            
            // Static body, so static fields are initialized before the handlers, which are static
            // members, are read.
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt", (uint)86);
            
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getMimeTypeFromExt", 1, "Fenvaza");

                {
                    #region Pre event handling

                    if (getMimeTypeFromExtPreHandler != null || getMimeTypeFromExtPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(null);
                        #pragma warning restore 612, 618

                        if (getMimeTypeFromExtPreHandler != null)
                        {
                            #pragma warning disable 612, 618
                            // The extension is handed to the pre handler and read back afterwards,
                            // so a handler can change which extension is looked up.
                            _event.addArg("_ext", _ext);
                            #pragma warning restore 612, 618
                            {
                                getMimeTypeFromExtPreHandler(_event);
                                _ext = CastHelper.ObjectToString(_event.getArg("_ext"));
                            }
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        // Example: "pdf" becomes ".pdf", while ".pdf" is left as is, so the file
                        // name built next is "test.pdf" either way.
                        if (!Global.strStartsWith(_ext, ".")) 
                        {
                            _ext = "." + _ext;
                        }
                        
                        string testFileName = PredefinedFunctions.strfmt("test%1", new object[] { _ext });
                        // GetMimeMapping from System.Web decides the type from the file name's
                        // extension, which is why a dummy name with the extension is built.
                        string mimeType = MimeMapping.GetMimeMapping(testFileName);
                        // TrueFalse checks that the string is non-empty; only then is the mapped
                        // type used.
                        if (TrueFalseHelper.TrueFalse(mimeType))
                        {
                            _result = mimeType;
                        }
                        else
                        {
                            // Lowercasing lets ".PDF" or ".Png" match the cases. An extension with
                            // no case, such as ".xyz", is returned as ".xyz".
                            switch (_ext.ToLower())
                            {
                                case "pdf":
                                    case ".pdf":
                                        _result = "application/pdf";
                                        break;
                                case "jpg":
                                    case ".jpg":
                                        _result = "image/jpeg";
                                        break;
                                case "png":
                                    case ".png":
                                        _result = "image/png";
                                        break;
                                default:
                                    _result = _ext;
                                    break;
                            }
                        }
                
                        #endregion
                    }
                
                    #region Post event handling

                    if(getMimeTypeFromExtPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        // The post handler sees the normalized extension; for example, an input of
                        // "png" reaches it as ".png".
                        _event.setArg("_ext", _ext);
                        #pragma warning restore 612, 618
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        getMimeTypeFromExtPostHandler(_event);
                        _result = CastHelper.ObjectToString(_event.getReturnValue());
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt", (uint)86);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getMimeTypeFromExt", 1, "Fenvaza");
            }    

            return _result;
        }
        /// <summary>
        /// Instance entry point. With entries in getfdsSelectorList, it takes this object's stack
        /// for "getfdsSelector", pushes a marker and calls the helper with this. The finally block
        /// pops the marker and removes the stack once it is empty. Otherwise it calls
        /// getfdsSelectorImpl directly.
        /// </summary>
        [DebuggerHidden]
        public FormDataSourceSelector_E2 getfdsSelector()
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorList.Count > 0)
            {
                Stack<int> __coc_stack = null;
                try
                {
                    __coc_stack = getCocStack("getfdsSelector");

                    __coc_stack.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorOrigCall(this);
                }
                finally
                {
                    __coc_stack.Pop();
                    if (__coc_stack.Count <= 0)
                    {
                        removeCocStack("getfdsSelector");
                    }
                }
            }
            else
            {
                return this.getfdsSelectorImpl();
            }

        }
        /// <summary>
        /// Returns the fdsSelector field. Pre and post handlers get this object as the event's
        /// instance, and the post handler may substitute a different selector.
        /// </summary>
        public FormDataSourceSelector_E2 getfdsSelectorImpl()
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            FormDataSourceSelector_E2 _result;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector", (uint)91);
            
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getfdsSelector", 1, "Fenvaza");

                {
                    #region Pre event handling

                    if (getfdsSelectorPreHandler != null || getfdsSelectorPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(this);
                        #pragma warning restore 612, 618

                        if (getfdsSelectorPreHandler != null)
                        {
                            getfdsSelectorPreHandler(_event);
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        _result = fdsSelector;
                
                        #endregion
                    }
                
                    #region Post event handling

                    if(getfdsSelectorPostHandler != null)
                    {
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        getfdsSelectorPostHandler(_event);
                        // A direct cast: a post handler that sets a return value of another type
                        // makes this line throw InvalidCastException.
                        _result = (FormDataSourceSelector_E2)_event.getReturnValue();
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector", (uint)91);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getfdsSelector", 1, "Fenvaza");
            }    

            return _result;
        }
        /// <summary>
        /// Instance entry point for getfdsMap, using the same stack routing under the key
        /// "getfdsMap".
        /// </summary>
        [DebuggerHidden]
        public Map getfdsMap()
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapList.Count > 0)
            {
                Stack<int> __coc_stack = null;
                try
                {
                    __coc_stack = getCocStack("getfdsMap");

                    __coc_stack.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapOrigCall(this);
                }
                finally
                {
                    __coc_stack.Pop();
                    if (__coc_stack.Count <= 0)
                    {
                        removeCocStack("getfdsMap");
                    }
                }
            }
            else
            {
                return this.getfdsMapImpl();
            }

        }
        /// <summary>
        /// Returns the fdsMap field unchanged unless a post handler replaces it. The returned Map
        /// is the field's own object, so changes to it affect this helper.
        /// </summary>
        public Map getfdsMapImpl()
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            Map _result;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsMap", (uint)96);
            
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getfdsMap", 1, "Fenvaza");

                {
                    #region Pre event handling

                    if (getfdsMapPreHandler != null || getfdsMapPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(this);
                        #pragma warning restore 612, 618

                        if (getfdsMapPreHandler != null)
                        {
                            getfdsMapPreHandler(_event);
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        _result = fdsMap;
                
                        #endregion
                    }

                    #region Post event handling

                    if(getfdsMapPostHandler != null)
                    {
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        getfdsMapPostHandler(_event);
                        // The post handler's value is cast back to Map, so it must set a Map or
                        // null.
                        _result = (Map)_event.getReturnValue();
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsMap", (uint)96);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getfdsMap", 1, "Fenvaza");
            }    

            return _result;
        }
        /// <summary>
        /// Instance entry point for getfieldMap, with the same routing under the key "getfieldMap".
        /// </summary>
        [DebuggerHidden]
        public Map getfieldMap()
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfieldMapList.Count > 0)
            {
                Stack<int> __coc_stack = null;
                try
                {
                    __coc_stack = getCocStack("getfieldMap");

                    __coc_stack.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfieldMapOrigCall(this);
                }
                finally
                {
                    __coc_stack.Pop();
                    if (__coc_stack.Count <= 0)
                    {
                        removeCocStack("getfieldMap");
                    }
                }
            }
            else
            {
                return this.getfieldMapImpl();
            }

        }
        /// <summary>
        /// Returns the fieldMap field, passed through optional pre and post handlers like the other
        /// getters.
        /// </summary>
        public Map getfieldMapImpl()
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            Map _result;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfieldMap", (uint)101);
            
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getfieldMap", 1, "Fenvaza");

                {
                    #region Pre event handling

                    if (getfieldMapPreHandler != null || getfieldMapPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(this);
                        #pragma warning restore 612, 618

                        if (getfieldMapPreHandler != null)
                        {
                            getfieldMapPreHandler(_event);
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        _result = fieldMap;
                
                        #endregion
                    }

                    #region Post event handling

                    if(getfieldMapPostHandler != null)
                    {
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        getfieldMapPostHandler(_event);
                        _result = (Map)_event.getReturnValue();
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfieldMap", (uint)101);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getfieldMap", 1, "Fenvaza");
            }    

            return _result;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public Common parmRecord([In]Common _record, [In, DefaultParameterValue(true)]bool _isRecordDefaulted)
        {
            // When _isRecordDefaulted is true the call is a get: the current record is passed back
            // in, so the setter path below reassigns the same value.
            if (_isRecordDefaulted) _record = this.@record;
            // Routes the get or set through the helper chain when parmRecordList has entries,
            // using the stack keyed "parmRecord"; otherwise it goes straight to parmRecordImpl.
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.parmRecordList.Count > 0)
            {
                Stack<int> __coc_stack = null;
                try
                {
                    __coc_stack = getCocStack("parmRecord");

                    __coc_stack.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.parmRecordOrigCall(this, _record, _isRecordDefaulted);
                }
                finally
                {
                    __coc_stack.Pop();
                    if (__coc_stack.Count <= 0)
                    {
                        removeCocStack("parmRecord");
                    }
                }
            }
            else
            {
                return this.parmRecordImpl(_record, _isRecordDefaulted);
            }

        }
        /// <summary>
        /// Getter overload: it passes a null record with the defaulted flag true, and the flag
        /// makes the full overload swap in the current record before routing.
        /// </summary>
        [DebuggerHidden]
        public Common parmRecord()
        {
            Common _record = default(Common);
            return this.parmRecord(_record, true);
        }
        /// <summary>
        /// Setter overload: the defaulted flag is false, so the given record, even null, is stored.
        /// </summary>
        [DebuggerHidden]
        public Common parmRecord([In]Common _record)
        {
            return this.parmRecord(_record, false);
        }
        /// <summary>
        /// Stores the record and returns it. A pre handler can swap the record before it is stored,
        /// and the post handler sees the record actually stored and may replace the returned value.
        /// Because a get passes the current record back in, both gets and sets run through the same
        /// assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public Common parmRecordImpl([In]Common _record, [In, DefaultParameterValue(true)]bool _isRecordDefaulted)
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            Common _result = default(Common);
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::parmRecord", (uint)108);
            
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.parmRecord", 1, "Fenvaza");

                {
                    #region Pre event handling

                    if (parmRecordPreHandler != null || parmRecordPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(this);
                        #pragma warning restore 612, 618

                        if (parmRecordPreHandler != null)
                        {
                            #pragma warning disable 612, 618
                            // The record is offered to the pre handler and read back, so the
                            // stored value is whatever the handler leaves there.
                            _event.addArg("_record", _record);
                            #pragma warning restore 612, 618
                            {
                                parmRecordPreHandler(_event);
                                _record = (Common)_event.getArg("_record");
                            }
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        // For a get, this writes back the value that was just read, so the field
                        // does not change.
                        record = _record;
                        _result = record;
                
                        #endregion
                    }
                
                    #region Post event handling

                    if(parmRecordPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event.setArg("_record", _record);
                        #pragma warning restore 612, 618
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        parmRecordPostHandler(_event);
                        // Only the returned value is replaced here; the record field keeps the
                        // value assigned above.
                        _result = (Common)_event.getReturnValue();
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::parmRecord", (uint)108);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.parmRecord", 1, "Fenvaza");
            }    

            return _result;
        }
        /// <summary>
        /// Instance entry point for getcallerForm, routed through the stack keyed "getcallerForm"
        /// when getcallerFormList has entries.
        /// </summary>
        [DebuggerHidden]
        public FormRun getcallerForm()
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.getcallerFormList.Count > 0)
            {
                Stack<int> __coc_stack = null;
                try
                {
                    __coc_stack = getCocStack("getcallerForm");

                    __coc_stack.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getcallerFormOrigCall(this);
                }
                finally
                {
                    __coc_stack.Pop();
                    if (__coc_stack.Count <= 0)
                    {
                        removeCocStack("getcallerForm");
                    }
                }
            }
            else
            {
                return this.getcallerFormImpl();
            }

        }
        /// <summary>
        /// Returns the callerForm field, which may be null if it was never assigned; a post handler
        /// may supply a different FormRun.
        /// </summary>
        public FormRun getcallerFormImpl()
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            FormRun _result;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getcallerForm", (uint)113);
            
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getcallerForm", 1, "Fenvaza");

                {
                    #region Pre event handling

                    if (getcallerFormPreHandler != null || getcallerFormPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(this);
                        #pragma warning restore 612, 618

                        if (getcallerFormPreHandler != null)
                        {
                            getcallerFormPreHandler(_event);
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        _result = callerForm;
                
                        #endregion
                    }
                
                    #region Post event handling

                    if(getcallerFormPostHandler != null)
                    {
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        getcallerFormPostHandler(_event);
                        _result = (FormRun)_event.getReturnValue();
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getcallerForm", (uint)113);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getcallerForm", 1, "Fenvaza");
            }    

            return _result;
        }
        /// <summary>
        /// Static entry point for tnCallBack. It uses the stack from callStackTnCallBack, created
        /// on first use and cleared after the outermost call, and calls the helper with a null
        /// instance.
        /// </summary>
        [DebuggerHidden]
        public static bool tnCallBack()
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.tnCallBackList.Count > 0)
            {
                try
                {
                    if (callStackTnCallBack() == null)
                    {
                        setCallStackTnCallBack(new Stack<int>());
                    }

                    callStackTnCallBack().Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.tnCallBackOrigCall(null);
                }
                finally
                {
                    callStackTnCallBack().Pop();
                    if (callStackTnCallBack().Count <= 0)
                    {
                        setCallStackTnCallBack(null);
                    }

                }

            }
            else
            {
                return tnCallBackImpl();
            }

        }
        /// <summary>
        /// Always yields false unless a post handler sets another return value, which is then
        /// converted to bool.
        /// </summary>
        public static bool tnCallBackImpl()
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            bool _result;
            
            // Static body, so session static fields are set up before the static handler fields
            // are checked.
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::tnCallBack", (uint)115);
            
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.tnCallBack", 1, "Fenvaza");

                {
                    #region Pre event handling

                    if (tnCallBackPreHandler != null || tnCallBackPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(null);
                        #pragma warning restore 612, 618

                        if (tnCallBackPreHandler != null)
                        {
                            tnCallBackPreHandler(_event);
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        _result = false;
                
                        #endregion
                    }
                
                    #region Post event handling

                    if(tnCallBackPostHandler != null)
                    {
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        tnCallBackPostHandler(_event);
                        _result = CastHelper.ToBoolean(_event.getReturnValue());
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::tnCallBack", (uint)115);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.tnCallBack", 1, "Fenvaza");
            }    

            return _result;
        }
        /// <summary>
        /// Instance entry point for ThumbnailCallback, routed through the stack keyed
        /// "ThumbnailCallback" when ThumbnailCallbackList has entries.
        /// </summary>
        [DebuggerHidden]
        public bool ThumbnailCallback()
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.ThumbnailCallbackList.Count > 0)
            {
                Stack<int> __coc_stack = null;
                try
                {
                    __coc_stack = getCocStack("ThumbnailCallback");

                    __coc_stack.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.ThumbnailCallbackOrigCall(this);
                }
                finally
                {
                    __coc_stack.Pop();
                    if (__coc_stack.Count <= 0)
                    {
                        removeCocStack("ThumbnailCallback");
                    }
                }
            }
            else
            {
                return this.ThumbnailCallbackImpl();
            }

        }
        /// <summary>
        /// Returns false unless the post handler changes it. Its handlers receive this object as
        /// the event instance, unlike the static tnCallBack, whose handlers receive null.
        /// </summary>
        public bool ThumbnailCallbackImpl()
        {
            
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool __esb = false;
            bool _result;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback", (uint)120);
            
                __esb = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.ThumbnailCallback", 1, "Fenvaza");

                {
                    #region Pre event handling

                    if (ThumbnailCallbackPreHandler != null || ThumbnailCallbackPostHandler != null)
                    {
                        #pragma warning disable 612, 618
                        _event = new XppPrePostArgs(this);
                        #pragma warning restore 612, 618

                        if (ThumbnailCallbackPreHandler != null)
                        {
                            ThumbnailCallbackPreHandler(_event);
                        }
                    }
            
                    #endregion
                
                    {
                        #region Statements
                
                        _result = false;
                
                        #endregion
                    }
                
                    #region Post event handling

                    if(ThumbnailCallbackPostHandler != null)
                    {
                        _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        _event.setReturnValue(_result);
                        ThumbnailCallbackPostHandler(_event);
                        _result = CastHelper.ToBoolean(_event.getReturnValue());
                    }
                
                    #endregion

                }

            }
            finally
            {
                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback", (uint)120);
                
                if (__esb)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.ThumbnailCallback", 1, "Fenvaza");
            }    

            return _result;
        }
        /// <summary>
        /// Static entry point. It goes through the extension chain when extensions exist, otherwise
        /// to the body in getThumbnailFromImageImpl.
        /// </summary>
        [DebuggerHidden]
        public static System.Drawing.Image getThumbnailFromImage([In]System.Drawing.Image _image)
        {
            // Same stack routing as the other static methods: the stack from
            // callStackGetThumbnailFromImage is created on first use, and the image is passed on
            // to the helper with a null instance.
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.getThumbnailFromImageList.Count > 0)
            {
                try
                {
                    if (callStackGetThumbnailFromImage() == null)
                    {
                        setCallStackGetThumbnailFromImage(new Stack<int>());
                    }

                    callStackGetThumbnailFromImage().Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getThumbnailFromImageOrigCall(null, _image);
                }
                finally
                {
                    callStackGetThumbnailFromImage().Pop();
                    if (callStackGetThumbnailFromImage().Count <= 0)
                    {
                        setCallStackGetThumbnailFromImage(null);
                    }

                }

            }
            else
            {
                return getThumbnailFromImageImpl(_image);
            }

        }
    }
}

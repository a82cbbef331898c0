/*
 * Finds controls inside a form's build design, either by runtime class id or by control name,
 * using a depth-first walk that checks each control before descending into it when it is a
 * container. It also applies a named form extension and its extra controls to a form under build,
 * while a shared name-to-control map records each control placed. Other methods report whether the
 * drag-and-drop feature is turned off, whether a form shows document references, and which tables
 * the lookups leave out. The public methods run through a chain-of-command wrapper and then an
 * Impl body; that body raises pre and post event handlers, which may replace the arguments or the
 * result.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Metadata.Core.Collections;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    
    public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// One-argument form: passes 0 and true, so the overload below swaps the 0 for the class id
        /// of DragDropControlBuild_E2 and searches for that control type.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private static FormBuildControl
        getControlFromClassNum(Form _form)
        {
            // This 0 never reaches the comparison, because useDefaultClassId is true and the id is
            // replaced before the search starts.
            const int ClassId = default(int);
            return getControlFromClassNum(_form, ClassId, true);
        }
        
        /// <summary>
        /// Returns the first build control whose runtime class id equals ClassId, searching
        /// top-level design controls in index order and descending into containers. Returns null
        /// when the form is null, the id is 0, or nothing matches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        private static FormBuildControl
        getControlFromClassNum(
            [System.Runtime.InteropServices.In] Form _form,
            [System.Runtime.InteropServices.In] int ClassId,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefaultClassId
        )
        {
            // The try/finally pairs the enter and exit trace events, so the exit event is written
            // even when the body returns early or throws.
            try
            {
            // Begin-Method: DragDropHelper_E2.getControlFromClassNum
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getControlFromClassNum", 1717);
            
            // When useDefaultClassId is true, the ClassId argument is ignored and overwritten, so
            // a caller cannot both pass an id and ask for the default.
            if (useDefaultClassId != false)
            {
                ClassId = DragDropControlBuild_E2.__k_DragDropControlBuild_E2Id;
            }
            
            // A ClassId of 0 ends the search at once with null, so no control is compared against
            // 0.
            if (ClassId != 0 && (TrueFalseHelper.TrueFalse(_form)))
            {
                FormBuildDesign design = _form.design();
                int i = 1;
                
                // Control indexes run from 1 to controlCount() inclusive, not from 0.
                while (i <= design.controlCount())
                {
                    FormBuildControl fbControl = design.controlNum(i);
                    // classidget gives the class of the build control object itself, so only
                    // controls built from exactly that class match.
                    if (PredefinedFunctions.classidget(fbControl, FormBuildControl.__k_FormBuildControlId) == ClassId)
                    {
                        return fbControl;
                    }
                    else if (fbControl.isContainer())
                    {
                        // A container that holds no match returns null here, and the loop goes on
                        // to the next sibling. A match deep inside container 1 is therefore found
                        // before sibling 2 is looked at.
                        FormBuildControl retVal = getControlFromParent(fbControl, ClassId);
                        if (TrueFalseHelper.TrueFalse(retVal))
                        {
                            return retVal;
                        }
                    }
                    i++;
                }
            }
            
            // Reached when the id is 0, the form is null, or no control at any depth has the class
            // id.
            return null;
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.getControlFromClassNum
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getControlFromClassNum", 1717);
            }
        }
        
        [System.Diagnostics.DebuggerHidden]
        private static FormBuildControl
        getControlFromClassNum(
            [System.Runtime.InteropServices.In] Form _form,
            [System.Runtime.InteropServices.In] int ClassId
        )
        {
            return getControlFromClassNum(_form, ClassId, false);
        }
        
        /// <summary>
        /// Same class-id match as the design-level search, applied to the children of one control.
        /// It calls itself for each child that is a container, so the whole subtree is searched
        /// depth-first and the first hit wins.
        /// </summary>
        private static FormBuildControl
        getControlFromParent(
            [System.Runtime.InteropServices.In] FormBuildControl _control,
            [System.Runtime.InteropServices.In] int                classId
        )
        {
            try
            {
            // Begin-Method: DragDropHelper_E2.getControlFromParent
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getControlFromParent", 1738);
            
            int i = 1;
            // A control with no children skips the loop and returns null.
            while (i <= _control.controlCount())
            {
                FormBuildControl childControl = _control.controlNum(i);
                if (PredefinedFunctions.classidget(childControl, FormBuildControl.__k_FormBuildControlId) == classId)
                {
                    return childControl;
                }
                else if (childControl.isContainer())
                {
                    FormBuildControl retVal = getControlFromParent(childControl, classId);
                    if (TrueFalseHelper.TrueFalse(retVal))
                    {
                        return retVal;
                    }
                }
            
                i++;
            }
            
            return null;
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.getControlFromParent
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getControlFromParent", 1738);
            }
        }
        
        /// <summary>
        /// Loads a form extension by name and, unless its configuration key is turned off, adds its
        /// form parts and then its extra controls to the form, recording placed controls in
        /// formControlMap.
        /// </summary>
        private static void
        ApplyFormExtension(
            [System.Runtime.InteropServices.In] Form   form,
            [System.Runtime.InteropServices.In] string extensionName,
            [System.Runtime.InteropServices.In] Map    formControlMap
        )
        {
            try
            {
            // Begin-Method: DragDropHelper_E2.ApplyFormExtension
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtension", 1767);
            
            AxFormExtension extension = null;
            
            // The extension is looked up in metadata by name only; there is no fallback when no
            // extension has that name.
            extension = MetadataSupport.GetFormExtension(extensionName);
            
            // An unknown extension name stops the build with a warning exception that names the
            // extension, before anything is added to the form.
            if (EqualHelper.Equal(extension, null))
            {
                throw XppExceptions.Throw((int)(Global.warning("The extension with the name '" + "" + extensionName + "" + "' was null")));
            }
            
            bool shouldApply = true;
            
            // An extension with no configuration key is always applied.
            if (TrueFalseHelper.TrueFalse(extension.ConfigurationKey))
            {
                int configurationId = Global.configurationKeyName2Id(extension.ConfigurationKey);
                // A key name that does not resolve to an id gives 0, and the extension is then
                // applied as if it had no key.
                if (TrueFalseHelper.TrueFalse(configurationId))
                {
                    // Only a key that resolves to an id can block the extension, and only when
                    // that key is disabled.
                    shouldApply = DictConfigurationKey.enabledById(configurationId);
                }
            }
            
            if (shouldApply)
            {
                // Form parts are added before the extra controls, and both steps get the same map
                // object, so anything the first step puts in the map is visible to the second.
                ApplyFormExtensionAddFormParts(form, extension, formControlMap);
                ApplyFormExtensionAdditionalControls(form, extension, formControlMap);
            }
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.ApplyFormExtension
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtension", 1767);
            }
        }
        
        /// <summary>
        /// Public entry point for finding a control by name. With no chain-of-command extensions
        /// registered, it calls the Impl body directly. Otherwise it goes through the extension
        /// chain, tracking how deeply nested the call is.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static FormBuildControl
        getControlFromName(
            [System.Runtime.InteropServices.In] Form   _form,
            [System.Runtime.InteropServices.In] string _name
        )
        {
            // An empty extension list skips the call-stack bookkeeping completely.
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.getControlFromNameList.Count <= 0)
            {
                return getControlFromNameImpl(_form, _name);
            }
            
            try
            {
                // The stack is created lazily on the first nested use and set back to null once
                // the outermost call unwinds, so it exists only while a chained call is in
                // progress.
                if (callStackGetControlFromName() == null)
                {
                    setCallStackGetControlFromName(new System.Collections.Generic.Stack<int>());
                }
                // Each entry marks one active call. A recursive or re-entrant call pushes another
                // 0, so Count equals the current nesting depth.
                callStackGetControlFromName().Push(0);
                return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getControlFromNameOrigCall(null, _form, _name);
            }
            finally
            {
                // The pop in finally keeps push and pop balanced even when an extension throws.
                callStackGetControlFromName().Pop();
                if (callStackGetControlFromName().Count <= 0)
                {
                    setCallStackGetControlFromName(null);
                }
            }
        }
        
        
        /// <summary>
        /// Searches the form design for the first control whose name equals _name, descending into
        /// containers through getControlFromNameParent. Pre-handlers may change the form and the
        /// name before the search, and post-handlers may replace the result.
        /// </summary>
        public static FormBuildControl
        getControlFromNameImpl(
            [System.Runtime.InteropServices.In] Form   _form,
            [System.Runtime.InteropServices.In] string _name
        )
        {
            XppPrePostArgs preEvtArgs = default(XppPrePostArgs);
            bool ExecutingPublisherScope = false;
            
            try
            {
            // Begin-Method: DragDropHelper_E2.getControlFromName
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getControlFromName", 1604);
            
            // The publisher scope is left in finally only if entering it returned true, so a
            // failed entry is never followed by a leave.
            ExecutingPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getControlFromName", 1, "Fenvaza");
            
            // preEvtArgs is created when either handler exists, so a post handler alone still has
            // an args object to fill in below.
            if (getControlFromNamePreHandler != null || getControlFromNamePostHandler != null)
            {
                preEvtArgs = new XppPrePostArgs(null);
                if (getControlFromNamePreHandler != null)
                {
                    preEvtArgs.addArg("_form", _form);
                    preEvtArgs.addArg("_name", _name);
                    getControlFromNamePreHandler(preEvtArgs);
                    // Arguments are read back after the pre-handler, so a handler that swaps the
                    // form or the name redirects the search.
                    _form = (Form)preEvtArgs.getArg("_form");
                    _name = CastHelper.ObjectToString(preEvtArgs.getArg("_name"));
                }
            }
            
            FormBuildControl retVal;
            
            // A null form or an empty or null name gives null without touching the design. A
            // post-handler still runs and can supply a result.
            if (!TrueFalseHelper.TrueFalse(_name) || !TrueFalseHelper.TrueFalse(_form))
            {
                retVal = null;
            }
            else
            {
                FormBuildDesign design = _form.design();
                int i = 1;
                
                retVal = null;
                
                // Top-level controls are visited in index order. For each one its own name is
                // tested before its children are searched.
                while (i <= design.controlCount())
                {
                    FormBuildControl fbControl = design.controlNum(i);
                    // Example: the design holds GroupA (containing Btn) and then Btn2. Searching
                    // "Btn" checks GroupA, searches inside it, and returns that Btn before Btn2 is
                    // reached.
                    if (EqualHelper.Equal(fbControl.name(), _name))
                    {
                        retVal = fbControl;
            
                        // abort method execution.
                        break;
                    }
                    else if (fbControl.isContainer())
                    {
                        // The recursion goes through the public wrapper, not the Impl body, so
                        // chain extensions and handlers run again at every container level.
                        FormBuildControl dummy = getControlFromNameParent(fbControl, _name);
                        if (TrueFalseHelper.TrueFalse(dummy))
                        {
                            retVal = dummy;
            
                            // abort method execution.
                            break;
                        }
                    }
                    i++;
                }
            }
            
            // The post-handler sees the final (possibly pre-handler-changed) arguments and the
            // found control. Whatever return value it leaves is what the caller gets, which can
            // turn a miss into a hit or the other way round.
            if (getControlFromNamePostHandler != null)
            {
                preEvtArgs.setArg("_form", _form);
                preEvtArgs.setArg("_name", _name);
                preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                preEvtArgs.setReturnValue(retVal);
                getControlFromNamePostHandler(preEvtArgs);
                retVal = (FormBuildControl)preEvtArgs.getReturnValue();
            }
            
            return retVal;
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.getControlFromName
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getControlFromName", 1604);
            
            if (ExecutingPublisherScope)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getControlFromName", 1, "Fenvaza");
            }
            }
        }
        
        /// <summary>
        /// Chain-of-command entry for the subtree name search. It keeps its own call stack,
        /// separate from the top-level name search, so the depth counts of the two methods do not
        /// mix.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static FormBuildControl
        getControlFromNameParent(
            [System.Runtime.InteropServices.In] FormBuildControl _control,
            [System.Runtime.InteropServices.In] string           _name
        )
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.getControlFromNameParentList.Count <= 0)
            {
                return getControlFromNameParentImpl(_control, _name);
            }
            
            try
            {
                if (callStackGetControlFromNameParent() == null)
                {
                    setCallStackGetControlFromNameParent(new System.Collections.Generic.Stack<int>());
                }
                callStackGetControlFromNameParent().Push(0);
                return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getControlFromNameParentOrigCall(null, _control, _name);
            }
            finally
            {
                callStackGetControlFromNameParent().Pop();
                if (callStackGetControlFromNameParent().Count <= 0)
                {
                    setCallStackGetControlFromNameParent(null);
                }
            }
        }
        
        
        /// <summary>
        /// Searches the children of _control for a name match, recursing into containers through
        /// the public wrapper. Unlike the top-level search, it does not check for a null control or
        /// an empty name first.
        /// </summary>
        public static FormBuildControl
        getControlFromNameParentImpl(
            [System.Runtime.InteropServices.In] FormBuildControl _control,
            [System.Runtime.InteropServices.In] string           _name
        )
        {
            XppPrePostArgs preEvtArgs = default(XppPrePostArgs);
            bool ExecutingPublisherScope = false;
            
            try
            {
            // Begin-Method: DragDropHelper_E2.getControlFromNameParent
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getControlFromNameParent", 1625);
            
            ExecutingPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getControlFromNameParent", 1, "Fenvaza");
            
            // The handler pattern is the same as in the top-level search: args are built if either
            // handler exists, and the pre-handler's values replace _control and _name.
            if (getControlFromNameParentPreHandler != null || getControlFromNameParentPostHandler != null)
            {
                preEvtArgs = new XppPrePostArgs(null);
                if (getControlFromNameParentPreHandler != null)
                {
                    preEvtArgs.addArg("_control", _control);
                    preEvtArgs.addArg("_name", _name);
                    getControlFromNameParentPreHandler(preEvtArgs);
                    _control = (FormBuildControl)preEvtArgs.getArg("_control");
                    _name = CastHelper.ObjectToString(preEvtArgs.getArg("_name"));
                }
            }
            
            FormBuildControl retVal;
            
            retVal = null;
            
            int i = 1;
            // A control with no children leaves retVal null, and the post-handler may still set a
            // result.
            while (i <= _control.controlCount())
            {
                FormBuildControl fbControl = _control.controlNum(i);
                if (EqualHelper.Equal(fbControl.name(), _name))
                {
                    retVal = fbControl;
            
                    // abort method execution.
                    break;
                }
                else if (fbControl.isContainer())
                {
                    // A nested container is searched fully before the next sibling, so the search
                    // order is depth-first with each parent checked before its children.
                    FormBuildControl childControl = getControlFromNameParent(fbControl, _name);
                    if (TrueFalseHelper.TrueFalse(childControl))
                    {
                        retVal = childControl;
            
                        // abort method execution.
                        break;
                    }
                }
            
                i++;
            }
            
            // Handlers run at every recursion level, so a post-handler can change the result for
            // each subtree it sees.
            if (getControlFromNameParentPostHandler != null)
            {
                preEvtArgs.setArg("_control", _control);
                preEvtArgs.setArg("_name", _name);
                preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                preEvtArgs.setReturnValue(retVal);
                getControlFromNameParentPostHandler(preEvtArgs);
                retVal = (FormBuildControl)preEvtArgs.getReturnValue();
            }
            
            return retVal;
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.getControlFromNameParent
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getControlFromNameParent", 1625);
            
            if (ExecutingPublisherScope)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getControlFromNameParent", 1, "Fenvaza");
            }
            }
        }
        
        /// <summary>
        /// Adds one extension control to the form under build and records it in formControlMap
        /// under its own name. The parent and previous sibling are resolved through that map, so
        /// they must already be in it.
        /// </summary>
        private static void
        ApplyFormExtensionAdditionalControl(
            [System.Runtime.InteropServices.In] AxFormExtensionControl control,
            [System.Runtime.InteropServices.In] Form                   form,
            [System.Runtime.InteropServices.In] FormBuildDesign        design,
            [System.Runtime.InteropServices.In] AxFormExtension        extension,
            [System.Runtime.InteropServices.In] Map                    formControlMap
        )
        {
            try
            {
            // Begin-Method: DragDropHelper_E2.ApplyFormExtensionAdditionalControl
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControl", 1572);
            
            FormBuildControl formBuildControlParent;
            FormBuildControl formBuildControlPositioningSibling;
            
            string extensionControlParentName = PredefinedFunctions.GetNullString();
            AxFormControl extensionControlToAdd;
            
            // A null parent name means the control goes straight onto the design, not under
            // another control.
            extensionControlParentName = control.Parent;
            
            formBuildControlParent = null;
            
            extensionControlToAdd = control.FormControl;
            
            formBuildControlPositioningSibling = null;
            
            // A previous sibling that is named but not yet in the map is ignored, and the control
            // is added with a null positioning sibling rather than failing.
            if (!(EqualHelper.Equal(control.PreviousSibling, null)) && (formControlMap).exists(control.PreviousSibling))
            {
            
                formBuildControlPositioningSibling = (FormBuildControl)(formControlMap).lookup(control.PreviousSibling);
            }
            
            // Three cases follow: no parent adds the control to the design; a parent found in the
            // map adds it under that control; a named parent missing from the map adds nothing,
            // which leads to the exception below.
            if (EqualHelper.Equal(extensionControlParentName, null))
            {
                // The first boolean flag passed to the helper is true only when PositionType has
                // the enum's default value. Every other position type passes false.
                if (control.PositionType == default(Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType))
                {
                    formBuildControlParent = BuildControlHelper.AddControlExtensionToDesignWithMap(design, extensionControlToAdd, form, formBuildControlPositioningSibling, formControlMap, true, true);
                }
                else
                {
                    formBuildControlParent = BuildControlHelper.AddControlExtensionToDesignWithMap(design, extensionControlToAdd, form, formBuildControlPositioningSibling, formControlMap, false, true);
                }
            }
            else if ((formControlMap).exists(extensionControlParentName))
            {
                // The parent must be a control already placed, either from the form or from an
                // earlier extension control, because only the map is consulted here.
                FormBuildControl parentControl = (FormBuildControl)(formControlMap).lookup(extensionControlParentName);
                if (control.PositionType == default(Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType))
                {
                    formBuildControlParent = BuildControlHelper.AddControlExtensionToControlWithMap(parentControl, extensionControlToAdd, form, formBuildControlPositioningSibling, formControlMap, true, true);
                }
                else
                {
                    formBuildControlParent = BuildControlHelper.AddControlExtensionToControlWithMap(parentControl, extensionControlToAdd, form, formBuildControlPositioningSibling, formControlMap, false, true);
                }
            }
            
            // A null result, from an unknown parent or from a helper that returns null, stops the
            // build with a warning naming the extension and the control.
            if (EqualHelper.Equal(formBuildControlParent, null))
            {
                throw XppExceptions.Throw((int)(Global.warning("Error while applying extension '" + "" + extension.Name + "" + "'. Unable to apply extension control '" + "" + control.Name + "" + "'")));
            }
            
            (formControlMap).insert(extensionControlToAdd.Name, formBuildControlParent);
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.ApplyFormExtensionAdditionalControl
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControl", 1572);
            }
        }

        
        /// <summary>
        /// Reports whether the feature is turned off: true when the parameter record's function
        /// value is DragDropLicenseType_E2.None. The answer is kept in the global object cache, so
        /// the parameter record is read only when no cached value exists.
        /// </summary>
        [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        
        public static bool isdisabled()
        {
            bool                        ret;
            bool                        ExecutingPublisherScope = false;
            
            try
            {
            // Begin-Method: DragDropHelper_E2.isdisabled
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::isdisabled", 1672);
            
            ExecutingPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.isdisabled", 1, "Fenvaza");
            
            // The scope name and key built below are fixed, so every caller shares one cache
            // entry.
            SysGlobalObjectCache sysGlobalObjectCache = new SysGlobalObjectCache();
            
            object[] cacheKey = new object[2];
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("_ddBlocked"), 0, cacheKey);
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("isBlocked"), 1, cacheKey);
            
            // An empty container means no entry is cached yet, and the value is then computed from
            // the parameter record.
            object[] cachedValue = sysGlobalObjectCache.find("ddBlocked", cacheKey);
            
            if (!EqualHelper.Equal(cachedValue, ContainerHelper.connull))
            {
                // Container positions start at 1, so this reads the single stored boolean.
                ret = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
            }
            else
            {
                // While the cached entry exists, later changes to the parameter record do not
                // change what this method returns.
                ret = DragDropParameters_E2.find().getFunc() == DragDropLicenseType_E2.None;
                
                object[] valueToCache = new object[1];
                PredefinedFunctions.AddToContainer(ret, 0, valueToCache);
                // The stored container holds only the boolean, matching the position-1 read above.
                sysGlobalObjectCache.insert("ddBlocked", cacheKey, valueToCache);
            }
            }
            finally
            {
            // End-Method: DragDropHelper_E2.isdisabled
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::isdisabled", 1672);
            
            if (ExecutingPublisherScope)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.isdisabled", 1, "Fenvaza");
            }
            }
            // ret is returned after the finally block and is assigned on both cache paths before
            // it is read.
            return ret;
        }
        
        /// <summary>
        /// Subscriber to the docu_reSearch delegate on the Info class. It passes through the
        /// chain-of-command wrapper like the other public methods and returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.SubscribesTo("Info", "docu_reSearch")]
        public static void
        docu_reSearchSubscriber(
            [System.Runtime.InteropServices.In] FormRun formRun
        )
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.docu_reSearchSubscriberList.Count <= 0)
            {
                // The void variant returns right after the direct call, so the bookkeeping path
                // below is used only when extensions are registered.
                docu_reSearchSubscriberImpl(formRun);
                return;
            }
            
            try
            {
                if (callStackDocu_reSearchSubscriber() == null)
                {
                    setCallStackDocu_reSearchSubscriber(new System.Collections.Generic.Stack<int>());
                }
                callStackDocu_reSearchSubscriber().Push(0);
                DragDropHelper_E2.DragDropHelper_E2CoCHelper.docu_reSearchSubscriberOrigCall(null, formRun);
            }
            finally
            {
                callStackDocu_reSearchSubscriber().Pop();
                if (callStackDocu_reSearchSubscriber().Count <= 0)
                {
                    setCallStackDocu_reSearchSubscriber(null);
                }
            }
        }
        
        
        /// <summary>
        /// When the feature is not turned off, runs the document-selection extension on the form
        /// that raised the event. Pre- and post-handlers run either way.
        /// </summary>
        public static void
        docu_reSearchSubscriberImpl(
            [System.Runtime.InteropServices.In] FormRun formRun
        )
        {
            XppPrePostArgs preEvtArgs = default(XppPrePostArgs);
            bool ExecutingPublisherScope = false;
            
            try
            {
            // Begin-Method: DragDropHelper_E2.docu_reSearchSubscriber
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::docu_reSearchSubscriber", 1689);
            
            ExecutingPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.docu_reSearchSubscriber", 1, "Fenvaza");
            
            // There is no return value, so the post-handler below can see and change only the
            // arguments.
            if (docu_reSearchSubscriberPreHandler != null || docu_reSearchSubscriberPostHandler != null)
            {
                preEvtArgs = new XppPrePostArgs(null);
                if (docu_reSearchSubscriberPreHandler != null)
                {
                    preEvtArgs.addArg("formRun", formRun);
                    docu_reSearchSubscriberPreHandler(preEvtArgs);
                    formRun = (FormRun)preEvtArgs.getArg("formRun");
                }
            }
            
            // isdisabled is checked on every event. Because of its cache, that is usually a cache
            // lookup rather than a table read.
            if (!isdisabled())
            {
                // A null form only fails when the feature is on. When it is off, a null formRun
                // passes through without error.
                if (formRun == null)
                {
                    throw new System.NullReferenceException();
                }
                FormRun_E2_Extension.DocuSelect_E2(formRun);
            }
            
            // The post-handler runs even when the feature is off and DocuSelect_E2 was skipped.
            if (docu_reSearchSubscriberPostHandler != null)
            {
                preEvtArgs.setArg("formRun", formRun);
                preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                docu_reSearchSubscriberPostHandler(preEvtArgs);
            }
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.docu_reSearchSubscriber
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::docu_reSearchSubscriber", 1689);
            
            if (ExecutingPublisherScope)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.docu_reSearchSubscriber", 1, "Fenvaza");
            }
            }
        }
        
        /// <summary>
        /// Chain-of-command entry for the metadata-level check of whether a form shows document
        /// references.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static bool isDocuFormMD(
            [System.Runtime.InteropServices.In] AxForm _form
        )
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.isDocuFormMDList.Count <= 0)
            {
                return isDocuFormMDImpl(_form);
            }
            
            try
            {
                if (callStackIsDocuFormMD() == null)
                {
                    setCallStackIsDocuFormMD(new System.Collections.Generic.Stack<int>());
                }
                callStackIsDocuFormMD().Push(0);
                return DragDropHelper_E2.DragDropHelper_E2CoCHelper.isDocuFormMDOrigCall(null, _form);
            }
            finally
            {
                callStackIsDocuFormMD().Pop();
                if (callStackIsDocuFormMD().Count <= 0)
                {
                    setCallStackIsDocuFormMD(null);
                }
            }
        }
        
        
        /// <summary>
        /// Returns true when any top-level data source of the form metadata is a non-joined source
        /// on DocuRef or DocuValue, and no enabling setup row exists for the form's name. A
        /// post-handler can override the answer.
        /// </summary>
        public static bool isDocuFormMDImpl(
            [System.Runtime.InteropServices.In] AxForm _form
        )
        {
            XppPrePostArgs preEvtArgs = default(XppPrePostArgs);
            bool ExecutingPublisherScope = false;
            bool                        ret;
            
            try
            {
            // Begin-Method: DragDropHelper_E2.isDocuFormMD
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::isDocuFormMD", 1791);
            
            ExecutingPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.isDocuFormMD", 1, "Fenvaza");
            
            if (isDocuFormMDPreHandler != null || isDocuFormMDPostHandler != null)
            {
                preEvtArgs = new XppPrePostArgs(null);
                if (isDocuFormMDPreHandler != null)
                {
                    preEvtArgs.addArg("_form", _form);
                    isDocuFormMDPreHandler(preEvtArgs);
                    _form = (AxForm)preEvtArgs.getArg("_form");
                }
            }
            
            AxFormDataSourceRoot      axDataSource;
            IKeyedObjectCollection    axDataSources;
            int                       ix;
            axDataSource = null;
            // Metadata data sources are indexed from 0 here, unlike the 1-based build-control
            // indexes used elsewhere in this class.
            axDataSources = _form.DataSources;
            ix = 0;
            ret = false;
            
            while (ix < axDataSources.Count)
            {
                axDataSource = (AxFormDataSourceRoot)axDataSources.getObject(ix);
                // Only data sources with no JoinSource count, so a DocuRef source joined to
                // another source does not mark the form.
                if ((TrueFalseHelper.TrueFalse((object)axDataSource)) &&
                    !(TrueFalseHelper.TrueFalse((object)((AxFormDataSourceConcrete)axDataSource).JoinSource)))
                {
                    string table = ((AxFormDataSource)axDataSource).Table;
                    // Example: a form whose root source is DocuRef and which has no enabled
                    // DragDropFormSetup_E2 row gives true. If that row exists, RecId is non-zero
                    // and the result stays false.
                    if ((EqualHelper.Equal(table, "DocuRef") || EqualHelper.Equal(table, "DocuValue"))
                        && DragDropFormSetup_E2.findByFormName(_form.Name, DragDropDisableEnable_E2.Enable).RecId == 0)
                    {
                        ret = true;
                        // The first qualifying data source settles the answer, and the remaining
                        // ones are not examined.
                        break;
                    }
                }
                ix++;
            }
            
            if (isDocuFormMDPostHandler != null)
            {
                preEvtArgs.setArg("_form", _form);
                preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                preEvtArgs.setReturnValue(ret);
                isDocuFormMDPostHandler(preEvtArgs);
                // The post-handler's return value replaces the computed one, converted to a
                // boolean.
                ret = CastHelper.ToBoolean(preEvtArgs.getReturnValue());
            }
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.isDocuFormMD
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::isDocuFormMD", 1791);
            
            if (ExecutingPublisherScope)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.isDocuFormMD", 1, "Fenvaza");
            }
            }
            return ret;
        }
        
        /// <summary>
        /// Chain-of-command entry for the build-time document form check. Its body is reached
        /// through isDocuFormImpl or the extension chain.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static bool isDocuForm(
            [System.Runtime.InteropServices.In] Form _form
        )
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.isDocuFormList.Count <= 0)
            {
                return isDocuFormImpl(_form);
            }
            
            try
            {
                if (callStackIsDocuForm() == null)
                {
                    setCallStackIsDocuForm(new System.Collections.Generic.Stack<int>());
                }
                callStackIsDocuForm().Push(0);
                return DragDropHelper_E2.DragDropHelper_E2CoCHelper.isDocuFormOrigCall(null, _form);
            }
            finally
            {
                callStackIsDocuForm().Pop();
                if (callStackIsDocuForm().Count <= 0)
                {
                    setCallStackIsDocuForm(null);
                }
            }
        }
        
        /// <summary>
        /// Example: table id 0 is excluded from the lookups, so this returns false for it. Any id
        /// other than the three listed in the Impl body returns true.
        /// </summary>
        public static bool checkTableId(
            [System.Runtime.InteropServices.In] int _tableId
        )
        {
            // A table is offered in the table lookups unless it is one the lookups leave out.
            return !excludeTableFromLookup(_tableId);
        }
        
        /// <summary>
        /// Wrapper for the exclusion test. Extensions can widen or narrow the set of left-out
        /// tables, because checkTableId goes through this wrapper rather than the Impl body.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static bool excludeTableFromLookup(
            [System.Runtime.InteropServices.In] int _tableId
        )
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.excludeTableFromLookupList.Count <= 0)
            {
                return excludeTableFromLookupImpl(_tableId);
            }
            
            try
            {
                // The nesting stack follows the same create, push, pop and reset-to-null lifecycle
                // as the other wrappers, under its own accessor name.
                if (excludeTableFromLookupChainPosition() == null)
                {
                    setExcludeTableFromLookupChainPosition(new System.Collections.Generic.Stack<int>());
                }
                excludeTableFromLookupChainPosition().Push(0);
                return DragDropHelper_E2.DragDropHelper_E2CoCHelper.excludeTableFromLookup(null, _tableId);
            }
            finally
            {
                excludeTableFromLookupChainPosition().Pop();
                if (excludeTableFromLookupChainPosition().Count <= 0)
                {
                    setExcludeTableFromLookupChainPosition(null);
                }
            }
        }
        
        
        /// <summary>
        /// Returns true for the table ids that table lookups leave out. It has no pre- or
        /// post-handlers, so only chain extensions can change the answer.
        /// </summary>
        public static bool excludeTableFromLookupImpl(
            [System.Runtime.InteropServices.In] int _tableId
        )
        {
            bool ExecutingPublisherScope = false;
            bool ret;
            
            try
            {
            // Begin-Method: DragDropHelper_E2.excludeTableFromLookup
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::excludeTableFromLookup", 1838);
            
            // The publisher scope is entered before the comparison, and the finally block leaves
            // it only when it was entered.
            ExecutingPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.excludeTableFromLookup", 1, "Fenvaza");
            
            // Tags without a table, and the tags the add-on keeps on its own parameters and on the
            // licence configuration row, are not business records, so their tables are left out
            // (the same tables the orphan tag cleanup leaves alone).
            ret = _tableId == 0
                || _tableId == DragDropParameters_E2.__k_DragDropParameters_E2Id
                || _tableId == SysConfig.__k_SysConfigId;
            
            }
            finally
            {
            // End-Method: DragDropHelper_E2.excludeTableFromLookup
            
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::excludeTableFromLookup", 1838);
            
            if (ExecutingPublisherScope)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.excludeTableFromLookup", 1, "Fenvaza");
            }
            }
            // ret is set by a single expression inside try, so it is always assigned when the
            // method returns normally.
            return ret;
        }
    }
}

/*
 * Hooks form initialisation to attach a drag-and-drop form extension and keep a configuration key
 * in line with the licence type stored in DragDropParameters_E2. When RuntimeFormExtensionApplier
 * raises OnFormInit, ApplyFormParts runs before it and reconciles the key through taskForm,
 * getConfigKey and setConfigKey. ApplyFormPart runs after it and, for qualifying forms, applies
 * the "PurchTable.Fenvaza" extension inside an error-trapping block. Every public method follows
 * the same shape: trace enter, publisher scope, optional pre and post delegates, and trace exit
 * plus scope release in finally. checkAsyncDocuRef keeps one flag from the parameters table in the
 * global object cache.
 */
#pragma warning disable 1591

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp.Pdb;
    using Microsoft.Dynamics.Axapta;
    using Microsoft.Dynamics.Axapta.Xpp;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using Dynamics.AX.Application.Attributes;
    
    
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        
        /// <summary>
        /// Returns true only when the form has a root data source (one with joinSource() of 0) on
        /// the DocuRef or DocuValue table and no enabled DragDropFormSetup_E2 record exists for its
        /// name. A form with no data sources returns false. Example: data source 1 is joined and is
        /// skipped, data source 2 is DocuRef, and the setup lookup finds nothing, so the result is
        /// true.
        /// </summary>
        public static System.Boolean isDocuFormImpl(Form _form)
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            System.Boolean __isEntered = false;
            
            __InitStaticFields();
            
            try
            {
                // The enter trace is paired with the exit trace in finally, so both are written
                // even when the body throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isDocuForm", 1817);
                // The scope is left in finally only when this call actually entered it, as
                // recorded in __isEntered.
                __isEntered = ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.isDocuForm", 1, @"Fenvaza");
                // The args object is created whenever either delegate is set, so it is always
                // ready for the post delegate below.
                if (isDocuFormPreHandler != null || isDocuFormPostHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(null);
                    if (isDocuFormPreHandler != null)
                    {
                        __xppPrePostArgs.addArg(@"_form", _form);
                        isDocuFormPreHandler(__xppPrePostArgs);
                        // A pre delegate may replace the form, and the replacement is what the
                        // loop inspects.
                        _form = (Form)__xppPrePostArgs.getArg(@"_form");
                    }
                }
                FormBuildDataSource datasource = null;
                System.Int32 i = _form.dataSourceCount();
                System.Boolean isFound = true;
                // The result starts false because isFound is true.
                System.Boolean result = !isFound;
                // Data sources are indexed from 1 to dataSourceCount() inclusive.
                for (System.Int32 pos3 = 1; pos3 <= i; pos3++)
                {
                    datasource = _form.dataSource(pos3);
                    // Joined data sources are skipped, so only root data sources decide the
                    // result.
                    if (datasource.joinSource() == 0)
                    {
                        System.Int32 tableId = datasource.table();
                        // Tables other than DocuRef and DocuValue move straight on to the next
                        // position.
                        if (tableId != DocuRef.__k_DocuRefId && tableId != DocuValue.__k_DocuValueId)
                        {
                            continue;
                        }
                        // The setup lookup uses the form name, not the data source. If an enabled
                        // record exists, the loop keeps scanning and the result stays false.
                        if (DragDropFormSetup_E2.findByFormName(_form.name(), DragDropDisableEnable_E2.Enable).RecId == 0)
                        {
                            result = true;
                            break;
                        }
                    }
                }
                
                // The post delegate receives the computed result and can overwrite it before it is
                // returned.
                if (isDocuFormPostHandler != null)
                {
                    __xppPrePostArgs.setArg(@"_form", _form);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(result);
                    isDocuFormPostHandler(__xppPrePostArgs);
                    result = (System.Boolean)__xppPrePostArgs.getReturnValue();
                }
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isDocuForm", 1817);
                if (__isEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.isDocuForm", 1, @"Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Reconciles DragDropConfigKey_E2 with the licence type only when i is 2222, and does
        /// nothing for any other value. In the end the key is enabled only when the licence type is
        /// not DragDrop_D365. Example: with the licence DragDrop_D365 and the key on, toChange
        /// becomes true and the key is set to false.
        /// </summary>
        [WrappableAttribute(false)]
        private static void taskForm(System.Int32 i)
        {
            __InitStaticFields();
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::taskForm", 1866);
                if (i == 2222)
                {
                    System.Int32 configKeyId = Global.configurationKeyName2Id(@"DragDropConfigKey_E2");
                    System.Boolean isEnabled = false;
                    // isEnabled is true only for the DragDrop_D365 licence type, and false for
                    // every other value.
                    DragDropLicenseType_E2 data = DragDropParameters_E2.find().displayLicenseType();
                    {
                        if (System.Enum.Equals(data, DragDropLicenseType_E2.DragDrop_D365))
                        {
                            isEnabled = true;
                        }
                        else
                        {
                            isEnabled = false;
                        }
                    }
                    
                    // Both tests compare against the key's current state, so the save and the
                    // security reload run only when the key must flip.
                    System.Boolean toChange = false;
                    if (!isEnabled && !DragDropHelper_E2.getConfigKey(@"DragDropConfigKey_E2"))
                    {
                        toChange = true;
                    }
                    if (isEnabled && DragDropHelper_E2.getConfigKey(@"DragDropConfigKey_E2"))
                    {
                        toChange = true;
                    }
                    if (toChange)
                    {
                        // Writes the opposite of isEnabled. An unlicensed state turns the key on,
                        // and a licensed state turns it off.
                        DragDropHelper_E2.setConfigKey(@"DragDropConfigKey_E2", !isEnabled);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::taskForm", 1866);
            }
        }
        
        /// <summary>
        /// Reads whether a named configuration key is enabled in the system setup.
        /// </summary>
        [WrappableAttribute(false)]
        private static System.Boolean getConfigKey(System.String configKeyName)
        {
            __InitStaticFields();
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getConfigKey", 1876);
                ConfigurationKeySet configKeySet = null;
                configKeySet = (ConfigurationKeySet)new ConfigurationKeySet().VerifyKernelClass();
                // Loads the current system setup so the query reflects stored key states.
                configKeySet.loadSystemSetup();
                return configKeySet.enabled(Global.configurationKeyName2Id(configKeyName));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getConfigKey", 1876);
            }
        }
        
        /// <summary>
        /// Changes one configuration key, saves the whole key set and reloads security.
        /// </summary>
        [WrappableAttribute(false)]
        private static void setConfigKey(System.String configKeyName, System.Boolean isEnabled)
        {
            __InitStaticFields();
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::setConfigKey", 1895);
                ConfigurationKeySet configKeySet = null;
                configKeySet = (ConfigurationKeySet)new ConfigurationKeySet().VerifyKernelClass();
                // Loading first means the packed set carries the current state of every other key
                // along with this one change.
                configKeySet.loadSystemSetup();
                configKeySet.enabled(Global.configurationKeyName2Id(configKeyName), isEnabled);
                // The entire packed key set is saved, not only the changed key.
                SysDictConfigurationKey.save((object[])configKeySet.pack());
                // Reloads security after the save so the new key state is applied.
                SysSecurity.reload(true, true, true);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::setConfigKey", 1895);
            }
        }

        /// <summary>
        /// Runs before OnFormInit of RuntimeFormExtensionApplier, so the configuration key is
        /// reconciled each time a form initialises.
        /// </summary>
        [PreHandlerForAttribute("RuntimeFormExtensionApplier", "OnFormInit")]
        public static void ApplyFormParts(XppPrePostArgs args)
        {
            System.Boolean __isEntered = false;
            
            __InitStaticFields();
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormParts", 1901);
                __isEntered = ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.ApplyFormParts", 1, @"Fenvaza");
                if (xg != null || xh != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(null);
                    if (xg != null)
                    {
                        __xppPrePostArgs.addArg(@"args", args);
                        // When xg is set, whatever it leaves under "args" replaces the parameter.
                        xg(__xppPrePostArgs);
                        args = (XppPrePostArgs)__xppPrePostArgs.getArg(@"args");
                    }
                }
                // The fixed argument 2222 is the only value for which taskForm does any work.
                taskForm(2222);
                // The xh call receives the args only. This method returns nothing, so no return
                // value is passed to it.
                if (xh != null)
                {
                    __xppPrePostArgs.setArg(@"args", args);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xh(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormParts", 1901);
                if (__isEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.ApplyFormParts", 1, @"Fenvaza");
                }
            }
        }

        /// <summary>
        /// With no delegates attached, this only writes the traces and enters and leaves the
        /// publisher scope. The form run is passed to the delegates unchanged unless a pre delegate
        /// replaces it.
        /// </summary>
        public static void addControl(FormRun _formRun)
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            System.Boolean __isEntered = false;
            
            __InitStaticFields();
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::addControl", 1980);
                __isEntered = ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.addControl", 1, @"Fenvaza");
                if (addControlPreHandler != null || addControlPostHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(null);
                    if (addControlPreHandler != null)
                    {
                        __xppPrePostArgs.addArg(@"_formRun", _formRun);
                        addControlPreHandler(__xppPrePostArgs);
                        _formRun = (FormRun)__xppPrePostArgs.getArg(@"_formRun");
                    }
                }
                System.String assembly = "";
                if (addControlPostHandler != null)
                {
                    __xppPrePostArgs.setArg(@"_formRun", _formRun);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    addControlPostHandler(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::addControl", 1980);
                if (__isEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.addControl", 1, @"Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Runs after OnFormInit and adds the drag-and-drop extension to the form being
        /// initialised, unless the feature is disabled or the form already yields a control from
        /// getControlFromClassNum.
        /// </summary>
        [PostHandlerForAttribute("RuntimeFormExtensionApplier", "OnFormInit")]
        public static void ApplyFormPart(XppPrePostArgs args)
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            System.Boolean __isEntered = false;
            
            __InitStaticFields();
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormPart", 2110);
                __isEntered = ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.ApplyFormPart", 1, @"Fenvaza");
                if (ApplyFormPartPreHandler != null || ApplyFormPartPostHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(null);
                    if (ApplyFormPartPreHandler != null)
                    {
                        __xppPrePostArgs.addArg(@"args", args);
                        ApplyFormPartPreHandler(__xppPrePostArgs);
                        args = (XppPrePostArgs)__xppPrePostArgs.getArg(@"args");
                    }
                }
                if (!isdisabled())
                {
                    RuntimeFormExtensionApplier runtimectrl = (RuntimeFormExtensionApplier)args.getThis();
                    // The form comes from the "_form" argument of the intercepted OnFormInit call.
                    Form f = (Form)args.getArg(@"_form");
                    if (DragDropHelper_E2.getControlFromClassNum(f) == null)
                    {
                        AxForm md = null;
                        // Form metadata is fetched only for a non-null form with a non-empty name.
                        // Otherwise md stays null.
                        if (f != null && f.name() != null && f.name() != "")
                        {
                            md = MetadataSupport.GetForm(f.name());
                        }
                        System.Boolean isDocu;
                        // With metadata available the document-form check uses isDocuFormMD.
                        // Without it, the check falls back to isDocuForm on the runtime form.
                        if (md != null)
                        {
                            isDocu = DragDropHelper_E2.isDocuFormMD(md);
                        }
                        else
                        {
                            isDocu = DragDropHelper_E2.isDocuForm(f);
                        }
                        // Document forms are excluded, and addToForm must also approve the form
                        // name before any extension is chosen.
                        if (!isDocu && DragDropHelper_E2.addToForm(f.name()))
                        {
                            System.String customisation = "";
                            FormBuildDesign design = f.design();
                            FormStyle style = (FormStyle)design.style();
                            FormWindowType formWindowType = (FormWindowType)design.windowType();
                            FormWindowResize formWindowResize = (FormWindowResize)design.windowResize();
                            // Window types other than 4, 2 and 0 force the style to 8, which is
                            // not in the accepted list below. Example: window type 3 replaces the
                            // design style with 8, and customisation stays empty.
                            if (formWindowType != (FormWindowType)4 && formWindowType != (FormWindowType)2 && formWindowType != (FormWindowType)0)
                            {
                                style = (FormStyle)8;
                            }
                            // Only styles 4, 1, 9, 0 and 7 select the extension. Example: window
                            // type 4 with style 1 sets customisation.
                            if (style == (FormStyle)4 || style == (FormStyle)1 || style == (FormStyle)9 || style == (FormStyle)0 || style == (FormStyle)7)
                            {
                                customisation = "PurchTable.Fenvaza";
                            }
                            else
                            {
                                customisation = "";
                            }
                            // An enabled DragDropFormSetup_E2 record for the form name selects the
                            // extension even when the style check rejected it.
                            if (System.String.IsNullOrEmpty(customisation))
                            {
                                if (DragDropFormSetup_E2.findByFormName(f.name(), DragDropDisableEnable_E2.Enable).RecId != 0)
                                {
                                    customisation = "PurchTable.Fenvaza";
                                }
                            }
                            AxFormExtension artifactMetadata = new AxFormExtension();
                            System.Collections.IList validationLogs = null;
                            System.Collections.IEnumerator enumerator = null;
                            System.Exception ex = null;
                            Microsoft.Dynamics.Ax.Xpp.Map childNames = null;
                            nint prefix;
                            System.Int32 __tryDepth = default(System.Int32);
                            // The retry count and the try-block level are saved here and restored
                            // in finally, so the caller's state survives whatever the block does.
                            System.Int32 tryCount = PredefinedFunctions.SwapOutRetryCount();
                            System.Int32 __setjmpRetVal = PredefinedFunctions.TryStart(out prefix);
                            try
                            {
                                __tryDepth = PredefinedFunctions.TryBlockLevelCount();
                                try
                                {
                                    PredefinedFunctions.EnterTryBlock();
                                    // An empty customisation skips the work, and the block then
                                    // only restores state.
                                    if (!System.String.IsNullOrEmpty(customisation))
                                    {
                                        System.String formName = f.name();
                                        childNames = RuntimeFormExtensionApplier.getFormControlMap(f);
                                        ModelInfo modelInfo = DragDropHelper_E2.getArtifactModelInformation(customisation, artifactMetadata.GetType());
                                        DragDropHelper_E2.RecordFormExtensionModelInformation(formName, customisation, modelInfo);
                                        // The model information is recorded before the extension
                                        // is applied, using the control map taken from the form.
                                        DragDropHelper_E2.ApplyFormExtension(f, customisation, childNames);
                                    }
                                }
                                catch (System.Exception ex__catchVar0)
                                {
                                    ex = ex__catchVar0;
                                    // The try depth is restored first, then the exception is
                                    // stored and any open transaction is aborted.
                                    PredefinedFunctions.SetTryBlockLevelCount(__tryDepth);
                                    CLRInterop.setCLRException(ex);
                                    PredefinedFunctions.ttsabort();
                                    // When TryStart returned nonzero the exception is rethrown.
                                    // Otherwise it becomes an infolog warning naming the form, and
                                    // the method continues to the post delegate.
                                    if (__setjmpRetVal != 0)
                                    {
                                        throw;
                                    }
                                    else
                                    {
                                        ((Info)XppObjectBase.GetInfologVar()).add(Exception_.Warning, SysLabel.labelId2String("@ApplicationPlatform:ProblemApplyingExtension") + f.name() + ":" + ex.Message);
                                    }
                                }
                            }
                            finally
                            {
                                // Runs on every exit from the block and undoes the prefix, the try
                                // depth and the retry count set at entry.
                                nint tmpprefix = PredefinedFunctions.delprefix(prefix);
                                PredefinedFunctions.SetTryBlockLevelCount(__tryDepth);
                                PredefinedFunctions.ReplaceRetryCount(tryCount);
                            }
                        }
                    }
                }
                // The post delegate gets the possibly replaced args and no return value.
                if (ApplyFormPartPostHandler != null)
                {
                    __xppPrePostArgs.setArg(@"args", args);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ApplyFormPartPostHandler(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormPart", 2110);
                if (__isEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.ApplyFormPart", 1, @"Fenvaza");
                }
            }
        }

        
        /// <summary>
        /// Returns the TagAsyncGeneration_E2 flag from DragDropParameters_E2, cached in the global
        /// object cache under scope "ddFeature" with the key ["_ddFeature", "asyncCreateTag"]. When
        /// _refreshCacheDefaulted is true, _refreshCache is ignored and treated as false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [WrappableAttribute(false)]
        [HookableAttribute(false)]
        public static System.Boolean checkAsyncDocuRef(System.Boolean _refreshCache, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _refreshCacheDefaulted)
        {
            System.Boolean __isEntered = false;
            
            __InitStaticFields();
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::checkAsyncDocuRef", 2177);
                __isEntered = ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.checkAsyncDocuRef", 1, @"Fenvaza");
                if (_refreshCacheDefaulted)
                {
                    _refreshCache = false;
                }
                System.Boolean feature = false;
                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache = null;
                object[] data = ContainerHelper.connull;
                System.String isEnabled = "_ddFeature";
                System.String configKey = "asyncCreateTag";
                cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                // The cache is read on every call, including a refresh.
                data = cache.find("ddFeature", new object[] { isEnabled, configKey });
                // Without a refresh, a non-empty cached container returns its first element and
                // the parameters table is not read.
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(data, ContainerHelper.connull))
                    {
                        feature = CastHelper.ToBoolean(PredefinedFunctions.qpeek(data, 1));
                        return feature;
                    }
                }
                else if (TrueFalseHelper.TrueFalse(data))
                {
                    // A refresh removes any existing entry before it is rebuilt below.
                    cache.remove("ddFeature", new object[] { isEnabled, configKey });
                }
                // A miss or a refresh reads the parameters record. Example: a stored value of 1
                // becomes true, [true] is cached, and later calls without a refresh return true
                // from the cache.
                feature = CastHelper.ToBoolean((System.Int32)DragDropParameters_E2.find().TagAsyncGeneration_E2);
                object[] leadingValue = new object[] { feature };
                cache.insert("ddFeature", new object[] { isEnabled, configKey }, leadingValue);
                return feature;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::checkAsyncDocuRef", 2177);
                if (__isEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.checkAsyncDocuRef", 1, @"Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Calls the full overload with the defaulted flag set, so the cache is used whenever it
        /// holds a value.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute]
        [WrappableAttribute(false)]
        [HookableAttribute(false)]
        public static System.Boolean checkAsyncDocuRef()
        {
            System.Boolean topLevel = default(System.Boolean);
            return DragDropHelper_E2.checkAsyncDocuRef(topLevel, true);
        }

        /// <summary>
        /// Passes the caller's refresh choice through with the defaulted flag cleared, so true
        /// forces a reread of the parameters table.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute]
        [WrappableAttribute(false)]
        [HookableAttribute(false)]
        public static System.Boolean checkAsyncDocuRef(System.Boolean _refreshCache)
        {
            return DragDropHelper_E2.checkAsyncDocuRef(_refreshCache, false);
        }
    }
}
#pragma warning restore 1591

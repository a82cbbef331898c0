using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
using AX = Microsoft.Dynamics.AX;

[CompilerTypeAttribute(CompilerElementType.Class)]
public sealed class FormNoteHelper_E2 : XppObjectBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_FormNoteHelper_E2Id;

    public static XppPrePostDelegate ApplyFormPartPreHandler;
    public static XppPrePostDelegate ApplyFormPartPostHandler;
    public static XppPrePostDelegate postInitPreHandler;
    public static XppPrePostDelegate postInitPostHandler;
    public static XppPrePostDelegate shouldExpandFactPanePreHandler;
    public static XppPrePostDelegate shouldExpandFactPanePostHandler;
    public static XppPrePostDelegate docu_reSearchSubscriberPreHandler;
    public static XppPrePostDelegate docu_reSearchSubscriberPostHandler;
    public static XppPrePostDelegate Info_onActivatePreHandler;
    public static XppPrePostDelegate Info_onActivatePostHandler;

    [DebuggerHidden()]
    public FormNoteHelper_E2()
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]static FormNoteHelper_E2()
    {
        try
        {
            ReflectionCallHelper.InitializeXppType("FormNoteHelper_E2");
            __k_FormNoteHelper_E2Id = PredefinedFunctions.ClassName2Id("FormNoteHelper_E2");
        }
        catch(System.Exception __e_1)
        {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __e_1);
        }
    }

    public override int handle()
    {
        return __k_FormNoteHelper_E2Id;
    }

    [PostHandlerFor("RuntimeFormExtensionApplier", "OnFormInit")]
    public static void ApplyFormPart([In] XppPrePostArgs args)
    {
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        int tryBlockLevelCount = default(int);
        bool FormNoteHelper_E2ApplyFormPartTraceEntered = false;
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormPart", (uint)(127));
            FormNoteHelper_E2ApplyFormPartTraceEntered = ManagedSessionState.EnterPublisherScope("class:FormNoteHelper_E2.ApplyFormPart", 1, "Fenvaza");

            if ( ApplyFormPartPreHandler != null || ApplyFormPartPostHandler != null )
            {
                prePostArgs = new XppPrePostArgs( null );

                if ( ApplyFormPartPreHandler != null )
                {
                    prePostArgs.addArg("args",args);
                    ApplyFormPartPreHandler(prePostArgs);
                    args = (XppPrePostArgs)prePostArgs.getArg("args");
                }
            }
            if ((EnableDisable)DragDropParameters_E2.find().getFieldValue("NotesEnableDisable") != EnableDisable.Disable)
            {
                RuntimeFormExtensionApplier formRunApplier = (RuntimeFormExtensionApplier)args.getThis();
                Form _form = (Form)args.getArg("_form");
                AX.Metadata.MetaModel.AxForm axForm = null;
                if ( TrueFalseHelper.TrueFalse((XppObjectBase) _form) ? !string.IsNullOrEmpty(_form.name()) : false )
                {
                    axForm = MetadataSupport.GetForm(_form.name());
                }
                if ( !( TrueFalseHelper.TrueFalse( (object) axForm ) ? DragDropHelper_E2.isDocuFormMD(axForm) : DragDropHelper_E2.isDocuForm(_form) )
                    && DragDropHelper_E2.addToForm(_form.name())
                    && DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.Notes )
                {
                    string ettachExtension = PredefinedFunctions.GetNullString();
                    FormBuildDesign design = _form.design();
                    FormStyle style = (FormStyle)design.style();
                    FormWindowType windowType = (FormWindowType)design.windowType();
                    FormWindowResize windowResize = (FormWindowResize)design.windowResize();
                    if ( ! ( ( windowType == (FormWindowType)4 ) || ( windowType == (FormWindowType)2 ) || ( windowType == (FormWindowType)0 ) ) )
                    {
                        style = (FormStyle)8;
                    }
                    switch (style)
                    {
                        case (FormStyle)4:
                        case (FormStyle)1:
                        case (FormStyle)9:
                        case (FormStyle)0:
                        case (FormStyle)7:
                            ettachExtension = "GenericForm_E2.ettachExtension";
                            break;
                        case (FormStyle)3:
                        case (FormStyle)2:
                            break;
                        case (FormStyle)8:
                        case (FormStyle)14:
                            break;
                        default:
                            ettachExtension = "";
                            break;
                    }
                    if ( ! TrueFalseHelper.TrueFalse( ettachExtension ) )
                    {
                        if ( TrueFalseHelper.TrueFalse( DragDropFormSetup_E2.findByFormName(_form.name(), DragDropDisableEnable_E2.Enable) ) )
                        {
                            ettachExtension = "GenericForm_E2.ettachExtension";
                        }
                    }
                    AX.Metadata.MetaModel.AxFormExtension val = new AX.Metadata.MetaModel.AxFormExtension();
                    System.Exception exception_1 = null;
                    Map formControlMap = null;
                    IntPtr tryHandle;
                    int retryCount = PredefinedFunctions.SwapOutRetryCount();
                    int tryStartResult = PredefinedFunctions.TryStart(out tryHandle);
                    try
                    {
                        tryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();
                            if (( !string.IsNullOrEmpty( ettachExtension)))
                            {
                                string formName = _form.name();
                                formControlMap = RuntimeFormExtensionApplier.getFormControlMap(_form);
                                AX.Metadata.MetaModel.ModelInfo cMInfo = FormNoteHelper_E2.getArtifactModelInformation(ettachExtension, ((object)val).GetType());
                                FormNoteHelper_E2.RecordFormExtensionModelInformation(formName,ettachExtension, cMInfo);
                                FormNoteHelper_E2.ApplyFormExtension(_form,ettachExtension, formControlMap);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            exception_1 = ex;
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                            CLRInterop.setCLRException(exception_1);
                            PredefinedFunctions.ttsabort();
                            if ( tryStartResult != 0 )
                            {
                                throw;
                            }
                            ((Info)XppObjectBase.GetInfologVar()).add(Exception_.Warning, SysLabel.labelId2String("@ApplicationPlatform:ProblemApplyingExtension") + _form.name() + ":" + exception_1.Message);
                        }
                    }
                    finally
                    {
                        PredefinedFunctions.delprefix(tryHandle);
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                    }
                }
            }
            if ( ApplyFormPartPostHandler != null )
            {
                prePostArgs.setArg("args",args);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                ApplyFormPartPostHandler(prePostArgs);
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormPart", (uint)(127));
            if (FormNoteHelper_E2ApplyFormPartTraceEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:FormNoteHelper_E2.ApplyFormPart", 1, "Fenvaza");
            }
        }
    }

    public static AX.Metadata.MetaModel.ModelInfo getArtifactModelInformation([In] string _artifactName, [In] System.Type _artifactType)
    {
        bool FormNoteHelper_E2getArtifactModelInformationTraceEntered = false;
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::getArtifactModelInformation", (uint)(137));
            FormNoteHelper_E2getArtifactModelInformationTraceEntered = ManagedSessionState.EnterPublisherScope("class:FormNoteHelper_E2.getArtifactModelInformation", 1, "Fenvaza");
            var artificeModelEnumerator = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetModelsOfMetadataArtifact(_artifactName, _artifactType).GetEnumerator();
            if (TrueFalseHelper.TrueFalse((artificeModelEnumerator.MoveNext())))
            {
                return artificeModelEnumerator.Current;
            }
            else
            {
                return null;
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::getArtifactModelInformation", (uint)(137));
            if (FormNoteHelper_E2getArtifactModelInformationTraceEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:FormNoteHelper_E2.getArtifactModelInformation", 1, "Fenvaza");
            }
        }
    }

    public static void RecordFormExtensionModelInformation([In] string _formName, [In] string _formExtensionName, [In] AX.Metadata.MetaModel.ModelInfo _modelInformation)
    {
        bool FormNoteHelper_E2RecordFormExtensionModelInformationTraceEntered = false;
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::RecordFormExtensionModelInformation", (uint)(149));
            FormNoteHelper_E2RecordFormExtensionModelInformationTraceEntered = ManagedSessionState.EnterPublisherScope("class:FormNoteHelper_E2.RecordFormExtensionModelInformation", 1, "Fenvaza");
            if (TrueFalseHelper.TrueFalse((object)_modelInformation))
            {
                var tracker = new Microsoft.Dynamics365.ApplicationTracker.Xpp.XppDataTracker("AppTrackerFormExtensionsTracker");
                var category = "FormExtension";
                var className = _formName;
                var extensionName = _formExtensionName;
                object[] trackerKey = new object[3];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(extensionName), 2, trackerKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(className), 1, trackerKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(category), 0, trackerKey);
                tracker.SetValue(
                    Global.con2Str(trackerKey),
                    (FormNoteHelper_E2.SummarizeModelInformation(_modelInformation)),
                    false);
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::RecordFormExtensionModelInformation", (uint)(149));
            if (FormNoteHelper_E2RecordFormExtensionModelInformationTraceEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:FormNoteHelper_E2.RecordFormExtensionModelInformation", 1, "Fenvaza");
            }
        }
    }

    private static string SummarizeModelInformation([In] AX.Metadata.MetaModel.ModelInfo _modelInformation)
    {
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::SummarizeModelInformation", (uint)(154));
            string name = _modelInformation.Name;
            string displayName = _modelInformation.DisplayName;
            string description = _modelInformation.Description;
            string publisher = _modelInformation.Publisher;
            string version = PredefinedFunctions.strfmt("%1.%2.%3.%4", new object[] { _modelInformation.VersionMajor, _modelInformation.VersionMinor, _modelInformation.VersionBuild, _modelInformation.VersionRevision });
            object[] summary = new object[5];
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(version), 4, summary);
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(publisher), 3, summary);
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(description), 2, summary);
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(displayName), 1, summary);
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(name), 0, summary);
            return Global.con2Str(summary);
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::SummarizeModelInformation", (uint)(154));
        }
    }

    private static void ApplyFormExtensionPartReference([In] AX.Metadata.MetaModel.AxFormExtensionPartReference part, [In] Form form, [In] Map formControlMap)
    {
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtensionPartReference", (uint)(198));
            FormBuildControl prevControl = null;
            if ( ! TrueFalseHelper.TrueFalse( DragDropHelper_E2.getControlFromName(form, part.FormPartReference.Name) ) )
            {
                if ( ! EqualHelper.Equal(part.PreviousSibling, (string)null) )
                {
                    if (formControlMap.exists(part.PreviousSibling))
                    {
                        prevControl = (FormBuildControl)(formControlMap.lookup(part.PreviousSibling));
                    }
                    else
                    {
                        string autoGeneratedSiblingControlName = "__Generated_FormPart_" + part.PreviousSibling;
                        if (formControlMap.exists(autoGeneratedSiblingControlName))
                        {
                            prevControl = (FormBuildControl)(formControlMap.lookup(autoGeneratedSiblingControlName));
                        }
                    }
                }
                prevControl = prevControl is FormBuildPartReferenceControl ? prevControl : null;
                bool putFirst = (part.PositionType == AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin) ? true : false;
                if ( ! formControlMap.exists(part.FormPartReference.Name) )
                {
                    XppObjectBase fBPartRefControl = form.design().addControlEx("FormPartReferenceControl", part.FormPartReference.Name, prevControl, putFirst);
                    formControlMap.insert(part.FormPartReference.Name, fBPartRefControl);
                    XppObjectBase.MakeReflectionCallOnObjectType(fBPartRefControl, "targetName", new object[]{part.FormPartReference.MenuItemName});
                    XppObjectBase.MakeReflectionCallOnObjectType(fBPartRefControl, "parmRunMode", new object[]{part.FormPartReference.RunMode});
                    XppObjectBase.MakeReflectionCallOnObjectType(fBPartRefControl, "datasource", new object[]{part.FormPartReference.DataSource});
                    XppObjectBase.MakeReflectionCallOnObjectType(fBPartRefControl, "datasourceRelation", new object[]{part.FormPartReference.DataSourceRelation});
                    XppObjectBase.MakeReflectionCallOnObjectType(fBPartRefControl, "visible", new object[]{part.FormPartReference.Visible});
                }
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtensionPartReference", (uint)(198));
        }
    }

    private static void ApplyFormExtensionAddFormParts([In] Form form, [In] AX.Metadata.MetaModel.AxFormExtension extension, [In] Map formControlMap)
    {
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtensionAddFormParts", (uint)(256));
            AX.Metadata.Core.Collections.IKeyedObjectCollection partCollection = null;
            AX.Metadata.MetaModel.AxFormExtensionPartReference part = null;
            List preList = new List(Types.Class);
            List caseList = new List(Types.Class);
            List postList = new List(Types.Class);
            partCollection = extension.Parts;
            {
                int i = 0;
                while (i < partCollection.Count)
                {
                    part = (AX.Metadata.MetaModel.AxFormExtensionPartReference)partCollection.getObject(i);
                    if ( ! EqualHelper.Equal((object)part.FormPartReference, (object)null) ? ! string.IsNullOrWhiteSpace(part.FormPartReference.Name) : false )
                    {
                        switch (part.PositionType)
                        {
                            case AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin:
                                preList.addStart(part);
                                break;
                            case AX.Metadata.Core.MetaModel.ExtensionItemPositionType.AfterItem:
                                caseList.addStart(part);
                                break;
                            default:
                                postList.addEnd(part);
                                break;
                        }
                    }
                    i++;
                }
            }
            ListEnumerator listIterator = caseList.getEnumerator();
            while (listIterator.Movenext())
            {
                part = (AX.Metadata.MetaModel.AxFormExtensionPartReference)listIterator.Current();
                FormNoteHelper_E2.ApplyFormExtensionPartReference(part, form, formControlMap);
            }
            listIterator = preList.getEnumerator();
            while (listIterator.Movenext())
            {
                part = (AX.Metadata.MetaModel.AxFormExtensionPartReference)listIterator.Current();
                FormNoteHelper_E2.ApplyFormExtensionPartReference(part, form, formControlMap);
            }
            listIterator = postList.getEnumerator();
            while (listIterator.Movenext())
            {
                part = (AX.Metadata.MetaModel.AxFormExtensionPartReference)listIterator.Current();
                FormNoteHelper_E2.ApplyFormExtensionPartReference(part, form, formControlMap);
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtensionAddFormParts", (uint)(256));
        }
    }

    private static void ApplyFormExtensionAdditionalControls([In] Form form, [In] AX.Metadata.MetaModel.AxFormExtension extension, [In] Map formControlMap)
    {
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtensionAdditionalControls", (uint)(314));
            FormBuildDesign design = null;
            AX.Metadata.MetaModel.AxFormExtensionControl control = null;
            AX.Metadata.Core.Collections.IKeyedObjectCollection controlCollection = null;
            List controlList = null;
            ListEnumerator iter = null;
            List preList = new List(Types.Class);
            List postList = new List(Types.Class);
            controlCollection = extension.Controls;
            controlList = new List(Types.Class);
            {
                int i = 0;
                while(i < controlCollection.Count)
                {
                    controlList.addEnd(controlCollection.getObject(i));
                    i++;
                }
            }
            iter = controlList.getEnumerator();
            design = form.design();
            while (iter.Movenext())
            {
                control = (AX.Metadata.MetaModel.AxFormExtensionControl)iter.Current();
                switch (control.PositionType)
                {
                    case AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin:
                        preList.addStart(control);
                        break;
                    case AX.Metadata.Core.MetaModel.ExtensionItemPositionType.AfterItem:
                        postList.addStart(control);
                        break;
                    default:
                        FormNoteHelper_E2.ApplyFormExtensionAdditionalControl(control, form, design, extension, formControlMap);
                        break;
                }
            }
            iter = postList.getEnumerator();
            while (iter.Movenext())
            {
                control = (AX.Metadata.MetaModel.AxFormExtensionControl)iter.Current();
                FormNoteHelper_E2.ApplyFormExtensionAdditionalControl(control, form, design, extension, formControlMap);
            }
            iter = preList.getEnumerator();
            while (iter.Movenext())
            {
                control = (AX.Metadata.MetaModel.AxFormExtensionControl)iter.Current();
                FormNoteHelper_E2.ApplyFormExtensionAdditionalControl(control, form, design, extension, formControlMap);
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtensionAdditionalControls", (uint)(314));
        }
    }

    private static void ApplyFormExtensionAdditionalControl([In] AX.Metadata.MetaModel.AxFormExtensionControl control, [In] Form form, [In] FormBuildDesign design, [In] AX.Metadata.MetaModel.AxFormExtension extension, [In] Map formControlMap)
    {
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtensionAdditionalControl", (uint)(375));
            FormBuildControl retVal = null;
            FormBuildControl parent = null;
            FormBuildControl prevControl = null;
            string parentControlName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            AX.Metadata.MetaModel.AxFormControl addControl = null;
            parentControlName = control.Parent;
            retVal = null;
            addControl = control.FormControl;
            prevControl = null;
            if ( ! EqualHelper.Equal(control.PreviousSibling, (string)null) ? formControlMap.exists(control.PreviousSibling) : false )
            {
                prevControl = (FormBuildControl)(formControlMap.lookup(control.PreviousSibling));
            }
            if ( EqualHelper.Equal(parentControlName, (string)null) )
            {
                if ( control.PositionType ==  AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin )
                {
                    retVal = BuildControlHelper.AddControlExtensionToDesignWithMap(design , addControl, form , prevControl, formControlMap , true, true);
                }
                else
                {
                    retVal = BuildControlHelper.AddControlExtensionToDesignWithMap(design , addControl, form , prevControl, formControlMap , false, true);
                }
            }
            else if ( formControlMap.exists(parentControlName) )
            {
                parent = (FormBuildControl)(formControlMap.lookup(parentControlName));
                if ( control.PositionType ==  AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin )
                {
                    retVal = BuildControlHelper.AddControlExtensionToControlWithMap(parent , addControl, form , prevControl, formControlMap , true, true);
                }
                else
                {
                    retVal = BuildControlHelper.AddControlExtensionToControlWithMap(parent , addControl, form , prevControl, formControlMap , false, true);
                }
            }
            if ( retVal == null )
            {
                throw XppExceptions.Throw((int)Global.warning("Error while applying extension '" + extension.Name + "'. Unable to apply extension control '" + control.Name + "'"));
            }
            formControlMap.insert(addControl.Name, retVal);
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtensionAdditionalControl", (uint)(375));
        }
    }

    private static void ApplyFormExtension([In] Form form, [In] string extensionName, [In] Map formControlMap)
    {
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtension", (uint)(404));
            AX.Metadata.MetaModel.AxFormExtension ext = null;
            ext = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetFormExtension(extensionName);
            if ( EqualHelper.Equal((object)ext, (object)null) )
            {
                throw XppExceptions.Throw((int)Global.warning("The extension with the name '" + extensionName + "' was null"));
            }
            bool conditionKeyMet = true;
            if ( TrueFalseHelper.TrueFalse( ext.ConfigurationKey ) )
            {
                int configKeyId = Global.configurationKeyName2Id(ext.ConfigurationKey);
                if ( TrueFalseHelper.TrueFalse(configKeyId) )
                {
                    conditionKeyMet = DictConfigurationKey.enabledById(configKeyId);
                }
            }
            if ( conditionKeyMet )
            {
                FormNoteHelper_E2.ApplyFormExtensionAddFormParts(form, ext, formControlMap);
                FormNoteHelper_E2.ApplyFormExtensionAdditionalControls(form, ext, formControlMap);
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::ApplyFormExtension", (uint)(404));
        }
    }

    [DebuggerHidden()]
    [PostHandlerFor("FormRun","init")]
    public static void postInit([In] XppPrePostArgs args)
    {
       if ( FormNoteHelper_E2CoCHelper.postInitList.Count <= 0 ) { postInitCore(args); return; }
       try
       {
          if (postInit_Stack == null)
              postInit_Stack = new Stack<int>();
          postInit_Stack.Push(0);
          FormNoteHelper_E2CoCHelper.postInit(null,args);
       }
       finally
       {
          postInit_Stack.Pop();
          if (postInit_Stack.Count <= 0) postInit_Stack = null;
       }
    }

    public static void postInitCore([In] XppPrePostArgs args)
    {
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        bool FormNoteHelper_E2postInitTraceEntered = false;
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::postInit", (uint)(449));
            FormNoteHelper_E2postInitTraceEntered = ManagedSessionState.EnterPublisherScope("class:FormNoteHelper_E2.postInit", 1, "Fenvaza");

            if ( postInitPreHandler != null || postInitPostHandler != null )
            {
                prePostArgs = new XppPrePostArgs( null );

                if ( postInitPreHandler != null )
                {
                    prePostArgs.addArg("args",args);
                    postInitPreHandler(prePostArgs);
                    args = (XppPrePostArgs)prePostArgs.getArg("args");
                }
            }
            if (DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.Notes)
            {
                FormRun formRun = (FormRun)args.getThis();
                if (formRun.getDisplayTarget() != FormDisplayTarget.SubForm && DragDropHelper_E2.addToForm(formRun.name()))
                {
                    XppObjectBase sender = formRun.args().caller();
                    List list = formRun.controlList();
                    FormBuildPartReferenceControl ettachNotesPartControl = (FormBuildPartReferenceControl)(object)(DragDropHelper_E2.getControlFromName(formRun.form(), "RecordNotesFormPart_E2"));
                    if ( TrueFalseHelper.TrueFalse( (XppObjectBase) ettachNotesPartControl ) )
                    {
                        if ( FormNoteHelper_E2.shouldExpandFactPane() )
                        {
                            formRun.expandFactBoxPaneAtStart();
                            ettachNotesPartControl.expanded(AutoNoYes.Yes);
                            FormPartReferenceControl ettachNotesPartReferenceControl = (FormPartReferenceControl)(object)(formRun.design().controlName(((FormBuildContainerControl)ettachNotesPartControl).name()));
                            if ( TrueFalseHelper.TrueFalse( (XppObjectBase) ettachNotesPartReferenceControl ) )
                            {
                                ettachNotesPartReferenceControl.Expand(true);
                            }
                        }
                        else
                        {
                            ettachNotesPartControl.expanded(AutoNoYes.No);
                        }
                    }
                }
            }
            if ( postInitPostHandler != null )
            {
                prePostArgs.setArg("args",args);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                postInitPostHandler(prePostArgs);
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::postInit", (uint)(449));
            if (FormNoteHelper_E2postInitTraceEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:FormNoteHelper_E2.postInit", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden()]
    public static bool shouldExpandFactPane()
    {
       if ( FormNoteHelper_E2CoCHelper.shouldExpandFactPaneList.Count <= 0 ) return shouldExpandFactPaneCore();
       try
       {
          if (shouldExpandFactPane_Stack == null)
              shouldExpandFactPane_Stack = new Stack<int>();
          shouldExpandFactPane_Stack.Push(0);
          return FormNoteHelper_E2CoCHelper.shouldExpandFactPane(null);
       }
       finally
       {
          shouldExpandFactPane_Stack.Pop();
          if (shouldExpandFactPane_Stack.Count <= 0) shouldExpandFactPane_Stack = null;
       }
    }

    public static bool shouldExpandFactPaneCore()
    {
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        bool FormNoteHelper_E2shouldExpandFactPaneTraceEntered = false;
        bool tmp_retVal = default(bool);
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::shouldExpandFactPane", (uint)(477));
            FormNoteHelper_E2shouldExpandFactPaneTraceEntered = ManagedSessionState.EnterPublisherScope("class:FormNoteHelper_E2.shouldExpandFactPane", 1, "Fenvaza");

            if ( shouldExpandFactPanePreHandler != null || shouldExpandFactPanePostHandler != null )
            {
                prePostArgs = new XppPrePostArgs( null );

                if ( shouldExpandFactPanePreHandler != null )
                {
                    shouldExpandFactPanePreHandler(prePostArgs);
                }
            }
            if ( SysTaskRecorder.isRecording() )
            {
                tmp_retVal = false;
            }
            else if ( SysAppMobile.isMobileMode() )
            {
                tmp_retVal = false;
            }
            else
            {
                DragDropExpanded_E2 ettachNotes = (DragDropExpanded_E2)(SysUserInfo.find().getFieldValue("NotesExpanded_E2"));
                if ( ettachNotes == Dynamics.AX.Application.ExtensibleEnumValues.DragDropExpanded_E2_Values.Default )
                {
                    ettachNotes = (DragDropExpanded_E2)(DragDropParameters_E2.find().getFieldValue("NotesExpanded"));
                }
                if ( ettachNotes == Dynamics.AX.Application.ExtensibleEnumValues.DragDropExpanded_E2_Values.No )
                {
                    tmp_retVal = false;
                }
                else if ( ettachNotes == Dynamics.AX.Application.ExtensibleEnumValues.DragDropExpanded_E2_Values.Yes )
                {
                    tmp_retVal = true;
                }
                else
                {
                    tmp_retVal = true;
                }
            }
            if ( shouldExpandFactPanePostHandler != null )
            {
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(tmp_retVal);

                shouldExpandFactPanePostHandler( prePostArgs );

                tmp_retVal = CastHelper.ToBoolean(prePostArgs.getReturnValue());
            }

            return tmp_retVal;
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::shouldExpandFactPane", (uint)(477));
            if (FormNoteHelper_E2shouldExpandFactPaneTraceEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:FormNoteHelper_E2.shouldExpandFactPane", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden()]
    [SubscribesTo("Info","docu_reSearch")]
    public static void docu_reSearchSubscriber([In] FormRun formRun)
    {
       if ( FormNoteHelper_E2CoCHelper.docu_reSearchSubscriberList.Count <= 0 ) { docu_reSearchSubscriberCore(formRun); return; }
       try
       {
          if (docu_reSearchSubscriber_Stack == null)
              docu_reSearchSubscriber_Stack = new Stack<int>();
          docu_reSearchSubscriber_Stack.Push(0);
          FormNoteHelper_E2CoCHelper.docu_reSearchSubscriber(null,formRun);
       }
       finally
       {
          docu_reSearchSubscriber_Stack.Pop();
          if (docu_reSearchSubscriber_Stack.Count <= 0) docu_reSearchSubscriber_Stack = null;
       }
    }

    public static void docu_reSearchSubscriberCore([In] FormRun formRun)
    {
        bool FormNoteHelper_E2docu_reSearchSubscriberTraceEntered = false;
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::docu_reSearchSubscriber", (uint)(492));
            FormNoteHelper_E2docu_reSearchSubscriberTraceEntered = ManagedSessionState.EnterPublisherScope("class:FormNoteHelper_E2.docu_reSearchSubscriber", 1, "Fenvaza");

            if ( docu_reSearchSubscriberPreHandler != null || docu_reSearchSubscriberPostHandler != null )
            {
                prePostArgs = new XppPrePostArgs( null );

                if ( docu_reSearchSubscriberPreHandler != null )
                {
                    prePostArgs.addArg("formRun",formRun);
                    docu_reSearchSubscriberPreHandler(prePostArgs);
                    formRun = (FormRun)prePostArgs.getArg("formRun");
                }
            }
            string callingFormRunName = formRun.name();
            int posStart = PredefinedFunctions.StrScan(callingFormRunName, "FormPart_E2", 1, PredefinedFunctions.Strlen(callingFormRunName));
            if (posStart == 0)
            {
                FormRun_ettachnotes_Extension.DocuSelect_Notes_E2(formRun);
            }
            if ( docu_reSearchSubscriberPostHandler != null )
            {
                prePostArgs.setArg("formRun",formRun);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                docu_reSearchSubscriberPostHandler(prePostArgs);
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::docu_reSearchSubscriber", (uint)(492));
            if (FormNoteHelper_E2docu_reSearchSubscriberTraceEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:FormNoteHelper_E2.docu_reSearchSubscriber", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden()]
    [SubscribesTo("Info","onActivate")]
    public static void Info_onActivate([In] FormRun formRun, [In] Info info)
    {
       if ( FormNoteHelper_E2CoCHelper.Info_onActivateList.Count <= 0 ) { Info_onActivateCore(formRun,info); return; }
       try
       {
          if (Info_onActivate_Stack == null)
              Info_onActivate_Stack = new Stack<int>();
          Info_onActivate_Stack.Push(0);
          FormNoteHelper_E2CoCHelper.Info_onActivate(null,formRun,info);
       }
       finally
       {
          Info_onActivate_Stack.Pop();
          if (Info_onActivate_Stack.Count <= 0) Info_onActivate_Stack = null;
       }
    }

    public static void Info_onActivateCore([In] FormRun formRun, [In] Info info)
    {
        bool FormNoteHelper_E2Info_onActivateTraceEntered = false;
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        try
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::Info_onActivate", (uint)(509));
            FormNoteHelper_E2Info_onActivateTraceEntered = ManagedSessionState.EnterPublisherScope("class:FormNoteHelper_E2.Info_onActivate", 1, "Fenvaza");

            if ( Info_onActivatePreHandler != null || Info_onActivatePostHandler != null )
            {
                prePostArgs = new XppPrePostArgs( null );

                if ( Info_onActivatePreHandler != null )
                {
                    prePostArgs.addArg("formRun",formRun);
                    prePostArgs.addArg("info",info);
                    Info_onActivatePreHandler(prePostArgs);
                    formRun = (FormRun)prePostArgs.getArg("formRun"); info = (Info)prePostArgs.getArg("info");
                }
            }
            string callingFormRunName = formRun.name();
            int posStart = PredefinedFunctions.StrScan(callingFormRunName, "FormPart_E2", 1, PredefinedFunctions.Strlen(callingFormRunName));
            if ( Info_onActivatePostHandler != null )
            {
                prePostArgs.setArg("formRun",formRun);
                prePostArgs.setArg("info",info);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                Info_onActivatePostHandler(prePostArgs);
            }
        }
        finally
        {
            AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FormNoteHelper_E2.xpp", @"Dynamics.AX.Application.FormNoteHelper_E2::Info_onActivate", (uint)(509));
            if (FormNoteHelper_E2Info_onActivateTraceEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:FormNoteHelper_E2.Info_onActivate", 1, "Fenvaza");
            }
        }
    }

    private Stack<int> getStaticCoCMethodStackForInstanceMethod(string _staticCoCMethodName)
    {
       if (instanceCoCMethodStacks == null)
       {
          instanceCoCMethodStacks = new Dictionary<string, Stack<int>>();
       }

       Stack<int> tmpStack;
       if (instanceCoCMethodStacks.TryGetValue(_staticCoCMethodName, out tmpStack))
       {
          return tmpStack ;
       }

      tmpStack = new Stack<int>();
      instanceCoCMethodStacks.Add(_staticCoCMethodName, tmpStack);
      return tmpStack;

    }
    private void clearInstanceCoCMethodStack(string _staticCoCMethodName)
    {
      instanceCoCMethodStacks.Remove(_staticCoCMethodName);
    }
    public delegate void _postInitDelegate(XppPrePostArgs _arg_0);

    public static Stack<int> postInit_Stack
    {
      get
      {
         return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNoteHelper_E2).TypeHandle.Value, 1));
      }
      set
      {
         XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNoteHelper_E2).TypeHandle.Value, 1), value);
      }
    }

    public delegate bool _shouldExpandFactPaneDelegate();

    public static Stack<int> shouldExpandFactPane_Stack
    {
      get
      {
         return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNoteHelper_E2).TypeHandle.Value, 2));
      }
      set
      {
         XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNoteHelper_E2).TypeHandle.Value, 2), value);
      }
    }

    public delegate void _docu_reSearchSubscriberDelegate(FormRun _arg_0);

    public static Stack<int> docu_reSearchSubscriber_Stack
    {
      get
      {
         return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNoteHelper_E2).TypeHandle.Value, 3));
      }
      set
      {
         XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNoteHelper_E2).TypeHandle.Value, 3), value);
      }
    }

    public delegate void _Info_onActivateDelegate(FormRun _arg_0, Info _arg_1);

    public static Stack<int> Info_onActivate_Stack
    {
      get
      {
         return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNoteHelper_E2).TypeHandle.Value, 4));
      }
      set
      {
         XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNoteHelper_E2).TypeHandle.Value, 4), value);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
      get
      {
         return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FormNoteHelper_E2), this);
      }
    }

    public class FormNoteHelper_E2CoCHelper 
    {
        public static List<_postInitDelegate> postInitList = new List<_postInitDelegate>(4);
        public static List<_shouldExpandFactPaneDelegate> shouldExpandFactPaneList = new List<_shouldExpandFactPaneDelegate>(4);
        public static List<_docu_reSearchSubscriberDelegate> docu_reSearchSubscriberList = new List<_docu_reSearchSubscriberDelegate>(4);
        public static List<_Info_onActivateDelegate> Info_onActivateList = new List<_Info_onActivateDelegate>(4);
        [DebuggerHidden()]
        public static void postInit(FormNoteHelper_E2 instance, XppPrePostArgs arg0)
        {
           Stack<int> tmp = postInit_Stack;
           Stack<int> stck = tmp;
           if ( tmp != null )
           {
              if ( postInitList != null )
              {
                  if ( stck.Count != 0 )
                  {
                      int i;
          
                      if ( ( i = stck.Peek() ) < postInitList.Count )
                      {
                          _postInitDelegate nextCoC = postInitList[i];
                          XppPrePostArgs arg0_2 = arg0;
                          Stack<int> stck_2 = stck;
                          stck_2.Pop();
                          stck_2.Push(i + 1);
                          nextCoC(arg0_2);
                          return;
                      }
                  }
              }
           }

          FormNoteHelper_E2.postInitCore(arg0);
        }
        [DebuggerHidden()]
        public static bool shouldExpandFactPane(FormNoteHelper_E2 instance)
        {
           Stack<int> tmp = shouldExpandFactPane_Stack;
           Stack<int> stck = tmp;
           if ( tmp != null )
           {
              if ( shouldExpandFactPaneList != null )
              {
                  if ( stck.Count != 0 )
                  {
                      int i;
          
                      if ( ( i = stck.Peek() ) < shouldExpandFactPaneList.Count )
                      {
                          _shouldExpandFactPaneDelegate nextCoC = shouldExpandFactPaneList[i];
                          Stack<int> stck_2 = stck;
                          stck_2.Pop();
                          stck_2.Push(i + 1);
                          return nextCoC();
                      }
                  }
              }
           }

          return FormNoteHelper_E2.shouldExpandFactPaneCore();
        }
        [DebuggerHidden()]
        public static void docu_reSearchSubscriber(FormNoteHelper_E2 instance, FormRun arg0)
        {
           Stack<int> tmp = docu_reSearchSubscriber_Stack;
           Stack<int> stck = tmp;
           if ( tmp != null )
           {
              if ( docu_reSearchSubscriberList != null )
              {
                  if ( stck.Count != 0 )
                  {
                      int i;
          
                      if ( ( i = stck.Peek() ) < docu_reSearchSubscriberList.Count )
                      {
                          _docu_reSearchSubscriberDelegate nextCoC = docu_reSearchSubscriberList[i];
                          FormRun arg0_2 = arg0;
                          Stack<int> stck_2 = stck;
                          stck_2.Pop();
                          stck_2.Push(i + 1);
                          nextCoC(arg0_2);
                          return;
                      }
                  }
              }
           }

          FormNoteHelper_E2.docu_reSearchSubscriberCore(arg0);
        }
        [DebuggerHidden()]
        public static void Info_onActivate(FormNoteHelper_E2 instance, FormRun arg0, Info arg1)
        {
           Stack<int> tmp = Info_onActivate_Stack;
           Stack<int> stck = tmp;
           if ( tmp != null )
           {
              if ( Info_onActivateList != null )
              {
                  if ( stck.Count != 0 )
                  {
                      int i;
          
                      if ( ( i = stck.Peek() ) < Info_onActivateList.Count )
                      {
                          _Info_onActivateDelegate nextCoC = Info_onActivateList[i];
                          FormRun arg0_2 = arg0;
                          Info arg1_2 = arg1;
                          Stack<int> stck_2 = stck;
                          stck_2.Pop();
                          stck_2.Push(i + 1);
                          nextCoC(arg0_2, arg1_2);
                          return;
                      }
                  }
              }
           }

          FormNoteHelper_E2.Info_onActivateCore(arg0, arg1);
        }
    }

[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> instanceCoCMethodStacks;
} // FormNoteHelper_E2
} // Dynamics.AX.Application

/*
 * Adds button logic to the DocuParameters form: two Clicked handlers, bound by attribute to the
 * CheckForUpdatedLicense and GenerateMissingTags controls, hand their work to
 * CheckForLicenseclicked and GenerateTagsClicked. Every method wraps its work the same way: it
 * traces entry and exit, enters a publisher scope, runs any registered pre handlers, does the
 * work, then runs post handlers. The license action runs a license check and then re-queries the
 * DragDropParameters_E2 data source. The tag action asks the user whether to rebuild all tags or
 * only the missing ones and passes that choice to TagGenerator_E2. Per-form extension objects are
 * kept in a weak table keyed by the form.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    [ExtensionOf("DocuParameters")]
    public sealed class DocuParameters_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Runtime class id for this extension, set once in the static constructor and returned by
        /// handle().
        /// </summary>
        public static readonly int __k_DocuParameters_E2_ExtensionId;
        /// <summary>
        /// Maps each form instance to its extension object without keeping the form alive, so an
        /// entry goes away once its form is collected.
        /// </summary>
        private static ConditionalWeakTable<Forms.DocuParameters, DocuParameters_E2_Extension> __HostToExtensionMap__;

        /// <summary>
        /// Pre and post handler delegates, one pair per method. A null field means no subscriber,
        /// and a method builds no argument object when both fields of its pair are null.
        /// </summary>
        public static XppPrePostDelegate CheckForLicenseclickedPreRunHandlers;
        public static XppPrePostDelegate CheckForLicenseclickedPostRunHandlers;
        public static XppPrePostDelegate CheckForUpdatedLicense_OnClickedPreRunHandlers;
        public static XppPrePostDelegate CheckForUpdatedLicense_OnClickedPostRunHandlers;
        public static XppPrePostDelegate GenerateTagsClickedPreRunHandlers;
        public static XppPrePostDelegate GenerateTagsClickedPostRunHandlers;
        public static XppPrePostDelegate GenerateMissingTags_OnClickedPreRunHandlers;
        public static XppPrePostDelegate GenerateMissingTags_OnClickedPostRunHandlers;

        /// <summary>
        /// Runs once, before the class is first used. A failure in type setup or id lookup is
        /// rethrown as ApplicationException. Because it escapes a static constructor, callers see
        /// it wrapped in TypeInitializationException, and the class stays unusable for the rest of
        /// the process.
        /// </summary>
        static DocuParameters_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<Forms.DocuParameters, DocuParameters_E2_Extension>();
                ReflectionCallHelper.InitializeXppType("DocuParameters_E2_Extension");
                __k_DocuParameters_E2_ExtensionId = PredefinedFunctions.ClassName2Id("DocuParameters_E2_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DocuParameters_E2_ExtensionId;
        }

        /// <summary>
        /// GetOrCreateValue builds a new extension with the parameterless constructor the first
        /// time a form is seen. Every later call for that form returns the same object.
        /// </summary>
        [DebuggerHidden]
        public static DocuParameters_E2_Extension __GetExtensionFromHost__(Forms.DocuParameters _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }

        /// <summary>
        /// Click handler for the CheckForUpdatedLicense control. The work is done by
        /// CheckForLicenseclicked, so that method's own pre and post handlers also run, nested
        /// inside this method's handlers.
        /// </summary>
        [FormControlEventHandler("CheckForUpdatedLicense", FormControlEventType.Clicked)]
        public static void CheckForUpdatedLicense_OnClicked(Forms.DocuParameters _this, FormControl sender, FormControlEventArgs e)
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __isPostDelegateCreated = false;
            try
            {
                // Entry is traced here and exit in the finally block, so the exit record is
                // written even when the work throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::CheckForUpdatedLicense_OnClicked", 28u);
                // The returned flag says whether a scope was entered. The finally block leaves the
                // scope only in that case, which keeps enter and leave paired.
                __isPostDelegateCreated = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.CheckForUpdatedLicense_OnClicked", 1, "Fenvaza");
                if (CheckForUpdatedLicense_OnClickedPreRunHandlers != null || CheckForUpdatedLicense_OnClickedPostRunHandlers != null)
                {
                    // The argument object is built whenever either pre or post handlers are
                    // registered at this point; the post step below relies on it existing.
                    __xppPrePostArgs = new XppPrePostArgs(_this);
                    if (CheckForUpdatedLicense_OnClickedPreRunHandlers != null)
                    {
                        __xppPrePostArgs.addArg("sender", sender);
                        __xppPrePostArgs.addArg("e", e);
                        CheckForUpdatedLicense_OnClickedPreRunHandlers(__xppPrePostArgs);
                        // Pre handlers may replace sender and e. Reading them back passes the
                        // replacements on to the post handlers, although the work call below does
                        // not take them.
                        sender = (FormControl)__xppPrePostArgs.getArg("sender");
                        e = (FormControlEventArgs)__xppPrePostArgs.getArg("e");
                    }
                }
                CheckForLicenseclicked(_this);
                if (CheckForUpdatedLicense_OnClickedPostRunHandlers != null)
                {
                    // Post handlers get the current sender and e together with a Post marker, so a
                    // handler subscribed to both phases can tell which one is calling.
                    __xppPrePostArgs.setArg("sender", sender);
                    __xppPrePostArgs.setArg("e", e);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    CheckForUpdatedLicense_OnClickedPostRunHandlers(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::CheckForUpdatedLicense_OnClicked", 28u);
                if (__isPostDelegateCreated)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.CheckForUpdatedLicense_OnClicked", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Overload that takes only the control. It finds the hosting form through formRun(), and
        /// the cast throws if the control sits on a form other than DocuParameters.
        /// </summary>
        public static void CheckForUpdatedLicense_OnClicked(FormControl sender, FormControlEventArgs e)
        {
            Forms.DocuParameters _this = (Forms.DocuParameters)sender.formRun();
            CheckForUpdatedLicense_OnClicked(_this, sender, e);
        }
        
        /// <summary>
        /// Click handler for the GenerateMissingTags control. It follows the same pre, work, post
        /// sequence as the license handler, with GenerateTagsClicked as the work.
        /// </summary>
        [FormControlEventHandler("GenerateMissingTags", FormControlEventType.Clicked)]
        public static void GenerateMissingTags_OnClicked(Forms.DocuParameters _this, FormControl sender, FormControlEventArgs e)
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __isPostDelegateCreated = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::GenerateMissingTags_OnClicked", 58u);
                __isPostDelegateCreated = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.GenerateMissingTags_OnClicked", 1, "Fenvaza");
                if (GenerateMissingTags_OnClickedPreRunHandlers != null || GenerateMissingTags_OnClickedPostRunHandlers != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(_this);
                    if (GenerateMissingTags_OnClickedPreRunHandlers != null)
                    {
                        __xppPrePostArgs.addArg("sender", sender);
                        __xppPrePostArgs.addArg("e", e);
                        GenerateMissingTags_OnClickedPreRunHandlers(__xppPrePostArgs);
                        sender = (FormControl)__xppPrePostArgs.getArg("sender");
                        e = (FormControlEventArgs)__xppPrePostArgs.getArg("e");
                    }
                }
                // The dialog inside GenerateTagsClicked also lets the user choose a full rebuild,
                // not only the missing tags.
                GenerateTagsClicked(_this);
                if (GenerateMissingTags_OnClickedPostRunHandlers != null)
                {
                    __xppPrePostArgs.setArg("sender", sender);
                    __xppPrePostArgs.setArg("e", e);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    GenerateMissingTags_OnClickedPostRunHandlers(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::GenerateMissingTags_OnClicked", 58u);
                if (__isPostDelegateCreated)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.GenerateMissingTags_OnClicked", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Same form lookup as the other control-only overload; the cast throws when the control is
        /// not on a DocuParameters form.
        /// </summary>
        public static void GenerateMissingTags_OnClicked(FormControl sender, FormControlEventArgs e)
        {
            Forms.DocuParameters _this = (Forms.DocuParameters)sender.formRun();
            GenerateMissingTags_OnClicked(_this, sender, e);
        }

        /// <summary>
        /// Runs the license check and refreshes the form. Pre handlers receive only the form,
        /// because this method takes no other arguments.
        /// </summary>
        public static void CheckForLicenseclicked(Forms.DocuParameters _this)
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __isPostDelegateCreated = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::CheckForLicenseclicked", 17u);
                __isPostDelegateCreated = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.CheckForLicenseclicked", 1, "Fenvaza");
                if (CheckForLicenseclickedPreRunHandlers != null || CheckForLicenseclickedPostRunHandlers != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(_this);
                    if (CheckForLicenseclickedPreRunHandlers != null)
                    {
                        CheckForLicenseclickedPreRunHandlers(__xppPrePostArgs);
                    }
                }
                // The license check runs first, so the re-query below reads the data as it stands
                // after the check.
                DragDropHelper_E2.checkForUpdatedLicense();
                ((FormDataSource)_this.dataSource("DragDropParameters_E2")).research();
                if (CheckForLicenseclickedPostRunHandlers != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    CheckForLicenseclickedPostRunHandlers(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::CheckForLicenseclicked", 17u);
                if (__isPostDelegateCreated)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.CheckForLicenseclicked", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Asks the user how to regenerate tags and starts generation unless the user cancels.
        /// </summary>
        public static void GenerateTagsClicked(Forms.DocuParameters _this)
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __isPostDelegateCreated = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::GenerateTagsClicked", 47u);
                __isPostDelegateCreated = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.GenerateTagsClicked", 1, "Fenvaza");
                if (GenerateTagsClickedPreRunHandlers != null || GenerateTagsClickedPostRunHandlers != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(_this);
                    if (GenerateTagsClickedPreRunHandlers != null)
                    {
                        GenerateTagsClickedPreRunHandlers(__xppPrePostArgs);
                    }
                }
                // The default button is No, so accepting the default takes the missing-tags-only
                // path.
                DialogButton answer = Box.yesNoCancel("Rebuild from scratch?", DialogButton.No, "Rebuild tags", "Rebuild all tags or just missing ones");
                // Example: Yes gives true (rebuild all). No gives false (missing tags only).
                // Cancel also gives false, but then the generation call is skipped entirely.
                bool rebuildFromScratch = answer == DialogButton.Yes;
                if (answer != DialogButton.Cancel)
                {
                    TagGenerator_E2.initializeBaseDocTags(rebuildFromScratch);
                }
                // Post handlers run after a cancel as well, because only the generation call is
                // conditional.
                if (GenerateTagsClickedPostRunHandlers != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    GenerateTagsClickedPostRunHandlers(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::GenerateTagsClicked", 47u);
                if (__isPostDelegateCreated)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.GenerateTagsClicked", 1, "Fenvaza");
                }
            }
        }

    }
}

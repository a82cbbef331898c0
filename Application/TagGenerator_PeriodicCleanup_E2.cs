namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Collections.Generic;

    [CompilerTypeAttribute(CompilerElementType.Class)]
    public partial class TagGenerator_PeriodicCleanup_E2 : RunBaseBatch, SysClientIRecurringBatch, BatchRetryable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_PeriodicCleanup_E2Id;
        public DialogRunbase dialogRunbase;

        public DialogField dlgRebuild;
        public DialogField dlgRecordNum;
        public DialogField dlgRunDaily;
        public bool fullRebuild;
        public bool runDaily;
        public int numOfRecords;

        public static XppPrePostDelegate canGoBatchJournalPre;
        public static XppPrePostDelegate canGoBatchJournalPost;
        public static XppPrePostDelegate packPre;
        public static XppPrePostDelegate packPost;
        public static XppPrePostDelegate unpackPre;
        public static XppPrePostDelegate unpackPost;
        public static XppPrePostDelegate dialogPre;
        public static XppPrePostDelegate dialogPost;
        public static XppPrePostDelegate getFromDialogPre;
        public static XppPrePostDelegate getFromDialogPost;
        public static XppPrePostDelegate constructPre;
        public static XppPrePostDelegate constructPost;
        public static XppPrePostDelegate descriptionPre;
        public static XppPrePostDelegate descriptionPost;
        public static XppPrePostDelegate mainPre;
        public static XppPrePostDelegate mainPost;
        public static XppPrePostDelegate runPre;
        public static XppPrePostDelegate runPost;
        public static XppPrePostDelegate runNumOfRecordsPre;
        public static XppPrePostDelegate runNumOfRecordsPost;
        public static XppPrePostDelegate deleteOrphanedDefinitionPre;
        public static XppPrePostDelegate deleteOrphanedDefinitionPost;
        public static XppPrePostDelegate batchTaskOrphanCleanupPre;
        public static XppPrePostDelegate batchTaskOrphanCleanupPost;
        public static XppPrePostDelegate findBatchJobPre;
        public static XppPrePostDelegate findBatchJobPost;
        public static XppPrePostDelegate deleteBatchRecordsPre;
        public static XppPrePostDelegate deleteBatchRecordsPost;
        public static XppPrePostDelegate schedulePre;
        public static XppPrePostDelegate schedulePost;
        public static XppPrePostDelegate shouldBeRunningPre;
        public static XppPrePostDelegate shouldBeRunningPost;
        public static XppPrePostDelegate isRetryablePre;
        public static XppPrePostDelegate isRetryablePost;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        private static int __k_MinScanOrphansIntervalInHours;
        private static int __k_MaxScanOrphansIntervalInHours;

        [DebuggerHidden]
        public TagGenerator_PeriodicCleanup_E2()
        {
            __InitFields();
            if (__shouldCallNew(typeof(TagGenerator_PeriodicCleanup_E2)))
            {
                base.@new();
            }

        }

        [GeneratedCode("xppc", @"7.0.0.0")]
        static TagGenerator_PeriodicCleanup_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"TagGenerator_PeriodicCleanup_E2");
                __k_TagGenerator_PeriodicCleanup_E2Id = PredefinedFunctions.ClassName2Id("TagGenerator_PeriodicCleanup_E2");
                __InitConstantFields();
            }
            catch (System.Exception xppBclExceptionInitializeXppType)
            {
                var exception = new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", xppBclExceptionInitializeXppType);
                throw exception;
            }

        }

        private static int MinScanOrphansIntervalInHours
        {
            get
            {
                return __k_MinScanOrphansIntervalInHours;
            }

        }

        private static int MaxScanOrphansIntervalInHours
        {
            get
            {
                return __k_MaxScanOrphansIntervalInHours;
            }

        }

        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_MinScanOrphansIntervalInHours = 1;
            __k_MaxScanOrphansIntervalInHours = 24;
        }

        private static void __InitStaticFields()
        {
            if (__k_staticFieldsInitialized == false)
            {
                __k_staticFieldsInitialized = true;
            }

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 1)));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 1), value);
            }

        }

        private void __InitFields()
        {
            __InitStaticFields();
        }

        public override int handle()
        {
            return __k_TagGenerator_PeriodicCleanup_E2Id;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(TagGenerator_PeriodicCleanup_E2);
        }

        [DebuggerHidden]
        public override bool canGoBatchJournal()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalList.Count <= 0)
            {
                return canGoBatchJournalImpl();
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("canGoBatchJournal");
                stack.Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeCanGoBatchJournal(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("canGoBatchJournal");
                }

            }

        }

        public bool canGoBatchJournalImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::canGoBatchJournal", 22U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.canGoBatchJournal", 1, "Fenvaza");
                if (canGoBatchJournalPre != null || canGoBatchJournalPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (canGoBatchJournalPre != null)
                    {
                        canGoBatchJournalPre(prePostArgs);
                    }

                }

                result = true;
                if (canGoBatchJournalPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    canGoBatchJournalPost(prePostArgs);
                    result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::canGoBatchJournal", 22U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.canGoBatchJournal", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public override object[] pack()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.packList.Count <= 0)
            {
                return packImpl();
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("pack");
                stack.Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokePack(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("pack");
                }

            }

        }

        public object[] packImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            object[] result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::pack", 27U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.pack", 1, "Fenvaza");
                if (packPre != null || packPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (packPre != null)
                    {
                        packPre(prePostArgs);
                    }

                }

                int version = 3;
                bool packedFullRebuild = fullRebuild;
                int packedNumOfRecords = numOfRecords;
                bool packedRunDaily = runDaily;
                object[] basePacked = base.pack();
                object[] packed = new object[5];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(basePacked), 4, packed);
                PredefinedFunctions.AddToContainer(packedRunDaily, 3, packed);
                PredefinedFunctions.AddToContainer(packedNumOfRecords, 2, packed);
                PredefinedFunctions.AddToContainer(packedFullRebuild, 1, packed);
                PredefinedFunctions.AddToContainer(version, 0, packed);
                result = packed;
                if (packPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    packPost(prePostArgs);
                    result = CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::pack", 27U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.pack", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public override bool unpack([In] object[] _packedClass)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.unpackList.Count <= 0)
            {
                return unpackImpl(_packedClass);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("unpack");
                stack.Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeUnpack(this, _packedClass);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("unpack");
                }

            }

        }

        public bool unpackImpl([In] object[] _packedClass)
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::unpack", 44U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.unpack", 1, "Fenvaza");
                if (unpackPre != null || unpackPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (unpackPre != null)
                    {
                        prePostArgs.addArg("_packedClass", _packedClass);
                        unpackPre(prePostArgs);
                        _packedClass = CastHelper.ObjectToContainer(prePostArgs.getArg("_packedClass"));
                    }

                }

                int version = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 1));
                object[] basePacked = ContainerHelper.connull;
                if (version == 3)
                {
                    object[] packed = _packedClass;
                    version = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packed, 1));
                    fullRebuild = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packed, 2));
                    numOfRecords = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packed, 3));
                    runDaily = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packed, 4));
                    basePacked = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(packed, 5));
                    result = true;
                }
                else
                {
                    result = base.unpack(_packedClass);
                }

                if (unpackPost != null)
                {
                    prePostArgs.setArg("_packedClass", _packedClass);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    unpackPost(prePostArgs);
                    result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::unpack", 44U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.unpack", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public override XppObjectBase dialog()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.dialogList.Count <= 0)
            {
                return dialogImpl();
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("dialog");
                stack.Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeDialog(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("dialog");
                }

            }

        }

        public XppObjectBase dialogImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            XppObjectBase result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::dialog", 60U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.dialog", 1, "Fenvaza");
                if (dialogPre != null || dialogPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (dialogPre != null)
                    {
                        dialogPre(prePostArgs);
                    }

                }

                dialogRunbase = (DialogRunbase)base.dialog();
                dlgRecordNum = dialogRunbase.addFieldValue("Integer", 100, "Number of Records to remove per batch run", "0 = ALL");
                dlgRunDaily = dialogRunbase.addFieldValue("NoYesId", runDaily, "Run Daily (24 hours)");
                if (DragDropHelper_E2.checkFeatureStr("orphanBatch") == false)
                {
                    runDaily = false;
                    dlgRunDaily.value(runDaily);
                    dlgRunDaily.visible(false);
                }

                result = dialogRunbase;
                if (dialogPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    dialogPost(prePostArgs);
                    result = (XppObjectBase)prePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::dialog", 60U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.dialog", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public override bool getFromDialog()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogList.Count <= 0)
            {
                return getFromDialogImpl();
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("getFromDialog");
                stack.Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeGetFromDialog(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("getFromDialog");
                }

            }

        }

        public bool getFromDialogImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::getFromDialog", 73U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.getFromDialog", 1, "Fenvaza");
                if (getFromDialogPre != null || getFromDialogPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (getFromDialogPre != null)
                    {
                        getFromDialogPre(prePostArgs);
                    }

                }

                bool ret = false;
                ret = base.getFromDialog();
                fullRebuild = false;
                numOfRecords = CastHelper.ObjectToInt(dlgRecordNum.value());
                runDaily = CastHelper.ToBoolean(dlgRunDaily.value());
                result = ret;
                if (getFromDialogPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    getFromDialogPost(prePostArgs);
                    result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::getFromDialog", 73U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.getFromDialog", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public static TagGenerator_PeriodicCleanup_E2 construct()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.constructList.Count <= 0)
            {
                return constructImpl();
            }

            try
            {
                if (getConstructStack() == null)
                {
                    setConstructStack(new Stack<int>());
                }

                getConstructStack().Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeConstruct(null);
            }
            finally
            {
                getConstructStack().Pop();
                if (getConstructStack().Count <= 0)
                {
                    setConstructStack(null);
                }

            }

        }

        public static TagGenerator_PeriodicCleanup_E2 constructImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            __InitStaticFields();
            TagGenerator_PeriodicCleanup_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::construct", 78U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.construct", 1, "Fenvaza");
                if (constructPre != null || constructPost != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (constructPre != null)
                    {
                        constructPre(prePostArgs);
                    }

                }

                result = new TagGenerator_PeriodicCleanup_E2();
                if (constructPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    constructPost(prePostArgs);
                    result = (TagGenerator_PeriodicCleanup_E2)prePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::construct", 78U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.construct", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public static string description()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.descriptionList.Count <= 0)
            {
                return descriptionImpl();
            }

            try
            {
                if (getDescriptionStack() == null)
                {
                    setDescriptionStack(new Stack<int>());
                }

                getDescriptionStack().Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeDescription(null);
            }
            finally
            {
                getDescriptionStack().Pop();
                if (getDescriptionStack().Count <= 0)
                {
                    setDescriptionStack(null);
                }

            }

        }

        public static string descriptionImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            __InitStaticFields();
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::description", 83U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.description", 1, "Fenvaza");
                if (descriptionPre != null || descriptionPost != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (descriptionPre != null)
                    {
                        descriptionPre(prePostArgs);
                    }

                }

                result = @"Orphaned Document Tag Cleanup task ";
                if (descriptionPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    descriptionPost(prePostArgs);
                    result = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::description", 83U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.description", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        protected override bool canRunInNewSession()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionList.Count <= 0)
            {
                return canRunInNewSessionImpl();
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("canRunInNewSession");
                stack.Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeCanRunInNewSession(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("canRunInNewSession");
                }

            }

        }

        protected bool canRunInNewSessionImpl()
        {
            bool inScope = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::canRunInNewSession", 88U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.canRunInNewSession", 1, "Fenvaza");
                result = false;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::canRunInNewSession", 88U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.canRunInNewSession", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.mainList.Count <= 0)
            {
                mainImpl(_args);
                return;
            }

            try
            {
                if (getMainStack() == null)
                {
                    setMainStack(new Stack<int>());
                }

                getMainStack().Push(0);
                TagGenerator_PeriodicCleanup_E2CoCHelper.invokeMain(null, _args);
            }
            finally
            {
                getMainStack().Pop();
                if (getMainStack().Count <= 0)
                {
                    setMainStack(null);
                }

            }

        }

        public static void mainImpl([In] Args _args)
        {
            bool inScope = false;
            __InitStaticFields();
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::main", 96U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.main", 1, "Fenvaza");
                if (mainPre != null || mainPost != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (mainPre != null)
                    {
                        prePostArgs.addArg("_args", _args);
                        mainPre(prePostArgs);
                        _args = (Args)prePostArgs.getArg("_args");
                    }

                }

                TagGenerator_PeriodicCleanup_E2 cleanup = construct();
                if (cleanup.prompt())
                {
                    cleanup.runOperation();
                }

                if (mainPost != null)
                {
                    prePostArgs.setArg("_args", _args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPost(prePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::main", 96U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.main", 1, "Fenvaza");
                }

            }

        }

        [DebuggerHidden]
        public override void run()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.runList.Count <= 0)
            {
                runImpl();
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("run");
                stack.Push(0);
                TagGenerator_PeriodicCleanup_E2CoCHelper.invokeRun(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("run");
                }

            }

        }

        public void runImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::run", 180U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.run", 1, "Fenvaza");
                if (runPre != null || runPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (runPre != null)
                    {
                        runPre(prePostArgs);
                    }

                }

                DragDropFeatureTable_E2.findorCreate("orphanSQL", Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled);
                DragDropFeatureTable_E2.findorCreate("orphanBatch", Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled);
                DragDropFeatureTable_E2.findorCreate("orphanFull", Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled);
                if (numOfRecords != 0)
                {
                    runNumOfRecords();
                }
                else if (DragDropHelper_E2.checkFeatureStr("orphanFull"))
                {
                    TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                    TagRef_E2 tagRef = new TagRef_E2();
                    DocuRef docuRef = new DocuRef();
                    int preDefinitionCount = 0;
                    int preRefCount = 0;

                    tagDefinition.Find(tagDefinition.__tablehandle());
                    FieldList definitionCount = new FieldList();
                    definitionCount.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                    tagDefinition.AggregationList(definitionCount);
                    tagDefinition.EndFind();
                    tagRef.Find(tagRef.__tablehandle());
                    FieldList refCount = new FieldList();
                    refCount.Add(PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId"), 121);
                    tagRef.AggregationList(refCount);
                    tagRef.EndFind();
                    preDefinitionCount = (int)tagDefinition.RecId;
                    preRefCount = (int)tagRef.RecId;

                    PredefinedFunctions.ttsbegin();
                    tagRef.Find(tagRef.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(0), 18), tagRef);
                    tagRef.DeleteAll();
                    PredefinedFunctions.ttscommit();

                    PredefinedFunctions.ttsbegin();
                    tagRef.Find(tagRef.__tablehandle());
                    docuRef.Join(3, tagRef, docuRef.__tablehandle());
                    binNode isDocuRefTable = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
                    fieldExpr refRecId = PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(isDocuRefTable, PredefinedFunctions.newBinNode(refRecId, PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 18), 13), docuRef);
                    tagRef.DeleteAll();
                    PredefinedFunctions.ttscommit();

                    PredefinedFunctions.ttsbegin();
                    tagDefinition.Find(tagDefinition.__tablehandle());
                    binNode notParameters = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 19);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(notParameters, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(SysConfig.__k_SysConfigId), 19), 13), tagDefinition);
                    tagRef.Join(3, tagDefinition, tagRef.__tablehandle());
                    fieldExpr tagRefId = PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagRefId, PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId")), 18), tagRef);
                    tagDefinition.DeleteAll();
                    PredefinedFunctions.ttscommit();

                    tagDefinition.Search(tagDefinition.__tablehandle());
                    FieldList groupFields = new FieldList();
                    groupFields.Add(TagDefinition_E2.__k_RefTableId_ID, 0);
                    groupFields.Add(TagDefinition_E2.__k_RefCompanyId_ID, 0);
                    tagDefinition.AggregationList(groupFields);
                    fieldExpr refTableId = PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID);
                    binNode tableFilter = PredefinedFunctions.newBinNode(refTableId, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 19), 13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(SysConfig.__k_SysConfigId), 19), 13), tagDefinition);
                    FieldList groupBy = new FieldList();
                    groupBy.Add(TagDefinition_E2.__k_RefTableId_ID, 1);
                    groupBy.Add(TagDefinition_E2.__k_RefCompanyId_ID, 1);
                    tagDefinition.Group(groupBy);
                    while (tagDefinition.NextRec())
                    {
                        if (!xDataArea.exist(tagDefinition.RefCompanyId))
                        {
                            tagDefinition.RefCompanyId = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curext(), "SelectableDataArea");
                        }

                        using (PredefinedFunctions.changecompany(tagDefinition.RefCompanyId))
                        {
                            PredefinedFunctions.ttsbegin();
                            deleteOrphanedDefinition(tagDefinition.RefTableId, tagDefinition.RefCompanyId);
                            PredefinedFunctions.ttscommit();
                        }

                    }

                    tagDefinition.Find(tagDefinition.__tablehandle());
                    FieldList postDefinitionCount = new FieldList();
                    postDefinitionCount.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                    tagDefinition.AggregationList(postDefinitionCount);
                    tagDefinition.EndFind();
                    tagRef.Find(tagRef.__tablehandle());
                    FieldList postRefCount = new FieldList();
                    postRefCount.Add(PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId"), 121);
                    tagRef.AggregationList(postRefCount);
                    tagRef.EndFind();
                    if (tagDefinition.RecId < preDefinitionCount)
                    {
                        Global.info(PredefinedFunctions.strfmt("Removed %1 Tag Definition records - Pre count %2, Post count %3", new object[] { preDefinitionCount - tagDefinition.RecId, preDefinitionCount, tagDefinition.RecId }));
                    }

                    if (tagRef.RecId < preRefCount)
                    {
                        Global.info(PredefinedFunctions.strfmt("Removed %1 Tag Reference records - Pre count %2, Post count %3", new object[] { preRefCount - tagRef.RecId, preRefCount, tagRef.RecId }));
                    }

                }

                if (runPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    runPost(prePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::run", 180U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.run", 1, "Fenvaza");
                }

            }

        }

        [DebuggerHidden]
        public virtual void runNumOfRecords()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsList.Count <= 0)
            {
                runNumOfRecordsImpl();
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("runNumOfRecords");
                stack.Push(0);
                TagGenerator_PeriodicCleanup_E2CoCHelper.invokeRunNumOfRecords(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("runNumOfRecords");
                }

            }

        }

        public void runNumOfRecordsImpl()
        {
            bool inScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::runNumOfRecords", 304U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.runNumOfRecords", 1, "Fenvaza");
                if (runNumOfRecordsPre != null || runNumOfRecordsPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (runNumOfRecordsPre != null)
                    {
                        runNumOfRecordsPre(prePostArgs);
                    }

                }

                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                TagRef_E2 tagRef = new TagRef_E2();
                DocuRef docuRef = new DocuRef();
                int preDefinitionCount = 0;
                int preRefCount = 0;

                tagDefinition.Find(tagDefinition.__tablehandle());
                FieldList definitionCount = new FieldList();
                definitionCount.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                tagDefinition.AggregationList(definitionCount);
                tagDefinition.EndFind();
                tagRef.Find(tagRef.__tablehandle());
                FieldList refCount = new FieldList();
                refCount.Add(PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId"), 121);
                tagRef.AggregationList(refCount);
                tagRef.EndFind();
                preDefinitionCount = (int)tagDefinition.RecId;
                preRefCount = (int)tagRef.RecId;

                Connection connection = (Connection)new Connection().VerifyKernelClass();
                Statement statement = (Statement)new Statement().VerifyKernelClass();
                SqlStatementExecutePermission permission = null;
                DragDropParameters_E2 parameters;
                string sql;
                Map sqlParams;
                if (DragDropHelper_E2.checkFeatureStr("orphanSQL"))
                {
                    parameters = DragDropParameters_E2.find();
                    sql = PredefinedFunctions.strfmt("DELETE top(@rowCount) FROM [dbo].[TagREF_E2] where [RefRecId] = 0 AND [Partition] = @partition", new object[0]);
                    sqlParams = SqlParams.create();
                    Map_Extension.add(sqlParams, "rowCount", numOfRecords);
                    Map_Extension.add(sqlParams, "partition", parameters.Partition);
                    permission = (SqlStatementExecutePermission)new SqlStatementExecutePermission(sql).VerifyKernelClass();
                    permission.assert();
                    statement = connection.createStatement();
                    statement.executeUpdateWithParameters(sql, sqlParams);
                    statement.close();
                    CodeAccessPermission.revertAssert();

                    sql = PredefinedFunctions.strfmt("DELETE top(@rowCount) FROM [dbo].[TagREF_E2] where [reftableid] = @docureftable AND [Partition] = @partition AND NOT EXISTS (SELECT recid from [dbo].docuref docuref WHERE docuref.RecId = [dbo].[TagREF_E2].[RefRecId])", new object[0]);
                    Map_Extension.add(sqlParams, "docureftable", DocuRef.__k_DocuRefId);
                    permission = (SqlStatementExecutePermission)new SqlStatementExecutePermission(sql).VerifyKernelClass();
                    permission.assert();
                    statement = connection.createStatement();
                    statement.executeUpdateWithParameters(sql, sqlParams);
                    statement.close();
                    CodeAccessPermission.revertAssert();

                    sql = PredefinedFunctions.strfmt("DELETE top(@rowCount) FROM [dbo].[TagDefinition_E2]  WHERE " +
                        "[dbo].[TagDefinition_E2].Partition = @partition AND" +
                        " [dbo].[TagDefinition_E2].refTableId <> 0 AND" +
                        " [dbo].[TagDefinition_E2].refTableId <> @ddparams AND" +
                        " [dbo].[TagDefinition_E2].refTableId <> @sysconfig AND NOT " +
                        "EXISTS (SELECT refrecid from [dbo].TagRef_E2 tagRef WHERE " +
                        "tagRef.TagRefId = [dbo].[TagDefinition_E2].recid AND tagRef.Partition = " +
                        "[dbo].[TagDefinition_E2].Partition)", new object[0]);
                    Map_Extension.add(sqlParams, "ddparams", DragDropParameters_E2.__k_DragDropParameters_E2Id);
                    Map_Extension.add(sqlParams, "sysconfig", SysConfig.__k_SysConfigId);
                    permission = (SqlStatementExecutePermission)new SqlStatementExecutePermission(sql).VerifyKernelClass();
                    permission.assert();
                    statement = connection.createStatement();
                    statement.executeUpdateWithParameters(sql, sqlParams);
                    CodeAccessPermission.revertAssert();
                    if (statement != null)
                    {
                        statement.close();
                    }

                    if (connection != null)
                    {
                        connection.finalize();
                    }

                }

                if (isInBatch() && DragDropHelper_E2.checkFeatureStr("orphanBatch"))
                {
                    batchTaskOrphanCleanup();
                }
                else
                {
                    TagDefDeleteOrphanTaskBundle taskBundle = TagDefinition_E2.getOrphanTaskBundle(numOfRecords);
                    taskBundle.run();
                }

                tagDefinition.Find(tagDefinition.__tablehandle());
                FieldList postDefinitionCount = new FieldList();
                postDefinitionCount.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                tagDefinition.AggregationList(postDefinitionCount);
                tagDefinition.EndFind();
                tagRef.Find(tagRef.__tablehandle());
                FieldList postRefCount = new FieldList();
                postRefCount.Add(PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId"), 121);
                tagRef.AggregationList(postRefCount);
                tagRef.EndFind();
                if (tagDefinition.RecId < preDefinitionCount)
                {
                    Global.info(PredefinedFunctions.strfmt("Removed %1 Tag Definition records - Pre count %2, Post count %3", new object[] { preDefinitionCount - tagDefinition.RecId, preDefinitionCount, tagDefinition.RecId }));
                }

                if (tagRef.RecId < preRefCount)
                {
                    Global.info(PredefinedFunctions.strfmt("Removed %1 Tag Reference records - Pre count %2, Post count %3", new object[] { preRefCount - tagRef.RecId, preRefCount, tagRef.RecId }));
                }

                if (runNumOfRecordsPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    runNumOfRecordsPost(prePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::runNumOfRecords", 304U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.runNumOfRecords", 1, "Fenvaza");
                }

            }

        }

        [DebuggerHidden]
        public virtual void deleteOrphanedDefinition([In] int _refTableId, [In] string _refCompanyId)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionList.Count <= 0)
            {
                deleteOrphanedDefinitionImpl(_refTableId, _refCompanyId);
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("deleteOrphanedDefinition");
                stack.Push(0);
                TagGenerator_PeriodicCleanup_E2CoCHelper.invokeDeleteOrphanedDefinition(this, _refTableId, _refCompanyId);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("deleteOrphanedDefinition");
                }

            }

        }

        public void deleteOrphanedDefinitionImpl([In] int _refTableId, [In] string _refCompanyId)
        {
            bool inScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::deleteOrphanedDefinition", 322U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.deleteOrphanedDefinition", 1, "Fenvaza");
                if (deleteOrphanedDefinitionPre != null || deleteOrphanedDefinitionPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (deleteOrphanedDefinitionPre != null)
                    {
                        prePostArgs.addArg("_refTableId", _refTableId);
                        prePostArgs.addArg("_refCompanyId", EdtHelper.GetEdtStringTruncated(_refCompanyId, "DataAreaId"));
                        deleteOrphanedDefinitionPre(prePostArgs);
                        _refTableId = CastHelper.ObjectToInt(prePostArgs.getArg("_refTableId"));
                        _refCompanyId = CastHelper.ObjectToString(prePostArgs.getArg("_refCompanyId"));
                    }

                }

                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                SysDictTable dictTable = SysDictTable.newTableId(_refTableId);
                _refCompanyId = EdtHelper.GetEdtStringTruncated(_refCompanyId, "DataAreaId");
                Microsoft.Dynamics.Ax.Xpp.Common record = dictTable.Makerecord();
                if (record == null)
                {
                    record = new Microsoft.Dynamics.Ax.Xpp.Common();
                    record.SetNullCursor();
                }

                tagDefinition.Find(tagDefinition.__tablehandle());
                binNode sameTable = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(_refTableId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sameTable, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefCompanyId_ID), new valueNode(_refCompanyId), 18), 13), tagDefinition);
                record.Join(3, tagDefinition, record.__tablehandle());
                fieldExpr recordRecId = PredefinedFunctions.newFieldExpr(record, PredefinedFunctions.Fieldname2id(record.__tablehandle(), "RecId"));
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(recordRecId, PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefRecId_ID), 18), record);
                tagDefinition.DeleteAll();
                if (deleteOrphanedDefinitionPost != null)
                {
                    prePostArgs.setArg("_refTableId", _refTableId);
                    prePostArgs.setArg("_refCompanyId", _refCompanyId);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    deleteOrphanedDefinitionPost(prePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::deleteOrphanedDefinition", 322U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.deleteOrphanedDefinition", 1, "Fenvaza");
                }

            }

        }

        [DebuggerHidden]
        public virtual void batchTaskOrphanCleanup()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupList.Count <= 0)
            {
                batchTaskOrphanCleanupImpl();
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("batchTaskOrphanCleanup");
                stack.Push(0);
                TagGenerator_PeriodicCleanup_E2CoCHelper.invokeBatchTaskOrphanCleanup(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("batchTaskOrphanCleanup");
                }

            }

        }

        public void batchTaskOrphanCleanupImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::batchTaskOrphanCleanup", 413U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.batchTaskOrphanCleanup", 1, "Fenvaza");
                if (batchTaskOrphanCleanupPre != null || batchTaskOrphanCleanupPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (batchTaskOrphanCleanupPre != null)
                    {
                        batchTaskOrphanCleanupPre(prePostArgs);
                    }

                }

                if (DragDropHelper_E2.checkFeatureStr("orphanBatch"))
                {
                    TagDefDeleteOrphanTaskBundle tagDefDeleteOrphanTaskBundle = TagDefinition_E2.getOrphanTaskBundle(numOfRecords);
                    if (!tagDefDeleteOrphanTaskBundle.isEmpty())
                    {
                        BatchHeader taskHeader = BatchHeader.construct();
                        taskHeader.addTask(tagDefDeleteOrphanTaskBundle);
                        Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime firstStart = DateTimeUtil.addMinutes(DateTimeUtil.utcNow(), 5);
                        taskHeader.parmStartDateTime(firstStart);
                        taskHeader.save();
                    }

                    if (runDaily && DragDropHelper_E2.checkFeatureStr("orphanBatch"))
                    {
                        BatchHeader batch = BatchHeader.construct(parmCurrentBatch().BatchJobId);
                        if (batch != null)
                        {
                            object[] recurrence = batch.parmRecurrenceData();
                            bool change = false;
                            if (!TrueFalseHelper.TrueFalse(recurrence))
                            {
                                change = true;
                                recurrence = getDefaultRecurrence();
                            }
                            else
                            {
                                SysRecurrenceUnit unit = SysRecurrence.getRecurrenceUnit(recurrence);
                                object[] timeUnits = SysRecurrence.getRecurrenceUnitValue(recurrence);
                                if (unit == SysRecurrenceUnit.Hour && PredefinedFunctions.qlen(timeUnits) == 1)
                                {
                                    int newValue = 0;
                                    int currNumHours = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(timeUnits, 1));
                                    if (currNumHours < MinScanOrphansIntervalInHours || (tagDefDeleteOrphanTaskBundle.isFull() && currNumHours > MinScanOrphansIntervalInHours))
                                    {
                                        newValue = MinScanOrphansIntervalInHours;
                                    }
                                    else if (!tagDefDeleteOrphanTaskBundle.isFull() && currNumHours < MaxScanOrphansIntervalInHours)
                                    {
                                        newValue = MaxScanOrphansIntervalInHours;
                                    }

                                    if (newValue > 0)
                                    {
                                        change = true;
                                        recurrence = SysRecurrence.setRecurrenceUnit(recurrence, SysRecurrenceUnit.Hour, newValue);
                                    }

                                }
                                else
                                {
                                    change = true;
                                    recurrence = SysRecurrence.setRecurrenceUnit(recurrence, SysRecurrenceUnit.Hour, MaxScanOrphansIntervalInHours);
                                }

                            }

                            if (change && runDaily)
                            {
                                batch.parmRecurrenceData(recurrence);
                                batch.parmStartDateTime(DateTimeUtil.utcNow());
                                batch.save();
                            }

                        }

                    }

                }

                if (batchTaskOrphanCleanupPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    batchTaskOrphanCleanupPost(prePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::batchTaskOrphanCleanup", 413U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.batchTaskOrphanCleanup", 1, "Fenvaza");
                }

            }

        }

        private static object[] getDefaultRecurrence()
        {
            __InitStaticFields();
            object[] tagdefOrphDeleteSetup;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::getDefaultRecurrence", 428U);
                object[] cont = SysRecurrence.defaultRecurrence();
                if (DragDropHelper_E2.checkFeatureStr("orphanBatch"))
                {
                    cont = SysRecurrence.setRecurrenceNoEnd(cont);
                    cont = SysRecurrence.setRecurrenceUnit(cont, SysRecurrenceUnit.Hour, MaxScanOrphansIntervalInHours);
                }
                else
                {
                    cont = SysRecurrence.setRecurrenceEndAfter(cont, 1);
                }

                tagdefOrphDeleteSetup = cont;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::getDefaultRecurrence", 428U);
            }

            return tagdefOrphDeleteSetup;
        }

        [DebuggerHidden]
        public virtual long findBatchJob([In] int _batchClassId)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobList.Count <= 0)
            {
                return findBatchJobImpl(_batchClassId);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("findBatchJob");
                stack.Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeFindBatchJob(this, _batchClassId);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("findBatchJob");
                }

            }

        }

        public long findBatchJobImpl([In] int _batchClassId)
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            long result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::findBatchJob", 450U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.findBatchJob", 1, "Fenvaza");
                if (findBatchJobPre != null || findBatchJobPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (findBatchJobPre != null)
                    {
                        prePostArgs.addArg("_batchClassId", _batchClassId);
                        findBatchJobPre(prePostArgs);
                        _batchClassId = CastHelper.ObjectToInt(prePostArgs.getArg("_batchClassId"));
                    }

                }

                Batch batch = new Batch();
                BatchJob job = new BatchJob();
                batch.Find(batch.__tablehandle());
                FieldList batchFields = new FieldList();
                batchFields.Add(PredefinedFunctions.Fieldname2id(batch.__tablehandle(), "RecId"), 0);
                batchFields.Add(Batch.__k_BatchJobId_ID, 0);
                batchFields.Add(Batch.__k_ClassNumber_ID, 0);
                batch.AggregationList(batchFields);
                batch.FirstOnly();
                job.Join(0, batch, job.__tablehandle());
                FieldList jobFields = new FieldList();
                jobFields.Add(PredefinedFunctions.Fieldname2id(job.__tablehandle(), "RecId"), 0);
                job.AggregationList(jobFields);
                binNode sameClass = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(batch, Batch.__k_ClassNumber_ID), new valueNode(_batchClassId), 18);
                fieldExpr batchJobId = PredefinedFunctions.newFieldExpr(batch, Batch.__k_BatchJobId_ID);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sameClass, PredefinedFunctions.newBinNode(batchJobId, PredefinedFunctions.newFieldExpr(job, PredefinedFunctions.Fieldname2id(job.__tablehandle(), "RecId")), 18), 13), job);
                batch.EndFind();
                if (!TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)job))
                {
                    deleteBatchRecords(__k_TagGenerator_PeriodicCleanup_E2Id);
                }

                result = job.RecId;
                if (findBatchJobPost != null)
                {
                    prePostArgs.setArg("_batchClassId", _batchClassId);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    findBatchJobPost(prePostArgs);
                    result = CastHelper.ObjectToInt64(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::findBatchJob", 450U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.findBatchJob", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public virtual void deleteBatchRecords([In] int _batchClassId)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsList.Count <= 0)
            {
                deleteBatchRecordsImpl(_batchClassId);
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("deleteBatchRecords");
                stack.Push(0);
                TagGenerator_PeriodicCleanup_E2CoCHelper.invokeDeleteBatchRecords(this, _batchClassId);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("deleteBatchRecords");
                }

            }

        }

        public void deleteBatchRecordsImpl([In] int _batchClassId)
        {
            bool inScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.deleteBatchRecords", 1, "Fenvaza");
                if (deleteBatchRecordsPre != null || deleteBatchRecordsPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (deleteBatchRecordsPre != null)
                    {
                        prePostArgs.addArg("_batchClassId", _batchClassId);
                        deleteBatchRecordsPre(prePostArgs);
                        _batchClassId = CastHelper.ObjectToInt(prePostArgs.getArg("_batchClassId"));
                    }

                }

                // findBatchJob calls this when no batch job holds a task of the class: the task rows left of it are removed.
                Batch batch = new Batch();
                PredefinedFunctions.ttsbegin();
                batch.Find(batch.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(batch, Batch.__k_ClassNumber_ID), new valueNode(_batchClassId), 18), batch);
                batch.DeleteAll();
                PredefinedFunctions.ttscommit();

                if (deleteBatchRecordsPost != null)
                {
                    prePostArgs.setArg("_batchClassId", _batchClassId);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    deleteBatchRecordsPost(prePostArgs);
                }

            }
            finally
            {
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.deleteBatchRecords", 1, "Fenvaza");
                }

            }

        }

        private string findBatchJobDescription([In] int _batchClassId)
        {
            string description;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::findBatchJobDescription", 500U);
                string result = PredefinedFunctions.GetNullString();
                SysDictClass dictClass = (SysDictClass)new SysDictClass(_batchClassId).VerifyKernelClass();
                if (dictClass.hasStaticMethod("description"))
                {
                    result = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(dictClass.Callstatic("description", new object[0])), "ClassDescription");
                }

                description = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::findBatchJobDescription", 500U);
            }

            return description;
        }

        [DebuggerHidden]
        public virtual void schedule()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleList.Count <= 0)
            {
                scheduleImpl();
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("schedule");
                stack.Push(0);
                TagGenerator_PeriodicCleanup_E2CoCHelper.invokeSchedule(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("schedule");
                }

            }

        }

        public void scheduleImpl()
        {
            bool inScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::schedule", 516U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.schedule", 1, "Fenvaza");
                if (schedulePre != null || schedulePost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (schedulePre != null)
                    {
                        schedulePre(prePostArgs);
                    }

                }

                if (findBatchJob(__k_TagGenerator_PeriodicCleanup_E2Id) == 0)
                {
                    TagGenerator_PeriodicCleanup_E2 task = construct();
                    BatchHeader batch = BatchHeader.construct();
                    batch.addTask(task);
                    batch.parmRecurrenceData(getDefaultRecurrence());
                    batch.parmLogLevel(BatchLogLevel.Error);
                    batch.save();
                }

                if (schedulePost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    schedulePost(prePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::schedule", 516U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.schedule", 1, "Fenvaza");
                }

            }

        }

        [DebuggerHidden]
        public virtual bool shouldBeRunning()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningList.Count <= 0)
            {
                return shouldBeRunningImpl();
            }

            Stack<int> stack = null;
            try
            {
                stack = getCocStack("shouldBeRunning");
                stack.Push(0);
                return TagGenerator_PeriodicCleanup_E2CoCHelper.invokeShouldBeRunning(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("shouldBeRunning");
                }

            }

        }

        public bool shouldBeRunningImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::shouldBeRunning", 521U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.shouldBeRunning", 1, "Fenvaza");
                if (shouldBeRunningPre != null || shouldBeRunningPost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (shouldBeRunningPre != null)
                    {
                        shouldBeRunningPre(prePostArgs);
                    }

                }

                result = true;
                if (shouldBeRunningPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    shouldBeRunningPost(prePostArgs);
                    result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::shouldBeRunning", 521U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.shouldBeRunning", 1, "Fenvaza");
                }

            }

            return result;
        }

        public virtual bool isRetryable()
        {
            XppPrePostArgs prePostArgs = null;
            bool inScope = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::isRetryable", 532U);
                inScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_PeriodicCleanup_E2.isRetryable", 1, "Fenvaza");
                if (isRetryablePre != null || isRetryablePost != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (isRetryablePre != null)
                    {
                        isRetryablePre(prePostArgs);
                    }

                }

                result = true;
                if (isRetryablePost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    isRetryablePost(prePostArgs);
                    result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::isRetryable", 532U);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_PeriodicCleanup_E2.isRetryable", 1, "Fenvaza");
                }

            }

            return result;
        }

        private Stack<int> getCocStack(string methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack;
            if (cocStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }

            stack = new Stack<int>();
            cocStacks.Add(methodName, stack);
            return stack;
        }

        private void removeCocStack(string methodName)
        {
            cocStacks.Remove(methodName);
        }

        public static Stack<int> getConstructStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 2));
        }

        public static void setConstructStack(Stack<int> stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 2), stack);
        }

        public static Stack<int> getDescriptionStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 3));
        }

        public static void setDescriptionStack(Stack<int> stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 3), stack);
        }

        public static Stack<int> getMainStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 4));
        }

        public static void setMainStack(Stack<int> stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 4), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagGenerator_PeriodicCleanup_E2), this);
            }

        }

        public class TagGenerator_PeriodicCleanup_E2CoCHelper
        {
            public static List<TagGenerator_PeriodicCleanup_E2.BatchTaskOrphanCleanupDelegate> batchTaskOrphanCleanupList = new List<TagGenerator_PeriodicCleanup_E2.BatchTaskOrphanCleanupDelegate>(4);
            public static List<System.Type> batchTaskOrphanCleanupTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.CanGoBatchJournalDelegate> canGoBatchJournalList = new List<TagGenerator_PeriodicCleanup_E2.CanGoBatchJournalDelegate>(4);
            public static List<System.Type> canGoBatchJournalTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.CanRunInNewSessionDelegate> canRunInNewSessionList = new List<TagGenerator_PeriodicCleanup_E2.CanRunInNewSessionDelegate>(4);
            public static List<System.Type> canRunInNewSessionTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.ConstructDelegate> constructList = new List<TagGenerator_PeriodicCleanup_E2.ConstructDelegate>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.DeleteBatchRecordsDelegate> deleteBatchRecordsList = new List<TagGenerator_PeriodicCleanup_E2.DeleteBatchRecordsDelegate>(4);
            public static List<System.Type> deleteBatchRecordsTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.DeleteOrphanedDefinitionDelegate> deleteOrphanedDefinitionList = new List<TagGenerator_PeriodicCleanup_E2.DeleteOrphanedDefinitionDelegate>(4);
            public static List<System.Type> deleteOrphanedDefinitionTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.DescriptionDelegate> descriptionList = new List<TagGenerator_PeriodicCleanup_E2.DescriptionDelegate>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.DialogDelegate> dialogList = new List<TagGenerator_PeriodicCleanup_E2.DialogDelegate>(4);
            public static List<System.Type> dialogTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.FindBatchJobDelegate> findBatchJobList = new List<TagGenerator_PeriodicCleanup_E2.FindBatchJobDelegate>(4);
            public static List<System.Type> findBatchJobTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.GetFromDialogDelegate> getFromDialogList = new List<TagGenerator_PeriodicCleanup_E2.GetFromDialogDelegate>(4);
            public static List<System.Type> getFromDialogTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.MainDelegate> mainList = new List<TagGenerator_PeriodicCleanup_E2.MainDelegate>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.PackDelegate> packList = new List<TagGenerator_PeriodicCleanup_E2.PackDelegate>(4);
            public static List<System.Type> packTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.ShouldBeRunningDelegate> shouldBeRunningList = new List<TagGenerator_PeriodicCleanup_E2.ShouldBeRunningDelegate>(4);
            public static List<System.Type> shouldBeRunningTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.ScheduleDelegate> scheduleList = new List<TagGenerator_PeriodicCleanup_E2.ScheduleDelegate>(4);
            public static List<System.Type> scheduleTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.RunNumOfRecordsDelegate> runNumOfRecordsList = new List<TagGenerator_PeriodicCleanup_E2.RunNumOfRecordsDelegate>(4);
            public static List<System.Type> runNumOfRecordsTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.RunDelegate> runList = new List<TagGenerator_PeriodicCleanup_E2.RunDelegate>(4);
            public static List<System.Type> runTypeList = new List<System.Type>(4);
            public static List<TagGenerator_PeriodicCleanup_E2.UnpackDelegate> unpackList = new List<TagGenerator_PeriodicCleanup_E2.UnpackDelegate>(4);
            public static List<System.Type> unpackTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static bool invokeCanGoBatchJournal(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("canGoBatchJournal");
                if (stack != null && canGoBatchJournalList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < canGoBatchJournalList.Count)
                    {
                        while (index < canGoBatchJournalTypeList.Count
                            && !(instance.GetType().Equals(canGoBatchJournalTypeList[index]) || instance.GetType().IsSubclassOf(canGoBatchJournalTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < canGoBatchJournalList.Count)
                        {
                            var method = canGoBatchJournalList[index];
                            stack.Push(index + 1);
                            return method(instance);
                        }

                        stack.Push(index);
                    }

                }

                return instance.canGoBatchJournalImpl();
            }

            [DebuggerHidden]
            public static object[] invokePack(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("pack");
                if (stack != null && packList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < packList.Count)
                    {
                        while (index < packTypeList.Count
                            && !(instance.GetType().Equals(packTypeList[index]) || instance.GetType().IsSubclassOf(packTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < packList.Count)
                        {
                            var method = packList[index];
                            stack.Push(index + 1);
                            return method(instance);
                        }

                        stack.Push(index);
                    }

                }

                return instance.packImpl();
            }

            [DebuggerHidden]
            public static bool invokeUnpack(TagGenerator_PeriodicCleanup_E2 instance, object[] packedClass)
            {
                Stack<int> stack = instance.getCocStack("unpack");
                if (stack != null && unpackList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < unpackList.Count)
                    {
                        while (index < unpackTypeList.Count
                            && !(instance.GetType().Equals(unpackTypeList[index]) || instance.GetType().IsSubclassOf(unpackTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < unpackList.Count)
                        {
                            var method = unpackList[index];
                            stack.Push(index + 1);
                            return method(instance, packedClass);
                        }

                        stack.Push(index);
                    }

                }

                return instance.unpackImpl(packedClass);
            }

            [DebuggerHidden]
            public static XppObjectBase invokeDialog(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("dialog");
                if (stack != null && dialogList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < dialogList.Count)
                    {
                        while (index < dialogTypeList.Count
                            && !(instance.GetType().Equals(dialogTypeList[index]) || instance.GetType().IsSubclassOf(dialogTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < dialogList.Count)
                        {
                            var method = dialogList[index];
                            stack.Push(index + 1);
                            return method(instance);
                        }

                        stack.Push(index);
                    }

                }

                return instance.dialogImpl();
            }

            [DebuggerHidden]
            public static bool invokeGetFromDialog(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("getFromDialog");
                if (stack != null && getFromDialogList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < getFromDialogList.Count)
                    {
                        while (index < getFromDialogTypeList.Count
                            && !(instance.GetType().Equals(getFromDialogTypeList[index]) || instance.GetType().IsSubclassOf(getFromDialogTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < getFromDialogList.Count)
                        {
                            var method = getFromDialogList[index];
                            stack.Push(index + 1);
                            return method(instance);
                        }

                        stack.Push(index);
                    }

                }

                return instance.getFromDialogImpl();
            }

            [DebuggerHidden]
            public static TagGenerator_PeriodicCleanup_E2 invokeConstruct(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = TagGenerator_PeriodicCleanup_E2.getConstructStack();
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < constructList.Count)
                    {
                        var method = constructList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return method();
                    }

                }

                return TagGenerator_PeriodicCleanup_E2.constructImpl();
            }

            [DebuggerHidden]
            public static string invokeDescription(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = TagGenerator_PeriodicCleanup_E2.getDescriptionStack();
                if (stack != null && descriptionList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < descriptionList.Count)
                    {
                        var method = descriptionList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return method();
                    }

                }

                return TagGenerator_PeriodicCleanup_E2.descriptionImpl();
            }

            [DebuggerHidden]
            public static bool invokeCanRunInNewSession(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("canRunInNewSession");
                if (stack != null && canRunInNewSessionList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < canRunInNewSessionList.Count)
                    {
                        while (index < canRunInNewSessionTypeList.Count
                            && !(instance.GetType().Equals(canRunInNewSessionTypeList[index]) || instance.GetType().IsSubclassOf(canRunInNewSessionTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < canRunInNewSessionList.Count)
                        {
                            var method = canRunInNewSessionList[index];
                            stack.Push(index + 1);
                            return method(instance);
                        }

                        stack.Push(index);
                    }

                }

                return instance.canRunInNewSessionImpl();
            }

            [DebuggerHidden]
            public static void invokeMain(TagGenerator_PeriodicCleanup_E2 instance, Args args)
            {
                Stack<int> stack = TagGenerator_PeriodicCleanup_E2.getMainStack();
                if (stack != null && mainList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < mainList.Count)
                    {
                        var method = mainList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        method(args);
                        return;
                    }

                }

                TagGenerator_PeriodicCleanup_E2.mainImpl(args);
            }

            [DebuggerHidden]
            public static void invokeRun(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("run");
                if (stack != null && runList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < runList.Count)
                    {
                        while (index < runTypeList.Count
                            && !(instance.GetType().Equals(runTypeList[index]) || instance.GetType().IsSubclassOf(runTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < runList.Count)
                        {
                            var method = runList[index];
                            stack.Push(index + 1);
                            method(instance);
                            return;
                        }

                        stack.Push(index);
                    }

                }

                instance.runImpl();
            }

            [DebuggerHidden]
            public static void invokeRunNumOfRecords(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("runNumOfRecords");
                if (stack != null && runNumOfRecordsList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < runNumOfRecordsList.Count)
                    {
                        while (index < runNumOfRecordsTypeList.Count
                            && !(instance.GetType().Equals(runNumOfRecordsTypeList[index]) || instance.GetType().IsSubclassOf(runNumOfRecordsTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < runNumOfRecordsList.Count)
                        {
                            var method = runNumOfRecordsList[index];
                            stack.Push(index + 1);
                            method(instance);
                            return;
                        }

                        stack.Push(index);
                    }

                }

                instance.runNumOfRecordsImpl();
            }

            [DebuggerHidden]
            public static void invokeDeleteOrphanedDefinition(TagGenerator_PeriodicCleanup_E2 instance, int refTableId, string refCompanyId)
            {
                Stack<int> stack = instance.getCocStack("deleteOrphanedDefinition");
                if (stack != null && deleteOrphanedDefinitionList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < deleteOrphanedDefinitionList.Count)
                    {
                        while (index < deleteOrphanedDefinitionTypeList.Count
                            && !(instance.GetType().Equals(deleteOrphanedDefinitionTypeList[index]) || instance.GetType().IsSubclassOf(deleteOrphanedDefinitionTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < deleteOrphanedDefinitionList.Count)
                        {
                            var method = deleteOrphanedDefinitionList[index];
                            stack.Push(index + 1);
                            method(instance, refTableId, refCompanyId);
                            return;
                        }

                        stack.Push(index);
                    }

                }

                instance.deleteOrphanedDefinitionImpl(refTableId, refCompanyId);
            }

            [DebuggerHidden]
            public static void invokeBatchTaskOrphanCleanup(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("batchTaskOrphanCleanup");
                if (stack != null && batchTaskOrphanCleanupList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < batchTaskOrphanCleanupList.Count)
                    {
                        while (index < batchTaskOrphanCleanupTypeList.Count
                            && !(instance.GetType().Equals(batchTaskOrphanCleanupTypeList[index]) || instance.GetType().IsSubclassOf(batchTaskOrphanCleanupTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < batchTaskOrphanCleanupList.Count)
                        {
                            var method = batchTaskOrphanCleanupList[index];
                            stack.Push(index + 1);
                            method(instance);
                            return;
                        }

                        stack.Push(index);
                    }

                }

                instance.batchTaskOrphanCleanupImpl();
            }

            [DebuggerHidden]
            public static long invokeFindBatchJob(TagGenerator_PeriodicCleanup_E2 instance, int batchClassId)
            {
                Stack<int> stack = instance.getCocStack("findBatchJob");
                if (stack != null && findBatchJobList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < findBatchJobList.Count)
                    {
                        while (index < findBatchJobTypeList.Count
                            && !(instance.GetType().Equals(findBatchJobTypeList[index]) || instance.GetType().IsSubclassOf(findBatchJobTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < findBatchJobList.Count)
                        {
                            var method = findBatchJobList[index];
                            stack.Push(index + 1);
                            return method(instance, batchClassId);
                        }

                        stack.Push(index);
                    }

                }

                return instance.findBatchJobImpl(batchClassId);
            }

            [DebuggerHidden]
            public static void invokeDeleteBatchRecords(TagGenerator_PeriodicCleanup_E2 instance, int batchClassId)
            {
                Stack<int> stack = instance.getCocStack("deleteBatchRecords");
                if (stack != null && deleteBatchRecordsList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < deleteBatchRecordsList.Count)
                    {
                        while (index < deleteBatchRecordsTypeList.Count
                            && !(instance.GetType().Equals(deleteBatchRecordsTypeList[index]) || instance.GetType().IsSubclassOf(deleteBatchRecordsTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < deleteBatchRecordsList.Count)
                        {
                            var method = deleteBatchRecordsList[index];
                            stack.Push(index + 1);
                            method(instance, batchClassId);
                            return;
                        }

                        stack.Push(index);
                    }

                }

                instance.deleteBatchRecordsImpl(batchClassId);
            }

            [DebuggerHidden]
            public static void invokeSchedule(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("schedule");
                if (stack != null && scheduleList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < scheduleList.Count)
                    {
                        while (index < scheduleTypeList.Count
                            && !(instance.GetType().Equals(scheduleTypeList[index]) || instance.GetType().IsSubclassOf(scheduleTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < scheduleList.Count)
                        {
                            var method = scheduleList[index];
                            stack.Push(index + 1);
                            method(instance);
                            return;
                        }

                        stack.Push(index);
                    }

                }

                instance.scheduleImpl();
            }

            [DebuggerHidden]
            public static bool invokeShouldBeRunning(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("shouldBeRunning");
                if (stack != null && shouldBeRunningList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < shouldBeRunningList.Count)
                    {
                        while (index < shouldBeRunningTypeList.Count
                            && !(instance.GetType().Equals(shouldBeRunningTypeList[index]) || instance.GetType().IsSubclassOf(shouldBeRunningTypeList[index])))
                        {
                            index++;
                        }

                        stack.Pop();
                        if (index < shouldBeRunningList.Count)
                        {
                            var method = shouldBeRunningList[index];
                            stack.Push(index + 1);
                            return method(instance);
                        }

                        stack.Push(index);
                    }

                }

                return instance.shouldBeRunningImpl();
            }

        }

        public delegate void BatchTaskOrphanCleanupDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate bool CanGoBatchJournalDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate bool CanRunInNewSessionDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate TagGenerator_PeriodicCleanup_E2 ConstructDelegate();
        public delegate void DeleteBatchRecordsDelegate(TagGenerator_PeriodicCleanup_E2 p0, int p1);
        public delegate void DeleteOrphanedDefinitionDelegate(TagGenerator_PeriodicCleanup_E2 p0, int p1, string p2);
        public delegate string DescriptionDelegate();
        public delegate XppObjectBase DialogDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate long FindBatchJobDelegate(TagGenerator_PeriodicCleanup_E2 p0, int p1);
        public delegate bool GetFromDialogDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate void MainDelegate(Args p0);
        public delegate object[] PackDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate void RunDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate void RunNumOfRecordsDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate void ScheduleDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate bool ShouldBeRunningDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate bool UnpackDelegate(TagGenerator_PeriodicCleanup_E2 p0, object[] p1);
    }
}

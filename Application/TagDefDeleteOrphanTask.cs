namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    public partial class TagDefDeleteOrphanTask : RunBaseBatch, BatchRetryable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagDefDeleteOrphanTask), this);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagDefDeleteOrphanTaskId;
        public long docuRefId;

        public static XppPrePostDelegate preCreateHandler;
        public static XppPrePostDelegate postCreateHandler;
        public static XppPrePostDelegate preConstructHandler;
        public static XppPrePostDelegate postConstructHandler;
        public static XppPrePostDelegate preNewTaskHandler;
        public static XppPrePostDelegate postNewTaskHandler;
        public static XppPrePostDelegate preParmDocuRefIdHandler;
        public static XppPrePostDelegate postParmDocuRefIdHandler;
        public static XppPrePostDelegate prePackHandler;
        public static XppPrePostDelegate postPackHandler;
        public static XppPrePostDelegate preUnpackHandler;
        public static XppPrePostDelegate postUnpackHandler;
        public static XppPrePostDelegate preRunHandler;
        public static XppPrePostDelegate postRunHandler;
        public static XppPrePostDelegate preDescriptionHandler;
        public static XppPrePostDelegate postDescriptionHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        [DebuggerHidden]
        protected TagDefDeleteOrphanTask()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(TagDefDeleteOrphanTask)))
            {
                this.@new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagDefDeleteOrphanTask()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TagDefDeleteOrphanTask");
                __k_TagDefDeleteOrphanTaskId = PredefinedFunctions.ClassName2Id("TagDefDeleteOrphanTask");
            }
            catch (System.Exception exception1)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_TagDefDeleteOrphanTaskId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type _type)
        {
            return (_type == typeof(TagDefDeleteOrphanTask));
        }

        [DebuggerHidden]
        protected override bool canRunInNewSession()
        {
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.canRunInNewSessionList.Count <= 0)
            {
                return this.canRunInNewSessionImpl();
            }
            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("canRunInNewSession");
                stack.Push(0);
                return TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.canRunInNewSessionNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("canRunInNewSession");
                }
            }
        }

        protected bool canRunInNewSessionImpl()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::canRunInNewSession", 15);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.canRunInNewSession", 1, "Fenvaza");
                return false;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::canRunInNewSession", 15);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.canRunInNewSession", 1, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::new", 20);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.new", 1, "Fenvaza");
                base.@new();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::new", 20);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.new", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static TagDefDeleteOrphanTask create([In] object[] _pack)
        {
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.createList.Count <= 0)
            {
                return TagDefDeleteOrphanTask.createImpl(_pack);
            }
            try
            {
                if (TagDefDeleteOrphanTask.getCreateStack() == null)
                {
                    TagDefDeleteOrphanTask.setCreateStack(new System.Collections.Generic.Stack<int>());
                }
                TagDefDeleteOrphanTask.getCreateStack().Push(0);
                return TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.createNext(null, _pack);
            }
            finally
            {
                TagDefDeleteOrphanTask.getCreateStack().Pop();
                if (TagDefDeleteOrphanTask.getCreateStack().Count <= 0)
                {
                    TagDefDeleteOrphanTask.setCreateStack(null);
                }
            }
        }

        public static TagDefDeleteOrphanTask createImpl([In] object[] _pack)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::create", 37);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.create", 1, "Fenvaza");
                if (preCreateHandler != null || postCreateHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (preCreateHandler != null)
                    {
                        xppPrePostArgs.addArg("_pack", _pack);
                        preCreateHandler(xppPrePostArgs);
                        _pack = CastHelper.ObjectToContainer(xppPrePostArgs.getArg("_pack"));
                    }
                }
                TagDefDeleteOrphanTask source = TagDefDeleteOrphanTask.construct();
                source.unpack(_pack);
                TagDefDeleteOrphanTask taskInstance = source;
                if (postCreateHandler != null)
                {
                    xppPrePostArgs.setArg("_pack", _pack);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(taskInstance);
                    postCreateHandler(xppPrePostArgs);
                    taskInstance = (TagDefDeleteOrphanTask)xppPrePostArgs.getReturnValue();
                }
                return taskInstance;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::create", 37);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.create", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static TagDefDeleteOrphanTask construct()
        {
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.constructList.Count <= 0)
            {
                return TagDefDeleteOrphanTask.constructImpl();
            }
            try
            {
                if (TagDefDeleteOrphanTask.getConstructStack() == null)
                {
                    TagDefDeleteOrphanTask.setConstructStack(new System.Collections.Generic.Stack<int>());
                }
                TagDefDeleteOrphanTask.getConstructStack().Push(0);
                return TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.constructNext(null);
            }
            finally
            {
                TagDefDeleteOrphanTask.getConstructStack().Pop();
                if (TagDefDeleteOrphanTask.getConstructStack().Count <= 0)
                {
                    TagDefDeleteOrphanTask.setConstructStack(null);
                }
            }
        }

        public static TagDefDeleteOrphanTask constructImpl()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::construct", 48);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.construct", 1, "Fenvaza");
                if (preConstructHandler != null || postConstructHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (preConstructHandler != null)
                    {
                        preConstructHandler(xppPrePostArgs);
                    }
                }
                TagDefDeleteOrphanTask instance = new TagDefDeleteOrphanTask();
                TagDefDeleteOrphanTask taskInstance = instance;
                if (postConstructHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(taskInstance);
                    postConstructHandler(xppPrePostArgs);
                    taskInstance = (TagDefDeleteOrphanTask)xppPrePostArgs.getReturnValue();
                }
                return taskInstance;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::construct", 48);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.construct", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static TagDefDeleteOrphanTask newTask([In] long _docuRefId)
        {
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.newTaskList.Count <= 0)
            {
                return TagDefDeleteOrphanTask.newTaskImpl(_docuRefId);
            }
            try
            {
                if (TagDefDeleteOrphanTask.getNewTaskStack() == null)
                {
                    TagDefDeleteOrphanTask.setNewTaskStack(new System.Collections.Generic.Stack<int>());
                }
                TagDefDeleteOrphanTask.getNewTaskStack().Push(0);
                return TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.newTaskNext(null, _docuRefId);
            }
            finally
            {
                TagDefDeleteOrphanTask.getNewTaskStack().Pop();
                if (TagDefDeleteOrphanTask.getNewTaskStack().Count <= 0)
                {
                    TagDefDeleteOrphanTask.setNewTaskStack(null);
                }
            }
        }

        public static TagDefDeleteOrphanTask newTaskImpl([In] long _docuRefId)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::newTask", 66);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.newTask", 1, "Fenvaza");
                if (preNewTaskHandler != null || postNewTaskHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (preNewTaskHandler != null)
                    {
                        xppPrePostArgs.addArg("_docuRefId", _docuRefId);
                        preNewTaskHandler(xppPrePostArgs);
                        _docuRefId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_docuRefId"));
                    }
                }
                TagDefDeleteOrphanTask instance = null;
                instance = TagDefDeleteOrphanTask.construct();
                instance.parmDocuRefId(_docuRefId);
                TagDefDeleteOrphanTask taskInstance = instance;
                if (postNewTaskHandler != null)
                {
                    xppPrePostArgs.setArg("_docuRefId", _docuRefId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(taskInstance);
                    postNewTaskHandler(xppPrePostArgs);
                    taskInstance = (TagDefDeleteOrphanTask)xppPrePostArgs.getReturnValue();
                }
                return taskInstance;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::newTask", 66);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.newTask", 1, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public virtual long parmDocuRefId([In] long _docuRefId, [In, DefaultParameterValue(true)] bool _docuRefId_IsDefault)
        {
            if (_docuRefId_IsDefault)
            {
                _docuRefId = this.docuRefId;
            }
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.parmDocuRefIdList.Count <= 0)
            {
                return this.parmDocuRefIdImpl(_docuRefId, _docuRefId_IsDefault);
            }
            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("parmDocuRefId");
                stack.Push(0);
                return TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.parmDocuRefIdNext(this, _docuRefId, _docuRefId_IsDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("parmDocuRefId");
                }
            }
        }

        [DebuggerHidden]
        public long parmDocuRefId()
        {
            long _docuRefId = 0L;
            return this.parmDocuRefId(_docuRefId, true);
        }

        [DebuggerHidden]
        public long parmDocuRefId([In] long _docuRefId)
        {
            return this.parmDocuRefId(_docuRefId, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public long parmDocuRefIdImpl([In] long _docuRefId, [In, DefaultParameterValue(true)] bool _docuRefId_IsDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::parmDocuRefId", 77);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.parmDocuRefId", 1, "Fenvaza");
                if (preParmDocuRefIdHandler != null || postParmDocuRefIdHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (preParmDocuRefIdHandler != null)
                    {
                        xppPrePostArgs.addArg("_docuRefId", _docuRefId);
                        preParmDocuRefIdHandler(xppPrePostArgs);
                        _docuRefId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_docuRefId"));
                    }
                }
                this.docuRefId = _docuRefId;
                long result = this.docuRefId;
                if (postParmDocuRefIdHandler != null)
                {
                    xppPrePostArgs.setArg("_docuRefId", _docuRefId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    postParmDocuRefIdHandler(xppPrePostArgs);
                    result = CastHelper.ObjectToInt64(xppPrePostArgs.getReturnValue());
                }
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::parmDocuRefId", 77);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.parmDocuRefId", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override object[] pack()
        {
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.packList.Count <= 0)
            {
                return this.packImpl();
            }
            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("pack");
                stack.Push(0);
                return TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.packNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("pack");
                }
            }
        }

        public object[] packImpl()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::pack", 82);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.pack", 1, "Fenvaza");
                if (prePackHandler != null || postPackHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (prePackHandler != null)
                    {
                        prePackHandler(xppPrePostArgs);
                    }
                }
                int version = 1;
                long refId = this.docuRefId;
                object[] packed = new object[2];
                PredefinedFunctions.AddToContainer(refId, 1, packed);
                PredefinedFunctions.AddToContainer(version, 0, packed);
                object[] result = packed;
                if (postPackHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    postPackHandler(xppPrePostArgs);
                    result = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::pack", 82);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.pack", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override bool unpack([In] object[] _packedClass)
        {
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.unpackList.Count <= 0)
            {
                return this.unpackImpl(_packedClass);
            }
            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("unpack");
                stack.Push(0);
                return TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.unpackNext(this, _packedClass);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("unpack");
                }
            }
        }

        public bool unpackImpl([In] object[] _packedClass)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::unpack", 96);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.unpack", 1, "Fenvaza");
                if (preUnpackHandler != null || postUnpackHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (preUnpackHandler != null)
                    {
                        xppPrePostArgs.addArg("_packedClass", _packedClass);
                        preUnpackHandler(xppPrePostArgs);
                        _packedClass = CastHelper.ObjectToContainer(xppPrePostArgs.getArg("_packedClass"));
                    }
                }
                int num = Runbase.getVersion(_packedClass);
                switch (num)
                {
                    case 1:
                        object[] packed = _packedClass;
                        num = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packed, 1));
                        this.docuRefId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(packed, 2));
                        break;
                    default:
                        {
                            bool result = false;
                            if (postUnpackHandler != null)
                            {
                                xppPrePostArgs.setArg("_packedClass", _packedClass);
                                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                                xppPrePostArgs.setReturnValue(result);
                                postUnpackHandler(xppPrePostArgs);
                                result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                            }
                            return result;
                        }
                }
                {
                    bool result = true;
                    if (postUnpackHandler != null)
                    {
                        xppPrePostArgs.setArg("_packedClass", _packedClass);
                        xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        xppPrePostArgs.setReturnValue(result);
                        postUnpackHandler(xppPrePostArgs);
                        result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                    }
                    return result;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::unpack", 96);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.unpack", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void run()
        {
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.runList.Count <= 0)
            {
                this.runImpl();
                return;
            }
            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("run");
                stack.Push(0);
                TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.runNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("run");
                }
            }
        }

        public void runImpl()
        {
            XppPrePostArgs xppPrePostArgs = null;
            int tryBlockLevel = 0;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::run", 180);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.run", 1, "Fenvaza");
                if (preRunHandler != null || postRunHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (preRunHandler != null)
                    {
                        preRunHandler(xppPrePostArgs);
                    }
                }
                long rctRefRecId = 0;

                TagDefinition_E2 tagDef = TagDefinition_E2.findRecId(this.parmDocuRefId(), true);

                if (TrueFalseHelper.TrueFalse(tagDef))
                {
                    SysDictTable tabDef = (SysDictTable)new SysDictTable(tagDef.RefTableId).VerifyKernelClass();
                    if (TrueFalseHelper.TrueFalse(tabDef) && !tabDef.Istempdb() && !string.IsNullOrEmpty(tabDef.Name(DbBackend.Sql)))
                    {
                        string selectStr = PredefinedFunctions.strfmt("SELECT TOP 1 %2 FROM %1 r WHERE r.%2 = @RecId AND r.%3 = @Partition",
                            new object[]
                            {
                                tabDef.Name(DbBackend.Sql),
                                tabDef.Fieldname(tabDef.Fieldname2id("RecId"), DbBackend.Sql),
                                tabDef.Fieldname(tabDef.Fieldname2id("Partition"), DbBackend.Sql)
                            });
                        Connection conn = (Connection)new Connection().VerifyKernelClass();
                        Statement statement = conn.createStatement();
                        IntPtr tryPrefix;
                        int retryCount = PredefinedFunctions.SwapOutRetryCount();
                        PredefinedFunctions.TryStart(out tryPrefix);
                        try
                        {
                            try
                            {
                                SqlStatementExecutePermission perm = (SqlStatementExecutePermission)new SqlStatementExecutePermission(selectStr).VerifyKernelClass();
                                perm.assert();
                                Map sqlParams = SqlParams.create();
                                Map_Extension.add(sqlParams, "RecId", tagDef.RefRecId);
                                Map_Extension.add(sqlParams, "Partition", tagDef.Partition);
                                ResultSet customCursor = statement.executeQueryWithParameters(selectStr, sqlParams);
                                if (customCursor.next())
                                {
                                    rctRefRecId = customCursor.getInt64(1);
                                }
                            }
                            finally
                            {
                                bool wasInFinallyBlock = false;
                                try
                                {
                                    wasInFinallyBlock = PredefinedFunctions.IsInFinallyBlock();
                                    PredefinedFunctions.SetIsInFinallyBlock(true);
                                    CodeAccessPermission.revertAssert();
                                    if (statement != null)
                                    {
                                        statement.close();
                                    }
                                    if (conn != null)
                                    {
                                        conn.finalize();
                                    }
                                }
                                finally
                                {
                                    PredefinedFunctions.SetIsInFinallyBlock(wasInFinallyBlock);
                                }
                            }
                        }
                        finally
                        {
                            PredefinedFunctions.delprefix(tryPrefix);
                            PredefinedFunctions.ReplaceRetryCount(retryCount);
                        }
                    }
                    if (rctRefRecId == 0)
                    {
                        IntPtr deletePrefix;
                        int deleteRetryCount = PredefinedFunctions.SwapOutRetryCount();
                        int deleteTryStart = PredefinedFunctions.TryStart(out deletePrefix);
                        try
                        {
                            tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                            try
                            {
                                PredefinedFunctions.EnterTryBlock();
                                PredefinedFunctions.ttsbegin();
                                TagDefinition_E2 tagDef2 = TagDefinition_E2.findRecId(tagDef.RecId, true);
                                tagDef2.Delete();
                                PredefinedFunctions.ttscommit();
                            }
                            catch (System.Exception exception)
                            {
                                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                CLRInterop.setCLRException(exception);
                                PredefinedFunctions.ttsabort();
                                if (deleteTryStart != 0)
                                {
                                    throw;
                                }
                            }
                        }
                        finally
                        {
                            PredefinedFunctions.delprefix(deletePrefix);
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            PredefinedFunctions.ReplaceRetryCount(deleteRetryCount);
                        }
                    }
                }

                if (postRunHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postRunHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::run", 180);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.run", 1, "Fenvaza");
                }
            }
        }
        
        [DebuggerHidden]
        public static string description()
        {
            if (TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.descriptionList.Count <= 0)
            {
                return TagDefDeleteOrphanTask.descriptionImpl();
            }
            try
            {
                if (TagDefDeleteOrphanTask.getDescriptionStack() == null)
                {
                    TagDefDeleteOrphanTask.setDescriptionStack(new System.Collections.Generic.Stack<int>());
                }
                TagDefDeleteOrphanTask.getDescriptionStack().Push(0);
                return TagDefDeleteOrphanTask.TagDefDeleteOrphanTaskCoCHelper.descriptionNext(null);
            }
            finally
            {
                TagDefDeleteOrphanTask.getDescriptionStack().Pop();
                if (TagDefDeleteOrphanTask.getDescriptionStack().Count <= 0)
                {
                    TagDefDeleteOrphanTask.setDescriptionStack(null);
                }
            }
        }

        public static string descriptionImpl()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::description", 189);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.description", 1, "Fenvaza");
                if (preDescriptionHandler != null || postDescriptionHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (preDescriptionHandler != null)
                    {
                        preDescriptionHandler(xppPrePostArgs);
                    }
                }
                string taskDescription = "Deletes Orphaned Ettach Tag Definition Record";
                if (postDescriptionHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(taskDescription);
                    postDescriptionHandler(xppPrePostArgs);
                    taskDescription = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                return taskDescription;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::description", 189);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.description", 1, "Fenvaza");
                }
            }
        }

        [Hookable(false), Wrappable(false), Replaceable(false)]
        public virtual bool isRetryable()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::isRetryable", 201);
                flag = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTask.isRetryable", 1, "Fenvaza");
                return false;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDefDeleteOrphanTask.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTask::isRetryable", 201);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTask.isRetryable", 1, "Fenvaza");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCocStack(string _methodName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> values;
            if (this.cocStacks.TryGetValue(_methodName, out values))
            {
                return values;
            }
            values = new System.Collections.Generic.Stack<int>();
            this.cocStacks.Add(_methodName, values);
            return values;
        }

        private void removeCocStack(string _methodName)
        {
            this.cocStacks.Remove(_methodName);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getCreateStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTask).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setCreateStack(System.Collections.Generic.Stack<int> _rStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTask).TypeHandle.Value, 1), _rStack);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getConstructStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTask).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setConstructStack(System.Collections.Generic.Stack<int> _rStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTask).TypeHandle.Value, 2), _rStack);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getNewTaskStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTask).TypeHandle.Value, 3));
        }

        [SpecialName]
        public static void setNewTaskStack(System.Collections.Generic.Stack<int> _rStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTask).TypeHandle.Value, 3), _rStack);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getDescriptionStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTask).TypeHandle.Value, 4));
        }

        [SpecialName]
        public static void setDescriptionStack(System.Collections.Generic.Stack<int> _rStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTask).TypeHandle.Value, 4), _rStack);
        }

        public class TagDefDeleteOrphanTaskCoCHelper
        {
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.CanRunInNewSessionDelegate> canRunInNewSessionList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.CanRunInNewSessionDelegate>(4);
            public static System.Collections.Generic.List<System.Type> canRunInNewSessionTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.CreateDelegate> createList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.CreateDelegate>(4);
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.ConstructDelegate> constructList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.ConstructDelegate>(4);
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.NewTaskDelegate> newTaskList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.NewTaskDelegate>(4);
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.ParmDocuRefIdDelegate> parmDocuRefIdList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.ParmDocuRefIdDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmDocuRefIdTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.PackDelegate> packList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.PackDelegate>(4);
            public static System.Collections.Generic.List<System.Type> packTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.UnpackDelegate> unpackList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.UnpackDelegate>(4);
            public static System.Collections.Generic.List<System.Type> unpackTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.RunDelegate> runList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.RunDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDefDeleteOrphanTask.DescriptionDelegate> descriptionList = new System.Collections.Generic.List<TagDefDeleteOrphanTask.DescriptionDelegate>(4);

            private static bool matchesType(TagDefDeleteOrphanTask instance, System.Type type)
            {
                return instance.GetType().Equals(type) || instance.GetType().IsSubclassOf(type);
            }

            [DebuggerHidden]
            public static bool canRunInNewSessionNext(TagDefDeleteOrphanTask instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("canRunInNewSession");
                if (stack != null && canRunInNewSessionList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < canRunInNewSessionList.Count)
                    {
                        while (pos < canRunInNewSessionTypeList.Count && !matchesType(instance, canRunInNewSessionTypeList[pos]))
                        {
                            pos++;
                        }
                        if (pos < canRunInNewSessionList.Count)
                        {
                            TagDefDeleteOrphanTask.CanRunInNewSessionDelegate next = canRunInNewSessionList[pos];
                            stack.Pop();
                            stack.Push(pos + 1);
                            return next(instance);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                return instance.canRunInNewSessionImpl();
            }

            [DebuggerHidden]
            public static TagDefDeleteOrphanTask createNext(TagDefDeleteOrphanTask instance, object[] _pack)
            {
                System.Collections.Generic.Stack<int> stack = TagDefDeleteOrphanTask.getCreateStack();
                if (stack != null && createList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < createList.Count)
                    {
                        TagDefDeleteOrphanTask.CreateDelegate next = createList[pos];
                        stack.Pop();
                        stack.Push(pos + 1);
                        return next(_pack);
                    }
                }
                return TagDefDeleteOrphanTask.createImpl(_pack);
            }

            [DebuggerHidden]
            public static TagDefDeleteOrphanTask constructNext(TagDefDeleteOrphanTask instance)
            {
                System.Collections.Generic.Stack<int> stack = TagDefDeleteOrphanTask.getConstructStack();
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < constructList.Count)
                    {
                        TagDefDeleteOrphanTask.ConstructDelegate next = constructList[pos];
                        stack.Pop();
                        stack.Push(pos + 1);
                        return next();
                    }
                }
                return TagDefDeleteOrphanTask.constructImpl();
            }

            [DebuggerHidden]
            public static TagDefDeleteOrphanTask newTaskNext(TagDefDeleteOrphanTask instance, long _docuRefId)
            {
                System.Collections.Generic.Stack<int> stack = TagDefDeleteOrphanTask.getNewTaskStack();
                if (stack != null && newTaskList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < newTaskList.Count)
                    {
                        TagDefDeleteOrphanTask.NewTaskDelegate next = newTaskList[pos];
                        stack.Pop();
                        stack.Push(pos + 1);
                        return next(_docuRefId);
                    }
                }
                return TagDefDeleteOrphanTask.newTaskImpl(_docuRefId);
            }

            [DebuggerHidden]
            public static long parmDocuRefIdNext(TagDefDeleteOrphanTask instance, long _docuRefId, bool _docuRefId_IsDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("parmDocuRefId");
                if (stack != null && parmDocuRefIdList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < parmDocuRefIdList.Count)
                    {
                        while (pos < parmDocuRefIdTypeList.Count && !matchesType(instance, parmDocuRefIdTypeList[pos]))
                        {
                            pos++;
                        }
                        if (pos < parmDocuRefIdList.Count)
                        {
                            TagDefDeleteOrphanTask.ParmDocuRefIdDelegate next = parmDocuRefIdList[pos];
                            stack.Pop();
                            stack.Push(pos + 1);
                            return next(instance, _docuRefId);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                return instance.parmDocuRefIdImpl(_docuRefId, _docuRefId_IsDefault);
            }

            [DebuggerHidden]
            public static object[] packNext(TagDefDeleteOrphanTask instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("pack");
                if (stack != null && packList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < packList.Count)
                    {
                        while (pos < packTypeList.Count && !matchesType(instance, packTypeList[pos]))
                        {
                            pos++;
                        }
                        if (pos < packList.Count)
                        {
                            TagDefDeleteOrphanTask.PackDelegate next = packList[pos];
                            stack.Pop();
                            stack.Push(pos + 1);
                            return next(instance);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                return instance.packImpl();
            }

            [DebuggerHidden]
            public static bool unpackNext(TagDefDeleteOrphanTask instance, object[] _packedClass)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("unpack");
                if (stack != null && unpackList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < unpackList.Count)
                    {
                        while (pos < unpackTypeList.Count && !matchesType(instance, unpackTypeList[pos]))
                        {
                            pos++;
                        }
                        if (pos < unpackList.Count)
                        {
                            TagDefDeleteOrphanTask.UnpackDelegate next = unpackList[pos];
                            stack.Pop();
                            stack.Push(pos + 1);
                            return next(instance, _packedClass);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                return instance.unpackImpl(_packedClass);
            }

            [DebuggerHidden]
            public static void runNext(TagDefDeleteOrphanTask instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("run");
                if (stack != null && runList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < runList.Count)
                    {
                        while (pos < runTypeList.Count && !matchesType(instance, runTypeList[pos]))
                        {
                            pos++;
                        }
                        if (pos < runList.Count)
                        {
                            TagDefDeleteOrphanTask.RunDelegate next = runList[pos];
                            stack.Pop();
                            stack.Push(pos + 1);
                            next(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                instance.runImpl();
            }

            [DebuggerHidden]
            public static string descriptionNext(TagDefDeleteOrphanTask instance)
            {
                System.Collections.Generic.Stack<int> stack = TagDefDeleteOrphanTask.getDescriptionStack();
                if (stack != null && descriptionList != null && stack.Count != 0)
                {
                    int pos = stack.Peek();
                    if (pos < descriptionList.Count)
                    {
                        TagDefDeleteOrphanTask.DescriptionDelegate next = descriptionList[pos];
                        stack.Pop();
                        stack.Push(pos + 1);
                        return next();
                    }
                }
                return TagDefDeleteOrphanTask.descriptionImpl();
            }
        }

        public delegate bool CanRunInNewSessionDelegate(TagDefDeleteOrphanTask p0);

        public delegate TagDefDeleteOrphanTask CreateDelegate(object[] p0);

        public delegate TagDefDeleteOrphanTask ConstructDelegate();

        public delegate TagDefDeleteOrphanTask NewTaskDelegate(long p0);

        public delegate long ParmDocuRefIdDelegate(TagDefDeleteOrphanTask p0, long p1);

        public delegate object[] PackDelegate(TagDefDeleteOrphanTask p0);

        public delegate bool UnpackDelegate(TagDefDeleteOrphanTask p0, object[] p1);

        public delegate void RunDelegate(TagDefDeleteOrphanTask p0);

        public delegate string DescriptionDelegate();
    }
}

/*
 * Defines a batch task bundle that collects TagDefDeleteOrphanTask tasks and reports itself full
 * once its bundled task list holds MaximumOrphansPerBundle entries, which is 1000 unless
 * parmRecordCount changes it. Each extensible method has two layers. The public entry point checks
 * whether TagDefDeleteOrphanTaskBundleCoCHelper holds wrapper delegates for it; if so, it runs
 * them in list order through the matching ...Next method, which falls back to the
 * ...FromOriginalClass method once no wrapper is left. The ...FromOriginalClass methods hold the
 * actual logic, surrounded by trace events, a publisher scope and optional static pre and post
 * handlers that can change arguments and return values. Instance methods track their place in the
 * wrapper list with a per-instance, per-method stack, while the static construct and description
 * methods use stacks held through XppSessionStaticVariableHelper.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;
    
    /// <summary>
    /// Implements BatchRetryable only to answer isRetryable with false. The capacity check used by
    /// the bundle logic lives in isFullFromOriginalClass.
    /// </summary>
    public class TagDefDeleteOrphanTaskBundle : BatchTaskBundle, BatchRetryable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagDefDeleteOrphanTaskBundleId;

        /// <summary>
        /// Maximum number of entries in bundledTasksList before the bundle counts as full.
        /// __InitFields sets it to 1000, and only parmRecordCountFromOriginalClass overwrites it. A
        /// value of zero or less makes isFull true even for an empty bundle, because elements() is
        /// never negative.
        /// </summary>
        public int MaximumOrphansPerBundle;

        /// <summary>
        /// Each Pre/Post pair below is invoked only from the matching ...FromOriginalClass method,
        /// and null means no handler. A pre handler runs before the method body and may replace the
        /// arguments. A post handler runs after the body and may replace the return value.
        /// </summary>
        public static XppPrePostDelegate parmRecordCountPreHandler;

        public static XppPrePostDelegate parmRecordCountPostHandler;

        public static XppPrePostDelegate constructPreHandler;

        public static XppPrePostDelegate constructPostHandler;

        public static XppPrePostDelegate getSupportedTasksListPreHandler;

        public static XppPrePostDelegate getSupportedTasksListPostHandler;

        public static XppPrePostDelegate isFullPreHandler;

        public static XppPrePostDelegate isFullPostHandler;

        public static XppPrePostDelegate isTaskLargerThanMyBaseCapacityPreHandler;

        public static XppPrePostDelegate isTaskLargerThanMyBaseCapacityPostHandler;

        public static XppPrePostDelegate getTaskListPreHandler;

        public static XppPrePostDelegate getTaskListPostHandler;

        public static XppPrePostDelegate descriptionPreHandler;

        public static XppPrePostDelegate descriptionPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __CoCStackTimes;

        [DebuggerHidden]
        public TagDefDeleteOrphanTaskBundle()
        {
            // Sets the default capacity of 1000 before the base class is initialised.
            this.__InitFields();
            // __shouldCallNew is true only when the instance is exactly this type, so for a
            // subclass instance this constructor does not call base.@new().
            if (this.__shouldCallNew(typeof(TagDefDeleteOrphanTaskBundle)))
            {
                base.@new();
            }
        }

        static TagDefDeleteOrphanTaskBundle()
        {
            // Any failure to register the type or obtain its id is rethrown as
            // ApplicationException. Because this is a static constructor, the runtime then reports
            // a TypeInitializationException on each later use of the type.
            try
            {
                ReflectionCallHelper.InitializeXppType("TagDefDeleteOrphanTaskBundle");
                __k_TagDefDeleteOrphanTaskBundleId = PredefinedFunctions.ClassName2Id("TagDefDeleteOrphanTaskBundle");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            // 0x3e8 is 1000, the default number of tasks one bundle accepts.
            this.MaximumOrphansPerBundle = 0x3e8;
        }

        public override int handle()
        {
            // Returns the class id cached by the static constructor, so no lookup happens per
            // call.
            return __k_TagDefDeleteOrphanTaskBundleId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            // Matches only the exact type, not subclasses, which is what lets the constructor skip
            // base.@new() for derived instances.
            return (type == typeof(TagDefDeleteOrphanTaskBundle));
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public virtual int parmRecordCount([In] int _recordCount, [In, DefaultParameterValue(true)] bool _recordCount_IsDefault)
        {
            // When _recordCount_IsDefault is true, the incoming value is replaced by the current capacity before the
            // wrapper chain or handlers see it.
            if (_recordCount_IsDefault)
            {
                _recordCount = this.MaximumOrphansPerBundle;
            }
            // When wrappers are registered, the call goes through the chain. Pushing 0 makes
            // parmRecordCountNext start at the first wrapper, and a nested call on the same
            // instance pushes its own 0, so each call level keeps an independent position.
            if (TagDefDeleteOrphanTaskBundleCoCHelper.parmRecordCountList.Count > 0)
            {
                Stack<int> times = default(Stack<int>);
                try
                {
                    times = this.__CoCGetStackForMethod("parmRecordCount");
                    times.Push(0);
                    return TagDefDeleteOrphanTaskBundleCoCHelper.parmRecordCountNext(this, _recordCount, _recordCount_IsDefault);
                }
                finally
                {
                    // Popping in finally keeps the stack balanced even if a wrapper throws.
                    // Removing the empty stack drops the dictionary entry, so the next top-level
                    // call starts from a fresh stack.
                    times.Pop();
                    if (times.Count <= 0)
                    {
                        this.__CoCStackTimes.Remove("parmRecordCount");
                    }
                }
            }
            // No wrappers are registered, so the call goes straight to the method body and the
            // handlers.
            return this.parmRecordCountFromOriginalClass(_recordCount, _recordCount_IsDefault);
        }

        [DebuggerHidden]
        public int parmRecordCount([In] int _recordCount)
        {
            // Passes false so the supplied value is always stored, rather than being replaced by
            // the current capacity.
            return this.parmRecordCount(_recordCount, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public int parmRecordCountFromOriginalClass([In] int _recordCount, [In, DefaultParameterValue(true)] bool _recordCount_IsDefault)
        {
            int num;
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::parmRecordCount", 9);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.parmRecordCount", 1, "Fenvaza");
                // A single args object is created if either handler exists. The post-handler block
                // below reuses it, which is why it is built even when only a post handler is set.
                if ((TagDefDeleteOrphanTaskBundle.parmRecordCountPreHandler != null) || (TagDefDeleteOrphanTaskBundle.parmRecordCountPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (TagDefDeleteOrphanTaskBundle.parmRecordCountPreHandler != null)
                    {
                        args.addArg("_recordCount", _recordCount);
                        TagDefDeleteOrphanTaskBundle.parmRecordCountPreHandler(args);
                        // The pre handler can replace the count, and its value is read back and
                        // converted with CastHelper.ObjectToInt before being stored.
                        _recordCount = CastHelper.ObjectToInt(args.getArg("_recordCount"));
                    }
                }
                // The field is always assigned. On the default path _recordCount already equals
                // the current field value, so the call acts as a getter. For example, with
                // IsDefault true and a capacity of 1000, 1000 is written back unchanged and
                // returned.
                this.MaximumOrphansPerBundle = _recordCount;
                num = this.MaximumOrphansPerBundle;
                if (TagDefDeleteOrphanTaskBundle.parmRecordCountPostHandler != null)
                {
                    args.setArg("_recordCount", _recordCount);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(num);
                    TagDefDeleteOrphanTaskBundle.parmRecordCountPostHandler(args);
                    // The post handler changes only the returned value, not the stored field. For
                    // example, if the field is set to 500 and the post handler returns 0, the
                    // caller sees 0 while isFull still compares against 500.
                    num = CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::parmRecordCount", 9);
                // The scope is left only if EnterPublisherScope reported that it was entered, so
                // enter and leave stay paired.
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.parmRecordCount", 1, "Fenvaza");
                }
            }
            return num;
        }
        [DebuggerHidden]
        protected override bool canRunInNewSession()
        { 
            // Same chain-of-wrappers pattern as parmRecordCount, with positions kept under the
            // "canRunInNewSession" key of this instance.
            if (TagDefDeleteOrphanTaskBundleCoCHelper.canRunInNewSessionList.Count > 0)
            {
                Stack<int> times = default(Stack<int>);
                try
                {
                    times = this.__CoCGetStackForMethod("canRunInNewSession");
                    times.Push(0);
                    return TagDefDeleteOrphanTaskBundleCoCHelper.canRunInNewSessionNext(this);
                }
                finally
                {
                    times.Pop();
                    if (times.Count <= 0)
                    {
                        this.__CoCStackTimes.Remove("canRunInNewSession");
                    }
                }
            }
            return this.canRunInNewSessionFromOriginalClass();
        }

        protected bool canRunInNewSessionFromOriginalClass()
        {
            bool publisherScope = false;
            bool flag;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::canRunInNewSession", 14);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.canRunInNewSession", 1, "Fenvaza");
                // Always false in the body. No pre or post handler fields exist for this method,
                // so only a registered wrapper can yield a different result.
                flag = false;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::canRunInNewSession", 14);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.canRunInNewSession", 1, "Fenvaza");
                }
            }
            return flag;
        }

        [DebuggerHidden]
        public static TagDefDeleteOrphanTaskBundle construct()
        {
            // A static method has no instance dictionary, so its chain position lives in the stack
            // held by __CoCSFCounter instead.
            if (TagDefDeleteOrphanTaskBundleCoCHelper.constructList.Count > 0)
            {
                try
                {
                    // The stack is created on first use and set back to null in finally once it
                    // empties, so a null value means no construct chain is running.
                    if (__CoCSFCounter == null)
                    {
                        __CoCSFCounter = new Stack<int>();
                    }
                    __CoCSFCounter.Push(0);
                    // Passes null as the instance, and constructNext does not read that parameter.
                    return TagDefDeleteOrphanTaskBundleCoCHelper.constructNext(null);
                }
                finally
                {
                    __CoCSFCounter.Pop();
                    if (__CoCSFCounter.Count <= 0)
                    {
                        __CoCSFCounter = null;
                    }
                }
            }
            return TagDefDeleteOrphanTaskBundle.constructFromOriginalClass();
        }

        public static TagDefDeleteOrphanTaskBundle constructFromOriginalClass()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScope = false;
            TagDefDeleteOrphanTaskBundle bundle2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::construct", 0x19);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.construct", 1, "Fenvaza");
                if ((TagDefDeleteOrphanTaskBundle.constructPreHandler != null) || (TagDefDeleteOrphanTaskBundle.constructPostHandler != null))
                {
                    // Args are built with a null target because no instance exists yet.
                    args = new XppPrePostArgs(null);
                    if (TagDefDeleteOrphanTaskBundle.constructPreHandler != null)
                    {
                        TagDefDeleteOrphanTaskBundle.constructPreHandler(args);
                    }
                }
                // The new object gets the default capacity of 1000 from __InitFields during
                // construction.
                bundle2 = new TagDefDeleteOrphanTaskBundle();
                if (TagDefDeleteOrphanTaskBundle.constructPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(bundle2);
                    TagDefDeleteOrphanTaskBundle.constructPostHandler(args);
                    // The post handler may substitute another object. The cast throws
                    // InvalidCastException if that object is not a TagDefDeleteOrphanTaskBundle.
                    bundle2 = (TagDefDeleteOrphanTaskBundle)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::construct", 0x19);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.construct", 1, "Fenvaza");
                }
            }
            return bundle2;
        }
        [DebuggerHidden]
        public override object[] getSupportedTasksList()
        {
            // Wrapper chain for the supported-task list, keyed "getSupportedTasksList" in this
            // instance's dictionary.
            if (TagDefDeleteOrphanTaskBundleCoCHelper.getSupportedTasksListList.Count > 0)
            {
                Stack<int> times = default(Stack<int>);
                try
                {
                    times = this.__CoCGetStackForMethod("getSupportedTasksList");
                    times.Push(0);
                    return TagDefDeleteOrphanTaskBundleCoCHelper.getSupportedTasksListNext(this);
                }
                finally
                {
                    times.Pop();
                    if (times.Count <= 0)
                    {
                        this.__CoCStackTimes.Remove("getSupportedTasksList");
                    }
                }
            }
            return this.getSupportedTasksListFromOriginalClass();
        }

        public object[] getSupportedTasksListFromOriginalClass()
        {
            object[] objArray;
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::getSupportedTasksList", 0x22);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.getSupportedTasksList", 1, "Fenvaza");
                if ((TagDefDeleteOrphanTaskBundle.getSupportedTasksListPreHandler != null) || (TagDefDeleteOrphanTaskBundle.getSupportedTasksListPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (TagDefDeleteOrphanTaskBundle.getSupportedTasksListPreHandler != null)
                    {
                        TagDefDeleteOrphanTaskBundle.getSupportedTasksListPreHandler(args);
                    }
                }
                // The bundle declares exactly one supported task class, TagDefDeleteOrphanTask,
                // identified by its runtime class id.
                int taskClassId = TagDefDeleteOrphanTask.__k_TagDefDeleteOrphanTaskId;
                object[] container = new object[1];
                // Puts the class id at index 0 of the one-slot container, giving a single-element
                // container as the result.
                PredefinedFunctions.AddToContainer(taskClassId, 0, container);
                objArray = container;
                if (TagDefDeleteOrphanTaskBundle.getSupportedTasksListPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(objArray);
                    TagDefDeleteOrphanTaskBundle.getSupportedTasksListPostHandler(args);
                    // A post handler's replacement is converted back to a container with
                    // CastHelper.ObjectToContainer.
                    objArray = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::getSupportedTasksList", 0x22);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.getSupportedTasksList", 1, "Fenvaza");
                }
            }
            return objArray;
        }
        [DebuggerHidden]
        public override bool isFull()
        {
            // Wrapper chain for isFull. Because isTaskLargerThanMyBaseCapacityFromOriginalClass
            // calls this public method, isFull wrappers also affect that answer.
            if (TagDefDeleteOrphanTaskBundleCoCHelper.isFullList.Count > 0)
            {
                Stack<int> times = default(Stack<int>);
                try
                {
                    times = this.__CoCGetStackForMethod("isFull");
                    times.Push(0);
                    return TagDefDeleteOrphanTaskBundleCoCHelper.isFullNext(this);
                }
                finally
                {
                    times.Pop();
                    if (times.Count <= 0)
                    {
                        this.__CoCStackTimes.Remove("isFull");
                    }
                }
            }
            return this.isFullFromOriginalClass();
        }

        public bool isFullFromOriginalClass()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScope = false;
            bool flag;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::isFull", 0x2d);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.isFull", 1, "Fenvaza");
                if ((TagDefDeleteOrphanTaskBundle.isFullPreHandler != null) || (TagDefDeleteOrphanTaskBundle.isFullPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (TagDefDeleteOrphanTaskBundle.isFullPreHandler != null)
                    {
                        TagDefDeleteOrphanTaskBundle.isFullPreHandler(args);
                    }
                }
                // Full means the list has reached capacity, not only exceeded it. With a capacity
                // of 1000, 999 bundled tasks gives false and 1000 gives true.
                flag = this.bundledTasksList.elements() >= this.MaximumOrphansPerBundle;
                if (TagDefDeleteOrphanTaskBundle.isFullPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(flag);
                    TagDefDeleteOrphanTaskBundle.isFullPostHandler(args);
                    // A post handler can override the full/not-full decision, and its value is
                    // converted with CastHelper.ToBoolean.
                    flag = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::isFull", 0x2d);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.isFull", 1, "Fenvaza");
                }
            }
            return flag;
        }
        [DebuggerHidden]
        public override bool isTaskLargerThanMyBaseCapacity([In] RunBaseBatch _task)
        {
            // Wrapper chain for the capacity check, and wrappers receive the candidate task as
            // their second argument.
            if (TagDefDeleteOrphanTaskBundleCoCHelper.isTaskLargerThanMyBaseCapacityList.Count > 0)
            {
                Stack<int> times = default(Stack<int>);
                try
                {
                    times = this.__CoCGetStackForMethod("isTaskLargerThanMyBaseCapacity");
                    times.Push(0);
                    return TagDefDeleteOrphanTaskBundleCoCHelper.isTaskLargerThanMyBaseCapacityNext(this, _task);
                }
                finally
                {
                    times.Pop();
                    if (times.Count <= 0)
                    {
                        this.__CoCStackTimes.Remove("isTaskLargerThanMyBaseCapacity");
                    }
                }
            }
            return this.isTaskLargerThanMyBaseCapacityFromOriginalClass(_task);
        }

        public bool isTaskLargerThanMyBaseCapacityFromOriginalClass([In] RunBaseBatch _task)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScope = false;
            bool flag;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::isTaskLargerThanMyBaseCapacity", 0x3b);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.isTaskLargerThanMyBaseCapacity", 1, "Fenvaza");
                if ((TagDefDeleteOrphanTaskBundle.isTaskLargerThanMyBaseCapacityPreHandler != null) || (TagDefDeleteOrphanTaskBundle.isTaskLargerThanMyBaseCapacityPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (TagDefDeleteOrphanTaskBundle.isTaskLargerThanMyBaseCapacityPreHandler != null)
                    {
                        args.addArg("_task", _task);
                        TagDefDeleteOrphanTaskBundle.isTaskLargerThanMyBaseCapacityPreHandler(args);
                        // A pre handler can swap the task. The replacement is cast back to
                        // RunBaseBatch, which throws if the handler stored some other type.
                        _task = (RunBaseBatch)args.getArg("_task");
                    }
                }
                // The task itself is not measured. The answer is simply whether the bundle is
                // already full, obtained through the public isFull, so isFull wrappers and
                // handlers apply here too. _task is only passed on to the handlers.
                flag = this.isFull();
                if (TagDefDeleteOrphanTaskBundle.isTaskLargerThanMyBaseCapacityPostHandler != null)
                {
                    args.setArg("_task", _task);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(flag);
                    TagDefDeleteOrphanTaskBundle.isTaskLargerThanMyBaseCapacityPostHandler(args);
                    flag = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::isTaskLargerThanMyBaseCapacity", 0x3b);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.isTaskLargerThanMyBaseCapacity", 1, "Fenvaza");
                }
            }
            return flag;
        }
        [DebuggerHidden]
        public virtual Microsoft.Dynamics.Ax.Xpp.List getTaskList()
        {
            // Wrapper chain for getTaskList, keyed "getTaskList" in this instance's dictionary.
            if (TagDefDeleteOrphanTaskBundleCoCHelper.getTaskListList.Count > 0)
            {
                Stack<int> times = default(Stack<int>);
                try
                {
                    times = this.__CoCGetStackForMethod("getTaskList");
                    times.Push(0);
                    return TagDefDeleteOrphanTaskBundleCoCHelper.getTaskListNext(this);
                }
                finally
                {
                    times.Pop();
                    if (times.Count <= 0)
                    {
                        this.__CoCStackTimes.Remove("getTaskList");
                    }
                }
            }
            return this.getTaskListFromOriginalClass();
        }

        public Microsoft.Dynamics.Ax.Xpp.List getTaskListFromOriginalClass()
        {
            Microsoft.Dynamics.Ax.Xpp.List list;
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::getTaskList", 0x44);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.getTaskList", 1, "Fenvaza");
                if ((TagDefDeleteOrphanTaskBundle.getTaskListPreHandler != null) || (TagDefDeleteOrphanTaskBundle.getTaskListPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (TagDefDeleteOrphanTaskBundle.getTaskListPreHandler != null)
                    {
                        TagDefDeleteOrphanTaskBundle.getTaskListPreHandler(args);
                    }
                }
                // Returns the bundle's own bundledTasksList object, the same list that isFull
                // counts, unless a post handler substitutes another.
                list = this.bundledTasksList;
                if (TagDefDeleteOrphanTaskBundle.getTaskListPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(list);
                    TagDefDeleteOrphanTaskBundle.getTaskListPostHandler(args);
                    list = (Microsoft.Dynamics.Ax.Xpp.List)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::getTaskList", 0x44);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.getTaskList", 1, "Fenvaza");
                }
            }
            return list;
        }
        [DebuggerHidden]
        public static string description()
        {
            // Uses __CoCSFCounter2, a different stored slot from construct's __CoCSFCounter, so
            // the description and construct chains never share a position stack.
            if (TagDefDeleteOrphanTaskBundleCoCHelper.descriptionList.Count > 0)
            {
                try
                {
                    if (__CoCSFCounter2 == null)
                    {
                        __CoCSFCounter2 = new Stack<int>();
                    }
                    __CoCSFCounter2.Push(0);
                    // Passes null as the instance, and descriptionNext does not read it.
                    return TagDefDeleteOrphanTaskBundleCoCHelper.descriptionNext(null);
                }
                finally
                {
                    __CoCSFCounter2.Pop();
                    if (__CoCSFCounter2.Count <= 0)
                    {
                        __CoCSFCounter2 = null;
                    }
                }
            }
            return TagDefDeleteOrphanTaskBundle.descriptionFromOriginalClass();
        }

        public static string descriptionFromOriginalClass()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScope = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::description", 0x4d);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.description", 1, "Fenvaza");
                if ((TagDefDeleteOrphanTaskBundle.descriptionPreHandler != null) || (TagDefDeleteOrphanTaskBundle.descriptionPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (TagDefDeleteOrphanTaskBundle.descriptionPreHandler != null)
                    {
                        TagDefDeleteOrphanTaskBundle.descriptionPreHandler(args);
                    }
                }
                // Fixed description text, which a post handler may replace.
                str = "Ettach Tag Definition Orphan Task Bundle";
                if (TagDefDeleteOrphanTaskBundle.descriptionPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    TagDefDeleteOrphanTaskBundle.descriptionPostHandler(args);
                    // The post handler's value is converted with CastHelper.ObjectToString before
                    // being returned.
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::description", 0x4d);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.description", 1, "Fenvaza");
                }
            }
            return str;
        }

        /// <summary>
        /// Marked non-hookable, non-replaceable and non-wrappable, so unlike the other methods it
        /// has no wrapper chain and no pre/post handler fields. It always returns false.
        /// </summary>
        [Hookable(false), Dynamics.AX.Application.Attributes.Replaceable(false), Wrappable(false)]
        public virtual bool isRetryable()
        {
            bool publisherScope = false;
            bool flag;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::isRetryable", 0x59);
                publisherScope = ManagedSessionState.EnterPublisherScope("class:TagDefDeleteOrphanTaskBundle.isRetryable", 1, "Fenvaza");
                flag = false;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagDefDeleteOrphanTaskBundle.xpp", "Dynamics.AX.Application.TagDefDeleteOrphanTaskBundle::isRetryable", 0x59);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagDefDeleteOrphanTaskBundle.isRetryable", 1, "Fenvaza");
                }
            }
            return flag;
        }

        /// <summary>
        /// Returns the position stack for one method name, creating the dictionary and the stack on
        /// first use. The entry point and the ...Next method therefore get the same stack object,
        /// and Next sees the value the entry point pushed.
        /// </summary>
        private Stack<int> __CoCGetStackForMethod(string methodName)
        {
            if (__CoCStackTimes == null)
            {
                __CoCStackTimes = new Dictionary<string, Stack<int>>();
            }
            Stack<int> times;
            if (__CoCStackTimes.TryGetValue(methodName, out times))
            {
                return times;
            }
            times = new Stack<int>();
            __CoCStackTimes.Add(methodName, times);
            return times;
        }

        [SpecialName]
        public static Stack<int> __CoCSFCounter
        {
            [DebuggerHidden]
            get
            {
                // The stack is stored through XppSessionStaticVariableHelper under a key built
                // from this type's handle and slot 1, rather than in a CLR static field.
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTaskBundle).TypeHandle.Value, 1));
            }
            [DebuggerHidden]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTaskBundle).TypeHandle.Value, 1), value);
            }
        }

        [SpecialName]
        public static Stack<int> __CoCSFCounter2
        {
            [DebuggerHidden]
            get
            {
                // Same storage scheme as __CoCSFCounter but with slot 2, keeping description's
                // chain separate from construct's.
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTaskBundle).TypeHandle.Value, 2));
            }
            [DebuggerHidden]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDefDeleteOrphanTaskBundle).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // Exposes the extension objects attached to this instance so a debugger can show
                // them in place of this property.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagDefDeleteOrphanTaskBundle), this);
            }
        }

        /// <summary>
        /// Holds the registered wrappers. For each instance method there is a delegate list and a
        /// parallel type list, where entry i of the type list is the class that wrapper i applies
        /// to. Construct and description have no type list, so their wrappers apply
        /// unconditionally.
        /// </summary>
        public class TagDefDeleteOrphanTaskBundleCoCHelper
        {
            /// <summary>
            /// The 4 is only an initial list capacity, not a limit on how many wrappers can be
            /// registered.
            /// </summary>
            public static List<ParmRecordCountDelegate> parmRecordCountList = new List<ParmRecordCountDelegate>(4);

            public static List<Type> parmRecordCountTypeList = new List<Type>(4);

            public static List<CanRunInNewSessionDelegate> canRunInNewSessionList = new List<CanRunInNewSessionDelegate>(4);

            public static List<Type> canRunInNewSessionTypeList = new List<Type>(4);

            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);

            public static List<GetSupportedTasksListDelegate> getSupportedTasksListList = new List<GetSupportedTasksListDelegate>(4);

            public static List<Type> getSupportedTasksListTypeList = new List<Type>(4);

            public static List<IsFullDelegate> isFullList = new List<IsFullDelegate>(4);

            public static List<Type> isFullTypeList = new List<Type>(4);

            public static List<IsTaskLargerThanMyBaseCapacityDelegate> isTaskLargerThanMyBaseCapacityList = new List<IsTaskLargerThanMyBaseCapacityDelegate>(4);

            public static List<Type> isTaskLargerThanMyBaseCapacityTypeList = new List<Type>(4);

            public static List<GetTaskListDelegate> getTaskListList = new List<GetTaskListDelegate>(4);

            public static List<Type> getTaskListTypeList = new List<Type>(4);

            public static List<DescriptionDelegate> descriptionList = new List<DescriptionDelegate>(4);

            [DebuggerHidden]
            public static int parmRecordCountNext(TagDefDeleteOrphanTaskBundle instance, int arg0, bool arg1)
            {
                // The top of the stack is the index of the next wrapper to try. If no chain is
                // running on this instance, the stack is empty and the method body runs directly.
                Stack<int> times = instance.__CoCGetStackForMethod("parmRecordCount");
                Stack<int> pointer = times;
                int num;
                if (((times != null) && (parmRecordCountList != null)) 
                    && (pointer.Count != 0))
                {
                    num = pointer.Peek();
                    if (num < parmRecordCountList.Count)
                    {
                        // Skips wrappers registered for unrelated classes. For example, with type
                        // list [OtherBundle, TagDefDeleteOrphanTaskBundle] and position 0, index 0
                        // does not match and index 1 does, so wrapper 1 is chosen.
                        for (; num < parmRecordCountTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(parmRecordCountTypeList[num]) 
                                || instance.GetType().IsSubclassOf(parmRecordCountTypeList[num]))
                            {
                                break;
                            }
                        }
                        // No applicable wrapper remains. The stack records the position reached,
                        // and control falls through to the method body.
                        if (num >= parmRecordCountList.Count)
                        {
                            pointer.Pop();
                            pointer.Push(num);
                        }
                        else
                        {
                            ParmRecordCountDelegate next = parmRecordCountList[num];
                            TagDefDeleteOrphanTaskBundle bundle = instance;
                            int num2 = arg0;
                            Stack<int> stack3 = pointer;
                            stack3.Pop();
                            // The position moves past the chosen wrapper before it runs. If that
                            // wrapper calls parmRecordCountNext again, it resumes at the following
                            // entry, and in the example above position 2 then falls back to the
                            // body.
                            stack3.Push(num + 1);
                            // Only the record count is forwarded to the wrapper; the _recordCount_IsDefault flag is
                            // not part of the wrapper delegate's signature.
                            return next(bundle, num2);
                        }
                    }
                }
                // The fallback forwards arg1, so the body still sees whether the count was
                // defaulted.
                return instance.parmRecordCountFromOriginalClass(arg0, arg1);
            }

            [DebuggerHidden]
            public static bool canRunInNewSessionNext(TagDefDeleteOrphanTaskBundle instance)
            {
                // Same selection logic as parmRecordCountNext, using the canRunInNewSession lists
                // and stack.
                Stack<int> times = instance.__CoCGetStackForMethod("canRunInNewSession");
                Stack<int> pointer = times;
                int num;
                if (((times != null) && (canRunInNewSessionList != null)) 
                    && (pointer.Count != 0))
                {
                    num = pointer.Peek();
                    if (num < canRunInNewSessionList.Count)
                    {
                        for (; num < canRunInNewSessionTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(canRunInNewSessionTypeList[num]) 
                                || instance.GetType().IsSubclassOf(canRunInNewSessionTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (num >= canRunInNewSessionList.Count)
                        {
                            pointer.Pop();
                            pointer.Push(num);
                        }
                        else
                        {
                            CanRunInNewSessionDelegate next = canRunInNewSessionList[num];
                            TagDefDeleteOrphanTaskBundle bundle = instance;
                            Stack<int> stack3 = pointer;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            return next(bundle);
                        }
                    }
                }
                return instance.canRunInNewSessionFromOriginalClass();
            }

            [DebuggerHidden]
            public static TagDefDeleteOrphanTaskBundle constructNext(TagDefDeleteOrphanTaskBundle instance)
            {
                // Reads the session-held construct stack. If it is null or empty, no chain is
                // running and a plain construct is performed.
                Stack<int> ints = TagDefDeleteOrphanTaskBundle.__CoCSFCounter;
                Stack<int> pointer = ints;
                int num;
                if (((ints != null) && (constructList != null)) 
                    && (pointer.Count != 0))
                {
                    num = pointer.Peek();
                    if (num < constructList.Count)
                    {
                        // With no type list, every registered construct wrapper is used in list
                        // order. For example, with two wrappers, position 0 runs wrapper 0,
                        // position 1 runs wrapper 1, and position 2 builds the object directly.
                        ConstructDelegate next = constructList[num];
                        Stack<int> stack3 = pointer;
                        stack3.Pop();
                        stack3.Push(num + 1);
                        return next();
                    }
                }
                return TagDefDeleteOrphanTaskBundle.constructFromOriginalClass();
            }

            [DebuggerHidden]
            public static object[] getSupportedTasksListNext(TagDefDeleteOrphanTaskBundle instance)
            {
                // Same selection logic as parmRecordCountNext, using the getSupportedTasksList
                // lists and stack.
                Stack<int> times = instance.__CoCGetStackForMethod("getSupportedTasksList");
                Stack<int> pointer = times;
                int num;
                if (((times != null) && (getSupportedTasksListList != null)) 
                    && (pointer.Count != 0))
                {
                    num = pointer.Peek();
                    if (num < getSupportedTasksListList.Count)
                    {
                        for (; num < getSupportedTasksListTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(getSupportedTasksListTypeList[num]) 
                                || instance.GetType().IsSubclassOf(getSupportedTasksListTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (num >= getSupportedTasksListList.Count)
                        {
                            pointer.Pop();
                            pointer.Push(num);
                        }
                        else
                        {
                            GetSupportedTasksListDelegate next = getSupportedTasksListList[num];
                            TagDefDeleteOrphanTaskBundle bundle = instance;
                            Stack<int> stack3 = pointer;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            return next(bundle);
                        }
                    }
                }
                return instance.getSupportedTasksListFromOriginalClass();
            }

            [DebuggerHidden]
            public static bool isFullNext(TagDefDeleteOrphanTaskBundle instance)
            {
                // Same selection logic as parmRecordCountNext, using the isFull lists and stack.
                Stack<int> times = instance.__CoCGetStackForMethod("isFull");
                Stack<int> pointer = times;
                int num;
                if (((times != null) && (isFullList != null)) 
                    && (pointer.Count != 0))
                {
                    num = pointer.Peek();
                    if (num < isFullList.Count)
                    {
                        for (; num < isFullTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(isFullTypeList[num]) 
                                || instance.GetType().IsSubclassOf(isFullTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (num >= isFullList.Count)
                        {
                            pointer.Pop();
                            pointer.Push(num);
                        }
                        else
                        {
                            IsFullDelegate next = isFullList[num];
                            TagDefDeleteOrphanTaskBundle bundle = instance;
                            Stack<int> stack3 = pointer;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            return next(bundle);
                        }
                    }
                }
                return instance.isFullFromOriginalClass();
            }

            [DebuggerHidden]
            public static bool isTaskLargerThanMyBaseCapacityNext(TagDefDeleteOrphanTaskBundle instance, RunBaseBatch arg0)
            {
                // Same selection logic, with the candidate task forwarded unchanged to the chosen
                // wrapper or to the method body.
                Stack<int> times = instance.__CoCGetStackForMethod("isTaskLargerThanMyBaseCapacity");
                Stack<int> pointer = times;
                int num;
                if (((times != null) && (isTaskLargerThanMyBaseCapacityList != null)) 
                    && (pointer.Count != 0))
                {
                    num = pointer.Peek();
                    if (num < isTaskLargerThanMyBaseCapacityList.Count)
                    {
                        for (; num < isTaskLargerThanMyBaseCapacityTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(isTaskLargerThanMyBaseCapacityTypeList[num]) 
                                || instance.GetType().IsSubclassOf(isTaskLargerThanMyBaseCapacityTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (num >= isTaskLargerThanMyBaseCapacityList.Count)
                        {
                            pointer.Pop();
                            pointer.Push(num);
                        }
                        else
                        {
                            IsTaskLargerThanMyBaseCapacityDelegate next = isTaskLargerThanMyBaseCapacityList[num];
                            TagDefDeleteOrphanTaskBundle bundle = instance;
                            RunBaseBatch batch = arg0;
                            Stack<int> stack3 = pointer;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            return next(bundle, batch);
                        }
                    }
                }
                return instance.isTaskLargerThanMyBaseCapacityFromOriginalClass(arg0);
            }

            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.List getTaskListNext(TagDefDeleteOrphanTaskBundle instance)
            {
                // Same selection logic as parmRecordCountNext, using the getTaskList lists and
                // stack.
                Stack<int> times = instance.__CoCGetStackForMethod("getTaskList");
                Stack<int> pointer = times;
                int num;
                if (((times != null) && (getTaskListList != null)) 
                    && (pointer.Count != 0))
                {
                    num = pointer.Peek();
                    if (num < getTaskListList.Count)
                    {
                        for (; num < getTaskListTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(getTaskListTypeList[num]) 
                                || instance.GetType().IsSubclassOf(getTaskListTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (num >= getTaskListList.Count)
                        {
                            pointer.Pop();
                            pointer.Push(num);
                        }
                        else
                        {
                            GetTaskListDelegate next = getTaskListList[num];
                            TagDefDeleteOrphanTaskBundle bundle = instance;
                            Stack<int> stack3 = pointer;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            return next(bundle);
                        }
                    }
                }
                return instance.getTaskListFromOriginalClass();
            }

            [DebuggerHidden]
            public static string descriptionNext(TagDefDeleteOrphanTaskBundle instance)
            {
                // Reads the description stack from slot 2. As with constructNext, wrappers are not
                // filtered by type.
                Stack<int> ints = TagDefDeleteOrphanTaskBundle.__CoCSFCounter2;
                Stack<int> pointer = ints;
                int num;
                if (((ints != null) && (descriptionList != null)) 
                    && (pointer.Count != 0))
                {
                    num = pointer.Peek();
                    if (num < descriptionList.Count)
                    {
                        DescriptionDelegate next = descriptionList[num];
                        Stack<int> stack3 = pointer;
                        stack3.Pop();
                        stack3.Push(num + 1);
                        return next();
                    }
                }
                return TagDefDeleteOrphanTaskBundle.descriptionFromOriginalClass();
            }
        }

        /// <summary>
        /// Wrapper delegates for instance methods receive the bundle as their first parameter,
        /// while ConstructDelegate and DescriptionDelegate take none because their methods are
        /// static.
        /// </summary>
        public delegate bool CanRunInNewSessionDelegate(TagDefDeleteOrphanTaskBundle bundle);

        public delegate TagDefDeleteOrphanTaskBundle ConstructDelegate();

        public delegate string DescriptionDelegate();

        public delegate object[] GetSupportedTasksListDelegate(TagDefDeleteOrphanTaskBundle bundle);

        public delegate Microsoft.Dynamics.Ax.Xpp.List GetTaskListDelegate(TagDefDeleteOrphanTaskBundle bundle);

        public delegate bool IsFullDelegate(TagDefDeleteOrphanTaskBundle bundle);

        public delegate bool IsTaskLargerThanMyBaseCapacityDelegate(TagDefDeleteOrphanTaskBundle bundle, RunBaseBatch task);

        /// <summary>
        /// Carries only the record count. The default flag is not passed to wrappers, because the
        /// entry point has already replaced a defaulted count with the current capacity.
        /// </summary>
        public delegate int ParmRecordCountDelegate(TagDefDeleteOrphanTaskBundle bundle, int recordCount);
    }
}

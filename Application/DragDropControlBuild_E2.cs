namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;

    [CompilerTypeAttribute(0), FormDesignControlAttribute("Alvenix Drag and Drop Control")]
    public class DragDropControlBuild_E2 : FileUploadBuild
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropControlBuild_E2Id;

        public static XppPrePostDelegate finalizePreHandler;

        public static XppPrePostDelegate finalizePostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> methodStacks;

        [DebuggerHidden]
        public DragDropControlBuild_E2()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropControlBuild_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(nameof(DragDropControlBuild_E2));
                __k_DragDropControlBuild_E2Id = PredefinedFunctions.ClassName2Id(nameof(DragDropControlBuild_E2));
                return;
            }
            catch (Exception inner)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", inner);
            }
        }

        public override int handle() => __k_DragDropControlBuild_E2Id;

        [DebuggerHidden]
        public override void finalize()
        {
            if (DragDropControlBuild_E2CoCHelper.finalizeList.Count > 0)
            {
                Stack<int> stack = getMethodStack("finalize");
                try
                {
                    stack.Push(0);
                    DragDropControlBuild_E2CoCHelper.__interceptfinalize(this);
                    return;
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeMethodStack("finalize");
                    }
                }
            }
            finalizeCore();
        }

        public void finalizeCore()
        {
            bool flag = false;
            XppPrePostArgs args = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControlBuild_E2.xpp",
                    "Dynamics.AX.Application.DragDropControlBuild_E2::finalize",
                    13u);
                flag = ManagedSessionState.EnterPublisherScope($"class:{nameof(DragDropControlBuild_E2)}.finalize", 1, "Fenvaza");
                if (finalizePreHandler != null || finalizePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (finalizePreHandler != null)
                    {
                        finalizePreHandler(args);
                    }
                }
                Global.info("finalize build");
                if (finalizePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    finalizePostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControlBuild_E2.xpp",
                    "Dynamics.AX.Application.DragDropControlBuild_E2::finalize",
                    13u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope($"class:{nameof(DragDropControlBuild_E2)}.finalize", 1, "Fenvaza");
                }
            }
        }

        private Stack<int> getMethodStack(string methodName)
        {
            if (methodStacks == null)
            {
                methodStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (methodStacks.TryGetValue(methodName, out result))
            {
                return result;
            }
            result = new Stack<int>();
            methodStacks.Add(methodName, result);
            return result;
        }

        private void removeMethodStack(string methodName) => methodStacks.Remove(methodName);

        public DragDropControlBuild_E2(FormContainer _container) : base(_container)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropControlBuild_E2), this);

        public class DragDropControlBuild_E2CoCHelper
        {
            public static List<finalizeDelegate> finalizeList = new List<finalizeDelegate>(4);

            public static List<Type> finalizeTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void __interceptfinalize(DragDropControlBuild_E2 instance)
            {
                Stack<int> stack = instance.getMethodStack("finalize");
                Stack<int> stack2 = stack;
                if (stack != null && finalizeList != null && stack2.Count != 0)
                {
                    int num = stack2.Peek();
                    if (num < finalizeList.Count)
                    {
                        for (; num < finalizeTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(finalizeTypeList[num]) || instance.GetType().IsSubclassOf(finalizeTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (num < finalizeList.Count)
                        {
                            finalizeDelegate wrapper = finalizeList[num];
                            DragDropControlBuild_E2 instance2 = instance;
                            Stack<int> stack3 = stack2;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            wrapper(instance2);
                            return;
                        }
                        stack2.Pop();
                        stack2.Push(num);
                    }
                }
                instance.finalizeCore();
            }
        }

        public delegate void finalizeDelegate(DragDropControlBuild_E2 p0);
    }
}

namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerType(CompilerElementType.Extension), ExtensionOf("SysEmailMessageRead")]
    public sealed class SysEmailMessageRead_Ixronex_Extension: XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SysEmailMessageRead_Ixronex_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<SysEmailMessageRead, SysEmailMessageRead_Ixronex_Extension> __HostToExtensionMap__;
        public string rtfBody;
        public static XppPrePostDelegate parmRTFBodyPreHandler;
        public static XppPrePostDelegate parmRTFBodyPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callDepthStacks;

        [DebuggerHidden]
        public SysEmailMessageRead_Ixronex_Extension()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SysEmailMessageRead_Ixronex_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<SysEmailMessageRead, SysEmailMessageRead_Ixronex_Extension>();
                ReflectionCallHelper.InitializeXppType("SysEmailMessageRead_Ixronex_Extension");
                __k_SysEmailMessageRead_Ixronex_ExtensionId = PredefinedFunctions.ClassName2Id("SysEmailMessageRead_Ixronex_Extension");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        private void __InitFields()
        {
            this.rtfBody = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_SysEmailMessageRead_Ixronex_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type e)
        {
            return (e == typeof(SysEmailMessageRead_Ixronex_Extension));
        }

        [DebuggerHidden]
        public static SysEmailMessageRead_Ixronex_Extension __GetExtensionFromHost__(SysEmailMessageRead e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        [DebuggerHidden, OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string parmRTFBody([In] SysEmailMessageRead @this, [In] string _body, [DefaultParameterValue(true), In] bool _bodyDefaulted)
        {
            if (_bodyDefaulted)
            {
                SysEmailMessageRead host = @this;

                if (@this == null)
                {
                    throw new NullReferenceException();
                }

                _body = SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(host).rtfBody;
            }
            if (SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyList.Count > 0)
            {
                Stack<int> callStack = default(Stack<int>);

                try
                {
                    callStack = SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(@this).GetCallStack("parmRTFBody");
                    callStack.Push(0);
                    return SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.nextParmRTFBody(@this, _body, _bodyDefaulted);
                }
                finally
                {
                    callStack.Pop();

                    if (callStack.Count <= 0)
                    {
                        SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(@this).RemoveCallStack("parmRTFBody");
                    }
                }
            }
            else
            {
                return SysEmailMessageRead_Ixronex_Extension.parmRTFBodyCore(@this, _body, _bodyDefaulted);
            }
        }

        [DebuggerHidden]
        public static string parmRTFBody([In] SysEmailMessageRead @this)
        {
            string body = default(string);

            return SysEmailMessageRead_Ixronex_Extension.parmRTFBody(@this, body, true);
        }

        [DebuggerHidden]
        public static string parmRTFBody([In] SysEmailMessageRead @this, [In] string _body)
        {
            return SysEmailMessageRead_Ixronex_Extension.parmRTFBody(@this, _body, false);
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public static string parmRTFBodyCore([In] SysEmailMessageRead @this, [In] string _body, [DefaultParameterValue(true), In] bool _bodyDefaulted)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            string result = default(string);
            bool inPublisherScope = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_SysEmailMessageRead_Ixronex_Extension.xpp", "Dynamics.AX.Application.SysEmailMessageRead_Ixronex_Extension::parmRTFBody", 16U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:SysEmailMessageRead_Ixronex_Extension.parmRTFBody", 1, "Fenvaza");
                if ((SysEmailMessageRead_Ixronex_Extension.parmRTFBodyPreHandler != null) || (SysEmailMessageRead_Ixronex_Extension.parmRTFBodyPostHandler != null))
                {
                    args = new XppPrePostArgs(@this);

                    if (SysEmailMessageRead_Ixronex_Extension.parmRTFBodyPreHandler != null)
                    {
                        args.addArg("_body", EdtHelper.GetEdtStringTruncated(_body, "SysEmailReadPlainTextBody"));
                        SysEmailMessageRead_Ixronex_Extension.parmRTFBodyPreHandler(args);
                        _body = CastHelper.ObjectToString(args.getArg("_body"));
                    }
                }

                SysEmailMessageRead hostForSet = @this;

                if (@this == null)
                {
                    throw new NullReferenceException();
                }

                SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(hostForSet).rtfBody = EdtHelper.GetEdtStringTruncated(_body, "SysEmailReadPlainTextBody");
                SysEmailMessageRead hostForCheck = @this;

                if (@this == null)
                {
                    throw new NullReferenceException();
                }

                if (!TrueFalseHelper.TrueFalse(SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(hostForCheck).rtfBody))
                {
                    SysEmailMessageRead hostForReset = @this;

                    if (@this == null)
                    {
                        throw new NullReferenceException();
                    }

                    SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(hostForReset).rtfBody = EdtHelper.GetEdtStringTruncated("", "SysEmailReadPlainTextBody");
                }

                SysEmailMessageRead hostForGet = @this;

                if (@this == null)
                {
                    throw new NullReferenceException();
                }

                result = SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(hostForGet).rtfBody;

                if (SysEmailMessageRead_Ixronex_Extension.parmRTFBodyPostHandler != null)
                {
                    args.setArg("_body", _body);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    SysEmailMessageRead_Ixronex_Extension.parmRTFBodyPostHandler(args);
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_SysEmailMessageRead_Ixronex_Extension.xpp", "Dynamics.AX.Application.SysEmailMessageRead_Ixronex_Extension::parmRTFBody", 16U);

                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SysEmailMessageRead_Ixronex_Extension.parmRTFBody", 1, "Fenvaza");
                }
            }
            return result;
        }

        private Stack<int> GetCallStack(string methodName)
        {
            if (this.callDepthStacks == null)
            {
                this.callDepthStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack;

            if (this.callDepthStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            else
            {
                stack = new Stack<int>();
                this.callDepthStacks.Add(methodName, stack);
                return stack;
            }
        }

        private void RemoveCallStack(string methodName)
        {
            this.callDepthStacks.Remove(methodName);
        }

        public class SysEmailMessageRead_Ixronex_ExtensionCoCHelper
        {
            public static List<SysEmailMessageRead_Ixronex_Extension.ParmRTFBodyDelegate> parmRTFBodyList;
            public static List<Type> parmRTFBodyTypeList;

            static SysEmailMessageRead_Ixronex_ExtensionCoCHelper()
            {
                SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyList = new List<SysEmailMessageRead_Ixronex_Extension.ParmRTFBodyDelegate>(4);
                SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyTypeList = new List<Type>(4);
            }

            [DebuggerHidden]
            public static string nextParmRTFBody(SysEmailMessageRead instance, string arg0, bool _bodyDefaulted)
            {
                Stack<int> foundStack = SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(instance).GetCallStack("parmRTFBody");
                Stack<int> callStack = foundStack;

                if (foundStack != null)
                {
                    if (SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyList != null)
                    {
                        if (callStack.Count != 0)
                        {
                            int index = callStack.Peek();

                            if (index < SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyList.Count)
                            {
                                while (index < SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyTypeList.Count && !instance.GetType().Equals(SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyTypeList[index]) && !instance.GetType().IsSubclassOf(SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyTypeList[index]))
                                    ++index;

                                if (index < SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyList.Count)
                                {
                                    SysEmailMessageRead_Ixronex_Extension.ParmRTFBodyDelegate nextHandler = SysEmailMessageRead_Ixronex_Extension.SysEmailMessageRead_Ixronex_ExtensionCoCHelper.parmRTFBodyList[index];
                                    SysEmailMessageRead target = instance;
                                    string body = arg0;
                                    Stack<int> stack = callStack;

                                    stack.Pop();
                                    stack.Push(index + 1);
                                    return nextHandler(target, body);
                                }
                                else
                                {
                                    callStack.Pop();
                                    callStack.Push(index);
                                }
                            }
                        }
                    }
                }

                return SysEmailMessageRead_Ixronex_Extension.parmRTFBodyCore(instance, arg0, _bodyDefaulted);
            }
        }

        public delegate string ParmRTFBodyDelegate(SysEmailMessageRead p0, string p1);
    }
}

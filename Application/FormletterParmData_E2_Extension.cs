using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::System.CodeDom.Compiler;

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType))]
    [ExtensionOf("FormletterParmData")]
    public sealed class FormletterParmData_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FormletterParmData_E2_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<FormletterParmData, FormletterParmData_E2_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate copyDocsPreHandler;

        public static XppPrePostDelegate copyDocsPostHandler;

        public static XppPrePostDelegate createDataPreHandler;

        public static XppPrePostDelegate createDataPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public FormletterParmData_E2_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static FormletterParmData_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<FormletterParmData, FormletterParmData_E2_Extension>();
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("FormletterParmData_E2_Extension");
                __k_FormletterParmData_E2_ExtensionId = PredefinedFunctions.ClassName2Id("FormletterParmData_E2_Extension");
            }
            catch (Exception innerException)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }

        public override int handle()
        {
            return __k_FormletterParmData_E2_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(FormletterParmData_E2_Extension);
        }

        [DebuggerHidden]
        public static FormletterParmData_E2_Extension __GetExtensionFromHost__(FormletterParmData host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(host);
        }

        [DebuggerHidden]
        public static void copyDocs_E2([In] FormletterParmData @this, [In] MapEnumerator _me)
        {
            if (FormletterParmData_E2_ExtensionCoCHelper.copyDocs_E2List.Count <= 0)
            {
                copyDocsInner(@this, _me);
                return;
            }
            Stack<int> callStack = default(Stack<int>);
            try
            {
                callStack = __GetExtensionFromHost__(@this).getCallStack("copyDocs_E2");
                callStack.Push(0);
                FormletterParmData_E2_ExtensionCoCHelper.callNextCopyDocs(@this, _me);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeCallStack("copyDocs_E2");
                }
            }
        }

        public static void copyDocsInner([In] FormletterParmData @this, [In] MapEnumerator _me)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool scopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::copyDocs_E2", 82u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:FormletterParmData_E2_Extension.copyDocs_E2", 1, "Fenvaza");
                if (copyDocsPreHandler != null || copyDocsPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(@this);
                    if (copyDocsPreHandler != null)
                    {
                        prePostArgs.addArg("_me", _me);
                        copyDocsPreHandler(prePostArgs);
                        _me = (MapEnumerator)prePostArgs.getArg("_me");
                    }
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_me))
                {
                    while (_me.Movenext())
                    {
                        object current = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_me.currentValue());
                        Common record;
                        if (current != null)
                        {
                            record = (Common)current;
                        }
                        else
                        {
                            record = new Common();
                            record.SetNullCursor();
                        }
                        Common purchRecord = new Common();
                        Common invoiceRecord = new Common();
                        int id = record.TableId;
                        if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(id, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                        {
                            VendInvoiceInfoTable vendInvoiceInfoTable = record.GetType() != typeof(Common) ? record.GetMapTable() as VendInvoiceInfoTable : null;
                            if (vendInvoiceInfoTable == null)
                            {
                                vendInvoiceInfoTable = new VendInvoiceInfoTable();
                                vendInvoiceInfoTable.SetNullCursor();
                            }
                            invoiceRecord = VendInvoiceInfoTable.find(vendInvoiceInfoTable.ParmId, vendInvoiceInfoTable.TableRefId);
                            purchRecord = vendInvoiceInfoTable.purchTable();
                        }
                        else if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(id, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                        {
                            VendInvoiceInfoLine vendInvoiceInfoLine = record.GetType() != typeof(Common) ? record.GetMapTable() as VendInvoiceInfoLine : null;
                            if (vendInvoiceInfoLine == null)
                            {
                                vendInvoiceInfoLine = new VendInvoiceInfoLine();
                                vendInvoiceInfoLine.SetNullCursor();
                            }
                            invoiceRecord = VendInvoiceInfoLine.findInventTransId(vendInvoiceInfoLine.ParmId, vendInvoiceInfoLine.TableRefId, vendInvoiceInfoLine.InventTransId);
                            purchRecord = vendInvoiceInfoLine.purchLine();
                        }
                        if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(purchRecord) && global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(invoiceRecord))
                        {
                            TagGenerator_E2.CopyTagsFromChild(invoiceRecord);
                        }
                    }
                }
                if (copyDocsPostHandler != null)
                {
                    prePostArgs.setArg("_me", _me);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyDocsPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::copyDocs_E2", 82u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormletterParmData_E2_Extension.copyDocs_E2", 1, "Fenvaza");
                }
            }
        }

        public static void createData([In] FormletterParmData @this, [In] bool _append)
        {
            bool scopeEntered = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::createData", 100u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:FormletterParmData_E2_Extension.createData", 1, "Fenvaza");
                if (createDataPreHandler != null || createDataPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(@this);
                    if (createDataPreHandler != null)
                    {
                        prePostArgs.addArg("_append", _append);
                        createDataPreHandler(prePostArgs);
                        _append = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_append"));
                    }
                }
                FormletterParmData.FormletterParmDataCoCHelper.__nbf49fa4b18f79d9e7a98cafa(@this, _append, false);
                if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(@this.parmTableMap))
                {
                    MapEnumerator enumerator = @this.parmTableMap.getEnumerator();
                    copyDocs_E2(@this, enumerator);
                    if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(@this.parmLineMap))
                    {
                        enumerator = @this.parmLineMap.getEnumerator();
                        copyDocs_E2(@this, enumerator);
                    }
                }
                if (createDataPostHandler != null)
                {
                    prePostArgs.setArg("_append", _append);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createDataPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::createData", 100u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormletterParmData_E2_Extension.createData", 1, "Fenvaza");
                }
            }
        }

        public static void reSelectEnd([In] FormletterParmData @this)
        {
            bool scopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::reSelectEnd", 116u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:FormletterParmData_E2_Extension.reSelectEnd", 1, "Fenvaza");
                FormletterParmData.FormletterParmDataCoCHelper.__nee93e6f07500a9393e779e17(@this);
                if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(@this.parmTableMap))
                {
                    MapEnumerator enumerator = @this.parmTableMap.getEnumerator();
                    copyDocs_E2(@this, enumerator);
                    if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(@this.parmLineMap))
                    {
                        enumerator = @this.parmLineMap.getEnumerator();
                        copyDocs_E2(@this, enumerator);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::reSelectEnd", 116u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormletterParmData_E2_Extension.reSelectEnd", 1, "Fenvaza");
                }
            }
        }

        private Stack<int> getCallStack(string key)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            if (callStacks.TryGetValue(key, out Stack<int> value))
            {
                return value;
            }
            value = new Stack<int>();
            callStacks.Add(key, value);
            return value;
        }

        private void removeCallStack(string key)
        {
            callStacks.Remove(key);
        }

        public class FormletterParmData_E2_ExtensionCoCHelper
        {
            public static List<CopyDocsDelegate> copyDocs_E2List = new List<CopyDocsDelegate>(4);

            public static List<Type> copyDocs_E2TypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void callNextCopyDocs(FormletterParmData instance, MapEnumerator arg0)
            {
                Stack<int> stack = __GetExtensionFromHost__(instance).getCallStack("copyDocs_E2");
                if (stack != null && copyDocs_E2List != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < copyDocs_E2List.Count)
                    {
                        while (index < copyDocs_E2TypeList.Count
                            && !(instance.GetType().Equals(copyDocs_E2TypeList[index]) || instance.GetType().IsSubclassOf(copyDocs_E2TypeList[index])))
                        {
                            index++;
                        }
                        if (index < copyDocs_E2List.Count)
                        {
                            CopyDocsDelegate next = copyDocs_E2List[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next.Invoke(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                FormletterParmData_E2_Extension.copyDocsInner(instance, arg0);
            }
        }

        public delegate void CopyDocsDelegate(FormletterParmData p0, MapEnumerator p1);
    }
}

/*
 * Binds the form's temporary table data source to the table list in fullList, and runs
 * chain-of-command handlers for init in registration order. Each executeQuery either goes through
 * the nested-elements subscription manager, when an extension wraps it, or links the buffer to
 * fullList and runs the base query. For init, the helper pairs two static lists of handlers and
 * their types. A per-instance stack of indexes, pushed by the form's init, tells it which handler
 * runs next, and initCore runs once no matching handler remains.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Dynamics.AX.Application.Forms
{
    public partial class DragDropTableModuleList_E2
    {
        private class TmpTableNameDataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropTableModuleList_E2 _form;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropTableModuleList_E2 _element;

            private DragDropTableModuleList_E2 form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }

            private DragDropTableModuleList_E2 element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }

            /// <summary>
            /// The _args object is cast to the owning form, so it must be a
            /// DragDropTableModuleList_E2. form and element then refer to the same instance, which
            /// executeQuery reads through form.
            /// </summary>
            public TmpTableNameDataSource(IntPtr _formRunHandle, object _args) : base(_formRunHandle)
            {
                form = (DragDropTableModuleList_E2)_args;
                element = form;
            }

            public TmpTableNameDataSource()
            {
            }

            public TmpTableNameDataSource(IntPtr _formRunHandle) : base(_formRunHandle)
            {
            }

            [DebuggerHidden]
            public override void executeQuery()
            {
                // The subscription manager is used only when an extension method for executeQuery
                // is registered on this data source of this form. In that case its state is
                // initialized with this instance before the next call is made.
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TmpTableName_E2", "DragDropTableModuleList_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TmpTableName_E2", "DragDropTableModuleList_E2");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", new object[] { this });
                }
                else
                {
                    __n995b7d92b48676e535db934e();
                }
            }

            public override void __n995b7d92b48676e535db934e()
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2+TmpTableName_E2::executeQuery", 33u);
                    flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.executeQuery", 1, "Fenvaza");
                    // Links the buffer to fullList's temporary data before the base query runs, so
                    // the query reads the rows that init stored in fullList.
                    form.TmpTableName_E2.setTmpData(form.fullList);
                    base.executeQuery();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2+TmpTableName_E2::executeQuery", 33u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }

        public class DragDropTableModuleList_E2CoCHelper
        {
            /// <summary>
            /// Handler delegates for init. Entry i pairs with entry i in initTypeList, because
            /// nextInit searches initTypeList and then invokes initList at the same index.
            /// </summary>
            public static List<InitDelegate> initList = new List<InitDelegate>(4);

            public static List<Type> initTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void nextInit(DragDropTableModuleList_E2 instance)
            {
                // GetCallStack creates an empty stack when none exists. An empty stack fails the
                // check below, so initCore runs directly.
                Stack<int> stack = instance.GetCallStack("init");
                Stack<int> stack2 = stack;
                if (stack != null && initList != null && stack2.Count != 0)
                {
                    int num = stack2.Peek();
                    // Example: with three handlers and 1 on top of the stack, the search starts at
                    // the second handler. With 3 on top, the chain is done and initCore runs.
                    if (num < initList.Count)
                    {
                        // Starting from the index on top of the stack, skips registered handlers
                        // whose type is neither this form's type nor a base of it. If none match,
                        // num ends at the list length and control falls through to initCore.
                        for (; num < initTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(initTypeList[num]) || instance.GetType().IsSubclassOf(initTypeList[num]))
                            {
                                break;
                            }
                        }
                        if (num < initList.Count)
                        {
                            InitDelegate next = initList[num];
                            Stack<int> stack3 = stack2;
                            stack3.Pop();
                            // Records the next index before invoking the handler, so a nested call
                            // to nextInit from that handler resumes after this entry instead of
                            // rerunning it.
                            stack3.Push(num + 1);
                            next(instance);
                            return;
                        }
                        // Stores the exhausted index so that any further nextInit call on this stack
                        // goes straight to initCore.
                        stack2.Pop();
                        stack2.Push(num);
                    }
                }
                // Reached when the stack is empty or every handler has been passed. In this
                // helper, this is the only call to the form's own init body.
                instance.initCore();
            }
        }

        /// <summary>
        /// Signature of init extension handlers. The chain continues past a handler only if it
        /// calls nextInit with the same instance.
        /// </summary>
        public delegate void InitDelegate(DragDropTableModuleList_E2 instance);
    }
}

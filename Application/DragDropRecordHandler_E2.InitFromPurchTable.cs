/*
 * Runs as the post-event handler for VendInvoiceInfoTable.initFromPurchTable, using the same
 * chained-delegate and Pre/Post plumbing as the other handlers of this class; its index stack
 * lives in session slot 8. Between the Pre and Post delegates, the Core method only passes the
 * original event's XppPrePostArgs through. It wraps those args as a single argument named "args"
 * and hands them to initFromPurchTablePre and initFromPurchTablePost.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Returns the slot 8 index stack for the current session, or null when no walk is active.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getInitFromPurchTablePostStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 8)));
        }

        /// <summary>
        /// Replaces the slot 8 stack; passing null ends the walk's state for the session.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setInitFromPurchTablePostStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 8), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.PostHandlerFor("VendInvoiceInfoTable", "initFromPurchTable")]
        public static void VendInvoiceInfoTable_Post_initFromPurchTable([@System.Runtime.InteropServices.InAttribute()] XppPrePostArgs args)
        {
            // The attribute above registers this method for the post event of initFromPurchTable.
            // A non-empty delegate list routes the call through initFromPurchTablePostNext;
            // otherwise Core runs directly.
            if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getInitFromPurchTablePostStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setInitFromPurchTablePostStack(new System.Collections.Generic.Stack<int>());
                    }

                    // Each call pushes its own cursor, so a re-entrant call during a walk starts
                    // at delegate 0 without disturbing the outer call's index.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getInitFromPurchTablePostStack().Push(0);
                    DragDropRecordHandler_E2CoCHelper.initFromPurchTablePostNext(null, args);
                }
                finally
                {
                    // The pop is in finally so that an exception from a chained delegate still
                    // removes this call's cursor.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getInitFromPurchTablePostStack().Pop();
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getInitFromPurchTablePostStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setInitFromPurchTablePostStack(null);
                    }
                }
            }
            else
            {
                initFromPurchTablePostCore(args);
            }
        }

        public static void initFromPurchTablePostCore([@System.Runtime.InteropServices.InAttribute()] XppPrePostArgs args)
        {
            bool flag = false;
            // Two argument objects exist here. args is the incoming event data, and args2 is this
            // method's own Pre/Post package, which carries args under the name "args".
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args2 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_initFromPurchTable", 88U);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.initFromPurchTablePre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.initFromPurchTablePost != null))
                {
                    args2 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.initFromPurchTablePre != null)
                    {
                        args2.addArg("args", args);
                        Dynamics.AX.Application.DragDropRecordHandler_E2.initFromPurchTablePre(args2);
                        // A Pre delegate can swap in a different XppPrePostArgs; whatever it
                        // leaves under "args" is what Post receives later.
                        args = (XppPrePostArgs)(args2.getArg("args"));
                    }
                }

                if (Dynamics.AX.Application.DragDropRecordHandler_E2.initFromPurchTablePost != null)
                {
                    // args2 is non-null at this point because the enclosing condition above
                    // created it whenever the Post delegate is set.
                    args2.setArg("args", args);
                    args2.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DragDropRecordHandler_E2.initFromPurchTablePost(args2);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_initFromPurchTable", 88U);
                // The publisher scope is left only when EnterPublisherScope reported that this
                // call entered it.
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable", 1, "Fenvaza");
                }
            }
        }
    }
}

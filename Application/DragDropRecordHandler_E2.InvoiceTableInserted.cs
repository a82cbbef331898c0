/*
 * Tags each newly inserted VendInvoiceInfoTable header by sending the inserted buffer through
 * tagRecord, in the same way as the VendInvoiceInfoLine insert handler.
 * VendInvoiceInfoTable_onInserted is the registered data-event entry. It consults
 * VendInvoiceInfoTable_onInsertedList, keeps one cursor per active call on the slot 4 session
 * stack, and finally reaches vendInvoiceInfoTableOnInsertedCore. The Core method surrounds the
 * work with tracing, a publisher scope and the vendInvoiceInfoTableOnInsertedPre and Post
 * delegates.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Fetches this handler's slot 4 stack from the session. Each handler in this class uses a
        /// different slot number, so their stacks never share storage.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getVendInvoiceInfoTableOnInsertedStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 4)));
        }

        /// <summary>
        /// Writes the slot 4 stack; the entry method creates it on first use and resets it to null
        /// when the outermost call ends.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setVendInvoiceInfoTableOnInsertedStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 4), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataEventHandlerAttribute("VendInvoiceInfoTable", DataEventType.Inserted)]
        public static void VendInvoiceInfoTable_onInserted([@System.Runtime.InteropServices.InAttribute()] Common sender, [@System.Runtime.InteropServices.InAttribute()] DataEventArgs e)
        {
            // An empty delegate list bypasses the stack bookkeeping entirely.
            if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedList.Count > 0)
            {
                try
                {
                    // Only the outermost call in a session creates the stack; inner calls reuse
                    // it.
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoTableOnInsertedStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setVendInvoiceInfoTableOnInsertedStack(new System.Collections.Generic.Stack<int>());
                    }

                    Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoTableOnInsertedStack().Push(0);
                    // null is passed as the instance argument because this handler is static.
                    DragDropRecordHandler_E2CoCHelper.vendInvoiceInfoTableOnInsertedNext(null, sender, e);
                }
                finally
                {
                    // Removes exactly the cursor this call pushed, even on exception.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoTableOnInsertedStack().Pop();
                    // Count can only reach zero here when no outer call is still walking, so
                    // clearing the slot cannot discard another call's cursor.
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoTableOnInsertedStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setVendInvoiceInfoTableOnInsertedStack(null);
                    }
                }
            }
            else
            {
                vendInvoiceInfoTableOnInsertedCore(sender, e);
            }
        }

        public static void vendInvoiceInfoTableOnInsertedCore([@System.Runtime.InteropServices.InAttribute()] Common sender, [@System.Runtime.InteropServices.InAttribute()] DataEventArgs e)
        {
            bool flag = false;
            // Remains null unless a Pre or Post delegate is assigned.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_onInserted", 31U);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoTableOnInsertedPre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoTableOnInsertedPost != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoTableOnInsertedPre != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        // The Pre delegate runs before tagging and may replace sender or e; the
                        // values are read back afterwards.
                        Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoTableOnInsertedPre(args);
                        object senderValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("sender"));
                        Common senderArg;
                        // A null sender coming back from Pre is turned into an empty Common with a
                        // null cursor, so tagRecord still receives an object.
                        if (senderValue != null)
                        {
                            senderArg = (Common)senderValue;
                        }
                        else
                        {
                            senderArg = new Common();
                            senderArg.SetNullCursor();
                        }

                        sender = senderArg;
                        e = (DataEventArgs)(args.getArg("e"));
                    }
                }

                // The header record, possibly replaced by Pre, is tagged via tagRecord, including
                // any tagRecord chain delegates that are registered.
                tagRecord(sender);
                // Post runs only after tagging has finished without an exception.
                if (Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoTableOnInsertedPost != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoTableOnInsertedPost(args);
                }
            }
            finally
            {
                // The exit trace and the scope release happen on every path.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_onInserted", 31U);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted", 1, "Fenvaza");
                }
            }
        }
    }
}

/*
 * Receives insert events from both VendPackingSlipJour and VendPackingSlipTrans through one
 * handler, PurchaseReceipts_InsertedHandler. The handler passes them through the
 * PurchaseReceipts_InsertedHandlerList delegates before purchaseReceiptsInsertedHandlerCore, and
 * keeps the chain cursor on the slot 5 session stack. The Core method writes trace events and
 * holds a publisher scope. It gives the purchaseReceiptsInsertedHandlerPre and Post delegates the
 * sender and DataEventArgs, and Pre can replace them before Post sees them.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Returns the slot 5 stack, which is shared by the insert events of both receipt tables in
        /// this session.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getPurchaseReceiptsInsertedHandlerStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 5)));
        }

        /// <summary>
        /// Sets the slot 5 stack, or clears it with null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setPurchaseReceiptsInsertedHandlerStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 5), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataEventHandlerAttribute("VendPackingSlipTrans", DataEventType.Inserted)]
        [Dynamics.AX.Application.Attributes.DataEventHandlerAttribute("VendPackingSlipJour", DataEventType.Inserted)]
        public static void PurchaseReceipts_InsertedHandler([@System.Runtime.InteropServices.InAttribute()] Common sender, [@System.Runtime.InteropServices.InAttribute()] DataEventArgs e)
        {
            // Both data-event attributes point here, so a journal insert and a line insert take
            // the same path; sender is the inserted buffer of whichever table fired the event.
            if (DragDropRecordHandler_E2CoCHelper.PurchaseReceipts_InsertedHandlerList.Count > 0)
            {
                try
                {
                    // Created lazily by the outermost call; inner calls stack their cursor on the
                    // same instance.
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchaseReceiptsInsertedHandlerStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setPurchaseReceiptsInsertedHandlerStack(new System.Collections.Generic.Stack<int>());
                    }

                    // Cursor 0 selects the first delegate in the list.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchaseReceiptsInsertedHandlerStack().Push(0);
                    DragDropRecordHandler_E2CoCHelper.purchaseReceiptsInsertedHandlerNext(null, sender, e);
                }
                finally
                {
                    // The finally block removes this call's cursor even when a chained delegate
                    // throws.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchaseReceiptsInsertedHandlerStack().Pop();
                    // An empty stack means no walk remains, so the slot is reset to null.
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchaseReceiptsInsertedHandlerStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setPurchaseReceiptsInsertedHandlerStack(null);
                    }
                }
            }
            else
            {
                purchaseReceiptsInsertedHandlerCore(sender, e);
            }
        }

        public static void purchaseReceiptsInsertedHandlerCore([@System.Runtime.InteropServices.InAttribute()] Common sender, [@System.Runtime.InteropServices.InAttribute()] DataEventArgs e)
        {
            bool flag = false;
            // Null unless Pre or Post is assigned.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::PurchaseReceipts_InsertedHandler", 40U);
                // flag is true only if this call entered the scope; the finally block relies on it
                // to leave the scope.
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.purchaseReceiptsInsertedHandlerPre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.purchaseReceiptsInsertedHandlerPost != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.purchaseReceiptsInsertedHandlerPre != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        // Values that the Pre delegate leaves under "sender" and "e" replace the
                        // originals.
                        Dynamics.AX.Application.DragDropRecordHandler_E2.purchaseReceiptsInsertedHandlerPre(args);
                        object senderValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("sender"));
                        Common senderArg;
                        // A null sender becomes an empty Common with a null cursor; e is taken
                        // back without such a fallback.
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

                // Post is called with the possibly replaced sender and e, marked as the post
                // phase.
                if (Dynamics.AX.Application.DragDropRecordHandler_E2.purchaseReceiptsInsertedHandlerPost != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DragDropRecordHandler_E2.purchaseReceiptsInsertedHandlerPost(args);
                }
            }
            finally
            {
                // The exit trace mirrors the enter event on every path.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::PurchaseReceipts_InsertedHandler", 40U);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler", 1, "Fenvaza");
                }
            }
        }
    }
}

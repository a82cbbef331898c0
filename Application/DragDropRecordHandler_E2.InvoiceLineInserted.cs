/*
 * Reacts to inserts into VendInvoiceInfoLine by passing the inserted buffer to tagRecord, which
 * hands it on to TagGenerator_E2.CopyTagsFromChild. The data-event attribute registers
 * VendInvoiceInfoLine_onInserted. When VendInvoiceInfoLine_onInsertedList has entries, the call
 * goes through them and tracks its progress on a session stack in slot 3; either way it ends in
 * vendInvoiceInfoLineOnInsertedCore. That Core method wraps the tagging in trace events and a
 * publisher scope, and calls the optional Pre and Post delegates, which receive the sender and the
 * DataEventArgs by name.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Session-scoped slot 3 stack of chain indices; it is null when no walk is active.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getVendInvoiceInfoLineOnInsertedStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 3)));
        }

        /// <summary>
        /// Setting null here is how the last frame to finish releases the session entry.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setVendInvoiceInfoLineOnInsertedStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 3), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataEventHandlerAttribute("VendInvoiceInfoLine", DataEventType.Inserted)]
        public static void VendInvoiceInfoLine_onInserted([@System.Runtime.InteropServices.InAttribute()] Common sender, [@System.Runtime.InteropServices.InAttribute()] DataEventArgs e)
        {
            // With zero registered delegates, no stack is touched and the body runs once directly.
            if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoLineOnInsertedStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setVendInvoiceInfoLineOnInsertedStack(new System.Collections.Generic.Stack<int>());
                    }

                    // Starting at 0, each Next call advances the top entry by one. With two
                    // chained delegates the top goes 0, 1, 2, and at 2, which equals the list
                    // count, Core runs.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoLineOnInsertedStack().Push(0);
                    DragDropRecordHandler_E2CoCHelper.vendInvoiceInfoLineOnInsertedNext(null, sender, e);
                }
                finally
                {
                    // The pop and the null reset are in finally, so a failing insert handler never
                    // leaves a stale cursor in the session.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoLineOnInsertedStack().Pop();
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoLineOnInsertedStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setVendInvoiceInfoLineOnInsertedStack(null);
                    }
                }
            }
            else
            {
                vendInvoiceInfoLineOnInsertedCore(sender, e);
            }
        }

        public static void vendInvoiceInfoLineOnInsertedCore([@System.Runtime.InteropServices.InAttribute()] Common sender, [@System.Runtime.InteropServices.InAttribute()] DataEventArgs e)
        {
            bool flag = false;
            // Created only if a Pre or Post delegate exists; otherwise it stays null and neither
            // delegate block below runs.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoLine_onInserted", 24U);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoLineOnInsertedPre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoLineOnInsertedPost != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoLineOnInsertedPre != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        // After Pre returns, sender and e are read back, so a Pre handler can
                        // substitute either one; a sender it sets to null becomes an empty Common
                        // buffer with a null cursor.
                        Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoLineOnInsertedPre(args);
                        object senderValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("sender"));
                        Common senderArg;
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
                        // e is taken back by a plain cast; unlike sender, it gets no empty-buffer
                        // substitute.
                        e = (DataEventArgs)(args.getArg("e"));
                    }
                }

                // Tagging goes through the public tagRecord entry, so any tagRecord chain
                // delegates and tagRecord's own Pre/Post delegates run as part of this insert.
                tagRecord(sender);
                if (Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoLineOnInsertedPost != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    // Post sees the sender and e actually used, and is marked as the post phase.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoLineOnInsertedPost(args);
                }
            }
            finally
            {
                // Written in finally, so the exit event pairs with the enter event even when
                // tagging throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoLine_onInserted", 24U);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted", 1, "Fenvaza");
                }
            }
        }
    }
}

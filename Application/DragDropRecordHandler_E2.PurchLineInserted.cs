/*
 * When a PurchLine is inserted and the DragDropHelper_E2 checks allow it, copies the document
 * references of the line's purchase requisition onto its purchase order header. This happens only
 * if that header has no document reference yet. PurchLine_onInserted is the registered data-event
 * entry. It routes through the PurchLine_onInsertedList delegates with a slot 6 session cursor
 * when any exist, and otherwise calls purchLineOnInsertedCore. The Core method checks the feature
 * switches, resolves the requisition and the order header, and calls Docu.copy. All of this runs
 * between trace events, a publisher scope and the optional purchLineOnInsertedPre and Post
 * delegates.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Slot 6 session stack of chain cursors; it is null outside a walk.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getPurchLineOnInsertedStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 6)));
        }

        /// <summary>
        /// Assigns the slot 6 stack, or clears it with null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setPurchLineOnInsertedStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 6), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataEventHandlerAttribute("PurchLine", DataEventType.Inserted)]
        public static void PurchLine_onInserted([@System.Runtime.InteropServices.InAttribute()] Common sender, [@System.Runtime.InteropServices.InAttribute()] DataEventArgs e)
        {
            // Without registered delegates, the handler body runs once directly.
            if (DragDropRecordHandler_E2CoCHelper.PurchLine_onInsertedList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchLineOnInsertedStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setPurchLineOnInsertedStack(new System.Collections.Generic.Stack<int>());
                    }

                    // Every entry call pushes its own starting cursor, so an insert nested inside
                    // a walk gets an independent position.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchLineOnInsertedStack().Push(0);
                    DragDropRecordHandler_E2CoCHelper.purchLineOnInsertedNext(null, sender, e);
                }
                finally
                {
                    // Removes the cursor in finally; the stack is dropped from the session once it
                    // is empty.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchLineOnInsertedStack().Pop();
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchLineOnInsertedStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setPurchLineOnInsertedStack(null);
                    }
                }
            }
            else
            {
                purchLineOnInsertedCore(sender, e);
            }
        }

        public static void purchLineOnInsertedCore([@System.Runtime.InteropServices.InAttribute()] Common sender, [@System.Runtime.InteropServices.InAttribute()] DataEventArgs e)
        {
            // Null until a Pre or Post delegate needs it.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::PurchLine_onInserted", 70U);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.PurchLine_onInserted", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.purchLineOnInsertedPre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.purchLineOnInsertedPost != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.purchLineOnInsertedPre != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        // Pre can replace sender or e before the feature checks run; the new
                        // values are read back.
                        Dynamics.AX.Application.DragDropRecordHandler_E2.purchLineOnInsertedPre(args);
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
                        e = (DataEventArgs)(args.getArg("e"));
                    }
                }

                // All three conditions must hold: the helper must not be disabled, and both
                // feature strings must pass checkFeatureStr. Otherwise the method goes straight to
                // the Post step.
                if (!DragDropHelper_E2.isdisabled()
                    && DragDropHelper_E2.checkFeatureStr("purchReq2Purch")
                    && DragDropHelper_E2.checkFeatureStr("purchRequisition"))
                {
                    Common senderRecord = sender;
                    PurchLine purchLineRecord;
                    // A sender whose runtime type is exactly Common is not mapped. An empty
                    // PurchLine with a null cursor is used instead, and its blank PurchReqId ends
                    // the work below.
                    if (sender.GetType() != typeof(Common))
                    {
                        purchLineRecord = (PurchLine)(senderRecord.GetMapTable());
                    }
                    else
                    {
                        purchLineRecord = new PurchLine();
                        ((Common)purchLineRecord).SetNullCursor();
                    }

                    PurchLine purchLine = purchLineRecord;
                    // Lines without a requisition id are ignored.
                    if (!string.IsNullOrEmpty(purchLine.PurchReqId))
                    {
                        PurchReqTable purchReqTable = PurchReqTable.findPurchReqId(purchLine.PurchReqId);
                        // The requisition must actually be found; an empty buffer from
                        // findPurchReqId evaluates to false.
                        if (TrueFalseHelper.TrueFalse(purchReqTable))
                        {
                            PurchTable purchTable = purchLine.purchTable();
                            // Looks for any document reference on the order header by company,
                            // table id and RecId, and copies nothing if one exists. As a result, a
                            // header that receives several lines from the same requisition gets
                            // the requisition's references only from the first of them.
                            if (!TrueFalseHelper.TrueFalse(DocuRef.findTableIdRecId(purchTable.dataAreaId, PurchTable.__k_PurchTableId, purchTable.RecId)))
                            {
                                // Copies the requisition header's document references to the
                                // purchase order header.
                                Docu.copy(purchReqTable, purchTable);
                            }
                        }
                    }
                }

                // Post runs whether or not anything was copied, as long as no exception occurred.
                if (Dynamics.AX.Application.DragDropRecordHandler_E2.purchLineOnInsertedPost != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DragDropRecordHandler_E2.purchLineOnInsertedPost(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::PurchLine_onInserted", 70U);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.PurchLine_onInserted", 1, "Fenvaza");
                }
            }
        }
    }
}

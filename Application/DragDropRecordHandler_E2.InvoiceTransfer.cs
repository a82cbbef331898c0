/*
 * Passes the invoice header that raised
 * VendInvoiceInfoTable.transferDataFromExistingInvoiceToNewInvoice to
 * TagGenerator_E2.initializeCursorDocTags, after that method has run. The post-handler entry
 * routes through the VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList
 * delegates when any exist, with its cursor on the slot 9 session stack; otherwise it calls
 * transferDataToNewInvoicePostCore directly. The Core method recovers the header from the event's
 * getThis(). When it cannot, it falls back to an empty header with a null cursor. The
 * transferDataToNewInvoicePre and Post delegates can see, or swap, the event arguments.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Slot 9 stack of chain indices for the current session; it is null outside a walk.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getTransferDataToNewInvoicePostStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 9)));
        }

        /// <summary>
        /// Stores the slot 9 stack, or clears it with null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setTransferDataToNewInvoicePostStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 9), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.PostHandlerFor("VendInvoiceInfoTable", "transferDataFromExistingInvoiceToNewInvoice")]
        public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice([@System.Runtime.InteropServices.InAttribute()] XppPrePostArgs args)
        {
            // Skips the chain machinery when the delegate list is empty.
            if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getTransferDataToNewInvoicePostStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setTransferDataToNewInvoicePostStack(new System.Collections.Generic.Stack<int>());
                    }

                    // A fresh cursor at 0 for this call; the Next method advances it as chained
                    // delegates are consumed.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getTransferDataToNewInvoicePostStack().Push(0);
                    DragDropRecordHandler_E2CoCHelper.transferDataToNewInvoicePostNext(null, args);
                }
                finally
                {
                    // Removes this call's cursor in finally; once the stack is empty it is cleared
                    // from the session.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getTransferDataToNewInvoicePostStack().Pop();
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getTransferDataToNewInvoicePostStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setTransferDataToNewInvoicePostStack(null);
                    }
                }
            }
            else
            {
                transferDataToNewInvoicePostCore(args);
            }
        }

        public static void transferDataToNewInvoicePostCore([@System.Runtime.InteropServices.InAttribute()] XppPrePostArgs args)
        {
            // This method's own Pre/Post package, distinct from the incoming event args that it
            // carries under "args".
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args2 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 101U);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.transferDataToNewInvoicePre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.transferDataToNewInvoicePost != null))
                {
                    args2 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.transferDataToNewInvoicePre != null)
                    {
                        args2.addArg("args", args);
                        Dynamics.AX.Application.DragDropRecordHandler_E2.transferDataToNewInvoicePre(args2);
                        // Replacing args here changes which event the header is read from below.
                        args = (XppPrePostArgs)(args2.getArg("args"));
                    }
                }

                // getThis() of the post event is the record the original method ran on; it is
                // converted to a table buffer before its type is checked.
                object thisValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getThis());
                VendInvoiceInfoTable invoiceRecord;
                // Three cases fall back to an empty VendInvoiceInfoTable with a null cursor: a
                // null value, a value whose runtime type is exactly Common, and a buffer that does
                // not map to VendInvoiceInfoTable. For example, a plain Common buffer takes the
                // outer else branch, while a buffer that maps to VendInvoiceInfoTable is used as
                // it is.
                if ((thisValue != null) && (thisValue.GetType() != typeof(Common)))
                {
                    thisValue = thisValue as Common;
                    if (thisValue != null)
                    {
                        thisValue = ((Common)thisValue).GetMapTable() as VendInvoiceInfoTable;
                        if (thisValue != null)
                        {
                            invoiceRecord = (VendInvoiceInfoTable)(thisValue);
                        }
                        else
                        {
                            invoiceRecord = new VendInvoiceInfoTable();
                            ((Common)invoiceRecord).SetNullCursor();
                        }
                    }
                    else
                    {
                        invoiceRecord = new VendInvoiceInfoTable();
                        ((Common)invoiceRecord).SetNullCursor();
                    }
                }
                else
                {
                    invoiceRecord = new VendInvoiceInfoTable();
                    ((Common)invoiceRecord).SetNullCursor();
                }

                VendInvoiceInfoTable vendInvoiceInfoTable = invoiceRecord;
                // This call is made even with the empty fallback header, so
                // initializeCursorDocTags receives a null-cursor buffer in those cases.
                TagGenerator_E2.initializeCursorDocTags(vendInvoiceInfoTable);
                if (Dynamics.AX.Application.DragDropRecordHandler_E2.transferDataToNewInvoicePost != null)
                {
                    // Post gets the args actually used, which may be the one that Pre substituted.
                    args2.setArg("args", args);
                    args2.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DragDropRecordHandler_E2.transferDataToNewInvoicePost(args2);
                }
            }
            finally
            {
                // The exit trace and the conditional scope release always run.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 101U);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 1, "Fenvaza");
                }
            }
        }
    }
}

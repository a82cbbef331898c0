/*
 * Copies tags from purchase records onto the vendor documents built from them, and extends the
 * base lists of tagged tables and default feature flags. The targets are packing slip lines and
 * headers, invoice lines and headers, and vendor transactions. Each public copyTo method does one
 * of two things. If its helper list is empty, it calls its matching _Wrapper method directly.
 * Otherwise it pushes onto a per-method cascade stack held in chainStacks and routes the call
 * through the helper's CoC method, dropping the stack once the last entry is popped. Each _Wrapper
 * method traces entry and exit, enters a publisher scope, and runs any pre handler, which may
 * replace the record argument. It then copies the tags and runs any post handler. baseTableList
 * and defaultFeatures take the result from TagGenerator_E2's helper, append their own entries, and
 * let a post handler replace what is returned.
 */
namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    using global::Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
        {
            /// <summary>
            /// Entry point for copying tags onto a packing slip line. It chooses between the direct
            /// body and the helper route, and keeps a cascade stack balanced around the helper call
            /// so that nested calls on the same host share one depth counter.
            /// </summary>
            [DebuggerHidden]
            public static void copyToVendPackingSlipTrans([In()] TagGenerator_E2 @this, [In()] VendPackingSlipTrans _packSlipTrans)
            {
                // With no entries in the helper list, the cascade stack is never created or
                // touched, and control goes straight to the body and returns.
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipTransList.Count <= 0)
                {
                    TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendPackingSlipTrans_Wrapper(@this, _packSlipTrans);
                return;
            }
            // Declared outside the try so the finally block can pop the same stack that was
            // pushed.
            Stack<int> cascade = default(System.Collections.Generic.Stack<int>);
            try
            {
                // The stack is keyed by this method's name and comes from the host's extension
                // object. It is created on first use, so a nested call during the helper chain
                // finds and reuses it.
                cascade = __GetExtensionFromHost__(@this).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendPackingSlipTrans");
                // Each level of nesting pushes one entry. For example, an outer call plus one
                // nested call leaves Count at 2, and only after both have popped does it return to
                // 0.
                cascade.Push(0);
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipTransCoC(@this, _packSlipTrans);
            }
            finally
            {
                // Runs even if the helper chain throws, so the depth count stays matched to the
                // pushes.
                cascade.Pop();
                // Only the outermost call sees Count reach 0. Dropping the stack there means the
                // next top-level call starts with a fresh, empty stack.
                if (cascade.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).ExtensionCoC_DropExtensionCoCCascadeStack("copyToVendPackingSlipTrans");
                }
            }
        }
        
        /// <summary>
        /// Body for packing slip lines. It runs the pre handlers, copies tags from the line's
        /// purchase line when the "VendPackingSlip" feature check passes, removes copied
        /// duplicates, then runs the post handlers.
        /// </summary>
        public static void Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendPackingSlipTrans_Wrapper([In()] TagGenerator_E2 @this, [In()] VendPackingSlipTrans _packSlipTrans)
        {
            // Stays null when neither a pre nor a post handler is attached. The post block below
            // is reached only when a post handler exists, and in that case this object was created
            // first.
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool xppPublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipTrans", 438U);
                // The result is kept so that the finally block leaves the publisher scope only if
                // it was actually entered.
                xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTrans", 1, "Fenvaza");
                if ((copyToVendPackingSlipTransPre != null) || (copyToVendPackingSlipTransPost != null))
                {
                    // Created when either handler exists, so the post handler later gets the same
                    // args object the pre handler saw.
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (copyToVendPackingSlipTransPre != null)
                    {
                        // Passes the record under its parameter name so the pre handler can read
                        // it or swap in another record.
                        xppPrePostArgs.addArg("_packSlipTrans", _packSlipTrans);
                        copyToVendPackingSlipTransPre(xppPrePostArgs);
                        // Reads back whatever the pre handler left under the same name, since the
                        // handler may have replaced the record.
                        Common _packSlipTrans_Casted = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_packSlipTrans"));
                        // A null result or a plain Common with no concrete table counts as no
                        // usable record.
                        if (_packSlipTrans_Casted != null && _packSlipTrans_Casted.GetType() != typeof(Common))
                        {
                            // GetMapTable yields the concrete table buffer, which is cast back to
                            // the expected record type.
                            _packSlipTrans = (VendPackingSlipTrans)_packSlipTrans_Casted.GetMapTable();
                        }
                        else
                        {
                            // Instead of null, the code continues with an empty record whose
                            // cursor is set to null. The tag copy below then runs against an empty
                            // buffer rather than a null reference.
                            _packSlipTrans = new VendPackingSlipTrans();
                            _packSlipTrans.SetNullCursor();
                        }
                    }
                }
                // "VendPackingSlip" is the same key that defaultFeatures adds with value 0. The
                // tag copy for packing slips happens only when this check returns true.
                if (DragDropHelper_E2.checkFeatureStr("VendPackingSlip"))
                {
                    // The source of the tags is the purchase line that this packing slip line
                    // points to.
                    PurchLine purchLine = _packSlipTrans.purchLine();
                    global::Dynamics.AX.Application.TagRef_E2.copyTags(purchLine, _packSlipTrans);
                    // Runs after copyTags so that duplicates produced by the copy are cleaned from
                    // the packing slip line. The second argument is passed as false.
                    TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans, false);
                }
                if (copyToVendPackingSlipTransPost != null)
                {
                    // The post handler sees the record as it stands after the tag copy, including
                    // any replacement made by the pre handler.
                    xppPrePostArgs.setArg("_packSlipTrans", _packSlipTrans);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendPackingSlipTransPost(xppPrePostArgs);
                }
            }
            finally
            {
                // In the finally block, so the exit trace is written even when the pre handler,
                // the tag copy or the post handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipTrans", 438U);
                // Leaves the scope only if entering it succeeded, which keeps enter and leave
                // calls matched.
                if (xppPublisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTrans", 1, "Fenvaza");
            }
        }

            
            /// <summary>
            /// Entry point for copying tags onto a packing slip header. It follows the same choice
            /// as the line method: call the body directly when the helper list is empty, otherwise
            /// route through the helper under a cascade stack keyed "copyToVendPackingSlipJour".
            /// </summary>
            [DebuggerHidden]
            public static void copyToVendPackingSlipJour([In()] TagGenerator_E2 @this, [In()] VendPackingSlipJour _packslipJour)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipJourList.Count <= 0)
                {
                    TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendPackingSlipJour_Wrapper(@this, _packslipJour);
                return;
            }
            Stack<int> cascade = default(System.Collections.Generic.Stack<int>);
            try
            {
                // This stack is separate from the line method's, because each method name has its
                // own entry in chainStacks.
                cascade = __GetExtensionFromHost__(@this).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendPackingSlipJour");
                cascade.Push(0);
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipJourCoC(@this, _packslipJour);
            }
            finally
            {
                // Pops the entry pushed above even on failure, and drops the stack once the
                // outermost call finishes.
                cascade.Pop();
                if (cascade.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).ExtensionCoC_DropExtensionCoCCascadeStack("copyToVendPackingSlipJour");
                }
            }
        }
        
        /// <summary>
        /// Body for packing slip headers. It mirrors the line body, but the tags come from the
        /// purchase order header instead of a purchase line.
        /// </summary>
        public static void Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendPackingSlipJour_Wrapper([In()] TagGenerator_E2 @this, [In()] VendPackingSlipJour _packslipJour)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool xppPublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipJour", 450U);
                xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJour", 1, "Fenvaza");
                if ((copyToVendPackingSlipJourPre != null) || (copyToVendPackingSlipJourPost != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (copyToVendPackingSlipJourPre != null)
                    {
                        xppPrePostArgs.addArg("_packslipJour", _packslipJour);
                        copyToVendPackingSlipJourPre(xppPrePostArgs);
                        // The pre handler may put a different header record under "_packslipJour",
                        // so the value is read back after it runs.
                        Common _packslipJour_Casted = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_packslipJour"));
                        if (_packslipJour_Casted != null && _packslipJour_Casted.GetType() != typeof(Common))
                        {
                            _packslipJour = (VendPackingSlipJour)_packslipJour_Casted.GetMapTable();
                        }
                        else
                        {
                            // If no concrete record comes back, an empty header with a null cursor
                            // is used in place of null.
                            _packslipJour = new VendPackingSlipJour();
                            _packslipJour.SetNullCursor();
                        }
                    }
                }
                // Controlled by the same "VendPackingSlip" feature key as the line method, so
                // switching it off stops tag copying for both packing slip levels.
                if (DragDropHelper_E2.checkFeatureStr("VendPackingSlip"))
                {
                    // The source is the purchase order header linked to this packing slip journal.
                    PurchTable purchTable = _packslipJour.purchTable();
                    global::Dynamics.AX.Application.TagRef_E2.copyTags(purchTable, _packslipJour);
                    // Removes duplicates created by the copy, again with false as the second
                    // argument.
                    TagGenerator_E2.removeCopiedDuplicates(_packslipJour, false);
                }
                if (copyToVendPackingSlipJourPost != null)
                {
                    // The post handler receives the header after tags have been copied.
                    xppPrePostArgs.setArg("_packslipJour", _packslipJour);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendPackingSlipJourPost(xppPrePostArgs);
                }
            }
            finally
            {
                // Written on every exit, including exceptions.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipJour", 450U);
                if (xppPublisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJour", 1, "Fenvaza");
            }
        }

            
            /// <summary>
            /// Entry point for copying tags onto a vendor invoice line, using the same helper
            /// routing and cascade stack handling as the packing slip methods.
            /// </summary>
            [DebuggerHidden]
            public static void copyToVendInvoiceLine([In()] TagGenerator_E2 @this, [In()] VendInvoiceInfoLine _invoiceLine)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLineList.Count <= 0)
                {
                    TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendInvoiceLine_Wrapper(@this, _invoiceLine);
                return;
            }
            Stack<int> cascade = default(System.Collections.Generic.Stack<int>);
            try
            {
                // Keyed "copyToVendInvoiceLine", so it does not share depth with the other copy
                // methods.
                cascade = __GetExtensionFromHost__(@this).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendInvoiceLine");
                cascade.Push(0);
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLineCoC(@this, _invoiceLine);
            }
            finally
            {
                // Keeps the push and pop balanced. The stack is dropped when the outermost call
                // ends.
                cascade.Pop();
                if (cascade.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).ExtensionCoC_DropExtensionCoCCascadeStack("copyToVendInvoiceLine");
                }
            }
        }
        
        /// <summary>
        /// Body for invoice lines. Unlike the packing slip bodies, it has no feature check and does
        /// not remove duplicates.
        /// </summary>
        public static void Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendInvoiceLine_Wrapper([In()] TagGenerator_E2 @this, [In()] VendInvoiceInfoLine _invoiceLine)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool xppPublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceLine", 457U);
                xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine", 1, "Fenvaza");
                if ((copyToVendInvoiceLinePre != null) || (copyToVendInvoiceLinePost != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (copyToVendInvoiceLinePre != null)
                    {
                        xppPrePostArgs.addArg("_invoiceLine", _invoiceLine);
                        copyToVendInvoiceLinePre(xppPrePostArgs);
                        // Reads back the invoice line in case the pre handler replaced it.
                        Common _invoiceLine_Casted = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_invoiceLine"));
                        if (_invoiceLine_Casted != null && _invoiceLine_Casted.GetType() != typeof(Common))
                        {
                            _invoiceLine = (VendInvoiceInfoLine)_invoiceLine_Casted.GetMapTable();
                        }
                        else
                        {
                            // If no concrete record comes back, an empty invoice line with a null
                            // cursor stands in for null.
                            _invoiceLine = new VendInvoiceInfoLine();
                            _invoiceLine.SetNullCursor();
                        }
                    }
                }
                // Tags are copied from the linked purchase line every time this body runs,
                // whatever the feature flags are set to.
                PurchLine purchLine = _invoiceLine.purchLine();
                global::Dynamics.AX.Application.TagRef_E2.copyTags(purchLine, _invoiceLine);
                if (copyToVendInvoiceLinePost != null)
                {
                    // The post handler gets the invoice line after the tag copy.
                    xppPrePostArgs.setArg("_invoiceLine", _invoiceLine);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendInvoiceLinePost(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceLine", 457U);
                if (xppPublisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine", 1, "Fenvaza");
            }
        }

            
            /// <summary>
            /// Entry point for copying tags onto a vendor invoice header, with the same routing and
            /// cascade stack rules as the other copy methods.
            /// </summary>
            [DebuggerHidden]
            public static void copyToVendInvoiceTable([In()] TagGenerator_E2 @this, [In()] VendInvoiceInfoTable _invoiceTable)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTableList.Count <= 0)
                {
                    TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendInvoiceTable_Wrapper(@this, _invoiceTable);
                return;
            }
            Stack<int> cascade = default(System.Collections.Generic.Stack<int>);
            try
            {
                // Keyed "copyToVendInvoiceTable", so it has its own depth count.
                cascade = __GetExtensionFromHost__(@this).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendInvoiceTable");
                cascade.Push(0);
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTableCoC(@this, _invoiceTable);
            }
            finally
            {
                // Popped in finally, and the stack is dropped when its count returns to 0.
                cascade.Pop();
                if (cascade.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).ExtensionCoC_DropExtensionCoCCascadeStack("copyToVendInvoiceTable");
                }
            }
        }
        
        /// <summary>
        /// Body for invoice headers. It copies tags from the linked purchase order header, with no
        /// feature check and no duplicate removal.
        /// </summary>
        public static void Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendInvoiceTable_Wrapper([In()] TagGenerator_E2 @this, [In()] VendInvoiceInfoTable _invoiceTable)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool xppPublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceTable", 464U);
                xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable", 1, "Fenvaza");
                if ((copyToVendInvoiceTablePre != null) || (copyToVendInvoiceTablePost != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (copyToVendInvoiceTablePre != null)
                    {
                        xppPrePostArgs.addArg("_invoiceTable", _invoiceTable);
                        copyToVendInvoiceTablePre(xppPrePostArgs);
                        // The pre handler may swap the header, so the value is read back by name.
                        Common _invoiceTable_Casted = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_invoiceTable"));
                        if (_invoiceTable_Casted != null && _invoiceTable_Casted.GetType() != typeof(Common))
                        {
                            _invoiceTable = (VendInvoiceInfoTable)_invoiceTable_Casted.GetMapTable();
                        }
                        else
                        {
                            // If no concrete record comes back, an empty invoice header with a
                            // null cursor is used in place of null.
                            _invoiceTable = new VendInvoiceInfoTable();
                            _invoiceTable.SetNullCursor();
                        }
                    }
                }
                // The source is the purchase order header linked to the invoice header.
                PurchTable purchTable = _invoiceTable.purchTable();
                global::Dynamics.AX.Application.TagRef_E2.copyTags(purchTable, _invoiceTable);
                if (copyToVendInvoiceTablePost != null)
                {
                    // The post handler sees the header after tags have been copied.
                    xppPrePostArgs.setArg("_invoiceTable", _invoiceTable);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendInvoiceTablePost(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceTable", 464U);
                if (xppPublisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable", 1, "Fenvaza");
            }
        }

            
            /// <summary>
            /// Entry point for copying tags onto a vendor transaction, with the same routing and
            /// cascade stack rules as the other copy methods.
            /// </summary>
            [DebuggerHidden]
            public static void copyToVendTrans([In()] TagGenerator_E2 @this, [In()] VendTrans _vendTrans)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTransList.Count <= 0)
                {
                    TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendTrans_Wrapper(@this, _vendTrans);
                return;
            }
            Stack<int> cascade = default(System.Collections.Generic.Stack<int>);
            try
            {
                // Keyed "copyToVendTrans", so it has its own depth count.
                cascade = __GetExtensionFromHost__(@this).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendTrans");
                cascade.Push(0);
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTransCoC(@this, _vendTrans);
            }
            finally
            {
                // Keeps pushes and pops matched, and drops the stack when the outermost call ends.
                cascade.Pop();
                if (cascade.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).ExtensionCoC_DropExtensionCoCCascadeStack("copyToVendTrans");
                }
            }
        }
        
        /// <summary>
        /// Body for vendor transactions. Here the tag source is the posted vendor invoice journal,
        /// not a purchase record.
        /// </summary>
        public static void Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendTrans_Wrapper([In()] TagGenerator_E2 @this, [In()] VendTrans _vendTrans)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool xppPublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendTrans", 472U);
                xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendTrans", 1, "Fenvaza");
                if ((copyToVendTransPre != null) || (copyToVendTransPost != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (copyToVendTransPre != null)
                    {
                        xppPrePostArgs.addArg("_vendTrans", _vendTrans);
                        copyToVendTransPre(xppPrePostArgs);
                        // Reads back the transaction in case the pre handler replaced it.
                        Common _vendTrans_Casted = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_vendTrans"));
                        if (_vendTrans_Casted != null && _vendTrans_Casted.GetType() != typeof(Common))
                        {
                            _vendTrans = (VendTrans)_vendTrans_Casted.GetMapTable();
                        }
                        else
                        {
                            // If no concrete record comes back, an empty transaction with a null
                            // cursor stands in for null.
                            _vendTrans = new VendTrans();
                            _vendTrans.SetNullCursor();
                        }
                    }
                }
                // Tags come from the invoice journal linked to this transaction, with no feature
                // check.
                VendInvoiceJour vendInvoiceJour = _vendTrans.vendInvoiceJour();
                global::Dynamics.AX.Application.TagRef_E2.copyTags(vendInvoiceJour, _vendTrans);
                if (copyToVendTransPost != null)
                {
                    // The post handler receives the transaction after the copy.
                    xppPrePostArgs.setArg("_vendTrans", _vendTrans);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendTransPost(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendTrans", 472U);
                if (xppPublisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendTrans", 1, "Fenvaza");
            }
        }

            

            
            /// <summary>
            /// Builds the list of table ids that take part in tagging. It takes the base list from
            /// TagGenerator_E2's helper and appends eight purchase and vendor tables.
            /// </summary>
            public static List baseTableList()
            {
                XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
                bool xppPublisherScopeEntered = false;
                
                List returnValue;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::baseTableList", 490U);
                    xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.baseTableList", 1, "Fenvaza");
                    if ((baseTableListPre != null) || (baseTableListPost != null))
                    {
                        // The method is static, so the args object is built with no instance.
                        xppPrePostArgs = new XppPrePostArgs(null);
                        if (baseTableListPre != null)
                        {
                            baseTableListPre(xppPrePostArgs);
                        }
                    }
                    // The base list comes first. If it holds n ids, the result holds n + 8, with
                    // the vendor and purchase ids in the order added below.
                    List _returnValue = TagGenerator_E2.TagGenerator_E2CoCHelper.baseTableListCoC(null);
                    // addEnd appends without checking whether the id is already there, so an id
                    // that the base list also contains would appear twice.
                    _returnValue.addEnd(VendTrans.__k_VendTransId);
                    _returnValue.addEnd(VendPackingSlipJour.__k_VendPackingSlipJourId);
                    _returnValue.addEnd(VendInvoiceJour.__k_VendInvoiceJourId);
                    _returnValue.addEnd(VendPackingSlipTrans.__k_VendPackingSlipTransId);
                    _returnValue.addEnd(PurchTable.__k_PurchTableId);
                    _returnValue.addEnd(PurchLine.__k_PurchLineId);
                    _returnValue.addEnd(PurchReqTable.__k_PurchReqTableId);
                    _returnValue.addEnd(PurchReqLine.__k_PurchReqLineId);
                    // Kept in returnValue so that a post handler can replace it before it is
                    // returned.
                    returnValue = _returnValue;
                    if (baseTableListPost != null)
                    {
                        // The post handler gets the built list as the return value.
                        xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        xppPrePostArgs.setReturnValue(returnValue);
                        baseTableListPost(xppPrePostArgs);
                        // Whatever the post handler sets as the return value is cast back to List
                        // and returned in place of the built list.
                        returnValue = ((List)xppPrePostArgs.getReturnValue());
                    }
                }
                finally
                {
                    // The exit trace and scope release happen on every path, including exceptions
                    // from the base helper.
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::baseTableList", 490U);
                    if (xppPublisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.baseTableList", 1, "Fenvaza");
                }
                return returnValue;
            }
            
            /// <summary>
            /// Builds the default feature map from TagGenerator_E2's helper and adds the
            /// "VendPackingSlip" and "purchReq2Purch" keys.
            /// </summary>
            public static Map defaultFeatures()
            {
                XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
                bool xppPublisherScopeEntered = false;
                
                Map returnValue;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::defaultFeatures", 504U);
                    xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.defaultFeatures", 1, "Fenvaza");
                    // awf is invoked before the map is built and awg after it, in the same pattern
                    // as the Pre and Post handlers of the other methods.
                    if ((awf != null) || (awg != null))
                    {
                        // Static method, so the args object is created with no instance.
                        xppPrePostArgs = new XppPrePostArgs(null);
                        if (awf != null)
                        {
                            awf(xppPrePostArgs);
                        }
                    }
                    Map _returnValue = TagGenerator_E2.TagGenerator_E2CoCHelper.defaultFeaturesCoC(null);
                    // "VendPackingSlip" is the key that the two packing slip bodies check before
                    // copying tags. Both keys added here get the value 0.
                    Map_Extension.add(_returnValue, "VendPackingSlip", 0);
                    Map_Extension.add(_returnValue, "purchReq2Purch", 0);
                    returnValue = _returnValue;
                    if (awg != null)
                    {
                        xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        // The map built so far is passed to awg as the return value.
                        xppPrePostArgs.setReturnValue(returnValue);
                        awg(xppPrePostArgs);
                        // Whatever awg leaves as the return value is cast back to Map and
                        // returned.
                        returnValue = ((Map)xppPrePostArgs.getReturnValue());
                    }
                }
                finally
                {
                    // Written on every exit path, including exceptions.
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::defaultFeatures", 504U);
                    if (xppPublisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.defaultFeatures", 1, "Fenvaza");
                }
                return returnValue;
            }
        
        /// <summary>
        /// Returns the cascade stack for one method name, creating the dictionary and the stack the
        /// first time they are needed. Repeated calls with the same name get the same stack, so
        /// nested calls count their depth on one stack.
        /// </summary>
        private Stack<int> ExtensionCoC_GetExtensionCoCCascadeStack(string specificMethodName)
        {
            // The dictionary is created lazily, so an instance that never goes through the helper
            // route never allocates it.
            if (chainStacks == null)
            {
                chainStacks = new System.Collections.Generic.Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            // If a stack for this name already exists, it is reused. A nested call therefore sees
            // the pushes made by outer calls.
            if (chainStacks.TryGetValue(specificMethodName, out stack))
            {
                return stack;
            }
            // On the first request for a name, an empty stack is stored and returned.
            stack = new Stack<int>();
            chainStacks.Add(specificMethodName, stack);
            return stack;
        }
        
        /// <summary>
        /// Removes the stack for one method name. The entry methods call this only after the
        /// stack's count has dropped to 0.
        /// </summary>
        private void ExtensionCoC_DropExtensionCoCCascadeStack(string specificMethodName)
        {
            chainStacks.Remove(specificMethodName);
        }
    }
}

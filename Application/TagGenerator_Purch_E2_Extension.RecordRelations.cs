/*
 * Tags purchasing documents and spreads those tags to related records. Each Core method builds a
 * tag from its record with TagDefinition_E2.createTagFromRecord and links it to the generator's
 * cursor with TagRef_E2.LinkTagRefToRecord. Where TagGenerator_E2.shouldPropagateTag allows, it
 * then moves on to the related header, order line, order or vendor. The public methods without the
 * Core suffix either call their Core directly or, when chain-of-command extensions are registered
 * in TagGenerator_Purch_E2_ExtensionCoCHelper, route through that helper while counting nesting on
 * a per-method stack kept by the generator's extension object. Calls between the methods here go
 * through those wrappers, so extensions run at every level, and invoice or packing slip paths can
 * reach the same purchase order more than once.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;


    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Turns a value read back from the pre-handler arguments into a record of type T. The
        /// value is converted with CastHelper.ObjectToCommon; if the result is a table buffer whose
        /// runtime type is something other than the base Common, its GetMapTable result is cast to
        /// T and returned. In every other case a new T with SetNullCursor applied comes back, so
        /// the Core method goes on with an empty record instead of null.
        /// </summary>
        private static T recordFromArg<T>(object _arg) where T : Common, new()
        {
            object returned = CastHelper.ObjectToCommon(_arg);
            Common returnedRecord = returned as Common;
            // Comparing against typeof(Common) separates a concrete table buffer from a bare
            // Common, which is sent to the empty-record path.
            if (returnedRecord != null && returnedRecord.GetType() != typeof(Common))
            {
                return (T)returnedRecord.GetMapTable();
            }
            T emptyRecord = new T();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        /// <summary>
        /// Tags a purchase requisition header and links the tag to the generator's cursor. Unlike
        /// the other Core methods it follows no further relation, and it has the same trace,
        /// publisher-scope and handler frame.
        /// </summary>
        public static void __Original__createPurchReqTableRelations(
                    [In] TagGenerator_E2 @this,
                    [In] PurchReqTable _purchReqTable)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool runWithElevatedPrivilege = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchReqTableRelations", 103u);
                // The returned flag decides whether the finally block calls LeavePublisherScope.
                // The scope string and arguments there must match these, so the scope that was
                // entered is the one that is left.
                runWithElevatedPrivilege = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchReqTableRelations", 1, "Fenvaza");
                // XppPrePostArgs is built only when at least one handler is subscribed; otherwise
                // args stays default and no handler code touches it. When only a post handler
                // exists, args is still created here, and the post step writes the argument with
                // setArg without a prior addArg.
                if (((createPurchReqTableRelationsPre != null) || (createPurchReqTableRelationsPost != null)))
                {
                    args = new XppPrePostArgs(@this);
                    if ((createPurchReqTableRelationsPre != null))
                    {
                        args.addArg("_purchReqTable", _purchReqTable);
                        createPurchReqTableRelationsPre(args);
                        // Reading the argument back lets the pre handler swap the record. The
                        // replacement is what gets tagged and what the post handler later
                        // receives.
                        _purchReqTable = recordFromArg<PurchReqTable>(args.getArg("_purchReqTable"));
                    }
                }
                // The tag is created from the record that may have been replaced, and its RecId is
                // linked to @this.cursor, the generator's current record.
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_purchReqTable);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);
                if ((createPurchReqTableRelationsPost != null))
                {
                    // The same args object is reused. setArg refreshes the record and
                    // setCalledWhen switches the object to the Post phase before the post handler
                    // runs.
                    args.setArg("_purchReqTable", _purchReqTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPurchReqTableRelationsPost(args);
                }
            }
            finally
            {
                // Written in finally, so the exit event pairs with the enter event above even when
                // tagging or a handler throws; both calls pass the same method name and number.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchReqTableRelations", 103u);
                if (runWithElevatedPrivilege)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchReqTableRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Entry point for tagging from a purchase order line. The name of this method keys both
        /// the extension list check and the chain stack.
        /// </summary>
        [DebuggerHidden]
        public static void createPurchLineRelations(
                    [In] TagGenerator_E2 @this,
                    [In] PurchLine _purchLine)
        {
            // With no chain-of-command extensions registered for this method, the Core runs at
            // once and no chain stack is fetched or created.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchLineRelationsList.Count <= 0)
            {
                createPurchLineRelationsCore(@this, _purchLine);
                return;
            }
            Stack<int> callDepth = default(Stack<int>);
            try
            {
                // The stack is fetched by method name from the extension object of this generator,
                // so nested calls of the same method on the same generator share it. Each call
                // pushes one entry here and pops it in finally.
                callDepth = __GetExtensionFromHost__(@this).getChainStack("createPurchLineRelations");
                callDepth.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchLineRelationsCoC(@this, _purchLine);
            }
            finally
            {
                callDepth.Pop();
                // The stack is removed only when the outermost call pops its entry. For example,
                // two nested calls push to a count of 2; the inner pop leaves 1 and keeps the
                // stack, and the outer pop reaches 0 and removes it.
                if (callDepth.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainStack("createPurchLineRelations");
                }
            }
        }

        /// <summary>
        /// Core for an order line. It passes on to the order header only; it creates no tag for the
        /// line itself here.
        /// </summary>
        public static void createPurchLineRelationsCore(
                    [In] TagGenerator_E2 @this,
                    [In] PurchLine _purchLine)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool runWithElevatedPrivilege = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchLineRelations", 114u);
                runWithElevatedPrivilege = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchLineRelations", 1, "Fenvaza");
                if (((createPurchLineRelationsPre != null) || (createPurchLineRelationsPost != null)))
                {
                    args = new XppPrePostArgs(@this);
                    if ((createPurchLineRelationsPre != null))
                    {
                        args.addArg("_purchLine", _purchLine);
                        createPurchLineRelationsPre(args);
                        _purchLine = recordFromArg<PurchLine>(args.getArg("_purchLine"));
                    }
                }
                // The header is looked up by the line's PurchId and handed to shouldPropagateTag
                // together with the line and the generator's isDocuCopy flag.
                PurchTable purchTable = PurchTable.find(_purchLine.PurchId);
                if (TagGenerator_E2.shouldPropagateTag(_purchLine, purchTable, @this.isDocuCopy))
                {
                    // Calling the wrapper rather than the Core keeps any extensions of
                    // createPurchTableRelations in the chain for this nested step.
                    createPurchTableRelations(@this, purchTable);
                }
                if ((createPurchLineRelationsPost != null))
                {
                    args.setArg("_purchLine", _purchLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPurchLineRelationsPost(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchLineRelations", 114u);
                if (runWithElevatedPrivilege)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchLineRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Same wrapper pattern as createPurchLineRelations, keyed on createPurchTableRelationsList
        /// and the "createPurchTableRelations" stack. The order line and invoice header paths reach
        /// the purchase order through here.
        /// </summary>
        [DebuggerHidden]
        public static void createPurchTableRelations(
                    [In] TagGenerator_E2 @this,
                    [In] PurchTable _purchTable)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchTableRelationsList.Count <= 0)
            {
                createPurchTableRelationsCore(@this, _purchTable);
                return;
            }
            Stack<int> callDepth = default(Stack<int>);
            try
            {
                callDepth = __GetExtensionFromHost__(@this).getChainStack("createPurchTableRelations");
                callDepth.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchTableRelationsCoC(@this, _purchTable);
            }
            finally
            {
                callDepth.Pop();
                if (callDepth.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainStack("createPurchTableRelations");
                }
            }
        }

        /// <summary>
        /// Core for a purchase order. It tags the order first, then offers the order-account vendor
        /// and the invoice-account vendor to createVendTableRelations, each behind its own
        /// shouldPropagateTag check.
        /// </summary>
        public static void createPurchTableRelationsCore(
                    [In] TagGenerator_E2 @this,
                    [In] PurchTable _purchTable)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool runWithElevatedPrivilege = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchTableRelations", 126u);
                runWithElevatedPrivilege = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchTableRelations", 1, "Fenvaza");
                if (((createPurchTableRelationsPre != null) || (createPurchTableRelationsPost != null)))
                {
                    args = new XppPrePostArgs(@this);
                    if ((createPurchTableRelationsPre != null))
                    {
                        args.addArg("_purchTable", _purchTable);
                        createPurchTableRelationsPre(args);
                        _purchTable = recordFromArg<PurchTable>(args.getArg("_purchTable"));
                    }
                }
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_purchTable);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);
                if (TagGenerator_E2.shouldPropagateTag(_purchTable, _purchTable.vendTable_OrderAccount(), @this.isDocuCopy))
                {
                    @this.createVendTableRelations(_purchTable.vendTable_OrderAccount());
                }
                // This check does not depend on the order-account one, so when both accounts
                // resolve to the same vendor, createVendTableRelations is called with that vendor
                // twice.
                if (TagGenerator_E2.shouldPropagateTag(_purchTable, _purchTable.vendTable_InvoiceAccount(), @this.isDocuCopy))
                {
                    @this.createVendTableRelations(_purchTable.vendTable_InvoiceAccount());
                }
                if ((createPurchTableRelationsPost != null))
                {
                    args.setArg("_purchTable", _purchTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPurchTableRelationsPost(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchTableRelations", 126u);
                if (runWithElevatedPrivilege)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchTableRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Wrapper for vendor invoice lines, keyed on createVendInvoiceLineRelationsList and the
        /// "createVendInvoiceLineRelations" stack; otherwise the same as the other wrappers.
        /// </summary>
        [DebuggerHidden]
        public static void createVendInvoiceLineRelations(
                    [In] TagGenerator_E2 @this,
                    [In] VendInvoiceInfoLine _invoiceLine)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceLineRelationsList.Count <= 0)
            {
                createVendInvoiceLineRelationsCore(@this, _invoiceLine);
                return;
            }
            Stack<int> callDepth = default(Stack<int>);
            try
            {
                callDepth = __GetExtensionFromHost__(@this).getChainStack("createVendInvoiceLineRelations");
                callDepth.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceLineRelationsCoC(@this, _invoiceLine);
            }
            finally
            {
                callDepth.Pop();
                if (callDepth.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainStack("createVendInvoiceLineRelations");
                }
            }
        }

        /// <summary>
        /// Core for an invoice line. It moves on to the invoice header before creating the line's
        /// own tag, then follows the matched order line. One invoice line can therefore reach the
        /// same purchase order both through the header and through the order line.
        /// </summary>
        public static void createVendInvoiceLineRelationsCore(
                    [In] TagGenerator_E2 @this,
                    [In] VendInvoiceInfoLine _invoiceLine)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool runWithElevatedPrivilege = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceLineRelations", 141u);
                runWithElevatedPrivilege = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelations", 1, "Fenvaza");
                if (((createVendInvoiceLineRelationsPre != null) || (createVendInvoiceLineRelationsPost != null)))
                {
                    args = new XppPrePostArgs(@this);
                    if ((createVendInvoiceLineRelationsPre != null))
                    {
                        args.addArg("_invoiceLine", _invoiceLine);
                        createVendInvoiceLineRelationsPre(args);
                        _invoiceLine = recordFromArg<VendInvoiceInfoLine>(args.getArg("_invoiceLine"));
                    }
                }
                // The header is fetched once and used both for the propagation check and as the
                // argument of the nested call.
                VendInvoiceInfoTable invoiceTable = _invoiceLine.vendInvoiceInfoTable();
                if (TagGenerator_E2.shouldPropagateTag(_invoiceLine, invoiceTable, @this.isDocuCopy))
                {
                    createVendInvoiceTableRelations(@this, invoiceTable);
                }
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_invoiceLine);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);
                // TrueFalse on the purchLine result makes an invoice line without a matched order
                // line skip this step. Only when a record is found is shouldPropagateTag asked.
                if (TrueFalseHelper.TrueFalse(_invoiceLine.purchLine()) && TagGenerator_E2.shouldPropagateTag(_invoiceLine, _invoiceLine.purchLine(), @this.isDocuCopy))
                {
                    createPurchLineRelations(@this, _invoiceLine.purchLine());
                }
                if ((createVendInvoiceLineRelationsPost != null))
                {
                    args.setArg("_invoiceLine", _invoiceLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendInvoiceLineRelationsPost(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceLineRelations", 141u);
                if (runWithElevatedPrivilege)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Wrapper for invoice headers, keyed on createVendInvoiceTableRelationsList and the
        /// "createVendInvoiceTableRelations" stack. The invoice line Core calls it before tagging
        /// the line.
        /// </summary>
        [DebuggerHidden]
        public static void createVendInvoiceTableRelations(
                    [In] TagGenerator_E2 @this,
                    [In] VendInvoiceInfoTable _invoiceTable)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceTableRelationsList.Count <= 0)
            {
                createVendInvoiceTableRelationsCore(@this, _invoiceTable);
                return;
            }
            Stack<int> callDepth = default(Stack<int>);
            try
            {
                callDepth = __GetExtensionFromHost__(@this).getChainStack("createVendInvoiceTableRelations");
                callDepth.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceTableRelationsCoC(@this, _invoiceTable);
            }
            finally
            {
                callDepth.Pop();
                if (callDepth.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainStack("createVendInvoiceTableRelations");
                }
            }
        }

        /// <summary>
        /// Core for an invoice header. It tags the header, then moves on to its purchase order when
        /// one exists and propagation is allowed.
        /// </summary>
        public static void createVendInvoiceTableRelationsCore(
                    [In] TagGenerator_E2 @this,
                    [In] VendInvoiceInfoTable _invoiceTable)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool runWithElevatedPrivilege = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceTableRelations", 151u);
                runWithElevatedPrivilege = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelations", 1, "Fenvaza");
                if (((createVendInvoiceTableRelationsPre != null) || (createVendInvoiceTableRelationsPost != null)))
                {
                    args = new XppPrePostArgs(@this);
                    if ((createVendInvoiceTableRelationsPre != null))
                    {
                        args.addArg("_invoiceTable", _invoiceTable);
                        createVendInvoiceTableRelationsPre(args);
                        _invoiceTable = recordFromArg<VendInvoiceInfoTable>(args.getArg("_invoiceTable"));
                    }
                }
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_invoiceTable);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);
                // An invoice header with no purchase order fails the TrueFalse test, so only the
                // header's own tag is created.
                if (TrueFalseHelper.TrueFalse(_invoiceTable.purchTable()) && TagGenerator_E2.shouldPropagateTag(_invoiceTable, _invoiceTable.purchTable(), @this.isDocuCopy))
                {
                    createPurchTableRelations(@this, _invoiceTable.purchTable());
                }
                if ((createVendInvoiceTableRelationsPost != null))
                {
                    args.setArg("_invoiceTable", _invoiceTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendInvoiceTableRelationsPost(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceTableRelations", 151u);
                if (runWithElevatedPrivilege)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Wrapper for packing slip lines, keyed on createVendPackingSlipTransRelationsList and the
        /// "createVendPackingSlipTransRelations" stack.
        /// </summary>
        [DebuggerHidden]
        public static void createVendPackingSlipTransRelations(
                    [In] TagGenerator_E2 @this,
                    [In] VendPackingSlipTrans _packSlipTrans)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createVendPackingSlipTransRelationsList.Count <= 0)
            {
                createVendPackingSlipTransRelationsCore(@this, _packSlipTrans);
                return;
            }
            Stack<int> callDepth = default(Stack<int>);
            try
            {
                callDepth = __GetExtensionFromHost__(@this).getChainStack("createVendPackingSlipTransRelations");
                callDepth.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.createVendPackingSlipTransRelationsCoC(@this, _packSlipTrans);
            }
            finally
            {
                callDepth.Pop();
                if (callDepth.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainStack("createVendPackingSlipTransRelations");
                }
            }
        }

        /// <summary>
        /// Core for a packing slip line. The journal comes first, then the line's own tag, and
        /// then, behind a feature check, the order line followed by duplicate clean-up.
        /// </summary>
        public static void createVendPackingSlipTransRelationsCore(
                    [In] TagGenerator_E2 @this,
                    [In] VendPackingSlipTrans _packSlipTrans)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool runWithElevatedPrivilege = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendPackingSlipTransRelations", 174u);
                runWithElevatedPrivilege = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createVendPackingSlipTransRelations", 1, "Fenvaza");
                if (((createVendPackingSlipTransRelationsPre != null) || (createVendPackingSlipTransRelationsPost != null)))
                {
                    args = new XppPrePostArgs(@this);
                    if ((createVendPackingSlipTransRelationsPre != null))
                    {
                        args.addArg("_packSlipTrans", _packSlipTrans);
                        createVendPackingSlipTransRelationsPre(args);
                        _packSlipTrans = recordFromArg<VendPackingSlipTrans>(args.getArg("_packSlipTrans"));
                    }
                }
                // The journal is fetched once for both the propagation check and the nested
                // createVendPackSlipJourRelations call.
                VendPackingSlipJour packslipJour = _packSlipTrans.vendPackingslipJour();
                if (TagGenerator_E2.shouldPropagateTag(_packSlipTrans, packslipJour, @this.isDocuCopy))
                {
                    createVendPackSlipJourRelations(@this, packslipJour);
                }
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_packSlipTrans);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);
                // checkFeatureStr with "VendPackingSlip" gates only the order-line step. When it
                // is false, the journal and the packing slip line are still tagged.
                if (DragDropHelper_E2.checkFeatureStr("VendPackingSlip"))
                {
                    // A packing slip line with no matched order line fails TrueFalse, so neither
                    // the propagation nor the clean-up below runs.
                    if (TrueFalseHelper.TrueFalse(_packSlipTrans.purchLine()) && TagGenerator_E2.shouldPropagateTag(_packSlipTrans, _packSlipTrans.purchLine(), @this.isDocuCopy))
                    {
                        createPurchLineRelations(@this, _packSlipTrans.purchLine());
                        // removeCopiedDuplicates runs only after createPurchLineRelations has
                        // returned, so it sees any tag references that call added. It is applied
                        // to the packing slip line and then to its order line, with false both
                        // times.
                        TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans, false);
                        TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans.purchLine(), false);
                    }
                }
                if ((createVendPackingSlipTransRelationsPost != null))
                {
                    args.setArg("_packSlipTrans", _packSlipTrans);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendPackingSlipTransRelationsPost(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendPackingSlipTransRelations", 174u);
                if (runWithElevatedPrivilege)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createVendPackingSlipTransRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Wrapper for packing slip journals, reached from the packing slip line Core when
        /// shouldPropagateTag allows; its stack key is "createVendPackSlipJourRelations".
        /// </summary>
        [DebuggerHidden]
        public static void createVendPackSlipJourRelations(
                    [In] TagGenerator_E2 @this,
                    [In] VendPackingSlipJour _packslipJour)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createVendPackSlipJourRelationsList.Count <= 0)
            {
                // As in the other wrappers, the direct path here calls the Core method of this
                // name.
                createVendPackSlipJourRelationsCore(@this, _packslipJour);
                return;
            }
            Stack<int> callDepth = default(Stack<int>);
            try
            {
                callDepth = __GetExtensionFromHost__(@this).getChainStack("createVendPackSlipJourRelations");
                callDepth.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.createVendPackSlipJourRelationsCoC(@this, _packslipJour);
            }
            finally
            {
                // As in every wrapper, the pop sits in finally so an exception in the chain still
                // balances the push, and the stack is dropped once the count returns to zero.
                callDepth.Pop();
                if (callDepth.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainStack("createVendPackSlipJourRelations");
                }
            }
        }
    }
}

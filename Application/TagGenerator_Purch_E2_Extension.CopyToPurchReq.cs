/*
 * Adds purchasing tag behaviour to the TagGenerator_E2 instance passed as _this. It links a tag to
 * a vendor packing slip journal and, when allowed, to that journal's purchase order. It also
 * copies tags from requisition lines onto their requisition header. Each body method runs any
 * registered pre handler, which may replace the record argument, then does its work, then runs any
 * post handler with the final record. The copyToPurchReqTable and copyToPurchLine entry points
 * either call their wrapper body directly or route through the helper's call chain, tracking
 * nesting depth on a per-host stack.
 */
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The <c>TagGenerator</c> class is responsible for tagging list items with object numbers.
    /// </summary>
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Creates the <c>VendPackSlipJour</c> relation for the <c>Tag</c> table.
        /// </summary>
        /// <param name = "_packslipJour">
        /// A <c>VendPackSlipJour</c> record in which a relation should be created.
        /// </param>
        public static void createVendPackSlipJourRelationsCore(TagGenerator_E2 _this, VendPackingSlipJour _packslipJour)
        {
            // prePostArgs stays null when no handler is registered; the post block runs only when
            // a post handler exists, and in that case prePostArgs was created in the branch below.
            XppPrePostArgs prePostArgs = null;
            if (createVendPackSlipJourRelationsPre != null || createVendPackSlipJourRelationsPost != null)
            {
                prePostArgs = new XppPrePostArgs(_this);
                if (createVendPackSlipJourRelationsPre != null)
                {
                    prePostArgs.addArg("_packslipJour", _packslipJour);
                    createVendPackSlipJourRelationsPre.Invoke(prePostArgs);
                    // The record is read back from the arguments, so a pre handler that swapped
                    // _packslipJour changes which journal gets tagged and propagated.
                    _packslipJour = recordFromArg<VendPackingSlipJour>(prePostArgs.getArg("_packslipJour"));
                }
            }

            // A tag definition is built from the journal and linked, by its RecId, to the
            // generator's cursor record.
            TagDefinition_E2 tagDefinition        = TagDefinition_E2.createTagFromRecord(_packslipJour);
            TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, _this.cursor);

            if (DragDropHelper_E2.checkFeatureStr("VendPackingSlip"))
            {
                // Propagation needs two things: a purchase order found for the journal, and
                // shouldPropagateTag approving it, taking isDocuCopy into account.
                if (TrueFalseHelper.TrueFalse(_packslipJour.purchTable()) && TagGenerator_E2.shouldPropagateTag(_packslipJour, _packslipJour.purchTable(), _this.isDocuCopy))
                {
                    createPurchTableRelations(_this, _packslipJour.purchTable());
                    // in the purchase order remove the copied duplicates from the packing slip and the original from the order.
                    TagGenerator_E2.removeCopiedDuplicates(_packslipJour, false);
                    TagGenerator_E2.removeCopiedDuplicates(_packslipJour.purchTable(), false);
                }
            }

            if (createVendPackSlipJourRelationsPost != null)
            {
                // The post handler receives the record actually used, including any replacement
                // made by the pre handler.
                prePostArgs.setArg("_packslipJour", _packslipJour);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                createVendPackSlipJourRelationsPost.Invoke(prePostArgs);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void copyToPurchReqTable(TagGenerator_E2 _this, PurchReqTable 	_purchReqTable)
        {
            // With no entries in the helper's list, the chain is skipped and the body runs exactly
            // once.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchReqTableList.Count <= 0)
            {
                copyToPurchReqTable_Wrapper(_this, _purchReqTable);
                return;
            }

            Stack<int> cohStack = null;
            try
            {
                cohStack = __GetExtensionFromHost__(_this).getChainOfCommandStack("copyToPurchReqTable");
                // Pushing records one nesting level for this method name on the host's stack. The
                // finally block pops it even if a chained call throws. It clears the stack only
                // when depth returns to zero, so a nested call never wipes an outer call's entry.
                cohStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.cohWrapCall_copyToPurchReqTable(_this, _purchReqTable);
            }
            finally
            {
                cohStack.Pop();
                if (cohStack.Count <= 0)
                {
                    __GetExtensionFromHost__(_this).clearChainOfCommandStack("copyToPurchReqTable");
                }
            }
        }

        /// <summary>
        /// copytags to a new purchase requisition/
        /// </summary>

        /// <param name = "_this">
        /// TagGenerator_E2 instance
        /// </param>
        /// <param name = "_purchReqTable">
        /// purchreqtable record
        /// </param>
        public static void copyToPurchReqTable_Wrapper(TagGenerator_E2 _this, PurchReqTable 	_purchReqTable)
        {
            XppPrePostArgs prePostArgs = null;
            if (copyToPurchReqTablePre != null || copyToPurchReqTablePost != null)
            {
                prePostArgs = new XppPrePostArgs(_this);
                if (copyToPurchReqTablePre != null)
                {
                    prePostArgs.addArg("_purchReqTable", _purchReqTable);
                    copyToPurchReqTablePre.Invoke(prePostArgs);
                    _purchReqTable = recordFromArg<PurchReqTable>(prePostArgs.getArg("_purchReqTable"));
                }
            }

            // Tags are copied only when the purchRequisition feature string check passes;
            // otherwise only the handlers run.
            if (DragDropHelper_E2.checkFeatureStr("purchRequisition"))
            {
                PurchReqLine purchReqLine = new PurchReqLine();
                purchReqLine.Search(purchReqLine.__tablehandle());
                // The line cursor is restricted to lines whose PurchReqTable field matches the
                // header's RecId.
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(purchReqLine, PurchReqLine.__k_PurchReqTable_ID),
                        new valueNode(_purchReqTable.RecId),
                        18),
                    purchReqLine);
                // Every matching line's tags are copied onto the header in turn; a header with no
                // lines gets nothing copied.
                while (purchReqLine.NextRec())
                {
                    TagRef_E2.copyTags(purchReqLine, _purchReqTable);
                }
            }

            if (copyToPurchReqTablePost != null)
            {
                prePostArgs.setArg("_purchReqTable", _purchReqTable);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                copyToPurchReqTablePost.Invoke(prePostArgs);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void copyToPurchLine(TagGenerator_E2 _this, PurchLine 	_purchLine)
        {
            // This follows the same dispatch as copyToPurchReqTable, using its own list and stack
            // name: direct body call when the list is empty, otherwise a depth-tracked chained
            // call.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchLineList.Count <= 0)
            {
                copyToPurchLine_Wrapper(_this, _purchLine);
                return;
            }

            Stack<int> cohStack = null;
            try
            {
                cohStack = __GetExtensionFromHost__(_this).getChainOfCommandStack("copyToPurchLine");
                cohStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.cohWrapCall_copyToPurchLine(_this, _purchLine);
            }
            finally
            {
                cohStack.Pop();
                if (cohStack.Count <= 0)
                {
                    __GetExtensionFromHost__(_this).clearChainOfCommandStack("copyToPurchLine");
                }
            }
        }

    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        
        public static void copyToPurchTable(TagGenerator_E2 _this, PurchTable _purchTable)
        {
            const int opAnd = 13;
            const int opEqual = 18;

            // Pre/post arguments are built only when a handler is subscribed; a pre handler may
            // swap the order buffer, and the rest of the method uses the returned one.
            XppPrePostArgs xppPrePostArgs = null;
            if ((copyToPurchTable_Pre_EventHandler != null) || (copyToPurchTable_Post_EventHandler != null))
            {
                xppPrePostArgs = new XppPrePostArgs(_this);
                if ((copyToPurchTable_Pre_EventHandler != null))
                {
                    xppPrePostArgs.addArg("_purchTable", _purchTable);
                    copyToPurchTable_Pre_EventHandler(xppPrePostArgs);
                    _purchTable = purchTableFromArg(xppPrePostArgs.getArg("_purchTable"));
                }
            }
            if (DragDropHelper_E2.checkFeatureStr("purchReq2Purch"))
            {
                TagDefinition_E2 definition = TagDefinition_E2.findFromRecord(_purchTable);
                TagDefinition_E2 childDefinition = new TagDefinition_E2();
                TagRef_E2 refToInsert = new TagRef_E2();
                DocuRef scanDocuRef = new DocuRef();
                DocuRef existingScanRef = new DocuRef();
                bool tagCopied_1 = false;
                // Go through each purchase requisitions linked to the purchase order and propagate the tag:
                if (TrueFalseHelper.TrueFalse(definition))
                {
                    PurchReqTable purchReqTable = new PurchReqTable();
                    PurchLine purchLine = new PurchLine();
                    purchReqTable.Search(purchReqTable.__tablehandle());
                    // Requisitions are read only where a line of this order names them; the
                    // aggregation on the line fields groups the joined rows, so each requisition
                    // is handled once rather than once per line.
                    purchLine.Join(0, purchReqTable, purchLine.__tablehandle());
                    FieldList purchLineFields = new FieldList();
                    purchLineFields.Add(PredefinedFunctions.Fieldname2id(purchLine.__tablehandle(), "TableId"), 0);
                    purchLineFields.Add(PredefinedFunctions.Fieldname2id(purchLine.__tablehandle(), "RecId"), 0);
                    purchLineFields.Add(PredefinedFunctions.Fieldname2id(purchLine.__tablehandle(), "DataAreaId"), 0);
                    purchLine.AggregationList(purchLineFields);
                    exprNode samePurchId = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchId_ID),
                        new valueNode(_purchTable.PurchId),
                        opEqual);
                    exprNode samePurchReqId = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchReqId_ID),
                        PredefinedFunctions.newFieldExpr(purchReqTable, PurchReqTable.__k_PurchReqId_ID),
                        opEqual);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(samePurchId, samePurchReqId, opAnd), purchLine);

                    while (purchReqTable.NextRec())
                    {
                        childDefinition = TagDefinition_E2.findFromRecord(purchReqTable);
                        // reverse sync
                        if (!TagGenerator_E2.shouldPropagateTag(purchReqTable, _purchTable, false))
                        {
                            TagDefinition_E2 newDefinition = new TagDefinition_E2();
                            newDefinition.SetNullCursor();
                            childDefinition = newDefinition;
                        }
                        // :reverse sync
                        if (TrueFalseHelper.TrueFalse(childDefinition))
                        {
                            selectTagRefsWithDocuRef(refToInsert, scanDocuRef, childDefinition.RecId);
                            while (refToInsert.NextRec())
                            {
                                selectExistingCopy(existingScanRef, PurchTable.__k_PurchTableId, _purchTable.RecId, _purchTable.dataAreaId, scanDocuRef);
                                // existingScanRef must have the same name, type, and be a copy:
                                if (!TrueFalseHelper.TrueFalse(existingScanRef))
                                {
                                    // Falls back to the purchase line joined in the outer loop, so
                                    // a document already copied to that line is not copied to the
                                    // order again.
                                    selectExistingCopy(existingScanRef, PurchLine.__k_PurchLineId, purchLine.RecId, purchLine.dataAreaId, scanDocuRef);
                                }

                                if (!TrueFalseHelper.TrueFalse(existingScanRef))
                                {
                                    // The tag reference is linked to the order's own tag
                                    // definition, which is what a copy check later matches on the
                                    // order.
                                    TagRef_E2.LinkTagRefToRecord(definition.RecId, refToInsert.getCursor());
                                    tagCopied_1 = true;
                                }
                            }
                        }
                    }
                    // ---
                    // Reset purchase lines
                    purchLine.Search(purchLine.__tablehandle());
                    exprNode lineOfPurchase = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchId_ID),
                        new valueNode(_purchTable.PurchId),
                        opEqual);
                    // PurchReqId stands alone in the condition, so this pass covers only lines of
                    // this order that carry a requisition id.
                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(lineOfPurchase, PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchReqId_ID), opAnd),
                        purchLine);

                    while (purchLine.NextRec())
                    {
                        childDefinition = TagDefinition_E2.findFromRecord(purchLine);
                        // The same propagation rule as for requisitions, applied to each purchase
                        // line.
                        if (!TagGenerator_E2.shouldPropagateTag(purchLine, _purchTable, false))
                        {
                            TagDefinition_E2 newDefinition = new TagDefinition_E2();
                            newDefinition.SetNullCursor();
                            childDefinition = newDefinition;
                        }
                        // reverse sync
                        if (TrueFalseHelper.TrueFalse(childDefinition))
                        {
                            // Duplicate copies on the line are removed before its tags are read,
                            // so the lookups below do not run against doubled copies.
                            TagGenerator_E2.removeCopiedDuplicates(purchLine);

                            selectTagRefsWithDocuRef(refToInsert, scanDocuRef, childDefinition.RecId);
                            while (refToInsert.NextRec())
                            {
                                // existingScanRef must have the same name, type, and be a copy:
                                selectExistingCopy(existingScanRef, PurchTable.__k_PurchTableId, _purchTable.RecId, _purchTable.dataAreaId, scanDocuRef);

                                if (!TrueFalseHelper.TrueFalse(existingScanRef))
                                {
                                    TagRef_E2.LinkTagRefToRecord(definition.RecId, refToInsert.getCursor());
                                    tagCopied_1 = true;
                                }
                            }
                        }
                        // :reverse sync
                    }
                    // Prevent duplicates, because when you have two purch reqs, you might create duplicate docuref's,
                    // if this happens, we want to clean it up :)
                    if (tagCopied_1)
                    {
                        // Runs only when something was linked in this call; two requisitions can
                        // carry the same document, and both passes can add a copy of it to the
                        // order.
                        TagGenerator_E2.removeCopiedDuplicates(_purchTable);
                    }
                }
            }
            
            // xppPrePostArgs is created whenever either handler exists, so it is set when only the
            // post handler is subscribed.
            if ((copyToPurchTable_Post_EventHandler != null))
            {
                xppPrePostArgs.setArg("_purchTable", _purchTable);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                copyToPurchTable_Post_EventHandler(xppPrePostArgs);
            }
        }

        /// <summary>
        /// Turns a handler's returned argument back into a PurchTable; a missing value or a bare
        /// Common gives a buffer with a null cursor instead of null.
        /// </summary>
        private static PurchTable purchTableFromArg(object value)
        {
            Common returnedTable = CastHelper.ObjectToCommon(value) as Common;
            if (returnedTable != null && returnedTable.GetType() != typeof(Common))
            {
                return (PurchTable)returnedTable.GetMapTable();
            }
            PurchTable nullTable = new PurchTable();
            nullTable.SetNullCursor();
            return nullTable;
        }

        /// <summary>
        /// Sets up a join of the tag references of one tag with the DocuRef records they point at;
        /// references to any other table are left out by the table id condition.
        /// </summary>
        private static void selectTagRefsWithDocuRef(TagRef_E2 tagRef, DocuRef docuRef, long tagRefId)
        {
            const int opAnd = 13;
            const int opEqual = 18;

            tagRef.Search(tagRef.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID),
                    new valueNode(tagRefId),
                    opEqual),
                tagRef);
            docuRef.Join(0, tagRef, docuRef.__tablehandle());
            exprNode sameRecord = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")),
                PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID),
                opEqual);
            exprNode sameTable = PredefinedFunctions.newBinNode(
                new valueNode(DocuRef.__k_DocuRefId),
                PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID),
                opEqual);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sameRecord, sameTable, opAnd), docuRef);
        }

        /// <summary>
        /// Looks up one existing copied document, and leaves the buffer empty when there is none.
        /// </summary>
        private static void selectExistingCopy(DocuRef existingScanRef, int refTableId, long refRecId, string refCompanyId, DocuRef scanDocuRef)
        {
            const int opAnd = 13;
            const int opOr = 14;
            const int opEqual = 18;

            existingScanRef.Find(existingScanRef.__tablehandle());
            existingScanRef.FirstOnly();
            exprNode condition = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(existingScanRef, DocuRef.__k_RefTableId_ID),
                    new valueNode(refTableId),
                    opEqual),
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(existingScanRef, DocuRef.__k_RefRecId_ID),
                    new valueNode(refRecId),
                    opEqual),
                opAnd);
            exprNode sameCompany = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(existingScanRef, DocuRef.__k_RefCompanyId_ID),
                    new valueNode(refCompanyId),
                    opEqual),
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(existingScanRef, DocuRef.__k_RefCompanyId_ID),
                    new valueNode("dat"),
                    opEqual),
                opOr);
            condition = PredefinedFunctions.newBinNode(condition, sameCompany, opAnd);
            condition = PredefinedFunctions.newBinNode(
                condition,
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(existingScanRef, DocuRef.__k_Name_ID),
                    new valueNode(scanDocuRef.Name),
                    opEqual),
                opAnd);
            condition = PredefinedFunctions.newBinNode(
                condition,
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(existingScanRef, DocuRef.__k_TypeId_ID),
                    new valueNode(scanDocuRef.TypeId),
                    opEqual),
                opAnd);
            condition = PredefinedFunctions.newBinNode(
                condition,
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(existingScanRef, PredefinedFunctions.Fieldname2id(existingScanRef.__tablehandle(), "isCopy_E2")),
                    new valueNode(1),
                    opEqual),
                opAnd);
            PredefinedFunctions.Where(condition, existingScanRef);
            // The find completes here, so after the call the buffer holds the first match or no
            // record, and callers test it directly.
            existingScanRef.EndFind();
        }
    }
}

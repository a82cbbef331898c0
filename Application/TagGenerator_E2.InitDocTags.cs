/*
 * Creates tags for table records and for document references (DocuRef rows) attached to them.
 * initializeBaseDocTags either hands control to handlers registered in TagGenerator_E2CoCHelper,
 * tracking nesting depth on a shared stack, or runs checkInitRelatedDocTags directly. That check
 * and initializeCursorDocTags each build a DocuRef query with a TagRef_E2 join through
 * PredefinedFunctions. After running the query, they queue asynchronous tag creation with packed
 * arguments.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Integer codes passed to Join and newBinNode below; both query builders depend on these
        /// values.
        /// </summary>
        private const int ExistsJoin = 3;
        private const int OperatorEqual = 18;
        private const int OperatorAnd = 13;

        /// <summary>
        /// The new tag's RecId is linked to this.cursor, not to the vendor record, which only
        /// supplies the tag.
        /// </summary>
        public void createVendTableRelationsImpl(VendTable _vendTable)
        {
            TagRef_E2.LinkTagRefToRecord(TagDefinition_E2.createTagFromRecord(_vendTable).RecId, this.cursor);
        }

        public virtual void createProjTableRelations(ProjTable _projTable)
        {
            TagRef_E2.LinkTagRefToRecord(TagDefinition_E2.createTagFromRecord(_projTable).RecId, this.cursor);
        }

        /// <summary>
        /// With registered handlers, the helper chain runs and the direct check below is skipped.
        /// Without them, only _fromScratch is used and _docRef is ignored.
        /// </summary>
        public static void initializeBaseDocTags(bool _fromScratch = false, bool _docRef = false)
        {
            if (TagGenerator_E2CoCHelper.initializeBaseDocTagsList.Count > 0)
            {
                try
                {
                    // The first, outermost call creates the stack, and each nested call pushes one
                    // entry, so Count is the current depth.
                    if (getInitializeBaseDocTagsStack() == null)
                    {
                        setInitializeBaseDocTagsStack(new System.Collections.Generic.Stack<int>());
                    }
                    getInitializeBaseDocTagsStack().Push(0);
                    TagGenerator_E2CoCHelper.nextInitializeBaseDocTags(null, _fromScratch, _docRef, false, false);
                    return;
                }
                finally
                {
                    // Runs even if the chain throws, keeping the depth balanced. When Count
                    // reaches 0 the stack is cleared, so the next outermost call creates a new
                    // one.
                    getInitializeBaseDocTagsStack().Pop();
                    if (getInitializeBaseDocTagsStack().Count <= 0)
                    {
                        setInitializeBaseDocTagsStack(null);
                    }
                }
            }
            TagGenerator_E2.checkInitRelatedDocTags(_fromScratch);
        }

        /// <summary>
        /// Ignores every argument but _fromScratch and runs the same check as the path with no
        /// handlers.
        /// </summary>
        public static void initializeBaseDocTagsOriginal(bool _fromScratch, bool _docRef, bool _useDefaultFromScratch, bool _useDefaultDocRef)
        {
            TagGenerator_E2.checkInitRelatedDocTags(_fromScratch);
        }

        /// <summary>
        /// Looks for a DocuRef with ValueRecId set that has a matching TagRef_E2 row, then queues
        /// bulk document tagging if one is found or _cleanup forces it.
        /// </summary>
        private static void checkInitRelatedDocTags(bool _cleanup = false)
        {
            DocuRef docuRefPopulated = new DocuRef();
            TagRef_E2 tagRef = new TagRef_E2();
            TagRef_E2 tagRefPopulated = new TagRef_E2();
            TagDefinition_E2 tagDefinitionImpl = new TagDefinition_E2();
            long recId = tagDefinitionImpl.RecId;

            // The Where and Join calls up to EndFind shape this query, and docuRefPopulated is
            // tested only after EndFind.
            docuRefPopulated.Find(docuRefPopulated.__tablehandle());

            PredefinedFunctions.Where(
                PredefinedFunctions.newFieldExpr(docuRefPopulated, DocuRef.__k_ValueRecId_ID),
                docuRefPopulated);

            // A TagRef_E2 row matches when its table id equals the DocuRef table id constant and
            // its record id and company equal the DocuRef row's RecId and dataareaId, combined as
            // ((table AND rec) AND company).
            tagRef.Join(ExistsJoin, docuRefPopulated, tagRef.__tablehandle());

            binNode refTableMatches = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID),
                new valueNode(DocuRef.__k_DocuRefId),
                OperatorEqual);
            binNode refRecMatches = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID),
                PredefinedFunctions.newFieldExpr(docuRefPopulated, PredefinedFunctions.Fieldname2id(docuRefPopulated.__tablehandle(), "RecId")),
                OperatorEqual);
            binNode refCompanyMatches = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefCompanyId_ID),
                PredefinedFunctions.newFieldExpr(docuRefPopulated, PredefinedFunctions.Fieldname2id(docuRefPopulated.__tablehandle(), "dataareaId")),
                OperatorEqual);

            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(refTableMatches, refRecMatches, OperatorAnd),
                    refCompanyMatches,
                    OperatorAnd),
                tagRef);

            docuRefPopulated.EndFind();

            // When _cleanup is true, the job is queued even with no row found, and the flag is its
            // only argument.
            if (TrueFalseHelper.TrueFalse(docuRefPopulated) || _cleanup)
            {
                object[] args = new object[1];
                PredefinedFunctions.AddToContainer(_cleanup, 0, args);
                TagGenerator_E2.createDocuRefTagsAsync(args, TagConstants_E2.TagDocPopulationKey);
            }
        }

        /// <summary>
        /// Does nothing unless DragDropHelper_E2 reports not disabled and checkDynamicTag returns
        /// true.
        /// </summary>
        public static void initializeCursorDocTags(Common _cursor)
        {
            if (!DragDropHelper_E2.isdisabled() && DragDropHelper_E2.checkDynamicTag())
            {
                DocuRef    docuRefPopulated   = new DocuRef();
                TagRef_E2  tagRef             = new TagRef_E2();

                // With root 100 and leaf 105, the query uses 105. A leaf of 0, or one equal to the
                // root, keeps 100.
                int root_table_id    = DocuRef.GetRootTableID(_cursor.TableId);
                int leaf_table_id    = DocuRef.GetLeafTableID(root_table_id, _cursor.RecId);

                if (root_table_id != leaf_table_id && leaf_table_id != 0)
                {
                    root_table_id = leaf_table_id;
                }
                docuRefPopulated.Find(docuRefPopulated.__tablehandle());

                binNode refTableMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuRefPopulated, DocuRef.__k_RefTableId_ID),
                    new valueNode(root_table_id),
                    OperatorEqual);
                binNode refRecMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuRefPopulated, DocuRef.__k_RefRecId_ID),
                    new valueNode(_cursor.RecId),
                    OperatorEqual);
                binNode refCompanyMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuRefPopulated, DocuRef.__k_RefCompanyId_ID),
                    new valueNode(_cursor.dataAreaId),
                    OperatorEqual);

                // Combined as (((ValueRecId AND table) AND RefRecId) AND company), so only
                // documents on this exact record and company count.
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(docuRefPopulated, DocuRef.__k_ValueRecId_ID),
                                refTableMatches,
                                OperatorAnd),
                            refRecMatches,
                            OperatorAnd),
                        refCompanyMatches,
                        OperatorAnd),
                    docuRefPopulated);

                tagRef.Join(ExistsJoin, docuRefPopulated, tagRef.__tablehandle());

                // Unlike checkInitRelatedDocTags, this join compares only table id and record id,
                // not company.
                binNode tagRefTableMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID),
                    new valueNode(DocuRef.__k_DocuRefId),
                    OperatorEqual);
                binNode tagRefRecMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID),
                    PredefinedFunctions.newFieldExpr(docuRefPopulated, PredefinedFunctions.Fieldname2id(docuRefPopulated.__tablehandle(), "RecId")),
                    OperatorEqual);

                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(tagRefTableMatches, tagRefRecMatches, OperatorAnd),
                    tagRef);

                docuRefPopulated.EndFind();

                // The record's own tag is created before either job is queued, whether or not a
                // document was found.
                TagDefinition_E2.createTagFromRecord(_cursor);

                object[] args;

                if (TrueFalseHelper.TrueFalse(docuRefPopulated))
                {
                    // Argument layout for both async calls: false, then the cursor's RecId, its
                    // TableId and its dataAreaId packed into a container.
                    args = new object[4];
                    PredefinedFunctions.AddToContainer(false, 0, args);
                    PredefinedFunctions.AddToContainer(_cursor.RecId, 1, args);
                    PredefinedFunctions.AddToContainer(_cursor.TableId, 2, args);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cursor.dataAreaId), 3, args);
                    TagGenerator_E2.createDocuRefTagsAsync(args, Global.guid2StrWithoutBraces(docuRefPopulated.DocumentId));
                }

                // The child job is queued every time, with a new array and whatever DocumentId the
                // buffer holds after the query.
                args = new object[4];
                PredefinedFunctions.AddToContainer(false, 0, args);
                PredefinedFunctions.AddToContainer(_cursor.RecId, 1, args);
                PredefinedFunctions.AddToContainer(_cursor.TableId, 2, args);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cursor.dataAreaId), 3, args);
                TagGenerator_E2.createChildDocuRefTagsAsync(args, Global.guid2StrWithoutBraces(docuRefPopulated.DocumentId));
            }
        }
    }

}

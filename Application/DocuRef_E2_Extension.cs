/*
 * Extends the DocuRef attachment table with extra fields and behaviour, with tag and thumbnail
 * logic delegated to helper classes. DocuRef's insert, update and delete each call their
 * DocuRef.DocuRefCoCHelper counterpart, then add work. Insert generates tags, sync or async.
 * Update fills TableLabel_E2, RecordIdentifiers_E2 and FileContentStr_E2 before its call and may
 * queue attachment extraction after it. Delete removes the record's TagRef_E2 rows and, in one
 * case, their TagDefinition_E2 rows. Every public method runs optional static pre and post
 * delegates around its body. These may rewrite arguments or replace the return value.
 */
namespace Dynamics.AX.Application
{
    using Xpp = Microsoft.Dynamics.Ax.Xpp;

    [global::Dynamics.AX.Application.Attributes.ExtensionOf("DocuRef")]
    public sealed partial class DocuRef_E2_Extension : Xpp.XppObjectBase
    {
        /// <summary>
        /// Passed as the operator argument of newBinNode in every query below. RelOpEqual builds a
        /// field-equals-value test. LogicalAnd joins two such tests.
        /// </summary>
        private const int RelOpEqual = 18;
        private const int LogicalAnd = 13;

        /// <summary>
        /// Set once in the static constructor from ClassName2Id and returned by handle().
        /// </summary>
        public static readonly System.Int32 __k_DocuRef_E2_ExtensionId;
        /// <summary>
        /// Maps each DocuRef buffer to its one extension instance. The entries are weakly keyed, so
        /// they do not keep the buffer alive.
        /// </summary>
        private static System.Runtime.CompilerServices.ConditionalWeakTable<DocuRef, DocuRef_E2_Extension> _hostToExtensionMap;

        /// <summary>
        /// Each method has a pre and post delegate pair; a null delegate is skipped. A pre delegate
        /// runs before the body and may change the arguments, which are read back. A post delegate
        /// runs after it, sees the final arguments and may replace the return value.
        /// </summary>
        public static Xpp.XppPrePostDelegate hasSubAttachmentsPreHandler;
        public static Xpp.XppPrePostDelegate hasSubAttachmentsPostHandler;
        public static Xpp.XppPrePostDelegate getThumbnailPreHandler;
        public static Xpp.XppPrePostDelegate getThumbnailPostHandler;
        public static Xpp.XppPrePostDelegate deletePreHandler;
        public static Xpp.XppPrePostDelegate deletePostHandler;
        public static Xpp.XppPrePostDelegate insertPreHandler;
        public static Xpp.XppPrePostDelegate insertPostHandler;
        public static Xpp.XppPrePostDelegate updatePreHandler;
        public static Xpp.XppPrePostDelegate updatePostHandler;
        public static Xpp.XppPrePostDelegate tableLabelPreHandler;
        public static Xpp.XppPrePostDelegate tableLabelPostHandler;
        public static Xpp.XppPrePostDelegate fileIdentifierPreHandler;
        public static Xpp.XppPrePostDelegate fileIdentifierPostHandler;
        public static Xpp.XppPrePostDelegate fileDetailsPreHandler;
        public static Xpp.XppPrePostDelegate fileDetailsPostHandler;
        public static Xpp.XppPrePostDelegate recordIdentifiersPreHandler;
        public static Xpp.XppPrePostDelegate recordIdentifiersPostHandler;
        public static Xpp.XppPrePostDelegate updateTableLabelPreHandler;
        public static Xpp.XppPrePostDelegate updateTableLabelPostHandler;

        [System.Diagnostics.DebuggerHidden]
        public DocuRef_E2_Extension()
        {
        }

        /// <summary>
        /// The map is created before type initialisation and ID lookup, so it exists however far
        /// initialisation gets.
        /// </summary>
        static DocuRef_E2_Extension()
        {
            try
            {
                _hostToExtensionMap = new System.Runtime.CompilerServices.ConditionalWeakTable<DocuRef, DocuRef_E2_Extension>();
                Xpp.ReflectionCallHelper.InitializeXppType("DocuRef_E2_Extension");
                __k_DocuRef_E2_ExtensionId = Xpp.PredefinedFunctions.ClassName2Id("DocuRef_E2_Extension");
            }
            catch (System.Exception ex)
            {
                // Any failure in these three steps is rethrown wrapped, with the original
                // exception kept as the inner exception.
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_DocuRef_E2_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static DocuRef_E2_Extension __GetExtensionFromHost__(DocuRef e)
        {
            // GetOrCreateValue builds an extension with the parameterless constructor on the first
            // request for a buffer. Later requests for the same buffer return that same instance.
            return _hostToExtensionMap.GetOrCreateValue(e);
        }

        /// <summary>
        /// Reports whether another DocuRef points at this one as a child. That is a row whose
        /// RefTableId is DocuRef's table ID, whose RefRecId equals this RecId, and whose
        /// isParent_E2 is not set.
        /// </summary>
        public static bool hasSubAttachments(DocuRef _this)
        {
            Xpp.XppPrePostArgs prePostArgs = null;
            bool retVal;

            // prePostArgs is created whenever either delegate exists, so the post branch below
            // never sees it null. The same guard shape recurs in every method here.
            if (hasSubAttachmentsPreHandler != null || hasSubAttachmentsPostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (hasSubAttachmentsPreHandler != null)
                {
                    hasSubAttachmentsPreHandler.Invoke(prePostArgs);
                }
            }

            // Find, the aggregation list over RecId, the Where clause and EndFind together run one
            // select into docuRef. The where clause must be attached before EndFind runs the
            // query.
            DocuRef docuRef = new DocuRef();
            docuRef.Find(docuRef.__tablehandle());
            Xpp.FieldList fieldList = new Xpp.FieldList();
            fieldList.Add(Xpp.PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId"), 0);
            docuRef.AggregationList(fieldList);

            // Tree for RefTableId == DocuRef table ID. It is ANDed with RefRecId == this RecId,
            // and that pair is ANDed with NOT isParent_E2.
            Xpp.binNode sameTable = Xpp.PredefinedFunctions.newBinNode(
                Xpp.PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID),
                new Xpp.valueNode(DocuRef.__k_DocuRefId),
                RelOpEqual);
            Xpp.binNode sameRecord = Xpp.PredefinedFunctions.newBinNode(
                sameTable,
                Xpp.PredefinedFunctions.newBinNode(
                    Xpp.PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID),
                    new Xpp.valueNode(_this.RecId),
                    RelOpEqual),
                LogicalAnd);
            Xpp.PredefinedFunctions.Where(
                Xpp.PredefinedFunctions.newBinNode(
                    sameRecord,
                    Xpp.PredefinedFunctions.newNotNode(
                        Xpp.PredefinedFunctions.newFieldExpr(docuRef, Xpp.PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "isParent_E2"))),
                    LogicalAnd),
                docuRef);
            docuRef.EndFind();

            // If no row matched, docuRef stays empty with RecId 0, giving false. Any matching row
            // gives a non-zero RecId and true.
            retVal = Xpp.CastHelper.ToBoolean(docuRef.RecId);

            if (hasSubAttachmentsPostHandler != null)
            {
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(retVal);
                hasSubAttachmentsPostHandler.Invoke(prePostArgs);
                // A post delegate's return value, converted to boolean, replaces the computed
                // answer.
                retVal = Xpp.CastHelper.ToBoolean(prePostArgs.getReturnValue());
            }
            return retVal;
        }

        /// <summary>
        /// Returns the thumbnail container that DragDropHelper_E2 builds for the given DocuRef.
        /// This record (_this) is used only as the event source for the delegates.
        /// </summary>
        [global::Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
        public static System.Object[] getThumbnail_E2(DocuRef _this, DocuRef _docuRef)
        {
            Xpp.XppPrePostArgs prePostArgs = null;
            System.Object[] result;

            if (getThumbnailPreHandler != null || getThumbnailPostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (getThumbnailPreHandler != null)
                {
                    prePostArgs.addArg("_docuRef", _docuRef);
                    getThumbnailPreHandler.Invoke(prePostArgs);

                    // Reads back the argument a pre delegate may have replaced. A value that is a
                    // Common subtype is mapped back to a DocuRef through GetMapTable.
                    object argValue = Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_docuRef"));
                    Xpp.Common argCursor = null;
                    if (argValue != null && argValue.GetType() != typeof(Xpp.Common))
                    {
                        argCursor = argValue as Xpp.Common;
                    }

                    if (argCursor != null)
                    {
                        _docuRef = (DocuRef)argCursor.GetMapTable();
                    }
                    else
                    {
                        // Otherwise, for example when the delegate cleared the argument, an empty
                        // null-cursor DocuRef is used, so the helper never receives null.
                        _docuRef = new DocuRef();
                        _docuRef.SetNullCursor();
                    }
                }
            }

            result = DragDropHelper_E2.getThumbnail(_docuRef);

            if (getThumbnailPostHandler != null)
            {
                // The post delegate sees the DocuRef actually used. Its return value is converted
                // back to a container and returned.
                prePostArgs.setArg("_docuRef", _docuRef);
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(result);
                getThumbnailPostHandler.Invoke(prePostArgs);
                result = Xpp.CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
            }
            return result;
        }

        /// <summary>
        /// Deletes the record through the chained call, then removes tag data for it if the
        /// "onDocuRefDelete" feature check passes. The pre delegate may change both arguments
        /// before they are forwarded.
        /// </summary>
        public static void delete(DocuRef _this, System.Int64 _interCompanyFromRecId, System.Boolean _useCreatedByUser)
        {
            Xpp.XppPrePostArgs prePostArgs = null;

            if (deletePreHandler != null || deletePostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (deletePreHandler != null)
                {
                    prePostArgs.addArg("_interCompanyFromRecId", _interCompanyFromRecId);
                    prePostArgs.addArg("_useCreatedByUser", _useCreatedByUser);
                    deletePreHandler.Invoke(prePostArgs);
                    _interCompanyFromRecId = Xpp.CastHelper.ObjectToInt64(prePostArgs.getArg("_interCompanyFromRecId"));
                    _useCreatedByUser = Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_useCreatedByUser"));
                }
            }

            // A copy of the buffer is taken before the chained call. The tag cleanup then reads
            // RecId and refCommon from these pre-delete values.
            DocuRef original = new DocuRef();
            original.data(_this);
            // The two trailing false values are fixed; only the first three arguments come from
            // the caller or a pre delegate.
            DocuRef.DocuRefCoCHelper.__nfeab8fa564988ffbd87ee622(_this, _interCompanyFromRecId, _useCreatedByUser, false, false);

            // Delete corresponding tags from this document.
            if (DragDropHelper_E2.checkFeatureStr("onDocuRefDelete"))
            {
                // Loops over every TagRef_E2 row whose RefTableId is DocuRef's table ID and whose
                // RefRecId is this record's RecId.
                TagRef_E2 tagRef = new TagRef_E2();
                tagRef.Search(tagRef.__tablehandle());
                Xpp.PredefinedFunctions.Where(
                    Xpp.PredefinedFunctions.newBinNode(
                        Xpp.PredefinedFunctions.newBinNode(
                            Xpp.PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID),
                            new Xpp.valueNode(DocuRef.__k_DocuRefId),
                            RelOpEqual),
                        Xpp.PredefinedFunctions.newBinNode(
                            Xpp.PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID),
                            new Xpp.valueNode(original.RecId),
                            RelOpEqual),
                        LogicalAnd),
                    tagRef);

                while (tagRef.NextRec())
                {
                    // Looks up the tag definition each reference points to. Rows whose definition
                    // is not found are skipped.
                    TagDefinition_E2 tagDefinition = TagDefinition_E2.findRecId(tagRef.TagRefId);
                    if (Xpp.TrueFalseHelper.TrueFalse(tagDefinition))
                    {
                        Xpp.Common cursor = tagDefinition.getCursor();
                        if (!Xpp.TrueFalseHelper.TrueFalse(cursor))
                        {
                            // The definition is deleted only if both its own getCursor() and this
                            // attachment's referenced record come back empty.
                            cursor = original.refCommon();
                            if (!Xpp.TrueFalseHelper.TrueFalse(cursor))
                            {
                                // Safe to delete.
                                tagDefinition.Search(tagDefinition.__tablehandle());
                                // Deletes by RecId equal to the tag reference's TagRefId, so at
                                // most the one definition looked up above is removed.
                                Xpp.PredefinedFunctions.Where(
                                    Xpp.PredefinedFunctions.newBinNode(
                                        Xpp.PredefinedFunctions.newFieldExpr(tagDefinition, Xpp.PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId")),
                                        new Xpp.valueNode(tagRef.TagRefId),
                                        RelOpEqual),
                                    tagDefinition);
                                tagDefinition.DeleteAll();
                            }
                        }
                    }
                }

                // Delete all tag references for this record.
                TagRef_E2 deleteTagRef = new TagRef_E2();
                // After the loop, deletes every TagRef_E2 row for this record with one DeleteAll.
                // This includes references whose definitions were kept.
                deleteTagRef.Find(deleteTagRef.__tablehandle());
                Xpp.PredefinedFunctions.Where(
                    Xpp.PredefinedFunctions.newBinNode(
                        Xpp.PredefinedFunctions.newBinNode(
                            Xpp.PredefinedFunctions.newFieldExpr(deleteTagRef, TagRef_E2.__k_RefTableId_ID),
                            new Xpp.valueNode(DocuRef.__k_DocuRefId),
                            RelOpEqual),
                        Xpp.PredefinedFunctions.newBinNode(
                            Xpp.PredefinedFunctions.newFieldExpr(deleteTagRef, TagRef_E2.__k_RefRecId_ID),
                            new Xpp.valueNode(original.RecId),
                            RelOpEqual),
                        LogicalAnd),
                    deleteTagRef);
                deleteTagRef.DeleteAll();
            }

            // Runs even when the feature check failed and no tags were touched.
            if (deletePostHandler != null)
            {
                prePostArgs.setArg("_interCompanyFromRecId", _interCompanyFromRecId);
                prePostArgs.setArg("_useCreatedByUser", _useCreatedByUser);
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                deletePostHandler.Invoke(prePostArgs);
            }
        }

        /// <summary>
        /// Inserts through the chained call first, so _this carries its new RecId and DocumentId
        /// when the tag generation below runs.
        /// </summary>
        public static void insert(DocuRef _this, System.Int64 _interCompanyFromRecId)
        {
            Xpp.XppPrePostArgs prePostArgs = null;

            if (insertPreHandler != null || insertPostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (insertPreHandler != null)
                {
                    prePostArgs.addArg("_interCompanyFromRecId", _interCompanyFromRecId);
                    insertPreHandler.Invoke(prePostArgs);
                    _interCompanyFromRecId = Xpp.CastHelper.ObjectToInt64(prePostArgs.getArg("_interCompanyFromRecId"));
                }
            }

            DocuRef.DocuRefCoCHelper.__n46720a636037894659642cf8(_this, _interCompanyFromRecId, false);
            // Chooses asynchronous or inline tag generation. The async path passes only a
            // container of keys, not the buffer.
            if (DragDropHelper_E2.checkAsyncDocuRef())
            {
                // Four-slot container built with AddToContainer at slots 0 to 3: RecId, RefRecId,
                // RefTableId, and the packed RefCompanyId. The async receiver must read the slots
                // in this order.
                System.Object[] data = new System.Object[4];
                Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(_this.RefCompanyId), 3, data);
                Xpp.PredefinedFunctions.AddToContainer(_this.RefTableId, 2, data);
                Xpp.PredefinedFunctions.AddToContainer(_this.RefRecId, 1, data);
                Xpp.PredefinedFunctions.AddToContainer(_this.RecId, 0, data);
                // The DocumentId GUID, as a string without braces, is passed alongside the
                // container.
                TagGenerator_E2.generateDocRefTagsAsync(data, Global.guid2StrWithoutBraces(_this.DocumentId));
            }
            else
            {
                // Generate tags per document.
                TagGenerator_E2.GenerateTags(_this);
            }

            if (insertPostHandler != null)
            {
                prePostArgs.setArg("_interCompanyFromRecId", _interCompanyFromRecId);
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                insertPostHandler.Invoke(prePostArgs);
            }
        }

        /// <summary>
        /// Fills the derived fields before the chained update so they are written in the same
        /// update. After the update it may start attachment extraction.
        /// </summary>
        public static void update(DocuRef _this, System.Int64 _interCompanyFromRecId)
        {
            Xpp.XppPrePostArgs prePostArgs = null;

            if (updatePreHandler != null || updatePostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (updatePreHandler != null)
                {
                    prePostArgs.addArg("_interCompanyFromRecId", _interCompanyFromRecId);
                    updatePreHandler.Invoke(prePostArgs);
                    _interCompanyFromRecId = Xpp.CastHelper.ObjectToInt64(prePostArgs.getArg("_interCompanyFromRecId"));
                }
            }

            // orig() is taken before the update so the ValueRecId check below compares against the
            // stored values.
            DocuRef orig = _this.orig();
            if (!DragDropHelper_E2.isdisabled())
            {
                // FileContentStr_E2 is computed only while empty, so an existing value is never
                // overwritten. The result is truncated to the Notes EDT length.
                if (!Xpp.TrueFalseHelper.TrueFalse((string)_this.getFieldValue("FileContentStr_E2")))
                {
                    _this.setFieldValue("FileContentStr_E2", Xpp.EdtHelper.GetEdtStringTruncated(MsgReaderHelper_E2.FileContentStr(_this), "Notes"));
                }
                // Both values come from the methods below and are truncated to their EDT lengths.
                // Their own delegates run as part of these calls.
                _this.setFieldValue("TableLabel_E2", Xpp.EdtHelper.GetEdtStringTruncated(tableLabelE2(_this), "TableLabel"));
                _this.setFieldValue("RecordIdentifiers_E2", Xpp.EdtHelper.GetEdtStringTruncated(recordIdentifiers_E2(_this), "FileDetails_E2"));
            }

            DocuRef.DocuRefCoCHelper.__n32602140ce0e22558b25fdd0(_this, _interCompanyFromRecId, false);

            if (!DragDropHelper_E2.isdisabled())
            {
                // Fires only when a stored original exists with ValueRecId 0 and the new
                // ValueRecId is non-zero. For example 0 to 5637144576 starts extraction;
                // 5637144576 to 5637144577 does not.
                if (Xpp.TrueFalseHelper.TrueFalse(orig) && orig.ValueRecId == 0L && Xpp.TrueFalseHelper.TrueFalse(_this.ValueRecId))
                {
                    System.Object[] data = new System.Object[2];
                    Xpp.PredefinedFunctions.AddToContainer(_this.ValueRecId, 1, data);
                    Xpp.PredefinedFunctions.AddToContainer(_this.RecId, 0, data);
                    // The container holds RecId at slot 0 and ValueRecId at slot 1. The RecId as a
                    // string is passed as the second argument.
                    MsgReaderHelper_E2.extractAttachmentsAsync(data, Xpp.PredefinedFunctions.int642str(_this.RecId));
                }
            }

            if (updatePostHandler != null)
            {
                prePostArgs.setArg("_interCompanyFromRecId", _interCompanyFromRecId);
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                updatePostHandler.Invoke(prePostArgs);
            }
        }

        /// <summary>
        /// Returns the label of the table this attachment refers to. When refDictTable() yields
        /// nothing, it returns an empty string.
        /// </summary>
        public static System.String tableLabelE2(DocuRef _this)
        {
            Xpp.XppPrePostArgs prePostArgs = null;
            string result;

            if (tableLabelPreHandler != null || tableLabelPostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (tableLabelPreHandler != null)
                {
                    tableLabelPreHandler.Invoke(prePostArgs);
                }
            }

            string tableLabel = Xpp.EdtHelper.GetEdtStringTruncated("", "TableLabel");
            Xpp.DictTable dt = _this.refDictTable();
            if (Xpp.TrueFalseHelper.TrueFalse(dt))
            {
                // The label is cut to the TableLabel EDT length, the same limit used when storing
                // it in TableLabel_E2.
                tableLabel = Xpp.EdtHelper.GetEdtStringTruncated(dt.Label(), "TableLabel");
            }
            result = tableLabel;

            if (tableLabelPostHandler != null)
            {
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(result);
                tableLabelPostHandler.Invoke(prePostArgs);
                result = Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
            }
            return result;
        }

        public static System.String fileIdentifier_E2(DocuRef _this)
        {
            Xpp.XppPrePostArgs prePostArgs = null;
            string _fileIdentifier;

            if (fileIdentifierPreHandler != null || fileIdentifierPostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (fileIdentifierPreHandler != null)
                {
                    fileIdentifierPreHandler.Invoke(prePostArgs);
                }
            }

            // Joins the attachment name and the referenced record's concatenated identifiers with
            // two spaces, a bar and two spaces. For example "a.pdf" and "X1" give "a.pdf  |  X1".
            _fileIdentifier = Xpp.PredefinedFunctions.strfmt("%1  |  %2", new System.Object[]
            {
                _this.Name,
                DragDropRecordID_E2.construct(_this.refCommon()).getConcatenatedIdentifiers()
            });
            // Truncated to the FileDetails_E2 EDT length, so long names can cut off the
            // identifiers.
            _fileIdentifier = Xpp.EdtHelper.GetEdtStringTruncated(_fileIdentifier, "FileDetails_E2");

            if (fileIdentifierPostHandler != null)
            {
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(_fileIdentifier);
                fileIdentifierPostHandler.Invoke(prePostArgs);
                _fileIdentifier = Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
            }
            return _fileIdentifier;
        }

        public static System.String fileDetails_E2(DocuRef _this)
        {
            Xpp.XppPrePostArgs prePostArgs = null;
            string _fileDetails;

            if (fileDetailsPreHandler != null || fileDetailsPostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (fileDetailsPreHandler != null)
                {
                    fileDetailsPreHandler.Invoke(prePostArgs);
                }
            }

            // The placeholders are not in argument order. The output is the name, a line break,
            // then the creation time shifted to the user's preferred time zone. A blank line
            // follows, then the table label between double asterisks.
            _fileDetails = Xpp.PredefinedFunctions.strfmt("%1\n%3\n\n **%2**", new System.Object[]
            {
                _this.Name,
                tableLabelE2(_this),
                DateTimeUtil.applyTimeZoneOffset(_this.createdDateTime, DateTimeUtil.getUserPreferredTimeZone())
            });
            _fileDetails = Xpp.EdtHelper.GetEdtStringTruncated(_fileDetails, "FileDetails_E2");

            if (fileDetailsPostHandler != null)
            {
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(_fileDetails);
                fileDetailsPostHandler.Invoke(prePostArgs);
                _fileDetails = Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
            }
            return _fileDetails;
        }

        public static System.String recordIdentifiers_E2(DocuRef _this)
        {
            Xpp.XppPrePostArgs prePostArgs = null;
            string _recordIdentifiers;

            if (recordIdentifiersPreHandler != null || recordIdentifiersPostHandler != null)
            {
                prePostArgs = new Xpp.XppPrePostArgs(_this);
                if (recordIdentifiersPreHandler != null)
                {
                    recordIdentifiersPreHandler.Invoke(prePostArgs);
                }
            }

            // strfmt with a single %1 turns getIdentifiers()'s result into a string before
            // truncation.
            _recordIdentifiers = Xpp.PredefinedFunctions.strfmt("%1", new System.Object[]
            {
                DragDropRecordID_E2.construct(_this.refCommon()).getIdentifiers()
            });
            _recordIdentifiers = Xpp.EdtHelper.GetEdtStringTruncated(_recordIdentifiers, "FileDetails_E2");

            if (recordIdentifiersPostHandler != null)
            {
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(_recordIdentifiers);
                recordIdentifiersPostHandler.Invoke(prePostArgs);
                _recordIdentifiers = Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
            }
            return _recordIdentifiers;
        }

        /// <summary>
        /// Reloads the DocuRef row with the cursor's RecId for update. It rewrites TableLabel_E2,
        /// RecordIdentifiers_E2 and isCopy_E2 inside a transaction. The two shorter overloads
        /// forward here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Xpp.OptionalParameterGeneratedMethod]
        public static void updateTableLabel_E2(Xpp.Common _cursor, System.Boolean _isCopy, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _isCopyDefaulted)
        {
            Xpp.XppPrePostArgs prePostArgs = null;

            // When the caller left the flag out, any passed _isCopy value is ignored and false is
            // used.
            if (_isCopyDefaulted)
            {
                _isCopy = false;
            }

            if (updateTableLabelPreHandler != null || updateTableLabelPostHandler != null)
            {
                // The method is static with no record instance, so the delegates get no source
                // object.
                prePostArgs = new Xpp.XppPrePostArgs(null);
                if (updateTableLabelPreHandler != null)
                {
                    prePostArgs.addArg("_cursor", _cursor);
                    prePostArgs.addArg("_isCopy", _isCopy);
                    updateTableLabelPreHandler.Invoke(prePostArgs);
                    _cursor = Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_cursor"));
                    // A delegate that clears _cursor gets an empty null cursor instead. Its RecId
                    // then matches no row, and nothing is updated.
                    if (_cursor == null)
                    {
                        _cursor = new Xpp.Common();
                        _cursor.SetNullCursor();
                    }
                    _isCopy = Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_isCopy"));
                }
            }

            // The stored DocuRef row of the cursor gets the table label and the record
            // identifiers that update fills, and the copy flag that the tag generation decided.
            Xpp.PredefinedFunctions.ttsbegin();
            DocuRef docuRef = new DocuRef();
            docuRef.selectForUpdate(true);
            docuRef.Find(docuRef.__tablehandle());
            Xpp.PredefinedFunctions.Where(
                Xpp.PredefinedFunctions.newBinNode(
                    Xpp.PredefinedFunctions.newFieldExpr(docuRef, Xpp.PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")),
                    new Xpp.valueNode(_cursor.RecId),
                    RelOpEqual),
                docuRef);
            docuRef.EndFind();
            // If no row matched, no field is set, and the empty transaction still commits.
            if (Xpp.TrueFalseHelper.TrueFalse(docuRef))
            {
                docuRef.setFieldValue("TableLabel_E2", Xpp.EdtHelper.GetEdtStringTruncated(tableLabelE2(docuRef), "TableLabel"));
                docuRef.setFieldValue("RecordIdentifiers_E2", Xpp.EdtHelper.GetEdtStringTruncated(recordIdentifiers_E2(docuRef), "FileDetails_E2"));
                docuRef.setFieldValue("isCopy_E2", _isCopy ? Xpp.NoYes.Yes : Xpp.NoYes.No);
                // doUpdate writes the row without going through the table's update method, so
                // update above does not run again for this write.
                docuRef.doUpdate();
            }
            Xpp.PredefinedFunctions.ttscommit();

            if (updateTableLabelPostHandler != null)
            {
                prePostArgs.setArg("_cursor", _cursor);
                prePostArgs.setArg("_isCopy", _isCopy);
                prePostArgs.setCalledWhen(Xpp.XppEventHandlerCalledWhen.Post);
                updateTableLabelPostHandler.Invoke(prePostArgs);
            }
        }

        /// <summary>
        /// One-argument form: passes true for the defaulted flag, so _isCopy becomes false.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void updateTableLabel_E2(Xpp.Common _cursor)
        {
            System.Boolean local__isCopy_Parameter = default(System.Boolean);
            updateTableLabel_E2(_cursor, local__isCopy_Parameter, true);
        }

        /// <summary>
        /// Two-argument form: passes false for the defaulted flag, so the caller's _isCopy is
        /// stored.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void updateTableLabel_E2(Xpp.Common _cursor, System.Boolean _isCopy)
        {
            updateTableLabel_E2(_cursor, _isCopy, false);
        }
    }
}

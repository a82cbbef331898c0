/*
 * Clears the record link of automatic tag references that duplicate tags on attachments copied to
 * a record, and starts background population of base tags. removeCopiedDuplicatesCore first lets
 * pre handlers replace its arguments. If the feature check passes, it walks the record's DocuRef
 * rows that have the requested copy flag, each joined to its TagRef_E2 row. For each copied
 * attachment it finds non-manual TagRef_E2 rows of the same tag definition whose DocuRef is a
 * non-copy with equal name and type on another record, and sets each one's RefRecId to 0.
 * createBaseDocuRefTagsAsync checks a global cache flag before queuing createBaseTagsAsync, which
 * either runs its body or dispatches through TagGenerator_E2CoCHelper.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class TagGenerator_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Operator codes passed as the last argument of newBinNode: WhereAnd and WhereOr join two
        /// sub-conditions, and WhereEqual and WhereNotEqual compare a field expression with a value
        /// or another field.
        /// </summary>
        private const int WhereAnd = 13;

        private const int WhereOr = 14;

        private const int WhereEqual = 18;

        private const int WhereNotEqual = 19;

        /// <summary>
        /// Runs with execution tracing and a publisher scope around the body. The body is bracketed
        /// by pre and post event handlers that share one XppPrePostArgs, so any argument a pre
        /// handler rewrites is what the body and the post handler see. When the feature check
        /// fails, only the handlers run and no TagRef_E2 row is touched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static void removeCopiedDuplicatesCore([System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [System.Runtime.InteropServices.InAttribute()] bool _isCopy, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefaultIsCopy)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default;
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::removeCopiedDuplicates", 771U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.removeCopiedDuplicates", 1, "Fenvaza");

                // args is built only when at least one handler exists. The post block further down
                // runs only when a post handler is set, and in that case args was created here.
                // With no handlers at all, args stays default and is never read.
                if (null != removeCopiedDuplicatesPreHandler ||
                    null != removeCopiedDuplicatesPostHandler)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);

                    if (null != removeCopiedDuplicatesPreHandler)
                    {
                        args.addArg("_cursor", _cursor);
                        args.addArg("_isCopy", _isCopy);
                        removeCopiedDuplicatesPreHandler(args);
                        // A pre handler may hand back null for _cursor. In that case a fresh
                        // Common marked with SetNullCursor replaces it, so later reads of
                        // _cursor.RecId, TableId and dataAreaId still have an object to read from.
                        object cursorArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("_cursor"));
                        Microsoft.Dynamics.Ax.Xpp.Common cursor;
                        if (null != cursorArg)
                        {
                            cursor = (Microsoft.Dynamics.Ax.Xpp.Common)cursorArg;
                        }
                        else
                        {
                            cursor = new Microsoft.Dynamics.Ax.Xpp.Common();
                            cursor.SetNullCursor();
                        }
                        _cursor = cursor;
                        // The handler may also rewrite _isCopy, and the converted value then
                        // selects which copy flag the DocuRef query matches.
                        _isCopy = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getArg("_isCopy"));
                    }
                }

                // Feature gate checked by name. Everything from here to the post handler is
                // skipped when it returns false.
                if (DragDropHelper_E2.checkFeatureStr(@"removeCopiedDuplicates"))
                {
                    TagRef_E2 duplicateTagRef = new TagRef_E2();

                    TagRef_E2 updateTagRef = new TagRef_E2();

                    TagRef_E2 copiedTagRef = new TagRef_E2();

                    // The tag definition is looked up from the passed record, and its RecId later
                    // restricts duplicates to tag references of that one definition.
                    TagDefinition_E2 tagDefinition = TagDefinition_E2.findFromRecord(_cursor);

                    DocuRef copiedDocuRef = new DocuRef();

                    DocuRef originalDocuRef = new DocuRef();
                    ((Microsoft.Dynamics.Ax.Xpp.Common)copiedDocuRef).Search(copiedDocuRef.__tablehandle());

                    Microsoft.Dynamics.Ax.Xpp.binNode refRecIdMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(copiedDocuRef, DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_cursor.RecId), WhereEqual);

                    Microsoft.Dynamics.Ax.Xpp.binNode refMatch = PredefinedFunctions.newBinNode(refRecIdMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(copiedDocuRef, DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_cursor.TableId), WhereEqual), WhereAnd);

                    Microsoft.Dynamics.Ax.Xpp.binNode companyMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(copiedDocuRef, DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_cursor.dataAreaId), WhereEqual);

                    // The company condition accepts either the record's own dataAreaId or the
                    // literal company id "dat". The OR is nested inside the AND, so the reference
                    // match must hold in both cases.
                    Microsoft.Dynamics.Ax.Xpp.binNode refAndCompanyMatch = PredefinedFunctions.newBinNode(refMatch, PredefinedFunctions.newBinNode(companyMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(copiedDocuRef, DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode("dat"), WhereEqual), WhereOr), WhereAnd);

                    // The bool copy flag is turned into 1 or 0 to compare with the isCopy_E2
                    // field. For example, _isCopy true keeps only attachments whose isCopy_E2 is
                    // 1.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(refAndCompanyMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(copiedDocuRef, PredefinedFunctions.Fieldname2id(copiedDocuRef.__tablehandle(), "isCopy_E2")), new Microsoft.Dynamics.Ax.Xpp.valueNode(_isCopy ? 1 : 0), WhereEqual), WhereAnd), (Microsoft.Dynamics.Ax.Xpp.Common)copiedDocuRef);
                    // Joining copiedTagRef means each NextRec on copiedDocuRef also fills
                    // copiedTagRef with a tag reference pointing at that attachment. An attachment
                    // with no such tag reference yields no row.
                    copiedTagRef.Join(0, copiedDocuRef, copiedTagRef.__tablehandle());

                    Microsoft.Dynamics.Ax.Xpp.binNode tagRefTableMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(copiedTagRef, TagRef_E2.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DocuRef.__k_DocuRefId), WhereEqual);

                    Microsoft.Dynamics.Ax.Xpp.fieldExpr tagRefRecIdField = PredefinedFunctions.newFieldExpr(copiedTagRef, TagRef_E2.__k_RefRecId_ID);

                    // The join condition links a tag reference to the attachment by DocuRef's
                    // table id and the attachment's RecId.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagRefTableMatch, PredefinedFunctions.newBinNode(tagRefRecIdField, PredefinedFunctions.newFieldExpr(copiedDocuRef, PredefinedFunctions.Fieldname2id(copiedDocuRef.__tablehandle(), "RecId")), WhereEqual), WhereAnd), (Microsoft.Dynamics.Ax.Xpp.Common)copiedTagRef);

                    while (((Microsoft.Dynamics.Ax.Xpp.Common)copiedDocuRef).NextRec())
                    {
                        // The duplicate query is rebuilt on every outer row because its value
                        // nodes take the current copiedTagRef.RecId and copiedDocuRef name, type
                        // and reference. Reusing an earlier query would compare against a previous
                        // attachment.
                        duplicateTagRef.Search(duplicateTagRef.__tablehandle());

                        Microsoft.Dynamics.Ax.Xpp.binNode tagDefinitionMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(duplicateTagRef, TagRef_E2.__k_TagRefId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(tagDefinition.RecId), WhereEqual);

                        Microsoft.Dynamics.Ax.Xpp.binNode automaticTagMatch = PredefinedFunctions.newBinNode(tagDefinitionMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(duplicateTagRef, TagRef_E2.__k_isManual_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(0), WhereEqual), WhereAnd);

                        // Only automatic tags (isManual 0) of the same definition count, and the
                        // copied attachment's own tag reference is excluded by RecId.
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(automaticTagMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(duplicateTagRef, PredefinedFunctions.Fieldname2id(duplicateTagRef.__tablehandle(), "RecId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(copiedTagRef.RecId), WhereNotEqual), WhereAnd), (Microsoft.Dynamics.Ax.Xpp.Common)duplicateTagRef);

                        ((Microsoft.Dynamics.Ax.Xpp.Common)originalDocuRef).Join(0, duplicateTagRef, originalDocuRef.__tablehandle());

                        Microsoft.Dynamics.Ax.Xpp.valueNode docuRefTableId = new Microsoft.Dynamics.Ax.Xpp.valueNode(DocuRef.__k_DocuRefId);

                        Microsoft.Dynamics.Ax.Xpp.binNode duplicateTableMatch = PredefinedFunctions.newBinNode(docuRefTableId, PredefinedFunctions.newFieldExpr(duplicateTagRef, TagRef_E2.__k_RefTableId_ID), WhereEqual);

                        Microsoft.Dynamics.Ax.Xpp.fieldExpr originalRecIdField = PredefinedFunctions.newFieldExpr(originalDocuRef, PredefinedFunctions.Fieldname2id(originalDocuRef.__tablehandle(), "RecId"));

                        // The duplicate must point at the DocuRef table, and at exactly the
                        // originalDocuRef row by RecId.
                        Microsoft.Dynamics.Ax.Xpp.binNode duplicateRefMatch = PredefinedFunctions.newBinNode(duplicateTableMatch, PredefinedFunctions.newBinNode(originalRecIdField, PredefinedFunctions.newFieldExpr(duplicateTagRef, TagRef_E2.__k_RefRecId_ID), WhereEqual), WhereAnd);

                        // An original counts only if it sits on a different record than the copy,
                        // so a copy is never matched against attachments of its own record.
                        Microsoft.Dynamics.Ax.Xpp.binNode otherTableMatch = PredefinedFunctions.newBinNode(duplicateRefMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(originalDocuRef, DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(copiedDocuRef.RefTableId), WhereNotEqual), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(originalDocuRef, DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(copiedDocuRef.RefRecId), WhereNotEqual), WhereOr), WhereAnd);

                        Microsoft.Dynamics.Ax.Xpp.binNode nameMatch = PredefinedFunctions.newBinNode(otherTableMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(originalDocuRef, DocuRef.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(copiedDocuRef.Name), WhereEqual), WhereAnd);

                        // The original attachment must carry the same Name and TypeId as the
                        // copied one.
                        Microsoft.Dynamics.Ax.Xpp.binNode typeMatch = PredefinedFunctions.newBinNode(nameMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(originalDocuRef, DocuRef.__k_TypeId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(copiedDocuRef.TypeId), WhereEqual), WhereAnd);

                        // Only attachments that are not copies themselves (isCopy_E2 0) qualify as
                        // originals.
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(typeMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(originalDocuRef, PredefinedFunctions.Fieldname2id(originalDocuRef.__tablehandle(), "isCopy_E2")), new Microsoft.Dynamics.Ax.Xpp.valueNode(0), WhereEqual), WhereAnd), (Microsoft.Dynamics.Ax.Xpp.Common)originalDocuRef);

                        // Each matching tag reference is cleared in its own ttsbegin/ttscommit
                        // pair rather than in one transaction around the loop.
                        while (duplicateTagRef.NextRec())
                        {
                            PredefinedFunctions.ttsbegin();
                            // The row is re-read for update by its RecId, because duplicateTagRef
                            // is a joined read cursor. For example, duplicate RecId 5001 selects
                            // row 5001 here, its RefRecId is set to 0, and Update writes it back,
                            // leaving the tag reference linked to no record.
                            updateTagRef.Find(updateTagRef.__tablehandle());
                            updateTagRef.ForUpdate();

                            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(updateTagRef, PredefinedFunctions.Fieldname2id(updateTagRef.__tablehandle(), "recid")), new Microsoft.Dynamics.Ax.Xpp.valueNode(duplicateTagRef.RecId), WhereEqual), (Microsoft.Dynamics.Ax.Xpp.Common)updateTagRef);

                            updateTagRef.EndFind();
                            updateTagRef.RefRecId = 0L;
                            updateTagRef.Update();
                            PredefinedFunctions.ttscommit();
                        }
                    }
                }

                // The post handler receives the possibly rewritten _cursor and _isCopy, marked as
                // called after the body.
                if (null != removeCopiedDuplicatesPostHandler)
                {
                    args.setArg("_cursor", _cursor);
                    args.setArg("_isCopy", _isCopy);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    removeCopiedDuplicatesPostHandler(args);
                }
            }
            finally
            {
                // Runs on success or exception. The scope is left only if entering it succeeded.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::removeCopiedDuplicates", 771U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.removeCopiedDuplicates", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Core of the optional-parameter overloads below. Each use flag set to true discards the
        /// matching argument and substitutes its default.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        private static void createBaseDocuRefTagsAsync([System.Runtime.InteropServices.InAttribute()] object[] @params, [System.Runtime.InteropServices.InAttribute()] string _cacheKey, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefaultParams, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefaultCacheKey)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseDocuRefTagsAsync", 801U);

                // useDefaultParams and useDefaultCacheKey mark whether the caller omitted the argument; true replaces it with its
                // default, overriding whatever value was passed.
                if (useDefaultParams)
                {
                    @params = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                }

                if (useDefaultCacheKey)
                {
                    _cacheKey = TagConstants_E2.TagBasePopulationKey;
                }

                System.Threading.CancellationTokenSource cancellationTokenSource = new System.Threading.CancellationTokenSource();

                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache globalCache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();

                bool flag = false;

                // The cache is looked up in one scope with a one-element container holding the
                // packed key. The first element of the cached container is read as a bool telling
                // whether population is already flagged.
                string scope = TagConstants_E2.TagBasePopulationGlobalCacheScope;
                object[] cacheKeyContainer = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, cacheKeyContainer);
                object[] cachedValue = globalCache.find(scope, cacheKeyContainer);
                flag = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));

                // Background work starts only when the flag is not set and the key equals
                // TagBasePopulationKey. Any other key ends here without action even when the flag
                // is unset.
                if (!flag)
                {
                    if (EqualHelper.Equal(_cacheKey, TagConstants_E2.TagBasePopulationKey))
                    {
                        Global.info("Base Reference Tags initializing");
                        // Queues createBaseTagsAsync with the same params and a token from the
                        // local source, and names processAsyncDataExecutionResult on this class as
                        // the result callback. This method itself writes nothing to the cache.
                        Global.runAsync(__k_TagGenerator_E2Id, "createBaseTagsAsync", @params, cancellationTokenSource.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseDocuRefTagsAsync", 801U);
            }
        }

        /// <summary>
        /// With no arguments, both defaults apply: an empty container and TagBasePopulationKey.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        private static void createBaseDocuRefTagsAsync()
        {
            object[] @params = default;

            string _cacheKey = default;

            createBaseDocuRefTagsAsync(@params, _cacheKey, true, true);
        }

        /// <summary>
        /// Keeps the caller's params and uses TagBasePopulationKey as the key.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        private static void createBaseDocuRefTagsAsync([System.Runtime.InteropServices.InAttribute()] object[] @params)
        {
            string _cacheKey = default;

            createBaseDocuRefTagsAsync(@params, _cacheKey, false, true);
        }

        /// <summary>
        /// Uses both arguments as given, so a different key skips the async start.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        private static void createBaseDocuRefTagsAsync([System.Runtime.InteropServices.InAttribute()] object[] @params, [System.Runtime.InteropServices.InAttribute()] string _cacheKey)
        {
            createBaseDocuRefTagsAsync(@params, _cacheKey, false, false);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static object[] createBaseTagsAsync([System.Runtime.InteropServices.InAttribute()] object[] @params, [System.Runtime.InteropServices.InAttribute()] System.Threading.CancellationToken cancellationToken)
        {
            // If TagGenerator_E2CoCHelper has no entries in createBaseTagsAsyncList, the body runs
            // directly without touching the stack.
            if (0 >= TagGenerator_E2CoCHelper.createBaseTagsAsyncList.Count)
            {
                return createBaseTagsAsyncBody(@params, cancellationToken);
            }

            try
            {
                // The stack is created on first entry and shared by nested calls, and one frame is
                // pushed for this call.
                if (null == getCreateBaseTagsAsyncStack())
                {
                    setCreateBaseTagsAsyncStack(new System.Collections.Generic.Stack<int>());
                }

                getCreateBaseTagsAsyncStack().Push(0);
                return TagGenerator_E2CoCHelper.nextCreateBaseTagsAsync(null, @params, cancellationToken);
            }
            finally
            {
                // Every push is matched by a pop, even when the call throws. When the outermost
                // call leaves, the stack is reset to null so the next top-level call starts fresh.
                getCreateBaseTagsAsyncStack().Pop();
                if (0 >= getCreateBaseTagsAsyncStack().Count)
                {
                    setCreateBaseTagsAsyncStack(null);
                }
            }
        }
    }
}

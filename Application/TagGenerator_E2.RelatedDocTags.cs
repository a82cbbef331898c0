/*
 * Builds document-reference tags and starts that work in the background. initializeRelatedDocTags
 * queries DocuRef rows that carry a value record and passes each one to GenerateTags. It works
 * either for one referenced record, given as a four-element parameter container, or for all
 * documents. Each run is guarded by a flag in SysGlobalObjectCache, so an overlapping call skips
 * instead of repeating the work. createDocuRefTagsAsync and generateDocRefTagsAsync are
 * chain-of-command wrappers: they fill in default arguments and pass through registered extensions
 * using a per-method nesting stack, or else call their Core method. createDocuRefTagsAsyncCore
 * runs event handlers and, when the population flag for its cache key is not set, schedules a
 * background run through Global.runAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Element 1 of the container is a reset flag. With exactly four elements, elements 2 to 4
        /// are the referenced RecId, table id and company, and only that record's documents are
        /// tagged. Any other non-empty container only supplies the reset flag to the full run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        private static void initializeRelatedDocTags(object[] @params, bool useDefaultParams = true)
        {
            // True while this call holds the full-population flag and has not yet cleared it; the
            // finally block reads it to remove the flag when the run ends through an exception.
            bool populationMarkerSet = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeRelatedDocTags", 417u);
                // The generated overloads pass useDefaultParams = true when the caller gave no container, so the
                // parameter is replaced with the empty container.
                if (useDefaultParams)
                {
                    @params = ContainerHelper.connull;
                }

                // When this helper reports disabled, the method returns before touching the cache
                // or any table; the finally block still writes the exit trace.
                if (DragDropHelper_E2.isdisabled())
                {
                    return;
                }

                DocuRef docuRef = new DocuRef();
                TagRef_E2 tagRef = new TagRef_E2();
                bool resetTags = false;
                bool populated = false;
                SysGlobalObjectCache globalCache = new SysGlobalObjectCache();
                bool cached = false;
                // A non-empty container counts as true, so an empty one goes straight to the full
                // run below with resetTags left false.
                if (TrueFalseHelper.TrueFalse(@params))
                {
                    // Container indices are 1-based; element 1 is read here so that a container of
                    // any length can request a reset.
                    resetTags = CastHelper.ToBoolean(PredefinedFunctions.qpeek(@params, 1));
                    if (PredefinedFunctions.qlen(@params) == 4)
                    {
                        long refRecId = 0L;
                        int refTableId = 0;
                        string refCompanyId = PredefinedFunctions.GetNullString();
                        resetTags = CastHelper.ToBoolean(PredefinedFunctions.qpeek(@params, 1));
                        refRecId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 2));
                        refTableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(@params, 3));
                        // The company id is truncated to the DataAreaId field length before it is
                        // compared in the query.
                        refCompanyId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(@params, 4)), "DataAreaId");
                        // Table id and RecId are joined with no separator; for example, table id
                        // 12345 and RecId 678 give "12345678". That string serves as both the
                        // cache scope and the packed key.
                        string key = PredefinedFunctions.strfmt("%1%2", new object[2] { refTableId, refRecId });

                        object[] findKey = new object[1];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(key), 0, findKey);
                        // A true value means another call is already tagging this record, so this
                        // call runs no query.
                        cached = CastHelper.ToBoolean(PredefinedFunctions.qpeek(globalCache.find(key, findKey), 1));
                        if (!cached)
                        {
                            object[] insertKey = new object[1];
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(key), 0, insertKey);
                            object[] insertValue = new object[1];
                            PredefinedFunctions.AddToContainer(true, 0, insertValue);
                            // The marker is stored before the query, so a call made while the loop
                            // runs finds it and skips.
                            globalCache.insert(key, insertKey, insertValue);

                            // The query compares DocuRef.RefTableId with the id returned by
                            // DocuRef.GetRootTableID, not with the table id as passed in.
                            int rootTableID = DocuRef.GetRootTableID(refTableId);
                            _ = ((Common)docuRef).Search(((Common)docuRef).@__tablehandle());
                            // This line and the next two build the clause: ValueRecId is non-zero,
                            // RefTableId equals the mapped id, RefRecId equals the given RecId,
                            // and RefCompanyId equals the given company.
                            binNode valueAndTable = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(rootTableID), WhereEqual), WhereAnd);
                            binNode valueTableAndRecord = PredefinedFunctions.newBinNode(valueAndTable, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(refRecId), WhereEqual), WhereAnd);
                            _ = PredefinedFunctions.Where(PredefinedFunctions.newBinNode(valueTableAndRecord, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(refCompanyId), WhereEqual), WhereAnd), docuRef);
                            // The exists join keeps only DocuRef rows that have a TagRef_E2 row
                            // whose RefTableId is the DocuRef table id and whose RefRecId is that
                            // document's RecId; no TagRef_E2 fields are fetched.
                            _ = tagRef.Join(ExistsJoin, docuRef, tagRef.@__tablehandle());
                            binNode tagRefTable = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), WhereEqual);
                            _ = PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagRefTable, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(((Common)docuRef).@__tablehandle(), "RecId")), WhereEqual), WhereAnd), tagRef);
                            while (docuRef.NextRec())
                            {
                                GenerateTags(docuRef);
                            }
                        }

                        // The per-record scope is cleared before returning, so the marker lasts
                        // only for this call. A four-element container never reaches the
                        // full-population path below.
                        globalCache.clear(key);
                        return;
                    }
                }

                object[] globalKey = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, globalKey);
                // The full run uses a fixed scope and key. createDocuRefTagsAsyncCore checks the
                // same pair when it gets the default cache key, so it schedules nothing while this
                // flag is set.
                cached = CastHelper.ToBoolean(PredefinedFunctions.qpeek(globalCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, globalKey), 1));
                if (!cached)
                {
                    object[] globalInsertKey = new object[1];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, globalInsertKey);
                    object[] globalInsertValue = new object[1];
                    PredefinedFunctions.AddToContainer(true, 0, globalInsertValue);
                    globalCache.insert(TagConstants_E2.TagDocPopulationGlobalCacheScope, globalInsertKey, globalInsertValue);
                    // Set right after the insert, so any exception from here on makes the finally
                    // block remove the flag.
                    populationMarkerSet = true;

                    TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                    // A reset first deletes definitions flagged BaseDocTag that have a manual
                    // TagRef_E2 row whose TagRefId is their RecId. It then deletes every TagRef_E2
                    // row whose isManual is false.
                    if (resetTags)
                    {
                        _ = tagDefinition.Find(((Common)tagDefinition).@__tablehandle());
                        _ = PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_BaseDocTag_ID), tagDefinition);
                        _ = tagRef.Join(ExistsJoin, tagDefinition, tagRef.@__tablehandle());
                        binNode tagRefDefinition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(((Common)tagDefinition).@__tablehandle(), "RecId")), WhereEqual);
                        _ = PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagRefDefinition, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_isManual_ID), WhereAnd), tagRef);
                        _ = tagDefinition.DeleteAll();
                        _ = tagRef.Find(tagRef.@__tablehandle());
                        _ = PredefinedFunctions.Where(PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_isManual_ID)), tagRef);
                        _ = tagRef.DeleteAll();
                    }

                    // Same query shape as the single-record path, but without the table, record
                    // and company filters on DocuRef. The exists join here also requires
                    // TagRef_E2.RefCompanyId to equal the document's dataareaId.
                    _ = ((Common)docuRef).Search(((Common)docuRef).@__tablehandle());
                    _ = PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), docuRef);
                    _ = tagRef.Join(ExistsJoin, docuRef, tagRef.@__tablehandle());
                    binNode tagRefTableAll = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), WhereEqual);
                    binNode tagRefTableAndRecord = PredefinedFunctions.newBinNode(tagRefTableAll, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(((Common)docuRef).@__tablehandle(), "RecId")), WhereEqual), WhereAnd);
                    _ = PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagRefTableAndRecord, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefCompanyId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(((Common)docuRef).@__tablehandle(), "dataareaId")), WhereEqual), WhereAnd), tagRef);
                    while (docuRef.NextRec())
                    {
                        GenerateTags(docuRef);
                    }
                    // populated is set only when this call did the run, so a skipped call leaves
                    // the other caller's flag in place.
                    populated = true;
                }

                if (populated)
                {
                    // Clearing the flag after success means it marks a run in progress, not a
                    // finished population, so a later call populates again.
                    globalCache.clear(TagConstants_E2.TagDocPopulationGlobalCacheScope);
                    populationMarkerSet = false;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeRelatedDocTags", 417u);
                // A run that fails after setting the population flag clears it, so later runs are not skipped.
                if (populationMarkerSet)
                {
                    // A new SysGlobalObjectCache instance is created here because globalCache is
                    // declared inside the try block.
                    new SysGlobalObjectCache().clear(TagConstants_E2.TagDocPopulationGlobalCacheScope);
                }
            }
        }

        [DebuggerHidden]
        private static void initializeRelatedDocTags()
        {
            // The no-argument form passes useDefaultParams = true, so it does a full run without a reset.
            initializeRelatedDocTags(null, true);
        }

        /// <summary>
        /// Passing false keeps the caller's container, which may hold the reset flag or the
        /// four-element record reference.
        /// </summary>
        [DebuggerHidden]
        private static void initializeRelatedDocTags(object[] @params)
        {
            initializeRelatedDocTags(@params, false);
        }

        /// <summary>
        /// Chain-of-command entry point. When extensions are registered, the call goes through
        /// them, and the counter stack tracks nesting so it can be dropped at depth zero. Otherwise
        /// the base logic in createDocuRefTagsAsyncCore runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void createDocuRefTagsAsync(object[] @params, string _cacheKey, bool useDefaultParams = true, bool useDefaultCacheKey = true)
        {
            if (useDefaultParams)
            {
                @params = ContainerHelper.connull;
            }

            if (useDefaultCacheKey)
            {
                _cacheKey = TagConstants_E2.TagDocPopulationKey;
            }

            if (TagGenerator_E2CoCHelper.createDocuRefTagsAsyncList.Count > 0)
            {
                try
                {
                    if (getCreateDocuRefTagsAsyncStack() == null)
                    {
                        setCreateDocuRefTagsAsyncStack(new Stack<int>());
                    }
                    // One entry is pushed per pass through this wrapper, so nested calls share the
                    // stack. The finally block pops it and drops the stack at count zero, even
                    // when an extension throws.
                    getCreateDocuRefTagsAsyncStack().Push(0);
                    // The already-defaulted arguments are forwarded together with the original
                    // default flags, and the return skips the direct Core call below.
                    TagGenerator_E2CoCHelper.nextCreateDocuRefTagsAsync(null, @params, _cacheKey, useDefaultParams, useDefaultCacheKey);
                    return;
                }
                finally
                {
                    getCreateDocuRefTagsAsyncStack().Pop();
                    if (getCreateDocuRefTagsAsyncStack().Count <= 0)
                    {
                        setCreateDocuRefTagsAsyncStack(null);
                    }
                }
            }

            createDocuRefTagsAsyncCore(@params, _cacheKey, useDefaultParams, useDefaultCacheKey);
        }

        [DebuggerHidden]
        public static void createDocuRefTagsAsync()
        {
            // Both defaults apply (empty container and TagDocPopulationKey), so the core schedules
            // the full population run.
            createDocuRefTagsAsync(null, null, true, true);
        }

        [DebuggerHidden]
        public static void createDocuRefTagsAsync(object[] @params)
        {
            // Only the cache key defaults, to TagDocPopulationKey.
            createDocuRefTagsAsync(@params, null, false, true);
        }

        [DebuggerHidden]
        public static void createDocuRefTagsAsync(object[] @params, string _cacheKey)
        {
            // Both arguments are used as given; a key other than TagDocPopulationKey makes the
            // core schedule createDocTagsAsyncSingle.
            createDocuRefTagsAsync(@params, _cacheKey, false, false);
        }

        /// <summary>
        /// Optional pre and post handlers run around the scheduling step, and the pre handler may
        /// replace params and _cacheKey before they are used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static void createDocuRefTagsAsyncCore(object[] @params, string _cacheKey, bool useDefaultParams = true, bool useDefaultCacheKey = true)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocuRefTagsAsync", 456u);
                // The publisher scope is left in the finally block only if entering it succeeded.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocuRefTagsAsync", 1, "Fenvaza");
                // XppPrePostArgs is created only when a handler exists; the post-handler branch
                // below relies on that, since a non-null post handler means the object was built
                // here.
                if (createDocuRefTagsAsyncPreHandler != null || createDocuRefTagsAsyncPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (createDocuRefTagsAsyncPreHandler != null)
                    {
                        xppPrePostArgs.addArg("params", (object)@params);
                        xppPrePostArgs.addArg("_cacheKey", (object)_cacheKey);
                        createDocuRefTagsAsyncPreHandler(xppPrePostArgs);
                        @params = CastHelper.ObjectToContainer(xppPrePostArgs.getArg("params"));
                        _cacheKey = CastHelper.ObjectToString(xppPrePostArgs.getArg("_cacheKey"));
                    }
                }

                CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                SysGlobalObjectCache sysGlobalObjectCache = new SysGlobalObjectCache();
                bool initialized = false;
                object[] findKey = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, findKey);
                // The flag is looked up under the shared population scope, using the possibly
                // replaced cache key as the key.
                initialized = CastHelper.ToBoolean(PredefinedFunctions.qpeek(sysGlobalObjectCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, findKey), 1));
                if (!initialized)
                {
                    // With the default key, the full population method runs in the background
                    // after an info message; any other key schedules the single-record method.
                    // Both report their results to processAsyncDataExecutionResult.
                    if (EqualHelper.Equal(_cacheKey, TagConstants_E2.TagDocPopulationKey))
                    {
                        _ = Global.info("Document Reference Tags initializing");
                        Global.runAsync(__k_TagGenerator_E2Id, "createDocTagsAsync", @params, cancellationTokenSource.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                    }
                    else
                    {
                        Global.runAsync(__k_TagGenerator_E2Id, "createDocTagsAsyncSingle", @params, cancellationTokenSource.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                    }
                }

                if (createDocuRefTagsAsyncPostHandler != null)
                {
                    // The post handler receives the values actually used, after any change by the
                    // pre handler, and is marked as a post call.
                    xppPrePostArgs.setArg("params", (object)@params);
                    xppPrePostArgs.setArg("_cacheKey", (object)_cacheKey);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createDocuRefTagsAsyncPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocuRefTagsAsync", 456u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocuRefTagsAsync", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Chain-of-command entry point with the same defaulting and nesting rules as
        /// createDocuRefTagsAsync. The base logic is in generateDocRefTagsAsyncCore.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void generateDocRefTagsAsync(object[] @params, string _cacheKey, bool useDefaultParams = true, bool useDefaultCacheKey = true)
        {
            if (useDefaultParams)
            {
                @params = ContainerHelper.connull;
            }

            if (useDefaultCacheKey)
            {
                _cacheKey = TagConstants_E2.TagDocPopulationKey;
            }

            if (TagGenerator_E2CoCHelper.generateDocRefTagsAsyncList.Count > 0)
            {
                try
                {
                    if (getGenerateDocRefTagsAsyncStack() == null)
                    {
                        setGenerateDocRefTagsAsyncStack(new Stack<int>());
                    }
                    // Same nesting rule as createDocuRefTagsAsync: one push per pass, and the
                    // stack is dropped when the count returns to zero.
                    getGenerateDocRefTagsAsyncStack().Push(0);
                    TagGenerator_E2CoCHelper.nextGenerateDocRefTagsAsync(null, @params, _cacheKey, useDefaultParams, useDefaultCacheKey);
                    return;
                }
                finally
                {
                    getGenerateDocRefTagsAsyncStack().Pop();
                    if (getGenerateDocRefTagsAsyncStack().Count <= 0)
                    {
                        setGenerateDocRefTagsAsyncStack(null);
                    }
                }
            }

            // With no extensions listed, the defaulted arguments go straight to
            // generateDocRefTagsAsyncCore.
            generateDocRefTagsAsyncCore(@params, _cacheKey, useDefaultParams, useDefaultCacheKey);
        }

        [DebuggerHidden]
        public static void generateDocRefTagsAsync()
        {
            // Both defaults apply: an empty container and TagDocPopulationKey.
            generateDocRefTagsAsync(null, null, true, true);
        }

        [DebuggerHidden]
        public static void generateDocRefTagsAsync(object[] @params)
        {
            // Only the cache key defaults, to TagDocPopulationKey.
            generateDocRefTagsAsync(@params, null, false, true);
        }

        [DebuggerHidden]
        public static void generateDocRefTagsAsync(object[] @params, string _cacheKey)
        {
            // Both arguments are passed through unchanged.
            generateDocRefTagsAsync(@params, _cacheKey, false, false);
        }
    }

}

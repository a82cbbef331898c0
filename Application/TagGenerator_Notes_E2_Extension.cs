/*
 * Extends TagGenerator_E2 so that notes, meaning DocuRef rows whose ValueRecId is zero, get tag
 * references through TagGenerator_E2.GenerateTags. After the host's initializeBaseDocTags chain
 * returns, a check looks for one such note through a join with TagRef_E2 and, if it finds one,
 * queues a background run over all notes; a separate cursor path does the same for the notes of a
 * single record, keyed by the note's DocumentId, and also queues a child-note run. Concurrent runs
 * are coordinated through SysGlobalObjectCache markers, and a target whose marker already reads
 * true is skipped. Each public entry point first walks its registered chain-of-command handlers
 * using a per-session Stack<int>, then reaches a Body method that raises pre and post events
 * around the real work.
 */
#pragma warning disable 1591
namespace Dynamics.AX.Application
{
    using global::Microsoft.Dynamics.Ax.Xpp;
    using global::Microsoft.Dynamics.Ax.Xpp.BCL;
    using global::Microsoft.Dynamics.Framework.Tools.MetaModel.Core;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using global::System.Data;
    using global::System.Data.SqlClient;
    using global::System.IO;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::Microsoft.Win32;
    using global::Microsoft.Dynamics.Framework.Licensing.Client;
    using global::System.ServiceModel.Channels;
    using global::Dynamics.AX.Application.Attributes;
    using global::Dynamics.AX.Application.DataUtility;
    using global::Dynamics.AX.Application.Properties;
    /// <summary>
    /// COC Of <see cref="TagGenerator_E2"/> class.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_Notes_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {        
        /// <summary>
        /// Runtime class id of this extension. It is resolved once in the static constructor and
        /// returned by handle().
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Notes_E2_ExtensionId;
        /// <summary>
        /// Maps each TagGenerator_E2 instance to its extension object. The weak keys let an
        /// extension be collected together with its host instead of keeping the host alive.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<TagGenerator_E2, TagGenerator_Notes_E2_Extension> __HostToExtensionMap__;
        /// <summary>
        /// Pre and post event delegates, one pair per body method. Each body builds XppPrePostArgs
        /// only when at least one delegate of its pair is set, lets the pre delegate rewrite the
        /// arguments, and hands the final arguments (plus any return value) to the post delegate.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preCheckInitRelatedNoteTags;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postCheckInitRelatedNoteTags;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preInitializeBaseDocTags;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postInitializeBaseDocTags;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preCreateNoteTagsAsync;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postCreateNoteTagsAsync;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preCreateNoteTagsAsyncSingle;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postCreateNoteTagsAsyncSingle;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preInitializeCursorNoteTags;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postInitializeCursorNoteTags;
        /// <summary>
        /// Per-instance map from a method name to a call-position stack, filled lazily by
        /// getChainStack. The static entry points below do not use it; they keep their stacks in
        /// session slots instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        /// <summary>
        /// Holds the chain-of-command handlers registered for each wrapped method, and the next*
        /// dispatchers that step through them. The lists start with a capacity of four but grow as
        /// more handlers are added, so four is not a limit.
        /// </summary>
        public class TagGenerator_Notes_E2_ExtensionCoCHelper 
        {
            public static List<CheckInitRelatedNoteTagsHandler> checkInitRelatedNoteTagsList = new List<CheckInitRelatedNoteTagsHandler>(4);
            public static List<CreateNoteTagsAsyncHandler> createNoteTagsAsyncList = new List<CreateNoteTagsAsyncHandler>(4);
            public static List<CreateNoteTagsAsyncSingleHandler> createNoteTagsAsyncSingleList = new List<CreateNoteTagsAsyncSingleHandler>(4);
            public static List<InitializeCursorNoteTagsHandler> initializeCursorNoteTagsList = new List<InitializeCursorNoteTagsHandler>(4);
            /// <summary>
            /// Advances the chain frame on top of the session stack. If the top position is still
            /// inside the handler list, it replaces the top with position + 1 and calls that
            /// handler, so the handler's own next call reaches the following entry. When the list
            /// is exhausted, or no frame exists, the real body runs instead. With two handlers: top
            /// 0 runs handler 0 and the top becomes 1; its next call runs handler 1 and the top
            /// becomes 2; the next call after that reaches checkInitRelatedNoteTagsBody. The
            /// instance argument is not read.
            /// </summary>
            [DebuggerHidden]
            public static void nextCheckInitRelatedNoteTags(TagGenerator_E2 instance, bool arg0, bool useDefaultCleanup)
            {
                Stack<int> chain = getCheckInitRelatedNoteTagsChain();
                if (chain != null && checkInitRelatedNoteTagsList != null && chain.Count != 0)
                {
                    int position;
                    if ((position = chain.Peek()) < checkInitRelatedNoteTagsList.Count)
                    {
                        CheckInitRelatedNoteTagsHandler handler = checkInitRelatedNoteTagsList[position];
                        // Pop followed by push rewrites only the top frame. The frames of outer,
                        // nested calls to the same method stay untouched.
                        chain.Pop();
                        chain.Push(position + 1);
                        // The handler receives only arg0. useDefaultCleanup reaches the body only
                        // when the chain ends here without a handler.
                        handler(arg0);
                        return;
                    }
                }

                checkInitRelatedNoteTagsBody(arg0, useDefaultCleanup);
            }
            /// <summary>
            /// Same dispatch as for the check chain, applied to createNoteTagsAsync. A handler's
            /// returned container is passed straight back; once no handler is left, the body's
            /// result is returned.
            /// </summary>
            [DebuggerHidden]
            public static object[] nextCreateNoteTagsAsync(TagGenerator_E2 instance, object[] arg0, CancellationToken arg1)
            {
                Stack<int> chain = getCreateNoteTagsAsyncChain();
                if (chain != null && createNoteTagsAsyncList != null && chain.Count != 0)
                {
                    int position;
                    if ((position = chain.Peek()) < createNoteTagsAsyncList.Count)
                    {
                        CreateNoteTagsAsyncHandler handler = createNoteTagsAsyncList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        return handler(arg0, arg1);
                    }
                }

                return createNoteTagsAsyncBody(arg0, arg1);
            }
            /// <summary>
            /// Same dispatch for createNoteTagsAsyncSingle. It uses its own session stack, so it
            /// does not interfere with the createNoteTagsAsync chain even though both delegates
            /// have the same shape.
            /// </summary>
            [DebuggerHidden]
            public static object[] nextCreateNoteTagsAsyncSingle(TagGenerator_E2 instance, object[] arg0, CancellationToken arg1)
            {
                Stack<int> chain = getCreateNoteTagsAsyncSingleChain();
                if (chain != null && createNoteTagsAsyncSingleList != null && chain.Count != 0)
                {
                    int position;
                    if ((position = chain.Peek()) < createNoteTagsAsyncSingleList.Count)
                    {
                        CreateNoteTagsAsyncSingleHandler handler = createNoteTagsAsyncSingleList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        return handler(arg0, arg1);
                    }
                }

                return createNoteTagsAsyncSingleBody(arg0, arg1);
            }
            /// <summary>
            /// Same dispatch for initializeCursorNoteTags. The handler receives the cursor buffer
            /// and returns nothing.
            /// </summary>
            [DebuggerHidden]
            public static void nextInitializeCursorNoteTags(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0)
            {
                Stack<int> chain = getInitializeCursorNoteTagsChain();
                if (chain != null && initializeCursorNoteTagsList != null && chain.Count != 0)
                {
                    int position;
                    if ((position = chain.Peek()) < initializeCursorNoteTagsList.Count)
                    {
                        InitializeCursorNoteTagsHandler handler = initializeCursorNoteTagsList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        handler(arg0);
                        return;
                    }
                }

                initializeCursorNoteTagsBody(arg0);
            }
        }
        
        /// <summary>
        /// Handler shape for the check chain. It carries only the cleanup flag, not the
        /// default-cleanup switch.
        /// </summary>
        public delegate void CheckInitRelatedNoteTagsHandler(bool p0);
        
        /// <summary>
        /// Handler shape for createNoteTagsAsync. It takes the params container and token and must
        /// return the result container.
        /// </summary>
        public delegate object[] CreateNoteTagsAsyncHandler(object[] p0, CancellationToken p1);
        
        public delegate object[] CreateNoteTagsAsyncSingleHandler(object[] p0, CancellationToken p1);
        
        /// <summary>
        /// Handler shape for the cursor chain. It receives the record buffer whose notes are
        /// processed.
        /// </summary>
        public delegate void InitializeCursorNoteTagsHandler(Microsoft.Dynamics.Ax.Xpp.Common p0);

        /// <summary>
        /// Parameterless, so ConditionalWeakTable.GetOrCreateValue can construct an extension for a
        /// host on demand.
        /// </summary>
        [DebuggerHidden]
        public TagGenerator_Notes_E2_Extension()
        {
        }
        
        /// <summary>
        /// Builds the host map, registers the type with the runtime and only then asks for its
        /// class id. Any failure in these steps is rethrown as an ApplicationException wrapping the
        /// original, so the type fails to initialize rather than running with an unassigned id.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TagGenerator_Notes_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<TagGenerator_E2, TagGenerator_Notes_E2_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TagGenerator_Notes_E2_Extension");
                __k_TagGenerator_Notes_E2_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TagGenerator_Notes_E2_Extension");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        /// <summary>
        /// Returns the class id resolved in the static constructor.
        /// </summary>
        public override int handle()
        {
            return __k_TagGenerator_Notes_E2_ExtensionId;
        }

        /// <summary>
        /// Returns the extension tied to the given host, creating it with the parameterless
        /// constructor on the first request. Later calls with the same host return the same object.
        /// </summary>
        [DebuggerHidden]
        public static TagGenerator_Notes_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        /// <summary>
        /// Chain entry point for the check. When useDefaultCleanup is set, the passed _cleanup is
        /// replaced by false. With no registered handlers it goes straight to the body. Otherwise
        /// it pushes a fresh frame at position 0 on the session stack and starts the chain. The
        /// finally block pops that frame and drops the stack from the session once it is empty, so
        /// a later top-level call starts clean.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute,EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public static void checkInitRelatedNoteTags(bool _cleanup, [DefaultParameterValue(true)] bool useDefaultCleanup)
        {
            if (useDefaultCleanup)
            {
                _cleanup = false;
            }

            // Fast path that skips all session-stack work when no handler is registered.
            if (TagGenerator_Notes_E2_ExtensionCoCHelper.checkInitRelatedNoteTagsList.Count <= 0)
            {
                checkInitRelatedNoteTagsBody(_cleanup, useDefaultCleanup);
                return;
            }

            try
            {
                if (getCheckInitRelatedNoteTagsChain() == null)
                {
                    setCheckInitRelatedNoteTagsChain(new Stack<int>());
                }

                // Pushing rather than resetting the top keeps a nested call to this method, made
                // from inside a handler, from disturbing the outer chain's position.
                getCheckInitRelatedNoteTagsChain().Push(0);
                TagGenerator_Notes_E2_ExtensionCoCHelper.nextCheckInitRelatedNoteTags(null, _cleanup, useDefaultCleanup);
            }
            finally
            {
                // Runs even if a handler throws, so every push above is matched by a pop.
                getCheckInitRelatedNoteTagsChain().Pop();
                if (getCheckInitRelatedNoteTagsChain().Count <= 0)
                {
                    setCheckInitRelatedNoteTagsChain(null);
                }
            }
        }
        
        /// <summary>
        /// Omitted cleanup value: passes useDefaultCleanup as true, so the entry point forces
        /// _cleanup to false whatever is stored here.
        /// </summary>
        [DebuggerHidden]
        public static void checkInitRelatedNoteTags()
        {
            bool _cleanup = false;
            checkInitRelatedNoteTags(_cleanup, true);
        }

        /// <summary>
        /// An explicit cleanup value is passed with useDefaultCleanup false, so it is kept as
        /// given.
        /// </summary>
        [DebuggerHidden]
        public static void checkInitRelatedNoteTags(bool _cleanup)
        {
            checkInitRelatedNoteTags(_cleanup, false);
        }
        
        /// <summary>
        /// Performs the check inside a trace and publisher scope. The pre event may rewrite
        /// _cleanup. The method then looks for a DocuRef note whose ValueRecId is zero, joined in
        /// join mode 3 to TagRef_E2 rows tied to that note's table id, RecId and company. When such
        /// a note is found, it starts the background population with default parameters. _cleanup
        /// only travels through the event arguments and does not affect the query.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute,EditorBrowsable(EditorBrowsableState.Never)]
        public static void checkInitRelatedNoteTagsBody(bool _cleanup, [DefaultParameterValue(true)] bool useDefaultCleanup)
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::checkInitRelatedNoteTags", 22U);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Notes_E2_Extension.checkInitRelatedNoteTags", 1, "Fenvaza");
                // prePostArgs exists only when a pre or post delegate is set. The post step
                // further down relies on this, because it runs only when the post delegate is set.
                if (preCheckInitRelatedNoteTags != null || postCheckInitRelatedNoteTags != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (preCheckInitRelatedNoteTags != null)
                    {
                        prePostArgs.addArg("_cleanup", _cleanup);
                        preCheckInitRelatedNoteTags(prePostArgs);
                        // Reads the flag back, so a pre handler's change is what the post handler
                        // later sees.
                        _cleanup = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_cleanup"));
                    }
                }

                var relatedDocuRefQuery = new  DocuRef();
                var relatedTagQuery = new  TagRef_E2();
                var selfTagQuery = new  TagRef_E2();
                var tagDefinition = new  TagDefinition_E2();
                long baseDocuTagId = tagDefinition.RecId;
                // Find paired with EndFind below fetches at most the first matching note; it does
                // not iterate.
                relatedDocuRefQuery.Find(relatedDocuRefQuery.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newNotNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_ValueRecId_ID)), relatedDocuRefQuery);
                selfTagQuery.Join(3, relatedDocuRefQuery, selfTagQuery.__tablehandle());
                // Builds the TagRef_E2 side of the join by linking RefTableId to the DocuRef table
                // id, then RefRecId to the note's RecId, then RefCompanyId to the note's
                // dataareaId.
                Microsoft.Dynamics.Ax.Xpp.binNode tableMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(selfTagQuery, TagRef_E2.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DocuRef.__k_DocuRefId), 18);
                Microsoft.Dynamics.Ax.Xpp.fieldExpr refRecIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(selfTagQuery, TagRef_E2.__k_RefRecId_ID);
                Microsoft.Dynamics.Ax.Xpp.binNode recordMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tableMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(refRecIdField, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(relatedDocuRefQuery.__tablehandle(), "RecId")), 18), 13);
                Microsoft.Dynamics.Ax.Xpp.fieldExpr refCompanyIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(selfTagQuery, TagRef_E2.__k_RefCompanyId_ID);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(recordMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(refCompanyIdField, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(relatedDocuRefQuery.__tablehandle(), "dataareaId")), 18), 13), selfTagQuery);
                relatedDocuRefQuery.EndFind();
                // A buffer tests true only when a record was fetched, so population starts only if
                // a matching note exists.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(relatedDocuRefQuery))
                {
                    // Uses the default key, which takes the branch that queues createNoteTagsAsync
                    // over all notes.
                    createNoteDocuRefTagsAsync();
                }

                // The post handler receives the possibly rewritten flag. No return value is
                // involved.
                if (postCheckInitRelatedNoteTags != null)
                {
                    prePostArgs.setArg("_cleanup", _cleanup);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postCheckInitRelatedNoteTags(prePostArgs);
                }
            }
            finally
            {
                // The exit trace and scope release run even when the query or the queueing throws.
                // The scope is left only if entering it succeeded.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::checkInitRelatedNoteTags", 22U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Notes_E2_Extension.checkInitRelatedNoteTags", 1, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Wraps the host's initializeBaseDocTags. The pre event may rewrite _fromScratch and
        /// _docRef. The method then continues the TagGenerator_E2 chain with those values and
        /// afterwards runs the note check, passing _fromScratch as its cleanup flag. Because of
        /// this order, notes are looked at only after the host chain has returned; if the host
        /// chain throws, no note check happens.
        /// </summary>
        public static void initializeBaseDocTags(bool _fromScratch, bool _docRef)
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::initializeBaseDocTags", 29U);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Notes_E2_Extension.initializeBaseDocTags", 1, "Fenvaza");
                if (preInitializeBaseDocTags != null || postInitializeBaseDocTags != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (preInitializeBaseDocTags != null)
                    {
                        prePostArgs.addArg("_fromScratch", _fromScratch);
                        prePostArgs.addArg("_docRef", _docRef);
                        preInitializeBaseDocTags(prePostArgs);
                        _fromScratch = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_fromScratch"));
                        _docRef = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_docRef"));
                    }
                }

                // The instance is null because these methods are static. The host chain receives
                // the flags as they stand after the pre event.
                TagGenerator_E2.TagGenerator_E2CoCHelper.nextInitializeBaseDocTags(null, _fromScratch, _docRef, false, false);
                // Goes through the chain entry point rather than the body, so handlers registered
                // for checkInitRelatedNoteTags also run here.
                checkInitRelatedNoteTags(_fromScratch);
                // The post event sees the same flag values that were passed on to the host chain.
                if (postInitializeBaseDocTags != null)
                {
                    prePostArgs.setArg("_fromScratch", _fromScratch);
                    prePostArgs.setArg("_docRef", _docRef);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postInitializeBaseDocTags(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::initializeBaseDocTags", 29U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Notes_E2_Extension.initializeBaseDocTags", 1, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Queues a background population unless TagDocPopulationGlobalCacheScope already holds a
        /// true marker under _cacheKey. The default key, TagNotePopulationKey, queues
        /// createNoteTagsAsync for all notes and writes no marker here. Any other key, such as a
        /// note DocumentId from initializeCursorNoteTags, first stores true under that key and then
        /// queues createNoteTagsAsyncSingle. Both are started through Global.runAsync on class
        /// TagGenerator_E2, with processAsyncDataExecutionResult as the completion callback.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute,EditorBrowsable(EditorBrowsableState.Never)]
        private static void createNoteDocuRefTagsAsync(object[] @params, string _cacheKey, [DefaultParameterValue(true)] bool useDefaultParams, [DefaultParameterValue(true)] bool useDefaultCacheKey)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::createNoteDocuRefTagsAsync", 71U);
                if (useDefaultParams)
                {
                    // An empty container, which initializeRelatedNoteTags treats as a full,
                    // non-manual population.
                    @params = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                }

                if (useDefaultCacheKey)
                {
                    _cacheKey = TagConstants_E2_ettachnotes_Extension.TagNotePopulationKey;
                }

                // A fresh token source is created per call. This method neither keeps nor cancels
                // it, so the queued work is never cancelled from here.
                var cancellationTokenSource = new  CancellationTokenSource();
                var globalCache = new  Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                bool isAlreadyRunning = false;
                object[] entry;
                object[] findKey = new object[1];
                // The cache key is a one-element container holding the key string.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_cacheKey), 0, findKey);
                entry = globalCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, findKey);
                // Only the first element of the cached value is read, as the running flag.
                isAlreadyRunning = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(entry, 1));
                if (!isAlreadyRunning)
                {
                    // Selects the population mode by key: the shared population key means all
                    // notes, and any other string means one document.
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_cacheKey, TagConstants_E2_ettachnotes_Extension.TagNotePopulationKey))
                    {
                        // Posted to the infolog only for the full population.
                        Global.info("Note Reference Tags initializing");
                        Global.runAsync(TagGenerator_E2.__k_TagGenerator_E2Id, "createNoteTagsAsync", @params, cancellationTokenSource.Token, TagGenerator_E2.__k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                    }
                    else
                    {
                        object[] insertKey = new object[1];
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_cacheKey), 0, insertKey);
                        object[] insertValue = new object[1];
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(true, 0, insertValue);
                        // The marker is written before queueing. A second call with the same
                        // DocumentId that arrives while the run is queued sees it and returns
                        // without queueing again.
                        globalCache.insert(TagConstants_E2.TagDocPopulationGlobalCacheScope, insertKey, insertValue);
                        Global.runAsync(TagGenerator_E2.__k_TagGenerator_E2Id, "createNoteTagsAsyncSingle", @params, cancellationTokenSource.Token, TagGenerator_E2.__k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::createNoteDocuRefTagsAsync", 71U);
            }
        }
        
        /// <summary>
        /// Defaults both values: an empty container and TagNotePopulationKey.
        /// </summary>
        [DebuggerHidden]
        private static void createNoteDocuRefTagsAsync()
        {
            object[] @params = default;
            string _cacheKey = default;
            createNoteDocuRefTagsAsync(@params, _cacheKey, true, true);
        }

        /// <summary>
        /// Keeps the caller's params and uses the default key, so this overload always takes the
        /// full-population branch.
        /// </summary>
        [DebuggerHidden]
        private static void createNoteDocuRefTagsAsync(object[] @params)
        {
            string _cacheKey = default;
            createNoteDocuRefTagsAsync(@params, _cacheKey, false, true);
        }

        /// <summary>
        /// Uses both values as given; a non-default key selects the single-document branch.
        /// </summary>
        [DebuggerHidden]
        private static void createNoteDocuRefTagsAsync(object[] @params, string _cacheKey)
        {
            createNoteDocuRefTagsAsync(@params, _cacheKey, false, false);
        }

        /// <summary>
        /// Chain entry point for the full-population worker. It follows the same push, dispatch and
        /// pop pattern as checkInitRelatedNoteTags and returns whatever the chain returns.
        /// </summary>
        [DebuggerHidden]
        public static object[] createNoteTagsAsync(object[] @params, CancellationToken cancellationToken)
        {
            if (TagGenerator_Notes_E2_ExtensionCoCHelper.createNoteTagsAsyncList.Count <= 0)
            {
                return createNoteTagsAsyncBody(@params, cancellationToken);
            }

            try
            {
                if (getCreateNoteTagsAsyncChain() == null)
                {
                    setCreateNoteTagsAsyncChain(new Stack<int>());
                }

                getCreateNoteTagsAsyncChain().Push(0);
                return TagGenerator_Notes_E2_ExtensionCoCHelper.nextCreateNoteTagsAsync(null, @params, cancellationToken);
            }
            finally
            {
                getCreateNoteTagsAsyncChain().Pop();
                if (getCreateNoteTagsAsyncChain().Count <= 0)
                {
                    setCreateNoteTagsAsyncChain(null);
                }
            }
        }
        
        /// <summary>
        /// Background worker for the full population. It runs initializeRelatedNoteTags inside an
        /// emulated X++ try block and returns a one-element container holding a status message. The
        /// message is "Note Tag References Created" when, after the run, no true marker remains
        /// under TagNotePopulationKey in the note population scope; otherwise it stays the null
        /// string. The pre and post events may replace params, the token and the returned
        /// container.
        /// </summary>
        public static object[] createNoteTagsAsyncBody(object[] @params, CancellationToken cancellationToken)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            int tryBlockLevel = default;
            bool inPublisherScope = false;
            object[] result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::createNoteTagsAsync", 98U);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Notes_E2_Extension.createNoteTagsAsync", 1, "Fenvaza");
                if (preCreateNoteTagsAsync != null || postCreateNoteTagsAsync != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (preCreateNoteTagsAsync != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("cancellationToken", cancellationToken);
                        preCreateNoteTagsAsync(prePostArgs);
                        // Values read back after the pre handler replace the originals for the
                        // rest of the method.
                        @params = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        object cancellationTokenArg = prePostArgs.getArg("cancellationToken");
                        // A non-null token argument is converted back to CancellationToken. The
                        // token is not consulted anywhere in the work below.
                        if (cancellationTokenArg != null)
                        {
                            cancellationToken = (CancellationToken)Convert.ChangeType(cancellationTokenArg, typeof(CancellationToken));
                        }
                        else
                        {
                            cancellationToken = (CancellationToken)cancellationTokenArg;
                        }
                    }
                }

                string resultMessage = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                IntPtr tryBlockHandle;
                // Saves the retry count and opens a try frame. The finally block below restores
                // both, so an error inside does not leave the session's try depth or retry count
                // changed.
                int swappedRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                int tryStatus = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out tryBlockHandle);
                try
                {
                    // Records the current depth, so the catch and finally blocks can reset it to
                    // this level.
                    tryBlockLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                        // Params pass through unchanged, so the empty container from the default
                        // queueing takes the full-population path.
                        initializeRelatedNoteTags(@params);
                    }
                    catch (Exception ex)
                    {
                        // On failure, the depth is restored, the CLR exception is recorded and the
                        // open transaction is aborted before the method decides how to surface the
                        // error.
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(ex);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                        // With a nonzero TryStart status, the original exception propagates
                        // unchanged. Otherwise it is replaced by an X++ error after Global.error
                        // logs "Error Initializing Tags".
                        if (tryStatus != 0)
                        {
                            throw;
                        }

                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
                    }
                }
                finally
                {
                    // Releases the try frame and restores depth and retry count on both the
                    // success and the failure path.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryBlockHandle);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(swappedRetryCount);
                }

                var globalCache = new  Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                bool isAlreadyRunning = false;
                object[] entry;
                object[] findKey = new object[1];
                // Checks the same scope and key that initializeRelatedNoteTags sets while
                // populating and clears when it finishes. A true marker here means another
                // population still holds it, so the message stays the null string.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(TagConstants_E2_ettachnotes_Extension.TagNotePopulationKey), 0, findKey);
                entry = globalCache.find(TagConstants_E2_ettachnotes_Extension.TagNotePopulationGlobalCacheScope, findKey);
                isAlreadyRunning = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(entry, 1));
                if (!isAlreadyRunning)
                {
                    resultMessage = "Note Tag References Created";
                }

                // One-element container holding either the message or the null string.
                object[] resultContainer = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(resultMessage), 0, resultContainer);
                result = resultContainer;
                if (postCreateNoteTagsAsync != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("cancellationToken", cancellationToken);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    // The post handler sees the computed container and may replace it; the
                    // replacement is what gets returned.
                    prePostArgs.setReturnValue(result);
                    postCreateNoteTagsAsync(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::createNoteTagsAsync", 98U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Notes_E2_Extension.createNoteTagsAsync", 1, "Fenvaza");
                }
            }

            return result;
        }
        
        /// <summary>
        /// Chain entry point for the single-document worker, with its own session stack separate
        /// from the full-population one.
        /// </summary>
        [DebuggerHidden]
        public static object[] createNoteTagsAsyncSingle(object[] @params, CancellationToken cancellationToken)
        {
            if (TagGenerator_Notes_E2_ExtensionCoCHelper.createNoteTagsAsyncSingleList.Count <= 0)
            {
                return createNoteTagsAsyncSingleBody(@params, cancellationToken);
            }

            try
            {
                if (getCreateNoteTagsAsyncSingleChain() == null)
                {
                    setCreateNoteTagsAsyncSingleChain(new Stack<int>());
                }

                getCreateNoteTagsAsyncSingleChain().Push(0);
                return TagGenerator_Notes_E2_ExtensionCoCHelper.nextCreateNoteTagsAsyncSingle(null, @params, cancellationToken);
            }
            finally
            {
                getCreateNoteTagsAsyncSingleChain().Pop();
                if (getCreateNoteTagsAsyncSingleChain().Count <= 0)
                {
                    setCreateNoteTagsAsyncSingleChain(null);
                }
            }
        }
        
        /// <summary>
        /// Background worker for one document's notes. It makes the same guarded call to
        /// initializeRelatedNoteTags as the full-population worker. It does not consult any cache
        /// afterwards, so its container carries the null string unless a post handler replaces it.
        /// </summary>
        public static object[] createNoteTagsAsyncSingleBody(object[] @params, CancellationToken cancellationToken)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            int tryBlockLevel = default;
            bool inPublisherScope = false;
            object[] result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::createNoteTagsAsyncSingle", 115U);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Notes_E2_Extension.createNoteTagsAsyncSingle", 1, "Fenvaza");
                if (preCreateNoteTagsAsyncSingle != null || postCreateNoteTagsAsyncSingle != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (preCreateNoteTagsAsyncSingle != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("cancellationToken", cancellationToken);
                        preCreateNoteTagsAsyncSingle(prePostArgs);
                        @params = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        object cancellationTokenArg = prePostArgs.getArg("cancellationToken");
                        if (cancellationTokenArg != null)
                        {
                            cancellationToken = (CancellationToken)Convert.ChangeType(cancellationTokenArg, typeof(CancellationToken));
                        }
                        else
                        {
                            cancellationToken = (CancellationToken)cancellationTokenArg;
                        }
                    }
                }

                string resultMessage = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                IntPtr tryBlockHandle;
                int swappedRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                int tryStatus = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out tryBlockHandle);
                try
                {
                    tryBlockLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                        // Params here are the container handed to runAsync; when it comes from
                        // initializeCursorNoteTags, its four elements select the per-record
                        // branch.
                        initializeRelatedNoteTags(@params);
                    }
                    catch (Exception ex)
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(ex);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                        if (tryStatus != 0)
                        {
                            throw;
                        }

                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryBlockHandle);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(swappedRetryCount);
                }

                // resultMessage is not reassigned after its null-string start in this method.
                object[] resultContainer = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(resultMessage), 0, resultContainer);
                result = resultContainer;
                if (postCreateNoteTagsAsyncSingle != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("cancellationToken", cancellationToken);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    postCreateNoteTagsAsyncSingle(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::createNoteTagsAsyncSingle", 115U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Notes_E2_Extension.createNoteTagsAsyncSingle", 1, "Fenvaza");
                }
            }

            return result;
        }
        
        /// <summary>
        /// Generates tags for notes in one of two modes, chosen by params. A four-element container
        /// [isManual, RecId, TableId, DataAreaId] selects the per-record mode. Anything else, empty
        /// or another length, runs the full population, where the first element, if present, is the
        /// isManual flag. Both modes call TagGenerator_E2.GenerateTags once per matching DocuRef
        /// and use SysGlobalObjectCache markers, so a second concurrent run for the same target
        /// does not repeat the work.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute,EditorBrowsable(EditorBrowsableState.Never)]
        private static void initializeRelatedNoteTags(object[] @params, [DefaultParameterValue(true)] bool useDefaultParams)
        {
            // True while this call owns the full-population marker. The finally block uses it to
            // clear the marker if an exception cuts the method short.
            bool populationMarkerSet = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::initializeRelatedNoteTags", 215U);
                if (useDefaultParams)
                {
                    @params = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                }

                var relatedDocuRefQuery = new  DocuRef();
                var relatedTagQuery = new  TagRef_E2();
                bool isManual = false;
                bool hasNoteTags = false;
                var globalCache = new  Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                bool isGen = false;
                // A non-empty container tests true. The empty default skips straight to the full
                // population with isManual false.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(@params))
                {
                    isManual = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 1));
                    // Exactly four elements selects the per-record mode. For any other length only
                    // isManual is read, and the method falls through.
                    if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(@params) == 4)
                    {
                        long pRecId = 0;
                        int pTableId = 0;
                        string pDataAreaId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                        object[] packedParams = @params;
                        isManual = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(packedParams, 1));
                        pRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(packedParams, 2));
                        pTableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(packedParams, 3));
                        // The company id is truncated to the DataAreaId type length before it is
                        // used in the query.
                        pDataAreaId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(packedParams, 4)), "DataAreaId");
                        object[] formatArgs = new object[2];
                        formatArgs[0] = pTableId;
                        formatArgs[1] = pRecId;
                        // The key is the table id followed directly by the RecId: table 10 with
                        // RecId 5637144576 gives 105637144576. The same string serves as both the
                        // cache scope and the cache key.
                        string cacheKey = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1%2", formatArgs);
                        object[] entry;
                        object[] findKey = new object[1];
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(cacheKey), 0, findKey);
                        entry = globalCache.find(cacheKey, findKey);
                        isGen = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(entry, 1));
                        // If the marker is absent, this call claims it and generates. If it is
                        // present, another run for this record is active and nothing is generated
                        // here.
                        if (!isGen)
                        {
                            object[] insertKey = new object[1];
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(cacheKey), 0, insertKey);
                            object[] insertValue = new object[1];
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(true, 0, insertValue);
                            globalCache.insert(cacheKey, insertKey, insertValue);
                            // Notes are filtered by the root table, so a derived table id passed
                            // in params is mapped to its root first.
                            int rootTableId = DocuRef.GetRootTableID(pTableId);
                            // Search paired with NextRec below iterates every matching note, not
                            // just the first.
                            relatedDocuRefQuery.Search(relatedDocuRefQuery.__tablehandle());
                            // Filters on ValueRecId zero, RefTableId equal to the root table, and
                            // RefRecId and RefCompanyId taken from params.
                            Microsoft.Dynamics.Ax.Xpp.notNode withoutValue = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newNotNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_ValueRecId_ID));
                            Microsoft.Dynamics.Ax.Xpp.binNode tableMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(withoutValue, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(rootTableId), 18), 13);
                            Microsoft.Dynamics.Ax.Xpp.binNode recordMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tableMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(pRecId), 18), 13);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(recordMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(pDataAreaId), 18), 13), relatedDocuRefQuery);
                            // Joined in mode 3 to TagRef_E2 rows tied to the note's table id and
                            // RecId.
                            relatedTagQuery.Join(3, relatedDocuRefQuery, relatedTagQuery.__tablehandle());
                            Microsoft.Dynamics.Ax.Xpp.binNode tagTableMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DocuRef.__k_DocuRefId), 18);
                            Microsoft.Dynamics.Ax.Xpp.fieldExpr tagRecIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_RefRecId_ID);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tagTableMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tagRecIdField, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(relatedDocuRefQuery.__tablehandle(), "RecId")), 18), 13), relatedTagQuery);
                            while (relatedDocuRefQuery.NextRec())
                            {
                                // Called once per note fetched by the loop.
                                TagGenerator_E2.GenerateTags(relatedDocuRefQuery);
                            }
                        }

                        // Clears this record's scope whether or not this call generated, then
                        // returns without touching the full-population marker.
                        globalCache.clear(cacheKey);
                        return;
                    }
                }

                object[] populationEntry;
                object[] populationFindKey = new object[1];
                // The full population is guarded by a single marker: TagNotePopulationKey in
                // TagNotePopulationGlobalCacheScope.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(TagConstants_E2_ettachnotes_Extension.TagNotePopulationKey), 0, populationFindKey);
                populationEntry = globalCache.find(TagConstants_E2_ettachnotes_Extension.TagNotePopulationGlobalCacheScope, populationFindKey);
                hasNoteTags = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(populationEntry, 1));
                // If the marker is absent, the method sets it and records ownership before any
                // delete or generation, so the finally block can release it on failure.
                if (!hasNoteTags)
                {
                    object[] populationInsertKey = new object[1];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(TagConstants_E2_ettachnotes_Extension.TagNotePopulationKey), 0, populationInsertKey);
                    object[] populationInsertValue = new object[1];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(true, 0, populationInsertValue);
                    globalCache.insert(TagConstants_E2_ettachnotes_Extension.TagNotePopulationGlobalCacheScope, populationInsertKey, populationInsertValue);
                    populationMarkerSet = true;
                    var tagGeneratorCustomization = new  TagDefinition_E2();
                    long custTagId = 0;
                    // Manual mode removes existing data before regenerating. It first deletes
                    // TagDefinition_E2 rows with BaseDocTag set, selected through a mode 3 join to
                    // TagRef_E2 on TagRefId and the isManual field, and then deletes every
                    // TagRef_E2 row whose isManual is zero.
                    if (isManual)
                    {
                        tagGeneratorCustomization.Find(tagGeneratorCustomization.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagGeneratorCustomization, TagDefinition_E2.__k_BaseDocTag_ID), tagGeneratorCustomization);
                        relatedTagQuery.Join(3, tagGeneratorCustomization, relatedTagQuery.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.fieldExpr tagRefIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_TagRefId_ID);
                        Microsoft.Dynamics.Ax.Xpp.binNode definitionMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tagRefIdField, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagGeneratorCustomization, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(tagGeneratorCustomization.__tablehandle(), "RecId")), 18);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(definitionMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_isManual_ID), 13), relatedTagQuery);
                        tagGeneratorCustomization.DeleteAll();
                        relatedTagQuery.Find(relatedTagQuery.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newNotNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_isManual_ID)), relatedTagQuery);
                        relatedTagQuery.DeleteAll();
                    }

                    // Iterates notes with ValueRecId zero in any table or company, joined in mode
                    // 3 to TagRef_E2 rows tied to the note's table id, RecId and company.
                    relatedDocuRefQuery.Search(relatedDocuRefQuery.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newNotNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_ValueRecId_ID)), relatedDocuRefQuery);
                    relatedTagQuery.Join(3, relatedDocuRefQuery, relatedTagQuery.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.binNode populationTagTableMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DocuRef.__k_DocuRefId), 18);
                    Microsoft.Dynamics.Ax.Xpp.fieldExpr populationTagRecIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_RefRecId_ID);
                    Microsoft.Dynamics.Ax.Xpp.binNode populationRecordMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(populationTagTableMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(populationTagRecIdField, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(relatedDocuRefQuery.__tablehandle(), "RecId")), 18), 13);
                    Microsoft.Dynamics.Ax.Xpp.fieldExpr populationTagCompanyIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_RefCompanyId_ID);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(populationRecordMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(populationTagCompanyIdField, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(relatedDocuRefQuery.__tablehandle(), "dataareaId")), 18), 13), relatedTagQuery);
                    while (relatedDocuRefQuery.NextRec())
                    {
                        TagGenerator_E2.GenerateTags(relatedDocuRefQuery);
                    }

                    // isGen is set here only after the loop completes. If GenerateTags throws,
                    // the population scope is cleared when the method exits.
                    isGen = true;
                }

                // Only a call that ran the full loop clears the whole scope and drops ownership,
                // so the finally block does not clear it a second time. If another run held the
                // marker, nothing is cleared.
                if (isGen)
                {
                    globalCache.clear(TagConstants_E2_ettachnotes_Extension.TagNotePopulationGlobalCacheScope);
                    populationMarkerSet = false;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::initializeRelatedNoteTags", 215U);
                // Ownership is still set here only when an exception skipped the normal clear. A
                // new cache instance is used because the local one is out of scope.
                if (populationMarkerSet)
                {
                    new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache().clear(TagConstants_E2_ettachnotes_Extension.TagNotePopulationGlobalCacheScope);
                }
            }
        }
        
        /// <summary>
        /// No params: an empty container, which means a full, non-manual population.
        /// </summary>
        [DebuggerHidden]
        private static void initializeRelatedNoteTags()
        {
            object[] @params = default;
            initializeRelatedNoteTags(@params, true);
        }

        /// <summary>
        /// Given params are used as passed; this overload is the one both workers call.
        /// </summary>
        [DebuggerHidden]
        private static void initializeRelatedNoteTags(object[] @params)
        {
            initializeRelatedNoteTags(@params, false);
        }
        
        /// <summary>
        /// Queues createChildDocTagsAsyncSingle on TagGenerator_E2 in the background unless
        /// TagNotePopulationGlobalCacheScope holds a true marker under _cacheKey. Unlike
        /// createNoteDocuRefTagsAsync, it writes no marker of its own and uses a single branch for
        /// every key. The defaults are an empty container and TagNotePopulationKey.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute,EditorBrowsable(EditorBrowsableState.Never)]
        private static void createChildNoteDocuRefTagsAsync(object[] @params, string _cacheKey, [DefaultParameterValue(true)] bool useDefaultParams, [DefaultParameterValue(true)] bool useDefaultCacheKey)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::createChildNoteDocuRefTagsAsync", 239U);
                if (useDefaultParams)
                {
                    @params = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                }

                if (useDefaultCacheKey)
                {
                    _cacheKey = TagConstants_E2_ettachnotes_Extension.TagNotePopulationKey;
                }

                var cancellationTokenSource = new  CancellationTokenSource();
                var globalCache = new  Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                bool isAlreadyRunning = false;
                object[] entry;
                object[] findKey = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_cacheKey), 0, findKey);
                // With the default key this reads the full-population marker, so a child run is
                // not queued while a full population holds it.
                entry = globalCache.find(TagConstants_E2_ettachnotes_Extension.TagNotePopulationGlobalCacheScope, findKey);
                isAlreadyRunning = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(entry, 1));
                if (!isAlreadyRunning)
                {
                    // The completion callback is the same processAsyncDataExecutionResult used by
                    // the note runs.
                    Global.runAsync(TagGenerator_E2.__k_TagGenerator_E2Id, "createChildDocTagsAsyncSingle", @params, cancellationTokenSource.Token, TagGenerator_E2.__k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::createChildNoteDocuRefTagsAsync", 239U);
            }
        }
        
        /// <summary>
        /// Defaults both values: an empty container and TagNotePopulationKey.
        /// </summary>
        [DebuggerHidden]
        private static void createChildNoteDocuRefTagsAsync()
        {
            object[] @params = default;
            string _cacheKey = default;
            createChildNoteDocuRefTagsAsync(@params, _cacheKey, true, true);
        }

        /// <summary>
        /// Keeps the caller's params and uses the default key.
        /// </summary>
        [DebuggerHidden]
        private static void createChildNoteDocuRefTagsAsync(object[] @params)
        {
            string _cacheKey = default;
            createChildNoteDocuRefTagsAsync(@params, _cacheKey, false, true);
        }

        /// <summary>
        /// Uses both values as given.
        /// </summary>
        [DebuggerHidden]
        private static void createChildNoteDocuRefTagsAsync(object[] @params, string _cacheKey)
        {
            createChildNoteDocuRefTagsAsync(@params, _cacheKey, false, false);
        }

        /// <summary>
        /// Chain entry point for the cursor path. It follows the same push, dispatch and pop
        /// pattern as the other entry points, using session slot 4.
        /// </summary>
        [DebuggerHidden]
        public static void initializeCursorNoteTags(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            if (TagGenerator_Notes_E2_ExtensionCoCHelper.initializeCursorNoteTagsList.Count <= 0)
            {
                initializeCursorNoteTagsBody(_cursor);
                return;
            }

            try
            {
                if (getInitializeCursorNoteTagsChain() == null)
                {
                    setInitializeCursorNoteTagsChain(new Stack<int>());
                }

                getInitializeCursorNoteTagsChain().Push(0);
                TagGenerator_Notes_E2_ExtensionCoCHelper.nextInitializeCursorNoteTags(null, _cursor);
            }
            finally
            {
                getInitializeCursorNoteTagsChain().Pop();
                if (getInitializeCursorNoteTagsChain().Count <= 0)
                {
                    setInitializeCursorNoteTagsChain(null);
                }
            }
        }
        
        /// <summary>
        /// Works on one record buffer, but only when DragDropHelper_E2.checkDynamicTag() returns
        /// true. It looks up one note attached to that record and, if one exists, queues tag
        /// generation for that record's notes, keyed by the note's DocumentId. In either case it
        /// then queues the child-note run with a four-element container. The pre handler may
        /// substitute the cursor.
        /// </summary>
        public static void initializeCursorNoteTagsBody(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::initializeCursorNoteTags", 279U);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Notes_E2_Extension.initializeCursorNoteTags", 1, "Fenvaza");
                if (preInitializeCursorNoteTags != null || postInitializeCursorNoteTags != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (preInitializeCursorNoteTags != null)
                    {
                        prePostArgs.addArg("_cursor", _cursor);
                        preInitializeCursorNoteTags(prePostArgs);
                        object cursorArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_cursor"));
                        Microsoft.Dynamics.Ax.Xpp.Common cursorValue;
                        // A null replacement is swapped for a Common buffer marked as a null
                        // cursor rather than left null.
                        if (cursorArg != null)
                        {
                            cursorValue = (Microsoft.Dynamics.Ax.Xpp.Common)cursorArg;
                        }
                        else
                        {
                            cursorValue = new Microsoft.Dynamics.Ax.Xpp.Common();
                            cursorValue.SetNullCursor();
                        }

                        _cursor = cursorValue;
                    }
                }

                if (DragDropHelper_E2.checkDynamicTag())
                {
                    var relatedDocuRefQuery = new  DocuRef();
                    var relatedTagQuery = new  TagRef_E2();
                    // Takes the root table of the cursor's table, then the leaf table this RecId
                    // belongs to. A leaf id that differs from the root and is non-zero replaces
                    // it: root 100 with leaf 105 filters notes on 105, while a leaf of 0 keeps
                    // 100.
                    int rootTableId = DocuRef.GetRootTableID(_cursor.TableId);
                    int leafTableId = DocuRef.GetLeafTableID(rootTableId, _cursor.RecId);
                    if (rootTableId != leafTableId ? Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(leafTableId) : false)
                    {
                        rootTableId = leafTableId;
                    }

                    // Find paired with EndFind fetches at most one note: ValueRecId zero,
                    // RefTableId the chosen table, and RefRecId and RefCompanyId from the cursor.
                    // It is joined in mode 3 to TagRef_E2 on the note's table id and RecId.
                    relatedDocuRefQuery.Find(relatedDocuRefQuery.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.notNode withoutValue = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newNotNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_ValueRecId_ID));
                    Microsoft.Dynamics.Ax.Xpp.binNode tableMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(withoutValue, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(rootTableId), 18), 13);
                    Microsoft.Dynamics.Ax.Xpp.binNode recordMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tableMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_cursor.RecId), 18), 13);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(recordMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_cursor.dataAreaId), 18), 13), relatedDocuRefQuery);
                    relatedTagQuery.Join(3, relatedDocuRefQuery, relatedTagQuery.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.binNode tagTableMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DocuRef.__k_DocuRefId), 18);
                    Microsoft.Dynamics.Ax.Xpp.fieldExpr tagRecIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedTagQuery, TagRef_E2.__k_RefRecId_ID);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tagTableMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tagRecIdField, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(relatedDocuRefQuery, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(relatedDocuRefQuery.__tablehandle(), "RecId")), 18), 13), relatedTagQuery);
                    relatedDocuRefQuery.EndFind();
                    // Only a fetched note queues the per-record run.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(relatedDocuRefQuery))
                    {
                        int isManual = 0;
                        long pRecId = _cursor.RecId;
                        int pTableId = _cursor.TableId;
                        string pDataAreaId = _cursor.dataAreaId;
                        // Filled from index 3 down to 0, so the container reads [isManual false,
                        // RecId, TableId, dataAreaId], the order initializeRelatedNoteTags unpacks
                        // with qpeek 1 to 4. TableId is the cursor's own id, not the adjusted one
                        // used in the query above.
                        object[] noteParams = new object[4];
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(pDataAreaId), 3, noteParams);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(pTableId, 2, noteParams);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(pRecId, 1, noteParams);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(isManual != 0, 0, noteParams);
                        // A DocumentId key that differs from TagNotePopulationKey takes the branch
                        // that marks the key and queues createNoteTagsAsyncSingle.
                        createNoteDocuRefTagsAsync(noteParams, Global.guid2StrWithoutBraces(relatedDocuRefQuery.DocumentId));
                    }

                    // Built and queued whether or not a note was fetched. The key is the
                    // DocumentId of whatever the note buffer holds after the lookup.
                    int childIsManual = 0;
                    long childRecId = _cursor.RecId;
                    int childTableId = _cursor.TableId;
                    string childDataAreaId = _cursor.dataAreaId;
                    object[] childParams = new object[4];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(childDataAreaId), 3, childParams);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(childTableId, 2, childParams);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(childRecId, 1, childParams);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(childIsManual != 0, 0, childParams);
                    createChildNoteDocuRefTagsAsync(childParams, Global.guid2StrWithoutBraces(relatedDocuRefQuery.DocumentId));
                }

                // The post handler receives the cursor actually used, including any replacement
                // from the pre handler.
                if (postInitializeCursorNoteTags != null)
                {
                    prePostArgs.setArg("_cursor", _cursor);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postInitializeCursorNoteTags(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::initializeCursorNoteTags", 279U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Notes_E2_Extension.initializeCursorNoteTags", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns the stack stored for methodName, creating the map and the stack on first use.
        /// Repeated calls with the same name return the same stack.
        /// </summary>
        private Stack<int> getChainStack(string methodName)
        {
            if (chainStacks == null)
            {
                chainStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> chain;
            if (chainStacks.TryGetValue(methodName, out chain))
            {
                return chain;
            }

            chain = new Stack<int>();
            chainStacks.Add(methodName, chain);
            return chain;
        }

        /// <summary>
        /// Drops the stack for methodName. It expects getChainStack to have created the map first.
        /// </summary>
        private void removeChainStack(string methodName)
        {
            chainStacks.Remove(methodName);
        }

        /// <summary>
        /// Session-scoped stack for the check chain. The key combines this type's handle with slot
        /// 1, so each session has its own stack and the four wrapped methods, in slots 1 to 4,
        /// never share one. The entry point treats null as no active chain.
        /// </summary>
        [SpecialName]
        public static Stack<int> getCheckInitRelatedNoteTagsChain()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Notes_E2_Extension).TypeHandle.Value, 1));
        }

        /// <summary>
        /// Entry points store a new stack before the first push and null after the last pop.
        /// </summary>
        [SpecialName]
        public static void setCheckInitRelatedNoteTagsChain(Stack<int> chain)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Notes_E2_Extension).TypeHandle.Value, 1), chain);
        }

        /// <summary>
        /// Session stack for the createNoteTagsAsync chain, slot 2.
        /// </summary>
        [SpecialName]
        public static Stack<int> getCreateNoteTagsAsyncChain()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Notes_E2_Extension).TypeHandle.Value, 2));
        }

        /// <summary>
        /// Set to a new stack before the first frame and to null after the last frame is popped.
        /// </summary>
        [SpecialName]
        public static void setCreateNoteTagsAsyncChain(Stack<int> chain)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Notes_E2_Extension).TypeHandle.Value, 2), chain);
        }

        /// <summary>
        /// Session stack for the createNoteTagsAsyncSingle chain, slot 3.
        /// </summary>
        [SpecialName]
        public static Stack<int> getCreateNoteTagsAsyncSingleChain()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Notes_E2_Extension).TypeHandle.Value, 3));
        }

        /// <summary>
        /// Set and cleared by the single-document entry point around its chain.
        /// </summary>
        [SpecialName]
        public static void setCreateNoteTagsAsyncSingleChain(Stack<int> chain)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Notes_E2_Extension).TypeHandle.Value, 3), chain);
        }

        /// <summary>
        /// Session stack for the initializeCursorNoteTags chain, slot 4.
        /// </summary>
        [SpecialName]
        public static Stack<int> getInitializeCursorNoteTagsChain()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Notes_E2_Extension).TypeHandle.Value, 4));
        }

        /// <summary>
        /// Set and cleared by the cursor entry point around its chain.
        /// </summary>
        [SpecialName]
        public static void setInitializeCursorNoteTagsChain(Stack<int> chain)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Notes_E2_Extension).TypeHandle.Value, 4), chain);
        }
    }
}
#pragma warning restore 1591

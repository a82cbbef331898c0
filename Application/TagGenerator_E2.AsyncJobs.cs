/*
 * Queues and runs background jobs that create document tags, and reports what those jobs return.
 * generateDocRefTagsAsyncCore stores a true flag in the global object cache under the caller's
 * cache key, so the same key is queued only once. It then starts generateDocuRefTagsAsyncSingle
 * through Global.runAsync, with processAsyncDataExecutionResult as the callback. That job tags one
 * DocuRef built from a four-element container, then removes the flag so the document can be queued
 * again. createDocTagsAsync and createDocTagsAsyncSingle run initializeRelatedDocTags and return a
 * one-element message container. Each Core method writes enter and exit traces, holds a publisher
 * scope, and lets registered pre- and post-handlers replace its arguments and, where it returns a
 * value, its result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.BusinessPlatform.SharedTypes;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static void generateDocRefTagsAsyncCore([In] object[] @params, [In] string _cacheKey, [In] bool useDefaultParams = true, [In] bool useDefaultCacheKey = true)
        {
            // The finally block leaves the publisher scope only when this is true, so a failure
            // before or during EnterPublisherScope does not leave a scope that was never entered.
            bool enteredScope = false;
            // Stays null when no handler is registered. The post-handler block can only run when
            // this object was created in the branch below.
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::generateDocRefTagsAsync", 483u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.generateDocRefTagsAsync", 1, "Fenvaza");

                // The argument holder is built when either handler exists, because the
                // post-handler reuses it even when there is no pre-handler.
                if (generateDocRefTagsAsyncPreHandler != null || generateDocRefTagsAsyncPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (generateDocRefTagsAsyncPreHandler != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("_cacheKey", _cacheKey);
                        // The pre-handler may replace either argument. Both are read back, so the
                        // cache lookup, the insert and the job below use the replaced values.
                        generateDocRefTagsAsyncPreHandler.Invoke(prePostArgs);
                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        _cacheKey = CastHelper.ObjectToString(prePostArgs.getArg("_cacheKey"));
                    }
                }

                // A new token source is created on each call and its token is handed to the job.
                // Nothing in this method cancels it.
                CancellationTokenSource cts = new CancellationTokenSource();
                // Entries are shared through the scope named by TagDocPopulationGlobalCacheScope,
                // not through this instance. That is why the job can remove the flag through its
                // own new SysGlobalObjectCache.
                SysGlobalObjectCache globalCache = new SysGlobalObjectCache();
                bool keyInUse = false;

                // Cache keys and values are one-element containers. The key wraps the packed
                // _cacheKey, and the job's remove builds a key of the same shape.
                object[] findKey = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, findKey);
                object[] cachedValue = globalCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, findKey);
                // Only a stored first element that converts to true marks the key as in use.
                // Anything else lets the job be queued.
                keyInUse = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
                if (!keyInUse)
                {
                    object[] insertKey = new object[1];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, insertKey);
                    object[] insertValue = new object[1];
                    PredefinedFunctions.AddToContainer(true, 0, insertValue);
                    // The flag is inserted before the job starts, so the job's removal of the flag
                    // always comes after this insert.
                    globalCache.insert(TagConstants_E2.TagDocPopulationGlobalCacheScope, insertKey, insertValue);
                    // runAsync calls generateDocuRefTagsAsyncSingle with @params and the token,
                    // then passes the job's outcome to processAsyncDataExecutionResult on this
                    // class. @params has to be the four-element container that the job reads;
                    // otherwise the job tags nothing.
                    Global.runAsync(__k_TagGenerator_E2Id, "generateDocuRefTagsAsyncSingle", @params, cts.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                }

                // The post-handler sees the arguments as they stand after the pre-handler. It is
                // invoked whether or not a job was queued.
                if (generateDocRefTagsAsyncPostHandler != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("_cacheKey", _cacheKey);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    generateDocRefTagsAsyncPostHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                // Runs on every exit path, including exceptions, so each enter trace is paired
                // with an exit trace.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::generateDocRefTagsAsync", 483u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.generateDocRefTagsAsync", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Entry point of the background job. When
        /// TagGenerator_E2CoCHelper.generateDocuRefTagsAsyncSingleList is empty, it calls the Core
        /// method directly. Otherwise it passes control to nextGenerateDocuRefTagsAsyncSingle and
        /// returns that result. The stack counts nested calls: two nested calls push it to depth 2,
        /// and the second pop brings it to 0 and drops it.
        /// </summary>
        [DebuggerHidden]
        [InternalUseOnly]
        public static object[] generateDocuRefTagsAsyncSingle([In] object[] @params, [In] CancellationToken cancellationToken)
        {
            if (TagGenerator_E2CoCHelper.generateDocuRefTagsAsyncSingleList.Count <= 0)
            {
                return generateDocuRefTagsAsyncSingleCore(@params, cancellationToken);
            }
            try
            {
                // Created by the first call, so that nested calls reuse the same stack instead of
                // replacing it.
                if (getGenerateDocuRefTagsAsyncSingleStack() == null)
                {
                    setGenerateDocuRefTagsAsyncSingleStack(new Stack<int>());
                }
                getGenerateDocuRefTagsAsyncSingleStack().Push(0);
                return TagGenerator_E2CoCHelper.nextGenerateDocuRefTagsAsyncSingle(null, @params, cancellationToken);
            }
            finally
            {
                // Pops even when the chained call throws, so the depth stays balanced across
                // failures.
                getGenerateDocuRefTagsAsyncSingleStack().Pop();
                if (getGenerateDocuRefTagsAsyncSingleStack().Count <= 0)
                {
                    setGenerateDocuRefTagsAsyncSingleStack(null);
                }
            }
        }

        /// <summary>
        /// Tags one document from a four-element container: position 1 is read as the DocuRef
        /// RecId, 2 as the referenced record's RecId, 3 as its table id and 4 as the company. With
        /// a container of any other length nothing is tagged, the cache flag is left in place, and
        /// the result holds the null string. On success the result holds the success text, and the
        /// flag keyed by the document id has been removed.
        /// </summary>
        public static object[] generateDocuRefTagsAsyncSingleCore([In] object[] @params, [In] CancellationToken cancellationToken)
        {
            XppPrePostArgs prePostArgs = null;
            // tryBlockLevel is captured inside the guarded block and restored in both the catch
            // and the finally, so the try nesting count returns to its value on entry.
            int tryBlockLevel = 0;
            bool enteredScope = false;
            object[] resultContainer;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::generateDocuRefTagsAsyncSingle", 522u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.generateDocuRefTagsAsyncSingle", 1, "Fenvaza");

                if (generateDocuRefTagsAsyncSinglePreHandler != null || generateDocuRefTagsAsyncSinglePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (generateDocuRefTagsAsyncSinglePreHandler != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("cancellationToken", cancellationToken);
                        generateDocuRefTagsAsyncSinglePreHandler.Invoke(prePostArgs);
                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        object tokenArg = prePostArgs.getArg("cancellationToken");
                        cancellationToken = tokenArg != null
                            ? (CancellationToken)Convert.ChangeType(tokenArg, typeof(CancellationToken))
                            : (CancellationToken)tokenArg;
                    }
                }

                System.Exception ex = null;
                // msg starts as the null string. It changes only when the guarded block below
                // finishes without an exception.
                string msg = PredefinedFunctions.GetNullString();

                if (PredefinedFunctions.qlen(@params) == 4)
                {
                    IntPtr tryHandle;
                    // The retry count is swapped out for the guarded block and put back in the
                    // finally.
                    int retryCount = PredefinedFunctions.SwapOutRetryCount();
                    // TryStart registers the guarded block. tryHandle is released with delprefix
                    // in the finally on both paths.
                    int tryState = PredefinedFunctions.TryStart(out tryHandle);
                    try
                    {
                        tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();

                            // The buffer is filled from the container rather than read from the
                            // database. For example, [101, 202, 77, "dat"] gives RecId 101,
                            // RefRecId 202, RefTableId 77 and RefCompanyId "dat".
                            DocuRef docuRef = new DocuRef();
                            long docuRefRecId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 1));
                            long recid = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 2));
                            int tableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(@params, 3));
                            // The company string is truncated to the DataAreaId type's length
                            // here, and again to SelectableDataArea's length when it is assigned
                            // below.
                            string dataArea = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(@params, 4)), "DataAreaId");

                            docuRef.FieldSetNum(65534, docuRefRecId);
                            docuRef.RefRecId = recid;
                            docuRef.RefTableId = tableId;
                            docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated(dataArea, "SelectableDataArea");

                            GenerateTags(docuRef, false, true);

                            SysGlobalObjectCache globalCache = new SysGlobalObjectCache();
                            // The record is read again by RecId because the buffer built above has
                            // no DocumentId set, and the cache key is made from DocumentId.
                            docuRef = DocuRef.findRecId(docuRefRecId);
                            // The key is the DocumentId GUID without braces. It removes the flag
                            // set by generateDocRefTagsAsyncCore only when that call used this
                            // same string as its cache key.
                            string docId = Global.guid2StrWithoutBraces(docuRef.DocumentId);
                            object[] removeKey = new object[1];
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(docId), 0, removeKey);
                            // Removing the flag allows the document to be queued again. If
                            // GenerateTags throws, the flag is removed in the catch block below.
                            globalCache.remove(TagConstants_E2.TagDocPopulationGlobalCacheScope, removeKey);
                        }
                        catch (System.Exception caught)
                        {
                            // ex is kept for setCLRException. Every path out of this catch
                            // rethrows.
                            ex = caught;
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            CLRInterop.setCLRException(ex);
                            // ttsabort rolls back any transaction opened during tagging before the
                            // exception leaves the method.
                            PredefinedFunctions.ttsabort();
                            // A nonzero tryState rethrows to an enclosing handler. Otherwise the
                            // flag is removed so the document can be queued again, and the error
                            // is passed on to the job result.
                            if (tryState != 0)
                            {
                                throw;
                            }
                            SysGlobalObjectCache failedCache = new SysGlobalObjectCache();
                            object[] failedKey = new object[1];
                            // The key is rebuilt from position 1 of @params with a fresh
                            // findRecId, because the docuRef variable of the try block is out of
                            // scope here.
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(Global.guid2StrWithoutBraces(DocuRef.findRecId(CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 1))).DocumentId)), 0, failedKey);
                            failedCache.remove(TagConstants_E2.TagDocPopulationGlobalCacheScope, failedKey);
                            throw;
                        }
                    }
                    finally
                    {
                        // Runs after both success and failure. It releases the try handle and
                        // restores the try level and retry count saved above.
                        PredefinedFunctions.delprefix(tryHandle);
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                    }
                    // This line is reached only when the tags were created without an error.
                    msg = "Document Tag References Created";
                }

                // The result is a one-element container holding the packed message: ["Document Tag
                // References Created"] on success, or the null string when the container did not
                // have four elements.
                resultContainer = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(msg), 0, resultContainer);

                if (generateDocuRefTagsAsyncSinglePostHandler != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("cancellationToken", cancellationToken);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    // The post-handler receives the result and may return a different container,
                    // which then becomes the method's result.
                    prePostArgs.setReturnValue(resultContainer);
                    generateDocuRefTagsAsyncSinglePostHandler.Invoke(prePostArgs);
                    resultContainer = CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::generateDocuRefTagsAsyncSingle", 522u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.generateDocuRefTagsAsyncSingle", 1, "Fenvaza");
                }
            }
            return resultContainer;
        }

        /// <summary>
        /// Callback given to runAsync for the tagging job. It dispatches like
        /// generateDocuRefTagsAsyncSingle: directly to the Core method when
        /// processAsyncDataExecutionResultList is empty, otherwise through
        /// nextProcessAsyncDataExecutionResult, with its own nesting stack that is dropped when the
        /// outermost call ends.
        /// </summary>
        [DebuggerHidden]
        public static void processAsyncDataExecutionResult([In] AsyncTaskResult taskResult)
        {
            if (TagGenerator_E2CoCHelper.processAsyncDataExecutionResultList.Count <= 0)
            {
                processAsyncDataExecutionResultCore(taskResult);
                return;
            }
            try
            {
                if (getProcessAsyncDataExecutionResultStack() == null)
                {
                    setProcessAsyncDataExecutionResultStack(new Stack<int>());
                }
                getProcessAsyncDataExecutionResultStack().Push(0);
                TagGenerator_E2CoCHelper.nextProcessAsyncDataExecutionResult(null, taskResult);
            }
            finally
            {
                getProcessAsyncDataExecutionResultStack().Pop();
                if (getProcessAsyncDataExecutionResultStack().Count <= 0)
                {
                    setProcessAsyncDataExecutionResultStack(null);
                }
            }
        }

        /// <summary>
        /// Turns a finished task into a message for the user. A null taskResult shows nothing. A
        /// task with an exception posts the exception's Message through Global.error. Otherwise the
        /// result container is joined into a string and posted through Global.info, unless it is
        /// blank after trimming.
        /// </summary>
        public static void processAsyncDataExecutionResultCore([In] AsyncTaskResult taskResult)
        {
            bool enteredScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::processAsyncDataExecutionResult", 551u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.processAsyncDataExecutionResult", 1, "Fenvaza");

                if (processAsyncDataExecutionResultPreHandler != null || processAsyncDataExecutionResultPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (processAsyncDataExecutionResultPreHandler != null)
                    {
                        prePostArgs.addArg("taskResult", taskResult);
                        processAsyncDataExecutionResultPreHandler.Invoke(prePostArgs);
                        // The pre-handler may substitute a different task result, and that one is
                        // reported below.
                        taskResult = (AsyncTaskResult)prePostArgs.getArg("taskResult");
                    }
                }

                // taskData starts as the empty container, so it has a value even when taskResult
                // is null.
                object[] taskData = ContainerHelper.connull;
                System.Exception ex = null;

                if (taskResult != null)
                {
                    taskData = taskResult.getResult();
                    ex = taskResult.getException();

                    // The exception decides the kind of message. When an exception exists, the
                    // task data is not shown.
                    if (CLRInterop.isNull(ex))
                    {
                        // con2Str joins the container's elements, and trimming means a result
                        // holding only the null string or spaces posts nothing. For example,
                        // ["Document Tag References Created"] posts that text, while [""] posts no
                        // message.
                        if (PredefinedFunctions.Strlen(Global.strLRTrim(Global.con2Str(taskData))) != 0)
                        {
                            Global.info(Global.con2Str(taskData));
                        }
                    }
                    else
                    {
                        Global.error(ex.Message);
                    }
                }

                // The post-handler gets the possibly replaced taskResult. This method returns
                // nothing, so the handler cannot change a result.
                if (processAsyncDataExecutionResultPostHandler != null)
                {
                    prePostArgs.setArg("taskResult", taskResult);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    processAsyncDataExecutionResultPostHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::processAsyncDataExecutionResult", 551u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.processAsyncDataExecutionResult", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Same dispatch as generateDocuRefTagsAsyncSingle, using createDocTagsAsyncList,
        /// nextCreateDocTagsAsync and its own nesting stack. The signature has the shape runAsync
        /// uses for a job: a container and a cancellation token in, a container out.
        /// </summary>
        [DebuggerHidden]
        [InternalUseOnly]
        public static object[] createDocTagsAsync([In] object[] @params, [In] CancellationToken cancellationToken)
        {
            if (TagGenerator_E2CoCHelper.createDocTagsAsyncList.Count <= 0)
            {
                return createDocTagsAsyncCore(@params, cancellationToken);
            }
            try
            {
                if (getCreateDocTagsAsyncStack() == null)
                {
                    setCreateDocTagsAsyncStack(new Stack<int>());
                }
                getCreateDocTagsAsyncStack().Push(0);
                return TagGenerator_E2CoCHelper.nextCreateDocTagsAsync(null, @params, cancellationToken);
            }
            finally
            {
                getCreateDocTagsAsyncStack().Pop();
                if (getCreateDocTagsAsyncStack().Count <= 0)
                {
                    setCreateDocTagsAsyncStack(null);
                }
            }
        }

        public static object[] createDocTagsAsyncCore([In] object[] @params, [In] CancellationToken cancellationToken)
        {
            XppPrePostArgs prePostArgs = null;
            int tryBlockLevel = 0;
            bool enteredScope = false;
            object[] resultContainer;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsync", 579u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocTagsAsync", 1, "Fenvaza");

                if (createDocTagsAsyncPreHandler != null || createDocTagsAsyncPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (createDocTagsAsyncPreHandler != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("cancellationToken", cancellationToken);
                        createDocTagsAsyncPreHandler.Invoke(prePostArgs);
                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        object tokenArg = prePostArgs.getArg("cancellationToken");
                        cancellationToken = tokenArg != null
                            ? (CancellationToken)Convert.ChangeType(tokenArg, typeof(CancellationToken))
                            : (CancellationToken)tokenArg;
                    }
                }

                System.Exception ex = null;
                string msg = PredefinedFunctions.GetNullString();

                IntPtr tryHandle;
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                // tryState is checked in the catch to decide between a plain rethrow and the fixed
                // error below.
                int tryState = PredefinedFunctions.TryStart(out tryHandle);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        // @params is passed on unchanged, and its layout is left to
                        // initializeRelatedDocTags.
                        initializeRelatedDocTags(@params);
                    }
                    catch (System.Exception caught)
                    {
                        ex = caught;
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(ex);
                        // Any open transaction is rolled back before the exception is rethrown or
                        // replaced.
                        PredefinedFunctions.ttsabort();
                        if (tryState != 0)
                        {
                            throw;
                        }
                        // When no outer handler takes the exception, it is rethrown as an X++
                        // error with a fixed message. As in the single-document job, a failure
                        // here always ends the method.
                        throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(tryHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }

                // The flag check is reached only after initializeRelatedDocTags has returned,
                // because every failure above leaves the method by throwing.
                SysGlobalObjectCache globalCache = new SysGlobalObjectCache();
                object[] findKey = new object[1];
                // This key is the fixed TagDocPopulationKey in the same scope as the per-document
                // flags, so every call reads the same entry.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, findKey);
                object[] cachedValue = globalCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, findKey);
                bool cacheExistsInGlobalCache = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
                // A true entry leaves msg as the null string.
                if (!cacheExistsInGlobalCache)
                {
                    msg = "Document Tag References Created";
                }

                resultContainer = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(msg), 0, resultContainer);

                if (createDocTagsAsyncPostHandler != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("cancellationToken", cancellationToken);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(resultContainer);
                    createDocTagsAsyncPostHandler.Invoke(prePostArgs);
                    // As in the other jobs, a container returned by the post-handler replaces the
                    // result.
                    resultContainer = CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsync", 579u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocTagsAsync", 1, "Fenvaza");
                }
            }
            return resultContainer;
        }

        /// <summary>
        /// Same dispatch as generateDocuRefTagsAsyncSingle, using createDocTagsAsyncSingleList,
        /// nextCreateDocTagsAsyncSingle and its own nesting stack.
        /// </summary>
        [DebuggerHidden]
        [InternalUseOnly]
        public static object[] createDocTagsAsyncSingle([In] object[] @params, [In] CancellationToken cancellationToken)
        {
            if (TagGenerator_E2CoCHelper.createDocTagsAsyncSingleList.Count <= 0)
            {
                return createDocTagsAsyncSingleCore(@params, cancellationToken);
            }
            try
            {
                if (getCreateDocTagsAsyncSingleStack() == null)
                {
                    setCreateDocTagsAsyncSingleStack(new Stack<int>());
                }
                getCreateDocTagsAsyncSingleStack().Push(0);
                return TagGenerator_E2CoCHelper.nextCreateDocTagsAsyncSingle(null, @params, cancellationToken);
            }
            finally
            {
                getCreateDocTagsAsyncSingleStack().Pop();
                if (getCreateDocTagsAsyncSingleStack().Count <= 0)
                {
                    setCreateDocTagsAsyncSingleStack(null);
                }
            }
        }

        public static object[] createDocTagsAsyncSingleCore([In] object[] @params, [In] CancellationToken cancellationToken)
        {
            XppPrePostArgs prePostArgs = null;
            int tryBlockLevel = 0;
            bool enteredScope = false;
            object[] resultContainer;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsyncSingle", 598u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocTagsAsyncSingle", 1, "Fenvaza");

                if (createDocTagsAsyncSinglePreHandler != null || createDocTagsAsyncSinglePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (createDocTagsAsyncSinglePreHandler != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("cancellationToken", cancellationToken);
                        createDocTagsAsyncSinglePreHandler.Invoke(prePostArgs);
                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        object tokenArg = prePostArgs.getArg("cancellationToken");
                        cancellationToken = tokenArg != null
                            ? (CancellationToken)Convert.ChangeType(tokenArg, typeof(CancellationToken))
                            : (CancellationToken)tokenArg;
                    }
                }

                System.Exception ex = null;
                string msg = PredefinedFunctions.GetNullString();

                IntPtr tryHandle;
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                int tryState = PredefinedFunctions.TryStart(out tryHandle);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        initializeRelatedDocTags(@params);
                    }
                    catch (System.Exception caught)
                    {
                        ex = caught;
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(ex);
                        PredefinedFunctions.ttsabort();
                        // A nonzero tryState passes the original exception to an enclosing handler
                        // unchanged.
                        if (tryState != 0)
                        {
                            throw;
                        }
                        // With no outer handler, the failure is posted as an error with the fixed
                        // text and raised as an X++ exception, so no result container is returned.
                        throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
                    }
                }
                finally
                {
                    // Releases the handle and restores the try level and retry count on both the
                    // success and the failure path.
                    PredefinedFunctions.delprefix(tryHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }

                // The container is built from msg, which still holds the null string at this
                // point.
                resultContainer = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(msg), 0, resultContainer);

                if (createDocTagsAsyncSinglePostHandler != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("cancellationToken", cancellationToken);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(resultContainer);
                    createDocTagsAsyncSinglePostHandler.Invoke(prePostArgs);
                    resultContainer = CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                // The exit trace and the scope exit also run when the error above is thrown.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsyncSingle", 598u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocTagsAsyncSingle", 1, "Fenvaza");
                }
            }
            return resultContainer;
        }
    }
}

    /*
     * Starts and runs background tag creation for one record, named by its table id and RecId.
     * createChildDocuRefTagsAsync reads a flag from the global object cache and, when it is not
     * set, hands the parameter container to Global.runAsync. runAsync then calls
     * createChildDocTagsAsyncSingle and sends the outcome to processAsyncDataExecutionResult.
     * createChildDocTagsAsyncSingle and removeCopiedDuplicates pass through
     * TagGenerator_E2CoCHelper when entries are registered in its lists, and otherwise call their
     * Core methods directly. The core worker unpacks a four-element container, marks the record in
     * a per-record cache scope, selects the record in its company and passes it to
     * CopyTagsFromChild.
     */
    using System;
    using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    using System.ComponentModel;
    
    public partial class TagGenerator_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        private static void createChildDocuRefTagsAsync([System.Runtime.InteropServices.In()] object[] @params, [System.Runtime.InteropServices.In()] string _cacheKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefaultParams, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefaultCacheKey)
        {
            // The exit trace in the finally pairs with the enter trace, so it is written even when
            // the cache lookup or runAsync throws.
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createChildDocuRefTagsAsync", (System.UInt32)(639));
            // With default parameters @params becomes an empty container. The background run still
            // starts, but createChildDocTagsAsyncSingleCore does no work for an empty container.
            if (useDefaultParams)
            {
                @params = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
            }
        
            // Without a caller-supplied key, the flag is looked up under
            // TagConstants_E2.TagDocPopulationKey within the TagDocPopulationGlobalCacheScope
            // scope.
            if (useDefaultCacheKey)
            {
                _cacheKey = TagConstants_E2.TagDocPopulationKey;
            }
        
            // A new token source is created on each call, and only its token goes to runAsync;
            // nothing in this method cancels it.
            System.Threading.CancellationTokenSource cancellationTokenSource = new System.Threading.CancellationTokenSource();
            Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
            bool gotGlobalFlag = false;
            // The cache key is a one-element container holding the packed key string.
            object[] cacheKey = new object[1];
            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack((object)_cacheKey), 0, cacheKey);
            object[] data = cache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, cacheKey);
            // The flag is the first element of the cached value. Only when it converts to true is
            // the background run skipped; this method reads the flag but never sets it.
            gotGlobalFlag = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek((object)data, 1));
        
            if (!gotGlobalFlag)
            {
                // runAsync invokes createChildDocTagsAsyncSingle on this class with @params and
                // the token, then passes its result to processAsyncDataExecutionResult on the same
                // class.
                Dynamics.AX.Application.Global.runAsync(__k_TagGenerator_E2Id, /* methodName */ @"createChildDocTagsAsyncSingle", /* parameters */ @params, cancellationTokenSource.Token, __k_TagGenerator_E2Id, @"processAsyncDataExecutionResult");
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createChildDocuRefTagsAsync", (System.UInt32)(639));
            }
        }
        
        /// <summary>
        /// Both defaults apply, so the background run gets an empty container and tags nothing. The
        /// default(string) key is replaced by TagDocPopulationKey.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        private static void createChildDocuRefTagsAsync()
        {
            object[] @params = default(object[]);
            string _cacheKey = default(string);
            TagGenerator_E2.createChildDocuRefTagsAsync(@params, _cacheKey, true, true);
        }
        
        /// <summary>
        /// Uses the caller's container with the default cache key; the null _cacheKey is
        /// overwritten because useDefaultCacheKey is true.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        private static void createChildDocuRefTagsAsync([System.Runtime.InteropServices.In()] object[] @params)
        {
            string _cacheKey = default(string);
            TagGenerator_E2.createChildDocuRefTagsAsync(@params, _cacheKey, false, true);
        }
        
        /// <summary>
        /// Passes both values through unchanged, so the global flag is looked up under the caller's
        /// key instead of TagDocPopulationKey.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        private static void createChildDocuRefTagsAsync([System.Runtime.InteropServices.In()] object[] @params, [System.Runtime.InteropServices.In()] string _cacheKey)
        {
            TagGenerator_E2.createChildDocuRefTagsAsync(@params, _cacheKey, false, false);
        }

        
        /// <summary>
        /// This is the method named in the runAsync call, and the container it returns goes to
        /// processAsyncDataExecutionResult.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Microsoft.Dynamics.BusinessPlatform.SharedTypes.InternalUseOnlyAttribute()]
        public static object[] createChildDocTagsAsyncSingle([System.Runtime.InteropServices.In()] object[] @params, [System.Runtime.InteropServices.In()] System.Threading.CancellationToken cancellationToken)
        {
            // When entries are registered in createChildDocTagsAsyncSingleList, the call goes
            // through nextCreateChildDocTagsAsyncSingle. Otherwise it goes straight to createChildDocTagsAsyncSingleCore.
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createChildDocTagsAsyncSingleList.Count > 0)
            {
                try
                {
                    // The stack is created lazily on the outermost call. Each call pushes one
                    // entry, so the stack's depth counts the calls currently inside the chain.
                    if (getCreateChildDocTagsAsyncSingleStack() == null)
                    {
                        setCreateChildDocTagsAsyncSingleStack(new System.Collections.Generic.Stack<int>());
                    }

                    getCreateChildDocTagsAsyncSingleStack().Push(0);
                    return TagGenerator_E2.TagGenerator_E2CoCHelper.nextCreateChildDocTagsAsyncSingle(null, @params, cancellationToken);
                }
                finally
                {
                    // Popping in the finally keeps the depth right even when the chain throws. The
                    // stack is dropped once the outermost call leaves, so the next call starts
                    // with a new one.
                    getCreateChildDocTagsAsyncSingleStack().Pop();
                    
                    if(getCreateChildDocTagsAsyncSingleStack().Count <= 0)
                    {
                        setCreateChildDocTagsAsyncSingleStack(null);
                    }
                }
            }
            else
            {
                return TagGenerator_E2.createChildDocTagsAsyncSingleCore(@params, cancellationToken);
            }
        }
        
        /// <summary>
        /// Handles one record and returns a one-element container. Pre and post handlers may
        /// rewrite the arguments and the result, and a failure becomes an X++ error when no
        /// transaction is open.
        /// </summary>
        public static object[] createChildDocTagsAsyncSingleCore([System.Runtime.InteropServices.In()] object[] @params, [System.Runtime.InteropServices.In()] System.Threading.CancellationToken cancellationToken)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs @__xpp_args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            int lcount = default(int);
            bool publisherScopeOn = false;
            object[] ret;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createChildDocTagsAsyncSingle", (System.UInt32)(700));
            // The scope is entered before any handler runs. The outer finally leaves it only when
            // publisherScopeOn shows it was entered.
            publisherScopeOn = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_E2.createChildDocTagsAsyncSingle", 1, @"Fenvaza");
            // The args object is built when either handler is attached, so the post handler at the
            // end always has a non-null @__xpp_args to fill.
            if ((((System.Object)(createChildDocTagsAsyncSinglePreHandler)) != null) || (((System.Object)(createChildDocTagsAsyncSinglePostHandler)) != null))
            {
                @__xpp_args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                if (((System.Object)(createChildDocTagsAsyncSinglePreHandler)) != null)
                {
                    @__xpp_args.addArg(@"params", @params);
                    @__xpp_args.addArg(@"cancellationToken", cancellationToken);
                    createChildDocTagsAsyncSinglePreHandler(@__xpp_args);
                    // The pre handler may replace both arguments, and the rest of the method uses
                    // the values read back here.
                    @params = ((Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(@__xpp_args.getArg(@"params"))));
                    { System.Object mutable;
                        mutable = @__xpp_args.getArg(@"cancellationToken");
                        cancellationToken = (mutable == null) ? ((System.Threading.CancellationToken)mutable) : (System.Threading.CancellationToken)System.Convert.ChangeType(mutable, typeof(System.Threading.CancellationToken));
                    }
                }
            }
        
            System.Exception e = null;
            System.String msgErrorDel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            IntPtr tryHandle;
        
            // The retry count is swapped out for this try block and restored in the finally.
            // TryStart returns the transaction level at entry, which decides below how a failure
            // is rethrown.
            int takeRetryCountBackupVariable = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
            int ttsLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out tryHandle);
            bool found;
            Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache;
            bool cachedValue;
            long recId;
            int tableId;
            System.String companyId;
            object[] data;
            System.String key;
            System.String cacheScope;
            Microsoft.Dynamics.Ax.Xpp.Common dataTable;
            System.IDisposable tempChangeCompany;
            Microsoft.Dynamics.Ax.Xpp.Common t;
            
            try
            {
                // lcount records the try nesting depth so that both the catch and the finally can
                // restore it.
                lcount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                try
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                    found = false;
                    cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                    cachedValue = false;
                    // An empty container skips all work, and the method still builds and returns
                    // its result container.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(@params))
                    {
                        found = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 1));
        
                        // Only a container of exactly four elements is processed: the flag, the
                        // RecId, the table id and the company id, in that order. Any other length
                        // does nothing.
                        if ((Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(@params)) == (4))
                        {
                            recId = 0L;
                            tableId = 0;
                            companyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        
                            found = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 1));
                            recId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 2));
                            tableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 3));
                            // The company id is cut to the DataAreaId length before use.
                            companyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 4)), "DataAreaId");
                            // The key joins the table id and RecId with no separator; for example,
                            // table 1234 and RecId 5637144577 give "12345637144577". The same
                            // string serves as both the cache scope and the key.
                            key = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(@"%1%2", tableId, recId);
                            cacheScope = key;
                            object[] findKey = new object[1];
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack((object)key), 0, findKey);
                            data = cache.find(cacheScope, findKey);
                            // A true value means another run has marked this record and not yet
                            // cleared the mark, so the lookup and the copy are skipped.
                            cachedValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(data, 1));
                            
                            if (!cachedValue)
                            {
                                object[] insertKey = new object[1];
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack((object)key), 0, insertKey);
                                object[] insertValue = new object[1];
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)true, 0, insertValue);
                                // The mark is inserted before the record is read, so a run for the
                                // same table id and RecId that starts meanwhile sees it and skips
                                // the copy.
                                cache.insert(cacheScope, insertKey, insertValue);
                                
                                // When no CompanyInfo row matches companyId, the record is read in
                                // the current company instead.
                                if (!(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(CompanyInfo.findDataArea(companyId))))
                                {
                                    companyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curext(), "DataAreaId");
                                }
        
                                // Makerecord builds a buffer for the table id. A null result is
                                // replaced by a Common with a null cursor, so the select below
                                // still has a buffer.
                                dataTable = ((Microsoft.Dynamics.Ax.Xpp.Common)(((Microsoft.Dynamics.Ax.Xpp.DictTable)(new SysDictTable(tableId).VerifyKernelClass()))).Makerecord());
                                
                                if (dataTable == null)
                                {
                                    dataTable = new Microsoft.Dynamics.Ax.Xpp.Common();
                                    dataTable.SetNullCursor();
                                }
        
                                // changecompany switches the company until the returned object is
                                // disposed, and the finally restores it even when the select
                                // throws.
                                tempChangeCompany = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.changecompany(companyId);
                                
                                try
                                {
                                    dataTable.Find(dataTable.__tablehandle());
                                    t = dataTable;
                                    // The select filters only on RecId, within the company set by
                                    // changecompany.
                                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(t, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(t.__tablehandle(), @"RecId")))), ((Microsoft.Dynamics.Ax.Xpp.exprNode)(new Microsoft.Dynamics.Ax.Xpp.valueNode(recId))), WhereEqual))), dataTable);
                                    dataTable.EndFind();
                                }
                                finally
                                {
                                    tempChangeCompany.Dispose();
                                }
        
                                // Runs after the company is restored, with whatever the select
                                // left in dataTable.
                                TagGenerator_E2.CopyTagsFromChild(dataTable);
                            }
        
                            // clear is given the key string, which equals the scope. It runs
                            // whether or not this call set the mark.
                            cache.clear(key);
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    // The exception is handed to CLR interop and the transaction is aborted before
                    // the method decides how to rethrow.
                    e = exception;
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(lcount);
                    Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(e);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
        
                    // Inside an outer transaction the original exception propagates unchanged. At
                    // level zero it is replaced by an X++ error carrying the "Error Initializing
                    // Tags" message.
                    if (ttsLevel != 0)
                    {
                        throw;
                    }
                    else
                    {
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Dynamics.AX.Application.Global.error(@"Error Initializing Tags"));
                    }
                }
            }
            finally
            {
                // Runs on success and on failure: it undoes the TryStart bookkeeping and restores
                // the saved try depth and retry count.
                IntPtr tmpPtr_0 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryHandle);
                
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(lcount);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(takeRetryCountBackupVariable);
            }
            
            // msgErrorDel is never reassigned in this method, so unless a post handler changes it,
            // the result holds the GetNullString value packed as its one element.
            object[] result = new object[1];
            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack((object)msgErrorDel), 0, result);
            ret = result;
            
            // The post handler sees the final arguments and the result and may replace the
            // returned container.
            if (((System.Object)(createChildDocTagsAsyncSinglePostHandler)) != null)
            {
                @__xpp_args.setArg(@"params", @params);
                @__xpp_args.setArg(@"cancellationToken", cancellationToken);
                @__xpp_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                @__xpp_args.setReturnValue(ret);
                createChildDocTagsAsyncSinglePostHandler(@__xpp_args);
                ret = ((Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(@__xpp_args.getReturnValue())));
            }
            
            return ret;
            }
            finally
            {
                // The exit trace is written even when an exception leaves the method.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createChildDocTagsAsyncSingle", (System.UInt32)(700));
                if (publisherScopeOn)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_E2.createChildDocTagsAsyncSingle", 1, @"Fenvaza");
                }
            }
        }
        
        
        /// <summary>
        /// Full form of removeCopiedDuplicates; useDefaultIsCopy says whether _isCopy takes its
        /// default.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void removeCopiedDuplicates([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [System.Runtime.InteropServices.In()] bool _isCopy, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefaultIsCopy)
        {
            if (useDefaultIsCopy)
            {
                // The default converts 1 to true, so an omitted _isCopy means true.
                _isCopy = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(((System.Object)(1)));
            }
        
            // Uses the same dispatch as createChildDocTagsAsyncSingle but with its own stack, and
            // it passes useDefaultIsCopy on as well.
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.removeCopiedDuplicatesList.Count > 0)
            {
                try
                {
                    if (getRemoveCopiedDuplicatesStack() == null)
                    {
                        setRemoveCopiedDuplicatesStack(new System.Collections.Generic.Stack<int>());
                    }

                    getRemoveCopiedDuplicatesStack().Push(0);
                    TagGenerator_E2.TagGenerator_E2CoCHelper.nextRemoveCopiedDuplicates(null, _cursor, _isCopy, useDefaultIsCopy);
                }
                finally
                {
                    getRemoveCopiedDuplicatesStack().Pop();
                    
                    if(getRemoveCopiedDuplicatesStack().Count <= 0)
                    {
                        setRemoveCopiedDuplicatesStack(null);
                    }
                }
            }
            else
            {
                TagGenerator_E2.removeCopiedDuplicatesCore(_cursor, _isCopy, useDefaultIsCopy);
            }
        }
        
        /// <summary>
        /// The false here is replaced because useDefaultIsCopy is true, so the cursor is handled
        /// with _isCopy set to true.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void removeCopiedDuplicates([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            bool _isCopy = false;
            TagGenerator_E2.removeCopiedDuplicates(_cursor, _isCopy, true);
        }
        
        /// <summary>
        /// Passes the caller's _isCopy through without applying the default.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void removeCopiedDuplicates([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [System.Runtime.InteropServices.In()] bool _isCopy)
        {
            TagGenerator_E2.removeCopiedDuplicates(_cursor, _isCopy, false);
        }
    }
}

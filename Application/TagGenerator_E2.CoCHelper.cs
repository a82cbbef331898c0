/*
 * Routes each TagGenerator_E2 operation through an ordered static list of registered delegates
 * before the operation's own body runs. Each operation has a Stack<int> whose top holds the index
 * of the next delegate. The dispatcher advances that index before invoking, so a delegate that
 * calls the matching next* method re-enters and reaches the following entry; once the index passes
 * the end of the list, the body runs. Stacks fetched through _basicDelegateCallState are per
 * instance and add a filter on a parallel Type list. The others come from static sources and apply
 * no filter.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        public partial class TagGenerator_E2CoCHelper
        {
            /// <summary>
            /// Dispatches CopyTagsFromChild through CopyTagsFromChildList with no type filter, and
            /// hands each delegate only the child record. Example: with two delegates and a stored
            /// index of 0, the first call runs entry 0 and stores 1. A call to
            /// nextCopyTagsFromChild from inside that delegate runs entry 1 and stores 2. A further
            /// re-entry finds 2 not below Count 2 and runs CopyTagsFromChildOriginal.
            /// </summary>
            [DebuggerHidden]
            public static void CopyTagsFromChild(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _childRecord)
            {
                // The top of this stack is the index of the next delegate for this operation; it
                // is fetched through a static helper rather than looked up on the instance.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.CopyTagsFromChildCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                // These guards protect the Peek below. Peek on an empty Stack<int> throws
                // InvalidOperationException, and a null stack or null list would throw
                // NullReferenceException, so any one of the three conditions sends the call to the
                // body instead.
                if (p_basicDelegateCallState != null && CopyTagsFromChildList != null && p_basicDelegateCallState1.Count != 0)
                {
                    // Peek leaves the entry in place; it is replaced a few lines down, not
                    // consumed, so the stack has the same depth after dispatch as before.
                    int p_index = p_basicDelegateCallState1.Peek();
                    // The stored index is expected to be non-negative, since a negative value
                    // would pass this test and make the list indexer throw
                    // ArgumentOutOfRangeException. An index equal to or above Count means every
                    // registered delegate has had its turn, and the stack is left untouched on
                    // that path.
                    if (p_index < CopyTagsFromChildList.Count)
                    {
                        CopyTagsFromChildDelegate p_delegate = CopyTagsFromChildList[p_index];
                        Microsoft.Dynamics.Ax.Xpp.Common _childRecord1 = _childRecord;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        // Stack<int> cannot overwrite its top, so the index is advanced by a Pop
                        // followed by a Push. This must happen before the Invoke: a delegate that
                        // re-enters through nextCopyTagsFromChild has to see index + 1, otherwise
                        // the same delegate would run again and recurse without end.
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // An exception thrown by the delegate propagates to the caller with the
                        // stack top already advanced; nothing in this method restores the old
                        // index.
                        p_delegate.Invoke(_childRecord1);
                    }
                    else
                    {
                        // Chain exhausted: the body receives whatever record reached this call,
                        // which on a re-entry is the record the previous delegate passed to
                        // nextCopyTagsFromChild.
                        TagGenerator_E2.CopyTagsFromChildOriginal(_childRecord);
                    }
                }
                else
                {
                    // No active chain: the body runs directly, and the stack, if there is one, is
                    // not touched.
                    TagGenerator_E2.CopyTagsFromChildOriginal(_childRecord);
                }
            }

            /// <summary>
            /// Dispatches createDocRelations with a type filter. The stack is looked up per
            /// instance under the method's name, and a delegate is eligible only when its entry in
            /// createDocRelationsTypeList is the instance's runtime type or one of its base
            /// classes. Delegates take the instance as their argument because the body they precede
            /// is an instance method.
            /// </summary>
            [DebuggerHidden]
            public static void createDocRelations(TagGenerator_E2 instance)
            {
                // The method name is the key that _basicDelegateCallState passes on to
                // getCalleeDepthStack for this instance; each filtered dispatcher passes its own
                // name.
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("createDocRelations");
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                // A null stack, a null list or an empty stack skips the chain; unlike the static
                // dispatchers, all three cases fall through to the single body call at the end
                // instead of to separate else branches.
                if (p_basicDelegateCallState != null && createDocRelationsList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    // An index at or past Count skips both the scan and the stack update, so an
                    // exhausted chain keeps its stored index unchanged.
                    if (p_index < createDocRelationsList.Count)
                    {
                        // num starts at the stored index and scans forward for the first
                        // registered type that fits this instance.
                        int num = p_index;
                        // Equals matches the exact runtime type and IsSubclassOf matches strict
                        // base classes; IsSubclassOf returns false when a type is compared with
                        // itself, so both tests are needed. Example: with types [T1,
                        // TagGenerator_E2] and an instance whose runtime type is TagGenerator_E2
                        // and unrelated to T1, num moves from 0 to 1 and stops there.
                        while (num < createDocRelationsTypeList.Count
                            && !instance.GetType().Equals(createDocRelationsTypeList[num])
                            && !instance.GetType().IsSubclassOf(createDocRelationsTypeList[num]))
                        {
                            num++;
                        }
                        // The scan above is bounded by the type list, while this test is bounded
                        // by the delegate list. Both lists are read at the same index, so they
                        // must stay the same length and in the same order.
                        if (num < createDocRelationsList.Count)
                        {
                            CreateDocRelationsDelegate p_delegate = createDocRelationsList[num];
                            TagGenerator_E2 instance1 = instance;
                            Stack<int> p_stack = p_basicDelegateCallState1;
                            p_stack.Pop();
                            // The stored index becomes one past the delegate actually chosen, not
                            // one past the index that was read, so entries skipped by the scan are
                            // not rechecked on re-entry. Example: stored 0 and a match at 2 leaves
                            // 3 stored.
                            p_stack.Push(num + 1);
                            p_delegate.Invoke(instance1);
                            // Returning here means this call does not also run
                            // createDocRelationsOriginal.
                            return;
                        }
                        // No type matched from the stored index onward. The top is set to where
                        // the scan stopped, so a later re-entry in the same chain starts there,
                        // and control then drops to the body below.
                        p_basicDelegateCallState1.Pop();
                        p_basicDelegateCallState1.Push(num);
                    }
                }
                // Reached when no chain is active, when the list is exhausted, or when no
                // remaining type matches the instance.
                instance.createDocRelationsOriginal();
            }

            /// <summary>
            /// Dispatches createCustTableRelations with the same per-instance stack and type filter
            /// as createDocRelations. The chosen delegate receives the instance and the CustTable
            /// record; the body receives the record alone. Example: with types [X, TagGenerator_E2,
            /// Y], an instance of exactly TagGenerator_E2 unrelated to X and Y, and stored index 0,
            /// entry 1 runs and 2 is stored. A re-entry then scans entry 2, finds no match, stores
            /// 3 and runs the body.
            /// </summary>
            [DebuggerHidden]
            public static void createCustTableRelations(TagGenerator_E2 instance, CustTable _table)
            {
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("createCustTableRelations");
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createCustTableRelationsList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    // With an empty createCustTableRelationsList, Count is 0 and no non-negative
                    // index passes, so every call goes straight to the body.
                    if (p_index < createCustTableRelationsList.Count)
                    {
                        int num = p_index;
                        // A type entry matches only by identity or by class inheritance. An
                        // interface listed here never matches, because the runtime type never
                        // equals an interface and IsSubclassOf does not consider implemented
                        // interfaces.
                        while (num < createCustTableRelationsTypeList.Count
                            && !instance.GetType().Equals(createCustTableRelationsTypeList[num])
                            && !instance.GetType().IsSubclassOf(createCustTableRelationsTypeList[num]))
                        {
                            num++;
                        }
                        // A num at or past the end of the delegate list means no eligible entry
                        // remains for this instance.
                        if (num < createCustTableRelationsList.Count)
                        {
                            CreateCustTableRelationsDelegate p_delegate = createCustTableRelationsList[num];
                            TagGenerator_E2 instance1 = instance;
                            CustTable _table1 = _table;
                            Stack<int> p_stack = p_basicDelegateCallState1;
                            p_stack.Pop();
                            // Storing num + 1 lets a call to nextCreateCustTableRelations from
                            // inside the delegate resume the scan just after it.
                            p_stack.Push(num + 1);
                            // The delegate gets the record exactly as this call received it; which
                            // record travels further down the chain depends on what the delegate
                            // passes to the next* method.
                            p_delegate.Invoke(instance1, _table1);
                            return;
                        }
                        // Recording the stop point keeps a repeated fall-through in the same chain
                        // from rescanning entries already rejected.
                        p_basicDelegateCallState1.Pop();
                        p_basicDelegateCallState1.Push(num);
                    }
                }
                // The body of the operation, reached by every path that does not return early
                // above.
                instance.createCustTableRelationsOriginal(_table);
            }

            /// <summary>
            /// Dispatches createVendTableRelations with the per-instance, type-filtered scheme. The
            /// VendTable record passes unchanged to the chosen delegate together with the instance,
            /// or alone to the body. Edge case: a stored index of 2 with two registered delegates
            /// skips both the scan and the stack update, so the stack still reads 2 after the body
            /// runs.
            /// </summary>
            [DebuggerHidden]
            public static void createVendTableRelations(TagGenerator_E2 instance, VendTable _table)
            {
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("createVendTableRelations");
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createVendTableRelationsList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < createVendTableRelationsList.Count)
                    {
                        int num = p_index;
                        // A type that derives from the instance's runtime type does not match;
                        // only the runtime type itself and its ancestors do.
                        while (num < createVendTableRelationsTypeList.Count
                            && !instance.GetType().Equals(createVendTableRelationsTypeList[num])
                            && !instance.GetType().IsSubclassOf(createVendTableRelationsTypeList[num]))
                        {
                            num++;
                        }
                        // Only a num below the delegate list's Count selects a delegate; every
                        // other outcome of the scan leads to the stop-point update and the body.
                        if (num < createVendTableRelationsList.Count)
                        {
                            CreateVendTableRelationsDelegate p_delegate = createVendTableRelationsList[num];
                            TagGenerator_E2 instance1 = instance;
                            VendTable _table1 = _table;
                            Stack<int> p_stack = p_basicDelegateCallState1;
                            p_stack.Pop();
                            // Advancing before the call is what keeps a re-entry from choosing the
                            // same delegate again.
                            p_stack.Push(num + 1);
                            p_delegate.Invoke(instance1, _table1);
                            return;
                        }
                        // At this point num is at or past the delegate list's Count; storing it
                        // makes later re-entries in this chain fail the index test at once.
                        p_basicDelegateCallState1.Pop();
                        p_basicDelegateCallState1.Push(num);
                    }
                }
                // The body receives the VendTable record that reached this call.
                instance.createVendTableRelationsOriginal(_table);
            }

            /// <summary>
            /// Dispatches createProjTableRelations with the per-instance stack and Type filter. The
            /// ProjTable record goes with the instance to the chosen delegate, or alone to
            /// createProjTableRelationsOriginal. With both lists empty, every call reaches the body
            /// without reading or changing the stack.
            /// </summary>
            [DebuggerHidden]
            public static void createProjTableRelations(TagGenerator_E2 instance, ProjTable _table)
            {
                // The per-instance stack for this operation is fetched under the name
                // "createProjTableRelations".
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("createProjTableRelations");
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createProjTableRelationsList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < createProjTableRelationsList.Count)
                    {
                        // The scan reads createProjTableRelationsTypeList, which pairs entry for
                        // entry with createProjTableRelationsList.
                        int num = p_index;
                        while (num < createProjTableRelationsTypeList.Count
                            && !instance.GetType().Equals(createProjTableRelationsTypeList[num])
                            && !instance.GetType().IsSubclassOf(createProjTableRelationsTypeList[num]))
                        {
                            num++;
                        }
                        // A match found by the scan is always below the type list's Count; this
                        // test checks it against the delegate list before indexing it.
                        if (num < createProjTableRelationsList.Count)
                        {
                            CreateProjTableRelationsDelegate p_delegate = createProjTableRelationsList[num];
                            TagGenerator_E2 instance1 = instance;
                            ProjTable _table1 = _table;
                            Stack<int> p_stack = p_basicDelegateCallState1;
                            p_stack.Pop();
                            // Example: stored 1 with a match at 1 stores 2; a match at 3 would
                            // store 4, leaving entries 1 and 2 behind.
                            p_stack.Push(num + 1);
                            p_delegate.Invoke(instance1, _table1);
                            return;
                        }
                        // The stop point replaces the stored index even though no delegate ran, so
                        // the chain will not try these entries again for this instance.
                        p_basicDelegateCallState1.Pop();
                        p_basicDelegateCallState1.Push(num);
                    }
                }
                // The body of the operation for the ProjTable record.
                instance.createProjTableRelationsOriginal(_table);
            }

            /// <summary>
            /// Dispatches initializeBaseDocTags with a static stack and no type filter. Only
            /// _generateDocs and _skipTextTags are handed to a delegate;
            /// _shouldUseAsyncGenerationLogic and _addTextTagsOnlyToTopLevelTable are read only on
            /// the two body paths.
            /// </summary>
            [DebuggerHidden]
            public static void initializeBaseDocTags(TagGenerator_E2 instance, bool _generateDocs, bool _skipTextTags, bool _shouldUseAsyncGenerationLogic, bool _addTextTagsOnlyToTopLevelTable)
            {
                // Obtained from a static helper, so the stored index does not depend on which
                // instance made the call.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.initializeBaseDocTagsCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && initializeBaseDocTagsList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    // Example: with one delegate, stored 0 runs it and stores 1; stored 1 fails
                    // this test and runs the body with all four flags.
                    if (p_index < initializeBaseDocTagsList.Count)
                    {
                        InitializeBaseDocTagsDelegate p_delegate = initializeBaseDocTagsList[p_index];
                        bool _generateDocs1 = _generateDocs;
                        bool _skipTextTags1 = _skipTextTags;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The delegate's signature, InitializeBaseDocTagsDelegate, takes the two
                        // flags copied just above.
                        p_delegate.Invoke(_generateDocs1, _skipTextTags1);
                    }
                    else
                    {
                        // Chain exhausted: the body receives all four flags as this call received
                        // them.
                        TagGenerator_E2.initializeBaseDocTagsOriginal(_generateDocs, _skipTextTags, _shouldUseAsyncGenerationLogic, _addTextTagsOnlyToTopLevelTable);
                    }
                }
                else
                {
                    // No active chain: same body call as the exhausted case.
                    TagGenerator_E2.initializeBaseDocTagsOriginal(_generateDocs, _skipTextTags, _shouldUseAsyncGenerationLogic, _addTextTagsOnlyToTopLevelTable);
                }
            }

            /// <summary>
            /// Dispatches initializeCursorDocTags on a static stack with no type filter; the Common
            /// record is the only value passed on.
            /// </summary>
            [DebuggerHidden]
            public static void initializeCursorDocTags(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _common)
            {
                // The stack comes from initializeCursorDocTagsCallState, which reads the field
                // calleeDepthStack6 directly instead of calling a getter.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.initializeCursorDocTagsCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && initializeCursorDocTagsList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    // When the index is out of range the stack stays as it was, so repeated calls
                    // after exhaustion go straight to the body.
                    if (p_index < initializeCursorDocTagsList.Count)
                    {
                        InitializeCursorDocTagsDelegate p_delegate = initializeCursorDocTagsList[p_index];
                        Microsoft.Dynamics.Ax.Xpp.Common _common1 = _common;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The index was advanced first, so a delegate that calls
                        // nextInitializeCursorDocTags reaches the next entry or the body.
                        p_delegate.Invoke(_common1);
                    }
                    else
                    {
                        TagGenerator_E2.initializeCursorDocTagsOriginal(_common);
                    }
                }
                else
                {
                    // Reached when no chain is active for this operation.
                    TagGenerator_E2.initializeCursorDocTagsOriginal(_common);
                }
            }

            /// <summary>
            /// Dispatches createDocuRefTagsAsync on a static stack with no type filter. A delegate
            /// receives the context array and the context string; the two bool flags reach only
            /// createDocuRefTagsAsyncOriginal.
            /// </summary>
            [DebuggerHidden]
            public static void createDocuRefTagsAsync(TagGenerator_E2 instance, object[] _contextParameters, string _contextParamValue, bool _generateDocs, bool _skipTextTags)
            {
                // A null result from the static helper means no chain is active, and the call goes
                // straight to the body.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.createDocuRefTagsAsyncCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createDocuRefTagsAsyncList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    // Example: with three delegates and stored 2, entry 2 runs and 3 is stored; a
                    // re-entry finds 3 equal to Count and runs the body.
                    if (p_index < createDocuRefTagsAsyncList.Count)
                    {
                        CreateDocuRefTagsAsyncDelegate p_delegate = createDocuRefTagsAsyncList[p_index];
                        object[] _contextParameters1 = _contextParameters;
                        string _contextParamValue1 = _contextParamValue;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The object array is passed by reference, so the delegate and everything
                        // after it in the chain work on the same array instance the caller
                        // supplied.
                        p_delegate.Invoke(_contextParameters1, _contextParamValue1);
                    }
                    else
                    {
                        // The body receives all four arguments, including the flags that no
                        // delegate sees.
                        TagGenerator_E2.createDocuRefTagsAsyncOriginal(_contextParameters, _contextParamValue, _generateDocs, _skipTextTags);
                    }
                }
                else
                {
                    TagGenerator_E2.createDocuRefTagsAsyncOriginal(_contextParameters, _contextParamValue, _generateDocs, _skipTextTags);
                }
            }

            /// <summary>
            /// Dispatches generateDocRefTagsAsync in the same way as createDocuRefTagsAsync: a
            /// static stack, no type filter, and delegates that receive only the context array and
            /// string.
            /// </summary>
            [DebuggerHidden]
            public static void generateDocRefTagsAsync(TagGenerator_E2 instance, object[] _contextParameters, string _contextParamValue, bool _generateDocs, bool _skipTextTags)
            {
                // Each operation has its own static source for its stack, so an index stored here
                // does not move the index of createDocuRefTagsAsync.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.generateDocRefTagsAsyncCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && generateDocRefTagsAsyncList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < generateDocRefTagsAsyncList.Count)
                    {
                        GenerateDocRefTagsAsyncDelegate p_delegate = generateDocRefTagsAsyncList[p_index];
                        object[] _contextParameters1 = _contextParameters;
                        string _contextParamValue1 = _contextParamValue;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // Any exception from the delegate leaves the advanced index in place.
                        p_delegate.Invoke(_contextParameters1, _contextParamValue1);
                    }
                    else
                    {
                        TagGenerator_E2.generateDocRefTagsAsyncOriginal(_contextParameters, _contextParamValue, _generateDocs, _skipTextTags);
                    }
                }
                else
                {
                    // The body runs with the two flags that delegates do not receive.
                    TagGenerator_E2.generateDocRefTagsAsyncOriginal(_contextParameters, _contextParamValue, _generateDocs, _skipTextTags);
                }
            }

            /// <summary>
            /// Dispatches generateDocuRefTagsAsyncSingle on a static stack and returns an object
            /// array, either from the chosen delegate or from the body. The dispatcher never reads
            /// the CancellationToken; it only passes it on, so cancellation is observed only by the
            /// code that receives it.
            /// </summary>
            [DebuggerHidden]
            public static object[] generateDocuRefTagsAsyncSingle(TagGenerator_E2 instance, object[] _contextParameters, System.Threading.CancellationToken _cancellationToken)
            {
                // A null stack, a null list or an empty stack returns the body's result directly.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.generateDocuRefTagsAsyncSingleCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && generateDocuRefTagsAsyncSingleList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < generateDocuRefTagsAsyncSingleList.Count)
                    {
                        GenerateDocuRefTagsAsyncSingleDelegate p_delegate = generateDocuRefTagsAsyncSingleList[p_index];
                        object[] _contextParameters1 = _contextParameters;
                        // CancellationToken is a struct, so this copy refers to the same
                        // underlying cancellation source as the caller's token.
                        System.Threading.CancellationToken _cancellationToken1 = _cancellationToken;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The delegate's array is returned as is, with no null check or copy.
                        return p_delegate.Invoke(_contextParameters1, _cancellationToken1);
                    }
                    else
                    {
                        // Chain exhausted: the result comes from
                        // generateDocuRefTagsAsyncSingleOriginal.
                        return TagGenerator_E2.generateDocuRefTagsAsyncSingleOriginal(_contextParameters, _cancellationToken);
                    }
                }
                else
                {
                    // The same body result is returned when no chain is active.
                    return TagGenerator_E2.generateDocuRefTagsAsyncSingleOriginal(_contextParameters, _cancellationToken);
                }
            }

            /// <summary>
            /// Dispatches processAsyncDataExecutionResult on a static stack with no type filter;
            /// the AsyncTaskResult is passed unchanged to the chosen delegate or to the body.
            /// </summary>
            [DebuggerHidden]
            public static void processAsyncDataExecutionResult(TagGenerator_E2 instance, AsyncTaskResult _taskResult)
            {
                // The stack for this operation comes from
                // processAsyncDataExecutionResultCallState.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.processAsyncDataExecutionResultCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && processAsyncDataExecutionResultList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < processAsyncDataExecutionResultList.Count)
                    {
                        ProcessAsyncDataExecutionResultDelegate p_delegate = processAsyncDataExecutionResultList[p_index];
                        AsyncTaskResult _taskResult1 = _taskResult;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // Advanced before the call, so a delegate that calls
                        // nextProcessAsyncDataExecutionResult reaches the following entry.
                        p_delegate.Invoke(_taskResult1);
                    }
                    else
                    {
                        TagGenerator_E2.processAsyncDataExecutionResultOriginal(_taskResult);
                    }
                }
                else
                {
                    // No active chain: the body handles the task result directly.
                    TagGenerator_E2.processAsyncDataExecutionResultOriginal(_taskResult);
                }
            }

            /// <summary>
            /// Dispatches createDocTagsAsync on a static stack and returns the object array
            /// produced by the chosen delegate or by the body. The token and the context array pass
            /// through unchanged.
            /// </summary>
            [DebuggerHidden]
            public static object[] createDocTagsAsync(TagGenerator_E2 instance, object[] _contextParameters, System.Threading.CancellationToken _cancellationToken)
            {
                // The stack comes from createDocTagsAsyncCallState, separate from the one used by
                // createDocTagsAsyncSingle.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.createDocTagsAsyncCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createDocTagsAsyncList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < createDocTagsAsyncList.Count)
                    {
                        CreateDocTagsAsyncDelegate p_delegate = createDocTagsAsyncList[p_index];
                        object[] _contextParameters1 = _contextParameters;
                        System.Threading.CancellationToken _cancellationToken1 = _cancellationToken;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // Whatever the delegate returns becomes this method's result, including
                        // null.
                        return p_delegate.Invoke(_contextParameters1, _cancellationToken1);
                    }
                    else
                    {
                        return TagGenerator_E2.createDocTagsAsyncOriginal(_contextParameters, _cancellationToken);
                    }
                }
                else
                {
                    // No active chain: the body's array is returned.
                    return TagGenerator_E2.createDocTagsAsyncOriginal(_contextParameters, _cancellationToken);
                }
            }

            /// <summary>
            /// Dispatches createDocTagsAsyncSingle with the same shape as createDocTagsAsync: a
            /// static stack, no filter, and an object array returned from either the delegate or
            /// the body.
            /// </summary>
            [DebuggerHidden]
            public static object[] createDocTagsAsyncSingle(TagGenerator_E2 instance, object[] _contextParameters, System.Threading.CancellationToken _cancellationToken)
            {
                // The stack is read through createDocTagsAsyncSingleCallState.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.createDocTagsAsyncSingleCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createDocTagsAsyncSingleList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < createDocTagsAsyncSingleList.Count)
                    {
                        CreateDocTagsAsyncSingleDelegate p_delegate = createDocTagsAsyncSingleList[p_index];
                        object[] _contextParameters1 = _contextParameters;
                        System.Threading.CancellationToken _cancellationToken1 = _cancellationToken;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // Example: with one delegate and stored 0, this returns the delegate's
                        // array and stores 1; if that delegate calls nextCreateDocTagsAsyncSingle,
                        // the re-entry returns the body's array to it.
                        return p_delegate.Invoke(_contextParameters1, _cancellationToken1);
                    }
                    else
                    {
                        return TagGenerator_E2.createDocTagsAsyncSingleOriginal(_contextParameters, _cancellationToken);
                    }
                }
                else
                {
                    // No chain: the body result is returned directly.
                    return TagGenerator_E2.createDocTagsAsyncSingleOriginal(_contextParameters, _cancellationToken);
                }
            }

            /// <summary>
            /// Dispatches createChildDocTagsAsyncSingle on a static stack with no type filter,
            /// returning the delegate's or the body's object array.
            /// </summary>
            [DebuggerHidden]
            public static object[] createChildDocTagsAsyncSingle(TagGenerator_E2 instance, object[] _contextParameters, System.Threading.CancellationToken _cancellationToken)
            {
                // The stack for this operation comes from its own static helper.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.createChildDocTagsAsyncSingleCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createChildDocTagsAsyncSingleList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < createChildDocTagsAsyncSingleList.Count)
                    {
                        CreateChildDocTagsAsyncSingleDelegate p_delegate = createChildDocTagsAsyncSingleList[p_index];
                        // The delegate type names its array parameter _parameters; it is the same
                        // array as _contextParameters.
                        object[] _parameters = _contextParameters;
                        System.Threading.CancellationToken _cancellationToken1 = _cancellationToken;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The result is passed back unchanged.
                        return p_delegate.Invoke(_parameters, _cancellationToken1);
                    }
                    else
                    {
                        return TagGenerator_E2.createChildDocTagsAsyncSingleOriginal(_contextParameters, _cancellationToken);
                    }
                }
                else
                {
                    // The body also receives the array and token unchanged.
                    return TagGenerator_E2.createChildDocTagsAsyncSingleOriginal(_contextParameters, _cancellationToken);
                }
            }

            /// <summary>
            /// Dispatches removeCopiedDuplicates on a static stack with no filter. A delegate
            /// receives the child record and _skipTextTags only; _addTextTagsOnlyToTopLevelTable
            /// reaches only removeCopiedDuplicatesOriginal.
            /// </summary>
            [DebuggerHidden]
            public static void removeCopiedDuplicates(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _childRecord, bool _skipTextTags, bool _addTextTagsOnlyToTopLevelTable)
            {
                // A null or empty stack here skips straight to the body.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.removeCopiedDuplicatesCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && removeCopiedDuplicatesList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < removeCopiedDuplicatesList.Count)
                    {
                        RemoveCopiedDuplicatesDelegate p_delegate = removeCopiedDuplicatesList[p_index];
                        Microsoft.Dynamics.Ax.Xpp.Common _childRecord1 = _childRecord;
                        bool _skipTextTags1 = _skipTextTags;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The index was already advanced, so a re-entry through
                        // nextRemoveCopiedDuplicates continues with the next entry.
                        p_delegate.Invoke(_childRecord1, _skipTextTags1);
                    }
                    else
                    {
                        TagGenerator_E2.removeCopiedDuplicatesOriginal(_childRecord, _skipTextTags, _addTextTagsOnlyToTopLevelTable);
                    }
                }
                else
                {
                    // The body receives all three arguments.
                    TagGenerator_E2.removeCopiedDuplicatesOriginal(_childRecord, _skipTextTags, _addTextTagsOnlyToTopLevelTable);
                }
            }

            /// <summary>
            /// Dispatches createBaseTagsAsync on a static stack and returns an object array from
            /// the chosen delegate or from the body; the token is forwarded but not checked here.
            /// </summary>
            [DebuggerHidden]
            public static object[] createBaseTagsAsync(TagGenerator_E2 instance, object[] _contextParameters, System.Threading.CancellationToken _cancellationToken)
            {
                // The stack for this operation is read through createBaseTagsAsyncCallState.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.createBaseTagsAsyncCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createBaseTagsAsyncList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < createBaseTagsAsyncList.Count)
                    {
                        CreateBaseTagsAsyncDelegate p_delegate = createBaseTagsAsyncList[p_index];
                        object[] _contextParameters1 = _contextParameters;
                        System.Threading.CancellationToken _cancellationToken1 = _cancellationToken;
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The delegate's return value is returned as is.
                        return p_delegate.Invoke(_contextParameters1, _cancellationToken1);
                    }
                    else
                    {
                        return TagGenerator_E2.createBaseTagsAsyncOriginal(_contextParameters, _cancellationToken);
                    }
                }
                else
                {
                    // No active chain: the result of createBaseTagsAsyncOriginal is returned.
                    return TagGenerator_E2.createBaseTagsAsyncOriginal(_contextParameters, _cancellationToken);
                }
            }

            /// <summary>
            /// Dispatches baseTableList on a static stack with no filter. Neither the delegates nor
            /// the body take an argument, and the List returned by either is passed straight back.
            /// </summary>
            [DebuggerHidden]
            public static List baseTableList(TagGenerator_E2 instance)
            {
                // The stack comes from getBaseTableListStack through baseTableListCallState.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.baseTableListCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && baseTableListList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < baseTableListList.Count)
                    {
                        BaseTableListDelegate p_delegate = baseTableListList[p_index];
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // With no arguments to pass, the only work before the call is advancing
                        // the index.
                        return p_delegate.Invoke();
                    }
                    else
                    {
                        return TagGenerator_E2.baseTableListOriginal();
                    }
                }
                else
                {
                    // No chain: the body's List is returned.
                    return TagGenerator_E2.baseTableListOriginal();
                }
            }

            /// <summary>
            /// Dispatches defaultFeatures on a static stack and returns a Map from the chosen
            /// delegate or from the body. cgx and defaultFeaturesCoC both route here.
            /// </summary>
            [DebuggerHidden]
            public static Map defaultFeatures(TagGenerator_E2 instance)
            {
                // The stack comes from defaultFeaturesCallState, which returns bgs().
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.defaultFeaturesCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && defaultFeaturesList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < defaultFeaturesList.Count)
                    {
                        DefaultFeaturesDelegate p_delegate = defaultFeaturesList[p_index];
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The Map is returned without a null check.
                        return p_delegate.Invoke();
                    }
                    else
                    {
                        return TagGenerator_E2.defaultFeaturesOriginal();
                    }
                }
                else
                {
                    // No chain: defaultFeaturesOriginal supplies the Map.
                    return TagGenerator_E2.defaultFeaturesOriginal();
                }
            }

            /// <summary>
            /// Dispatches initializeFeatureTable on a static stack with no arguments and no result;
            /// cgy routes here.
            /// </summary>
            [DebuggerHidden]
            public static void initializeFeatureTable(TagGenerator_E2 instance)
            {
                // The stack comes from initializeFeatureTableCallState, which returns bgu().
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.initializeFeatureTableCallState();
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && initializeFeatureTableList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < initializeFeatureTableList.Count)
                    {
                        InitializeFeatureTableDelegate p_delegate = initializeFeatureTableList[p_index];
                        Stack<int> p_stack = p_basicDelegateCallState1;
                        p_stack.Pop();
                        p_stack.Push(p_index + 1);
                        // The index was advanced before this call, so a re-entry through cgy
                        // reaches the following entry or the body.
                        p_delegate.Invoke();
                    }
                    else
                    {
                        TagGenerator_E2.initializeFeatureTableOriginal();
                    }
                }
                else
                {
                    // No chain: initializeFeatureTableOriginal runs directly.
                    TagGenerator_E2.initializeFeatureTableOriginal();
                }
            }

            /// <summary>
            /// Dispatches createInventTableRelations with the per-instance stack and Type filter.
            /// The InventTable record goes with the instance to the chosen delegate, or alone to
            /// the body. Example: with types [Base] where Base is a base class of the instance's
            /// runtime type and stored index 0, entry 0 matches through IsSubclassOf, runs, and 1
            /// is stored.
            /// </summary>
            [DebuggerHidden]
            public static void createInventTableRelations(TagGenerator_E2 instance, InventTable _table)
            {
                // The per-instance stack for this operation is looked up under
                // "createInventTableRelations".
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("createInventTableRelations");
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createInventTableRelationsList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < createInventTableRelationsList.Count)
                    {
                        int num = p_index;
                        // The scan stops at the first fit; later entries that would also fit wait
                        // for a re-entry.
                        while (num < createInventTableRelationsTypeList.Count
                            && !instance.GetType().Equals(createInventTableRelationsTypeList[num])
                            && !instance.GetType().IsSubclassOf(createInventTableRelationsTypeList[num]))
                        {
                            num++;
                        }
                        // As in the other filtered dispatchers, the delegate list bounds the index
                        // while the type list bounded the scan.
                        if (num < createInventTableRelationsList.Count)
                        {
                            CreateInventTableRelationsDelegate p_delegate = createInventTableRelationsList[num];
                            TagGenerator_E2 instance1 = instance;
                            InventTable _table1 = _table;
                            Stack<int> p_stack = p_basicDelegateCallState1;
                            p_stack.Pop();
                            // Storing one past the match lets nextCreateInventTableRelations
                            // continue from the next candidate.
                            p_stack.Push(num + 1);
                            p_delegate.Invoke(instance1, _table1);
                            return;
                        }
                        // No match: the stop point is stored before falling through to the body.
                        p_basicDelegateCallState1.Pop();
                        p_basicDelegateCallState1.Push(num);
                    }
                }
                // The body of the operation for the InventTable record.
                instance.createInventTableRelationsOriginal(_table);
            }

            /// <summary>
            /// Dispatches createEcoResProductRelations with the per-instance stack and Type filter;
            /// the EcoResProduct record is passed with the instance to the chosen delegate, or
            /// alone to the body.
            /// </summary>
            [DebuggerHidden]
            public static void createEcoResProductRelations(TagGenerator_E2 instance, EcoResProduct _table)
            {
                // The per-instance stack for this operation is fetched under
                // "createEcoResProductRelations".
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("createEcoResProductRelations");
                Stack<int> p_basicDelegateCallState1 = p_basicDelegateCallState;
                if (p_basicDelegateCallState != null && createEcoResProductRelationsList != null && p_basicDelegateCallState1.Count != 0)
                {
                    int p_index = p_basicDelegateCallState1.Peek();
                    if (p_index < createEcoResProductRelationsList.Count)
                    {
                        int num = p_index;
                        // Both type tests run for each candidate, so an entry is skipped only when
                        // the instance neither is that type nor derives from it.
                        while (num < createEcoResProductRelationsTypeList.Count
                            && !instance.GetType().Equals(createEcoResProductRelationsTypeList[num])
                            && !instance.GetType().IsSubclassOf(createEcoResProductRelationsTypeList[num]))
                        {
                            num++;
                        }
                        // An index at or past the delegate list's Count here means the scan ran
                        // off the end without a match.
                        if (num < createEcoResProductRelationsList.Count)
                        {
                            CreateEcoResProductRelationsDelegate p_delegate = createEcoResProductRelationsList[num];
                            TagGenerator_E2 instance1 = instance;
                            EcoResProduct _table1 = _table;
                            Stack<int> p_stack = p_basicDelegateCallState1;
                            p_stack.Pop();
                            // Example: stored 1 with a match at 1 stores 2; a re-entry with two
                            // entries registered then skips the scan and runs the body.
                            p_stack.Push(num + 1);
                            p_delegate.Invoke(instance1, _table1);
                            return;
                        }
                        // The stored stop point makes the next re-entry fail the Count test
                        // immediately when the scan reached the end.
                        p_basicDelegateCallState1.Pop();
                        p_basicDelegateCallState1.Push(num);
                    }
                }
                // The body for the EcoResProduct record, reached on every path that does not
                // return early.
                instance.createEcoResProductRelationsOriginal(_table);
            }
        }

        /// <summary>
        /// The delegate types below fix the signature that each list's entries must have. Those for
        /// statically dispatched operations omit the instance; those for the type-filtered
        /// operations take the instance first.
        /// </summary>
        public delegate void CopyTagsFromChildDelegate(Microsoft.Dynamics.Ax.Xpp.Common _childRecord);
        /// <summary>
        /// Entry type of GenerateTagsList: it receives the cursor and the two flags that
        /// GenerateTags passes on.
        /// </summary>
        public delegate void RecordTagCopyDelegate(Microsoft.Dynamics.Ax.Xpp.Common _record, bool _flag1, bool _flag2);
        /// <summary>
        /// Entry type of baseTableListList; it takes no arguments and returns the List.
        /// </summary>
        public delegate List BaseTableListDelegate();
        /// <summary>
        /// Entry type of constructList; it returns the TagGenerator_E2 that construct hands back.
        /// </summary>
        public delegate TagGenerator_E2 GeneratorFactoryDelegate(Microsoft.Dynamics.Ax.Xpp.Common _record, bool _flag);
        /// <summary>
        /// Used by copyTagRelationsList. InstanceActionDelegate2 and InstanceActionDelegate3 have
        /// the same shape, but C# delegate types do not convert to one another implicitly, so each
        /// list accepts only its own type.
        /// </summary>
        public delegate void InstanceActionDelegate(TagGenerator_E2 _instance);
        public delegate object[] CreateBaseTagsAsyncDelegate(object[] _contextParameters, System.Threading.CancellationToken _cancellationToken);
        public delegate object[] CreateChildDocTagsAsyncSingleDelegate(object[] _parameters, System.Threading.CancellationToken _cancellationToken);
        /// <summary>
        /// Takes the instance first, matching the filtered dispatcher that invokes it with the
        /// instance and the record.
        /// </summary>
        public delegate void CreateCustTableRelationsDelegate(TagGenerator_E2 _instance, CustTable _table);
        public delegate void CreateDocRelationsDelegate(TagGenerator_E2 _instance);
        public delegate object[] CreateDocTagsAsyncDelegate(object[] _contextParameters, System.Threading.CancellationToken _cancellationToken);
        public delegate object[] CreateDocTagsAsyncSingleDelegate(object[] _contextParameters, System.Threading.CancellationToken _cancellationToken);
        public delegate void CreateDocuRefTagsAsyncDelegate(object[] _contextParameters, string _contextParamValue);
        public delegate void CreateEcoResProductRelationsDelegate(TagGenerator_E2 _instance, EcoResProduct _table);
        public delegate void CreateInventTableRelationsDelegate(TagGenerator_E2 _instance, InventTable _table);
        public delegate void CreateProjTableRelationsDelegate(TagGenerator_E2 _instance, ProjTable _table);
        /// <summary>
        /// Entry type of createRelationsList.
        /// </summary>
        public delegate void InstanceActionDelegate2(TagGenerator_E2 _instance);
        public delegate void CreateVendTableRelationsDelegate(TagGenerator_E2 _instance, VendTable _table);
        public delegate Map DefaultFeaturesDelegate();
        public delegate void GenerateDocRefTagsAsyncDelegate(object[] _contextParameters, string _contextParamValue);
        public delegate object[] GenerateDocuRefTagsAsyncSingleDelegate(object[] _contextParameters, System.Threading.CancellationToken _cancellationToken);
        /// <summary>
        /// Entry type of initCursorList.
        /// </summary>
        public delegate void InstanceActionDelegate3(TagGenerator_E2 _instance);
        /// <summary>
        /// Takes only two flags; initializeBaseDocTags passes the first two of its four.
        /// </summary>
        public delegate void InitializeBaseDocTagsDelegate(bool _generateDocs, bool _skipTextTags);
        public delegate void InitializeCursorDocTagsDelegate(Microsoft.Dynamics.Ax.Xpp.Common _common);
        public delegate void InitializeFeatureTableDelegate();
        /// <summary>
        /// Entry type of isDocumentLinkList; its bool result is returned by isDocumentLink.
        /// </summary>
        public delegate bool InstancePredicateDelegate(TagGenerator_E2 _instance);
        /// <summary>
        /// Entry type of parmCursorList; it receives the instance and cursor and returns the record
        /// that parmCursor hands back.
        /// </summary>
        public delegate Microsoft.Dynamics.Ax.Xpp.Common RecordTransformDelegate(TagGenerator_E2 _instance, Microsoft.Dynamics.Ax.Xpp.Common _record);
        /// <summary>
        /// Entry type of parmTagDefinitionList; the returned definition becomes parmTagDefinition's
        /// result.
        /// </summary>
        public delegate TagDefinition_E2 TagDefinitionTransformDelegate(TagGenerator_E2 _instance, TagDefinition_E2 _definition);
        /// <summary>
        /// Entry type of parmisDocuCopyList; it receives the instance and one flag.
        /// </summary>
        public delegate bool InstanceFlagPredicateDelegate(TagGenerator_E2 _instance, bool _flag);
        public delegate void ProcessAsyncDataExecutionResultDelegate(AsyncTaskResult _taskResult);
        public delegate void RemoveCopiedDuplicatesDelegate(Microsoft.Dynamics.Ax.Xpp.Common _childRecord, bool _skipTextTags);
        /// <summary>
        /// Entry type of shouldPropagateTagList; it receives both records and the flag, and its
        /// bool is returned directly.
        /// </summary>
        public delegate bool RecordComparisonDelegate(Microsoft.Dynamics.Ax.Xpp.Common _first, Microsoft.Dynamics.Ax.Xpp.Common _second, bool _flag);

        public partial class TagGenerator_E2CoCHelper
        {
            /// <summary>
            /// One static registration list per operation, read by index by the dispatchers; being
            /// static, an entry applies to every TagGenerator_E2 instance. The capacity of 4 is
            /// only the initial size, since List&lt;T&gt; grows as entries are added.
            /// </summary>
            public static List<RecordComparisonDelegate> shouldPropagateTagList = new List<RecordComparisonDelegate>(4);
            public static List<InstanceFlagPredicateDelegate> parmisDocuCopyList = new List<InstanceFlagPredicateDelegate>(4);
            /// <summary>
            /// Each Type list pairs by index with the delegate list above it: entry i is the class
            /// an instance must be, or derive from, for delegate i to be eligible.
            /// </summary>
            public static List<System.Type> parmisDocuCopyTypeList = new List<System.Type>(4);
            public static List<RecordTransformDelegate> parmCursorList = new List<RecordTransformDelegate>(4);
            public static List<System.Type> parmCursorTypeList = new List<System.Type>(4);
            public static List<InstanceActionDelegate3> initCursorList = new List<InstanceActionDelegate3>(4);
            public static List<System.Type> initCursorTypeList = new List<System.Type>(4);
            public static List<InstancePredicateDelegate> isDocumentLinkList = new List<InstancePredicateDelegate>(4);
            public static List<System.Type> isDocumentLinkTypeList = new List<System.Type>(4);
            public static List<InstanceActionDelegate2> createRelationsList = new List<InstanceActionDelegate2>(4);
            public static List<System.Type> createRelationsTypeList = new List<System.Type>(4);
            public static List<InstanceActionDelegate> copyTagRelationsList = new List<InstanceActionDelegate>(4);
            public static List<System.Type> copyTagRelationsTypeList = new List<System.Type>(4);
            public static List<TagDefinitionTransformDelegate> parmTagDefinitionList = new List<TagDefinitionTransformDelegate>(4);
            public static List<System.Type> parmTagDefinitionTypeList = new List<System.Type>(4);
            public static List<GeneratorFactoryDelegate> constructList = new List<GeneratorFactoryDelegate>(4);
            /// <summary>
            /// Lists for the statically dispatched operations, starting with this one, have no Type
            /// partner because their dispatchers apply no filter.
            /// </summary>
            public static List<RecordTagCopyDelegate> GenerateTagsList = new List<RecordTagCopyDelegate>(4);
            /// <summary>
            /// Read by CopyTagsFromChild and indexed directly by the stored stack value.
            /// </summary>
            public static List<CopyTagsFromChildDelegate> CopyTagsFromChildList = new List<CopyTagsFromChildDelegate>(4);
            public static List<CreateDocRelationsDelegate> createDocRelationsList = new List<CreateDocRelationsDelegate>(4);
            public static List<System.Type> createDocRelationsTypeList = new List<System.Type>(4);
            public static List<CreateCustTableRelationsDelegate> createCustTableRelationsList = new List<CreateCustTableRelationsDelegate>(4);
            public static List<System.Type> createCustTableRelationsTypeList = new List<System.Type>(4);
            public static List<CreateVendTableRelationsDelegate> createVendTableRelationsList = new List<CreateVendTableRelationsDelegate>(4);
            public static List<System.Type> createVendTableRelationsTypeList = new List<System.Type>(4);
            public static List<CreateProjTableRelationsDelegate> createProjTableRelationsList = new List<CreateProjTableRelationsDelegate>(4);
            public static List<System.Type> createProjTableRelationsTypeList = new List<System.Type>(4);
            /// <summary>
            /// initializeBaseDocTagsList through initializeFeatureTableList all serve static
            /// dispatchers, so no Type lists are declared among them.
            /// </summary>
            public static List<InitializeBaseDocTagsDelegate> initializeBaseDocTagsList = new List<InitializeBaseDocTagsDelegate>(4);
            public static List<InitializeCursorDocTagsDelegate> initializeCursorDocTagsList = new List<InitializeCursorDocTagsDelegate>(4);
            public static List<CreateDocuRefTagsAsyncDelegate> createDocuRefTagsAsyncList = new List<CreateDocuRefTagsAsyncDelegate>(4);
            public static List<GenerateDocRefTagsAsyncDelegate> generateDocRefTagsAsyncList = new List<GenerateDocRefTagsAsyncDelegate>(4);
            public static List<GenerateDocuRefTagsAsyncSingleDelegate> generateDocuRefTagsAsyncSingleList = new List<GenerateDocuRefTagsAsyncSingleDelegate>(4);
            public static List<ProcessAsyncDataExecutionResultDelegate> processAsyncDataExecutionResultList = new List<ProcessAsyncDataExecutionResultDelegate>(4);
            public static List<CreateDocTagsAsyncDelegate> createDocTagsAsyncList = new List<CreateDocTagsAsyncDelegate>(4);
            public static List<CreateDocTagsAsyncSingleDelegate> createDocTagsAsyncSingleList = new List<CreateDocTagsAsyncSingleDelegate>(4);
            public static List<CreateChildDocTagsAsyncSingleDelegate> createChildDocTagsAsyncSingleList = new List<CreateChildDocTagsAsyncSingleDelegate>(4);
            public static List<RemoveCopiedDuplicatesDelegate> removeCopiedDuplicatesList = new List<RemoveCopiedDuplicatesDelegate>(4);
            public static List<CreateBaseTagsAsyncDelegate> createBaseTagsAsyncList = new List<CreateBaseTagsAsyncDelegate>(4);
            public static List<BaseTableListDelegate> baseTableListList = new List<BaseTableListDelegate>(4);
            public static List<DefaultFeaturesDelegate> defaultFeaturesList = new List<DefaultFeaturesDelegate>(4);
            public static List<InitializeFeatureTableDelegate> initializeFeatureTableList = new List<InitializeFeatureTableDelegate>(4);
            public static List<CreateInventTableRelationsDelegate> createInventTableRelationsList = new List<CreateInventTableRelationsDelegate>(4);
            /// <summary>
            /// Paired by index with createInventTableRelationsList for the type filter.
            /// </summary>
            public static List<System.Type> createInventTableRelationsTypeList = new List<System.Type>(4);
            public static List<CreateEcoResProductRelationsDelegate> createEcoResProductRelationsList = new List<CreateEcoResProductRelationsDelegate>(4);
            /// <summary>
            /// Paired by index with createEcoResProductRelationsList for the type filter.
            /// </summary>
            public static List<System.Type> createEcoResProductRelationsTypeList = new List<System.Type>(4);

            /// <summary>
            /// Dispatches shouldPropagateTag on a static stack with no type filter. This variant
            /// has no else branches: every case that does not return a delegate's result falls
            /// through to the one body call at the end.
            /// </summary>
            [DebuggerHidden]
            public static bool shouldPropagateTag(TagGenerator_E2 instance, Common _from, Common _to, bool _docuCopy)
            {
                // A null result means no chain is active for this operation.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.getShouldPropagateTagStack();
                // All three checks must pass before Peek is safe to call.
                if (p_basicDelegateCallState != null && shouldPropagateTagList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < shouldPropagateTagList.Count)
                    {
                        RecordComparisonDelegate p_delegate = shouldPropagateTagList[p_index];
                        p_basicDelegateCallState.Pop();
                        // The index is advanced before the Invoke so that nextShouldPropagateTag,
                        // called from inside the delegate, reaches the next entry.
                        p_basicDelegateCallState.Push(p_index + 1);
                        return p_delegate.Invoke(_from, _to, _docuCopy);
                    }
                }
                // Reached when no chain is active or the list is exhausted; the body decides from
                // the two records and the flag.
                return TagGenerator_E2.shouldPropagateTagImpl(_from, _to, _docuCopy);
            }

            /// <summary>
            /// Dispatches parmisDocuCopy with the per-instance stack and Type filter. A delegate
            /// receives the instance and _isDocuCopy; _setIsDocuCopy reaches only
            /// parmisDocuCopyImpl.
            /// </summary>
            [DebuggerHidden]
            public static bool parmisDocuCopy(TagGenerator_E2 instance, bool _isDocuCopy, bool _setIsDocuCopy)
            {
                // The stack is looked up under "parmisDocuCopy" for this instance.
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("parmisDocuCopy");
                if (p_basicDelegateCallState != null && parmisDocuCopyList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < parmisDocuCopyList.Count)
                    {
                        int num = p_index;
                        // Same scan as the other filtered dispatchers, reading
                        // parmisDocuCopyTypeList at the same indexes as parmisDocuCopyList.
                        while (num < parmisDocuCopyTypeList.Count
                            && !instance.GetType().Equals(parmisDocuCopyTypeList[num])
                            && !instance.GetType().IsSubclassOf(parmisDocuCopyTypeList[num]))
                        {
                            num++;
                        }
                        if (num < parmisDocuCopyList.Count)
                        {
                            InstanceFlagPredicateDelegate p_delegate = parmisDocuCopyList[num];
                            p_basicDelegateCallState.Pop();
                            p_basicDelegateCallState.Push(num + 1);
                            // The delegate's bool becomes the result of this call.
                            return p_delegate.Invoke(instance, _isDocuCopy);
                        }
                        p_basicDelegateCallState.Pop();
                        // No type matched: the stop point is stored, and the body answers.
                        p_basicDelegateCallState.Push(num);
                    }
                }
                // The body receives both flags.
                return instance.parmisDocuCopyImpl(_isDocuCopy, _setIsDocuCopy);
            }

            /// <summary>
            /// Dispatches parmCursor with the per-instance stack and Type filter, returning the
            /// Common record from the chosen delegate or from parmCursorImpl.
            /// </summary>
            [DebuggerHidden]
            public static Common parmCursor(TagGenerator_E2 instance, Common _cursor)
            {
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("parmCursor");
                if (p_basicDelegateCallState != null && parmCursorList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < parmCursorList.Count)
                    {
                        int num = p_index;
                        // Example: with parmCursorTypeList [A] where A is unrelated to the
                        // instance and stored 0, num reaches 1, 1 is stored, and parmCursorImpl
                        // runs.
                        while (num < parmCursorTypeList.Count
                            && !instance.GetType().Equals(parmCursorTypeList[num])
                            && !instance.GetType().IsSubclassOf(parmCursorTypeList[num]))
                        {
                            num++;
                        }
                        if (num < parmCursorList.Count)
                        {
                            RecordTransformDelegate p_delegate = parmCursorList[num];
                            p_basicDelegateCallState.Pop();
                            p_basicDelegateCallState.Push(num + 1);
                            // The record returned by the delegate is passed back without a check.
                            return p_delegate.Invoke(instance, _cursor);
                        }
                        p_basicDelegateCallState.Pop();
                        p_basicDelegateCallState.Push(num);
                    }
                }
                // Reached with no chain, an exhausted list, or no type match.
                return instance.parmCursorImpl(_cursor);
            }

            /// <summary>
            /// Dispatches initCursor with the per-instance stack and Type filter; the instance is
            /// the only argument.
            /// </summary>
            [DebuggerHidden]
            public static void initCursor(TagGenerator_E2 instance)
            {
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("initCursor");
                if (p_basicDelegateCallState != null && initCursorList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < initCursorList.Count)
                    {
                        int num = p_index;
                        // Stops at the first entry whose type is the instance's runtime type or
                        // one of its bases.
                        while (num < initCursorTypeList.Count
                            && !instance.GetType().Equals(initCursorTypeList[num])
                            && !instance.GetType().IsSubclassOf(initCursorTypeList[num]))
                        {
                            num++;
                        }
                        if (num < initCursorList.Count)
                        {
                            InstanceActionDelegate3 p_delegate = initCursorList[num];
                            p_basicDelegateCallState.Pop();
                            p_basicDelegateCallState.Push(num + 1);
                            // The index was advanced before this call, so a re-entry through
                            // nextInitCursor moves on to the next candidate.
                            p_delegate.Invoke(instance);
                            // Returning keeps initCursorImpl from running in this call.
                            return;
                        }
                        p_basicDelegateCallState.Pop();
                        p_basicDelegateCallState.Push(num);
                    }
                }
                // The body runs when no delegate applies.
                instance.initCursorImpl();
            }

            /// <summary>
            /// Dispatches isDocumentLink with the per-instance stack and Type filter, returning the
            /// chosen delegate's bool or isDocumentLinkImpl's.
            /// </summary>
            [DebuggerHidden]
            public static bool isDocumentLink(TagGenerator_E2 instance)
            {
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("isDocumentLink");
                if (p_basicDelegateCallState != null && isDocumentLinkList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < isDocumentLinkList.Count)
                    {
                        int num = p_index;
                        while (num < isDocumentLinkTypeList.Count
                            && !instance.GetType().Equals(isDocumentLinkTypeList[num])
                            && !instance.GetType().IsSubclassOf(isDocumentLinkTypeList[num]))
                        {
                            num++;
                        }
                        if (num < isDocumentLinkList.Count)
                        {
                            InstancePredicateDelegate p_delegate = isDocumentLinkList[num];
                            p_basicDelegateCallState.Pop();
                            p_basicDelegateCallState.Push(num + 1);
                            // The delegate's answer is returned unchanged.
                            return p_delegate.Invoke(instance);
                        }
                        p_basicDelegateCallState.Pop();
                        p_basicDelegateCallState.Push(num);
                    }
                }
                // Reached on every path that does not return a delegate's result.
                return instance.isDocumentLinkImpl();
            }

            /// <summary>
            /// Dispatches createRelations with the per-instance stack and Type filter, invoking an
            /// InstanceActionDelegate2 entry or createRelationsImpl.
            /// </summary>
            [DebuggerHidden]
            public static void createRelations(TagGenerator_E2 instance)
            {
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("createRelations");
                if (p_basicDelegateCallState != null && createRelationsList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < createRelationsList.Count)
                    {
                        int num = p_index;
                        while (num < createRelationsTypeList.Count
                            && !instance.GetType().Equals(createRelationsTypeList[num])
                            && !instance.GetType().IsSubclassOf(createRelationsTypeList[num]))
                        {
                            num++;
                        }
                        if (num < createRelationsList.Count)
                        {
                            InstanceActionDelegate2 p_delegate = createRelationsList[num];
                            p_basicDelegateCallState.Pop();
                            // Stores one past the chosen entry, not one past the index that was
                            // read.
                            p_basicDelegateCallState.Push(num + 1);
                            p_delegate.Invoke(instance);
                            // No fall-through to the body after a delegate runs.
                            return;
                        }
                        p_basicDelegateCallState.Pop();
                        p_basicDelegateCallState.Push(num);
                    }
                }
                // The body of createRelations.
                instance.createRelationsImpl();
            }

            /// <summary>
            /// Dispatches copyTagRelations with the per-instance stack and Type filter, invoking an
            /// InstanceActionDelegate entry or copyTagRelationsImpl.
            /// </summary>
            [DebuggerHidden]
            public static void copyTagRelations(TagGenerator_E2 instance)
            {
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("copyTagRelations");
                if (p_basicDelegateCallState != null && copyTagRelationsList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < copyTagRelationsList.Count)
                    {
                        int num = p_index;
                        while (num < copyTagRelationsTypeList.Count
                            && !instance.GetType().Equals(copyTagRelationsTypeList[num])
                            && !instance.GetType().IsSubclassOf(copyTagRelationsTypeList[num]))
                        {
                            num++;
                        }
                        if (num < copyTagRelationsList.Count)
                        {
                            // Selected only after the scan confirmed that its paired type fits the
                            // instance.
                            InstanceActionDelegate p_delegate = copyTagRelationsList[num];
                            p_basicDelegateCallState.Pop();
                            p_basicDelegateCallState.Push(num + 1);
                            p_delegate.Invoke(instance);
                            return;
                        }
                        p_basicDelegateCallState.Pop();
                        p_basicDelegateCallState.Push(num);
                    }
                }
                // The body of copyTagRelations.
                instance.copyTagRelationsImpl();
            }

            /// <summary>
            /// Dispatches parmTagDefinition with the per-instance stack and Type filter. A delegate
            /// receives the instance and the definition; _useDefaultTagDefinition reaches only
            /// parmTagDefinitionImpl.
            /// </summary>
            [DebuggerHidden]
            public static TagDefinition_E2 parmTagDefinition(TagGenerator_E2 instance, TagDefinition_E2 _tagDefinition, bool _useDefaultTagDefinition)
            {
                Stack<int> p_basicDelegateCallState = instance._basicDelegateCallState("parmTagDefinition");
                if (p_basicDelegateCallState != null && parmTagDefinitionList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < parmTagDefinitionList.Count)
                    {
                        int num = p_index;
                        while (num < parmTagDefinitionTypeList.Count
                            && !instance.GetType().Equals(parmTagDefinitionTypeList[num])
                            && !instance.GetType().IsSubclassOf(parmTagDefinitionTypeList[num]))
                        {
                            num++;
                        }
                        if (num < parmTagDefinitionList.Count)
                        {
                            TagDefinitionTransformDelegate p_delegate = parmTagDefinitionList[num];
                            p_basicDelegateCallState.Pop();
                            p_basicDelegateCallState.Push(num + 1);
                            // The returned definition becomes this call's result.
                            return p_delegate.Invoke(instance, _tagDefinition);
                        }
                        p_basicDelegateCallState.Pop();
                        p_basicDelegateCallState.Push(num);
                    }
                }
                // The body receives the definition and the flag.
                return instance.parmTagDefinitionImpl(_tagDefinition, _useDefaultTagDefinition);
            }

            /// <summary>
            /// Dispatches construct on a static stack with no type filter. A delegate receives the
            /// cursor and _isDocuCopy and returns a TagGenerator_E2; _useDefaultIsDocuCopy reaches
            /// only constructImpl.
            /// </summary>
            [DebuggerHidden]
            public static TagGenerator_E2 construct(TagGenerator_E2 instance, Common _cursor, bool _isDocuCopy, bool _useDefaultIsDocuCopy)
            {
                // The stack comes from getConstructStack rather than from the instance.
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.getConstructStack();
                if (p_basicDelegateCallState != null && constructList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < constructList.Count)
                    {
                        GeneratorFactoryDelegate p_delegate = constructList[p_index];
                        p_basicDelegateCallState.Pop();
                        p_basicDelegateCallState.Push(p_index + 1);
                        // The generator returned by the delegate is handed back with no null
                        // check.
                        return p_delegate.Invoke(_cursor, _isDocuCopy);
                    }
                }
                // Reached with no active chain or an exhausted list; the body builds the result
                // from all three arguments.
                return TagGenerator_E2.constructImpl(_cursor, _isDocuCopy, _useDefaultIsDocuCopy);
            }

            /// <summary>
            /// Dispatches GenerateTags on a static stack with no filter. A delegate receives the
            /// cursor, _isDocuCopy and _skipUpdate; the two _useDefault flags reach only
            /// GenerateTagsImpl.
            /// </summary>
            [DebuggerHidden]
            public static void GenerateTags(TagGenerator_E2 instance, Common _cursor, bool _isDocuCopy, bool _skipUpdate, bool _useDefaultIsDocuCopy, bool _useDefaultSkipUpdate)
            {
                Stack<int> p_basicDelegateCallState = TagGenerator_E2.getGenerateTagsStack();
                if (p_basicDelegateCallState != null && GenerateTagsList != null && p_basicDelegateCallState.Count != 0)
                {
                    int p_index = p_basicDelegateCallState.Peek();
                    if (p_index < GenerateTagsList.Count)
                    {
                        RecordTagCopyDelegate p_delegate = GenerateTagsList[p_index];
                        p_basicDelegateCallState.Pop();
                        p_basicDelegateCallState.Push(p_index + 1);
                        // The index was already advanced, so nextGenerateTags called from the
                        // delegate reaches the following entry.
                        p_delegate.Invoke(_cursor, _isDocuCopy, _skipUpdate);
                        return;
                    }
                }
                // The body receives all five arguments.
                TagGenerator_E2.GenerateTagsImpl(_cursor, _isDocuCopy, _skipUpdate, _useDefaultIsDocuCopy, _useDefaultSkipUpdate);
            }

            /// <summary>
            /// The next* methods call back into the matching dispatcher with the same arguments.
            /// Because the dispatcher advanced the stack top before invoking a delegate, a call
            /// made from inside that delegate lands on the following entry, or on the body once the
            /// list is used up.
            /// </summary>
            [DebuggerHidden]
            public static bool nextShouldPropagateTag(TagGenerator_E2 instance, Common a0, Common a1, bool a2) { return shouldPropagateTag(instance, a0, a1, a2); }

            /// <summary>
            /// Re-enters parmisDocuCopy, which applies the Type filter again from the advanced
            /// index.
            /// </summary>
            [DebuggerHidden]
            public static bool nextParmisDocuCopy(TagGenerator_E2 instance, bool a0, bool a1) { return parmisDocuCopy(instance, a0, a1); }

            /// <summary>
            /// Re-enters parmCursor; the record it returns comes from the next eligible entry or
            /// from parmCursorImpl.
            /// </summary>
            [DebuggerHidden]
            public static Common nextParmCursor(TagGenerator_E2 instance, Common a0) { return parmCursor(instance, a0); }

            /// <summary>
            /// Re-enters initCursor from the advanced index.
            /// </summary>
            [DebuggerHidden]
            public static void nextInitCursor(TagGenerator_E2 instance) { initCursor(instance); }

            [DebuggerHidden]
            public static bool nextIsDocumentLink(TagGenerator_E2 instance) { return isDocumentLink(instance); }

            /// <summary>
            /// Re-enters createRelations.
            /// </summary>
            [DebuggerHidden]
            public static void nextCreateRelations(TagGenerator_E2 instance) { createRelations(instance); }

            [DebuggerHidden]
            public static void nextCopyTagRelations(TagGenerator_E2 instance) { copyTagRelations(instance); }

            /// <summary>
            /// Re-enters parmTagDefinition with both arguments.
            /// </summary>
            [DebuggerHidden]
            public static TagDefinition_E2 nextParmTagDefinition(TagGenerator_E2 instance, TagDefinition_E2 a0, bool a1) { return parmTagDefinition(instance, a0, a1); }

            /// <summary>
            /// Re-enters construct; the static stack decides which entry runs next.
            /// </summary>
            [DebuggerHidden]
            public static TagGenerator_E2 nextConstruct(TagGenerator_E2 instance, Common a0, bool a1, bool a2) { return construct(instance, a0, a1, a2); }

            /// <summary>
            /// Re-enters GenerateTags with all five arguments, which are forwarded to the body if
            /// the chain is exhausted.
            /// </summary>
            [DebuggerHidden]
            public static void nextGenerateTags(TagGenerator_E2 instance, Common a0, bool a1, bool a2, bool a3, bool a4) { GenerateTags(instance, a0, a1, a2, a3, a4); }

            /// <summary>
            /// Re-enters CopyTagsFromChild.
            /// </summary>
            [DebuggerHidden]
            public static void nextCopyTagsFromChild(TagGenerator_E2 instance, Common a0) { CopyTagsFromChild(instance, a0); }

            [DebuggerHidden]
            public static void nextCreateDocRelations(TagGenerator_E2 instance) { createDocRelations(instance); }

            [DebuggerHidden]
            public static void nextCreateCustTableRelations(TagGenerator_E2 instance, CustTable a0) { createCustTableRelations(instance, a0); }

            [DebuggerHidden]
            public static void nextCreateVendTableRelations(TagGenerator_E2 instance, VendTable a0) { createVendTableRelations(instance, a0); }

            /// <summary>
            /// Re-enters initializeBaseDocTags with all four flags, so the body still receives the
            /// two that delegates do not see.
            /// </summary>
            [DebuggerHidden]
            public static void nextInitializeBaseDocTags(TagGenerator_E2 instance, bool a0, bool a1, bool a2, bool a3) { initializeBaseDocTags(instance, a0, a1, a2, a3); }

            [DebuggerHidden]
            public static void nextCreateDocuRefTagsAsync(TagGenerator_E2 instance, object[] a0, string a1, bool a2, bool a3) { createDocuRefTagsAsync(instance, a0, a1, a2, a3); }

            [DebuggerHidden]
            public static void nextGenerateDocRefTagsAsync(TagGenerator_E2 instance, object[] a0, string a1, bool a2, bool a3) { generateDocRefTagsAsync(instance, a0, a1, a2, a3); }

            /// <summary>
            /// Re-enters generateDocuRefTagsAsyncSingle and returns its array.
            /// </summary>
            [DebuggerHidden]
            public static object[] nextGenerateDocuRefTagsAsyncSingle(TagGenerator_E2 instance, object[] a0, CancellationToken a1) { return generateDocuRefTagsAsyncSingle(instance, a0, a1); }

            [DebuggerHidden]
            public static void nextProcessAsyncDataExecutionResult(TagGenerator_E2 instance, AsyncTaskResult a0) { processAsyncDataExecutionResult(instance, a0); }

            [DebuggerHidden]
            public static object[] nextCreateDocTagsAsync(TagGenerator_E2 instance, object[] a0, CancellationToken a1) { return createDocTagsAsync(instance, a0, a1); }

            [DebuggerHidden]
            public static object[] nextCreateDocTagsAsyncSingle(TagGenerator_E2 instance, object[] a0, CancellationToken a1) { return createDocTagsAsyncSingle(instance, a0, a1); }

            [DebuggerHidden]
            public static object[] nextCreateChildDocTagsAsyncSingle(TagGenerator_E2 instance, object[] a0, CancellationToken a1) { return createChildDocTagsAsyncSingle(instance, a0, a1); }

            /// <summary>
            /// Re-enters removeCopiedDuplicates with all three arguments.
            /// </summary>
            [DebuggerHidden]
            public static void nextRemoveCopiedDuplicates(TagGenerator_E2 instance, Common a0, bool a1, bool a2) { removeCopiedDuplicates(instance, a0, a1, a2); }

            [DebuggerHidden]
            public static object[] nextCreateBaseTagsAsync(TagGenerator_E2 instance, object[] a0, CancellationToken a1) { return createBaseTagsAsync(instance, a0, a1); }

            /// <summary>
            /// Re-enters baseTableList; baseTableListCoC below does the same.
            /// </summary>
            [DebuggerHidden]
            public static List nextBaseTableList(TagGenerator_E2 instance) { return baseTableList(instance); }

            /// <summary>
            /// A second entry point into baseTableList, with the same result as nextBaseTableList.
            /// </summary>
            [DebuggerHidden]
            public static List baseTableListCoC(TagGenerator_E2 instance) { return baseTableList(instance); }

            /// <summary>
            /// cgx forwards to defaultFeatures and returns its Map.
            /// </summary>
            [DebuggerHidden]
            public static Map cgx(TagGenerator_E2 instance) { return defaultFeatures(instance); }

            /// <summary>
            /// Another entry point into defaultFeatures, with the same effect as cgx.
            /// </summary>
            [DebuggerHidden]
            public static Map defaultFeaturesCoC(TagGenerator_E2 instance) { return defaultFeatures(instance); }

            /// <summary>
            /// cgy forwards to initializeFeatureTable.
            /// </summary>
            [DebuggerHidden]
            public static void cgy(TagGenerator_E2 instance) { initializeFeatureTable(instance); }

            /// <summary>
            /// Re-enters createInventTableRelations, which rescans types from the advanced index.
            /// </summary>
            [DebuggerHidden]
            public static void nextCreateInventTableRelations(TagGenerator_E2 instance, InventTable a0) { createInventTableRelations(instance, a0); }

            /// <summary>
            /// Re-enters createEcoResProductRelations from the advanced index.
            /// </summary>
            [DebuggerHidden]
            public static void nextCreateEcoResProductRelations(TagGenerator_E2 instance, EcoResProduct a0) { createEcoResProductRelations(instance, a0); }
        }

        /// <summary>
        /// Per-instance stack lookup used by the type-filtered dispatchers: the method name is
        /// passed to getCalleeDepthStack on this instance.
        /// </summary>
        private Stack<int> _basicDelegateCallState(string _methodName) { return this.getCalleeDepthStack(_methodName); }

        /// <summary>
        /// Static stack sources for the unfiltered dispatchers; each returns the stack that its
        /// dispatcher peeks and advances.
        /// </summary>
        private static Stack<int> CopyTagsFromChildCallState() { return getCopyTagsFromChildStack(); }
        private static Stack<int> initializeBaseDocTagsCallState() { return getInitializeBaseDocTagsStack(); }
        /// <summary>
        /// Reads the field calleeDepthStack6 directly instead of going through a getter.
        /// </summary>
        private static Stack<int> initializeCursorDocTagsCallState() { return calleeDepthStack6; }
        private static Stack<int> createDocuRefTagsAsyncCallState() { return getCreateDocuRefTagsAsyncStack(); }
        private static Stack<int> generateDocRefTagsAsyncCallState() { return getGenerateDocRefTagsAsyncStack(); }
        private static Stack<int> generateDocuRefTagsAsyncSingleCallState() { return getGenerateDocuRefTagsAsyncSingleStack(); }
        private static Stack<int> processAsyncDataExecutionResultCallState() { return getProcessAsyncDataExecutionResultStack(); }
        private static Stack<int> createDocTagsAsyncCallState() { return getCreateDocTagsAsyncStack(); }
        private static Stack<int> createDocTagsAsyncSingleCallState() { return getCreateDocTagsAsyncSingleStack(); }
        private static Stack<int> createChildDocTagsAsyncSingleCallState() { return getCreateChildDocTagsAsyncSingleStack(); }
        private static Stack<int> removeCopiedDuplicatesCallState() { return getRemoveCopiedDuplicatesStack(); }
        private static Stack<int> createBaseTagsAsyncCallState() { return getCreateBaseTagsAsyncStack(); }
        private static Stack<int> baseTableListCallState() { return getBaseTableListStack(); }
        /// <summary>
        /// Returns whatever bgs returns.
        /// </summary>
        private static Stack<int> defaultFeaturesCallState() { return bgs(); }
        /// <summary>
        /// Returns whatever bgu returns.
        /// </summary>
        private static Stack<int> initializeFeatureTableCallState() { return bgu(); }

        /// <summary>
        /// The *Original methods are where each dispatcher ends when no delegate applies; each
        /// forwards its arguments unchanged to the corresponding Impl, Core or Body method.
        /// </summary>
        private static void CopyTagsFromChildOriginal(Common _cursor) { CopyTagsFromChildImpl(_cursor); }
        private void createDocRelationsOriginal() { this.createDocRelationsImpl(); }
        private void createCustTableRelationsOriginal(CustTable _custTable) { this.createCustTableRelationsImpl(_custTable); }
        private void createVendTableRelationsOriginal(VendTable _vendTable) { this.createVendTableRelationsImpl(_vendTable); }
        private void createProjTableRelationsOriginal(ProjTable _projTable) { this.createProjTableRelations(_projTable); }
        private static void initializeCursorDocTagsOriginal(Common _cursor) { initializeCursorDocTags(_cursor); }
        /// <summary>
        /// The @ prefix lets the C# keyword params serve as a parameter name.
        /// </summary>
        private static void createDocuRefTagsAsyncOriginal(object[] @params, string _cacheKey, bool useDefaultParams, bool useDefaultCacheKey) { createDocuRefTagsAsyncCore(@params, _cacheKey, useDefaultParams, useDefaultCacheKey); }
        private static void generateDocRefTagsAsyncOriginal(object[] @params, string _cacheKey, bool useDefaultParams, bool useDefaultCacheKey) { generateDocRefTagsAsyncCore(@params, _cacheKey, useDefaultParams, useDefaultCacheKey); }
        private static object[] generateDocuRefTagsAsyncSingleOriginal(object[] @params, CancellationToken cancellationToken) { return generateDocuRefTagsAsyncSingleCore(@params, cancellationToken); }
        private static void processAsyncDataExecutionResultOriginal(AsyncTaskResult taskResult) { processAsyncDataExecutionResultCore(taskResult); }
        private static object[] createDocTagsAsyncOriginal(object[] @params, CancellationToken cancellationToken) { return createDocTagsAsyncCore(@params, cancellationToken); }
        private static object[] createDocTagsAsyncSingleOriginal(object[] @params, CancellationToken cancellationToken) { return createDocTagsAsyncSingleCore(@params, cancellationToken); }
        private static object[] createChildDocTagsAsyncSingleOriginal(object[] @params, CancellationToken cancellationToken) { return createChildDocTagsAsyncSingleCore(@params, cancellationToken); }
        private static void removeCopiedDuplicatesOriginal(Common _cursor, bool _isCopy, bool useDefaultIsCopy) { removeCopiedDuplicatesCore(_cursor, _isCopy, useDefaultIsCopy); }
        /// <summary>
        /// From createBaseTagsAsyncOriginal onward, the forwarders call *Body methods instead of
        /// *Core.
        /// </summary>
        private static object[] createBaseTagsAsyncOriginal(object[] @params, CancellationToken cancellationToken) { return createBaseTagsAsyncBody(@params, cancellationToken); }
        private static List baseTableListOriginal() { return baseTableListBody(); }
        private static Map defaultFeaturesOriginal() { return defaultFeaturesBody(); }
        private static void initializeFeatureTableOriginal() { initializeFeatureTableBody(); }
        /// <summary>
        /// An instance forwarder, reached from createInventTableRelations through
        /// instance.createInventTableRelationsOriginal.
        /// </summary>
        private void createInventTableRelationsOriginal(InventTable _inventTable) { this.createInventTableRelationsBody(_inventTable); }
        private void createEcoResProductRelationsOriginal(EcoResProduct _ecoresProduct) { this.createEcoResProductRelationsBody(_ecoresProduct); }
    }
}

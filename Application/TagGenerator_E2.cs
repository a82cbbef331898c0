namespace Dynamics.AX.Application
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_E2Id;
        public bool isDocuCopy;
        public Common cursor;
        public TagDefinition_E2 tagDefinition;
        public static XppPrePostDelegate shouldPropagateTagPreHandler;
        public static XppPrePostDelegate shouldPropagateTagPostHandler;
        public static XppPrePostDelegate parmisDocuCopyPreHandler;
        public static XppPrePostDelegate parmisDocuCopyPostHandler;
        public static XppPrePostDelegate parmCursorPreHandler;
        public static XppPrePostDelegate parmCursorPostHandler;
        public static XppPrePostDelegate initCursorPreHandler;
        public static XppPrePostDelegate initCursorPostHandler;
        public static XppPrePostDelegate isDocumentLinkPreHandler;
        public static XppPrePostDelegate isDocumentLinkPostHandler;
        public static XppPrePostDelegate createRelationsPreHandler;
        public static XppPrePostDelegate createRelationsPostHandler;
        public static XppPrePostDelegate copyTagRelationsPreHandler;
        public static XppPrePostDelegate copyTagRelationsPostHandler;
        public static XppPrePostDelegate parmTagDefinitionPreHandler;
        public static XppPrePostDelegate parmTagDefinitionPostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate GenerateTagsPreHandler;
        public static XppPrePostDelegate GenerateTagsPostHandler;
        public static XppPrePostDelegate CopyTagsFromChildPreHandler;
        public static XppPrePostDelegate CopyTagsFromChildPostHandler;
        public static XppPrePostDelegate createDocRelationsPreHandler;
        public static XppPrePostDelegate createDocRelationsPostHandler;
        public static XppPrePostDelegate createCustTableRelationsPreHandler;
        public static XppPrePostDelegate createCustTableRelationsPostHandler;
        public static XppPrePostDelegate bcu;
        public static XppPrePostDelegate bcv;
        public static XppPrePostDelegate bcw;
        public static XppPrePostDelegate bcx;
        public static XppPrePostDelegate bcy;
        public static XppPrePostDelegate bcz;
        public static XppPrePostDelegate bda;
        public static XppPrePostDelegate bdb;
        public static XppPrePostDelegate createDocuRefTagsAsyncPreHandler;
        public static XppPrePostDelegate createDocuRefTagsAsyncPostHandler;
        public static XppPrePostDelegate generateDocRefTagsAsyncPreHandler;
        public static XppPrePostDelegate generateDocRefTagsAsyncPostHandler;
        public static XppPrePostDelegate generateDocuRefTagsAsyncSinglePreHandler;
        public static XppPrePostDelegate generateDocuRefTagsAsyncSinglePostHandler;
        public static XppPrePostDelegate processAsyncDataExecutionResultPreHandler;
        public static XppPrePostDelegate processAsyncDataExecutionResultPostHandler;
        public static XppPrePostDelegate createDocTagsAsyncPreHandler;
        public static XppPrePostDelegate createDocTagsAsyncPostHandler;
        public static XppPrePostDelegate createDocTagsAsyncSinglePreHandler;
        public static XppPrePostDelegate createDocTagsAsyncSinglePostHandler;
        public static XppPrePostDelegate createChildDocTagsAsyncSinglePreHandler;
        public static XppPrePostDelegate createChildDocTagsAsyncSinglePostHandler;
        public static XppPrePostDelegate removeCopiedDuplicatesPreHandler;
        public static XppPrePostDelegate removeCopiedDuplicatesPostHandler;
        public static XppPrePostDelegate createBaseTagsAsyncPreHandler;
        public static XppPrePostDelegate createBaseTagsAsyncPostHandler;
        public static XppPrePostDelegate baseTableListPreHandler;
        public static XppPrePostDelegate baseTableListPostHandler;
        public static XppPrePostDelegate bdw;
        public static XppPrePostDelegate bdx;
        public static XppPrePostDelegate bdy;
        public static XppPrePostDelegate bdz;
        public static XppPrePostDelegate createInventTableRelationsPreHandler;
        public static XppPrePostDelegate createInventTableRelationsPostHandler;
        public static XppPrePostDelegate createEcoResProductRelationsPreHandler;
        public static XppPrePostDelegate createEcoResProductRelationsPostHandler;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> calleeDepthStacks;

        [DebuggerHidden]
        public TagGenerator_E2()
        {
            this.__InitFields();
        }

        static TagGenerator_E2()
        {
            try
            {
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TagGenerator_E2");
                __k_TagGenerator_E2Id = PredefinedFunctions.ClassName2Id("TagGenerator_E2");
            }
            catch (Exception ex)
            {
                // Failing to resolve the class id makes the type unusable, so the static
                // constructor surfaces it as an ApplicationException wrapping the cause.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            // Fields start as empty buffers rather than null, so reading TableId before parmCursor
            // is called yields the empty-buffer value instead of throwing.
            this.cursor = new Common();
            this.tagDefinition = new TagDefinition_E2();
        }

        public override int handle()
        {
            return __k_TagGenerator_E2Id;
        }

        [DebuggerHidden]
        public static bool shouldPropagateTag([In] Common _from, [In] Common _to, [In] bool _docuCopy)
        {
            // With no chain-of-command extensions registered, the base implementation runs
            // directly and the call-depth bookkeeping is skipped.
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.shouldPropagateTagList.Count <= 0)
            {
                return shouldPropagateTagImpl(_from, _to, _docuCopy);
            }

            try
            {
                // The per-call stack is created lazily on the first nesting level and dropped when
                // the last level pops, so an idle class holds no stack.
                if (getShouldPropagateTagStack() == null) setShouldPropagateTagStack(new Stack<int>());
                getShouldPropagateTagStack().Push(0);
                return TagGenerator_E2.TagGenerator_E2CoCHelper.nextShouldPropagateTag(null, _from, _to, _docuCopy);
            }
            finally
            {
                // Popping in finally keeps the depth balanced even when a chain-of-command
                // extension throws.
                getShouldPropagateTagStack().Pop();
                if (getShouldPropagateTagStack().Count <= 0) setShouldPropagateTagStack(null);
            }
        }

        public static bool shouldPropagateTagImpl([In] Common _from, [In] Common _to, [In] bool _docuCopy)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool flag = default(bool);
            bool retVal;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::shouldPropagateTag", 21);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.shouldPropagateTag", 1, "Fenvaza");
                if (shouldPropagateTagPreHandler != null || shouldPropagateTagPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (shouldPropagateTagPreHandler != null)
                    {
                        args.addArg("_from", _from);
                        args.addArg("_to", _to);
                        args.addArg("_docuCopy", _docuCopy);
                        shouldPropagateTagPreHandler(args);
                        // A pre-handler may replace or clear the arguments; a cleared record comes
                        // back as an empty null-cursor buffer rather than null, so the TableId
                        // reads below do not throw.
                        object tempArg0exAssignment = CastHelper.ObjectToCommon(args.getArg("_from"));
                        if (tempArg0exAssignment != null)
                        {
                            _from = (Common)tempArg0exAssignment;
                        }
                        else
                        {
                            _from = new Common();
                            _from.SetNullCursor();
                        }
                        object tempArg1exAssignment = CastHelper.ObjectToCommon(args.getArg("_to"));
                        if (tempArg1exAssignment != null)
                        {
                            _to = (Common)tempArg1exAssignment;
                        }
                        else
                        {
                            _to = new Common();
                            _to.SetNullCursor();
                        }
                        _docuCopy = CastHelper.ToBoolean(args.getArg("_docuCopy"));
                    }
                }

                // A source table whose feature switch is off blocks propagation; TableId 0 (an
                // empty buffer) skips this check rather than failing it.
                if (TrueFalseHelper.TrueFalse(_from.TableId) && !DragDropHelper_E2.checkFeatureStr(PredefinedFunctions.Tableid2name(_from.TableId)))
                {
                    retVal = false;
                }
                else if (TrueFalseHelper.TrueFalse(_to.TableId) && !DragDropHelper_E2.checkFeatureStr(PredefinedFunctions.Tableid2name(_to.TableId)))
                {
                    retVal = false;
                }
                else
                {
                    // With both tables allowed, tags propagate only when this is not a document
                    // copy: _docuCopy true gives false, false gives true.
                    retVal = !_docuCopy;
                }

                // The post-handler sees the possibly rewritten arguments and can override the
                // result; its return value is what the caller gets.
                if (shouldPropagateTagPostHandler != null)
                {
                    args.setArg("_from", _from);
                    args.setArg("_to", _to);
                    args.setArg("_docuCopy", _docuCopy);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    shouldPropagateTagPostHandler(args);
                    retVal = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::shouldPropagateTag", 21);
                if (flag) ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.shouldPropagateTag", 1, "Fenvaza");
            }

            return retVal;
        }

        [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public virtual bool parmisDocuCopy([In] bool _isDocuCopy, [In, DefaultParameterValue(true)] bool _setIsDocuCopy)
        {
            // When the argument is omitted, the current field value is passed on, so the call reads it.
            if (_setIsDocuCopy)
            {
                _isDocuCopy = this.isDocuCopy;
            }

            if (TagGenerator_E2.TagGenerator_E2CoCHelper.parmisDocuCopyList.Count <= 0)
            {
                return parmisDocuCopyImpl(_isDocuCopy, _setIsDocuCopy);
            }

            Stack<int> eventCallCounter = default(Stack<int>);
            try
            {
                // The counter is keyed by method name, so nested calls of the same method share
                // one depth stack; it is released only when the depth returns to zero.
                eventCallCounter = getCocStack("parmisDocuCopy");
                eventCallCounter.Push(0);
                return TagGenerator_E2.TagGenerator_E2CoCHelper.nextParmisDocuCopy(this, _isDocuCopy, _setIsDocuCopy);
            }
            finally
            {
                eventCallCounter.Pop();
                if (eventCallCounter.Count <= 0) removeCocStack("parmisDocuCopy");
            }
        }

        [DebuggerHidden]
        public bool parmisDocuCopy([In] bool _isDocuCopy)
        {
            return this.parmisDocuCopy(_isDocuCopy, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public bool parmisDocuCopyImpl([In] bool _isDocuCopy, [In, DefaultParameterValue(true)] bool _setIsDocuCopy)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool flag = default(bool);
            bool retVal;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmisDocuCopy", 27);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.parmisDocuCopy", 1, "Fenvaza");
                if (parmisDocuCopyPreHandler != null || parmisDocuCopyPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (parmisDocuCopyPreHandler != null)
                    {
                        args.addArg("_isDocuCopy", _isDocuCopy);
                        parmisDocuCopyPreHandler(args);
                        _isDocuCopy = CastHelper.ToBoolean(args.getArg("_isDocuCopy"));
                    }
                }

                // A getter-style call passes the current value in, so it writes back the same value.
                this.isDocuCopy = _isDocuCopy;
                retVal = this.isDocuCopy;
                if (parmisDocuCopyPostHandler != null)
                {
                    args.setArg("_isDocuCopy", _isDocuCopy);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    parmisDocuCopyPostHandler(args);
                    retVal = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmisDocuCopy", 27);
                if (flag) ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.parmisDocuCopy", 1, "Fenvaza");
            }

            return retVal;
        }

        [DebuggerHidden]
        public virtual Common parmCursor([In] Common _cursor)
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.parmCursorList.Count <= 0)
            {
                return parmCursorImpl(_cursor);
            }

            Stack<int> eventCallCounter = default(Stack<int>);
            try
            {
                eventCallCounter = getCocStack("parmCursor");
                eventCallCounter.Push(0);
                return TagGenerator_E2.TagGenerator_E2CoCHelper.nextParmCursor(this, _cursor);
            }
            finally
            {
                eventCallCounter.Pop();
                if (eventCallCounter.Count <= 0) removeCocStack("parmCursor");
            }
        }

        public Common parmCursorImpl([In] Common _cursor)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool flag = default(bool);
            Common retVal;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmCursor", 33);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.parmCursor", 1, "Fenvaza");
                if (parmCursorPreHandler != null || parmCursorPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (parmCursorPreHandler != null)
                    {
                        args.addArg("_cursor", _cursor);
                        parmCursorPreHandler(args);
                        object tempArg0exAssignment = CastHelper.ObjectToCommon(args.getArg("_cursor"));
                        if (tempArg0exAssignment != null)
                        {
                            _cursor = (Common)tempArg0exAssignment;
                        }
                        else
                        {
                            _cursor = new Common();
                            _cursor.SetNullCursor();
                        }
                    }
                }

                // The cursor is always replaced, never merely read; a handler that nulls the
                // argument leaves an empty null-cursor buffer here, not null.
                this.cursor = _cursor;
                retVal = this.cursor;
                if (parmCursorPostHandler != null)
                {
                    args.setArg("_cursor", _cursor);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    parmCursorPostHandler(args);
                    // A post-handler returning null yields a fresh null-cursor buffer, so callers
                    // never receive null from this method.
                    object tempReturnValueExAssignment = CastHelper.ObjectToCommon(args.getReturnValue());
                    if (tempReturnValueExAssignment != null)
                    {
                        retVal = (Common)tempReturnValueExAssignment;
                    }
                    else
                    {
                        retVal = new Common();
                        retVal.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmCursor", 33);
                if (flag) ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.parmCursor", 1, "Fenvaza");
            }

            return retVal;
        }

        [DebuggerHidden]
        public virtual void initCursor()
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.initCursorList.Count <= 0)
            {
                initCursorImpl();
                return;
            }

            Stack<int> eventCallCounter = default(Stack<int>);
            try
            {
                eventCallCounter = getCocStack("initCursor");
                eventCallCounter.Push(0);
                TagGenerator_E2.TagGenerator_E2CoCHelper.nextInitCursor(this);
            }
            finally
            {
                eventCallCounter.Pop();
                if (eventCallCounter.Count <= 0) removeCocStack("initCursor");
            }
        }

        public void initCursorImpl()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool flag = default(bool);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initCursor", 50);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initCursor", 1, "Fenvaza");
                if (initCursorPreHandler != null || initCursorPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (initCursorPreHandler != null)
                    {
                        initCursorPreHandler(args);
                    }
                }

                // Only a DocuRef cursor fills the tag definition; for any other table the
                // reference fields keep their previous values.
                int tableId = this.cursor.TableId;
                if (EqualHelper.Equal(tableId, DocuRef.__k_DocuRefId))
                {
                    Common _cursor = this.cursor;
                    DocuRef docuRef = null;
                    // A plain Common buffer cannot be mapped to DocuRef, so it falls through to an
                    // empty DocuRef and the reference fields are written as zero or empty.
                    if (_cursor.GetType() != typeof(Common))
                    {
                        docuRef = _cursor.GetMapTable() as DocuRef;
                    }
                    if (docuRef == null)
                    {
                        docuRef = new DocuRef();
                        docuRef.SetNullCursor();
                    }
                    this.tagDefinition.RefRecId = docuRef.RefRecId;
                    this.tagDefinition.RefTableId = docuRef.RefTableId;
                    // The company id is truncated to the SelectableDataArea string length before
                    // storage, so an over-long value is shortened rather than rejected.
                    this.tagDefinition.RefCompanyId = EdtHelper.GetEdtStringTruncated(docuRef.RefCompanyId, "SelectableDataArea");
                }

                if (initCursorPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initCursorPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initCursor", 50);
                if (flag) ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initCursor", 1, "Fenvaza");
            }
        }

        [DebuggerHidden]
        public virtual bool isDocumentLink()
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.isDocumentLinkList.Count <= 0)
            {
                return isDocumentLinkImpl();
            }

            Stack<int> eventCallCounter = default(Stack<int>);
            try
            {
                eventCallCounter = getCocStack("isDocumentLink");
                eventCallCounter.Push(0);
                return TagGenerator_E2.TagGenerator_E2CoCHelper.nextIsDocumentLink(this);
            }
            finally
            {
                eventCallCounter.Pop();
                if (eventCallCounter.Count <= 0) removeCocStack("isDocumentLink");
            }
        }

        public bool isDocumentLinkImpl()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool flag = default(bool);
            bool retVal;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::isDocumentLink", 56);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.isDocumentLink", 1, "Fenvaza");
                if (isDocumentLinkPreHandler != null || isDocumentLinkPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (isDocumentLinkPreHandler != null)
                    {
                        isDocumentLinkPreHandler(args);
                    }
                }

                // This compares the same table id that initCursor checks, so it is true exactly
                // when initCursor would copy the owning-record reference.
                retVal = this.cursor.TableId == DocuRef.__k_DocuRefId;
                if (isDocumentLinkPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    isDocumentLinkPostHandler(args);
                    retVal = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::isDocumentLink", 56);
                if (flag) ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.isDocumentLink", 1, "Fenvaza");
            }

            return retVal;
        }

        [DebuggerHidden]
        public virtual void createRelations()
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createRelationsList.Count <= 0)
            {
                createRelationsImpl();
                return;
            }

            Stack<int> eventCallCounter = default(Stack<int>);
            try
            {
                eventCallCounter = getCocStack("createRelations");
                eventCallCounter.Push(0);
                TagGenerator_E2.TagGenerator_E2CoCHelper.nextCreateRelations(this);
            }
            finally
            {
                eventCallCounter.Pop();
                if (eventCallCounter.Count <= 0) removeCocStack("createRelations");
            }
        }

        public void createRelationsImpl()
        {
            bool flag = default(bool);
            XppPrePostArgs args = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createRelations", 61);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createRelations", 1, "Fenvaza");
                if (createRelationsPreHandler != null || createRelationsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (createRelationsPreHandler != null)
                    {
                        createRelationsPreHandler(args);
                    }
                }

                // The tag is built from the record the tag definition points at, then linked to
                // this.cursor; initCursor must run first so the reference fields are set.
                this.createBaseRecordRelation(this.tagDefinition.getCursor());
                if (createRelationsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createRelations", 61);
                if (flag) ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createRelations", 1, "Fenvaza");
            }
        }

        [DebuggerHidden]
        public virtual void copyTagRelations()
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.copyTagRelationsList.Count <= 0)
            {
                copyTagRelationsImpl();
                return;
            }

            Stack<int> eventCallCounter = default(Stack<int>);
            try
            {
                eventCallCounter = getCocStack("copyTagRelations");
                eventCallCounter.Push(0);
                TagGenerator_E2.TagGenerator_E2CoCHelper.nextCopyTagRelations(this);
            }
            finally
            {
                eventCallCounter.Pop();
                if (eventCallCounter.Count <= 0) removeCocStack("copyTagRelations");
            }
        }

        public void copyTagRelationsImpl()
        {
            bool flag = default(bool);
            XppPrePostArgs args = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::copyTagRelations", 65);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.copyTagRelations", 1, "Fenvaza");
                if (copyTagRelationsPreHandler != null || copyTagRelationsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (copyTagRelationsPreHandler != null)
                    {
                        copyTagRelationsPreHandler(args);
                    }
                }

                // The body has no logic of its own, so only the registered pre and post handlers
                // act on this call.
                if (copyTagRelationsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyTagRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::copyTagRelations", 65);
                if (flag) ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.copyTagRelations", 1, "Fenvaza");
            }
        }

        private void createBaseRecordRelation([In] Common _cursor)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseRecordRelation", 77);
                // When the feature is disabled globally, no tag is created and no link is written,
                // and the method returns with no error.
                if (!DragDropHelper_E2.isdisabled())
                {
                    string fieldIdentifier1 = TagDefinition_E2.getFieldIdentifier1(_cursor);
                    // A tag definition is derived from the source record using its first field
                    // identifier; its RecId is what gets linked to the current record.
                    TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord(_cursor, fieldIdentifier1);
                    TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, this.cursor);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseRecordRelation", 77);
            }
        }
    }
}

/*
 * Runs tag generation for a record cursor, with each operation split into a dispatcher and an Impl
 * body. A dispatcher checks the helper's wrapper list for its method. If the list has entries, it
 * pushes a depth marker on a per-method stack and passes control to the helper's next call;
 * otherwise it calls the Impl directly. Each Impl writes trace enter and exit events, runs
 * registered pre-handlers (which may replace arguments), does its work, then runs post-handlers
 * (which may see or replace the result). GenerateTags decides whether a document reference is a
 * copy, builds a generator through construct and creates relations, while CopyTagsFromChild builds
 * one the same way and copies tag relations.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
public partial class TagGenerator_E2 : XppObjectBase
{
    /// <summary>
    /// Dispatcher for the tag definition accessor. When _useDefaultTagDefinition is true, the
    /// passed argument is thrown away and replaced by the current field, so a call with defaults
    /// writes the field back to itself and returns it, acting as a getter. Only an explicit false
    /// lets the caller's value through to be stored.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethod]
    [DebuggerHidden]
    public virtual TagDefinition_E2 parmTagDefinition(TagDefinition_E2 _tagDefinition, bool _useDefaultTagDefinition = true)
    {
        if (_useDefaultTagDefinition)
        {
            _tagDefinition = tagDefinition;
        }
        // A count of zero means no wrappers are registered, so the Impl runs directly and no depth
        // stack is created.
        if (TagGenerator_E2CoCHelper.parmTagDefinitionList.Count <= 0)
        {
            return parmTagDefinitionImpl(_tagDefinition, _useDefaultTagDefinition);
        }
        // Declared outside the try so the finally can reach the same stack object that was pushed.
        Stack<int> callDepth = null;
        try
        {
            // The stack is per instance and keyed by method name, so nested wrapper calls on the
            // same object share one depth counter.
            callDepth = getCocStack("parmTagDefinition");
            callDepth.Push(0);
            return TagGenerator_E2CoCHelper.nextParmTagDefinition(this, _tagDefinition, _useDefaultTagDefinition);
        }
        finally
        {
            // Popping in finally keeps the depth correct even when a wrapper throws. Removing the
            // empty stack means the next outermost call starts from a fresh stack.
            callDepth.Pop();
            if (callDepth.Count <= 0)
            {
                removeCocStack("parmTagDefinition");
            }
        }
    }

    /// <summary>
    /// Stores the tag definition on the instance and returns it, letting pre-handlers change the
    /// value that gets stored and post-handlers change the value that is returned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethod]
    public TagDefinition_E2 parmTagDefinitionImpl(TagDefinition_E2 _tagDefinition, bool _useDefaultTagDefinition = true)
    {
        XppPrePostArgs eventContext=null;
        bool traceTierIncremented = false;
        try
        {
            // Paired with the exit event in the finally, so every enter event gets an exit even
            // when a handler throws.
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::parmTagDefinition", 83);
            // The returned flag records whether a publisher scope was actually entered; the
            // finally leaves the scope only in that case, keeping enter and leave balanced.
            traceTierIncremented = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.parmTagDefinition", 1, "Fenvaza");
            // The event context is allocated only when some handler exists. The post branch
            // further down may use it without a null check, because a non-null post-handler always
            // causes it to be created here.
            if (parmTagDefinitionPreHandler != null || parmTagDefinitionPostHandler != null)
            {
                eventContext = new XppPrePostArgs(this);

                if (parmTagDefinitionPreHandler != null)
                {
                    eventContext.addArg("_tagDefinition", _tagDefinition);
                    parmTagDefinitionPreHandler(eventContext);
                    // A pre-handler may swap the argument. castToRecord returns an empty
                    // null-cursor record instead of null when the handler leaves something that is
                    // not a typed record.
                    _tagDefinition = castToRecord<TagDefinition_E2>(eventContext.getArg("_tagDefinition"));
                }
            }
            // The assignment comes after the pre-handler so that the handler's replacement, not
            // the caller's value, is what gets stored.
            tagDefinition = _tagDefinition;
            TagDefinition_E2 _retVal = tagDefinition;

            if (parmTagDefinitionPostHandler != null)
            {
                eventContext.setArg("_tagDefinition", _tagDefinition);
                eventContext.setCalledWhen(XppEventHandlerCalledWhen.Post);
                eventContext.setReturnValue(_retVal);
                parmTagDefinitionPostHandler(eventContext);
                // The post-handler's return value wins over the stored field. For example, a
                // handler returning another definition makes the caller receive it, while the
                // field still holds the value assigned above.
                _retVal = castToRecord<TagDefinition_E2>(eventContext.getReturnValue());
            }
            return _retVal;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::parmTagDefinition", 83);
            if (traceTierIncremented)
                ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.parmTagDefinition", 1, "Fenvaza");
        }
    }


    /// <summary>
    /// Static dispatcher for construct. Because there is no instance, its depth stack is a static
    /// one reached through getConstructStack and setConstructStack rather than a keyed per-object
    /// stack.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethod]
    [DebuggerHidden]
    public static TagGenerator_E2 construct(Common _cursor, bool _isDocuCopy, bool _useDefaultIsDocuCopy = true)
    {
        // With the default flag set, any passed _isDocuCopy is overridden to false.
        if (_useDefaultIsDocuCopy)
        {
            _isDocuCopy = false;
        }
        if (TagGenerator_E2CoCHelper.constructList.Count <= 0)
        {
            return constructImpl(_cursor, _isDocuCopy, _useDefaultIsDocuCopy);
        }
        try
        {
            // The stack is created lazily for the outermost wrapped call and set back to null when
            // depth returns to zero below.
            if (getConstructStack() == null)
            {
                setConstructStack(new Stack<int>());
            }
            getConstructStack().Push(0);
            // null is passed as the instance because construct is static.
            return TagGenerator_E2CoCHelper.nextConstruct(null, _cursor, _isDocuCopy, _useDefaultIsDocuCopy);
        }
        finally
        {
            getConstructStack().Pop();
            if (getConstructStack().Count <= 0)
            {
                setConstructStack(null);
            }
        }
    }

    /// <summary>
    /// Uses all defaults, which makes _isDocuCopy false.
    /// </summary>
    [DebuggerHidden]
    public static TagGenerator_E2 construct(Common _cursor)
    {
        return construct(_cursor, false, true);
    }

    /// <summary>
    /// Passes false for the default flag so the caller's _isDocuCopy is kept. For example,
    /// construct(c, true) reaches the dispatcher as (c, true, false) and stays true.
    /// </summary>
    [DebuggerHidden]
    public static TagGenerator_E2 construct(Common _cursor, bool _isDocuCopy)
    {
        return construct(_cursor, _isDocuCopy, false);
    }

    /// <summary>
    /// Creates and configures a generator. Pre-handlers may replace the cursor and the copy flag
    /// first, and post-handlers may replace the returned object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethod]
    public static TagGenerator_E2 constructImpl(Common _cursor, bool _isDocuCopy, bool _useDefaultIsDocuCopy = true)
    {
        XppPrePostArgs eventContext=null;
        bool traceTierIncremented = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::construct", 97);
            traceTierIncremented = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.construct", 1, "Fenvaza");
            if (constructPreHandler != null || constructPostHandler != null)
            {
                // Static method, so the event context carries no instance.
                eventContext = new XppPrePostArgs(null);

                if (constructPreHandler != null)
                {
                    eventContext.addArg("_cursor", _cursor);
                    eventContext.addArg("_isDocuCopy", _isDocuCopy);
                    constructPreHandler(eventContext);
                    _cursor = castToCommon(eventContext.getArg("_cursor"));
                    _isDocuCopy = CastHelper.ToBoolean(eventContext.getArg("_isDocuCopy"));
                }
            }
            // The cursor is assigned before initCursor runs, and the copy flag is set only after
            // initCursor.
            TagGenerator_E2 _Ret = new TagGenerator_E2();
            _Ret.parmCursor(_cursor);
            _Ret.initCursor();

            _Ret.parmisDocuCopy(_isDocuCopy);
            var _retVal = _Ret;

            if (constructPostHandler != null)
            {
                eventContext.setArg("_cursor", _cursor);
                eventContext.setArg("_isDocuCopy", _isDocuCopy);
                eventContext.setCalledWhen(XppEventHandlerCalledWhen.Post);
                eventContext.setReturnValue(_retVal);
                constructPostHandler(eventContext);
                // A plain cast is used here, unlike castToRecord. A post-handler that returns an
                // object of another type raises InvalidCastException, while a null return passes
                // through as null.
                _retVal = (TagGenerator_E2)eventContext.getReturnValue();
            }
            return _retVal;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::construct", 97);
            if (traceTierIncremented)
                ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.construct", 1, "Fenvaza");
        }
    }


    /// <summary>
    /// Static dispatcher for GenerateTags, with separate default flags for each optional argument.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethod]
    [DebuggerHidden]
    public static void GenerateTags(Common _cursor, bool _isDocuCopy, bool _skipUpdate, bool _useDefaultIsDocuCopy = true, bool _useDefaultSkipUpdate = true)
    {
        // Each default flag forces its argument to false, whatever value was passed.
        if (_useDefaultIsDocuCopy)
        {
            _isDocuCopy = false;
        }
        if (_useDefaultSkipUpdate)
        {
            _skipUpdate = false;
        }
        if (TagGenerator_E2CoCHelper.GenerateTagsList.Count <= 0)
        {
            GenerateTagsImpl(_cursor, _isDocuCopy, _skipUpdate, _useDefaultIsDocuCopy, _useDefaultSkipUpdate);
            return;
        }
        try
        {
            if (getGenerateTagsStack() == null)
            {
                setGenerateTagsStack(new Stack<int>());
            }
            getGenerateTagsStack().Push(0);
            TagGenerator_E2CoCHelper.nextGenerateTags(null, _cursor, _isDocuCopy, _skipUpdate, _useDefaultIsDocuCopy, _useDefaultSkipUpdate);
        }
        finally
        {
            getGenerateTagsStack().Pop();
            if (getGenerateTagsStack().Count <= 0)
            {
                setGenerateTagsStack(null);
            }
        }
    }

    /// <summary>
    /// All defaults apply, so the call runs with _isDocuCopy false and _skipUpdate false.
    /// </summary>
    [DebuggerHidden]
    public static void GenerateTags(Common _cursor)
    {
        GenerateTags(_cursor, false, false, true, true);
    }

    /// <summary>
    /// GenerateTags(c, true) becomes (c, true, false, false, true). The copy flag is kept as true,
    /// and _skipUpdate is forced to false by its default flag.
    /// </summary>
    [DebuggerHidden]
    public static void GenerateTags(Common _cursor, bool _isDocuCopy)
    {
        GenerateTags(_cursor, _isDocuCopy, false, false, true);
    }

    /// <summary>
    /// Both default flags are false, so both passed values are kept.
    /// </summary>
    [DebuggerHidden]
    public static void GenerateTags(Common _cursor, bool _isDocuCopy, bool _skipUpdate)
    {
        GenerateTags(_cursor, _isDocuCopy, _skipUpdate, false, false);
    }

    /// <summary>
    /// Works out whether the cursor is a copied document reference, then builds a generator,
    /// creates its relations and, for document references, updates the table label.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethod]
    public static void GenerateTagsImpl(Common _cursor, bool _isDocuCopy, bool _skipUpdate, bool _useDefaultIsDocuCopy = true, bool _useDefaultSkipUpdate = true)
    {
        // These constants are passed as the operator codes of the query nodes and as the value
        // compared with the history Action field below.
        const int equalOperator = 18;
        const int andOperator = 13;
        const int copyAction = 9;

        XppPrePostArgs eventContext=null;
        bool traceTierIncremented = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::GenerateTags", 146);
            traceTierIncremented = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.GenerateTags", 1, "Fenvaza");
            if (GenerateTagsPreHandler != null || GenerateTagsPostHandler != null)
            {
                eventContext = new XppPrePostArgs(null);

                if (GenerateTagsPreHandler != null)
                {
                    eventContext.addArg("_cursor", _cursor);
                    eventContext.addArg("_isDocuCopy", _isDocuCopy);
                    eventContext.addArg("_skipUpdate", _skipUpdate);
                    GenerateTagsPreHandler(eventContext);
                    _cursor = castToCommon(eventContext.getArg("_cursor"));
                    _isDocuCopy = CastHelper.ToBoolean(eventContext.getArg("_isDocuCopy"));
                    _skipUpdate = CastHelper.ToBoolean(eventContext.getArg("_skipUpdate"));
                }
            }
            // When DragDropHelper_E2.isdisabled returns true, nothing is generated, but
            // post-handlers still run further down.
            if (!DragDropHelper_E2.isdisabled())
            {
                // A table can opt out by defining a skipTagGeneration method. The &&
                // short-circuits, so the method is called on the cursor only if it exists.
                SysDictTable sysDictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
                bool skipTagGeneration = SysDictTable.hasMethod(sysDictTable, "skipTagGeneration")
                    && TrueFalseHelper.TrueFalse(sysDictTable.Callobject("skipTagGeneration", _cursor, new object[0]));

                if (!skipTagGeneration)
                {
                    // Copy detection runs only for DocuRef cursors that are not already flagged as
                    // copies by the caller.
                    if (_cursor.TableId == DocuRef.__k_DocuRefId && !_isDocuCopy)
                    {
                        // A cursor typed as plain Common has no mapped DocuRef, so an empty
                        // null-cursor DocuRef is used and the field and RecId reads below still
                        // work on a non-null record.
                        DocuRef _docuRef = _cursor.GetType() != typeof(Common) ? _cursor.GetMapTable() as DocuRef : null;
                        if (_docuRef == null)
                        {
                            _docuRef = new DocuRef();
                            _docuRef.SetNullCursor();
                        }

                        // Any isCopy_E2 value other than No marks the reference as a copy, and the
                        // history lookup is then skipped.
                        if ((Microsoft.Dynamics.Ax.Xpp.NoYes)((Common)_docuRef).getFieldValue("isCopy_E2") != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                        {
                            _isDocuCopy = true;
                        }

                        if (!_isDocuCopy)
                        {
                            // Builds a first-only select on DocuHistory whose where clause is
                            // attached through query nodes before EndFind runs it.
                            DocuHistory docuHistory = new DocuHistory();
                            docuHistory.Find(docuHistory.__tablehandle());
                            docuHistory.FirstOnly();
                            DocuHistory _docuHistory = docuHistory;

                            // First condition: the history row's DocuRefRecId must equal the
                            // reference's RecId.
                            binNode refRecIdMatches = PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(_docuHistory, DocuHistory.__k_DocuRefRecId_ID),
                                new valueNode(((Common)_docuRef).RecId),
                                equalOperator);
                            // The row must match both the RecId condition and an Action equal to
                            // copyAction, combined with the and-operator code.
                            PredefinedFunctions.Where(
                                PredefinedFunctions.newBinNode(
                                    refRecIdMatches,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(_docuHistory, DocuHistory.__k_Action_ID),
                                        new valueNode(copyAction),
                                        equalOperator),
                                    andOperator),
                                docuHistory);
                            docuHistory.EndFind();
                            // Finding any matching row marks the reference as a copy. For example,
                            // a DocuRef with isCopy_E2 = No but a history row with that RecId and
                            // the copy action ends with _isDocuCopy true.
                            if (TrueFalseHelper.TrueFalse(docuHistory))
                            {
                                _isDocuCopy = true;
                            }
                        }

                    }

                    // The two-argument construct overload keeps the derived flag instead of
                    // resetting it to false.
                    TagGenerator_E2 _tagGenerator = TagGenerator_E2.construct(_cursor, _isDocuCopy);
                    _tagGenerator.createRelations();

                    // The label update applies only to DocuRef cursors and is skipped when
                    // _skipUpdate is true. It receives the copy flag as derived above.
                    if (_cursor.TableId == DocuRef.__k_DocuRefId)
                    {
                        if (!_skipUpdate)
                        {
                            DocuRef_E2_Extension.updateTableLabel_E2(_cursor, _isDocuCopy);
                        }
                    }
                }
            }

            // Post-handlers see the possibly changed _isDocuCopy, not necessarily the value passed
            // in.
            if (GenerateTagsPostHandler != null)
            {
                eventContext.setArg("_cursor", _cursor);
                eventContext.setArg("_isDocuCopy", _isDocuCopy);
                eventContext.setArg("_skipUpdate", _skipUpdate);
                eventContext.setCalledWhen(XppEventHandlerCalledWhen.Post);
                GenerateTagsPostHandler(eventContext);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::GenerateTags", 146);
            if (traceTierIncremented)
                ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.GenerateTags", 1, "Fenvaza");
        }
    }


    /// <summary>
    /// Static dispatcher for CopyTagsFromChild, with its own lazily created static depth stack.
    /// </summary>
    [DebuggerHidden]
    public static void CopyTagsFromChild(Common _cursor)
    {
        if (TagGenerator_E2CoCHelper.CopyTagsFromChildList.Count <= 0)
        {
            CopyTagsFromChildImpl(_cursor);
            return;
        }
        try
        {
            if (getCopyTagsFromChildStack() == null)
            {
                setCopyTagsFromChildStack(new Stack<int>());
            }
            getCopyTagsFromChildStack().Push(0);
            TagGenerator_E2CoCHelper.nextCopyTagsFromChild(null, _cursor);
        }
        finally
        {
            getCopyTagsFromChildStack().Pop();
            if (getCopyTagsFromChildStack().Count <= 0)
            {
                setCopyTagsFromChildStack(null);
            }
        }
    }

    /// <summary>
    /// Copies tag relations for the cursor, using the same disabled check and per-table opt-out as
    /// GenerateTagsImpl.
    /// </summary>
    public static void CopyTagsFromChildImpl(Common _cursor)
    {
        XppPrePostArgs eventContext=null;
        bool traceTierIncremented = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::CopyTagsFromChild", 168);
            traceTierIncremented = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.CopyTagsFromChild", 1, "Fenvaza");
            if (CopyTagsFromChildPreHandler != null || CopyTagsFromChildPostHandler != null)
            {
                eventContext = new XppPrePostArgs(null);

                if (CopyTagsFromChildPreHandler != null)
                {
                    eventContext.addArg("_cursor", _cursor);
                    CopyTagsFromChildPreHandler(eventContext);
                    _cursor = castToCommon(eventContext.getArg("_cursor"));
                }
            }
            if (!DragDropHelper_E2.isdisabled())
            {
                SysDictTable sysDictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
                bool skipTagGeneration = SysDictTable.hasMethod(sysDictTable, "skipTagGeneration")
                    && TrueFalseHelper.TrueFalse(sysDictTable.Callobject("skipTagGeneration", _cursor, new object[0]));

                if (!skipTagGeneration)
                {
                    // The one-argument construct is used, so the generator always gets _isDocuCopy
                    // false here.
                    TagGenerator_E2 _tagGenerator = TagGenerator_E2.construct(_cursor);
                    _tagGenerator.copyTagRelations();
                }
            }

            if (CopyTagsFromChildPostHandler != null)
            {
                eventContext.setArg("_cursor", _cursor);
                eventContext.setCalledWhen(XppEventHandlerCalledWhen.Post);
                CopyTagsFromChildPostHandler(eventContext);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::CopyTagsFromChild", 168);
            if (traceTierIncremented)
                ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.CopyTagsFromChild", 1, "Fenvaza");
        }
    }


    /// <summary>
    /// Instance dispatcher whose depth stack is keyed by method name on this object.
    /// </summary>
    [DebuggerHidden]
    public virtual void createDocRelations()
    {
        if (TagGenerator_E2CoCHelper.createDocRelationsList.Count <= 0)
        {
            createDocRelationsImpl();
            return;
        }
        Stack<int> callDepth = null;
        try
        {
            callDepth = getCocStack("createDocRelations");
            callDepth.Push(0);
            TagGenerator_E2CoCHelper.nextCreateDocRelations(this);
        }
        finally
        {
            callDepth.Pop();
            if (callDepth.Count <= 0)
            {
                removeCocStack("createDocRelations");
            }
        }
    }

    /// <summary>
    /// Writes the trace events and calls any pre and post handlers registered for
    /// createDocRelations.
    /// </summary>
    public void createDocRelationsImpl()
    {
        XppPrePostArgs eventContext=null;
        bool traceTierIncremented = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocRelations", 173);
            traceTierIncremented = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocRelations", 1, "Fenvaza");
            if (createDocRelationsPreHandler != null || createDocRelationsPostHandler != null)
            {
                eventContext = new XppPrePostArgs(this);

                if (createDocRelationsPreHandler != null)
                {
                    createDocRelationsPreHandler(eventContext);
                }
            }
            if (createDocRelationsPostHandler != null)
            {
                eventContext.setCalledWhen(XppEventHandlerCalledWhen.Post);
                createDocRelationsPostHandler(eventContext);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocRelations", 173);
            if (traceTierIncremented)
                ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocRelations", 1, "Fenvaza");
        }
    }


    /// <summary>
    /// Instance dispatcher for linking a customer tag to this generator's cursor.
    /// </summary>
    [DebuggerHidden]
    public virtual void createCustTableRelations(CustTable _custTable)
    {
        if (TagGenerator_E2CoCHelper.createCustTableRelationsList.Count <= 0)
        {
            createCustTableRelationsImpl(_custTable);
            return;
        }
        Stack<int> callDepth = null;
        try
        {
            callDepth = getCocStack("createCustTableRelations");
            callDepth.Push(0);
            TagGenerator_E2CoCHelper.nextCreateCustTableRelations(this, _custTable);
        }
        finally
        {
            callDepth.Pop();
            if (callDepth.Count <= 0)
            {
                removeCocStack("createCustTableRelations");
            }
        }
    }

    /// <summary>
    /// Creates a tag definition from the customer record and links it to the cursor this generator
    /// was built with.
    /// </summary>
    public void createCustTableRelationsImpl(CustTable _custTable)
    {
        XppPrePostArgs eventContext=null;
        bool traceTierIncremented = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createCustTableRelations", 180);
            traceTierIncremented = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createCustTableRelations", 1, "Fenvaza");
            if (createCustTableRelationsPreHandler != null || createCustTableRelationsPostHandler != null)
            {
                eventContext = new XppPrePostArgs(this);

                if (createCustTableRelationsPreHandler != null)
                {
                    eventContext.addArg("_custTable", _custTable);
                    createCustTableRelationsPreHandler(eventContext);
                    // A pre-handler may replace the customer record; if the value it leaves is not
                    // a typed record, an empty null-cursor CustTable is used.
                    _custTable = castToRecord<CustTable>(eventContext.getArg("_custTable"));
                }
            }
            // The tag is built from _custTable but linked by its RecId to this.cursor, so the link
            // belongs to the record being processed, not to the customer record.
            TagDefinition_E2 _tagDefinition = TagDefinition_E2.createTagFromRecord(_custTable);
            TagRef_E2.LinkTagRefToRecord(_tagDefinition.RecId, this.cursor);

            if (createCustTableRelationsPostHandler != null)
            {
                eventContext.setArg("_custTable", _custTable);
                eventContext.setCalledWhen(XppEventHandlerCalledWhen.Post);
                createCustTableRelationsPostHandler(eventContext);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createCustTableRelations", 180);
            if (traceTierIncremented)
                ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createCustTableRelations", 1, "Fenvaza");
        }
    }


    /// <summary>
    /// Instance dispatcher for vendor relations, keyed by method name like the other instance
    /// dispatchers.
    /// </summary>
    [DebuggerHidden]
    public virtual void createVendTableRelations(VendTable _vendTable)
    {
        if (TagGenerator_E2CoCHelper.createVendTableRelationsList.Count <= 0)
        {
            // With no wrappers registered, createVendTableRelationsImpl is called directly.
            createVendTableRelationsImpl(_vendTable);
            return;
        }
        Stack<int> callDepth = null;
        try
        {
            // The stack is taken only when wrappers exist, and the finally removes it once the
            // outermost call returns.
            callDepth = getCocStack("createVendTableRelations");
            callDepth.Push(0);
            TagGenerator_E2CoCHelper.nextCreateVendTableRelations(this, _vendTable);
        }
        finally
        {
            callDepth.Pop();
            if (callDepth.Count <= 0)
            {
                removeCocStack("createVendTableRelations");
            }
        }
    }


    /// <summary>
    /// Converts a handler-supplied object to a record. If the conversion yields no Common, it
    /// returns an empty null-cursor Common, so callers reading TableId or fields never get null.
    /// </summary>
    private static Common castToCommon(object _value)
    {
        Common common = CastHelper.ObjectToCommon(_value) as Common;
        if (common == null)
        {
            common = new Common();
            common.SetNullCursor();
        }
        return common;
    }

    /// <summary>
    /// A value that is null or typed exactly as Common yields a new null-cursor T. Otherwise the
    /// mapped table is cast to T, which throws if it is a different table type.
    /// </summary>
    private static T castToRecord<T>(object _value) where T : Common, new()
    {
        Common common = CastHelper.ObjectToCommon(_value) as Common;
        if (common != null && common.GetType() != typeof(Common))
        {
            return (T)common.GetMapTable();
        }
        T nullRecord = new T();
        nullRecord.SetNullCursor();
        return nullRecord;
    }
}
}

/*
 * Extends TagGenerator_E2 so that tag relations are also created for a project record and, through
 * its parent chain, for the projects above it. createRelations first runs the base behaviour.
 * Then, when the tag definition refers to the ProjTable table, it passes the project record to
 * createProjectTableRelations. That method is a chained entry point: wrappers registered in the
 * nested helper's lists run first, and a per-instance stack of positions records how far along the
 * chain each active call has got. The last step is createProjectTableRelationsImpl, which creates
 * the relations for one project and recurses to its parent while
 * TagGenerator_E2.shouldPropagateTag allows it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    [ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_Project_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Signature of wrappers that can be chained around createProjectTableRelations; each
        /// receives the generator and the project record.
        /// </summary>
        public delegate void createProjectTableRelationsDelegate(TagGenerator_E2 _this, ProjTable _projTable);

        public static readonly int __k_TagGenerator_Project_E2_ExtensionId;
        /// <summary>
        /// One extension object per generator instance, held weakly so it lives only as long as the
        /// generator does.
        /// </summary>
        private static ConditionalWeakTable<TagGenerator_E2, TagGenerator_Project_E2_Extension> __HostToExtensionMap__;

        /// <summary>
        /// Pre and post handler pairs for the three methods. A null field means no subscriber for
        /// that phase.
        /// </summary>
        public static XppPrePostDelegate createRelationsPreRunHandlers;
        public static XppPrePostDelegate createRelationsPostRunHandlers;
        public static XppPrePostDelegate copyTagRelationsPreRunHandlers;
        public static XppPrePostDelegate copyTagRelationsPostRunHandlers;
        public static XppPrePostDelegate createProjectTableRelationsPreRunHandlers;
        public static XppPrePostDelegate createProjectTableRelationsPostRunHandlers;

        /// <summary>
        /// Per-instance map from method name to a stack of chain positions, created on first use.
        /// Each stack entry belongs to one active call of the chained method, so nested calls on
        /// the same generator, such as the parent recursion, each walk the chain from the start.
        /// </summary>
        private Dictionary<string, Stack<int>> __arrayIndexSlots__;

        /// <summary>
        /// Any setup failure surfaces as TypeInitializationException on first use and leaves the
        /// class unusable.
        /// </summary>
        static TagGenerator_Project_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<TagGenerator_E2, TagGenerator_Project_E2_Extension>();
                ReflectionCallHelper.InitializeXppType("TagGenerator_Project_E2_Extension");
                __k_TagGenerator_Project_E2_ExtensionId = PredefinedFunctions.ClassName2Id("TagGenerator_Project_E2_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_TagGenerator_Project_E2_ExtensionId;
        }

        [DebuggerHidden]
        public static TagGenerator_Project_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }

        /// <summary>
        /// Holds the registered wrappers for createProjectTableRelations and steps through them in
        /// order.
        /// </summary>
        public class TagGenerator_Project_E2_ExtensionCoCHelper
        {
            // first delegate in pre - last delegate in post
            public static List<createProjectTableRelationsDelegate> createProjectTableRelationsList = new System.Collections.Generic.List<createProjectTableRelationsDelegate>(4);
            /// <summary>
            /// Runs in parallel to the delegate list: entry i is the type the wrapper at index i
            /// applies to, and it is matched against the instance's runtime type.
            /// </summary>
            public static List<Type> createProjectTableRelationsTypeList = new System.Collections.Generic.List<Type>(4);
            
            /// <summary>
            /// Runs the next wrapper that applies, or the implementation when none is left. It
            /// reads the current position from the top of this instance's stack and skips wrappers
            /// whose type is neither the instance's type nor a base of it. It then stores the
            /// position after the chosen wrapper and calls that wrapper; a wrapper that continues
            /// the chain re-enters here and picks up from the stored position. Example with two
            /// wrappers for types A and B and an instance of B: position 0 skips A, runs wrapper 1
            /// and stores 2. Re-entering with 2 finds no wrapper left and runs the implementation.
            /// </summary>
            [DebuggerHidden]
            public static void createProjectTableRelations(TagGenerator_E2 instance, ProjTable _projTable)
            {
                Stack<int> _TheArrayIndex0 = TagGenerator_Project_E2_Extension.__GetExtensionFromHost__(instance).__GetArrayIndexFromSlot__("createProjectTableRelations");
                Stack<int> theArrayIndex0 = _TheArrayIndex0;
                // An empty stack, meaning no chained call is active for this instance, sends
                // control straight to the implementation.
                if (_TheArrayIndex0 != null)
                {
                    if (createProjectTableRelationsList != null)
                    {
                        if (theArrayIndex0.Count != 0)
                        {
                            int TheIndex = theArrayIndex0.Peek();
                            if (TheIndex < createProjectTableRelationsList.Count)
                            {
                                while (TheIndex < createProjectTableRelationsTypeList.Count)
                                {
                                    if (instance.GetType().Equals(createProjectTableRelationsTypeList[TheIndex]) || instance.GetType().IsSubclassOf(createProjectTableRelationsTypeList[TheIndex]))
                                    {
                                        break;
                                    }
                                    TheIndex++;
                                }
                                // No matching wrapper remains, so the scanned position is written
                                // back before falling through to the implementation.
                                if (TheIndex >= createProjectTableRelationsList.Count)
                                {
                                    theArrayIndex0.Pop();
                                    theArrayIndex0.Push(TheIndex);
                                }
                                else
                                {
                                    createProjectTableRelationsDelegate TheDelegate = createProjectTableRelationsList[TheIndex];
                                    TagGenerator_E2 target = instance;
                                    ProjTable projTable = _projTable;
                                    Stack<int> arrayIndex = theArrayIndex0;
                                    // The position is advanced before the call, not after, so the
                                    // wrapper's own call to the next step sees the following
                                    // index.
                                    arrayIndex.Pop();
                                    arrayIndex.Push(TheIndex + 1);
                                    TheDelegate(target, projTable);
                                    // Returning here leaves all further steps, including the
                                    // implementation, to the wrapper. If the wrapper does not
                                    // continue the chain, the implementation does not run.
                                    return;
                                }
                            }
                        }
                    }
                }
                TagGenerator_Project_E2_Extension.createProjectTableRelationsImpl(instance, _projTable);
            }
        }

        /// <summary>
        /// Project-aware version of createRelations. The base chain runs first, then project
        /// relations are added when the tag definition targets ProjTable.
        /// </summary>
        public static void createRelations(TagGenerator_E2 _this)
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __isPostDelegateCreated = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::createRelations", 17u);
                __isPostDelegateCreated = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Project_E2_Extension.createRelations", 1, "Fenvaza");
                if (createRelationsPreRunHandlers != null || createRelationsPostRunHandlers != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(_this);
                    if (createRelationsPreRunHandlers != null)
                    {
                        createRelationsPreRunHandlers(__xppPrePostArgs);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.createRelations(_this);
                // Holds the table id the tag definition refers to. Only the ProjTable table id
                // leads to project relations.
                int recid = _this.tagDefinition.RefTableId;
                if (recid == ProjTable.__k_ProjTableId)
                {
                    Common cursor = _this.tagDefinition.getCursor();
                    ProjTable projTable;
                    // A cursor whose runtime type is the plain Common base is not mapped. An empty
                    // ProjTable with a null cursor is passed on instead.
                    if (cursor.GetType() != typeof(Common))
                    {
                        projTable = (ProjTable)cursor.GetMapTable();
                    }
                    else
                    {
                        projTable = new ProjTable();
                        ((Common)projTable).SetNullCursor();
                    }
                    createProjectTableRelations(_this, projTable);
                }
                if (createRelationsPostRunHandlers != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createRelationsPostRunHandlers(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::createRelations", 17u);
                if (__isPostDelegateCreated)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Project_E2_Extension.createRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Adds only pre and post handler dispatch around the base copyTagRelations; no
        /// project-specific work happens here.
        /// </summary>
        public static void copyTagRelations(TagGenerator_E2 _this)
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __isPostDelegateCreated = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::copyTagRelations", 34u);
                __isPostDelegateCreated = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Project_E2_Extension.copyTagRelations", 1, "Fenvaza");
                if (copyTagRelationsPreRunHandlers != null || copyTagRelationsPostRunHandlers != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(_this);
                    if (copyTagRelationsPreRunHandlers != null)
                    {
                        copyTagRelationsPreRunHandlers(__xppPrePostArgs);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.copyTagRelations(_this);
                if (copyTagRelationsPostRunHandlers != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyTagRelationsPostRunHandlers(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::copyTagRelations", 34u);
                if (__isPostDelegateCreated)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Project_E2_Extension.copyTagRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Entry point for the chain. With no registered wrappers it calls the implementation
        /// directly; otherwise it pushes position 0 for this call and lets the helper run the
        /// wrappers.
        /// </summary>
        [DebuggerHidden]
        public static void createProjectTableRelations(TagGenerator_E2 _this, ProjTable _projTable)
        {
            if (TagGenerator_Project_E2_ExtensionCoCHelper.createProjectTableRelationsList.Count > 0)
            {
                Stack<int> _TheArrayIndex0 = __GetExtensionFromHost__(_this).__GetArrayIndexFromSlot__("createProjectTableRelations");
                Stack<int> arrayIndex = _TheArrayIndex0;
                try
                {
                    arrayIndex.Push(0);
                    TagGenerator_Project_E2_ExtensionCoCHelper.createProjectTableRelations(_this, _projTable);
                }
                finally
                {
                    // Popping in finally keeps the stack balanced even when a wrapper or the
                    // implementation throws. Once no call for this instance is active, the slot is
                    // dropped, so the next top-level call starts with a fresh stack.
                    arrayIndex.Pop();
                    if (arrayIndex.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__RemoveArrayIndexInSlot__("createProjectTableRelations");
                    }
                }
            }
            else
            {
                TagGenerator_Project_E2_Extension.createProjectTableRelationsImpl(_this, _projTable);
            }
        }

        /// <summary>
        /// Creates relations for one project and then, one level at a time, for its ancestors, with
        /// pre and post handlers around the work.
        /// </summary>
        public static void createProjectTableRelationsImpl(TagGenerator_E2 _this, ProjTable _projTable)
        {
            XppPrePostArgs __xppPrePostArgs = null;
            bool __isPostDelegateCreated = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::createProjectTableRelations", 50u);
                __isPostDelegateCreated = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Project_E2_Extension.createProjectTableRelations", 1, "Fenvaza");
                if (createProjectTableRelationsPreRunHandlers != null || createProjectTableRelationsPostRunHandlers != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(_this);
                    if (createProjectTableRelationsPreRunHandlers != null)
                    {
                        __xppPrePostArgs.addArg("_projTable", _projTable);
                        createProjectTableRelationsPreRunHandlers(__xppPrePostArgs);
                        // Pre handlers may swap the project record. A result that is null or of
                        // the plain Common type is replaced by an empty ProjTable with a null
                        // cursor, so a handler cannot leave the record null.
                        object argValue = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_projTable"));
                        Common argCommon = argValue as Common;
                        if (argValue != null && argValue.GetType() != typeof(Common) && argCommon != null)
                        {
                            _projTable = (ProjTable)argCommon.GetMapTable();
                        }
                        else
                        {
                            ProjTable emptyProjTable = new ProjTable();
                            ((Common)emptyProjTable).SetNullCursor();
                            _projTable = emptyProjTable;
                        }
                    }
                }
                // Relations for the current project are created before moving up to its parent.
                _this.createProjTableRelations(_projTable);
                // An empty ParentId ends the upward walk. Example: project C, whose parent is B,
                // whose parent is A, gets relations for C, then B, then A, as long as each
                // shouldPropagateTag check passes.
                if (!string.IsNullOrEmpty(_projTable.ParentId))
                {
                    ProjTable parentProj = ProjTable.find(_projTable.ParentId);
                    if (TagGenerator_E2.shouldPropagateTag(_projTable, parentProj, _this.isDocuCopy))
                    {
                        // The recursion goes through the chained entry point, not the
                        // implementation. Wrappers therefore run for every ancestor too, and each
                        // level gets its own position on the stack.
                        createProjectTableRelations(_this, parentProj);
                    }
                }
                if (createProjectTableRelationsPostRunHandlers != null)
                {
                    // Post handlers see the record actually used, including any replacement made
                    // by a pre handler.
                    __xppPrePostArgs.setArg("_projTable", _projTable);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createProjectTableRelationsPostRunHandlers(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::createProjectTableRelations", 50u);
                if (__isPostDelegateCreated)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Project_E2_Extension.createProjectTableRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Creates the slot map on first use and returns the stack for the given name, creating and
        /// registering an empty one on first request. It never returns null.
        /// </summary>
        private Stack<int> __GetArrayIndexFromSlot__(string _slotName)
        {
            if (__arrayIndexSlots__ == null)
            {
                __arrayIndexSlots__ = new Dictionary<string, Stack<int>>();
            }
            Stack<int> arrayIndex;
            if (__arrayIndexSlots__.TryGetValue(_slotName, out arrayIndex))
            {
                return arrayIndex;
            }
            arrayIndex = new Stack<int>();
            __arrayIndexSlots__.Add(_slotName, arrayIndex);
            return arrayIndex;
        }

        /// <summary>
        /// Called when a slot's stack has become empty, so the map keeps entries only for active
        /// calls.
        /// </summary>
        private void __RemoveArrayIndexInSlot__(string _slotName)
        {
            __arrayIndexSlots__.Remove(_slotName);
        }
    }
}

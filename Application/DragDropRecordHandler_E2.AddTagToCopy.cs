/*
 * Tags an attachment reference by building a tag definition from a record and then linking that
 * tag to the reference. addEttachTagToCopy runs the body directly when
 * DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyList is empty. Otherwise it walks that list
 * of chained delegates using a per-session stack of indices, and the walk ends in
 * addEttachTagToCopyCore. The Core method surrounds the work with enter and exit trace events and
 * a publisher scope. It also lets the static addEttachTagToCopyPre delegate replace both arguments
 * before the tag is created, and lets addEttachTagToCopyPost observe them afterwards.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Reads this method's index stack from session storage, keyed by this class's type handle
        /// and slot 2; the value is null whenever no chain walk for this method is in progress in
        /// the session.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getAddEttachTagToCopyStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 2)));
        }

        /// <summary>
        /// Stores the slot 2 stack, or clears it when given null; the entry method clears it once
        /// its outermost frame pops.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setAddEttachTagToCopyStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 2), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void addEttachTagToCopy([@System.Runtime.InteropServices.InAttribute()] DocuRef _docuRef, [@System.Runtime.InteropServices.InAttribute()] Common _record)
        {
            // With an empty delegate list no stack is touched and the body runs once directly;
            // otherwise this call gets its own cursor, starting at index 0, on the shared session
            // stack.
            if (DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyList.Count > 0)
            {
                try
                {
                    // Only the outermost call in a session creates the stack; a nested call made
                    // while a walk is running reuses it and pushes a second cursor on top.
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagToCopyStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setAddEttachTagToCopyStack(new System.Collections.Generic.Stack<int>());
                    }

                    // Cursor 0 makes addEttachTagToCopyNext begin with the first delegate in the
                    // list.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagToCopyStack().Push(0);
                    DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyNext(null, _docuRef, _record);
                }
                finally
                {
                    // Runs even when a chained delegate or the body throws, so the cursor pushed
                    // above is always removed and an outer walk continues from its own index.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagToCopyStack().Pop();
                    // When the outermost frame pops, the session slot is reset to null so the next
                    // call starts with a fresh stack.
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagToCopyStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setAddEttachTagToCopyStack(null);
                    }
                }
            }
            else
            {
                addEttachTagToCopyCore(_docuRef, _record);
            }
        }

        public static void addEttachTagToCopyCore([@System.Runtime.InteropServices.InAttribute()] DocuRef _docuRef, [@System.Runtime.InteropServices.InAttribute()] Common _record)
        {
            // Stays null when neither the Pre nor the Post delegate is set; the Post block below
            // only uses it when Post is present, and in that case the enclosing condition has
            // already created it.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagToCopy", 17U);
                // The returned flag records whether this call actually entered a scope, so the
                // finally block leaves only a scope that this call opened.
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.addEttachTagToCopy", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopyPre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopyPost != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopyPre != null)
                    {
                        args.addArg("_docuRef", _docuRef);
                        args.addArg("_record", _record);
                        // A Pre handler may rewrite the arguments, so both values are read back
                        // from args after it returns and its changes take effect for the rest of
                        // the method.
                        Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopyPre(args);
                        object docuRefValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("_docuRef"));
                        DocuRef docuRefArg;
                        // A value that is null, or whose runtime type is exactly Common, is
                        // replaced by an empty DocuRef with a null cursor; any other table buffer
                        // is mapped to its DocuRef form.
                        if ((docuRefValue != null) && (docuRefValue.GetType() != typeof(Common)))
                        {
                            docuRefValue = docuRefValue as Common;
                            if (docuRefValue != null)
                            {
                                docuRefArg = (DocuRef)(((Common)docuRefValue).GetMapTable());
                            }
                            else
                            {
                                docuRefArg = new DocuRef();
                                ((Common)docuRefArg).SetNullCursor();
                            }
                        }
                        else
                        {
                            docuRefArg = new DocuRef();
                            ((Common)docuRefArg).SetNullCursor();
                        }

                        _docuRef = docuRefArg;
                        object recordValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("_record"));
                        Common recordArg;
                        // A null _record becomes an empty Common buffer with a null cursor, so the
                        // calls below always receive an object.
                        if (recordValue != null)
                        {
                            recordArg = (Common)recordValue;
                        }
                        else
                        {
                            recordArg = new Common();
                            recordArg.SetNullCursor();
                        }

                        _record = recordArg;
                    }
                }

                // The tag definition is created first because its RecId is the value that links
                // the tag to the attachment reference.
                TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord(_record);
                TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, _docuRef);
                if (Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopyPost != null)
                {
                    // Post receives the arguments actually used, which may have been rewritten by
                    // Pre, and is marked as the post phase; if tag creation throws, Post is
                    // skipped.
                    args.setArg("_docuRef", _docuRef);
                    args.setArg("_record", _record);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopyPost(args);
                }
            }
            finally
            {
                // The exit trace is written on every path, including exceptions, and matches the
                // enter event above.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagToCopy", 17U);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.addEttachTagToCopy", 1, "Fenvaza");
                }
            }
        }
    }
}

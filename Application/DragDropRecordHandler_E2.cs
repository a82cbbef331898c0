/*
 * Generates tags for a copied document reference when Docu raises OnCopy: for a copy that has a
 * value attached, addEttachTagsToCopiedDocuRef calls TagGenerator_E2.GenerateTags on the new
 * reference. The subscriber routes through the addEttachTagsToCopiedDocuRefList delegates, with a
 * cursor on the slot 1 session stack, before addEttachTagsToCopiedDocuRefCore. That Core method
 * adds tracing, a publisher scope and the Pre/Post delegates. The instance members getCallStack
 * and removeCallStack manage a per-object dictionary of named stacks in callStacks, which is
 * separate from the session-scoped stacks that the static methods use.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Returns the stack registered under key. It creates the dictionary on first use and adds
        /// an empty stack the first time a key is seen, so repeated calls with the same key return
        /// the same Stack instance.
        /// </summary>
        private System.Collections.Generic.Stack<int> getCallStack(string key)
        {
            if (callStacks == null)
            {
                callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> stack;
            if (callStacks.TryGetValue(key, out stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<int>();
            callStacks.Add(key, stack);
            return stack;
        }

        /// <summary>
        /// Drops the stack for key, so a later getCallStack for that key builds a new empty one.
        /// </summary>
        private void removeCallStack(string key)
        {
            callStacks.Remove(key);
        }

        /// <summary>
        /// Slot 1 session stack for the Docu.OnCopy subscriber.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getAddEttachTagsToCopiedDocuRefStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 1)));
        }

        /// <summary>
        /// Assigns the slot 1 stack, or clears it with null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setAddEttachTagsToCopiedDocuRefStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 1), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.SubscribesTo("Docu", "OnCopy")]
        public static void addEttachTagsToCopiedDocuRef([@System.Runtime.InteropServices.InAttribute()] DocuRef _orig, [@System.Runtime.InteropServices.InAttribute()] DocuRef _new)
        {
            // With no delegates registered, the subscriber body runs directly.
            if (DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefList.Count > 0)
            {
                try
                {
                    // A nested copy event during a walk reuses this stack and pushes its own
                    // cursor; only the outermost call creates the stack.
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagsToCopiedDocuRefStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setAddEttachTagsToCopiedDocuRefStack(new System.Collections.Generic.Stack<int>());
                    }

                    Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagsToCopiedDocuRefStack().Push(0);
                    DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefNext(null, _orig, _new);
                }
                finally
                {
                    // Removes the cursor in finally and clears the slot once the stack is empty.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagsToCopiedDocuRefStack().Pop();
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagsToCopiedDocuRefStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setAddEttachTagsToCopiedDocuRefStack(null);
                    }
                }
            }
            else
            {
                addEttachTagsToCopiedDocuRefCore(_orig, _new);
            }
        }

        public static void addEttachTagsToCopiedDocuRefCore([@System.Runtime.InteropServices.InAttribute()] DocuRef _orig, [@System.Runtime.InteropServices.InAttribute()] DocuRef _new)
        {
            // Null unless Pre or Post is assigned.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagsToCopiedDocuRef", 11U);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRefPre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRefPost != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRefPre != null)
                    {
                        args.addArg("_orig", _orig);
                        args.addArg("_new", _new);
                        // Pre may substitute either DocuRef; both are read back and mapped again.
                        Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRefPre(args);
                        object origValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("_orig"));
                        DocuRef origRef;
                        // A null value, or one that is exactly Common, becomes an empty DocuRef
                        // with a null cursor; other buffers are mapped to DocuRef.
                        if ((origValue != null) && (origValue.GetType() != typeof(Common)))
                        {
                            origValue = origValue as Common;
                            if (origValue != null)
                            {
                                origRef = (DocuRef)(((Common)origValue).GetMapTable());
                            }
                            else
                            {
                                origRef = new DocuRef();
                                ((Common)origRef).SetNullCursor();
                            }
                        }
                        else
                        {
                            origRef = new DocuRef();
                            ((Common)origRef).SetNullCursor();
                        }

                        _orig = origRef;
                        object newValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("_new"));
                        DocuRef newRef;
                        // The new reference goes through the same mapping, with the same
                        // empty-DocuRef fallback.
                        if ((newValue != null) && (newValue.GetType() != typeof(Common)))
                        {
                            newValue = newValue as Common;
                            if (newValue != null)
                            {
                                newRef = (DocuRef)(((Common)newValue).GetMapTable());
                            }
                            else
                            {
                                newRef = new DocuRef();
                                ((Common)newRef).SetNullCursor();
                            }
                        }
                        else
                        {
                            newRef = new DocuRef();
                            ((Common)newRef).SetNullCursor();
                        }

                        _new = newRef;
                    }
                }

                // Only a copy whose new reference reports an attached value, meaning
                // isValueAttached returns anything other than No, gets tags; other copies pass
                // straight to Post.
                if (_new.isValueAttached() != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    Common refRecord = _new.refCommon();
                    // Tags are generated on the new reference, not on the original.
                    TagGenerator_E2.GenerateTags(_new, true);
                }

                // Post runs after tagging, with the references actually used.
                if (Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRefPost != null)
                {
                    args.setArg("_orig", _orig);
                    args.setArg("_new", _new);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRefPost(args);
                }
            }
            finally
            {
                // The trace exit and the scope release happen on every path.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagsToCopiedDocuRef", 11U);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef", 1, "Fenvaza");
                }
            }
        }
    }
}

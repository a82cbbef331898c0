/*
 * Passes a record to TagGenerator_E2.CopyTagsFromChild; this is the tagging step that both the
 * VendInvoiceInfoTable and VendInvoiceInfoLine insert handlers call. When delegates are registered
 * in tagRecordList, tagRecord goes through them with a cursor on the slot 7 session stack.
 * Otherwise it calls tagRecordCore, which adds tracing, a publisher scope and the tagRecordPre and
 * tagRecordPost delegates around the call.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Slot 7 stack for the current session; it is null when no tagRecord walk is in progress.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getTagRecordStack()
        {
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 7)));
        }

        /// <summary>
        /// Stores the slot 7 stack, or clears it with null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static void setTagRecordStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropRecordHandler_E2).TypeHandle.Value.ToInt64(), 7), stack);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void tagRecord([@System.Runtime.InteropServices.InAttribute()] Common _record)
        {
            // When tagRecord is called from an insert handler that is itself in the middle of a
            // walk, it uses its own slot 7 stack, so the two chains do not disturb each other's
            // cursors.
            if (DragDropRecordHandler_E2CoCHelper.tagRecordList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getTagRecordStack() == null)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setTagRecordStack(new System.Collections.Generic.Stack<int>());
                    }

                    // A new cursor at 0 for this call.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getTagRecordStack().Push(0);
                    DragDropRecordHandler_E2CoCHelper.tagRecordNext(null, _record);
                }
                finally
                {
                    // Pops in finally, then resets the slot when the outermost call finishes.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.getTagRecordStack().Pop();
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.getTagRecordStack().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.setTagRecordStack(null);
                    }
                }
            }
            else
            {
                tagRecordCore(_record);
            }
        }

        public static void tagRecordCore([@System.Runtime.InteropServices.InAttribute()] Common _record)
        {
            bool flag = false;
            // Stays null if neither delegate is set.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::tagRecord", 75U);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.tagRecord", 1, "Fenvaza");
                if ((Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecordPre != null) || (Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecordPost != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecordPre != null)
                    {
                        args.addArg("_record", _record);
                        // tagRecordPre may replace _record. A null replacement becomes an empty
                        // Common buffer with a null cursor, so CopyTagsFromChild always gets an
                        // object.
                        Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecordPre(args);
                        object recordValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getArg("_record"));
                        Common recordArg;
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

                // Works on the record that remains after Pre.
                TagGenerator_E2.CopyTagsFromChild(_record);
                if (Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecordPost != null)
                {
                    args.setArg("_record", _record);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    // Post sees the record that was actually tagged.
                    Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecordPost(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::tagRecord", 75U);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.tagRecord", 1, "Fenvaza");
                }
            }
        }
    }
}

/*
 * Holds the shared static state of DragDropRecordHandler_E2: the class id, one pair of Pre and
 * Post delegates per handler, the nested DragDropRecordHandler_E2CoCHelper with its delegate lists
 * and Next methods, and the delegate types those lists hold. Each entry method pushes a cursor on
 * its session stack and calls the matching Next method here. Next reads the top cursor, advances
 * it, and runs the delegate at that index; once the index reaches the list count, it calls the
 * Core method instead. Each Core method reads the Pre and Post fields around its work, and these
 * fields are null unless something assigns them.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
    public partial class DragDropRecordHandler_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Runtime class id, set once by the static constructor and returned by handle().
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropRecordHandler_E2Id;

        /// <summary>
        /// Pre and Post delegates for the Docu.OnCopy subscriber. A non-null Pre may rewrite _orig
        /// and _new before tagging, and Post observes both afterwards.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate addEttachTagsToCopiedDocuRefPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate addEttachTagsToCopiedDocuRefPost;

        /// <summary>
        /// Delegates around addEttachTagToCopyCore; Pre may replace _docuRef and _record before the
        /// tag definition is created.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate addEttachTagToCopyPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate addEttachTagToCopyPost;

        /// <summary>
        /// Delegates around the tagging step of the VendInvoiceInfoLine insert handler; they see
        /// the arguments under the names "sender" and "e".
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate vendInvoiceInfoLineOnInsertedPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate vendInvoiceInfoLineOnInsertedPost;

        /// <summary>
        /// Delegates around the tagging step of the VendInvoiceInfoTable insert handler.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate vendInvoiceInfoTableOnInsertedPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate vendInvoiceInfoTableOnInsertedPost;

        /// <summary>
        /// Delegates invoked by the handler shared by packing-slip journal and packing-slip line
        /// inserts.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate purchaseReceiptsInsertedHandlerPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate purchaseReceiptsInsertedHandlerPost;

        /// <summary>
        /// Delegates around the PurchLine insert handler; Pre runs before the feature checks, so it
        /// can change which line is examined.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate purchLineOnInsertedPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate purchLineOnInsertedPost;

        /// <summary>
        /// Delegates around tagRecordCore, which is also reached from both invoice insert handlers.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate tagRecordPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate tagRecordPost;

        /// <summary>
        /// Delegates for the initFromPurchTable post handler; they receive the original event args
        /// wrapped under "args".
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initFromPurchTablePre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initFromPurchTablePost;

        /// <summary>
        /// Delegates for the invoice transfer post handler; Pre can replace the event args from
        /// which the header is read.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate transferDataToNewInvoicePre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate transferDataToNewInvoicePost;

        /// <summary>
        /// Per-instance map from key to stack, created lazily by getCallStack; the static handlers
        /// keep their stacks in session storage instead.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;

        [System.Diagnostics.DebuggerHidden()]
        public DragDropRecordHandler_E2()
        {
        }

        /// <summary>
        /// Static constructor. It registers the type with the runtime and looks up its class id; a
        /// failure in either step surfaces as an ApplicationException that wraps the original
        /// error. Because a throwing type initializer makes every later use of the type fail, the
        /// class cannot be used after such an error.
        /// </summary>
        static DragDropRecordHandler_E2()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DragDropRecordHandler_E2");
                __k_DragDropRecordHandler_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DragDropRecordHandler_E2");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Returns the class id assigned during type initialisation, which is the same value for
        /// every instance.
        /// </summary>
        public override int handle()
        {
            return __k_DragDropRecordHandler_E2Id;
        }

        /// <summary>
        /// Debugger-only view that lists extension data attached to this object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropRecordHandler_E2), this);
            }
        }

        /// <summary>
        /// Chain support: one list of delegates per handler and one Next method per list. Next with
        /// cursor i runs list[i], so the list's first entry is reached first. The entry methods
        /// call Next once, and the Core method runs only from Next's fallback branches. If a
        /// chained delegate returns without calling Next again, the Core method therefore does not
        /// run for that call.
        /// </summary>
        public class DragDropRecordHandler_E2CoCHelper
        {
            /// <summary>
            /// Advances the Docu.OnCopy chain. As a worked example, take two delegates and a pushed
            /// 0. The first call runs delegate 0 and leaves 1 on top. A call made from inside that
            /// delegate runs delegate 1 and leaves 2. The next call finds 2 equal to Count and runs
            /// addEttachTagsToCopiedDocuRefCore.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void addEttachTagsToCopiedDocuRefNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, DocuRef arg0, DocuRef arg1)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagsToCopiedDocuRefStack();
                System.Collections.Generic.Stack<int> stack = current;
                // A null stack, a null list or an empty stack all mean no walk is active, so the
                // body runs directly.
                if ((stack != null) && (addEttachTagsToCopiedDocuRefList != null) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < addEttachTagsToCopiedDocuRefList.Count)
                    {
                        DragDropRecordHandler_E2.AddEttachTagsToCopiedDocuRefDelegate handler = addEttachTagsToCopiedDocuRefList[index];
                        DocuRef first = arg0;
                        DocuRef second = arg1;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        // The cursor is advanced before the delegate is invoked, so a Next call
                        // made from inside the delegate moves on to the following entry instead of
                        // running the same one again.
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first, second);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRefCore(arg0, arg1);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRefCore(arg0, arg1);
                }
            }

            /// <summary>
            /// The same walk for addEttachTagToCopy, reading the slot 2 stack and ending in
            /// addEttachTagToCopyCore.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void addEttachTagToCopyNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, DocuRef arg0, Common arg1)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getAddEttachTagToCopyStack();
                System.Collections.Generic.Stack<int> stack = current;
                if ((stack != null) && (addEttachTagToCopyList != null) && (stack.Count != 0))
                {
                    int index;
                    // Peek leaves the cursor in place; it is replaced only when a delegate is
                    // about to run, so the Core fallback leaves the stack unchanged for the entry
                    // method to pop.
                    if ((index = stack.Peek()) < addEttachTagToCopyList.Count)
                    {
                        DragDropRecordHandler_E2.AddEttachTagToCopyDelegate handler = addEttachTagToCopyList[index];
                        DocuRef first = arg0;
                        Common second = arg1;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first, second);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopyCore(arg0, arg1);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopyCore(arg0, arg1);
                }
            }

            /// <summary>
            /// The walk for VendInvoiceInfoLine inserts over the slot 3 stack; the sender and event
            /// args are handed unchanged to each delegate.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void vendInvoiceInfoLineOnInsertedNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoLineOnInsertedStack();
                System.Collections.Generic.Stack<int> stack = current;
                if ((stack != null) && (VendInvoiceInfoLine_onInsertedList != null) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < VendInvoiceInfoLine_onInsertedList.Count)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoLineOnInsertedDelegate handler = VendInvoiceInfoLine_onInsertedList[index];
                        Common first = arg0;
                        DataEventArgs second = arg1;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first, second);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoLineOnInsertedCore(arg0, arg1);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoLineOnInsertedCore(arg0, arg1);
                }
            }

            /// <summary>
            /// The walk for VendInvoiceInfoTable inserts, using the slot 4 stack and ending in
            /// vendInvoiceInfoTableOnInsertedCore.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void vendInvoiceInfoTableOnInsertedNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getVendInvoiceInfoTableOnInsertedStack();
                System.Collections.Generic.Stack<int> stack = current;
                if ((stack != null) && (VendInvoiceInfoTable_onInsertedList != null) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < VendInvoiceInfoTable_onInsertedList.Count)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoTableOnInsertedDelegate handler = VendInvoiceInfoTable_onInsertedList[index];
                        Common first = arg0;
                        DataEventArgs second = arg1;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first, second);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoTableOnInsertedCore(arg0, arg1);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.vendInvoiceInfoTableOnInsertedCore(arg0, arg1);
                }
            }

            /// <summary>
            /// The walk for packing-slip inserts, using the slot 5 stack; one list serves both
            /// receipt tables.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void purchaseReceiptsInsertedHandlerNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchaseReceiptsInsertedHandlerStack();
                System.Collections.Generic.Stack<int> stack = current;
                if ((stack != null) && (PurchaseReceipts_InsertedHandlerList != null) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < PurchaseReceipts_InsertedHandlerList.Count)
                    {
                        DragDropRecordHandler_E2.PurchaseReceiptsInsertedHandlerDelegate handler = PurchaseReceipts_InsertedHandlerList[index];
                        Common first = arg0;
                        DataEventArgs second = arg1;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first, second);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.purchaseReceiptsInsertedHandlerCore(arg0, arg1);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.purchaseReceiptsInsertedHandlerCore(arg0, arg1);
                }
            }

            /// <summary>
            /// The walk for PurchLine inserts, using the slot 6 stack; the Core method at the end
            /// performs the feature checks and the document copy.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void purchLineOnInsertedNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getPurchLineOnInsertedStack();
                System.Collections.Generic.Stack<int> stack = current;
                if ((stack != null) && (PurchLine_onInsertedList != null) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < PurchLine_onInsertedList.Count)
                    {
                        DragDropRecordHandler_E2.PurchLineOnInsertedDelegate handler = PurchLine_onInsertedList[index];
                        Common first = arg0;
                        DataEventArgs second = arg1;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first, second);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.purchLineOnInsertedCore(arg0, arg1);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.purchLineOnInsertedCore(arg0, arg1);
                }
            }

            /// <summary>
            /// The walk for tagRecord on the slot 7 stack; its delegates take the record alone.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void tagRecordNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, Common arg0)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getTagRecordStack();
                System.Collections.Generic.Stack<int> stack = current;
                if ((stack != null) && (tagRecordList != null) && (stack.Count != 0))
                {
                    int index;
                    // An index at or past the count, for instance 1 with a single delegate, means
                    // every delegate has run and the Core method comes next.
                    if ((index = stack.Peek()) < tagRecordList.Count)
                    {
                        DragDropRecordHandler_E2.TagRecordDelegate handler = tagRecordList[index];
                        Common first = arg0;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecordCore(arg0);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecordCore(arg0);
                }
            }

            /// <summary>
            /// The walk for the initFromPurchTable post handler on the slot 8 stack; each delegate
            /// gets the event's XppPrePostArgs.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void initFromPurchTablePostNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getInitFromPurchTablePostStack();
                System.Collections.Generic.Stack<int> stack = current;
                if ((stack != null) && (VendInvoiceInfoTable_Post_initFromPurchTableList != null) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < VendInvoiceInfoTable_Post_initFromPurchTableList.Count)
                    {
                        DragDropRecordHandler_E2.InitFromPurchTablePostDelegate handler = VendInvoiceInfoTable_Post_initFromPurchTableList[index];
                        XppPrePostArgs first = arg0;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.initFromPurchTablePostCore(arg0);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.initFromPurchTablePostCore(arg0);
                }
            }

            /// <summary>
            /// The walk for the invoice transfer post handler on the slot 9 stack; the Core method
            /// reached at the end reads the invoice header from the args.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void transferDataToNewInvoicePostNext(Dynamics.AX.Application.DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                System.Collections.Generic.Stack<int> current = Dynamics.AX.Application.DragDropRecordHandler_E2.getTransferDataToNewInvoicePostStack();
                System.Collections.Generic.Stack<int> stack = current;
                if ((stack != null) && (VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList != null) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList.Count)
                    {
                        DragDropRecordHandler_E2.TransferDataToNewInvoicePostDelegate handler = VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList[index];
                        XppPrePostArgs first = arg0;
                        System.Collections.Generic.Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        handler(first);
                    }
                    else
                    {
                        Dynamics.AX.Application.DragDropRecordHandler_E2.transferDataToNewInvoicePostCore(arg0);
                    }
                }
                else
                {
                    Dynamics.AX.Application.DragDropRecordHandler_E2.transferDataToNewInvoicePostCore(arg0);
                }
            }

            /// <summary>
            /// Delegate lists. An empty list makes the matching entry method skip the stack and
            /// call Core directly. The 4 is only the starting capacity, and each list grows as
            /// entries are added.
            /// </summary>
            public static System.Collections.Generic.List<DragDropRecordHandler_E2.AddEttachTagsToCopiedDocuRefDelegate> addEttachTagsToCopiedDocuRefList = new System.Collections.Generic.List<DragDropRecordHandler_E2.AddEttachTagsToCopiedDocuRefDelegate>(4);

            public static System.Collections.Generic.List<DragDropRecordHandler_E2.AddEttachTagToCopyDelegate> addEttachTagToCopyList = new System.Collections.Generic.List<DragDropRecordHandler_E2.AddEttachTagToCopyDelegate>(4);

            /// <summary>
            /// List walked on VendInvoiceInfoLine inserts before the line is tagged.
            /// </summary>
            public static System.Collections.Generic.List<DragDropRecordHandler_E2.VendInvoiceInfoLineOnInsertedDelegate> VendInvoiceInfoLine_onInsertedList = new System.Collections.Generic.List<DragDropRecordHandler_E2.VendInvoiceInfoLineOnInsertedDelegate>(4);

            public static System.Collections.Generic.List<DragDropRecordHandler_E2.VendInvoiceInfoTableOnInsertedDelegate> VendInvoiceInfoTable_onInsertedList = new System.Collections.Generic.List<DragDropRecordHandler_E2.VendInvoiceInfoTableOnInsertedDelegate>(4);

            /// <summary>
            /// A single list serves both packing-slip tables, so its delegates run for journal
            /// inserts and for line inserts alike.
            /// </summary>
            public static System.Collections.Generic.List<DragDropRecordHandler_E2.PurchaseReceiptsInsertedHandlerDelegate> PurchaseReceipts_InsertedHandlerList = new System.Collections.Generic.List<DragDropRecordHandler_E2.PurchaseReceiptsInsertedHandlerDelegate>(4);

            public static System.Collections.Generic.List<DragDropRecordHandler_E2.PurchLineOnInsertedDelegate> PurchLine_onInsertedList = new System.Collections.Generic.List<DragDropRecordHandler_E2.PurchLineOnInsertedDelegate>(4);

            /// <summary>
            /// tagRecordList is also walked when tagRecord is called from the invoice insert
            /// handlers, nested inside their own walks.
            /// </summary>
            public static System.Collections.Generic.List<DragDropRecordHandler_E2.TagRecordDelegate> tagRecordList = new System.Collections.Generic.List<DragDropRecordHandler_E2.TagRecordDelegate>(4);

            /// <summary>
            /// List walked by initFromPurchTablePostNext; its delegates receive the event args that
            /// the attribute-registered post handler was given.
            /// </summary>
            public static System.Collections.Generic.List<DragDropRecordHandler_E2.InitFromPurchTablePostDelegate> VendInvoiceInfoTable_Post_initFromPurchTableList = new System.Collections.Generic.List<DragDropRecordHandler_E2.InitFromPurchTablePostDelegate>(4);

            public static System.Collections.Generic.List<DragDropRecordHandler_E2.TransferDataToNewInvoicePostDelegate> VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList = new System.Collections.Generic.List<DragDropRecordHandler_E2.TransferDataToNewInvoicePostDelegate>(4);
        }
        /// <summary>
        /// Delegate signatures match the handler they wrap; data-event delegates take the sender
        /// buffer and the DataEventArgs.
        /// </summary>
        public delegate void PurchLineOnInsertedDelegate(Microsoft.Dynamics.Ax.Xpp.Common sender, DataEventArgs e);

        public delegate void PurchaseReceiptsInsertedHandlerDelegate(Microsoft.Dynamics.Ax.Xpp.Common sender, DataEventArgs e);

        public delegate void VendInvoiceInfoLineOnInsertedDelegate(Microsoft.Dynamics.Ax.Xpp.Common sender, DataEventArgs e);

        /// <summary>
        /// Post-handler delegates take only the event's XppPrePostArgs.
        /// </summary>
        public delegate void InitFromPurchTablePostDelegate(XppPrePostArgs args);

        public delegate void TransferDataToNewInvoicePostDelegate(XppPrePostArgs args);

        public delegate void VendInvoiceInfoTableOnInsertedDelegate(Microsoft.Dynamics.Ax.Xpp.Common sender, DataEventArgs e);

        /// <summary>
        /// Signature for addEttachTagToCopy delegates: the attachment reference first and the
        /// record second, as addEttachTagToCopyNext passes them.
        /// </summary>
        public delegate void AddEttachTagToCopyDelegate(DocuRef docuRef, Microsoft.Dynamics.Ax.Xpp.Common record);

        /// <summary>
        /// Signature for Docu.OnCopy delegates: the original reference, then the copy.
        /// </summary>
        public delegate void AddEttachTagsToCopiedDocuRefDelegate(DocuRef origRef, DocuRef newRef);

        /// <summary>
        /// Signature for tagRecord delegates, which receive the single record to tag.
        /// </summary>
        public delegate void TagRecordDelegate(Microsoft.Dynamics.Ax.Xpp.Common record);
    }
}

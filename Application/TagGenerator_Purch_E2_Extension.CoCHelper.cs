/*
 * Dispatches chain-of-command calls for TagGenerator_Purch_E2_Extension methods on TagGenerator_E2
 * through lists of registered handlers, one list per method. Each list pairs the handler delegate
 * at index i with the type at index i of a matching type list, and a handler runs only for
 * instances of that type or a subclass of it. Each dispatch method keeps its position in a
 * per-instance stack, fetched by method name from the extension attached to the instance. It runs
 * the next matching handler after moving the stored index past it; when no handler is left, or no
 * position is stored, it calls the method's own implementation instead. Because the position lives
 * on the instance, a nested call into the same dispatcher resumes after the handler that already
 * ran.
 */
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    public sealed partial class TagGenerator_Purch_E2_Extension
    {
        /// <summary>
        /// Delegate shapes for chain handlers. Each takes the TagGenerator_E2 being extended and
        /// the one record the wrapped method works on, and returns nothing.
        /// </summary>
        public delegate void VendInvoiceInfoLine_Post(TagGenerator_E2 _sender, VendInvoiceInfoLine _vendInvoiceInfoLine);
        public delegate void VendInvoiceInfoTable_Post(TagGenerator_E2 _sender, VendInvoiceInfoTable _vendInvoiceInfoTable);
        public delegate void VendPackingSlipJour_Post(TagGenerator_E2 _sender, VendPackingSlipJour _vendPackingSlipJour);
        public delegate void VendPackingSlipTrans_Post(TagGenerator_E2 _sender, VendPackingSlipTrans _vendPackingSlipTrans);
        public delegate void VendTrans_Post(TagGenerator_E2 _sender, VendTrans _vendTrans);
        public delegate void PurchLine_Post(TagGenerator_E2 _sender, PurchLine _purchLine);
        public delegate void PurchReqLine_Post(TagGenerator_E2 _sender, PurchReqLine _purchReqLine);
        public delegate void PurchReqTable_Post(TagGenerator_E2 _sender, PurchReqTable _purchReqTable);
        public delegate void PurchTable_Post(TagGenerator_E2 _sender, PurchTable _purchTable);
        /// <summary>
        /// Same shapes for the ESIGetKeyValues variants, one per record type.
        /// </summary>
        public delegate void VendInvoiceInfoLine_ESIGetKeyValues_Post(TagGenerator_E2 _sender, VendInvoiceInfoLine _vendInvoiceInfoLine);
        public delegate void VendInvoiceInfoTable_ESIGetKeyValues_Post(TagGenerator_E2 _sender, VendInvoiceInfoTable _vendInvoiceInfoTable);
        public delegate void VendPackingSlipJour_ESIGetKeyValues_Post(TagGenerator_E2 _sender, VendPackingSlipJour _vendPackingSlipJour);
        public delegate void VendPackingSlipTrans_ESIGetKeyValues_Post(TagGenerator_E2 _sender, VendPackingSlipTrans _vendPackingSlipTrans);

        /// <summary>
        /// The lists are static fields, so registrations are shared by every TagGenerator_E2
        /// instance and last for the whole process.
        /// </summary>
        public class TagGenerator_Purch_E2_ExtensionCoCHelper
        {
            /// <summary>
            /// Handlers for createPurchReqLineRelations with their target types. The two lists must
            /// stay the same length and in the same order, because the dispatch loop walks the type
            /// list and then indexes the handler list with the same index. The 4 is only an initial
            /// capacity; the lists grow as needed.
            /// </summary>
            public static System.Collections.Generic.List<PurchReqLine_Post> createPurchReqLineRelationsList = new System.Collections.Generic.List<PurchReqLine_Post>(4);
            public static System.Collections.Generic.List<System.Type> createPurchReqLineRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Handler and type pair for createPurchReqTableRelations, kept in step like the pair
            /// above.
            /// </summary>
            public static System.Collections.Generic.List<PurchReqTable_Post> createPurchReqTableRelationsList = new System.Collections.Generic.List<PurchReqTable_Post>(4);
            public static System.Collections.Generic.List<System.Type> createPurchReqTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Handler and type pair for createPurchLineRelations.
            /// </summary>
            public static System.Collections.Generic.List<PurchLine_Post> createPurchLineRelationsList = new System.Collections.Generic.List<PurchLine_Post>(4);
            public static System.Collections.Generic.List<System.Type> createPurchLineRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Handler and type pair for createPurchTableRelations.
            /// </summary>
            public static System.Collections.Generic.List<PurchTable_Post> createPurchTableRelationsList = new System.Collections.Generic.List<PurchTable_Post>(4);
            public static System.Collections.Generic.List<System.Type> createPurchTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Handler and type pair for createVendInvoiceLineRelations; its delegates take a
            /// VendInvoiceInfoLine.
            /// </summary>
            public static System.Collections.Generic.List<VendInvoiceInfoLine_Post> createVendInvoiceLineRelationsList = new System.Collections.Generic.List<VendInvoiceInfoLine_Post>(4);
            public static System.Collections.Generic.List<System.Type> createVendInvoiceLineRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Handler and type pair for createVendInvoiceTableRelations; its delegates take a
            /// VendInvoiceInfoTable.
            /// </summary>
            public static System.Collections.Generic.List<VendInvoiceInfoTable_Post> createVendInvoiceTableRelationsList = new System.Collections.Generic.List<VendInvoiceInfoTable_Post>(4);
            public static System.Collections.Generic.List<System.Type> createVendInvoiceTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Handler and type pair for createVendPackingSlipTransRelations.
            /// </summary>
            public static System.Collections.Generic.List<VendPackingSlipTrans_Post> createVendPackingSlipTransRelationsList = new System.Collections.Generic.List<VendPackingSlipTrans_Post>(4);
            public static System.Collections.Generic.List<System.Type> createVendPackingSlipTransRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Handler and type pair for createVendPackSlipJourRelations, whose delegates take a
            /// VendPackingSlipJour.
            /// </summary>
            public static System.Collections.Generic.List<VendPackingSlipJour_Post> createVendPackSlipJourRelationsList = new System.Collections.Generic.List<VendPackingSlipJour_Post>(4);
            public static System.Collections.Generic.List<System.Type> createVendPackSlipJourRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// From here on, the pairs serve the copyTo methods. They follow the same index pairing
            /// as the relation lists above.
            /// </summary>
            public static System.Collections.Generic.List<PurchReqTable_Post> copyToPurchReqTableList = new System.Collections.Generic.List<PurchReqTable_Post>(4);
            public static System.Collections.Generic.List<System.Type> copyToPurchReqTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<PurchLine_Post> copyToPurchLineList = new System.Collections.Generic.List<PurchLine_Post>(4);
            public static System.Collections.Generic.List<System.Type> copyToPurchLineTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<VendPackingSlipTrans_Post> copyToVendPackingSlipTransList = new System.Collections.Generic.List<VendPackingSlipTrans_Post>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendPackingSlipTransTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<VendPackingSlipJour_Post> copyToVendPackingSlipJourList = new System.Collections.Generic.List<VendPackingSlipJour_Post>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendPackingSlipJourTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<VendInvoiceInfoLine_Post> copyToVendInvoiceLineList = new System.Collections.Generic.List<VendInvoiceInfoLine_Post>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendInvoiceLineTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<VendInvoiceInfoTable_Post> copyToVendInvoiceTableList = new System.Collections.Generic.List<VendInvoiceInfoTable_Post>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendInvoiceTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Handler and type pair for copyToVendTrans, the only pair here whose delegates take a
            /// VendTrans.
            /// </summary>
            public static System.Collections.Generic.List<VendTrans_Post> copyToVendTransList = new System.Collections.Generic.List<VendTrans_Post>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendTransTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void createPurchReqLineRelationsCoC(TagGenerator_E2 instance, PurchReqLine arg0)
            {
                // Fetches the cascade stack stored under the name createPurchReqLineRelations on
                // this instance's extension. Its top value is the index of the next handler to
                // try, so each wrapped method keeps its own position.
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("createPurchReqLineRelations");
                // With no stack, an empty stack or no list, no handler runs and control drops to
                // the own implementation at the end.
                if (stack != null && createPurchReqLineRelationsList != null && stack.Count != 0)
                {
                    int index;
                    // A stored index at or past the end means every handler in this cascade has
                    // had its turn. The stack is then left as is, and the own implementation runs.
                    if ((index = stack.Peek()) < createPurchReqLineRelationsList.Count)
                    {
                        // Skips handlers registered for types the instance neither is nor derives
                        // from. Example: with types [A, B, A], an instance of A that does not
                        // derive from B, and stored index 0, handler 0 runs first. When the
                        // cascade comes back with index 1, entry 1 is skipped and handler 2 runs.
                        while (index < createPurchReqLineRelationsTypeList.Count && !instance.GetType().Equals(createPurchReqLineRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createPurchReqLineRelationsTypeList[index]))
                        {
                            index++;
                        }

                        if (index < createPurchReqLineRelationsList.Count)
                        {
                            // The top is replaced with the index after the chosen handler before
                            // that handler runs. A call from inside the handler back into this
                            // dispatcher therefore continues with the next entry instead of
                            // repeating this one.
                            stack.Pop();
                            stack.Push(index + 1);
                            createPurchReqLineRelationsList[index](instance, arg0);
                            // Returning here means the own implementation is reached only if the
                            // handler itself continues the chain.
                            return;
                        }

                        // No matching handler remains, so the scan end is stored and later calls
                        // in this cascade go straight to the own implementation.
                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to the extension's __Original__createPurchReqLineRelations.
                TagGenerator_Purch_E2_Extension.__Original__createPurchReqLineRelations(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void createPurchReqTableRelationsCoC(TagGenerator_E2 instance, PurchReqTable arg0)
            {
                // Same stepping as createPurchReqLineRelationsCoC, but under its own stack key, so
                // positions in the two chains never mix.
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("createPurchReqTableRelations");
                if (stack != null && createPurchReqTableRelationsList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < createPurchReqTableRelationsList.Count)
                    {
                        while (index < createPurchReqTableRelationsTypeList.Count && !instance.GetType().Equals(createPurchReqTableRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createPurchReqTableRelationsTypeList[index]))
                        {
                            index++;
                        }

                        if (index < createPurchReqTableRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            createPurchReqTableRelationsList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Ends in __Original__createPurchReqTableRelations when no matching handler is
                // left.
                TagGenerator_Purch_E2_Extension.__Original__createPurchReqTableRelations(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void createPurchLineRelationsCoC(TagGenerator_E2 instance, PurchLine arg0)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("createPurchLineRelations");
                if (stack != null && createPurchLineRelationsList != null && stack.Count != 0)
                {
                    int index;
                    // Example: with two handlers and a stored index of 2, the test 2 < 2 fails and
                    // the call goes straight to createPurchLineRelationsCore without touching the
                    // stack.
                    if ((index = stack.Peek()) < createPurchLineRelationsList.Count)
                    {
                        while (index < createPurchLineRelationsTypeList.Count && !instance.GetType().Equals(createPurchLineRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createPurchLineRelationsTypeList[index]))
                        {
                            index++;
                        }

                        if (index < createPurchLineRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            createPurchLineRelationsList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Unlike the two requisition dispatchers, this one falls back to
                // createPurchLineRelationsCore.
                TagGenerator_Purch_E2_Extension.createPurchLineRelationsCore(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void createPurchTableRelationsCoC(TagGenerator_E2 instance, PurchTable arg0)
            {
                // Keyed by createPurchTableRelations; the header record and the line record above
                // each have their own position.
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("createPurchTableRelations");
                if (stack != null && createPurchTableRelationsList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < createPurchTableRelationsList.Count)
                    {
                        while (index < createPurchTableRelationsTypeList.Count && !instance.GetType().Equals(createPurchTableRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createPurchTableRelationsTypeList[index]))
                        {
                            index++;
                        }

                        if (index < createPurchTableRelationsList.Count)
                        {
                            // Only the top entry is replaced; any entries below it stay untouched.
                            stack.Pop();
                            stack.Push(index + 1);
                            createPurchTableRelationsList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to createPurchTableRelationsCore.
                TagGenerator_Purch_E2_Extension.createPurchTableRelationsCore(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void createVendInvoiceLineRelationsCoC(TagGenerator_E2 instance, VendInvoiceInfoLine arg0)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("createVendInvoiceLineRelations");
                if (stack != null && createVendInvoiceLineRelationsList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < createVendInvoiceLineRelationsList.Count)
                    {
                        // IsSubclassOf follows base classes only, so an entry whose type is an
                        // interface the instance implements never matches here.
                        while (index < createVendInvoiceLineRelationsTypeList.Count && !instance.GetType().Equals(createVendInvoiceLineRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createVendInvoiceLineRelationsTypeList[index]))
                        {
                            index++;
                        }

                        if (index < createVendInvoiceLineRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            createVendInvoiceLineRelationsList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to createVendInvoiceLineRelationsCore.
                TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelationsCore(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void createVendInvoiceTableRelationsCoC(TagGenerator_E2 instance, VendInvoiceInfoTable arg0)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("createVendInvoiceTableRelations");
                if (stack != null && createVendInvoiceTableRelationsList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < createVendInvoiceTableRelationsList.Count)
                    {
                        while (index < createVendInvoiceTableRelationsTypeList.Count && !instance.GetType().Equals(createVendInvoiceTableRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createVendInvoiceTableRelationsTypeList[index]))
                        {
                            index++;
                        }

                        // The loop stops at the type list's count, while this test uses the
                        // handler list's count; with equal lengths, the two bounds agree.
                        if (index < createVendInvoiceTableRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            createVendInvoiceTableRelationsList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to createVendInvoiceTableRelationsCore.
                TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelationsCore(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void createVendPackingSlipTransRelationsCoC(TagGenerator_E2 instance, VendPackingSlipTrans arg0)
            {
                // Stack key createVendPackingSlipTransRelations matches the name of the lists it
                // walks.
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("createVendPackingSlipTransRelations");
                if (stack != null && createVendPackingSlipTransRelationsList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < createVendPackingSlipTransRelationsList.Count)
                    {
                        while (index < createVendPackingSlipTransRelationsTypeList.Count && !instance.GetType().Equals(createVendPackingSlipTransRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createVendPackingSlipTransRelationsTypeList[index]))
                        {
                            index++;
                        }

                        if (index < createVendPackingSlipTransRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            createVendPackingSlipTransRelationsList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to createVendPackingSlipTransRelationsCore.
                TagGenerator_Purch_E2_Extension.createVendPackingSlipTransRelationsCore(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void createVendPackSlipJourRelationsCoC(TagGenerator_E2 instance, VendPackingSlipJour arg0)
            {
                // Uses the shortened key createVendPackSlipJourRelations, matching its list names
                // rather than the VendPackingSlipJour record name.
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("createVendPackSlipJourRelations");
                if (stack != null && createVendPackSlipJourRelationsList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < createVendPackSlipJourRelationsList.Count)
                    {
                        while (index < createVendPackSlipJourRelationsTypeList.Count && !instance.GetType().Equals(createVendPackSlipJourRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createVendPackSlipJourRelationsTypeList[index]))
                        {
                            index++;
                        }

                        if (index < createVendPackSlipJourRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            createVendPackSlipJourRelationsList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to createVendPackSlipJourRelationsCore.
                TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelationsCore(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void cohWrapCall_copyToPurchReqTable(TagGenerator_E2 instance, PurchReqTable arg0)
            {
                // Dispatcher for copyToPurchReqTable. It carries the cohWrapCall_ prefix instead
                // of the CoC suffix, but steps through its list the same way.
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("copyToPurchReqTable");
                if (stack != null && copyToPurchReqTableList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < copyToPurchReqTableList.Count)
                    {
                        while (index < copyToPurchReqTableTypeList.Count && !instance.GetType().Equals(copyToPurchReqTableTypeList[index]) && !instance.GetType().IsSubclassOf(copyToPurchReqTableTypeList[index]))
                        {
                            index++;
                        }

                        if (index < copyToPurchReqTableList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            copyToPurchReqTableList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to copyToPurchReqTable_Wrapper.
                TagGenerator_Purch_E2_Extension.copyToPurchReqTable_Wrapper(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void cohWrapCall_copyToPurchLine(TagGenerator_E2 instance, PurchLine arg0)
            {
                // Keyed by copyToPurchLine, separate from the createPurchLineRelations stack, even
                // though both take a PurchLine.
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("copyToPurchLine");
                if (stack != null && copyToPurchLineList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < copyToPurchLineList.Count)
                    {
                        while (index < copyToPurchLineTypeList.Count && !instance.GetType().Equals(copyToPurchLineTypeList[index]) && !instance.GetType().IsSubclassOf(copyToPurchLineTypeList[index]))
                        {
                            index++;
                        }

                        if (index < copyToPurchLineList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            copyToPurchLineList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to copyToPurchLine_Wrapper.
                TagGenerator_Purch_E2_Extension.copyToPurchLine_Wrapper(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void copyToVendPackingSlipTransCoC(TagGenerator_E2 instance, VendPackingSlipTrans arg0)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendPackingSlipTrans");
                if (stack != null && copyToVendPackingSlipTransList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < copyToVendPackingSlipTransList.Count)
                    {
                        // The instance type is compared on each pass, so a handler registered for
                        // TagGenerator_E2 itself matches every instance, including subclasses.
                        while (index < copyToVendPackingSlipTransTypeList.Count && !instance.GetType().Equals(copyToVendPackingSlipTransTypeList[index]) && !instance.GetType().IsSubclassOf(copyToVendPackingSlipTransTypeList[index]))
                        {
                            index++;
                        }

                        if (index < copyToVendPackingSlipTransList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            copyToVendPackingSlipTransList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to the fully qualified copyToVendPackingSlipTrans wrapper.
                TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendPackingSlipTrans_Wrapper(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void copyToVendPackingSlipJourCoC(TagGenerator_E2 instance, VendPackingSlipJour arg0)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendPackingSlipJour");
                if (stack != null && copyToVendPackingSlipJourList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < copyToVendPackingSlipJourList.Count)
                    {
                        // Entries for unrelated subclasses are skipped one by one; the loop ends
                        // at the first match or at the end of the type list.
                        while (index < copyToVendPackingSlipJourTypeList.Count && !instance.GetType().Equals(copyToVendPackingSlipJourTypeList[index]) && !instance.GetType().IsSubclassOf(copyToVendPackingSlipJourTypeList[index]))
                        {
                            index++;
                        }

                        if (index < copyToVendPackingSlipJourList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            copyToVendPackingSlipJourList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to the fully qualified copyToVendPackingSlipJour wrapper.
                TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendPackingSlipJour_Wrapper(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void copyToVendInvoiceLineCoC(TagGenerator_E2 instance, VendInvoiceInfoLine arg0)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendInvoiceLine");
                if (stack != null && copyToVendInvoiceLineList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < copyToVendInvoiceLineList.Count)
                    {
                        while (index < copyToVendInvoiceLineTypeList.Count && !instance.GetType().Equals(copyToVendInvoiceLineTypeList[index]) && !instance.GetType().IsSubclassOf(copyToVendInvoiceLineTypeList[index]))
                        {
                            index++;
                        }

                        // When a match is found, the index is advanced before the handler is
                        // called. A handler that throws therefore leaves the stored position
                        // already past itself.
                        if (index < copyToVendInvoiceLineList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            copyToVendInvoiceLineList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to the fully qualified copyToVendInvoiceLine wrapper.
                TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendInvoiceLine_Wrapper(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void copyToVendInvoiceTableCoC(TagGenerator_E2 instance, VendInvoiceInfoTable arg0)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendInvoiceTable");
                // Same checks as the other dispatchers. A missing or empty stack skips all
                // copyToVendInvoiceTable handlers.
                if (stack != null && copyToVendInvoiceTableList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < copyToVendInvoiceTableList.Count)
                    {
                        while (index < copyToVendInvoiceTableTypeList.Count && !instance.GetType().Equals(copyToVendInvoiceTableTypeList[index]) && !instance.GetType().IsSubclassOf(copyToVendInvoiceTableTypeList[index]))
                        {
                            index++;
                        }

                        if (index < copyToVendInvoiceTableList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            copyToVendInvoiceTableList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to the fully qualified copyToVendInvoiceTable wrapper.
                TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendInvoiceTable_Wrapper(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void copyToVendTransCoC(TagGenerator_E2 instance, VendTrans arg0)
            {
                // Keyed by copyToVendTrans on the same per-instance extension as every other
                // dispatcher here.
                System.Collections.Generic.Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).ExtensionCoC_GetExtensionCoCCascadeStack("copyToVendTrans");
                if (stack != null && copyToVendTransList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < copyToVendTransList.Count)
                    {
                        while (index < copyToVendTransTypeList.Count && !instance.GetType().Equals(copyToVendTransTypeList[index]) && !instance.GetType().IsSubclassOf(copyToVendTransTypeList[index]))
                        {
                            index++;
                        }

                        if (index < copyToVendTransList.Count)
                        {
                            // Example: one handler is registered for TagGenerator_E2 and the
                            // stored index is 0. The top becomes 1 and the handler runs. When it
                            // re-enters, the stored 1 fails 1 < 1, and the wrapper below runs.
                            stack.Pop();
                            stack.Push(index + 1);
                            copyToVendTransList[index](instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                // Falls back to the fully qualified copyToVendTrans wrapper.
                TagGenerator_Purch_E2_Extension.Dynamics_AX_Application_TagGenerator_Purch_E2_Extension_s_FP_copyToVendTrans_Wrapper(instance, arg0);
            }
        }
    }
}

#pragma warning disable 108
#pragma warning disable 114

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public class TagGenerator_Periodic_E2 : RunBaseBatch
    {

        public delegate bool CanGoBatchJournalDelegate(TagGenerator_Periodic_E2 p0);

        public delegate TagGenerator_Periodic_E2 ConstructDelegate();

        public delegate string DescriptionDelegate();

        public delegate XppObjectBase DialogDelegate(TagGenerator_Periodic_E2 p0);

        public delegate bool GetFromDialogDelegate(TagGenerator_Periodic_E2 p0);

        public delegate void MainDelegate(Args p0);

        public delegate object[] PackDelegate(TagGenerator_Periodic_E2 p0);

        public delegate bool CanRunInNewSessionDelegate(TagGenerator_Periodic_E2 p0);

        public delegate void RunDelegate(TagGenerator_Periodic_E2 p0);

        public delegate bool UnpackDelegate(TagGenerator_Periodic_E2 p0, object[] p1);

        public class TagGenerator_Periodic_E2CoCHelper
        {
            public static System.Collections.Generic.List<CanGoBatchJournalDelegate> canGoBatchJournalList = new System.Collections.Generic.List<CanGoBatchJournalDelegate>(4);
            public static System.Collections.Generic.List<System.Type> canGoBatchJournalTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<PackDelegate> packList = new System.Collections.Generic.List<PackDelegate>(4);
            public static System.Collections.Generic.List<System.Type> packTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<UnpackDelegate> unpackList = new System.Collections.Generic.List<UnpackDelegate>(4);
            public static System.Collections.Generic.List<System.Type> unpackTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DialogDelegate> dialogList = new System.Collections.Generic.List<DialogDelegate>(4);
            public static System.Collections.Generic.List<System.Type> dialogTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<GetFromDialogDelegate> getFromDialogList = new System.Collections.Generic.List<GetFromDialogDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getFromDialogTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<ConstructDelegate> constructList = new System.Collections.Generic.List<ConstructDelegate>(4);
            public static System.Collections.Generic.List<DescriptionDelegate> descriptionList = new System.Collections.Generic.List<DescriptionDelegate>(4);
            public static System.Collections.Generic.List<CanRunInNewSessionDelegate> canRunInNewSessionList = new System.Collections.Generic.List<CanRunInNewSessionDelegate>(4);
            public static System.Collections.Generic.List<System.Type> canRunInNewSessionTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<MainDelegate> mainList = new System.Collections.Generic.List<MainDelegate>(4);
            public static System.Collections.Generic.List<RunDelegate> runList = new System.Collections.Generic.List<RunDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static bool invokeCanGoBatchJournal(TagGenerator_Periodic_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = instance.canGoBatchJournal_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalList.Count)
                    {
                        while (i < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalTypeList.Count)
                        {
                            if (
                                  instance.GetType().Equals(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalTypeList[i])
                               || instance.GetType().IsSubclassOf(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalTypeList[i])
                               )
                            { break; }

                            i++;
                        }

                        if (i >= TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalList.Count)
                        {
                            localStack.Pop();
                            localStack.Push(i);
                        }
                        else
                        {
                            CanGoBatchJournalDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalList[i];
                            TagGenerator_Periodic_E2 a0 = instance;

                            System.Collections.Generic.Stack<int> localStack1 = localStack;
                            localStack1.Pop();
                            localStack1.Push(i + 1);
                            return method.Invoke(a0);
                        }
                    }
                }
                return instance.@__wrapper__canGoBatchJournal();
            }

            [System.Diagnostics.DebuggerHidden]
            public static object[] invokePack(TagGenerator_Periodic_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = instance.pack_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packList.Count)
                    {
                        while (i < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packTypeList.Count)
                        {
                            if (
                                  instance.GetType().Equals(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packTypeList[i])
                               || instance.GetType().IsSubclassOf(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packTypeList[i])
                               )
                            { break; }

                            i++;
                        }

                        if (i >= TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packList.Count)
                        {
                            localStack.Pop();
                            localStack.Push(i);
                        }
                        else
                        {
                            PackDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packList[i];
                            TagGenerator_Periodic_E2 a0 = instance;

                            System.Collections.Generic.Stack<int> localStack1 = localStack;
                            localStack1.Pop();
                            localStack1.Push(i + 1);
                            return method.Invoke(a0);
                        }
                    }
                }
                return instance.@__wrapper__pack();
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool invokeUnpack(TagGenerator_Periodic_E2 instance, object[] arg0)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = instance.unpack_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackList.Count)
                    {
                        while (i < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackTypeList.Count)
                        {
                            if (
                                  instance.GetType().Equals(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackTypeList[i])
                               || instance.GetType().IsSubclassOf(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackTypeList[i])
                               )
                            { break; }

                            i++;
                        }

                        if (i >= TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackList.Count)
                        {
                            localStack.Pop();
                            localStack.Push(i);
                        }
                        else
                        {
                            UnpackDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackList[i];
                            TagGenerator_Periodic_E2 a0 = instance;
                            object[] a1 = arg0;

                            System.Collections.Generic.Stack<int> localStack1 = localStack;
                            localStack1.Pop();
                            localStack1.Push(i + 1);
                            return method.Invoke(a0, a1);
                        }
                    }
                }
                return instance.@__wrapper__unpack(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static XppObjectBase invokeDialog(TagGenerator_Periodic_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = instance.dialog_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.dialogList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.dialogList.Count)
                    {
                        while (i < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.dialogTypeList.Count)
                        {
                            if (
                                  instance.GetType().Equals(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.dialogTypeList[i])
                               || instance.GetType().IsSubclassOf(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.dialogTypeList[i])
                               )
                            { break; }

                            i++;
                        }

                        if (i >= TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.dialogList.Count)
                        {
                            localStack.Pop();
                            localStack.Push(i);
                        }
                        else
                        {
                            DialogDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.dialogList[i];
                            TagGenerator_Periodic_E2 a0 = instance;

                            System.Collections.Generic.Stack<int> localStack1 = localStack;
                            localStack1.Pop();
                            localStack1.Push(i + 1);
                            return method.Invoke(a0);
                        }
                    }
                }
                return instance.@__wrapper__dialog();
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool invokeGetFromDialog(TagGenerator_Periodic_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = instance.getFromDialog_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.getFromDialogList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.getFromDialogList.Count)
                    {
                        while (i < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.getFromDialogTypeList.Count)
                        {
                            if (
                                  instance.GetType().Equals(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.getFromDialogTypeList[i])
                               || instance.GetType().IsSubclassOf(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.getFromDialogTypeList[i])
                               )
                            { break; }

                            i++;
                        }

                        if (i >= TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.getFromDialogList.Count)
                        {
                            localStack.Pop();
                            localStack.Push(i);
                        }
                        else
                        {
                            GetFromDialogDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.getFromDialogList[i];
                            TagGenerator_Periodic_E2 a0 = instance;

                            System.Collections.Generic.Stack<int> localStack1 = localStack;
                            localStack1.Pop();
                            localStack1.Push(i + 1);
                            return method.Invoke(a0);
                        }
                    }
                }
                return instance.@__wrapper__getFromDialog();
            }

            [System.Diagnostics.DebuggerHidden]
            public static TagGenerator_Periodic_E2 invokeConstruct(TagGenerator_Periodic_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = TagGenerator_Periodic_E2.construct_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.constructList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.constructList.Count)
                    {
                        ConstructDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.constructList[i];

                        System.Collections.Generic.Stack<int> localStack1 = localStack;
                        localStack1.Pop();
                        localStack1.Push(i + 1);
                        return method.Invoke();
                    }
                }
                return TagGenerator_Periodic_E2.@__wrapper__construct();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string invokeDescription(TagGenerator_Periodic_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = TagGenerator_Periodic_E2.description_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.descriptionList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.descriptionList.Count)
                    {
                        DescriptionDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.descriptionList[i];

                        System.Collections.Generic.Stack<int> localStack1 = localStack;
                        localStack1.Pop();
                        localStack1.Push(i + 1);
                        return method.Invoke();
                    }
                }
                return TagGenerator_Periodic_E2.@__wrapper__description();
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool invokeCanRunInNewSession(TagGenerator_Periodic_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = instance.canRunInNewSession_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionList.Count)
                    {
                        while (i < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionTypeList.Count)
                        {
                            if (
                                  instance.GetType().Equals(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionTypeList[i])
                               || instance.GetType().IsSubclassOf(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionTypeList[i])
                               )
                            { break; }

                            i++;
                        }

                        if (i >= TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionList.Count)
                        {
                            localStack.Pop();
                            localStack.Push(i);
                        }
                        else
                        {
                            CanRunInNewSessionDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionList[i];
                            TagGenerator_Periodic_E2 a0 = instance;

                            System.Collections.Generic.Stack<int> localStack1 = localStack;
                            localStack1.Pop();
                            localStack1.Push(i + 1);
                            return method.Invoke(a0);
                        }
                    }
                }
                return instance.@__wrapper__canRunInNewSession();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void invokeMain(TagGenerator_Periodic_E2 instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = TagGenerator_Periodic_E2.main_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.mainList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.mainList.Count)
                    {
                        MainDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.mainList[i];
                        Args a0 = arg0;

                        System.Collections.Generic.Stack<int> localStack1 = localStack;
                        localStack1.Pop();
                        localStack1.Push(i + 1);
                        method.Invoke(a0);
                        return;
                    }
                }
                TagGenerator_Periodic_E2.@__wrapper__main(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void invokeRun(TagGenerator_Periodic_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentWrappersStack = instance.run_SpecialWrappers();

                System.Collections.Generic.Stack<int> localStack = currentWrappersStack;

                if (
                       currentWrappersStack != null
                    && TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runList != null
                    && localStack.Count != 0
                   )
                {
                    int i;

                    if ((i = localStack.Peek()) < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runList.Count)
                    {
                        while (i < TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runTypeList.Count)
                        {
                            if (
                                  instance.GetType().Equals(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runTypeList[i])
                               || instance.GetType().IsSubclassOf(TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runTypeList[i])
                               )
                            { break; }

                            i++;
                        }

                        if (i >= TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runList.Count)
                        {
                            localStack.Pop();
                            localStack.Push(i);
                        }
                        else
                        {
                            RunDelegate method = TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runList[i];
                            TagGenerator_Periodic_E2 a0 = instance;

                            System.Collections.Generic.Stack<int> localStack1 = localStack;
                            localStack1.Pop();
                            localStack1.Push(i + 1);
                            method.Invoke(a0);
                            return;
                        }
                    }
                }
                instance.@__wrapper__run();
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Periodic_E2Id;

        private System.Collections.Generic.Stack<int> canGoBatchJournal_SpecialWrappers()
        {
            if (_specialWrappers == null)
            { _specialWrappers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>(); }

            System.Collections.Generic.Stack<int> specialWrappers;

            if (_specialWrappers.TryGetValue("canGoBatchJournal", out specialWrappers))
            {
                return specialWrappers;
            }
            else
            {
                specialWrappers = new System.Collections.Generic.Stack<int>();
                _specialWrappers.Add("canGoBatchJournal", specialWrappers);
                return specialWrappers;
            }
        }

        private void canGoBatchJournal_ClearSpecialWrappers()
        {
            _specialWrappers.Remove("canGoBatchJournal");
        }

        private System.Collections.Generic.Stack<int> pack_SpecialWrappers()
        {
            if (_specialWrappers == null)
            { _specialWrappers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>(); }

            System.Collections.Generic.Stack<int> specialWrappers;

            if (_specialWrappers.TryGetValue("pack", out specialWrappers))
            {
                return specialWrappers;
            }
            else
            {
                specialWrappers = new System.Collections.Generic.Stack<int>();
                _specialWrappers.Add("pack", specialWrappers);
                return specialWrappers;
            }
        }

        private void pack_ClearSpecialWrappers()
        {
            _specialWrappers.Remove("pack");
        }

        private System.Collections.Generic.Stack<int> unpack_SpecialWrappers()
        {
            if (_specialWrappers == null)
            { _specialWrappers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>(); }

            System.Collections.Generic.Stack<int> specialWrappers;

            if (_specialWrappers.TryGetValue("unpack", out specialWrappers))
            {
                return specialWrappers;
            }
            else
            {
                specialWrappers = new System.Collections.Generic.Stack<int>();
                _specialWrappers.Add("unpack", specialWrappers);
                return specialWrappers;
            }
        }

        private void unpack_ClearSpecialWrappers()
        {
            _specialWrappers.Remove("unpack");
        }

        private System.Collections.Generic.Stack<int> dialog_SpecialWrappers()
        {
            if (_specialWrappers == null)
            { _specialWrappers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>(); }

            System.Collections.Generic.Stack<int> specialWrappers;

            if (_specialWrappers.TryGetValue("dialog", out specialWrappers))
            {
                return specialWrappers;
            }
            else
            {
                specialWrappers = new System.Collections.Generic.Stack<int>();
                _specialWrappers.Add("dialog", specialWrappers);
                return specialWrappers;
            }
        }

        private void dialog_ClearSpecialWrappers()
        {
            _specialWrappers.Remove("dialog");
        }

        private System.Collections.Generic.Stack<int> getFromDialog_SpecialWrappers()
        {
            if (_specialWrappers == null)
            { _specialWrappers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>(); }

            System.Collections.Generic.Stack<int> specialWrappers;

            if (_specialWrappers.TryGetValue("getFromDialog", out specialWrappers))
            {
                return specialWrappers;
            }
            else
            {
                specialWrappers = new System.Collections.Generic.Stack<int>();
                _specialWrappers.Add("getFromDialog", specialWrappers);
                return specialWrappers;
            }
        }

        private void getFromDialog_ClearSpecialWrappers()
        {
            _specialWrappers.Remove("getFromDialog");
        }

        private System.Collections.Generic.Stack<int> canRunInNewSession_SpecialWrappers()
        {
            if (_specialWrappers == null)
            { _specialWrappers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>(); }

            System.Collections.Generic.Stack<int> specialWrappers;

            if (_specialWrappers.TryGetValue("canRunInNewSession", out specialWrappers))
            {
                return specialWrappers;
            }
            else
            {
                specialWrappers = new System.Collections.Generic.Stack<int>();
                _specialWrappers.Add("canRunInNewSession", specialWrappers);
                return specialWrappers;
            }
        }

        private void canRunInNewSession_ClearSpecialWrappers()
        {
            _specialWrappers.Remove("canRunInNewSession");
        }

        private System.Collections.Generic.Stack<int> run_SpecialWrappers()
        {
            if (_specialWrappers == null)
            { _specialWrappers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>(); }

            System.Collections.Generic.Stack<int> specialWrappers;

            if (_specialWrappers.TryGetValue("run", out specialWrappers))
            {
                return specialWrappers;
            }
            else
            {
                specialWrappers = new System.Collections.Generic.Stack<int>();
                _specialWrappers.Add("run", specialWrappers);
                return specialWrappers;
            }
        }

        private void run_ClearSpecialWrappers()
        {
            _specialWrappers.Remove("run");
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.TagGenerator_Periodic_E2), this);
            }
        }

        public DialogRunbase dialogRunbase;

        public DialogField dlgRebuild;

        public bool fullRebuild;

        public static XppPrePostDelegate construct_PrePostDel;

        public static XppPrePostDelegate construct_PrePostDelDone;

        public static XppPrePostDelegate description_PrePostDel;

        public static XppPrePostDelegate description_PrePostDelDone;

        public static XppPrePostDelegate main_PrePostDel;

        public static XppPrePostDelegate main_PrePostDelDone;

        public static XppPrePostDelegate canGoBatchJournal_PrePostDel;

        public static XppPrePostDelegate canGoBatchJournal_PrePostDelDone;

        public static XppPrePostDelegate pack_PrePostDel;

        public static XppPrePostDelegate pack_PrePostDelDone;

        public static XppPrePostDelegate unpack_PrePostDel;

        public static XppPrePostDelegate unpack_PrePostDelDone;

        public static XppPrePostDelegate dialog_PrePostDel;

        public static XppPrePostDelegate dialog_PrePostDelDone;

        public static XppPrePostDelegate getFromDialog_PrePostDel;

        public static XppPrePostDelegate getFromDialog_PrePostDelDone;

        public static XppPrePostDelegate run_PrePostDel;

        public static XppPrePostDelegate run_PrePostDelDone;

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> _specialWrappers;

        [System.Diagnostics.DebuggerHidden]
        public TagGenerator_Periodic_E2()
        {
            __InitFields();

            if (__shouldCallNew(typeof(TagGenerator_Periodic_E2)))
            {
                base.@new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TagGenerator_Periodic_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TagGenerator_Periodic_E2");
                __k_TagGenerator_Periodic_E2Id = PredefinedFunctions.ClassName2Id("TagGenerator_Periodic_E2");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return TagGenerator_Periodic_E2.__k_TagGenerator_Periodic_E2Id;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type _type)
        {
            return _type == typeof(TagGenerator_Periodic_E2);
        }

        [System.Diagnostics.DebuggerHidden]
        public override bool canGoBatchJournal()
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalList.Count <= 0
                )
            {
                return this.@__wrapper__canGoBatchJournal();
            }

            System.Collections.Generic.Stack<int> localStack1 = default;

            try
            {
                localStack1 = this.canGoBatchJournal_SpecialWrappers();
                localStack1.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeCanGoBatchJournal(this);
            }
            finally
            {
                localStack1.Pop();
                if (
                       localStack1.Count <= 0
                   )
                {
                    this.canGoBatchJournal_ClearSpecialWrappers();
                }
            }
        }

        public bool @__wrapper__canGoBatchJournal()
        {
            XppPrePostArgs canGoBatchJournal_PrePostArgsLocal = null;

            bool ret = false;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::canGoBatchJournal", 14U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.canGoBatchJournal", 1, "Fenvaza");

                if (canGoBatchJournal_PrePostDel != null || canGoBatchJournal_PrePostDelDone != null)
                {
                    canGoBatchJournal_PrePostArgsLocal = new XppPrePostArgs(this);

                    if (canGoBatchJournal_PrePostDel != null)
                    {
                        canGoBatchJournal_PrePostDel(canGoBatchJournal_PrePostArgsLocal);
                    }
                }

                {
                    ret = true;
                }

                if (canGoBatchJournal_PrePostDelDone != null)
                {
                    canGoBatchJournal_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    canGoBatchJournal_PrePostArgsLocal.setReturnValue(ret);
                    canGoBatchJournal_PrePostDelDone(canGoBatchJournal_PrePostArgsLocal);
                    ret = CastHelper.ToBoolean(canGoBatchJournal_PrePostArgsLocal.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::canGoBatchJournal", 14U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.canGoBatchJournal", 1, "Fenvaza");
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public override object[] pack()
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packList.Count <= 0
                )
            {
                return this.@__wrapper__pack();
            }

            System.Collections.Generic.Stack<int> localStack1 = default;

            try
            {
                localStack1 = this.pack_SpecialWrappers();
                localStack1.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokePack(this);
            }
            finally
            {
                localStack1.Pop();
                if (
                       localStack1.Count <= 0
                   )
                {
                    this.pack_ClearSpecialWrappers();
                }
            }
        }

        public object[] @__wrapper__pack()
        {
            XppPrePostArgs pack_PrePostArgsLocal = null;

            object[] ret = null;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::pack", 19U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.pack", 1, "Fenvaza");

                if (pack_PrePostDel != null || pack_PrePostDelDone != null)
                {
                    pack_PrePostArgsLocal = new XppPrePostArgs(this);

                    if (pack_PrePostDel != null)
                    {
                        pack_PrePostDel(pack_PrePostArgsLocal);
                    }
                }

                {
                    const int ClassVersion = 2;
                    bool rebuild = fullRebuild;
                    var superResult = base.pack();
                    object[] packed = new object[3];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(superResult), 2, packed);
                    PredefinedFunctions.AddToContainer(rebuild, 1, packed);
                    PredefinedFunctions.AddToContainer(ClassVersion, 0, packed);
                    ret = packed;
                }

                if (pack_PrePostDelDone != null)
                {
                    pack_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    pack_PrePostArgsLocal.setReturnValue(ret);
                    pack_PrePostDelDone(pack_PrePostArgsLocal);
                    ret = CastHelper.ObjectToContainer(pack_PrePostArgsLocal.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::pack", 19U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.pack", 1, "Fenvaza");
                }
            }

            return ret;
        }
        
        [System.Diagnostics.DebuggerHidden]
        public override bool unpack([System.Runtime.InteropServices.In] object[] _packedClass)
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackList.Count <= 0
                )
            {
                return this.@__wrapper__unpack(_packedClass);
            }

            System.Collections.Generic.Stack<int> localStack1 = default;

            try
            {
                localStack1 = this.unpack_SpecialWrappers();
                localStack1.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeUnpack(this, _packedClass);
            }
            finally
            {
                localStack1.Pop();
                if (
                       localStack1.Count <= 0
                   )
                {
                    this.unpack_ClearSpecialWrappers();
                }
            }
        }

        public bool @__wrapper__unpack([System.Runtime.InteropServices.In] object[] _packedClass)
        {
            XppPrePostArgs unpack_PrePostArgsLocal = null;

            bool ret = false;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::unpack", 36U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.unpack", 1, "Fenvaza");

                if (unpack_PrePostDel != null || unpack_PrePostDelDone != null)
                {
                    unpack_PrePostArgsLocal = new XppPrePostArgs(this);

                    if (unpack_PrePostDel != null)
                    {
                        unpack_PrePostArgsLocal.addArg("_packedClass", _packedClass);
                        unpack_PrePostDel(unpack_PrePostArgsLocal);
                        _packedClass = CastHelper.ObjectToContainer(unpack_PrePostArgsLocal.getArg("_packedClass"));
                    }
                }

                {
                    int classVersion = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 1)); 
                
                    object[] packedDst = ContainerHelper.connull;

                    switch (classVersion)
                    {
                        case 2:
                        {
                            object[] packedSrc = _packedClass;

                            classVersion = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packedSrc, 1));
                            fullRebuild = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packedSrc, 2));
                            packedDst = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(packedSrc, 3));
                            ret = true;
                            break;
                        }
                        default:
                        {
                            ret = base.unpack(_packedClass);
                            break;
                        }
                    }
                }

                if (unpack_PrePostDelDone != null)
                {
                    unpack_PrePostArgsLocal.setArg("_packedClass", _packedClass);
                    unpack_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    unpack_PrePostArgsLocal.setReturnValue(ret);
                    unpack_PrePostDelDone(unpack_PrePostArgsLocal);
                    ret = CastHelper.ToBoolean(unpack_PrePostArgsLocal.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::unpack", 36U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.unpack", 1, "Fenvaza");
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public override XppObjectBase dialog()
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.dialogList.Count <= 0
                )
            {
                return this.@__wrapper__dialog();
            }

            System.Collections.Generic.Stack<int> localStack1 = default;

            try
            {
                localStack1 = this.dialog_SpecialWrappers();
                localStack1.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeDialog(this);
            }
            finally
            {
                localStack1.Pop();
                if (
                       localStack1.Count <= 0
                   )
                {
                    this.dialog_ClearSpecialWrappers();
                }
            }
        }

        public XppObjectBase @__wrapper__dialog()
        {
            XppPrePostArgs dialog_PrePostArgsLocal = null;

            XppObjectBase ret = null;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::dialog", 44U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.dialog", 1, "Fenvaza");

                if (dialog_PrePostDel != null || dialog_PrePostDelDone != null)
                {
                    dialog_PrePostArgsLocal = new XppPrePostArgs(this);

                    if (dialog_PrePostDel != null)
                    {
                        dialog_PrePostDel(dialog_PrePostArgsLocal);
                    }
                }

                {
                    dialogRunbase = (DialogRunbase)base.dialog();
                    dlgRebuild = dialogRunbase.addFieldValue("NoYesId", fullRebuild, "Full Rebuild", "Tick to force a full tag rebuild each time batch is run");
                    ret = dialogRunbase;
                }

                if (dialog_PrePostDelDone != null)
                {
                    dialog_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    dialog_PrePostArgsLocal.setReturnValue(ret);
                    dialog_PrePostDelDone(dialog_PrePostArgsLocal);
                    ret = (XppObjectBase)dialog_PrePostArgsLocal.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::dialog", 44U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.dialog", 1, "Fenvaza");
                }
            }

            return ret;
        }
        
        [System.Diagnostics.DebuggerHidden]
        public override bool getFromDialog()
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.getFromDialogList.Count <= 0
                )
            {
                return this.@__wrapper__getFromDialog();
            }

            System.Collections.Generic.Stack<int> localStack1 = default;

            try
            {
                localStack1 = this.getFromDialog_SpecialWrappers();
                localStack1.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeGetFromDialog(this);
            }
            finally
            {
                localStack1.Pop();
                if (
                       localStack1.Count <= 0
                   )
                {
                    this.getFromDialog_ClearSpecialWrappers();
                }
            }
        }

        public bool @__wrapper__getFromDialog()
        {
            XppPrePostArgs getFromDialog_PrePostArgsLocal = null;

            bool ret = false;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::getFromDialog", 55U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.getFromDialog", 1, "Fenvaza");

                if (getFromDialog_PrePostDel != null || getFromDialog_PrePostDelDone != null)
                {
                    getFromDialog_PrePostArgsLocal = new XppPrePostArgs(this);

                    if (getFromDialog_PrePostDel != null)
                    {
                        getFromDialog_PrePostDel(getFromDialog_PrePostArgsLocal);
                    }
                }

                {
                    ret = false;
                    ret = base.getFromDialog();
                    fullRebuild = CastHelper.ToBoolean(dlgRebuild.value());
                }

                if (getFromDialog_PrePostDelDone != null)
                {
                    getFromDialog_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    getFromDialog_PrePostArgsLocal.setReturnValue(ret);
                    getFromDialog_PrePostDelDone(getFromDialog_PrePostArgsLocal);
                    ret = CastHelper.ToBoolean(getFromDialog_PrePostArgsLocal.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::getFromDialog", 55U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.getFromDialog", 1, "Fenvaza");
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public static TagGenerator_Periodic_E2 construct()
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.constructList.Count <= 0
                )
            {
                return TagGenerator_Periodic_E2.@__wrapper__construct();
            }

            try
            {
                if (
                       TagGenerator_Periodic_E2.construct_SpecialWrappers() == null
                   )
                { TagGenerator_Periodic_E2.construct_SpecialWrappers(new System.Collections.Generic.Stack<int>()); }

                TagGenerator_Periodic_E2.construct_SpecialWrappers().Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeConstruct(null);
            }
            finally
            {
                TagGenerator_Periodic_E2.construct_SpecialWrappers().Pop();
                
                if (
                       TagGenerator_Periodic_E2.construct_SpecialWrappers().Count <= 0
                   )
                { TagGenerator_Periodic_E2.construct_SpecialWrappers(null); }
            }
        }

        public static TagGenerator_Periodic_E2 @__wrapper__construct()
        {
            XppPrePostArgs construct_PrePostArgsLocal = null;

            TagGenerator_Periodic_E2 ret = null;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::construct", 60U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.construct", 1, "Fenvaza");

                if (construct_PrePostDel != null || construct_PrePostDelDone != null)
                {
                    construct_PrePostArgsLocal = new XppPrePostArgs(null);

                    if (construct_PrePostDel != null)
                    {
                        construct_PrePostDel(construct_PrePostArgsLocal);
                    }
                }

                {
                    ret = new TagGenerator_Periodic_E2();
                }

                if (construct_PrePostDelDone != null)
                {
                    construct_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    construct_PrePostArgsLocal.setReturnValue(ret);
                    construct_PrePostDelDone(construct_PrePostArgsLocal);
                    ret = (TagGenerator_Periodic_E2)construct_PrePostArgsLocal.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::construct", 60U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.construct", 1, "Fenvaza");
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public static string description()
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.descriptionList.Count <= 0
                )
            {
                return TagGenerator_Periodic_E2.@__wrapper__description();
            }

            try
            {
                if (
                       TagGenerator_Periodic_E2.description_SpecialWrappers() == null
                   )
                { TagGenerator_Periodic_E2.description_SpecialWrappers(new System.Collections.Generic.Stack<int>()); }

                TagGenerator_Periodic_E2.description_SpecialWrappers().Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeDescription(null);
            }
            finally
            {
                TagGenerator_Periodic_E2.description_SpecialWrappers().Pop();
                
                if (
                       TagGenerator_Periodic_E2.description_SpecialWrappers().Count <= 0
                   )
                { TagGenerator_Periodic_E2.description_SpecialWrappers(null); }
            }
        }

        public static string @__wrapper__description()
        {
            XppPrePostArgs description_PrePostArgsLocal = null;

            string ret = null;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::description", 65U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.description", 1, "Fenvaza");

                if (description_PrePostDel != null || description_PrePostDelDone != null)
                {
                    description_PrePostArgsLocal = new XppPrePostArgs(null);

                    if (description_PrePostDel != null)
                    {
                        description_PrePostDel(description_PrePostArgsLocal);
                    }
                }

                {
                    ret = "Document Tag Generator - Periodic Task";
                }

                if (description_PrePostDelDone != null)
                {
                    description_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    description_PrePostArgsLocal.setReturnValue(ret);
                    description_PrePostDelDone(description_PrePostArgsLocal);
                    ret = CastHelper.ObjectToString(description_PrePostArgsLocal.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::description", 65U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.description", 1, "Fenvaza");
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        protected override bool canRunInNewSession()
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionList.Count <= 0
                )
            {
                return this.@__wrapper__canRunInNewSession();
            }

            System.Collections.Generic.Stack<int> localStack1 = default;

            try
            {
                localStack1 = this.canRunInNewSession_SpecialWrappers();
                localStack1.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeCanRunInNewSession(this);
            }
            finally
            {
                localStack1.Pop();
                if (
                       localStack1.Count <= 0
                   )
                {
                    this.canRunInNewSession_ClearSpecialWrappers();
                }
            }
        }

        protected bool @__wrapper__canRunInNewSession()
        {
            bool ret = false;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::canRunInNewSession", 70U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.canRunInNewSession", 1, "Fenvaza");

                {
                    ret = false;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::canRunInNewSession", 70U);
                
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.canRunInNewSession", 1, "Fenvaza");
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void main([System.Runtime.InteropServices.In] Args _args)
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.mainList.Count <= 0
                )
            {
                TagGenerator_Periodic_E2.@__wrapper__main(_args);
                return;
            }

            try
            {
                if (
                       TagGenerator_Periodic_E2.main_SpecialWrappers() == null
                   )
                { TagGenerator_Periodic_E2.main_SpecialWrappers(new System.Collections.Generic.Stack<int>()); }

                TagGenerator_Periodic_E2.main_SpecialWrappers().Push(0);
                TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeMain(null, _args);
            }
            finally
            {
                TagGenerator_Periodic_E2.main_SpecialWrappers().Pop();
                
                if (
                       TagGenerator_Periodic_E2.main_SpecialWrappers().Count <= 0
                   )
                { TagGenerator_Periodic_E2.main_SpecialWrappers(null); }
            }
        }

        public static void @__wrapper__main([System.Runtime.InteropServices.In] Args _args)
        {
            XppPrePostArgs main_PrePostArgsLocal = null;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::main", 78U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.main", 1, "Fenvaza");

                if (main_PrePostDel != null || main_PrePostDelDone != null)
                {
                    main_PrePostArgsLocal = new XppPrePostArgs(null);

                    if (main_PrePostDel != null)
                    {
                        main_PrePostArgsLocal.addArg("_args", _args);
                        main_PrePostDel(main_PrePostArgsLocal);
                        _args = (Args)main_PrePostArgsLocal.getArg("_args");
                    }
                }

                {
                    TagGenerator_Periodic_E2 batch = TagGenerator_Periodic_E2.construct();

                    if (
                           batch.prompt()
                       )
                    {
                        batch.runOperation();
                    }
                }

                if (main_PrePostDelDone != null)
                {
                    main_PrePostArgsLocal.setArg("_args", _args);
                    main_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    main_PrePostDelDone(main_PrePostArgsLocal);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::main", 78U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.main", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override void run()
        {
            if (
                   TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runList.Count <= 0
                )
            {
                this.@__wrapper__run();
                return;
            }

            System.Collections.Generic.Stack<int> localStack1 = default;

            try
            {
                localStack1 = this.run_SpecialWrappers();
                localStack1.Push(0);
                TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.invokeRun(this);
            }
            finally
            {
                localStack1.Pop();
                if (
                       localStack1.Count <= 0
                   )
                {
                    this.run_ClearSpecialWrappers();
                }
            }
        }

        public void @__wrapper__run()
        {
            XppPrePostArgs run_PrePostArgsLocal = null;
            bool wasCalled = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::run", 83U);
                
                wasCalled = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.run", 1, "Fenvaza");

                if (run_PrePostDel != null || run_PrePostDelDone != null)
                {
                    run_PrePostArgsLocal = new XppPrePostArgs(this);

                    if (run_PrePostDel != null)
                    {
                        run_PrePostDel(run_PrePostArgsLocal);
                    }
                }

                {
                    TagGenerator_E2.initializeBaseDocTags(fullRebuild);
                }

                if (run_PrePostDelDone != null)
                {
                    run_PrePostArgsLocal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    run_PrePostDelDone(run_PrePostArgsLocal);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::run", 83U);
            
                if (wasCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.run", 1, "Fenvaza");
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> construct_SpecialWrappers()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void construct_SpecialWrappers(System.Collections.Generic.Stack<int> _specialWrappers)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 1), _specialWrappers);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> description_SpecialWrappers()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void description_SpecialWrappers(System.Collections.Generic.Stack<int> _specialWrappers)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 2), _specialWrappers);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> main_SpecialWrappers()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void main_SpecialWrappers(System.Collections.Generic.Stack<int> _specialWrappers)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 3), _specialWrappers);
        }
    }
}

using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application {

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_LedgerJournal_E2_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_LedgerJournal_E2_ExtensionId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_LedgerJournal_E2_Extension> __HostToExtensionMap__;

    public static XppPrePostDelegate preCreateRelations;
    
    public static XppPrePostDelegate postCreateRelations;
    
    public static XppPrePostDelegate preCopyTagRelations;
    
    public static XppPrePostDelegate postCopyTagRelations;
    
    public static XppPrePostDelegate preCreateJournalLineRelations;
    
    public static XppPrePostDelegate postCreateJournalLineRelations;
    
    public static XppPrePostDelegate preCreateJournalAccountRelation;
    
    public static XppPrePostDelegate postCreateJournalAccountRelation;
    
    public static XppPrePostDelegate preCreateJournalTableRelations;
    
    public static XppPrePostDelegate postCreateJournalTableRelations;
    
    public static XppPrePostDelegate preBaseTableList;
    
    public static XppPrePostDelegate postBaseTableList;
    

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;

        [System.Diagnostics.DebuggerHidden]
        public TagGenerator_LedgerJournal_E2_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_LedgerJournal_E2_Extension()
        {
            try
            {
                TagGenerator_LedgerJournal_E2_Extension.__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_LedgerJournal_E2_Extension>();
                ReflectionCallHelper.InitializeXppType(@"TagGenerator_LedgerJournal_E2_Extension");
                TagGenerator_LedgerJournal_E2_Extension.__k_TagGenerator_LedgerJournal_E2_ExtensionId = PredefinedFunctions.ClassName2Id("TagGenerator_LedgerJournal_E2_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return TagGenerator_LedgerJournal_E2_Extension.
                            __k_TagGenerator_LedgerJournal_E2_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static TagGenerator_LedgerJournal_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void createRelations([In] TagGenerator_E2 @this)
        {
            XppPrePostArgs args = default;
            bool publisherInScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createRelations", 19u);
                publisherInScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createRelations", 1, "Fenvaza");
                if (preCreateRelations != null || postCreateRelations != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preCreateRelations != null)
                    {
                        preCreateRelations(args);
                    }
                }
                Dynamics.AX.Application.TagGenerator_E2.TagGenerator_E2CoCHelper.nextCreateRelations(@this);
                int tableRefId = @this.tagDefinition.RefTableId;
                if (tableRefId == LedgerJournalTrans.__k_LedgerJournalTransId)
                {
                    TagGenerator_E2 _this = @this;
                    if (@this == null)
                        throw new System.NullReferenceException();
                    Microsoft.Dynamics.Ax.Xpp.Common transCursor = @this.tagDefinition.getCursor();
                    LedgerJournalTrans _journalTrans;
                    if (transCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _journalTrans = (LedgerJournalTrans)transCursor.GetMapTable();
                    }
                    else
                    {
                        _journalTrans = new LedgerJournalTrans();
                        _journalTrans.SetNullCursor();
                    }
                    createJournalLineRelations(_this, _journalTrans);
                }
                else
                {
                    if (tableRefId == LedgerJournalTable.__k_LedgerJournalTableId)
                    {
                        TagGenerator_E2 _this = @this;
                        if (@this == null)
                            throw new System.NullReferenceException();
                        Microsoft.Dynamics.Ax.Xpp.Common tableCursor = @this.tagDefinition.getCursor();
                        LedgerJournalTable _journalTable;
                        if (tableCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _journalTable = (LedgerJournalTable)tableCursor.GetMapTable();
                        }
                        else
                        {
                            _journalTable = new LedgerJournalTable();
                            _journalTable.SetNullCursor();
                        }
                        createJournalTableRelations(_this, _journalTable);
                    }
                }
                if (postCreateRelations != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postCreateRelations(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createRelations", 19u);
                if (publisherInScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createRelations", 1, "Fenvaza");
                }
            }
        }

        public static void copyTagRelations([In] TagGenerator_E2 @this)
        {
            bool publisherInScope = false;
            XppPrePostArgs args = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::copyTagRelations", 25u);
                publisherInScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.copyTagRelations", 1, "Fenvaza");
                if (preCopyTagRelations != null || postCopyTagRelations != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preCopyTagRelations != null)
                    {
                        preCopyTagRelations(args);
                    }
                }
                Dynamics.AX.Application.TagGenerator_E2.TagGenerator_E2CoCHelper.nextCopyTagRelations(@this);
                if (postCopyTagRelations != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postCopyTagRelations(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::copyTagRelations", 25u);
                if (publisherInScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.copyTagRelations", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void createJournalLineRelations([In] TagGenerator_E2 @this, [In] LedgerJournalTrans _journalTrans)
        {
            if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsList.Count <= 0)
            {
                createJournalLineRelationsr_Original(@this, _journalTrans);
            }
            else
            {
                System.Collections.Generic.Stack<int> stack_counter = default;
                try
                {
                    stack_counter = __GetExtensionFromHost__(@this).getChainStack("createJournalLineRelations");
                    stack_counter.Push(0);
                    TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.nextCreateJournalLineRelations(@this, _journalTrans);
                }
                finally
                {
                    stack_counter.Pop();
                    if (stack_counter.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).resetChainStack("createJournalLineRelations");
                    }
                }
            }
        }

        public static void createJournalLineRelationsr_Original([In] TagGenerator_E2 @this, [In] LedgerJournalTrans _journalTrans)
        {
            XppPrePostArgs args = default;
            bool publisherInScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalLineRelations", 39u);
                publisherInScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelations", 1, "Fenvaza");
                if (preCreateJournalLineRelations != null || postCreateJournalLineRelations != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preCreateJournalLineRelations != null)
                    {
                        args.addArg("_journalTrans", _journalTrans);
                        preCreateJournalLineRelations(args);
                        Microsoft.Dynamics.Ax.Xpp.Common journalTransArg = CastHelper.ObjectToCommon(args.getArg("_journalTrans")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (journalTransArg != null && journalTransArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _journalTrans = (LedgerJournalTrans)journalTransArg.GetMapTable();
                        }
                        else
                        {
                            _journalTrans = new LedgerJournalTrans();
                            _journalTrans.SetNullCursor();
                        }
                    }
                }
                LedgerJournalTable _ljt = _journalTrans.ledgerJournalTable();
                if (TagGenerator_E2.shouldPropagateTag(_journalTrans, _ljt, @this.isDocuCopy))
                {
                    TagGenerator_E2 _this = @this;
                    if (@this == null)
                        throw new System.NullReferenceException();
                    createJournalTableRelations(_this, _ljt);
                }
                TagGenerator_E2 __this = @this;
                if (@this == null)
                    throw new System.NullReferenceException();
                createJournalAccountRelation(__this, _journalTrans.AccountType, _journalTrans.parmAccount(), _journalTrans);
                TagGenerator_E2 _this_ = @this;
                if (@this == null)
                    throw new System.NullReferenceException();
                createJournalAccountRelation(_this_, _journalTrans.OffsetAccountType, _journalTrans.parmOffsetAccount(), _journalTrans);
                if (postCreateJournalLineRelations != null)
                {
                    args.setArg("_journalTrans", _journalTrans);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postCreateJournalLineRelations(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalLineRelations", 39u);
                if (publisherInScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelations", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void createJournalAccountRelation([In] TagGenerator_E2 @this, [In] LedgerJournalACType _accountType, [In] string _accountNum, [In] LedgerJournalTrans _ljt)
        {
            if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationList.Count <= 0)
            {
                createJournalAccountRelationr_Original(@this, _accountType, _accountNum, _ljt);
            }
            else
            {
                System.Collections.Generic.Stack<int> stack_counter = default;
                try
                {
                    stack_counter = __GetExtensionFromHost__(@this).getChainStack("createJournalAccountRelation");
                    stack_counter.Push(0);
                    TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.nextCreateJournalAccountRelation(@this, _accountType, _accountNum, _ljt);
                }
                finally
                {
                    stack_counter.Pop();
                    if (stack_counter.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).resetChainStack("createJournalAccountRelation");
                    }
                }
            }
        }

        public static void createJournalAccountRelationr_Original([In] TagGenerator_E2 @this, [In] LedgerJournalACType _accountType, [In] string _accountNum, [In] LedgerJournalTrans _ljt)
        {
            XppPrePostArgs args = default;
            bool publisherInScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalAccountRelation", 69u);
                publisherInScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelation", 1, "Fenvaza");
                if (preCreateJournalAccountRelation != null || postCreateJournalAccountRelation != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preCreateJournalAccountRelation != null)
                    {
                        args.addArg("_accountType", _accountType);
                        args.addArg("_accountNum", EdtHelper.GetEdtStringTruncated(_accountNum, "LedgerJournalAC"));
                        args.addArg("_ljt", _ljt);
                        preCreateJournalAccountRelation(args);
                        _accountType = (LedgerJournalACType)CastHelper.ObjectToInt(args.getArg("_accountType"));
                        _accountNum = CastHelper.ObjectToString(args.getArg("_accountNum"));
                        Microsoft.Dynamics.Ax.Xpp.Common ljtArg = CastHelper.ObjectToCommon(args.getArg("_ljt")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (ljtArg != null && ljtArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _ljt = (LedgerJournalTrans)ljtArg.GetMapTable();
                        }
                        else
                        {
                            _ljt = new LedgerJournalTrans();
                            _ljt.SetNullCursor();
                        }
                    }
                }
                _accountNum = EdtHelper.GetEdtStringTruncated(_accountNum, "LedgerJournalAC");
                LedgerJournalACType accountTypeValue = _accountType;
                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)(accountTypeValue), (System.Enum)(ExtensibleEnumValues.LedgerJournalACType_Values.Cust)))
                {
                    CustTable custTable = CustTable.find(_accountNum);
                    if (TagGenerator_E2.shouldPropagateTag(_ljt, custTable, @this.isDocuCopy))
                        @this.createCustTableRelations(custTable);
                }
                else
                {
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)(accountTypeValue), (System.Enum)(ExtensibleEnumValues.LedgerJournalACType_Values.Vend)))
                    {
                        VendTable vendTable = VendTable.find(_accountNum);
                        if (TagGenerator_E2.shouldPropagateTag(_ljt, vendTable, @this.isDocuCopy))
                            @this.createVendTableRelations(vendTable);
                    }
                    else
                    {
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)(accountTypeValue), (System.Enum)(ExtensibleEnumValues.LedgerJournalACType_Values.Project)))
                        {
                            ProjTable projTable = ProjTable.find(_accountNum);
                            LedgerJournalTrans_Project ptJournalAccount = LedgerJournalTrans_Project.find(_ljt.RecId);
                            if (TrueFalseHelper.TrueFalse(ptJournalAccount))
                                projTable = ProjTable.find(ptJournalAccount.ProjId);
                            if (TagGenerator_E2.shouldPropagateTag(_ljt, projTable, @this.isDocuCopy))
                                @this.createProjTableRelations(projTable);
                        }
                    }
                }
                if (postCreateJournalAccountRelation != null)
                {
                    args.setArg("_accountType", _accountType);
                    args.setArg("_accountNum", _accountNum);
                    args.setArg("_ljt", _ljt);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postCreateJournalAccountRelation(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalAccountRelation", 69u);
                if (publisherInScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelation", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void createJournalTableRelations([In] TagGenerator_E2 @this, [In] LedgerJournalTable _journalTable)
        {
            if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsList.Count <= 0)
            {
                createJournalTableRelationsr_Original(@this, _journalTable);
            }
            else
            {
                System.Collections.Generic.Stack<int> stack_counter = default;
                try
                {
                    stack_counter = __GetExtensionFromHost__(@this).getChainStack("createJournalTableRelations");
                    stack_counter.Push(0);
                    TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.nextCreateJournalTableRelations(@this, _journalTable);
                }
                finally
                {
                    stack_counter.Pop();
                    if (stack_counter.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).resetChainStack("createJournalTableRelations");
                    }
                }
            }
        }

        public static void createJournalTableRelationsr_Original([In] TagGenerator_E2 @this, [In] LedgerJournalTable _journalTable)
        {
            XppPrePostArgs args = default;
            bool publisherInScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalTableRelations", 78u);
                publisherInScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelations", 1, "Fenvaza");
                if (preCreateJournalTableRelations != null || postCreateJournalTableRelations != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preCreateJournalTableRelations != null)
                    {
                        args.addArg("_journalTable", _journalTable);
                        preCreateJournalTableRelations(args);
                        Microsoft.Dynamics.Ax.Xpp.Common journalTableArg = CastHelper.ObjectToCommon(args.getArg("_journalTable")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (journalTableArg != null && journalTableArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _journalTable = (LedgerJournalTable)journalTableArg.GetMapTable();
                        }
                        else
                        {
                            _journalTable = new LedgerJournalTable();
                            _journalTable.SetNullCursor();
                        }
                    }
                }
                TagDefinition_E2 tag1 = TagDefinition_E2.createTagFromRecord(_journalTable);
                TagRef_E2.LinkTagRefToRecord(tag1.RecId, @this.cursor);
                if (postCreateJournalTableRelations != null)
                {
                    args.setArg("_journalTable", _journalTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postCreateJournalTableRelations(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalTableRelations", 78u);
                if (publisherInScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelations", 1, "Fenvaza");
                }
            }
        }

        public static Microsoft.Dynamics.Ax.Xpp.List baseTableList()
        {
            XppPrePostArgs args = default;
            bool publisherInScope = false;
            Microsoft.Dynamics.Ax.Xpp.List ret = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::baseTableList", 90u);
                publisherInScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.baseTableList", 1, "Fenvaza");
                if (preBaseTableList != null || postBaseTableList != null)
                {
                    args = new XppPrePostArgs(default(TagGenerator_E2));
                    if (preBaseTableList != null)
                    {
                        preBaseTableList(args);
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.List list = Dynamics.AX.Application.TagGenerator_E2.TagGenerator_E2CoCHelper.nextBaseTableList(null);
                list.addEnd(LedgerJournalTable.__k_LedgerJournalTableId);
                list.addEnd(LedgerJournalTrans.__k_LedgerJournalTransId);
                ret = list;
                if (postBaseTableList != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    postBaseTableList(args);
                    ret = (Microsoft.Dynamics.Ax.Xpp.List)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::baseTableList", 90u);
                if (publisherInScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.baseTableList", 1, "Fenvaza");
                }
            }
            return ret;
        }
        
           private System.Collections.Generic.Stack<int> getChainStack(
           string _callSite)
        {
           if (this.chainStacks == null)
                chainStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> stack;
           if (chainStacks.TryGetValue(_callSite, out stack))
              return stack;
              stack = new System.Collections.Generic.Stack<int>();
             chainStacks.Add(_callSite, stack);
          return stack;
        }

           private void resetChainStack(
           string _callSite)
        {
           chainStacks.Remove(_callSite);
        }
        
        public class TagGenerator_LedgerJournal_E2_ExtensionCoCHelper
        {
            public static System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.CreateJournalLineRelationsHandler> createJournalLineRelationsList = new System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.CreateJournalLineRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createJournalLineRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.CreateJournalAccountRelationHandler> createJournalAccountRelationList = new System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.CreateJournalAccountRelationHandler>(4);
            public static System.Collections.Generic.List<System.Type> createJournalAccountRelationTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.CreateJournalTableRelationsHandler> createJournalTableRelationsList = new System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.CreateJournalTableRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createJournalTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);

            #region EventHandlerCaller
            [System.Diagnostics.DebuggerHidden]
            public static void nextCreateJournalLineRelations(TagGenerator_E2 instance, LedgerJournalTrans arg0)
            {
                System.Collections.Generic.Stack<int> stack_counter = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).getChainStack("createJournalLineRelations");
                System.Collections.Generic.Stack<int> stack_counter_n_1 = stack_counter;
                if (stack_counter != null && TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsList != null && stack_counter_n_1.Count != 0)
                {
                    int _chain_idx;
                    if ((_chain_idx = stack_counter_n_1.Peek()) < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsList.Count)
                    {
                        while (_chain_idx < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsTypeList.Count)
                        {
                            if (instance.GetType().Equals(TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsTypeList[_chain_idx]) || instance.GetType().IsSubclassOf(TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsTypeList[_chain_idx]))
                            {
                                break;
                            }
                            ++_chain_idx;
                        }
                        if (_chain_idx < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsList.Count)
                        {
                            TagGenerator_LedgerJournal_E2_Extension.CreateJournalLineRelationsHandler _chain_delegate = TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsList[_chain_idx];
                            TagGenerator_E2 _chain_arg_0 = instance;
                            LedgerJournalTrans _chain_arg_1 = arg0;
                            stack_counter.Pop();
                            stack_counter.Push(_chain_idx + 1);
                            _chain_delegate(_chain_arg_0, _chain_arg_1);
                            return;
                        }
                        stack_counter.Pop();
                        stack_counter.Push(_chain_idx);
                    }
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelationsr_Original(instance, arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextCreateJournalAccountRelation(TagGenerator_E2 instance, LedgerJournalACType arg0, string arg1, LedgerJournalTrans arg2)
            {
                System.Collections.Generic.Stack<int> stack_counter = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).getChainStack("createJournalAccountRelation");
                System.Collections.Generic.Stack<int> stack_counter_n_1 = stack_counter;
                if (stack_counter != null && TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationList != null && stack_counter_n_1.Count != 0)
                {
                    int _chain_idx;
                    if ((_chain_idx = stack_counter_n_1.Peek()) < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationList.Count)
                    {
                        while (_chain_idx < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationTypeList.Count)
                        {
                            if (instance.GetType().Equals(TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationTypeList[_chain_idx]) || instance.GetType().IsSubclassOf(TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationTypeList[_chain_idx]))
                            {
                                break;
                            }
                            ++_chain_idx;
                        }
                        if (_chain_idx < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationList.Count)
                        {
                            TagGenerator_LedgerJournal_E2_Extension.CreateJournalAccountRelationHandler _chain_delegate = TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationList[_chain_idx];
                            TagGenerator_E2 _chain_arg_0 = instance;
                            LedgerJournalACType _chain_arg_1 = arg0;
                            string _chain_arg_2 = arg1;
                            LedgerJournalTrans _chain_arg_3 = arg2;
                            stack_counter.Pop();
                            stack_counter.Push(_chain_idx + 1);
                            _chain_delegate(_chain_arg_0, _chain_arg_1, _chain_arg_2, _chain_arg_3);
                            return;
                        }
                        stack_counter.Pop();
                        stack_counter.Push(_chain_idx);
                    }
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelationr_Original(instance, arg0, arg1, arg2);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextCreateJournalTableRelations(TagGenerator_E2 instance, LedgerJournalTable arg0)
            {
                System.Collections.Generic.Stack<int> stack_counter = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).getChainStack("createJournalTableRelations");
                System.Collections.Generic.Stack<int> stack_counter_n_1 = stack_counter;
                if (stack_counter != null && TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsList != null && stack_counter_n_1.Count != 0)
                {
                    int _chain_idx;
                    if ((_chain_idx = stack_counter_n_1.Peek()) < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsList.Count)
                    {
                        while (_chain_idx < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsTypeList.Count)
                        {
                            if (instance.GetType().Equals(TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsTypeList[_chain_idx]) || instance.GetType().IsSubclassOf(TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsTypeList[_chain_idx]))
                            {
                                break;
                            }
                            ++_chain_idx;
                        }
                        if (_chain_idx < TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsList.Count)
                        {
                            TagGenerator_LedgerJournal_E2_Extension.CreateJournalTableRelationsHandler _chain_delegate = TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsList[_chain_idx];
                            TagGenerator_E2 _chain_arg_0 = instance;
                            LedgerJournalTable _chain_arg_1 = arg0;
                            stack_counter.Pop();
                            stack_counter.Push(_chain_idx + 1);
                            _chain_delegate(_chain_arg_0, _chain_arg_1);
                            return;
                        }
                        stack_counter.Pop();
                        stack_counter.Push(_chain_idx);
                    }
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelationsr_Original(instance, arg0);
            }
            #endregion
        }

        public delegate void CreateJournalAccountRelationHandler(Dynamics.AX.Application.TagGenerator_E2 p0, LedgerJournalACType p1, string p2, LedgerJournalTrans p3);

        public delegate void CreateJournalLineRelationsHandler(Dynamics.AX.Application.TagGenerator_E2 p0, LedgerJournalTrans p1);

        public delegate void CreateJournalTableRelationsHandler(Dynamics.AX.Application.TagGenerator_E2 p0, LedgerJournalTable p1);

    }
}

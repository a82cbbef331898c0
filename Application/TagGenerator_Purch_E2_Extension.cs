namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Directory.Library;
    using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using Microsoft.Dynamics.Ax.Xpp.CompilerIntrinsics;
    using Microsoft.Dynamics.Ax.Xpp.XppCore;
    using System.Runtime.CompilerServices;
    using Dynamics.AX.Application.Attributes;

    [ExtensionOf("TagGenerator_E2")]
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Purch_E2_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ConditionalWeakTable<TagGenerator_E2, TagGenerator_Purch_E2_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate __CoC_Body_0__;
        public static XppPrePostDelegate __CoC_Body_1__;
        public static XppPrePostDelegate __CoC_Body_2__;
        public static XppPrePostDelegate __CoC_Body_3__;
        public static XppPrePostDelegate __CoC_Body_4__;
        public static XppPrePostDelegate __CoC_Body_5__;
        public static XppPrePostDelegate __CoC_Body_6__;
        public static XppPrePostDelegate __CoC_Body_7__;
        public static XppPrePostDelegate __CoC_Body_8__;
        public static XppPrePostDelegate __CoC_Body_9__;
        public static XppPrePostDelegate __CoC_Body_10__;
        public static XppPrePostDelegate __CoC_Body_11__;
        public static XppPrePostDelegate __CoC_Body_12__;
        public static XppPrePostDelegate __CoC_Body_13__;
        public static XppPrePostDelegate __CoC_Body_14__;
        public static XppPrePostDelegate __CoC_Body_15__;
        public static XppPrePostDelegate __CoC_Body_16__;
        public static XppPrePostDelegate __CoC_Body_17__;
        public static XppPrePostDelegate __CoC_Body_18__;
        public static XppPrePostDelegate __CoC_Body_19__;
        public static XppPrePostDelegate __CoC_Body_20__;
        public static XppPrePostDelegate __CoC_Body_21__;
        public static XppPrePostDelegate __CoC_Body_22__;
        public static XppPrePostDelegate __CoC_Body_23__;
        public static XppPrePostDelegate __CoC_Body_24__;
        public static XppPrePostDelegate __CoC_Body_25__;
        public static XppPrePostDelegate __CoC_Body_26__;
        public static XppPrePostDelegate __CoC_Body_27__;
        public static XppPrePostDelegate __CoC_Body_28__;
        public static XppPrePostDelegate __CoC_Body_29__;
        public static XppPrePostDelegate __CoC_Body_30__;
        public static XppPrePostDelegate __CoC_Body_31__;
        public static XppPrePostDelegate __CoC_Body_32__;
        public static XppPrePostDelegate __CoC_Body_33__;
        public static XppPrePostDelegate __CoC_Body_34__;
        public static XppPrePostDelegate __CoC_Body_35__;
        public static XppPrePostDelegate __CoC_Body_36__;
        public static XppPrePostDelegate __CoC_Body_37__;
        public static XppPrePostDelegate __CoC_Body_38__;
        public static XppPrePostDelegate __CoC_Body_39__;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __CoC_Execution_CallCount__;
        public static XppPrePostDelegate createPurchReqTableRelationsPre;
        public static XppPrePostDelegate createPurchReqTableRelationsPost;
        public static XppPrePostDelegate createPurchLineRelationsPre;
        public static XppPrePostDelegate createPurchLineRelationsPost;
        public static XppPrePostDelegate createPurchTableRelationsPre;
        public static XppPrePostDelegate createPurchTableRelationsPost;
        public static XppPrePostDelegate createVendInvoiceLineRelationsPre;
        public static XppPrePostDelegate createVendInvoiceLineRelationsPost;
        public static XppPrePostDelegate createVendInvoiceTableRelationsPre;
        public static XppPrePostDelegate createVendInvoiceTableRelationsPost;
        public static XppPrePostDelegate createVendPackingSlipTransRelationsPre;
        public static XppPrePostDelegate createVendPackingSlipTransRelationsPost;
        public static XppPrePostDelegate createVendPackSlipJourRelationsPre;
        public static XppPrePostDelegate createVendPackSlipJourRelationsPost;
        public static XppPrePostDelegate copyToPurchReqTablePre;
        public static XppPrePostDelegate copyToPurchReqTablePost;
        public static XppPrePostDelegate copyToPurchLinePre;
        public static XppPrePostDelegate copyToPurchLinePost;
        public static XppPrePostDelegate copyToVendPackingSlipTransPre;
        public static XppPrePostDelegate copyToVendPackingSlipTransPost;
        public static XppPrePostDelegate copyToVendPackingSlipJourPre;
        public static XppPrePostDelegate copyToVendPackingSlipJourPost;
        public static XppPrePostDelegate copyToVendInvoiceLinePre;
        public static XppPrePostDelegate copyToVendInvoiceLinePost;
        public static XppPrePostDelegate copyToVendInvoiceTablePre;
        public static XppPrePostDelegate copyToVendInvoiceTablePost;
        public static XppPrePostDelegate copyToVendTransPre;
        public static XppPrePostDelegate copyToVendTransPost;
        public static XppPrePostDelegate baseTableListPre;
        public static XppPrePostDelegate baseTableListPost;
        public static XppPrePostDelegate awf;
        public static XppPrePostDelegate awg;
        public static XppPrePostDelegate copyToPurchTable_Pre_EventHandler;
        public static XppPrePostDelegate copyToPurchTable_Post_EventHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks
        {
            get { return this.__CoC_Execution_CallCount__; }
            set { this.__CoC_Execution_CallCount__ = value; }
        }

        [DebuggerHidden]
        public TagGenerator_Purch_E2_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_Purch_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<TagGenerator_E2, TagGenerator_Purch_E2_Extension>();


                ReflectionCallHelper.InitializeXppType(nameof(TagGenerator_Purch_E2_Extension));
                TagGenerator_Purch_E2_Extension.__k_TagGenerator_Purch_E2_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(nameof(TagGenerator_Purch_E2_Extension));
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_TagGenerator_Purch_E2_ExtensionId;
        }

        [DebuggerHidden]
        public static TagGenerator_Purch_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 @this)
        {
            return __HostToExtensionMap__.GetOrCreateValue(@this);
        }

        private Stack<int> __CoC_Execution_CallCount_Get__(string _methodName) { return this.ExtensionCoC_GetExtensionCoCCascadeStack(_methodName); }
        private void __CoC_Execution_CallCount_Reset__(string _methodName) { this.ExtensionCoC_DropExtensionCoCCascadeStack(_methodName); }
        private Stack<int> getChainStack(string _methodName) { return this.ExtensionCoC_GetExtensionCoCCascadeStack(_methodName); }
        private void removeChainStack(string _methodName) { this.ExtensionCoC_DropExtensionCoCCascadeStack(_methodName); }
        private Stack<int> getChainOfCommandStack(string _methodName) { return this.ExtensionCoC_GetExtensionCoCCascadeStack(_methodName); }
        private void clearChainOfCommandStack(string _methodName) { this.ExtensionCoC_DropExtensionCoCCascadeStack(_methodName); }

        private static T castCursor<T>(Common _cursor) where T : Common, new()
        {
            T buffer;
            if (_cursor.GetType() != typeof(Common))
            {
                buffer = (T)_cursor.GetMapTable();
            }
            else
            {
                buffer = new T();
                buffer.SetNullCursor();
            }
            return buffer;
        }

        public static void createRelations([In] TagGenerator_E2 @this)
        {
            XppPrePostArgs __CoC_Body_0_args = default;
            bool __CoC_Body_0_runFinallyBlock = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createRelations", 41);
                __CoC_Body_0_runFinallyBlock = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createRelations", 1, "Fenvaza");
                if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_0__ || null != TagGenerator_Purch_E2_Extension.__CoC_Body_1__)
                {
                    __CoC_Body_0_args =  new XppPrePostArgs(@this);


                    {
                        if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_0__)
                        {
                            TagGenerator_Purch_E2_Extension.__CoC_Body_0__(__CoC_Body_0_args);
                        }
                    }
                }
                {
                    TagGenerator_E2 tagGenerator_E2 = @this;
                    TagGenerator_E2.TagGenerator_E2CoCHelper.nextCreateRelations(tagGenerator_E2);
                }
                var switch_on = @this.tagDefinition.RefTableId;
                if(EqualHelper.Equal(switch_on, PurchReqLine.__k_PurchReqLineId))
                {
                    createPurchReqLineRelations(@this, castCursor<PurchReqLine>(@this.tagDefinition.getCursor()));
                }
                else if(EqualHelper.Equal(switch_on, PurchReqTable.__k_PurchReqTableId))
                {
                    createPurchReqTableRelations(@this, castCursor<PurchReqTable>(@this.tagDefinition.getCursor()));
                }
                else if(EqualHelper.Equal(switch_on, PurchLine.__k_PurchLineId))
                {
                    createPurchLineRelations(@this, castCursor<PurchLine>(@this.tagDefinition.getCursor()));
                }
                else if(EqualHelper.Equal(switch_on, PurchTable.__k_PurchTableId))
                {
                    createPurchTableRelations(@this, castCursor<PurchTable>(@this.tagDefinition.getCursor()));
                }
                else if(EqualHelper.Equal(switch_on, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                {
                    createVendInvoiceLineRelations(@this, castCursor<VendInvoiceInfoLine>(@this.tagDefinition.getCursor()));
                }
                else if(EqualHelper.Equal(switch_on, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                {
                    createVendInvoiceTableRelations(@this, castCursor<VendInvoiceInfoTable>(@this.tagDefinition.getCursor()));
                }
                else if(EqualHelper.Equal(switch_on, VendPackingSlipTrans.__k_VendPackingSlipTransId))
                {
                    createVendPackingSlipTransRelations(@this, castCursor<VendPackingSlipTrans>(@this.tagDefinition.getCursor()));
                }
                else if(EqualHelper.Equal(switch_on, VendPackingSlipJour.__k_VendPackingSlipJourId))
                {
                    createVendPackSlipJourRelations(@this, castCursor<VendPackingSlipJour>(@this.tagDefinition.getCursor()));
                }
                if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_1__)
                {
                    __CoC_Body_0_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagGenerator_Purch_E2_Extension.__CoC_Body_1__(__CoC_Body_0_args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createRelations", 41);
                if(__CoC_Body_0_runFinallyBlock)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createRelations", 1, "Fenvaza");
                }
            }
        }

        public static void copyTagRelations([In] TagGenerator_E2 @this)
        {
            XppPrePostArgs __CoC_Body_2_args = default;
            bool __CoC_Body_2_runFinallyBlock = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyTagRelations", 85);
                __CoC_Body_2_runFinallyBlock = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyTagRelations", 1, "Fenvaza");
                if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_2__ || null != TagGenerator_Purch_E2_Extension.__CoC_Body_3__)
                {
                    __CoC_Body_2_args =  new XppPrePostArgs(@this);


                    {
                        if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_2__)
                        {
                            TagGenerator_Purch_E2_Extension.__CoC_Body_2__(__CoC_Body_2_args);
                        }
                    }
                }
                {
                    TagGenerator_E2 tagGenerator_E2 = @this;
                    TagGenerator_E2.TagGenerator_E2CoCHelper.nextCopyTagRelations(tagGenerator_E2);
                }
                if (!TrueFalseHelper.TrueFalse(@this.cursor.TableId) || DragDropHelper_E2.checkFeatureStr(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2name(@this.cursor.TableId)))
                {
                    var switch_on = @this.cursor.TableId;
                    if(EqualHelper.Equal(switch_on, PurchReqTable.__k_PurchReqTableId))
                    {
                        copyToPurchReqTable(@this, castCursor<PurchReqTable>(@this.cursor));
                    }
                    else if(EqualHelper.Equal(switch_on, PurchLine.__k_PurchLineId))
                    {
                        copyToPurchLine(@this, castCursor<PurchLine>(@this.cursor));
                    }
                    else if(EqualHelper.Equal(switch_on, PurchTable.__k_PurchTableId))
                    {
                        copyToPurchTable(@this, castCursor<PurchTable>(@this.cursor));
                    }
                    else if(EqualHelper.Equal(switch_on, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                    {
                        copyToVendInvoiceLine(@this, castCursor<VendInvoiceInfoLine>(@this.cursor));
                    }
                    else if(EqualHelper.Equal(switch_on, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                    {
                        copyToVendInvoiceTable(@this, castCursor<VendInvoiceInfoTable>(@this.cursor));
                    }
                    else if(EqualHelper.Equal(switch_on, VendPackingSlipTrans.__k_VendPackingSlipTransId))
                    {
                        copyToVendPackingSlipTrans(@this, castCursor<VendPackingSlipTrans>(@this.cursor));
                    }
                    else if(EqualHelper.Equal(switch_on, VendPackingSlipJour.__k_VendPackingSlipJourId))
                    {
                        copyToVendPackingSlipJour(@this, castCursor<VendPackingSlipJour>(@this.cursor));
                    }
                    else if(EqualHelper.Equal(switch_on, VendTrans.__k_VendTransId))
                    {
                        copyToVendTrans(@this, castCursor<VendTrans>(@this.cursor));
                    }
                }
                if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_3__)
                {
                    __CoC_Body_2_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagGenerator_Purch_E2_Extension.__CoC_Body_3__(__CoC_Body_2_args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyTagRelations", 85);
                if(__CoC_Body_2_runFinallyBlock)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyTagRelations", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createPurchReqLineRelations([In] TagGenerator_E2 @this, [In] PurchReqLine _purchReqLine)
        {
            if(0 >= TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchReqLineRelationsList.Count)
            {
                TagGenerator_Purch_E2_Extension.__Original__createPurchReqLineRelations(@this, _purchReqLine);
            }
            else
            {
                Stack<int> __CoC_Execution_CallCount__ = default;

                try
                {
                    __CoC_Execution_CallCount__ = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(@this).__CoC_Execution_CallCount_Get__("createPurchReqLineRelations");
                    __CoC_Execution_CallCount__.Push(0);
                    {
                        TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchReqLineRelationsCoC(@this, _purchReqLine);
                    }
                }
                finally
                {
                    __CoC_Execution_CallCount__.Pop();
                    if(0 >= __CoC_Execution_CallCount__.Count)
                    {
                        TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(@this).__CoC_Execution_CallCount_Reset__("createPurchReqLineRelations");
                    }
                }
            }
        }

        public static void __Original__createPurchReqLineRelations([In] TagGenerator_E2 @this, [In] PurchReqLine _purchReqLine)
        {
            XppPrePostArgs __CoC_Body_4_args = default;
            bool __CoC_Body_4_runFinallyBlock = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchReqLineRelations", 95);
                __CoC_Body_4_runFinallyBlock = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchReqLineRelations", 1, "Fenvaza");
                if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_4__ || null != TagGenerator_Purch_E2_Extension.__CoC_Body_5__)
                {
                    __CoC_Body_4_args =  new XppPrePostArgs(@this);


                    if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_4__)
                    {
                        __CoC_Body_4_args.addArg("_purchReqLine",  _purchReqLine);
                        TagGenerator_Purch_E2_Extension.__CoC_Body_4__(__CoC_Body_4_args);
                        {
                            Common argValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(__CoC_Body_4_args.getArg("_purchReqLine")) as Common;
                            if (argValue != null && argValue.GetType() != typeof(Common))
                            {
                                _purchReqLine = (PurchReqLine)argValue.GetMapTable();
                            }
                            else
                            {
                                _purchReqLine = new PurchReqLine();
                                _purchReqLine.SetNullCursor();
                            }
                        }
                    }
                }
                PurchReqTable modified__purchReqTable =  _purchReqLine.purchReqTable();
                if (TagGenerator_E2.shouldPropagateTag(_purchReqLine, modified__purchReqTable, @this.isDocuCopy))
                {
                    {
                        TagGenerator_E2 tagGenerator_E2 = @this;
                        createPurchReqTableRelations(tagGenerator_E2, modified__purchReqTable);
                    }
                }
                if(null != TagGenerator_Purch_E2_Extension.__CoC_Body_5__)
                {
                    __CoC_Body_4_args.setArg("_purchReqLine",  _purchReqLine);
                    __CoC_Body_4_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagGenerator_Purch_E2_Extension.__CoC_Body_5__(__CoC_Body_4_args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchReqLineRelations", 95);
                if(__CoC_Body_4_runFinallyBlock)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchReqLineRelations", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createPurchReqTableRelations([In] TagGenerator_E2 @this, [In] PurchReqTable _purchReqTable)
        {
            if(0 >= TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchReqTableRelationsList.Count)
            {
                TagGenerator_Purch_E2_Extension.__Original__createPurchReqTableRelations(@this, _purchReqTable);
            }
            else
            {
                Stack<int> __CoC_Execution_CallCount__ = default;

                try
                {
                    __CoC_Execution_CallCount__ = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(@this).__CoC_Execution_CallCount_Get__("createPurchReqTableRelations");
                    __CoC_Execution_CallCount__.Push(0);
                    {
                        TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchReqTableRelationsCoC(@this, _purchReqTable);
                    }
                }
                finally
                {
                    __CoC_Execution_CallCount__.Pop();
                    if(0 >= __CoC_Execution_CallCount__.Count)
                    {
                        TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(@this).__CoC_Execution_CallCount_Reset__("createPurchReqTableRelations");
                    }
                }
            }
        }
    }
}

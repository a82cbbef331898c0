// Stand-in for the host's standard application tables (not the host itself): purchase, requisition and vendor tables.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class PurchTable : Common
    {
        /// <summary>
        /// Only six of the purchase order table's fields are mapped here; the standard table has
        /// many more, which these stub records cannot read or set.
        /// </summary>
        public static readonly int __k_PurchTableId;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_PurchName_ID;
        public static readonly int __k_OrderAccount_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_PurchStatus_ID;
        public static readonly int __k_DocumentState_ID;

        static PurchTable()
        {
            __k_PurchTableId = PredefinedFunctions.Tablename2id("PurchTable");
            ReflectionCallHelper.InitializeXppType("PurchTable");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "PurchId");
            __k_PurchName_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "PurchName");
            __k_OrderAccount_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "OrderAccount");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "InvoiceAccount");
            __k_PurchStatus_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "PurchStatus");
            __k_DocumentState_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "DocumentState");
        }

        public PurchTable() : base(__k_PurchTableId) { }
        public PurchTable(int _apiId) : base(_apiId) { }
        public PurchTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new PurchTable();
        public override int __tablehandle() => __k_PurchTableId;

        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public string PurchName { get => (string)Field(__k_PurchName_ID); set => FieldSet(value, __k_PurchName_ID); }
        public string OrderAccount { get => (string)Field(__k_OrderAccount_ID); set => FieldSet(value, __k_OrderAccount_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public int PurchStatus { get => (int)Field(__k_PurchStatus_ID); set => FieldSet(value, __k_PurchStatus_ID); }
        public int DocumentState { get => (int)Field(__k_DocumentState_ID); set => FieldSet(value, __k_DocumentState_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class PurchLine : Common
    {
        public static readonly int __k_PurchLineId;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_LineNumber_ID;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_InventTransId_ID;
        public static readonly int __k_PurchReqId_ID;
        public static readonly int __k_PurchReqLineRefId_ID;
        public static readonly int __k_PurchQty_ID;
        public static readonly int __k_LineAmount_ID;

        static PurchLine()
        {
            __k_PurchLineId = PredefinedFunctions.Tablename2id("PurchLine");
            ReflectionCallHelper.InitializeXppType("PurchLine");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "PurchId");
            __k_LineNumber_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "LineNumber");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "ItemId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "Name");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "InventTransId");
            __k_PurchReqId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "PurchReqId");
            __k_PurchReqLineRefId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "PurchReqLineRefId");
            __k_PurchQty_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "PurchQty");
            __k_LineAmount_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "LineAmount");
        }

        public PurchLine() : base(__k_PurchLineId) { }
        public PurchLine(int _apiId) : base(_apiId) { }
        public PurchLine(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new PurchLine();
        public override int __tablehandle() => __k_PurchLineId;

        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public decimal LineNumber { get => (decimal)Field(__k_LineNumber_ID); set => FieldSet(value, __k_LineNumber_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string InventTransId { get => (string)Field(__k_InventTransId_ID); set => FieldSet(value, __k_InventTransId_ID); }
        public string PurchReqId { get => (string)Field(__k_PurchReqId_ID); set => FieldSet(value, __k_PurchReqId_ID); }
        public Guid PurchReqLineRefId { get => (Guid)Field(__k_PurchReqLineRefId_ID); set => FieldSet(value, __k_PurchReqLineRefId_ID); }
        public decimal PurchQty { get => (decimal)Field(__k_PurchQty_ID); set => FieldSet(value, __k_PurchQty_ID); }
        public decimal LineAmount { get => (decimal)Field(__k_LineAmount_ID); set => FieldSet(value, __k_LineAmount_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class PurchReqTable : Common
    {
        public static readonly int __k_PurchReqTableId;
        public static readonly int __k_PurchReqId_ID;
        public static readonly int __k_PurchReqName_ID;

        static PurchReqTable()
        {
            __k_PurchReqTableId = PredefinedFunctions.Tablename2id("PurchReqTable");
            ReflectionCallHelper.InitializeXppType("PurchReqTable");
            __k_PurchReqId_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqTableId, "PurchReqId");
            __k_PurchReqName_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqTableId, "PurchReqName");
        }

        public PurchReqTable() : base(__k_PurchReqTableId) { }
        public PurchReqTable(int _apiId) : base(_apiId) { }
        public PurchReqTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new PurchReqTable();
        public override int __tablehandle() => __k_PurchReqTableId;

        public string PurchReqId { get => (string)Field(__k_PurchReqId_ID); set => FieldSet(value, __k_PurchReqId_ID); }
        public string PurchReqName { get => (string)Field(__k_PurchReqName_ID); set => FieldSet(value, __k_PurchReqName_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class PurchReqLine : Common
    {
        public static readonly int __k_PurchReqLineId;
        public static readonly int __k_PurchReqTable_ID;
        public static readonly int __k_LineRefId_ID;
        public static readonly int __k_LineNumber_ID;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_PurchId_ID;

        static PurchReqLine()
        {
            __k_PurchReqLineId = PredefinedFunctions.Tablename2id("PurchReqLine");
            ReflectionCallHelper.InitializeXppType("PurchReqLine");
            __k_PurchReqTable_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "PurchReqTable");
            __k_LineRefId_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "LineRefId");
            __k_LineNumber_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "LineNumber");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "ItemId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "Name");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "PurchId");
        }

        public PurchReqLine() : base(__k_PurchReqLineId) { }
        public PurchReqLine(int _apiId) : base(_apiId) { }
        public PurchReqLine(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new PurchReqLine();
        public override int __tablehandle() => __k_PurchReqLineId;

        public long PurchReqTable { get => (long)Field(__k_PurchReqTable_ID); set => FieldSet(value, __k_PurchReqTable_ID); }
        public Guid LineRefId { get => (Guid)Field(__k_LineRefId_ID); set => FieldSet(value, __k_LineRefId_ID); }
        public decimal LineNumber { get => (decimal)Field(__k_LineNumber_ID); set => FieldSet(value, __k_LineNumber_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class VendTable : Common
    {
        public static readonly int __k_VendTableId;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_Party_ID;
        public static readonly int __k_VendGroup_ID;
        public static readonly int __k_Name_ID;

        static VendTable()
        {
            __k_VendTableId = PredefinedFunctions.Tablename2id("VendTable");
            ReflectionCallHelper.InitializeXppType("VendTable");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_VendTableId, "AccountNum");
            __k_Party_ID = PredefinedFunctions.Fieldname2id(__k_VendTableId, "Party");
            __k_VendGroup_ID = PredefinedFunctions.Fieldname2id(__k_VendTableId, "VendGroup");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_VendTableId, "Name");
        }

        public VendTable() : base(__k_VendTableId) { }
        public VendTable(int _apiId) : base(_apiId) { }
        public VendTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new VendTable();
        public override int __tablehandle() => __k_VendTableId;

        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public long Party { get => (long)Field(__k_Party_ID); set => FieldSet(value, __k_Party_ID); }
        public string VendGroup { get => (string)Field(__k_VendGroup_ID); set => FieldSet(value, __k_VendGroup_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class VendInvoiceInfoTable : Common
    {
        public static readonly int __k_VendInvoiceInfoTableId;
        public static readonly int __k_ParmId_ID;
        public static readonly int __k_TableRefId_ID;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_Num_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_OrderAccount_ID;

        static VendInvoiceInfoTable()
        {
            __k_VendInvoiceInfoTableId = PredefinedFunctions.Tablename2id("VendInvoiceInfoTable");
            ReflectionCallHelper.InitializeXppType("VendInvoiceInfoTable");
            __k_ParmId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "ParmId");
            __k_TableRefId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "TableRefId");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "PurchId");
            __k_Num_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "Num");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "InvoiceAccount");
            __k_OrderAccount_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "OrderAccount");
        }

        public VendInvoiceInfoTable() : base(__k_VendInvoiceInfoTableId) { }
        public VendInvoiceInfoTable(int _apiId) : base(_apiId) { }
        public VendInvoiceInfoTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new VendInvoiceInfoTable();
        public override int __tablehandle() => __k_VendInvoiceInfoTableId;

        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public string Num { get => (string)Field(__k_Num_ID); set => FieldSet(value, __k_Num_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public string OrderAccount { get => (string)Field(__k_OrderAccount_ID); set => FieldSet(value, __k_OrderAccount_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class VendInvoiceInfoLine : Common
    {
        public static readonly int __k_VendInvoiceInfoLineId;
        public static readonly int __k_ParmId_ID;
        public static readonly int __k_TableRefId_ID;
        public static readonly int __k_InventTransId_ID;
        public static readonly int __k_OrigPurchId_ID;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_LineNum_ID;

        static VendInvoiceInfoLine()
        {
            __k_VendInvoiceInfoLineId = PredefinedFunctions.Tablename2id("VendInvoiceInfoLine");
            ReflectionCallHelper.InitializeXppType("VendInvoiceInfoLine");
            __k_ParmId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "ParmId");
            __k_TableRefId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "TableRefId");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "InventTransId");
            __k_OrigPurchId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "OrigPurchId");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "ItemId");
            __k_LineNum_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "LineNum");
        }

        public VendInvoiceInfoLine() : base(__k_VendInvoiceInfoLineId) { }
        public VendInvoiceInfoLine(int _apiId) : base(_apiId) { }
        public VendInvoiceInfoLine(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new VendInvoiceInfoLine();
        public override int __tablehandle() => __k_VendInvoiceInfoLineId;

        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public string InventTransId { get => (string)Field(__k_InventTransId_ID); set => FieldSet(value, __k_InventTransId_ID); }
        public string OrigPurchId { get => (string)Field(__k_OrigPurchId_ID); set => FieldSet(value, __k_OrigPurchId_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public decimal LineNum { get => (decimal)Field(__k_LineNum_ID); set => FieldSet(value, __k_LineNum_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class VendInvoiceJour : Common
    {
        public static readonly int __k_VendInvoiceJourId;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_InvoiceId_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_InvoiceDate_ID;
        public static readonly int __k_LedgerVoucher_ID;
        public static readonly int __k_InternalInvoiceId_ID;

        static VendInvoiceJour()
        {
            __k_VendInvoiceJourId = PredefinedFunctions.Tablename2id("VendInvoiceJour");
            ReflectionCallHelper.InitializeXppType("VendInvoiceJour");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "PurchId");
            __k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "InvoiceId");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "InvoiceAccount");
            __k_InvoiceDate_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "InvoiceDate");
            __k_LedgerVoucher_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "LedgerVoucher");
            __k_InternalInvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "InternalInvoiceId");
        }

        public VendInvoiceJour() : base(__k_VendInvoiceJourId) { }
        public VendInvoiceJour(int _apiId) : base(_apiId) { }
        public VendInvoiceJour(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new VendInvoiceJour();
        public override int __tablehandle() => __k_VendInvoiceJourId;

        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public string InvoiceId { get => (string)Field(__k_InvoiceId_ID); set => FieldSet(value, __k_InvoiceId_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public AxShared.Date InvoiceDate { get => (AxShared.Date)Field(__k_InvoiceDate_ID); set => FieldSet(value, __k_InvoiceDate_ID); }
        public string LedgerVoucher { get => (string)Field(__k_LedgerVoucher_ID); set => FieldSet(value, __k_LedgerVoucher_ID); }
        public string InternalInvoiceId { get => (string)Field(__k_InternalInvoiceId_ID); set => FieldSet(value, __k_InternalInvoiceId_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class VendPackingSlipJour : Common
    {
        public static readonly int __k_VendPackingSlipJourId;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_PackingSlipId_ID;
        public static readonly int __k_DeliveryDate_ID;
        public static readonly int __k_OrderAccount_ID;

        static VendPackingSlipJour()
        {
            __k_VendPackingSlipJourId = PredefinedFunctions.Tablename2id("VendPackingSlipJour");
            ReflectionCallHelper.InitializeXppType("VendPackingSlipJour");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipJourId, "PurchId");
            __k_PackingSlipId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipJourId, "PackingSlipId");
            __k_DeliveryDate_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipJourId, "DeliveryDate");
            __k_OrderAccount_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipJourId, "OrderAccount");
        }

        public VendPackingSlipJour() : base(__k_VendPackingSlipJourId) { }
        public VendPackingSlipJour(int _apiId) : base(_apiId) { }
        public VendPackingSlipJour(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new VendPackingSlipJour();
        public override int __tablehandle() => __k_VendPackingSlipJourId;

        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public string PackingSlipId { get => (string)Field(__k_PackingSlipId_ID); set => FieldSet(value, __k_PackingSlipId_ID); }
        public AxShared.Date DeliveryDate { get => (AxShared.Date)Field(__k_DeliveryDate_ID); set => FieldSet(value, __k_DeliveryDate_ID); }
        public string OrderAccount { get => (string)Field(__k_OrderAccount_ID); set => FieldSet(value, __k_OrderAccount_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class VendPackingSlipTrans : Common
    {
        public static readonly int __k_VendPackingSlipTransId;
        public static readonly int __k_VendPackingSlipJour_ID;
        public static readonly int __k_PackingSlipId_ID;
        public static readonly int __k_InventTransId_ID;
        public static readonly int __k_OrigPurchid_ID;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_DeliveryDate_ID;

        static VendPackingSlipTrans()
        {
            __k_VendPackingSlipTransId = PredefinedFunctions.Tablename2id("VendPackingSlipTrans");
            ReflectionCallHelper.InitializeXppType("VendPackingSlipTrans");
            __k_VendPackingSlipJour_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "VendPackingSlipJour");
            __k_PackingSlipId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "PackingSlipId");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "InventTransId");
            __k_OrigPurchid_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "OrigPurchid");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "ItemId");
            __k_DeliveryDate_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "DeliveryDate");
        }

        public VendPackingSlipTrans() : base(__k_VendPackingSlipTransId) { }
        public VendPackingSlipTrans(int _apiId) : base(_apiId) { }
        public VendPackingSlipTrans(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new VendPackingSlipTrans();
        public override int __tablehandle() => __k_VendPackingSlipTransId;

        public long VendPackingSlipJour { get => (long)Field(__k_VendPackingSlipJour_ID); set => FieldSet(value, __k_VendPackingSlipJour_ID); }
        public string PackingSlipId { get => (string)Field(__k_PackingSlipId_ID); set => FieldSet(value, __k_PackingSlipId_ID); }
        public string InventTransId { get => (string)Field(__k_InventTransId_ID); set => FieldSet(value, __k_InventTransId_ID); }
        public string OrigPurchid { get => (string)Field(__k_OrigPurchid_ID); set => FieldSet(value, __k_OrigPurchid_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public AxShared.Date DeliveryDate { get => (AxShared.Date)Field(__k_DeliveryDate_ID); set => FieldSet(value, __k_DeliveryDate_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class VendTrans : Common
    {
        public static readonly int __k_VendTransId;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_Invoice_ID;
        public static readonly int __k_TransDate_ID;
        public static readonly int __k_Voucher_ID;

        static VendTrans()
        {
            __k_VendTransId = PredefinedFunctions.Tablename2id("VendTrans");
            ReflectionCallHelper.InitializeXppType("VendTrans");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_VendTransId, "AccountNum");
            __k_Invoice_ID = PredefinedFunctions.Fieldname2id(__k_VendTransId, "Invoice");
            __k_TransDate_ID = PredefinedFunctions.Fieldname2id(__k_VendTransId, "TransDate");
            __k_Voucher_ID = PredefinedFunctions.Fieldname2id(__k_VendTransId, "Voucher");
        }

        public VendTrans() : base(__k_VendTransId) { }
        public VendTrans(int _apiId) : base(_apiId) { }
        public VendTrans(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new VendTrans();
        public override int __tablehandle() => __k_VendTransId;

        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public string Invoice { get => (string)Field(__k_Invoice_ID); set => FieldSet(value, __k_Invoice_ID); }
        public AxShared.Date TransDate { get => (AxShared.Date)Field(__k_TransDate_ID); set => FieldSet(value, __k_TransDate_ID); }
        public string Voucher { get => (string)Field(__k_Voucher_ID); set => FieldSet(value, __k_Voucher_ID); }
    }

    public partial class PurchTable
    {
        public static PurchTable find(string _purchId, bool _forUpdate = false)
            => string.IsNullOrEmpty(_purchId) ? new PurchTable() : TableLookup.First(new PurchTable(), _forUpdate, __k_PurchId_ID, _purchId);

        public static bool exist(string _purchId) => find(_purchId).RecId != 0;

        public VendTable vendTable_OrderAccount(bool _forUpdate = false) => VendTable.find(OrderAccount, _forUpdate);

        public VendTable vendTable_InvoiceAccount(bool _forUpdate = false) => VendTable.find(InvoiceAccount, _forUpdate);
    }

    public partial class PurchLine
    {
        public PurchTable purchTable(bool _forUpdate = false) => PurchTable.find(PurchId, _forUpdate);

        public static PurchLine findInventTransId(string _inventTransId, bool _forUpdate = false)
            => string.IsNullOrEmpty(_inventTransId) ? new PurchLine() : TableLookup.First(new PurchLine(), _forUpdate, __k_InventTransId_ID, _inventTransId);
    }

    public partial class PurchReqTable
    {
        public static PurchReqTable findPurchReqId(string _purchReqId, bool _forUpdate = false)
            => string.IsNullOrEmpty(_purchReqId) ? new PurchReqTable() : TableLookup.First(new PurchReqTable(), _forUpdate, __k_PurchReqId_ID, _purchReqId);

        public static PurchReqTable find(long _recId, bool _forUpdate = false)
            => _recId == 0 ? new PurchReqTable() : TableLookup.First(new PurchReqTable(), _forUpdate, TableLookup.RecIdField, _recId);
    }

    public partial class PurchReqLine
    {
        public static PurchReqLine findLineRefId(Guid _lineRefId, bool _forUpdate = false)
            => _lineRefId == Guid.Empty ? new PurchReqLine() : TableLookup.First(new PurchReqLine(), _forUpdate, __k_LineRefId_ID, _lineRefId);

        public PurchReqTable purchReqTable(bool _forUpdate = false) => Dynamics.AX.Application.PurchReqTable.find(PurchReqTable, _forUpdate);
    }

    public partial class VendTable
    {
        public static VendTable find(string _accountNum, bool _forUpdate = false)
            => string.IsNullOrEmpty(_accountNum) ? new VendTable() : TableLookup.First(new VendTable(), _forUpdate, __k_AccountNum_ID, _accountNum);

        public static bool exist(string _accountNum) => find(_accountNum).RecId != 0;
    }

    public partial class VendInvoiceInfoTable
    {
        /// <summary>Post handlers of initFromPurchTable and transferDataFromExistingInvoiceToNewInvoice.</summary>
        public static XppPrePostDelegate __n390cf1bcffacab526d93069b;
        public static XppPrePostDelegate __nda65b98e19748b90cdf42a55;

        public static VendInvoiceInfoTable find(string _parmId, string _tableRefId, bool _forUpdate = false)
            => TableLookup.First(new VendInvoiceInfoTable(), _forUpdate, __k_ParmId_ID, _parmId ?? "", __k_TableRefId_ID, _tableRefId ?? "");

        public PurchTable purchTable(bool _forUpdate = false) => PurchTable.find(PurchId, _forUpdate);

        /// <summary>Takes the order's number and accounts for a new pending invoice.</summary>
        public void initFromPurchTable(PurchTable _purchTable)
        {
            // Only the order number and the two accounts are copied here, and an empty invoice
            // account falls back to the order account; the standard table method fills many more
            // invoice header fields from the purchase order.
            PurchId = _purchTable.PurchId;
            OrderAccount = _purchTable.OrderAccount;
            InvoiceAccount = string.IsNullOrEmpty(_purchTable.InvoiceAccount) ? _purchTable.OrderAccount : _purchTable.InvoiceAccount;
            if (__n390cf1bcffacab526d93069b != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.addArg("_purchTable", _purchTable);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __n390cf1bcffacab526d93069b(args);
            }
        }

        /// <summary>Carries this pending invoice's header data over to a new invoice and saves it.</summary>
        public void transferDataFromExistingInvoiceToNewInvoice(VendInvoiceInfoTable _newVendInvoiceInfoTable)
        {
            _newVendInvoiceInfoTable.PurchId = PurchId;
            _newVendInvoiceInfoTable.OrderAccount = OrderAccount;
            _newVendInvoiceInfoTable.InvoiceAccount = InvoiceAccount;
            _newVendInvoiceInfoTable.Num = Num;
            _newVendInvoiceInfoTable.Write();
            if (__nda65b98e19748b90cdf42a55 != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.addArg("_newVendInvoiceInfoTable", _newVendInvoiceInfoTable);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __nda65b98e19748b90cdf42a55(args);
            }
        }
    }

    public partial class VendInvoiceInfoLine
    {
        public static VendInvoiceInfoLine findInventTransId(string _parmId, string _tableRefId, string _inventTransId, bool _forUpdate = false)
            => TableLookup.First(new VendInvoiceInfoLine(), _forUpdate, __k_ParmId_ID, _parmId ?? "", __k_TableRefId_ID, _tableRefId ?? "", __k_InventTransId_ID, _inventTransId ?? "");

        public PurchLine purchLine(bool _forUpdate = false) => PurchLine.findInventTransId(InventTransId, _forUpdate);

        public VendInvoiceInfoTable vendInvoiceInfoTable(bool _forUpdate = false) => VendInvoiceInfoTable.find(ParmId, TableRefId, _forUpdate);
    }

    public partial class VendPackingSlipJour
    {
        public PurchTable purchTable(bool _forUpdate = false) => PurchTable.find(PurchId, _forUpdate);

        public static VendPackingSlipJour findRecId(long _recId, bool _forUpdate = false)
            => _recId == 0 ? new VendPackingSlipJour() : TableLookup.First(new VendPackingSlipJour(), _forUpdate, TableLookup.RecIdField, _recId);
    }

    public partial class VendPackingSlipTrans
    {
        public PurchLine purchLine(bool _forUpdate = false) => PurchLine.findInventTransId(InventTransId, _forUpdate);

        public VendPackingSlipJour vendPackingslipJour(bool _forUpdate = false) => Dynamics.AX.Application.VendPackingSlipJour.findRecId(VendPackingSlipJour, _forUpdate);
    }

    public partial class VendTrans
    {
        /// <summary>The invoice journal the transaction was posted from (same invoice, account and voucher).</summary>
        public VendInvoiceJour vendInvoiceJour(bool _forUpdate = false)
            => TableLookup.First(new VendInvoiceJour(), _forUpdate, VendInvoiceJour.__k_InvoiceId_ID, Invoice, VendInvoiceJour.__k_InvoiceAccount_ID, AccountNum, VendInvoiceJour.__k_LedgerVoucher_ID, Voucher);
    }
}

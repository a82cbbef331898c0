// Stand-in for the host's standard application tables (not the host itself): customer and sales tables.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class CustTable : Common
    {
        public static readonly int __k_CustTableId;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_Party_ID;
        public static readonly int __k_CustGroup_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_InvoiceAccount_ID;

        static CustTable()
        {
            __k_CustTableId = PredefinedFunctions.Tablename2id("CustTable");
            ReflectionCallHelper.InitializeXppType("CustTable");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "AccountNum");
            __k_Party_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "Party");
            __k_CustGroup_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "CustGroup");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "Name");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "InvoiceAccount");
        }

        public CustTable() : base(__k_CustTableId) { }
        public CustTable(int _apiId) : base(_apiId) { }
        public CustTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new CustTable();
        public override int __tablehandle() => __k_CustTableId;

        /// <summary>
        /// Only five fields are declared in this stub, while the application's customer table has
        /// many more fields, so code that reads any other field of it has nothing here to read.
        /// </summary>
        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public long Party { get => (long)Field(__k_Party_ID); set => FieldSet(value, __k_Party_ID); }
        public string CustGroup { get => (string)Field(__k_CustGroup_ID); set => FieldSet(value, __k_CustGroup_ID); }
        /// <summary>
        /// In this stub the customer name is a stored field of the table; in the application the
        /// name is read through the party record that Party refers to, not from a field of this
        /// table.
        /// </summary>
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class CustTrans : Common
    {
        public static readonly int __k_CustTransId;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_Invoice_ID;
        public static readonly int __k_TransDate_ID;
        public static readonly int __k_Voucher_ID;

        static CustTrans()
        {
            __k_CustTransId = PredefinedFunctions.Tablename2id("CustTrans");
            ReflectionCallHelper.InitializeXppType("CustTrans");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "AccountNum");
            __k_Invoice_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "Invoice");
            __k_TransDate_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "TransDate");
            __k_Voucher_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "Voucher");
        }

        public CustTrans() : base(__k_CustTransId) { }
        public CustTrans(int _apiId) : base(_apiId) { }
        public CustTrans(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new CustTrans();
        public override int __tablehandle() => __k_CustTransId;

        /// <summary>
        /// Only these four fields are declared here, far fewer than the application's customer
        /// transaction table has.
        /// </summary>
        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public string Invoice { get => (string)Field(__k_Invoice_ID); set => FieldSet(value, __k_Invoice_ID); }
        public AxShared.Date TransDate { get => (AxShared.Date)Field(__k_TransDate_ID); set => FieldSet(value, __k_TransDate_ID); }
        public string Voucher { get => (string)Field(__k_Voucher_ID); set => FieldSet(value, __k_Voucher_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class CustInvoiceJour : Common
    {
        public static readonly int __k_CustInvoiceJourId;
        public static readonly int __k_SalesId_ID;
        public static readonly int __k_InvoiceId_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_OrderAccount_ID;
        public static readonly int __k_InvoiceDate_ID;
        public static readonly int __k_LedgerVoucher_ID;

        static CustInvoiceJour()
        {
            __k_CustInvoiceJourId = PredefinedFunctions.Tablename2id("CustInvoiceJour");
            ReflectionCallHelper.InitializeXppType("CustInvoiceJour");
            __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "SalesId");
            __k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoiceId");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoiceAccount");
            __k_OrderAccount_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "OrderAccount");
            __k_InvoiceDate_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoiceDate");
            __k_LedgerVoucher_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "LedgerVoucher");
        }

        public CustInvoiceJour() : base(__k_CustInvoiceJourId) { }
        public CustInvoiceJour(int _apiId) : base(_apiId) { }
        public CustInvoiceJour(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new CustInvoiceJour();
        public override int __tablehandle() => __k_CustInvoiceJourId;

        /// <summary>
        /// Only these six fields are declared, a small part of the fields the application's invoice
        /// journal table holds.
        /// </summary>
        public string SalesId { get => (string)Field(__k_SalesId_ID); set => FieldSet(value, __k_SalesId_ID); }
        public string InvoiceId { get => (string)Field(__k_InvoiceId_ID); set => FieldSet(value, __k_InvoiceId_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public string OrderAccount { get => (string)Field(__k_OrderAccount_ID); set => FieldSet(value, __k_OrderAccount_ID); }
        public AxShared.Date InvoiceDate { get => (AxShared.Date)Field(__k_InvoiceDate_ID); set => FieldSet(value, __k_InvoiceDate_ID); }
        public string LedgerVoucher { get => (string)Field(__k_LedgerVoucher_ID); set => FieldSet(value, __k_LedgerVoucher_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class SalesTable : Common
    {
        public static readonly int __k_SalesTableId;
        public static readonly int __k_SalesId_ID;
        public static readonly int __k_SalesName_ID;
        public static readonly int __k_CustAccount_ID;
        public static readonly int __k_InvoiceAccount_ID;

        static SalesTable()
        {
            __k_SalesTableId = PredefinedFunctions.Tablename2id("SalesTable");
            ReflectionCallHelper.InitializeXppType("SalesTable");
            __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "SalesId");
            __k_SalesName_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "SalesName");
            __k_CustAccount_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "CustAccount");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "InvoiceAccount");
        }

        public SalesTable() : base(__k_SalesTableId) { }
        public SalesTable(int _apiId) : base(_apiId) { }
        public SalesTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new SalesTable();
        public override int __tablehandle() => __k_SalesTableId;

        /// <summary>
        /// Only these four fields are declared here, while the application's sales order header
        /// table has many more.
        /// </summary>
        public string SalesId { get => (string)Field(__k_SalesId_ID); set => FieldSet(value, __k_SalesId_ID); }
        public string SalesName { get => (string)Field(__k_SalesName_ID); set => FieldSet(value, __k_SalesName_ID); }
        public string CustAccount { get => (string)Field(__k_CustAccount_ID); set => FieldSet(value, __k_CustAccount_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class SalesLine : Common
    {
        public static readonly int __k_SalesLineId;
        public static readonly int __k_SalesId_ID;
        public static readonly int __k_LineNum_ID;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_InventTransId_ID;

        static SalesLine()
        {
            __k_SalesLineId = PredefinedFunctions.Tablename2id("SalesLine");
            ReflectionCallHelper.InitializeXppType("SalesLine");
            __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "SalesId");
            __k_LineNum_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "LineNum");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "ItemId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "Name");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "InventTransId");
        }

        public SalesLine() : base(__k_SalesLineId) { }
        public SalesLine(int _apiId) : base(_apiId) { }
        public SalesLine(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new SalesLine();
        public override int __tablehandle() => __k_SalesLineId;

        /// <summary>
        /// Only these five fields are declared, a small part of the fields the application's sales
        /// line table holds.
        /// </summary>
        public string SalesId { get => (string)Field(__k_SalesId_ID); set => FieldSet(value, __k_SalesId_ID); }
        public decimal LineNum { get => (decimal)Field(__k_LineNum_ID); set => FieldSet(value, __k_LineNum_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string InventTransId { get => (string)Field(__k_InventTransId_ID); set => FieldSet(value, __k_InventTransId_ID); }
    }

    public partial class CustTable
    {
        public static CustTable find(string _accountNum, bool _forUpdate = false)
            => string.IsNullOrEmpty(_accountNum) ? new CustTable() : TableLookup.First(new CustTable(), _forUpdate, __k_AccountNum_ID, _accountNum);

        public static bool exist(string _accountNum) => find(_accountNum).RecId != 0;
    }

    public partial class CustTrans
    {
        /// <summary>The invoice journal the transaction was posted from (same invoice, account and voucher).</summary>
        public CustInvoiceJour custInvoiceJour_RU(bool _forUpdate = false)
            => TableLookup.First(new CustInvoiceJour(), _forUpdate, CustInvoiceJour.__k_InvoiceId_ID, Invoice, CustInvoiceJour.__k_InvoiceAccount_ID, AccountNum, CustInvoiceJour.__k_LedgerVoucher_ID, Voucher);
    }

    public partial class SalesTable
    {
        public static SalesTable find(string _salesId, bool _forUpdate = false)
            => string.IsNullOrEmpty(_salesId) ? new SalesTable() : TableLookup.First(new SalesTable(), _forUpdate, __k_SalesId_ID, _salesId);

        public CustTable custTable_CustAccount(bool _forUpdate = false) => CustTable.find(CustAccount, _forUpdate);

        public CustTable custTable_InvoiceAccount(bool _forUpdate = false) => CustTable.find(InvoiceAccount, _forUpdate);
    }

    public partial class SalesLine
    {
        public SalesTable salesTable(bool _forUpdate = false) => SalesTable.find(SalesId, _forUpdate);
    }
}

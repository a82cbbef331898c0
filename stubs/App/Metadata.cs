// Stand-in for the host's metadata labels (not the host itself): labels of tables and fields, read from the
// labels the stand-in's tables declare, else the element's name.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class Metadata
    {
        /// <summary>
        /// Labels, title fields and modules are kept in case-insensitive dictionaries keyed by
        /// table name, with field labels keyed as Table.Field. The static constructor fills them,
        /// and the table groups, from a fixed list of standard tables. Lookups by id go through the
        /// runtime's table and field names. They fall back to the bare table or field name, or to
        /// an empty array when a table has no title fields.
        /// </summary>
        public static readonly Dictionary<string, string> TableLabels = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
        public static readonly Dictionary<string, string> FieldLabels = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

        public static string TableLabel(int tableId)
        {
            string name = XppRuntime.TableName(tableId);
            return TableLabels.TryGetValue(name, out string label) ? label : name;
        }

        public static string FieldLabel(int tableId, int fieldId)
        {
            string table = XppRuntime.TableName(tableId), field = XppRuntime.FieldName(tableId, fieldId);
            return FieldLabels.TryGetValue(table + "." + field, out string label) ? label : field;
        }
    }
}

namespace Dynamics.AX.Application
{
    public static partial class Metadata
    {
        /// <summary>Title fields of the tables (TitleField1, TitleField2), as the tables' metadata names them.</summary>
        public static readonly Dictionary<string, string[]> TitleFieldNames = new Dictionary<string, string[]>(System.StringComparer.OrdinalIgnoreCase);

        public static string[] TitleFields(int tableId)
        {
            string name = XppRuntime.TableName(tableId);
            return TitleFieldNames.TryGetValue(name, out string[] f) ? f : new string[0];
        }
    }
}

namespace Dynamics.AX.Application
{
    public static partial class Metadata
    {
        /// <summary>The application modules of the tables (ModuleAxapta symbols, see MetadataSupport.GetTable).</summary>
        public static readonly Dictionary<string, string> TableModules = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
        /// <summary>Form captions by form name (formName2Pname).</summary>
        public static readonly Dictionary<string, string> FormLabels = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

        /// <summary>The standard application tables' metadata: label, title fields, table group, modules.</summary>
        static Metadata()
        {
            Table("DocuRef", "Document references", TableGroup.Main, "Doc", "TypeId", "Name");
            Table("DocuValue", "Document values", TableGroup.Main, "Doc", "FileName", "FileType");
            Table("DocuType", "Document types", TableGroup.Group, "Doc", "TypeId", "Name");
            Table("DocuParameters", "Document management parameters", TableGroup.Parameter, "Doc");
            Table("DocuHistory", "Document history", TableGroup.Transaction, "Doc", "Action", "Name");
            Table("PurchTable", "Purchase orders", TableGroup.WorksheetHeader, "Purch", "PurchId", "PurchName");
            Table("PurchLine", "Purchase order lines", TableGroup.WorksheetLine, "Purch", "ItemId", "Name");
            Table("PurchReqTable", "Purchase requisitions", TableGroup.WorksheetHeader, "Purch", "PurchReqId", "PurchReqName");
            Table("PurchReqLine", "Purchase requisition lines", TableGroup.WorksheetLine, "Purch", "ItemId", "Name");
            Table("VendTable", "Vendors", TableGroup.Main, "Vend", "AccountNum", "Name");
            Table("VendInvoiceInfoTable", "Pending vendor invoice headers", TableGroup.WorksheetHeader, "Purch", "Num", "PurchId");
            Table("VendInvoiceInfoLine", "Pending vendor invoice lines", TableGroup.WorksheetLine, "Purch", "ItemId", "InventTransId");
            Table("VendInvoiceJour", "Vendor invoice journal", TableGroup.TransactionHeader, "Vend", "InvoiceId", "InvoiceAccount");
            Table("VendPackingSlipJour", "Product receipt journal", TableGroup.TransactionHeader, "Purch", "PackingSlipId", "PurchId");
            Table("VendPackingSlipTrans", "Product receipt lines", TableGroup.TransactionLine, "Purch", "PackingSlipId", "ItemId");
            Table("VendTrans", "Vendor transactions", TableGroup.Transaction, "Vend", "AccountNum", "Invoice");
            Table("CustTable", "Customers", TableGroup.Main, "Cust", "AccountNum", "Name");
            Table("CustTrans", "Customer transactions", TableGroup.Transaction, "Cust", "AccountNum", "Invoice");
            Table("CustInvoiceJour", "Customer invoice journal", TableGroup.TransactionHeader, "Cust", "InvoiceId", "InvoiceAccount");
            Table("SalesTable", "Sales orders", TableGroup.WorksheetHeader, "Sales", "SalesId", "SalesName");
            Table("SalesLine", "Sales order lines", TableGroup.WorksheetLine, "Sales", "ItemId", "Name");
            Table("ProjTable", "Projects", TableGroup.Main, "Project", "ProjId", "Name");
            Table("LedgerJournalTable", "Journals", TableGroup.WorksheetHeader, "Ledger", "JournalNum", "Name");
            Table("LedgerJournalTrans", "Journal lines", TableGroup.WorksheetLine, "Ledger", "Voucher", "AccountNum");
            Table("LedgerJournalTrans_Project", "Journal lines, project", TableGroup.WorksheetLine, "Project", "ProjId");
            Table("InventTable", "Released products", TableGroup.Main, "Invent", "ItemId", "NameAlias");
            Table("EcoResProduct", "Products", TableGroup.Main, "Invent", "DisplayProductNumber", "SearchName");
            Table("EcoResProductImage", "Product images", TableGroup.Main, "Invent");
            Table("SysConfig", "Configuration", TableGroup.Framework, "");
            Table("SysUserInfo", "User information", TableGroup.Framework, "", "Id");
            Table("SecurityRole", "Security roles", TableGroup.Framework, "", "AotName", "Name");
            Table("SecurityUserRole", "Users' security roles", TableGroup.Framework, "");
            Table("SecurityRoleRuntime", "Security role permissions", TableGroup.Framework, "", "Name");
            Table("TmpSysTableField", "Tables and fields", TableGroup.Miscellaneous, "", "TableName", "FieldName");
            Table("BatchJob", "Batch jobs", TableGroup.Framework, "", "Caption", "Status");
            Table("Batch", "Batch tasks", TableGroup.Framework, "", "Caption", "Status");
            Table("PowerBIConfig", "Power BI configuration", TableGroup.Parameter, "");
            Table("FileUploadConfiguration", "File upload configuration", TableGroup.Parameter, "");
        }

        static void Table(string name, string label, TableGroup group, string modules, params string[] titleFields)
        {
            TableLabels[name] = label;
            TableGroups[name] = group;
            if (!string.IsNullOrEmpty(modules)) TableModules[name] = modules;
            if (titleFields.Length > 0) TitleFieldNames[name] = titleFields;
        }

        public static string FormLabel(string formName) => FormLabels.TryGetValue(formName ?? "", out string label) ? label : formName ?? "";
    }
}

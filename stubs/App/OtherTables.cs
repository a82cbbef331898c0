// Stand-in for the host's standard application tables (not the host itself): project, ledger journal, product, system, security and batch tables.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class ProjTable : Common
    {
        public static readonly int __k_ProjTableId;
        public static readonly int __k_ProjId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_ParentId_ID;
        public static readonly int __k_CustAccount_ID;

        static ProjTable()
        {
            __k_ProjTableId = PredefinedFunctions.Tablename2id("ProjTable");
            ReflectionCallHelper.InitializeXppType("ProjTable");
            __k_ProjId_ID = PredefinedFunctions.Fieldname2id(__k_ProjTableId, "ProjId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_ProjTableId, "Name");
            __k_ParentId_ID = PredefinedFunctions.Fieldname2id(__k_ProjTableId, "ParentId");
            __k_CustAccount_ID = PredefinedFunctions.Fieldname2id(__k_ProjTableId, "CustAccount");
        }

        public ProjTable() : base(__k_ProjTableId) { }
        public ProjTable(int _apiId) : base(_apiId) { }
        public ProjTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new ProjTable();
        public override int __tablehandle() => __k_ProjTableId;

        public string ProjId { get => (string)Field(__k_ProjId_ID); set => FieldSet(value, __k_ProjId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string ParentId { get => (string)Field(__k_ParentId_ID); set => FieldSet(value, __k_ParentId_ID); }
        public string CustAccount { get => (string)Field(__k_CustAccount_ID); set => FieldSet(value, __k_CustAccount_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class LedgerJournalTable : Common
    {
        public static readonly int __k_LedgerJournalTableId;
        public static readonly int __k_JournalNum_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_JournalName_ID;

        static LedgerJournalTable()
        {
            __k_LedgerJournalTableId = PredefinedFunctions.Tablename2id("LedgerJournalTable");
            ReflectionCallHelper.InitializeXppType("LedgerJournalTable");
            __k_JournalNum_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTableId, "JournalNum");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTableId, "Name");
            __k_JournalName_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTableId, "JournalName");
        }

        public LedgerJournalTable() : base(__k_LedgerJournalTableId) { }
        public LedgerJournalTable(int _apiId) : base(_apiId) { }
        public LedgerJournalTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new LedgerJournalTable();
        public override int __tablehandle() => __k_LedgerJournalTableId;

        public string JournalNum { get => (string)Field(__k_JournalNum_ID); set => FieldSet(value, __k_JournalNum_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string JournalName { get => (string)Field(__k_JournalName_ID); set => FieldSet(value, __k_JournalName_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class LedgerJournalTrans : Common
    {
        public static readonly int __k_LedgerJournalTransId;
        public static readonly int __k_JournalNum_ID;
        public static readonly int __k_Voucher_ID;
        public static readonly int __k_AccountType_ID;
        public static readonly int __k_OffsetAccountType_ID;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_OffsetAccountNum_ID;
        public static readonly int __k_Txt_ID;

        static LedgerJournalTrans()
        {
            __k_LedgerJournalTransId = PredefinedFunctions.Tablename2id("LedgerJournalTrans");
            ReflectionCallHelper.InitializeXppType("LedgerJournalTrans");
            __k_JournalNum_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "JournalNum");
            __k_Voucher_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "Voucher");
            __k_AccountType_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "AccountType");
            __k_OffsetAccountType_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "OffsetAccountType");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "AccountNum");
            __k_OffsetAccountNum_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "OffsetAccountNum");
            __k_Txt_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "Txt");
        }

        public LedgerJournalTrans() : base(__k_LedgerJournalTransId) { }
        public LedgerJournalTrans(int _apiId) : base(_apiId) { }
        public LedgerJournalTrans(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new LedgerJournalTrans();
        public override int __tablehandle() => __k_LedgerJournalTransId;

        public string JournalNum { get => (string)Field(__k_JournalNum_ID); set => FieldSet(value, __k_JournalNum_ID); }
        public string Voucher { get => (string)Field(__k_Voucher_ID); set => FieldSet(value, __k_Voucher_ID); }
        public LedgerJournalACType AccountType { get => (LedgerJournalACType)Field(__k_AccountType_ID); set => FieldSet(value, __k_AccountType_ID); }
        public LedgerJournalACType OffsetAccountType { get => (LedgerJournalACType)Field(__k_OffsetAccountType_ID); set => FieldSet(value, __k_OffsetAccountType_ID); }
        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public string OffsetAccountNum { get => (string)Field(__k_OffsetAccountNum_ID); set => FieldSet(value, __k_OffsetAccountNum_ID); }
        public string Txt { get => (string)Field(__k_Txt_ID); set => FieldSet(value, __k_Txt_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class LedgerJournalTrans_Project : Common
    {
        public static readonly int __k_LedgerJournalTrans_ProjectId;
        public static readonly int __k_RefRecId_ID;
        public static readonly int __k_ProjId_ID;

        static LedgerJournalTrans_Project()
        {
            __k_LedgerJournalTrans_ProjectId = PredefinedFunctions.Tablename2id("LedgerJournalTrans_Project");
            ReflectionCallHelper.InitializeXppType("LedgerJournalTrans_Project");
            __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTrans_ProjectId, "RefRecId");
            __k_ProjId_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTrans_ProjectId, "ProjId");
        }

        public LedgerJournalTrans_Project() : base(__k_LedgerJournalTrans_ProjectId) { }
        public LedgerJournalTrans_Project(int _apiId) : base(_apiId) { }
        public LedgerJournalTrans_Project(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new LedgerJournalTrans_Project();
        public override int __tablehandle() => __k_LedgerJournalTrans_ProjectId;

        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
        public string ProjId { get => (string)Field(__k_ProjId_ID); set => FieldSet(value, __k_ProjId_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class InventTable : Common
    {
        public static readonly int __k_InventTableId;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_Product_ID;
        public static readonly int __k_NameAlias_ID;

        static InventTable()
        {
            __k_InventTableId = PredefinedFunctions.Tablename2id("InventTable");
            ReflectionCallHelper.InitializeXppType("InventTable");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "ItemId");
            __k_Product_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "Product");
            __k_NameAlias_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "NameAlias");
        }

        public InventTable() : base(__k_InventTableId) { }
        public InventTable(int _apiId) : base(_apiId) { }
        public InventTable(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new InventTable();
        public override int __tablehandle() => __k_InventTableId;

        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public long Product { get => (long)Field(__k_Product_ID); set => FieldSet(value, __k_Product_ID); }
        public string NameAlias { get => (string)Field(__k_NameAlias_ID); set => FieldSet(value, __k_NameAlias_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class EcoResProduct : Common
    {
        public static readonly int __k_EcoResProductId;
        public static readonly int __k_DisplayProductNumber_ID;
        public static readonly int __k_SearchName_ID;

        static EcoResProduct()
        {
            __k_EcoResProductId = PredefinedFunctions.Tablename2id("EcoResProduct");
            ReflectionCallHelper.InitializeXppType("EcoResProduct");
            Microsoft.Dynamics.Ax.Xpp.Kernel.Store.SharedTables.Add("EcoResProduct");
            __k_DisplayProductNumber_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductId, "DisplayProductNumber");
            __k_SearchName_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductId, "SearchName");
        }

        public EcoResProduct() : base(__k_EcoResProductId) { }
        public EcoResProduct(int _apiId) : base(_apiId) { }
        public EcoResProduct(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new EcoResProduct();
        public override int __tablehandle() => __k_EcoResProductId;

        public string DisplayProductNumber { get => (string)Field(__k_DisplayProductNumber_ID); set => FieldSet(value, __k_DisplayProductNumber_ID); }
        public string SearchName { get => (string)Field(__k_SearchName_ID); set => FieldSet(value, __k_SearchName_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class EcoResProductImage : Common
    {
        public static readonly int __k_EcoResProductImageId;
        public static readonly int __k_RefRecord_ID;
        public static readonly int __k_RefRecId_ID;
        public static readonly int __k_ImageFormat_ID;
        public static readonly int __k_MediumSize_ID;
        public static readonly int __k_ThumbnailSize_ID;
        public static readonly int __k_DefaultImage_ID;

        static EcoResProductImage()
        {
            __k_EcoResProductImageId = PredefinedFunctions.Tablename2id("EcoResProductImage");
            ReflectionCallHelper.InitializeXppType("EcoResProductImage");
            Microsoft.Dynamics.Ax.Xpp.Kernel.Store.SharedTables.Add("EcoResProductImage");
            __k_RefRecord_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "RefRecord");
            __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "RefRecId");
            __k_ImageFormat_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "ImageFormat");
            __k_MediumSize_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "MediumSize");
            __k_ThumbnailSize_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "ThumbnailSize");
            __k_DefaultImage_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "DefaultImage");
        }

        public EcoResProductImage() : base(__k_EcoResProductImageId) { }
        public EcoResProductImage(int _apiId) : base(_apiId) { }
        public EcoResProductImage(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new EcoResProductImage();
        public override int __tablehandle() => __k_EcoResProductImageId;

        public long RefRecord { get => (long)Field(__k_RefRecord_ID); set => FieldSet(value, __k_RefRecord_ID); }
        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
        public string ImageFormat { get => (string)Field(__k_ImageFormat_ID); set => FieldSet(value, __k_ImageFormat_ID); }
        public object[] MediumSize { get => (object[])Field(__k_MediumSize_ID); set => FieldSet(value, __k_MediumSize_ID); }
        public object[] ThumbnailSize { get => (object[])Field(__k_ThumbnailSize_ID); set => FieldSet(value, __k_ThumbnailSize_ID); }
        public NoYes DefaultImage { get => (NoYes)Field(__k_DefaultImage_ID); set => FieldSet(value, __k_DefaultImage_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class SysConfig : Common
    {
        public static readonly int __k_SysConfigId;
        public static readonly int __k_configType_ID;
        public static readonly int __k_id_ID;
        public static readonly int __k_value_ID;
        public static readonly int __k_userCount_ID;

        static SysConfig()
        {
            __k_SysConfigId = PredefinedFunctions.Tablename2id("SysConfig");
            ReflectionCallHelper.InitializeXppType("SysConfig");
            __k_configType_ID = PredefinedFunctions.Fieldname2id(__k_SysConfigId, "configType");
            __k_id_ID = PredefinedFunctions.Fieldname2id(__k_SysConfigId, "id");
            __k_value_ID = PredefinedFunctions.Fieldname2id(__k_SysConfigId, "value");
            __k_userCount_ID = PredefinedFunctions.Fieldname2id(__k_SysConfigId, "userCount");
        }

        public SysConfig() : base(__k_SysConfigId) { }
        public SysConfig(int _apiId) : base(_apiId) { }
        public SysConfig(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new SysConfig();
        public override int __tablehandle() => __k_SysConfigId;

        public ConfigType configType { get => (ConfigType)Field(__k_configType_ID); set => FieldSet(value, __k_configType_ID); }
        public int id { get => (int)Field(__k_id_ID); set => FieldSet(value, __k_id_ID); }
        public string value { get => (string)Field(__k_value_ID); set => FieldSet(value, __k_value_ID); }
        public int userCount { get => (int)Field(__k_userCount_ID); set => FieldSet(value, __k_userCount_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class SysUserInfo : Common
    {
        public static readonly int __k_SysUserInfoId;
        public static readonly int __k_Id_ID;
        public static readonly int __k_Email_ID;
        public static readonly int __k_DragDropExpanded_E2_ID;
        public static readonly int __k_NotesExpanded_E2_ID;
        public static readonly int __k_DocumentTypeSelection_E2_ID;

        static SysUserInfo()
        {
            __k_SysUserInfoId = PredefinedFunctions.Tablename2id("SysUserInfo");
            ReflectionCallHelper.InitializeXppType("SysUserInfo");
            __k_Id_ID = PredefinedFunctions.Fieldname2id(__k_SysUserInfoId, "Id");
            __k_Email_ID = PredefinedFunctions.Fieldname2id(__k_SysUserInfoId, "Email");
            __k_DragDropExpanded_E2_ID = PredefinedFunctions.Fieldname2id(__k_SysUserInfoId, "DragDropExpanded_E2");
            __k_NotesExpanded_E2_ID = PredefinedFunctions.Fieldname2id(__k_SysUserInfoId, "NotesExpanded_E2");
            __k_DocumentTypeSelection_E2_ID = PredefinedFunctions.Fieldname2id(__k_SysUserInfoId, "DocumentTypeSelection_E2");
        }

        public SysUserInfo() : base(__k_SysUserInfoId) { }
        public SysUserInfo(int _apiId) : base(_apiId) { }
        public SysUserInfo(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new SysUserInfo();
        public override int __tablehandle() => __k_SysUserInfoId;

        public string Id { get => (string)Field(__k_Id_ID); set => FieldSet(value, __k_Id_ID); }
        public string Email { get => (string)Field(__k_Email_ID); set => FieldSet(value, __k_Email_ID); }
        public int DragDropExpanded_E2 { get => (int)Field(__k_DragDropExpanded_E2_ID); set => FieldSet(value, __k_DragDropExpanded_E2_ID); }
        public int NotesExpanded_E2 { get => (int)Field(__k_NotesExpanded_E2_ID); set => FieldSet(value, __k_NotesExpanded_E2_ID); }
        // DragDropExpanded_E2, NotesExpanded_E2 and DocumentTypeSelection_E2 are the add-on's table extension fields; the
        // add-on's enum values are kept as their integers (the add-on casts them to its own enum type).
        public int DocumentTypeSelection_E2 { get => (int)Field(__k_DocumentTypeSelection_E2_ID); set => FieldSet(value, __k_DocumentTypeSelection_E2_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class SecurityUserRole : Common
    {
        public static readonly int __k_SecurityUserRoleId;
        public static readonly int __k_User_ID;
        public static readonly int __k_SecurityRole_ID;

        static SecurityUserRole()
        {
            __k_SecurityUserRoleId = PredefinedFunctions.Tablename2id("SecurityUserRole");
            ReflectionCallHelper.InitializeXppType("SecurityUserRole");
            __k_User_ID = PredefinedFunctions.Fieldname2id(__k_SecurityUserRoleId, "User");
            __k_SecurityRole_ID = PredefinedFunctions.Fieldname2id(__k_SecurityUserRoleId, "SecurityRole");
        }

        public SecurityUserRole() : base(__k_SecurityUserRoleId) { }
        public SecurityUserRole(int _apiId) : base(_apiId) { }
        public SecurityUserRole(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new SecurityUserRole();
        public override int __tablehandle() => __k_SecurityUserRoleId;

        public string User { get => (string)Field(__k_User_ID); set => FieldSet(value, __k_User_ID); }
        public long SecurityRole { get => (long)Field(__k_SecurityRole_ID); set => FieldSet(value, __k_SecurityRole_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class SecurityRoleRuntime : Common
    {
        public static readonly int __k_SecurityRoleRuntimeId;
        public static readonly int __k_SecurityRole_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_ChildName_ID;
        public static readonly int __k_Type_ID;
        public static readonly int __k_CreateAccess_ID;
        public static readonly int __k_UpdateAccess_ID;

        static SecurityRoleRuntime()
        {
            __k_SecurityRoleRuntimeId = PredefinedFunctions.Tablename2id("SecurityRoleRuntime");
            ReflectionCallHelper.InitializeXppType("SecurityRoleRuntime");
            Microsoft.Dynamics.Ax.Xpp.Kernel.Store.SharedTables.Add("SecurityRoleRuntime");
            __k_SecurityRole_ID = PredefinedFunctions.Fieldname2id(__k_SecurityRoleRuntimeId, "SecurityRole");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_SecurityRoleRuntimeId, "Name");
            __k_ChildName_ID = PredefinedFunctions.Fieldname2id(__k_SecurityRoleRuntimeId, "ChildName");
            __k_Type_ID = PredefinedFunctions.Fieldname2id(__k_SecurityRoleRuntimeId, "Type");
            __k_CreateAccess_ID = PredefinedFunctions.Fieldname2id(__k_SecurityRoleRuntimeId, "CreateAccess");
            __k_UpdateAccess_ID = PredefinedFunctions.Fieldname2id(__k_SecurityRoleRuntimeId, "UpdateAccess");
        }

        public SecurityRoleRuntime() : base(__k_SecurityRoleRuntimeId) { }
        public SecurityRoleRuntime(int _apiId) : base(_apiId) { }
        public SecurityRoleRuntime(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new SecurityRoleRuntime();
        public override int __tablehandle() => __k_SecurityRoleRuntimeId;

        public long SecurityRole { get => (long)Field(__k_SecurityRole_ID); set => FieldSet(value, __k_SecurityRole_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string ChildName { get => (string)Field(__k_ChildName_ID); set => FieldSet(value, __k_ChildName_ID); }
        public int Type { get => (int)Field(__k_Type_ID); set => FieldSet(value, __k_Type_ID); }
        public int CreateAccess { get => (int)Field(__k_CreateAccess_ID); set => FieldSet(value, __k_CreateAccess_ID); }
        public int UpdateAccess { get => (int)Field(__k_UpdateAccess_ID); set => FieldSet(value, __k_UpdateAccess_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class TmpSysTableField : Common
    {
        public static readonly int __k_TmpSysTableFieldId;
        public static readonly int __k_DictTableId_ID;
        public static readonly int __k_TableName_ID;
        public static readonly int __k_TableLabel_ID;
        public static readonly int __k_DictFieldId_ID;
        public static readonly int __k_FieldName_ID;
        public static readonly int __k_FieldLabel_ID;

        static TmpSysTableField()
        {
            __k_TmpSysTableFieldId = PredefinedFunctions.Tablename2id("TmpSysTableField");
            ReflectionCallHelper.InitializeXppType("TmpSysTableField");
            Microsoft.Dynamics.Ax.Xpp.Kernel.Store.TempTables.Add("TmpSysTableField");
            __k_DictTableId_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "DictTableId");
            __k_TableName_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "TableName");
            __k_TableLabel_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "TableLabel");
            __k_DictFieldId_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "DictFieldId");
            __k_FieldName_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "FieldName");
            __k_FieldLabel_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "FieldLabel");
        }

        public TmpSysTableField() : base(__k_TmpSysTableFieldId) { }
        public TmpSysTableField(int _apiId) : base(_apiId) { }
        public TmpSysTableField(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new TmpSysTableField();
        public override int __tablehandle() => __k_TmpSysTableFieldId;

        public int DictTableId { get => (int)Field(__k_DictTableId_ID); set => FieldSet(value, __k_DictTableId_ID); }
        public string TableName { get => (string)Field(__k_TableName_ID); set => FieldSet(value, __k_TableName_ID); }
        public string TableLabel { get => (string)Field(__k_TableLabel_ID); set => FieldSet(value, __k_TableLabel_ID); }
        public int DictFieldId { get => (int)Field(__k_DictFieldId_ID); set => FieldSet(value, __k_DictFieldId_ID); }
        public string FieldName { get => (string)Field(__k_FieldName_ID); set => FieldSet(value, __k_FieldName_ID); }
        public string FieldLabel { get => (string)Field(__k_FieldLabel_ID); set => FieldSet(value, __k_FieldLabel_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class BatchJob : Common
    {
        public static readonly int __k_BatchJobId;
        public static readonly int __k_Caption_ID;
        public static readonly int __k_RunCount_ID;
        public static readonly int __k_Status_ID;
        public static readonly int __k_OrigStartDateTime_ID;
        public static readonly int __k_StartDateTime_ID;
        public static readonly int __k_RecurrenceData_ID;
        public static readonly int __k_LogLevel_ID;

        static BatchJob()
        {
            __k_BatchJobId = PredefinedFunctions.Tablename2id("BatchJob");
            ReflectionCallHelper.InitializeXppType("BatchJob");
            __k_Caption_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "Caption");
            __k_RunCount_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "RunCount");
            __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "Status");
            __k_OrigStartDateTime_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "OrigStartDateTime");
            __k_StartDateTime_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "StartDateTime");
            __k_RecurrenceData_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "RecurrenceData");
            __k_LogLevel_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "LogLevel");
        }

        public BatchJob() : base(__k_BatchJobId) { }
        public BatchJob(int _apiId) : base(_apiId) { }
        public BatchJob(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new BatchJob();
        public override int __tablehandle() => __k_BatchJobId;

        public string Caption { get => (string)Field(__k_Caption_ID); set => FieldSet(value, __k_Caption_ID); }
        public int RunCount { get => (int)Field(__k_RunCount_ID); set => FieldSet(value, __k_RunCount_ID); }
        public BatchStatus Status { get => (BatchStatus)Field(__k_Status_ID); set => FieldSet(value, __k_Status_ID); }
        public AxShared.utcdatetime OrigStartDateTime { get => (AxShared.utcdatetime)Field(__k_OrigStartDateTime_ID); set => FieldSet(value, __k_OrigStartDateTime_ID); }
        public AxShared.utcdatetime StartDateTime { get => (AxShared.utcdatetime)Field(__k_StartDateTime_ID); set => FieldSet(value, __k_StartDateTime_ID); }
        public object[] RecurrenceData { get => (object[])Field(__k_RecurrenceData_ID); set => FieldSet(value, __k_RecurrenceData_ID); }
        public BatchLogLevel LogLevel { get => (BatchLogLevel)Field(__k_LogLevel_ID); set => FieldSet(value, __k_LogLevel_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class Batch : Common
    {
        public static readonly int __k_BatchId;
        public static readonly int __k_BatchJobId_ID;
        public static readonly int __k_Company_ID;
        public static readonly int __k_ClassNumber_ID;
        public static readonly int __k_Parameters_ID;
        public static readonly int __k_Caption_ID;
        public static readonly int __k_Status_ID;
        public static readonly int __k_StartDateTime_ID;
        public static readonly int __k_EndDateTime_ID;
        public static readonly int __k_Info_ID;

        static Batch()
        {
            __k_BatchId = PredefinedFunctions.Tablename2id("Batch");
            ReflectionCallHelper.InitializeXppType("Batch");
            __k_BatchJobId_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "BatchJobId");
            __k_Company_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Company");
            __k_ClassNumber_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "ClassNumber");
            __k_Parameters_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Parameters");
            __k_Caption_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Caption");
            __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Status");
            __k_StartDateTime_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "StartDateTime");
            __k_EndDateTime_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "EndDateTime");
            __k_Info_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Info");
        }

        public Batch() : base(__k_BatchId) { }
        public Batch(int _apiId) : base(_apiId) { }
        public Batch(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new Batch();
        public override int __tablehandle() => __k_BatchId;

        public long BatchJobId { get => (long)Field(__k_BatchJobId_ID); set => FieldSet(value, __k_BatchJobId_ID); }
        public string Company { get => (string)Field(__k_Company_ID); set => FieldSet(value, __k_Company_ID); }
        public int ClassNumber { get => (int)Field(__k_ClassNumber_ID); set => FieldSet(value, __k_ClassNumber_ID); }
        public object[] Parameters { get => (object[])Field(__k_Parameters_ID); set => FieldSet(value, __k_Parameters_ID); }
        public string Caption { get => (string)Field(__k_Caption_ID); set => FieldSet(value, __k_Caption_ID); }
        public BatchStatus Status { get => (BatchStatus)Field(__k_Status_ID); set => FieldSet(value, __k_Status_ID); }
        public AxShared.utcdatetime StartDateTime { get => (AxShared.utcdatetime)Field(__k_StartDateTime_ID); set => FieldSet(value, __k_StartDateTime_ID); }
        public AxShared.utcdatetime EndDateTime { get => (AxShared.utcdatetime)Field(__k_EndDateTime_ID); set => FieldSet(value, __k_EndDateTime_ID); }
        public string Info { get => (string)Field(__k_Info_ID); set => FieldSet(value, __k_Info_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class PowerBIConfig : Common
    {
        public static readonly int __k_PowerBIConfigId;
        public static readonly int __k_Name_ID;

        static PowerBIConfig()
        {
            __k_PowerBIConfigId = PredefinedFunctions.Tablename2id("PowerBIConfig");
            ReflectionCallHelper.InitializeXppType("PowerBIConfig");
            Microsoft.Dynamics.Ax.Xpp.Kernel.Store.SharedTables.Add("PowerBIConfig");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_PowerBIConfigId, "Name");
        }

        public PowerBIConfig() : base(__k_PowerBIConfigId) { }
        public PowerBIConfig(int _apiId) : base(_apiId) { }
        public PowerBIConfig(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new PowerBIConfig();
        public override int __tablehandle() => __k_PowerBIConfigId;

        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
    }

    public enum LedgerJournalACType { Ledger = 0, Cust = 1, Vend = 2, Project = 3, FixedAssets = 4, Bank = 6 }
    public enum ConfigType { AccessCodes = 0, ConcurrentUsers = 1, Partner = 2, SerialNo = 3, License = 4, Modules = 5 }
    public enum BatchStatus { Hold = 0, Waiting = 1, Executing = 2, Error = 3, Finished = 4, Ready = 5, NotRun = 6, Cancelling = 7, Canceled = 8 }
    public enum BatchLogLevel { All = 0, Error = 1, Never = 2 }

    namespace ExtensibleEnumValues
    {
        public static partial class LedgerJournalACType_Values
        {
            public static LedgerJournalACType Ledger => LedgerJournalACType.Ledger;
            public static LedgerJournalACType Cust => LedgerJournalACType.Cust;
            public static LedgerJournalACType Vend => LedgerJournalACType.Vend;
            public static LedgerJournalACType Project => LedgerJournalACType.Project;
        }
    }

    public partial class ProjTable
    {
        public static ProjTable find(string _projId, bool _forUpdate = false)
            => string.IsNullOrEmpty(_projId) ? new ProjTable() : TableLookup.First(new ProjTable(), _forUpdate, __k_ProjId_ID, _projId);

        public static bool exist(string _projId) => find(_projId).RecId != 0;
    }

    public partial class LedgerJournalTable
    {
        public static LedgerJournalTable find(string _journalNum, bool _forUpdate = false)
            => string.IsNullOrEmpty(_journalNum) ? new LedgerJournalTable() : TableLookup.First(new LedgerJournalTable(), _forUpdate, __k_JournalNum_ID, _journalNum);
    }

    public partial class LedgerJournalTrans
    {
        public LedgerJournalTable ledgerJournalTable(bool _forUpdate = false) => LedgerJournalTable.find(JournalNum, _forUpdate);

        /// <summary>The account's display value (customer, vendor, project or ledger account number).</summary>
        public string parmAccount() => AccountNum;

        /// <summary>
        /// Like parmAccount, this returns the stored account-number string as is and takes no
        /// argument to set it. The public LedgerJournalTrans derives both display values from the
        /// line's ledger dimensions instead.
        /// </summary>
        public string parmOffsetAccount() => OffsetAccountNum;
    }

    public partial class LedgerJournalTrans_Project
    {
        /// <summary>The project part of a journal line, by the line's RecId.</summary>
        public static LedgerJournalTrans_Project find(long _ledgerJournalTransRecId, bool _forUpdate = false)
            => _ledgerJournalTransRecId == 0 ? new LedgerJournalTrans_Project() : TableLookup.First(new LedgerJournalTrans_Project(), _forUpdate, __k_RefRecId_ID, _ledgerJournalTransRecId);
    }

    public partial class InventTable
    {
        public static InventTable find(string _itemId, bool _forUpdate = false)
            => string.IsNullOrEmpty(_itemId) ? new InventTable() : TableLookup.First(new InventTable(), _forUpdate, __k_ItemId_ID, _itemId);
    }

    public partial class SysUserInfo
    {
        /// <summary>The user's record (the current user by default).</summary>
        public static SysUserInfo find(string _userId = null, bool _forUpdate = false)
            => TableLookup.First(new SysUserInfo(), _forUpdate, __k_Id_ID, string.IsNullOrEmpty(_userId) ? XppRuntime.CurrentUser : _userId);

        public static string getUserEmail(object _userId) => find(CastHelper.ObjectToString(_userId)).Email;
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class SecurityRole : Common
    {
        public static readonly int __k_SecurityRoleId;
        public static readonly int __k_AotName_ID;
        public static readonly int __k_Name_ID;

        static SecurityRole()
        {
            __k_SecurityRoleId = PredefinedFunctions.Tablename2id("SecurityRole");
            ReflectionCallHelper.InitializeXppType("SecurityRole");
            Microsoft.Dynamics.Ax.Xpp.Kernel.Store.SharedTables.Add("SecurityRole");
            __k_AotName_ID = PredefinedFunctions.Fieldname2id(__k_SecurityRoleId, "AotName");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_SecurityRoleId, "Name");
        }

        public SecurityRole() : base(__k_SecurityRoleId) { }
        public SecurityRole(int _apiId) : base(_apiId) { }
        public SecurityRole(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new SecurityRole();
        public override int __tablehandle() => __k_SecurityRoleId;

        public string AotName { get => (string)Field(__k_AotName_ID); set => FieldSet(value, __k_AotName_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class CompanyInfo : Common
    {
        public static readonly int __k_CompanyInfoId;
        public static readonly int __k_DataArea_ID;
        public static readonly int __k_Name_ID;

        static CompanyInfo()
        {
            __k_CompanyInfoId = PredefinedFunctions.Tablename2id("CompanyInfo");
            ReflectionCallHelper.InitializeXppType("CompanyInfo");
            Microsoft.Dynamics.Ax.Xpp.Kernel.Store.SharedTables.Add("CompanyInfo");
            __k_DataArea_ID = PredefinedFunctions.Fieldname2id(__k_CompanyInfoId, "DataArea");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_CompanyInfoId, "Name");
        }

        public CompanyInfo() : base(__k_CompanyInfoId) { }
        public CompanyInfo(int _apiId) : base(_apiId) { }
        public CompanyInfo(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new CompanyInfo();
        public override int __tablehandle() => __k_CompanyInfoId;

        public string DataArea { get => (string)Field(__k_DataArea_ID); set => FieldSet(value, __k_DataArea_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
    }

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class FileUploadConfiguration : Common
    {
        public static readonly int __k_FileUploadConfigurationId;
        public static readonly int __k_Key_ID;
        public static readonly int __k_File_BlobExpirationTimeSpanInMinutes_ID;
        public static readonly int __k_File_BlobLinkExpirationTimeSpanInMinutes_ID;

        static FileUploadConfiguration()
        {
            __k_FileUploadConfigurationId = PredefinedFunctions.Tablename2id("FileUploadConfiguration");
            ReflectionCallHelper.InitializeXppType("FileUploadConfiguration");
            Microsoft.Dynamics.Ax.Xpp.Kernel.Store.SharedTables.Add("FileUploadConfiguration");
            __k_Key_ID = PredefinedFunctions.Fieldname2id(__k_FileUploadConfigurationId, "Key");
            __k_File_BlobExpirationTimeSpanInMinutes_ID = PredefinedFunctions.Fieldname2id(__k_FileUploadConfigurationId, "File_BlobExpirationTimeSpanInMinutes");
            __k_File_BlobLinkExpirationTimeSpanInMinutes_ID = PredefinedFunctions.Fieldname2id(__k_FileUploadConfigurationId, "File_BlobLinkExpirationTimeSpanInMinutes");
        }

        public FileUploadConfiguration() : base(__k_FileUploadConfigurationId) { }
        public FileUploadConfiguration(int _apiId) : base(_apiId) { }
        public FileUploadConfiguration(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new FileUploadConfiguration();
        public override int __tablehandle() => __k_FileUploadConfigurationId;

        public int Key { get => (int)Field(__k_Key_ID); set => FieldSet(value, __k_Key_ID); }
        public int File_BlobExpirationTimeSpanInMinutes { get => (int)Field(__k_File_BlobExpirationTimeSpanInMinutes_ID); set => FieldSet(value, __k_File_BlobExpirationTimeSpanInMinutes_ID); }
        public int File_BlobLinkExpirationTimeSpanInMinutes { get => (int)Field(__k_File_BlobLinkExpirationTimeSpanInMinutes_ID); set => FieldSet(value, __k_File_BlobLinkExpirationTimeSpanInMinutes_ID); }
    }

    public partial class SecurityRole
    {
        /// <summary>The system administrator role's AOT name.</summary>
        public const string SystemAdministrator = "-SYSADMIN-";

        public static SecurityRole findByAotName(string _aotName)
            => TableLookup.First(new SecurityRole(), false, __k_AotName_ID, _aotName ?? "");
    }

    public partial class CompanyInfo
    {
        /// <summary>The company's information record; the host keeps one for each company that exists.</summary>
        public static CompanyInfo findDataArea(string _dataAreaId)
        {
            CompanyInfo info = TableLookup.First(new CompanyInfo(), false, __k_DataArea_ID, (_dataAreaId ?? "").ToLowerInvariant());
            // When no CompanyInfo row matches but xDataArea.exist reports the company, this stub
            // inserts a new row (DataArea lowercased, Name set to the id as given) and returns it.
            // The public CompanyInfo.findDataArea only selects, and returns an empty buffer when
            // no row exists.
            if (info.RecId == 0 && xDataArea.exist(_dataAreaId))
            {
                info = new CompanyInfo();
                info.DataArea = _dataAreaId.ToLowerInvariant();
                info.Name = _dataAreaId;
                info.insert();
            }
            return info;
        }
    }

    public partial class FileUploadConfiguration
    {
        /// <summary>Default lifetimes of uploaded files and of their download links, in minutes.</summary>
        public const int DefaultBlobExpirationMinutes = 60 * 24, DefaultBlobLinkExpirationMinutes = 60;

        public override void initValue()
        {
            base.initValue();
            File_BlobExpirationTimeSpanInMinutes = DefaultBlobExpirationMinutes;
            File_BlobLinkExpirationTimeSpanInMinutes = DefaultBlobLinkExpirationMinutes;
        }

        /// <summary>The system's file upload settings; created with the defaults on first use.</summary>
        public static FileUploadConfiguration find(bool _forUpdate = false)
        {
            FileUploadConfiguration config = TableLookup.First(new FileUploadConfiguration(), _forUpdate, __k_Key_ID, 0);
            if (config.RecId == 0)
            {
                Company.createParameter(config);
                config = TableLookup.First(new FileUploadConfiguration(), _forUpdate, __k_Key_ID, 0);
            }
            return config;
        }
    }
}

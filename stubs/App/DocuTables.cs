// Stand-in for the host's document management tables (not the host itself): DocuRef (with the add-on's table
// extension fields), DocuValue, DocuType, DocuParameters, DocuHistory and their enums. Records live in the
// stand-in's database; DocuRef's insert, update and delete run through the chain of command so the add-on's
// [ExtensionOf("DocuRef")] wrappers run around them.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;

namespace Dynamics.AX.Application
{
    public enum DocuRestriction { Internal = 0, External = 1 }
    public enum DocuTypeGroup { Note = 0, File = 1, Image = 2, URL = 3, Document = 4, Worksheet = 5, Other = 6 }
    public enum DocuFilePlace { Archive = 0, Database = 1, SharePoint = 2 }
    public enum DocuValueType { Others = 0, Note = 1, URL = 2, File = 3 }
    public enum DocuHistoryAction { Created = 0, Modified = 1, Deleted = 2, Opened = 3, Copied = 9 }

    namespace ExtensibleEnumValues
    {
        public static partial class DocuTypeGroup_Values
        {
            public static DocuTypeGroup Note => DocuTypeGroup.Note;
            public static DocuTypeGroup File => DocuTypeGroup.File;
            public static DocuTypeGroup Image => DocuTypeGroup.Image;
            public static DocuTypeGroup URL => DocuTypeGroup.URL;
        }

        public static partial class DocuFilePlace_Values
        {
            public static DocuFilePlace Archive => DocuFilePlace.Archive;
            public static DocuFilePlace Database => DocuFilePlace.Database;
        }
    }

    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class DocuRef : Common
    {
        public static readonly int __k_DocuRefId;
        public static readonly int __k_RefCompanyId_ID;
        public static readonly int __k_RefTableId_ID;
        public static readonly int __k_RefRecId_ID;
        public static readonly int __k_ValueRecId_ID;
        public static readonly int __k_TypeId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_Notes_ID;
        public static readonly int __k_Restriction_ID;
        public static readonly int __k_DocumentId_ID;
        public static readonly int __k_DefaultAttachment_ID;
        public static readonly int __k_ActualCompanyId_ID;
        public static readonly int __k_Author_ID;
        public static readonly int __k_isParent_E2_ID;
        public static readonly int __k_isCopy_E2_ID;
        public static readonly int __k_FileContentStr_E2_ID;
        public static readonly int __k_TableLabel_E2_ID;
        public static readonly int __k_RecordIdentifiers_E2_ID;
        public static readonly int __k_RefIdx_Idx_ID;

        static DocuRef()
        {
            __k_DocuRefId = PredefinedFunctions.Tablename2id("DocuRef");
            ReflectionCallHelper.InitializeXppType("DocuRef");
            __k_RefCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefCompanyId");
            __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefTableId");
            __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefRecId");
            __k_ValueRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "ValueRecId");
            __k_TypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "TypeId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "Name");
            __k_Notes_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "Notes");
            __k_Restriction_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "Restriction");
            __k_DocumentId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "DocumentId");
            __k_DefaultAttachment_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "DefaultAttachment");
            __k_ActualCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "ActualCompanyId");
            __k_Author_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "Author");
            __k_isParent_E2_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "isParent_E2");
            __k_isCopy_E2_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "isCopy_E2");
            __k_FileContentStr_E2_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "FileContentStr_E2");
            __k_TableLabel_E2_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "TableLabel_E2");
            __k_RecordIdentifiers_E2_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RecordIdentifiers_E2");
            __k_RefIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DocuRefId, "RefIdx");
        }

        public DocuRef() : base(__k_DocuRefId) { }
        public DocuRef(int _apiId) : base(_apiId) { }
        public DocuRef(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new DocuRef();
        public override int __tablehandle() => __k_DocuRefId;

        public string RefCompanyId { get => (string)Field(__k_RefCompanyId_ID); set => FieldSet(value, __k_RefCompanyId_ID); }
        public int RefTableId { get => (int)Field(__k_RefTableId_ID); set => FieldSet(value, __k_RefTableId_ID); }
        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
        public long ValueRecId { get => (long)Field(__k_ValueRecId_ID); set => FieldSet(value, __k_ValueRecId_ID); }
        public string TypeId { get => (string)Field(__k_TypeId_ID); set => FieldSet(value, __k_TypeId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string Notes { get => (string)Field(__k_Notes_ID); set => FieldSet(value, __k_Notes_ID); }
        public DocuRestriction Restriction { get => (DocuRestriction)Field(__k_Restriction_ID); set => FieldSet(value, __k_Restriction_ID); }
        public Guid DocumentId { get => (Guid)Field(__k_DocumentId_ID); set => FieldSet(value, __k_DocumentId_ID); }
        public NoYes DefaultAttachment { get => (NoYes)Field(__k_DefaultAttachment_ID); set => FieldSet(value, __k_DefaultAttachment_ID); }
        public string ActualCompanyId { get => (string)Field(__k_ActualCompanyId_ID); set => FieldSet(value, __k_ActualCompanyId_ID); }
        public long Author { get => (long)Field(__k_Author_ID); set => FieldSet(value, __k_Author_ID); }
        // Fields the add-on adds to DocuRef through its table extension (read and written by name).
        public NoYes isParent_E2 { get => (NoYes)Field(__k_isParent_E2_ID); set => FieldSet(value, __k_isParent_E2_ID); }
        public NoYes isCopy_E2 { get => (NoYes)Field(__k_isCopy_E2_ID); set => FieldSet(value, __k_isCopy_E2_ID); }
        public string FileContentStr_E2 { get => (string)Field(__k_FileContentStr_E2_ID); set => FieldSet(value, __k_FileContentStr_E2_ID); }
        public string TableLabel_E2 { get => (string)Field(__k_TableLabel_E2_ID); set => FieldSet(value, __k_TableLabel_E2_ID); }
        public string RecordIdentifiers_E2 { get => (string)Field(__k_RecordIdentifiers_E2_ID); set => FieldSet(value, __k_RecordIdentifiers_E2_ID); }

        public new DocuRef data() => (DocuRef)base.data().GetMapTable();

        public new DocuRef orig() => (DocuRef)base.orig().GetMapTable();

        // ---- writes: through the chain of command of the [ExtensionOf("DocuRef")] classes ----

        public override void insert() => insert(0);

        public virtual void insert(long _interCompanyFromRecId)
            => ChainOfCommand.Run(this, "insert", new object[] { _interCompanyFromRecId }, a => { insertBody(CastHelper.ObjectToInt64(a[0])); return null; });

        void insertBody(long _interCompanyFromRecId)
        {
            if (string.IsNullOrEmpty(RefCompanyId)) RefCompanyId = XppRuntime.CurrentCompany;
            if (string.IsNullOrEmpty(ActualCompanyId)) ActualCompanyId = XppRuntime.CurrentCompany;
            if (DocumentId == Guid.Empty) DocumentId = Guid.NewGuid();
            doInsert();
            DocuHistory.log(this, DocuHistoryAction.Created);
        }

        public override void update() => update(0);

        public virtual void update(long _interCompanyFromRecId)
            => ChainOfCommand.Run(this, "update", new object[] { _interCompanyFromRecId }, a => { updateBody(CastHelper.ObjectToInt64(a[0])); return null; });

        void updateBody(long _interCompanyFromRecId)
        {
            doUpdate();
            DocuHistory.log(this, DocuHistoryAction.Modified);
        }

        public override void delete() => delete(0, false);

        public virtual void delete(long _interCompanyFromRecId, bool _useCreatedByUser = false)
            => ChainOfCommand.Run(this, "delete", new object[] { _interCompanyFromRecId, _useCreatedByUser }, a => { deleteBody(CastHelper.ObjectToInt64(a[0]), CastHelper.ToBoolean(a[1])); return null; });

        /// <summary>Deletes the reference; its value (and the stored file) goes too when no other reference uses it.</summary>
        void deleteBody(long _interCompanyFromRecId, bool _useCreatedByUser)
        {
            long valueRecId = ValueRecId;
            DocuHistory.log(this, DocuHistoryAction.Deleted);
            doDelete();
            if (valueRecId != 0 && findValue(valueRecId).RecId == 0)
            {
                DocuValue value = DocuValue.find(valueRecId, true);
                if (value.RecId != 0) value.delete();
            }
        }

        /// <summary>The host's "next" members: each wrapper's call to next continues the chain.</summary>
        public static partial class DocuRefCoCHelper
        {
            public static void __n46720a636037894659642cf8(DocuRef _this, long _interCompanyFromRecId, bool _optionalParameterAnchor)
                => ChainOfCommand.Next(_this, "insert", new object[] { _interCompanyFromRecId });

            public static void __n32602140ce0e22558b25fdd0(DocuRef _this, long _interCompanyFromRecId, bool _optionalParameterAnchor)
                => ChainOfCommand.Next(_this, "update", new object[] { _interCompanyFromRecId });

            public static void __nfeab8fa564988ffbd87ee622(DocuRef _this, long _interCompanyFromRecId, bool _useCreatedByUser, bool _optionalParameterAnchor1, bool _optionalParameterAnchor2)
                => ChainOfCommand.Next(_this, "delete", new object[] { _interCompanyFromRecId, _useCreatedByUser });
        }

        // ---- lookups and relations ----

        public DocuValue docuValue() => DocuValue.find(ValueRecId);

        public DocuType docuType() => DocuType.find(TypeId);

        public NoYes isValueAttached() => ValueRecId != 0 && docuValue().RecId != 0 ? NoYes.Yes : NoYes.No;

        public string fileExtension() => docuValue().FileType;

        /// <summary>The file's name as it was attached (with its extension).</summary>
        public string originalFileName()
        {
            DocuValue value = docuValue();
            if (!string.IsNullOrEmpty(value.OriginalFileName)) return value.OriginalFileName;
            return string.IsNullOrEmpty(value.FileType) ? value.FileName : value.FileName + "." + value.FileType;
        }

        /// <summary>The record the reference is attached to, read in the reference's company.</summary>
        public Common refCommon()
        {
            Common record = XppRuntime.NewRecord(RefTableId);
            if (RefTableId == 0 || RefRecId == 0) return record;
            using (PredefinedFunctions.changecompany(string.IsNullOrEmpty(RefCompanyId) ? XppRuntime.CurrentCompany : RefCompanyId))
            {
                record.Find(record.TableId);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, Common.SysField("RecId")), new valueNode(RefRecId), 18), record);
                record.EndFind();
            }
            return record;
        }

        public DictTable refDictTable() => new DictTable(RefTableId);

        public static DocuRef findRecId(long _recId, bool _forUpdate = false)
        {
            DocuRef docuRef = new DocuRef();
            docuRef.selectForUpdate(_forUpdate);
            if (_recId == 0) return docuRef;
            docuRef.Find(docuRef.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, Common.SysField("RecId")), new valueNode(_recId), 18), docuRef);
            docuRef.EndFind();
            return docuRef;
        }

        /// <summary>The first reference that points at the given value.</summary>
        public static DocuRef findValue(long _valueRecId)
        {
            DocuRef docuRef = new DocuRef();
            if (_valueRecId == 0) return docuRef;
            docuRef.Find(docuRef.__tablehandle());
            docuRef.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, __k_ValueRecId_ID), new valueNode(_valueRecId), 18), docuRef);
            docuRef.EndFind();
            return docuRef;
        }

        /// <summary>The first reference attached to a record (company, table, record).</summary>
        public static DocuRef findTableIdRecId(string _refCompanyId, int _refTableId, long _refRecId)
        {
            DocuRef docuRef = new DocuRef();
            docuRef.Find(docuRef.__tablehandle());
            docuRef.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, __k_RefCompanyId_ID), new valueNode(_refCompanyId ?? ""), 18),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, __k_RefTableId_ID), new valueNode(_refTableId), 18), 13),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, __k_RefRecId_ID), new valueNode(_refRecId), 18), 13), docuRef);
            docuRef.EndFind();
            return docuRef;
        }

        /// <summary>Table inheritance roots: the stand-in's tables have no inheritance, so a table is its own root.</summary>
        public static int GetRootTableID(int _tableId) => _tableId;

        /// <summary>The most derived table of a record: without inheritance, the table itself.</summary>
        public static int GetLeafTableID(int _rootTableId, long _recId) => _rootTableId;
    }

    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class DocuValue : Common
    {
        public static readonly int __k_DocuValueId;
        public static readonly int __k_FileName_ID;
        public static readonly int __k_FileType_ID;
        public static readonly int __k_FileId_ID;
        public static readonly int __k_OriginalFileName_ID;
        public static readonly int __k_Path_ID;
        public static readonly int __k_AccessInformation_ID;
        public static readonly int __k_StorageProviderId_ID;
        public static readonly int __k_Type_ID;

        static DocuValue()
        {
            __k_DocuValueId = PredefinedFunctions.Tablename2id("DocuValue");
            ReflectionCallHelper.InitializeXppType("DocuValue");
            __k_FileName_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "FileName");
            __k_FileType_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "FileType");
            __k_FileId_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "FileId");
            __k_OriginalFileName_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "OriginalFileName");
            __k_Path_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "Path");
            __k_AccessInformation_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "AccessInformation");
            __k_StorageProviderId_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "StorageProviderId");
            __k_Type_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "Type");
        }

        public DocuValue() : base(__k_DocuValueId) { }
        public DocuValue(int _apiId) : base(_apiId) { }
        public DocuValue(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new DocuValue();
        public override int __tablehandle() => __k_DocuValueId;

        public string FileName { get => (string)Field(__k_FileName_ID); set => FieldSet(value, __k_FileName_ID); }
        public string FileType { get => (string)Field(__k_FileType_ID); set => FieldSet(value, __k_FileType_ID); }
        public Guid FileId { get => (Guid)Field(__k_FileId_ID); set => FieldSet(value, __k_FileId_ID); }
        public string OriginalFileName { get => (string)Field(__k_OriginalFileName_ID); set => FieldSet(value, __k_OriginalFileName_ID); }
        /// <summary>Where the stand-in keeps the file's bytes (a file under HostUser.StorageFolder).</summary>
        public string Path { get => (string)Field(__k_Path_ID); set => FieldSet(value, __k_Path_ID); }
        public string AccessInformation { get => (string)Field(__k_AccessInformation_ID); set => FieldSet(value, __k_AccessInformation_ID); }
        public int StorageProviderId { get => (int)Field(__k_StorageProviderId_ID); set => FieldSet(value, __k_StorageProviderId_ID); }
        public DocuValueType Type { get => (DocuValueType)Field(__k_Type_ID); set => FieldSet(value, __k_Type_ID); }

        public static DocuValue find(long _recId, bool _forUpdate = false)
        {
            DocuValue docuValue = new DocuValue();
            docuValue.selectForUpdate(_forUpdate);
            if (_recId == 0) return docuValue;
            docuValue.Find(docuValue.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuValue, Common.SysField("RecId")), new valueNode(_recId), 18), docuValue);
            docuValue.EndFind();
            return docuValue;
        }

        /// <summary>The file name with its extension.</summary>
        public string fileName() => string.IsNullOrEmpty(FileType) ? FileName : FileName + "." + FileType;

        /// <summary>Deleting a value removes its stored file as well.</summary>
        public override void delete()
        {
            string path = Path;
            base.delete();
            if (!string.IsNullOrEmpty(path) && System.IO.File.Exists(path)) System.IO.File.Delete(path);
        }
    }

    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class DocuType : Common
    {
        public static readonly int __k_DocuTypeId;
        public static readonly int __k_TypeId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_TypeGroup_ID;
        public static readonly int __k_FilePlace_ID;
        public static readonly int __k_ArchivePath_ID;
        public static readonly int __k_ActionClassId_ID;

        static DocuType()
        {
            __k_DocuTypeId = PredefinedFunctions.Tablename2id("DocuType");
            ReflectionCallHelper.InitializeXppType("DocuType");
            __k_TypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "TypeId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "Name");
            __k_TypeGroup_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "TypeGroup");
            __k_FilePlace_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "FilePlace");
            __k_ArchivePath_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "ArchivePath");
            __k_ActionClassId_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "ActionClassId");
        }

        public DocuType() : base(__k_DocuTypeId) { }
        public DocuType(int _apiId) : base(_apiId) { }
        public DocuType(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new DocuType();
        public override int __tablehandle() => __k_DocuTypeId;

        public string TypeId { get => (string)Field(__k_TypeId_ID); set => FieldSet(value, __k_TypeId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public DocuTypeGroup TypeGroup { get => (DocuTypeGroup)Field(__k_TypeGroup_ID); set => FieldSet(value, __k_TypeGroup_ID); }
        public DocuFilePlace FilePlace { get => (DocuFilePlace)Field(__k_FilePlace_ID); set => FieldSet(value, __k_FilePlace_ID); }
        public string ArchivePath { get => (string)Field(__k_ArchivePath_ID); set => FieldSet(value, __k_ArchivePath_ID); }
        public int ActionClassId { get => (int)Field(__k_ActionClassId_ID); set => FieldSet(value, __k_ActionClassId_ID); }

        public static DocuType find(string _typeId, bool _forUpdate = false)
        {
            DocuType docuType = new DocuType();
            docuType.selectForUpdate(_forUpdate);
            if (string.IsNullOrEmpty(_typeId)) return docuType;
            docuType.Find(docuType.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuType, __k_TypeId_ID), new valueNode(_typeId), 18), docuType);
            docuType.EndFind();
            return docuType;
        }

        public static bool exist(string _typeId) => !string.IsNullOrEmpty(_typeId) && find(_typeId).RecId != 0;

        /// <summary>The first document type of a group.</summary>
        public static DocuType findGroup(DocuTypeGroup _typeGroup)
        {
            DocuType docuType = new DocuType();
            docuType.Find(docuType.__tablehandle());
            docuType.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuType, __k_TypeGroup_ID), new valueNode(_typeGroup), 18), docuType);
            docuType.EndFind();
            return docuType;
        }

        public static string typeFile() => "File";
        public static string typeNote() => "Note";
        public static string typeURL() => "URL";
        public static string typeImage() => "Image";

        /// <summary>Creates the standard document types (file, image, note, URL) that are missing in the company.</summary>
        public static void createDefaults()
        {
            PredefinedFunctions.ttsbegin();
            createDefault(typeFile(), "File", DocuTypeGroup.File, "DocuActionArchive");
            createDefault(typeImage(), "Image", DocuTypeGroup.Image, "DocuActionArchive");
            createDefault(typeNote(), "Note", DocuTypeGroup.Note, "DocuActionNote");
            createDefault(typeURL(), "URL", DocuTypeGroup.URL, "DocuActionURL");
            PredefinedFunctions.ttscommit();
        }

        static void createDefault(string typeId, string name, DocuTypeGroup group, string actionClass)
        {
            if (exist(typeId)) return;
            DocuType docuType = new DocuType();
            docuType.TypeId = typeId;
            docuType.Name = name;
            docuType.TypeGroup = group;
            docuType.ActionClassId = PredefinedFunctions.ClassName2Id(actionClass);
            docuType.FilePlace = DocuFilePlace.Database;
            docuType.insert();
        }

        /// <summary>The action class of the type (file, note, URL...).</summary>
        public DocuAction docuAction() => DocuAction.newDocuType(this);
    }

    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class DocuParameters : Common
    {
        public static readonly int __k_DocuParametersId;
        public static readonly int __k_Key_ID;
        public static readonly int __k_ActiveTable_ID;

        static DocuParameters()
        {
            __k_DocuParametersId = PredefinedFunctions.Tablename2id("DocuParameters");
            ReflectionCallHelper.InitializeXppType("DocuParameters");
            __k_Key_ID = PredefinedFunctions.Fieldname2id(__k_DocuParametersId, "Key");
            __k_ActiveTable_ID = PredefinedFunctions.Fieldname2id(__k_DocuParametersId, "ActiveTable");
        }

        public DocuParameters() : base(__k_DocuParametersId) { }
        public DocuParameters(int _apiId) : base(_apiId) { }
        public DocuParameters(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new DocuParameters();
        public override int __tablehandle() => __k_DocuParametersId;

        public int Key { get => (int)Field(__k_Key_ID); set => FieldSet(value, __k_Key_ID); }
        /// <summary>Yes: only tables marked active in the document settings take attachments.</summary>
        public NoYes ActiveTable { get => (NoYes)Field(__k_ActiveTable_ID); set => FieldSet(value, __k_ActiveTable_ID); }

        /// <summary>The company's parameter record; created on first use, as the host's parameter tables are.</summary>
        public static DocuParameters find(bool _forUpdate = false)
        {
            DocuParameters parameters = new DocuParameters();
            parameters.selectForUpdate(_forUpdate);
            parameters.Find(parameters.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameters, __k_Key_ID), new valueNode(0), 18), parameters);
            parameters.EndFind();
            if (parameters.RecId == 0)
            {
                Company.createParameter(parameters);
                parameters = find(_forUpdate);
            }
            return parameters;
        }
    }

    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class DocuHistory : Common
    {
        public static readonly int __k_DocuHistoryId;
        public static readonly int __k_DocuRefRecId_ID;
        public static readonly int __k_Action_ID;
        public static readonly int __k_RefTableId_ID;
        public static readonly int __k_RefRecId_ID;
        public static readonly int __k_Name_ID;

        static DocuHistory()
        {
            __k_DocuHistoryId = PredefinedFunctions.Tablename2id("DocuHistory");
            ReflectionCallHelper.InitializeXppType("DocuHistory");
            __k_DocuRefRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "DocuRefRecId");
            __k_Action_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "Action");
            __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "RefTableId");
            __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "RefRecId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "Name");
        }

        public DocuHistory() : base(__k_DocuHistoryId) { }
        public DocuHistory(int _apiId) : base(_apiId) { }
        public DocuHistory(ICursor Cursor) : base(Cursor) { }
        public override Common makeRecord() => new DocuHistory();
        public override int __tablehandle() => __k_DocuHistoryId;

        public long DocuRefRecId { get => (long)Field(__k_DocuRefRecId_ID); set => FieldSet(value, __k_DocuRefRecId_ID); }
        public DocuHistoryAction Action { get => (DocuHistoryAction)Field(__k_Action_ID); set => FieldSet(value, __k_Action_ID); }
        public int RefTableId { get => (int)Field(__k_RefTableId_ID); set => FieldSet(value, __k_RefTableId_ID); }
        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }

        /// <summary>Records what happened to a document reference.</summary>
        public static void log(DocuRef _docuRef, DocuHistoryAction _action)
        {
            if (_docuRef == null || _docuRef.RecId == 0) return;
            DocuHistory history = new DocuHistory();
            history.DocuRefRecId = _docuRef.RecId;
            history.Action = _action;
            history.RefTableId = _docuRef.RefTableId;
            history.RefRecId = _docuRef.RefRecId;
            history.Name = _docuRef.Name;
            history.doInsert();
        }
    }
}

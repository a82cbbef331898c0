// Stand-in for the host's document management classes (not the host itself): the document actions (file,
// archive, note, URL), Docu, DocumentManagement, DocumentFileHelper, MimeMapping, File and Browser. Attached
// files are kept as files under HostUser.StorageFolder; what the host would hand to its user (a file sent, a
// page opened) goes to HostUser.OutputFolder and HostUser.Shown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>What a document type does with its references: the class named by DocuType.ActionClassId.</summary>
    public partial class DocuAction : XppObjectBase
    {
        protected DocuType docuType = new DocuType();

        /// <summary>The action object of a document type: its ActionClassId class, else a plain file action.</summary>
        public static DocuAction newDocuType(DocuType _docuType)
        {
            Type t = _docuType.ActionClassId != 0 ? XppRuntime.FindType(XppRuntime.ClassName(_docuType.ActionClassId), typeof(DocuAction)) : null;
            DocuAction action = t != null && !t.IsAbstract ? (DocuAction)Activator.CreateInstance(t) : new DocuActionFile();
            action.docuType = _docuType;
            return action;
        }

        /// <summary>The action object of a reference's document type.</summary>
        public static DocuAction newDocuRef(DocuRef _docuRef) => newDocuType(DocuType.find(_docuRef.TypeId));

        /// <summary>Whether the action keeps files in an archive folder.</summary>
        public virtual bool canArchive() => false;

        public DocuType parmDocuType() => docuType;
    }

    /// <summary>File attachments: the bytes go to the storage folder, DocuValue records where they are.</summary>
    public partial class DocuActionFile : DocuAction
    {
        /// <summary>Stores a file for a reference: a new DocuValue with the file, then the reference points at it.</summary>
        public virtual DocuValue attachFile(DocuRef _docuRef, string _originalFileName, string _fileContentType, Stream _fileContents)
        {
            object[] parts = Global.fileNameSplit(_originalFileName ?? "");
            string name = CastHelper.ObjectToString(PredefinedFunctions.qpeek(parts, 2));
            string extension = CastHelper.ObjectToString(PredefinedFunctions.qpeek(parts, 3)).TrimStart('.');
            Guid fileId = Guid.NewGuid();
            string path = DocumentStorage.Save(fileId, extension, _fileContents);

            PredefinedFunctions.ttsbegin();
            DocuValue value = new DocuValue();
            value.FileId = fileId;
            value.FileName = name;
            value.FileType = extension;
            value.OriginalFileName = Path.GetFileName(_originalFileName ?? "");
            value.Path = path;
            value.AccessInformation = new Uri(path).AbsoluteUri;
            value.Type = DocuValueType.File;
            value.insert();

            DocuRef docuRef = DocuRef.findRecId(_docuRef.RecId, true);
            if (docuRef.RecId != 0)
            {
                docuRef.ValueRecId = value.RecId;
                if (string.IsNullOrEmpty(docuRef.Name)) docuRef.Name = name;
                docuRef.update();
                _docuRef.data(docuRef);
            }
            else _docuRef.ValueRecId = value.RecId;
            PredefinedFunctions.ttscommit();
            return value;
        }

        /// <summary>The stored bytes of the reference's file (null when it has none).</summary>
        public virtual Stream getStream(DocuRef _docuRef) => DocumentStorage.Open(_docuRef.docuValue());
    }

    /// <summary>Files kept in an archive path.</summary>
    public partial class DocuActionArchive : DocuActionFile
    {
        public static readonly int __k_DocuActionArchiveId = PredefinedFunctions.ClassName2Id("DocuActionArchive");
        public override bool canArchive() => true;
    }

    /// <summary>Notes: the text is the reference's Notes field.</summary>
    public partial class DocuActionNote : DocuAction { }

    /// <summary>Links: the URL is the reference's Notes field.</summary>
    public partial class DocuActionURL : DocuAction { }

    /// <summary>Where the stand-in keeps attachment files.</summary>
    public static partial class DocumentStorage
    {
        public static string Folder => Path.Combine(HostUser.StorageFolder, "documents");

        public static string Save(Guid fileId, string extension, Stream contents)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, fileId.ToString("N") + (string.IsNullOrEmpty(extension) ? "" : "." + extension));
            using (var file = System.IO.File.Create(path))
                if (contents != null)
                {
                    if (contents.CanSeek) contents.Position = 0;
                    contents.CopyTo(file);
                }
            return path;
        }

        public static Stream Open(DocuValue value)
        {
            if (value == null || value.RecId == 0 || string.IsNullOrEmpty(value.Path) || !System.IO.File.Exists(value.Path)) return null;
            return new MemoryStream(System.IO.File.ReadAllBytes(value.Path));
        }
    }

    /// <summary>Document handling settings and events.</summary>
    public partial class Docu : XppObjectBase
    {
        public delegate void OnCopyType(DocuRef _orig, DocuRef _new);
        /// <summary>Docu.OnCopy: raised for each reference copied by Docu.copy.</summary>
        public static OnCopyType __n59422de7f60c3d2c50d998cd;

        /// <summary>Tables that take attachments when DocuParameters.ActiveTable is Yes.</summary>
        public static readonly HashSet<string> ActiveTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        static readonly string[] defaultExtensions =
        {
            "pdf", "txt", "csv", "rtf", "htm", "html", "xml", "json", "doc", "docx", "xls", "xlsx", "xlsm", "ppt", "pptx", "odt", "ods",
            "msg", "eml", "zip", "7z", "png", "jpg", "jpeg", "gif", "bmp", "tif", "tiff", "svg"
        };

        /// <summary>File types the host accepts as attachments.</summary>
        public static readonly HashSet<string> AllowedExtensions = new HashSet<string>(defaultExtensions, StringComparer.OrdinalIgnoreCase);

        static Docu instance;

        static Docu()
        {
            XppRuntime.Resetting += () =>
            {
                ActiveTables.Clear();
                AllowedExtensions.Clear();
                AllowedExtensions.UnionWith(defaultExtensions);
            };
        }

        public static Docu Instance() => instance ?? (instance = new Docu());

        /// <summary>Whether records of the table may have attachments.</summary>
        public bool isTableEnabled(int _tableId)
            => DocuParameters.find().ActiveTable == NoYes.No || ActiveTables.Contains(XppRuntime.TableName(_tableId));

        /// <summary>Whether attachments of the table stay editable whatever the record's state.</summary>
        public bool isTableEnabledAllowEditAlways(int _tableId) => isTableEnabled(_tableId);

        /// <summary>The extension of a file name, without its dot.</summary>
        public static string GetFileExtension(string _fileName) => (Path.GetExtension(_fileName ?? "") ?? "").TrimStart('.');

        /// <summary>Whether files of the type may be attached (the caller reports a refusal).</summary>
        public static bool validateExtension(string _fileExtension) => AllowedExtensions.Contains((_fileExtension ?? "").TrimStart('.'));

        /// <summary>Copies the references of one record to another and raises OnCopy for each copy.</summary>
        public static void copy(Common _from, Common _to)
        {
            if (_from == null || _to == null || _from.RecId == 0 || _to.RecId == 0) return;
            var originals = new List<DocuRef>();
            DocuRef docuRef = new DocuRef();
            docuRef.Find(docuRef.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_from.dataAreaId ?? ""), 18),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(_from.TableId), 18), 13),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_from.RecId), 18), 13), docuRef);
            while (docuRef.NextRec()) originals.Add(docuRef.data());

            PredefinedFunctions.ttsbegin();
            foreach (DocuRef orig in originals)
            {
                DocuRef copy = new DocuRef();
                copy.data(orig);
                copy.RecId = 0;
                copy.DocumentId = Guid.Empty;
                copy.RefCompanyId = _to.dataAreaId;
                copy.RefTableId = _to.TableId;
                copy.RefRecId = _to.RecId;
                copy.insert();
                DocuHistory.log(copy, DocuHistoryAction.Copied);
                __n59422de7f60c3d2c50d998cd?.Invoke(orig, copy);
            }
            PredefinedFunctions.ttscommit();
        }
    }

    /// <summary>Information for viewing a document in an online office viewer.</summary>
    public partial class DocumentManagementWopiActionInfo : XppObjectBase
    {
        public string Url;
        public string Action;
        public DocumentManagementWopiActionInfo(string url = "", string action = "view") { Url = url; Action = action; }
        public string parmUrl() => Url;
        public string parmAction() => Action;
    }

    /// <summary>Reading attachments: streams, links, thumbnails and viewer URLs.</summary>
    public partial class DocumentManagement : XppObjectBase
    {
        /// <summary>File types an online office viewer can render.</summary>
        public static readonly HashSet<string> WopiFileTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "doc", "docx", "xls", "xlsx", "xlsm", "ppt", "pptx", "odt", "ods", "odp" };

        static readonly HashSet<string> imageTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "png", "jpg", "jpeg", "gif", "bmp", "tif", "tiff" };

        public static Stream getAttachmentStream(DocuRef _docuRef) => _docuRef == null ? null : DocumentStorage.Open(_docuRef.docuValue());

        /// <summary>A link the user's browser can open: the stored file as a file: URL.</summary>
        public static string getAttachmentPublicUrl(DocuRef _docuRef)
        {
            DocuValue value = _docuRef?.docuValue();
            if (value == null || value.RecId == 0 || string.IsNullOrEmpty(value.Path)) return "";
            return new Uri(value.Path).AbsoluteUri;
        }

        /// <summary>An image for the reference: the picture itself for image files, else the file type's icon.</summary>
        public static ImageReference getThumbnail(DocuRef _docuRef)
        {
            string type = _docuRef?.docuValue().FileType ?? "";
            if (imageTypes.Contains(type))
            {
                using (Stream stream = getAttachmentStream(_docuRef))
                    if (stream != null)
                    {
                        Image image = new Image();
                        if (image.loadStream(stream)) return ImageReference.constructForImage(image.thumbnail(96));
                    }
            }
            return ImageReference.constructForAotResource(string.IsNullOrEmpty(type) ? "DocumentNote" : "DocumentFile_" + type.ToLowerInvariant());
        }

        // ---- instance methods the add-on wraps (DocumentManagement_Ixronex_Extension) ----

        /// <summary>The URL that opens the reference: a note's link, else the stored file.</summary>
        public virtual string getDisplayUrl(DocuRef _docuRef)
            => (string)ChainOfCommand.Run(this, "getDisplayUrl", new object[] { _docuRef }, a => getDisplayUrlBody((DocuRef)a[0]));

        string getDisplayUrlBody(DocuRef _docuRef)
        {
            if (_docuRef == null) return "";
            if (_docuRef.ValueRecId == 0 && DocumentFileHelper.checkUrl(_docuRef.Notes)) return _docuRef.Notes;
            return getAttachmentPublicUrl(_docuRef);
        }

        public virtual bool wopiCanDisplay(DocuRef _docuRef)
            => (bool)ChainOfCommand.Run(this, "wopiCanDisplay", new object[] { _docuRef }, a => WopiFileTypes.Contains(((DocuRef)a[0])?.docuValue().FileType ?? ""));

        public virtual string getWopiRenderingUrl(DocuRef _docuRef, string _baseUrl)
            => (string)ChainOfCommand.Run(this, "getWopiRenderingUrl", new object[] { _docuRef, _baseUrl }, a => wopiUrl((DocuRef)a[0], (string)a[1]));

        public virtual DocumentManagementWopiActionInfo getWopiInfo(DocuRef _docuRef, string _baseUrl)
            => (DocumentManagementWopiActionInfo)ChainOfCommand.Run(this, "getWopiInfo", new object[] { _docuRef, _baseUrl },
                a => new DocumentManagementWopiActionInfo(wopiUrl((DocuRef)a[0], (string)a[1])));

        static string wopiUrl(DocuRef docuRef, string baseUrl)
        {
            string file = getAttachmentPublicUrl(docuRef);
            if (string.IsNullOrEmpty(file)) return "";
            return (baseUrl ?? "").TrimEnd('/') + "/view?src=" + Uri.EscapeDataString(file);
        }

        /// <summary>The host's "next" members: each wrapper's call to next continues the chain.</summary>
        public static partial class DocumentManagementCoCHelper
        {
            public static string __n60890c38901c75b712fcf346(DocumentManagement _this, DocuRef _docuRef)
                => (string)ChainOfCommand.Next(_this, "getDisplayUrl", new object[] { _docuRef });

            public static string __n999cfdc61927e81703fee50d(DocumentManagement _this, DocuRef _docuRef, string _baseUrl)
                => (string)ChainOfCommand.Next(_this, "getWopiRenderingUrl", new object[] { _docuRef, _baseUrl });

            public static DocumentManagementWopiActionInfo __n51e3001aa0eb9e26df6617df(DocumentManagement _this, DocuRef _docuRef, string _baseUrl)
                => (DocumentManagementWopiActionInfo)ChainOfCommand.Next(_this, "getWopiInfo", new object[] { _docuRef, _baseUrl });

            public static bool __nad9f14ab66ca86fa148e8b8b(DocumentManagement _this, DocuRef _docuRef)
                => (bool)ChainOfCommand.Next(_this, "wopiCanDisplay", new object[] { _docuRef });
        }
    }

    public static partial class DocumentFileHelper
    {
        /// <summary>Only absolute http and https addresses may be opened from a note.</summary>
        public static bool checkUrl(string _url)
            => Uri.TryCreate(_url ?? "", UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
    }

    public static partial class MimeMapping
    {
        /// <summary>The MIME type of a file name, from its extension.</summary>
        public static string GetMimeMapping(string _fileName) => System.Web.MimeMapping.GetMimeMapping(_fileName ?? "");
    }

    /// <summary>Files between the host and its user.</summary>
    public static partial class File
    {
        /// <summary>Hands a file to the user: it lands in HostUser.OutputFolder.</summary>
        public static void SendFileToUser(Stream _stream, string _fileName)
        {
            Directory.CreateDirectory(HostUser.OutputFolder);
            string name = Path.GetFileName(string.IsNullOrEmpty(_fileName) ? "file" : _fileName);
            string path = Path.Combine(HostUser.OutputFolder, name);
            using (var file = System.IO.File.Create(path))
            {
                if (_stream != null)
                {
                    if (_stream.CanSeek) _stream.Position = 0;
                    _stream.CopyTo(file);
                }
            }
            HostUser.Show("file sent: " + path);
        }

        /// <summary>Reads the file behind a link (the stand-in's links are file: URLs).</summary>
        public static Stream UseFileFromURL(string _url)
        {
            if (!Uri.TryCreate(_url ?? "", UriKind.Absolute, out Uri uri) || !uri.IsFile)
                throw new ErrorException(PredefinedFunctions.strfmt("The file at '%1' cannot be read.", _url));
            if (!System.IO.File.Exists(uri.LocalPath))
                throw new ErrorException(PredefinedFunctions.strfmt("The file at '%1' does not exist.", _url));
            return new MemoryStream(System.IO.File.ReadAllBytes(uri.LocalPath));
        }
    }

    public partial class xBrowser : XppObjectBase
    {
        /// <summary>Opens a page for the user: the URL goes to HostUser.Shown.</summary>
        public void navigate(string _url, bool _newWindow = false, bool _noToolbar = false)
            => HostUser.Show("navigate: " + (_url ?? ""));
    }

    public partial class Browser : xBrowser { }
}

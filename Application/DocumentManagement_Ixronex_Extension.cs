namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;

    [ExtensionOf("DocumentManagement")]
    public sealed class DocumentManagement_Ixronex_Extension
    {
        /// <summary>
        /// Error code passed to XppExceptions.Throw when no strategy object can be created.
        /// </summary>
        private const int ExceptionError = 3;
        private const int AndOperator = 13;
        private const int EqualOperator = 18;

        public DocuRef emailDocuref = new DocuRef();

        private static System.Runtime.CompilerServices.ConditionalWeakTable<DocumentManagement, DocumentManagement_Ixronex_Extension> __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<DocumentManagement, DocumentManagement_Ixronex_Extension>();

        [System.Diagnostics.DebuggerHidden]
        public static DocumentManagement_Ixronex_Extension __GetExtensionFromHost__(DocumentManagement _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }
        /// <summary>
        /// Retrieves a URL to be opened in the browser.
        /// </summary>
        /// <param name="_docuRef">
        /// The <c>DocuRef</c> record.
        /// </param>
        /// <returns>
        /// URL.
        /// </returns>
        public static string getDisplayUrl(DocumentManagement _this, DocuRef _docuRef)
        {
            // Delegates directly to the DocumentManagementCoCHelper call with the reference as
            // given.
            return DocumentManagement.DocumentManagementCoCHelper.__n60890c38901c75b712fcf346(_this, _docuRef);
        }
        /// <summary>
        /// Retrieves a WOPI rendering URL.
        /// </summary>
        /// <param name="_docuRef">
        /// The <c>DocuRef</c> record.
        /// </param>
        /// <param name="_baseUrl">
        /// The URL to the service.
        /// </param>
        /// <returns>
        /// URL.
        /// </returns>
        public static string getWopiRenderingUrl(DocumentManagement _this, DocuRef _docuRef, string _baseUrl)
        {
            // Start from a copy of the incoming reference so the original buffer is never
            // replaced.
            DocuRef msgDocuRef = new DocuRef();
            msgDocuRef.data(_docuRef);
            string fileType = _docuRef.docuValue().FileType;
            // Only Outlook "msg" files go through getMsgDocuRef. Every other file type uses the
            // copy.
            if (EqualHelper.Equal(fileType, "msg"))
            {
                msgDocuRef = getMsgDocuRef(_this, _docuRef);
            }

            return DocumentManagement.DocumentManagementCoCHelper.__n999cfdc61927e81703fee50d(_this, msgDocuRef, _baseUrl);
        }
        /// <summary>
        /// Retrieves information about the document manager action as it applies to Wopi.
        /// </summary>
        /// <param name="_docuRef">
        /// The <c>DocuRef</c> record.
        /// </param>
        /// <param name="_baseUrl">
        /// The base URL.
        /// </param>
        /// <returns>
        /// An instance of the <c>DocumentManagementWopiActionInfo</c> class.
        /// </returns>
        public static DocumentManagementWopiActionInfo getWopiInfo(DocumentManagement _this, DocuRef _docuRef, string _baseUrl)
        {
            // getMsgDocuRef is applied to every file type here, not only to "msg" files.
            DocuRef msgDocuRef = getMsgDocuRef(_this, _docuRef);

            // Fall back to the original reference when the lookup yields no stored record.
            if (msgDocuRef.RecId == 0)
            {
                msgDocuRef.data(_docuRef);
            }

            return DocumentManagement.DocumentManagementCoCHelper.__n51e3001aa0eb9e26df6617df(_this, msgDocuRef, _baseUrl);
        }
        /// <summary>
        /// Gets the <c>DocuRef</c> record.
        /// </summary>
        /// <param name="_msgDocuRef">
        /// The <c>DocuRef</c> record.
        /// </param>
        /// <returns>
        /// The <c>DocuRef</c> record.
        /// </returns>
        public static DocuRef getMsgDocuRef(DocumentManagement _this, DocuRef _msgDocuRef)
        {
            // Returns the given reference unchanged.
            return _msgDocuRef;
        }
        /// <summary>
        /// Uploads a file to the temporary store used by the storage object.
        /// </summary>
        /// <param name="stream">
        ///    The stream to the file to be read.
        /// </param>
        /// <param name="fileName">
        ///    The name of the file to be uploaded.
        /// </param>
        /// <param name="fileUploadStrategyClassName">
        ///    The name of the FileUploadStorageStrategy subclass used to uploadthe file.
        /// </param>
        /// <returns>
        ///    A FileUploadStorageResult object containing the result of the upload request.
        /// </returns>
        public static FileUploadStorageResult_E2 SendFileToUploadStore_GetResult(
            System.IO.Stream             stream,
            string                       fileName,
            string                       fileUploadStrategyClassName = "FileUploadStorageStrategy_E2",
            bool                         _downloadOnly = false
            )
        {
            FileUploadStorageStrategy_E2 fileStorageStrategy = null;
            FileUploadStorageResult_E2   fileUploadResult    = null;

            // make sure the class name is no longer than the specified length
            fileUploadStrategyClassName = EdtHelper.GetEdtStringTruncated(fileUploadStrategyClassName, "ClassName");

            try
            {
                // base case, make sure the file upload strategy name is valid
                SysDictClass dictClass = (SysDictClass)new SysDictClass(Global.className2Id(fileUploadStrategyClassName)).VerifyKernelClass();
                // If the named class is not a FileUploadStorageStrategy_E2, the "as" cast yields
                // null, which is caught just below.
                fileStorageStrategy = dictClass.Makeobject(new object[0]) as FileUploadStorageStrategy_E2;

                if (fileStorageStrategy == null)
                {
                    Global.warning(LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailedInStrategy"));
                    throw XppExceptions.Throw(ExceptionError);
                }

                // The strategy object is created before the stream is checked, so a bad class name
                // is reported before a missing stream.
                if (stream == null)
                {
                    throw XppExceptions.Throw((int)Global.error(Error.missingParameter(null)));
                }

                fileUploadResult = (FileUploadStorageResult_E2)fileStorageStrategy.uploadFile(stream, fileName);

                // A failed or empty upload result only raises a warning. The result is still
                // returned, so callers must check it for null and check its upload status.
                if (fileUploadResult == null || !fileUploadResult.getUploadStatus())
                {
                    Global.warning(LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailed"));
                }
            }
            catch (ErrorException)
            {
                // Abort any open transaction before warning. The method then returns whatever
                // result was assigned, which may be null.
                PredefinedFunctions.ttsabort();
                Global.warning(LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailed"));
            }

            return fileUploadResult;
        }
        /// <summary>
        /// Creates the <c>DocuRef</c> record.
        /// </summary>
        /// <param name="record">
        /// The <c>Common</c> record.
        /// </param>
        /// <param name="_fileName">
        /// The file name.
        /// </param>
        /// <param name="_typeId">
        /// The type ID.
        /// </param>
        /// <returns>
        /// The created <c>DocuRef</c> record.
        /// </returns>
        public static DocuRef createDocuRefFromCommon(DocumentManagement _this, Common @record, string _fileName = "", string _typeId = "File")
        {
            DocuRef docuRef = new DocuRef();
            DocuRef docuRefExists = new DocuRef();
            _typeId = EdtHelper.GetEdtStringTruncated(_typeId, "DocuTypeId");

            // Reset the buffer before filling the reference fields so that no values are left over
            // from earlier use.
            docuRef.Clear();
            docuRef.RefTableId = @record.TableId;
            docuRef.RefRecId   = @record.RecId;
            // The reference stores the source record's own company, so the duplicate check above
            // is scoped per company.
            docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated(@record.dataAreaId, "SelectableDataArea");
            docuRef.Name       = EdtHelper.GetEdtStringTruncated(_fileName, "Description");

            // Count the existing references that point at the same record in the same company and
            // are marked as default. A RecId of zero after the query means no such reference
            // exists.
            int tableId = docuRefExists.TableId;
            docuRefExists.Find(tableId);
            FieldList fields = new FieldList();
            fields.Add(PredefinedFunctions.Fieldname2id(tableId, "RecId"), 0);
            docuRefExists.AggregationList(fields);

            binNode sameTable = PredefinedFunctions.newBinNode(
                (exprNode)PredefinedFunctions.newFieldExpr(docuRefExists, PredefinedFunctions.Fieldname2id(tableId, "RefTableId")),
                new valueNode(docuRef.RefTableId),
                EqualOperator);
            binNode sameRecord = PredefinedFunctions.newBinNode(
                sameTable,
                PredefinedFunctions.newBinNode(
                    (exprNode)PredefinedFunctions.newFieldExpr(docuRefExists, PredefinedFunctions.Fieldname2id(tableId, "RefRecId")),
                    new valueNode(docuRef.RefRecId),
                    EqualOperator),
                AndOperator);
            binNode sameCompany = PredefinedFunctions.newBinNode(
                sameRecord,
                PredefinedFunctions.newBinNode(
                    (exprNode)PredefinedFunctions.newFieldExpr(docuRefExists, PredefinedFunctions.Fieldname2id(tableId, "RefCompanyId")),
                    new valueNode(docuRef.RefCompanyId),
                    EqualOperator),
                AndOperator);
            // The last term is the bare DefaultAttachment field, so only rows where it is set pass
            // the filter.
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    sameCompany,
                    (exprNode)PredefinedFunctions.newFieldExpr(docuRefExists, PredefinedFunctions.Fieldname2id(tableId, "DefaultAttachment")),
                    AndOperator),
                docuRefExists);
            docuRefExists.EndFind();

            // Only the first reference for a record becomes the default. For example, the first
            // file attached to a sales order gets DefaultAttachment set to Yes, and later files
            // keep the value set by Clear.
            if (docuRefExists.RecId == 0)
            {
                docuRef.DefaultAttachment = NoYes.Yes;
            }
            docuRef.TypeId = EdtHelper.GetEdtStringTruncated(_typeId, "DocuTypeId");
            // Insert runs only after DefaultAttachment is decided, because the query must not see
            // the new row itself.
            docuRef.insert();
            return docuRef;
        }
        /// <summary>
        /// Indicates whether a WOPI document can be displayed for read-only purposes.
        /// </summary>
        /// <param name="_docuRef">
        /// The <c>DocuRef</c> record.
        /// </param>
        /// <returns>
        /// true if the WOPI document can be displayed; otherwise, false.
        /// </returns>
        public static bool wopiCanDisplay(DocumentManagement _this, DocuRef _docuRef)
        {
            // Delegates directly to the DocumentManagementCoCHelper call with the reference as
            // given.
            return DocumentManagement.DocumentManagementCoCHelper.__nad9f14ab66ca86fa148e8b8b(_this, _docuRef);
        }
    }
}

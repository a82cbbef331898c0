namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    /// <summary>
    /// The FileUploadStorageStrategy_E2 class is the Azure implementation of FileUploadIStrategy.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class FileUploadStorageStrategy_E2 : FileUploadStrategyBase, FileUploadIStrategy
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static readonly public int __k_FileUploadStorageStrategy_E2Id;

        public static XppPrePostDelegate getResultClassNamePre;

        public static XppPrePostDelegate getResultClassNamePost;

        public static XppPrePostDelegate getAzureStorageCategoryPre;

        public static XppPrePostDelegate getAzureStorageCategoryPost;

        public static XppPrePostDelegate uploadFilePre;

        public static XppPrePostDelegate uploadFilePost;

        public static XppPrePostDelegate addBlobMetadataPre;

        public static XppPrePostDelegate addBlobMetadataPost;

        public static XppPrePostDelegate getBlobLinkExpirationTimeSpanInMinutesPre;

        public static XppPrePostDelegate getBlobLinkExpirationTimeSpanInMinutesPost;

        public static XppPrePostDelegate maxFileSizeInMegaBytesPre;

        public static XppPrePostDelegate maxFileSizeInMegaBytesPost;

        public static XppPrePostDelegate allowedFileTypesPre;

        public static XppPrePostDelegate allowedFileTypesPost;

        private static string __k_AzureStorageCategory;

        /// <summary>
        /// The file time out in minutes.
        /// </summary>
        private static double __k_FileTimeOutInMinutes;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __Callstack;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static FileUploadStorageStrategy_E2()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"FileUploadStorageStrategy_E2");
                __k_FileUploadStorageStrategy_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"FileUploadStorageStrategy_E2");
                __InitConstantFields();
            }
            catch(System.Exception __typedException)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", __typedException);
            }
        }

        public static string AzureStorageCategory
        {
            get
            {
                return __k_AzureStorageCategory;
            }
        }

        public static double FileTimeOutInMinutes
        {
            get
            {
                return __k_FileTimeOutInMinutes;
            }
        }

		[System.Diagnostics.DebuggerHidden()]
        private static void __InitConstantFields()
        {
            __k_AzureStorageCategory = @"temporary-file";
            __k_FileTimeOutInMinutes = 30;
        }

        static private void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(FileUploadStorageStrategy_E2).TypeHandle.Value, 1)));
            }

            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(FileUploadStorageStrategy_E2).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return FileUploadStorageStrategy_E2.__k_FileUploadStorageStrategy_E2Id;
        }

        [System.Diagnostics.DebuggerHidden]
        public override System.String getResultClassName()
        {
            if (FileUploadStorageStrategy_E2CoCHelper.getResultClassNameList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __callstack = __GetCallstack(@"getResultClassName");
                try
                {
                    __callstack.Push(0);
                    return FileUploadStorageStrategy_E2CoCHelper.getResultClassNameCoCCall(this);
                }
                finally
                {
                    __callstack.Pop();
                    if (0 >= __callstack.Count)
                    {
                        __RemoveCallstack(@"getResultClassName");
                    }
                }
            }
            else
            {
                return this.getResultClassNameBody();
            }
        }

        public System.String getResultClassNameBody()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e1 = null;
            bool b = false;
            System.String ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::getResultClassName", 29u);
                b = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:FileUploadStorageStrategy_E2.getResultClassName", 1, @"Fenvaza");
                if((null != FileUploadStorageStrategy_E2.getResultClassNamePre) || (null != FileUploadStorageStrategy_E2.getResultClassNamePost))
                {
                    e1 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(null != FileUploadStorageStrategy_E2.getResultClassNamePre)
                    {
                        FileUploadStorageStrategy_E2.getResultClassNamePre(e1);
                    }
                }
                ret = @"FileUploadStorageResult_E2";
                if(null != FileUploadStorageStrategy_E2.getResultClassNamePost)
                {
                    e1.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e1.setReturnValue(ret);
                    FileUploadStorageStrategy_E2.getResultClassNamePost(e1);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::getResultClassName", 29u);
                if(true == b)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:FileUploadStorageStrategy_E2.getResultClassName", 1, @"Fenvaza");
                }
            }
            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual System.String getAzureStorageCategory()
        {
            if (FileUploadStorageStrategy_E2CoCHelper.getAzureStorageCategoryList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __callstack = __GetCallstack(@"getAzureStorageCategory");
                try
                {
                    __callstack.Push(0);
                    return FileUploadStorageStrategy_E2CoCHelper.getAzureStorageCategoryCoCCall(this);
                }
                finally
                {
                    __callstack.Pop();
                    if (0 >= __callstack.Count)
                    {
                        __RemoveCallstack(@"getAzureStorageCategory");
                    }
                }
            }
            else
            {
                return this.getAzureStorageCategoryBody();
            }
        }

        public System.String getAzureStorageCategoryBody()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e1 = null;
            bool b = false;
            System.String ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::getAzureStorageCategory", 38u);
                b = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:FileUploadStorageStrategy_E2.getAzureStorageCategory", 1, @"Fenvaza");
                if((null != FileUploadStorageStrategy_E2.getAzureStorageCategoryPre) || (null != FileUploadStorageStrategy_E2.getAzureStorageCategoryPost))
                {
                    e1 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(null != FileUploadStorageStrategy_E2.getAzureStorageCategoryPre)
                    {
                        FileUploadStorageStrategy_E2.getAzureStorageCategoryPre(e1);
                    }
                }
                ret = __k_AzureStorageCategory;
                if(null != FileUploadStorageStrategy_E2.getAzureStorageCategoryPost)
                {
                    e1.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e1.setReturnValue(ret);
                    FileUploadStorageStrategy_E2.getAzureStorageCategoryPost(e1);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::getAzureStorageCategory", 38u);
                if(true == b)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:FileUploadStorageStrategy_E2.getAzureStorageCategory", 1, @"Fenvaza");
                }
            }
            return ret;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public override FileUploadResultBase uploadFile(System.IO.Stream _stream, System.String _fileName, System.String _contentType, System.String _fileExtension, System.String _metaData, System.Boolean _isContentTypeStringNull = true, System.Boolean _isFileExtensionStringNull = true, System.Boolean _isMetaDataStringNull = true)
        {
            if(_isContentTypeStringNull)
            {
                _contentType = null;
            }
            if(_isFileExtensionStringNull)
            {
                _fileExtension = null;
            }
            if(_isMetaDataStringNull)
            {
                _metaData = null;
            }
            if (FileUploadStorageStrategy_E2CoCHelper.uploadFileList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __callstack = __GetCallstack(@"uploadFile");
                try
                {
                    __callstack.Push(0);
                    return FileUploadStorageStrategy_E2CoCHelper.uploadFileCoCCall(this, _stream, _fileName, _contentType, _fileExtension, _metaData, _isContentTypeStringNull, _isFileExtensionStringNull, _isMetaDataStringNull);
                }
                finally
                {
                    __callstack.Pop();
                    if (0 >= __callstack.Count)
                    {
                        __RemoveCallstack(@"uploadFile");
                    }
                }
            }
            else
            {
                return this.uploadFileBody(_stream, _fileName, _contentType, _fileExtension, _metaData, _isContentTypeStringNull, _isFileExtensionStringNull, _isMetaDataStringNull);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public FileUploadResultBase uploadFile(System.IO.Stream _stream, System.String _fileName)
        {
            return this.uploadFile(_stream, _fileName, null, null, null, true, true, true);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public FileUploadResultBase uploadFileBody(System.IO.Stream _stream, System.String _fileName, System.String _contentType, System.String _fileExtension, System.String _metaData, System.Boolean _isContentTypeStringNull = true, System.Boolean _isFileExtensionStringNull = true, System.Boolean _isMetaDataStringNull = true)
        {
            FileUploadResultBase b1;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e1 = null;
            bool b = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::uploadFile", 67u);
                b = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:FileUploadStorageStrategy_E2.uploadFile", 1, @"Fenvaza");
                if((null != FileUploadStorageStrategy_E2.uploadFilePre) || (null != FileUploadStorageStrategy_E2.uploadFilePost))
                {
                    e1 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(null != FileUploadStorageStrategy_E2.uploadFilePre)
                    {
                        e1.addArg(@"_stream", _stream);
                        e1.addArg(@"_fileName", _fileName);
                        e1.addArg(@"_contentType", _contentType);
                        e1.addArg(@"_fileExtension", _fileExtension);
                        e1.addArg(@"_metaData", _metaData);
                        FileUploadStorageStrategy_E2.uploadFilePre(e1);
                        _stream = (System.IO.Stream)e1.getArg(@"_stream");
                        _fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_fileName"));
                        _contentType = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_contentType"));
                        _fileExtension = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_fileExtension"));
                        _metaData = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_metaData"));
                    }
                }
                System.Guid fileId = System.Guid.NewGuid();
                System.String uniqueFileName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Guid2Str(fileId);
                System.String uploadPath = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(@"%1/%2", fileId, _fileName);
                if(Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_stream, null))
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Error.missingParameter(null)));
                }
                if(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_stream.CanSeek))
                {
                    _stream.Seek(0L, System.IO.SeekOrigin.Begin);
                }
                b1 = this.completeUpload(false, uploadPath, _fileName, uniqueFileName, _stream, _contentType);
                if(null != FileUploadStorageStrategy_E2.uploadFilePost)
                {
                    e1.setArg(@"_stream", _stream);
                    e1.setArg(@"_fileName", _fileName);
                    e1.setArg(@"_contentType", _contentType);
                    e1.setArg(@"_fileExtension", _fileExtension);
                    e1.setArg(@"_metaData", _metaData);
                    e1.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e1.setReturnValue(b1);
                    FileUploadStorageStrategy_E2.uploadFilePost(e1);
                    b1 = (FileUploadResultBase)e1.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::uploadFile", 67u);
                if(true == b)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:FileUploadStorageStrategy_E2.uploadFile", 1, @"Fenvaza");
                }
            }
            return b1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public virtual FileUploadResultBase addBlobMetadata(System.String _fileName, System.String _fileId, System.String _contentType, System.String _fileExtension, System.String _metaData, System.Boolean _isFileIdStringNull = true, System.Boolean _isContentTypeStringNull = true, System.Boolean _isFileExtensionStringNull = true, System.Boolean _isMetaDataStringNull = true)
        {
            if(_isFileIdStringNull)
            {
                _fileId = null;
            }
            if(_isContentTypeStringNull)
            {
                _contentType = null;
            }
            if(_isFileExtensionStringNull)
            {
                _fileExtension = null;
            }
            if(_isMetaDataStringNull)
            {
                _metaData = null;
            }
            if (FileUploadStorageStrategy_E2CoCHelper.addBlobMetadataList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __callstack = __GetCallstack(@"addBlobMetadata");
                try
                {
                    __callstack.Push(0);
                    return FileUploadStorageStrategy_E2CoCHelper.addBlobMetadataCoCCall(this, _fileName, _fileId, _contentType, _fileExtension, _metaData, _isFileIdStringNull, _isContentTypeStringNull, _isFileExtensionStringNull, _isMetaDataStringNull);
                }
                finally
                {
                    __callstack.Pop();
                    if (0 >= __callstack.Count)
                    {
                        __RemoveCallstack(@"addBlobMetadata");
                    }
                }
            }
            else
            {
                return this.addBlobMetadataBody(_fileName, _fileId, _contentType, _fileExtension, _metaData, _isFileIdStringNull, _isContentTypeStringNull, _isFileExtensionStringNull, _isMetaDataStringNull);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public FileUploadResultBase addBlobMetadataBody(System.String _fileName, System.String _fileId, System.String _contentType, System.String _fileExtension, System.String _metaData, System.Boolean _isFileIdStringNull = true, System.Boolean _isContentTypeStringNull = true, System.Boolean _isFileExtensionStringNull = true, System.Boolean _isMetaDataStringNull = true)
        {
            FileUploadResultBase b1;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e1 = null;
            bool b = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::addBlobMetadata", 95u);
                b = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:FileUploadStorageStrategy_E2.addBlobMetadata", 1, @"Fenvaza");
                if((null != FileUploadStorageStrategy_E2.addBlobMetadataPre) || (null != FileUploadStorageStrategy_E2.addBlobMetadataPost))
                {
                    e1 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(null != FileUploadStorageStrategy_E2.addBlobMetadataPre)
                    {
                        e1.addArg(@"_fileName", _fileName);
                        e1.addArg(@"_fileId", _fileId);
                        e1.addArg(@"_contentType", _contentType);
                        e1.addArg(@"_fileExtension", _fileExtension);
                        e1.addArg(@"_metaData", _metaData);
                        FileUploadStorageStrategy_E2.addBlobMetadataPre(e1);
                        _fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_fileName"));
                        _fileId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_fileId"));
                        _contentType = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_contentType"));
                        _fileExtension = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_fileExtension"));
                        _metaData = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getArg(@"_metaData"));
                    }
                }
                System.String uniqueFileName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                if(!System.String.IsNullOrEmpty(_fileId))
                {
                    uniqueFileName = _fileId;
                }
                else
                {
                    uniqueFileName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Guid2Str(System.Guid.NewGuid());
                }
                System.String uploadPath = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(@"%1/%2", uniqueFileName, _fileName);
                b1 = this.completeUpload(true, uploadPath, _fileName, uniqueFileName, null, _contentType);
                if(null != FileUploadStorageStrategy_E2.addBlobMetadataPost)
                {
                    e1.setArg(@"_fileName", _fileName);
                    e1.setArg(@"_fileId", _fileId);
                    e1.setArg(@"_contentType", _contentType);
                    e1.setArg(@"_fileExtension", _fileExtension);
                    e1.setArg(@"_metaData", _metaData);
                    e1.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e1.setReturnValue(b1);
                    FileUploadStorageStrategy_E2.addBlobMetadataPost(e1);
                    b1 = (FileUploadResultBase)e1.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::addBlobMetadata", 95u);
                if(true == b)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:FileUploadStorageStrategy_E2.addBlobMetadata", 1, @"Fenvaza");
                }
            }
            return b1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        private FileUploadResultBase completeUpload(System.Boolean _blobAlreadyExists, System.String _uniqueFileName, System.String _originalFilename, System.String _fileId, System.IO.Stream _stream, System.String _contentType, System.Boolean _isContentTypeStringNull = true)
        {
            System.Int32 tryBlockLevel = 0;
            System.Boolean isInFinallyBlock = false;
            FileUploadResultBase ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::completeUpload", 222u);
                if(_isContentTypeStringNull)
                {
                    _contentType = null;
                }
                FileUploadStorageResult_E2 storageResult = null;
                Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitNotFoundException e1 = null;
                Microsoft.WindowsAzure.Storage.StorageException e2 = null;
                Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData ssus = new Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData();
                Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData ssusResult = null;
                System.String sasError = @"";
                System.String sasUri = @"";
                System.Boolean allowSASDownload = false;
                System.IntPtr tryStartLabel_partial_1;
                System.Int32 retryCount_partial_1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                System.Int32 tryStartValue_partial_1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out tryStartLabel_partial_1);
                try
                {
                    tryBlockLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        try
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                            if(!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_uniqueFileName, @""))
                            {
                                ssus = this.buildStorageMetadata(_uniqueFileName, _fileId);
                                Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage ssusHelper = new Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage(Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage.GetDefaultStorageContext());
                                if(_blobAlreadyExists)
                                {
                                    ssusHelper.CreateData(ssus);
                                }
                                else
                                {
                                    ssusHelper.UploadData(ssus, _stream);
                                }
                                ssusResult = ssusHelper.GetData(ssus.Id, ssus.Category, Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.BlobUrlPermission.Read, System.TimeSpan.FromMinutes(this.getBlobLinkExpirationTimeSpanInMinutes()));
                                if(!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(ssusResult.BlobLink, @""))
                                {
                                    allowSASDownload = true;
                                    sasUri = ssusResult.BlobLink;
                                }
                            }
                            else
                            {
                                sasError = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"ApplicationPlatform", @"EmptyFileName");
                            }
                        }
                        catch(Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitNotFoundException exception)
                        {
                            e1 = exception;
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                            if(0 != tryStartValue_partial_1)
                            {
                                throw;
                            }
                            System.String sasMsg = @"";
                            if((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(e1.Id)) && (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(e1.Name)))
                            {
                                sasMsg = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"ApplicationPlatform", @"FileUploadFileExpiredMessage"), _uniqueFileName, e1.ExpirationDate.ToLocalTime().ToString());
                                Global.error(sasMsg);
                                sasError = sasMsg;
                            }
                            else
                            {
                                sasMsg = e1.Message;
                                Global.error(sasMsg);
                                sasError = sasMsg;
                            }
                        }
                        catch(Microsoft.WindowsAzure.Storage.StorageException exception1)
                        {
                            e2 = exception1;
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                            if(0 != tryStartValue_partial_1)
                            {
                                throw;
                            }
                            System.String errorDetail = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                            if(Global.isSystemAdministrator())
                            {
                                errorDetail = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(e2.Message, e2.StackTrace);
                            }
                            sasError = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"ApplicationPlatform", @"FileUploadFailedInStrategy");
                            if(!System.String.IsNullOrEmpty(errorDetail))
                            {
                                sasError = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(sasError, errorDetail);
                            }
                            Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"ApplicationPlatform", @"FileUploadFailed"));
                            if(!System.String.IsNullOrEmpty(errorDetail))
                            {
                                Global.error(errorDetail);
                            }
                        }
                        catch(Microsoft.Dynamics.Ax.Xpp.ErrorException)
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                            if(0 != tryStartValue_partial_1)
                            {
                                throw;
                            }
                            sasError = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"ApplicationPlatform", @"FileUploadFailedInStrategy");
                        }
                    }
                    finally
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        try
                        {
                            isInFinallyBlock = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.IsInFinallyBlock();
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetIsInFinallyBlock(true);
                            SysDictClass dictClass = (SysDictClass)new SysDictClass(Global.className2Id(this.getResultClassName())).VerifyKernelClass();
                            storageResult = ((FileUploadStorageResult_E2)dictClass.Makeobject(new object[] { _originalFilename, _contentType, allowSASDownload, sasError, sasUri, _fileId }));
                            if((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(storageResult) ? storageResult.getUploadStatus() : false) && (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(storageResult) ? storageResult.scanResult() : false))
                            {
                                FileUploadIResultConfiguration storageResultConfiguration = storageResult as FileUploadIResultConfiguration;
                                if(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(storageResultConfiguration))
                                {
                                    storageResultConfiguration.parmFileUploadStrategy(this);
                                }
                            }
                        }
                        finally
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetIsInFinallyBlock(isInFinallyBlock);
                        }
                    }
                }
                finally
                {
                    System.IntPtr sasHashPointer = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryStartLabel_partial_1);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(retryCount_partial_1);
                }
                ret = storageResult;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::completeUpload", 222u);
            }
            return ret;
        }

        private FileUploadResultBase completeUpload(System.Boolean _blobAlreadyExists, System.String _uniqueFileName, System.String _originalFilename, System.String _fileId, System.IO.Stream _stream, System.String _contentType)
        {
            return this.completeUpload(_blobAlreadyExists, _uniqueFileName, _originalFilename, _fileId, _stream, _contentType, false);
        }

        private Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData buildStorageMetadata(System.String _uniqueFileName, System.String _fileId)
        {
            System.Int32 tryBlockLevel = 0;
            Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData ssus;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::buildStorageMetadata", 257u);
                Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData storageData = new Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData();
                System.IntPtr tryStartLabel_partial_2;
                System.Int32 retryCount_partial_2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                System.Int32 tryStartValue_partial_2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out tryStartLabel_partial_2);
                try
                {
                    tryBlockLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                        storageData.Id = _fileId;
                        storageData.Category = this.getAzureStorageCategory();
                        storageData.Name = _uniqueFileName;
                        storageData.Accessibility = Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.Accessibility.Private_Access;
                        storageData.Retention = Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.Retention.None;
                        storageData.ExpirationDuration = System.TimeSpan.FromMinutes(this.getBlobExpirationTimeSpanInMinutes());
                    }
                    catch(Microsoft.Dynamics.Ax.Xpp.ErrorException)
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                        if(0 != tryStartValue_partial_2)
                        {
                            throw;
                        }
                        Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"ApplicationPlatform", @"FileUploadFailed"));
                    }
                }
                finally
                {
                    System.IntPtr sasHashPointer = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryStartLabel_partial_2);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(retryCount_partial_2);
                }
                ssus = storageData;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::buildStorageMetadata", 257u);
            }
            return ssus;
        }

        [System.Diagnostics.DebuggerHidden]
        protected virtual System.Double getBlobExpirationTimeSpanInMinutes()
        {
            if (FileUploadStorageStrategy_E2CoCHelper.getBlobExpirationTimeSpanInMinutesList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __callstack = __GetCallstack(@"getBlobExpirationTimeSpanInMinutes");
                try
                {
                    __callstack.Push(0);
                    return FileUploadStorageStrategy_E2CoCHelper.getBlobExpirationTimeSpanInMinutesCoCCall(this);
                }
                finally
                {
                    __callstack.Pop();
                    if (0 >= __callstack.Count)
                    {
                        __RemoveCallstack(@"getBlobExpirationTimeSpanInMinutes");
                    }
                }
            }
            else
            {
                return this.getBlobExpirationTimeSpanInMinutesBody();
            }
        }

        protected System.Double getBlobExpirationTimeSpanInMinutesBody()
        {
            bool b = false;
            System.Double ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::getBlobExpirationTimeSpanInMinutes", 265u);
                b = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:FileUploadStorageStrategy_E2.getBlobExpirationTimeSpanInMinutes", 1, @"Fenvaza");
                System.Double sevenDayValue = 10080;
                ret = sevenDayValue;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::getBlobExpirationTimeSpanInMinutes", 265u);
                if(true == b)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:FileUploadStorageStrategy_E2.getBlobExpirationTimeSpanInMinutes", 1, @"Fenvaza");
                }
            }
            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual System.Double getBlobLinkExpirationTimeSpanInMinutes()
        {
            if (FileUploadStorageStrategy_E2CoCHelper.getBlobLinkExpirationTimeSpanInMinutesList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __callstack = __GetCallstack(@"getBlobLinkExpirationTimeSpanInMinutes");
                try
                {
                    __callstack.Push(0);
                    return FileUploadStorageStrategy_E2CoCHelper.getBlobLinkExpirationTimeSpanInMinutesCoCCall(this);
                }
                finally
                {
                    __callstack.Pop();
                    if (0 >= __callstack.Count)
                    {
                        __RemoveCallstack(@"getBlobLinkExpirationTimeSpanInMinutes");
                    }
                }
            }
            else
            {
                return this.getBlobLinkExpirationTimeSpanInMinutesBody();
            }
        }

        public System.Double getBlobLinkExpirationTimeSpanInMinutesBody()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e1 = null;
            bool b = false;
            System.Double ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::getBlobLinkExpirationTimeSpanInMinutes", 283u);
                b = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutes", 1, @"Fenvaza");
                if((null != FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutesPre) || (null != FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutesPost))
                {
                    e1 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(null != FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutesPre)
                    {
                        FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutesPre(e1);
                    }
                }
                System.Double settingValue = FileUploadConfiguration.find().File_BlobLinkExpirationTimeSpanInMinutes;
                System.Double defaultValue = FileUploadStorageStrategy_E2.__k_FileTimeOutInMinutes;
                if(Microsoft.Dynamics.Ax.Xpp.GreaterThanHelper.GreaterThan(settingValue, 0))
                {
                    defaultValue = settingValue;
                }
                ret = defaultValue;
                if(null != FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutesPost)
                {
                    e1.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e1.setReturnValue(ret);
                    FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutesPost(e1);
                    ret = (System.Double)System.Convert.ChangeType(e1.getReturnValue(), typeof(System.Double));
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::getBlobLinkExpirationTimeSpanInMinutes", 283u);
                if(true == b)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutes", 1, @"Fenvaza");
                }
            }
            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public override System.Decimal maxFileSizeInMegaBytes()
        {
            if (FileUploadStorageStrategy_E2CoCHelper.maxFileSizeInMegaBytesList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __callstack = __GetCallstack(@"maxFileSizeInMegaBytes");
                try
                {
                    __callstack.Push(0);
                    return FileUploadStorageStrategy_E2CoCHelper.maxFileSizeInMegaBytesCoCCall(this);
                }
                finally
                {
                    __callstack.Pop();
                    if (0 >= __callstack.Count)
                    {
                        __RemoveCallstack(@"maxFileSizeInMegaBytes");
                    }
                }
            }
            else
            {
                return this.maxFileSizeInMegaBytesBody();
            }
        }

        public System.Decimal maxFileSizeInMegaBytesBody()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e1 = null;
            System.Int32 maxStandardSize = 10;
            bool b = false;
            System.Decimal ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::maxFileSizeInMegaBytes", 307u);
                b = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:FileUploadStorageStrategy_E2.maxFileSizeInMegaBytes", 1, @"Fenvaza");
                if((null != FileUploadStorageStrategy_E2.maxFileSizeInMegaBytesPre) || (null != FileUploadStorageStrategy_E2.maxFileSizeInMegaBytesPost))
                {
                    e1 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(null != FileUploadStorageStrategy_E2.maxFileSizeInMegaBytesPre)
                    {
                        FileUploadStorageStrategy_E2.maxFileSizeInMegaBytesPre(e1);
                    }
                }
                System.Decimal maxConfigurableSize = new System.Decimal(0);
                maxConfigurableSize = base.maxFileSizeInMegaBytes();
                DragDropLicenseType_E2 licenseType = DragDropParameters_E2.find().getFunc();
                if(!((Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(licenseType, DragDropLicenseType_E2.Enterprise)) || (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(licenseType, DragDropLicenseType_E2.Standard)) || (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(licenseType, DragDropLicenseType_E2.Select))))
                {
                    ret = maxStandardSize;
                }
                else
                {
                    ret = maxConfigurableSize;
                }
                if(null != FileUploadStorageStrategy_E2.maxFileSizeInMegaBytesPost)
                {
                    e1.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e1.setReturnValue(ret);
                    FileUploadStorageStrategy_E2.maxFileSizeInMegaBytesPost(e1);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(e1.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::maxFileSizeInMegaBytes", 307u);
                if(true == b)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:FileUploadStorageStrategy_E2.maxFileSizeInMegaBytes", 1, @"Fenvaza");
                }
            }
            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public override System.String allowedFileTypes()
        {
            if (FileUploadStorageStrategy_E2CoCHelper.allowedFileTypesList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __callstack = __GetCallstack(@"allowedFileTypes");
                try
                {
                    __callstack.Push(0);
                    return FileUploadStorageStrategy_E2CoCHelper.allowedFileTypesCoCCall(this);
                }
                finally
                {
                    __callstack.Pop();
                    if (0 >= __callstack.Count)
                    {
                        __RemoveCallstack(@"allowedFileTypes");
                    }
                }
            }
            else
            {
                return this.allowedFileTypesBody();
            }
        }

        public System.String allowedFileTypesBody()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e1 = null;
            bool b = false;
            System.String ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::allowedFileTypes", 320u);
                b = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:FileUploadStorageStrategy_E2.allowedFileTypes", 1, @"Fenvaza");
                if((null != FileUploadStorageStrategy_E2.allowedFileTypesPre) || (null != FileUploadStorageStrategy_E2.allowedFileTypesPost))
                {
                    e1 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(null != FileUploadStorageStrategy_E2.allowedFileTypesPre)
                    {
                        FileUploadStorageStrategy_E2.allowedFileTypesPre(e1);
                    }
                }
                System.String allowedFileTypes = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                allowedFileTypes = base.allowedFileTypes();
                ret = allowedFileTypes;
                if(null != FileUploadStorageStrategy_E2.allowedFileTypesPost)
                {
                    e1.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e1.setReturnValue(ret);
                    FileUploadStorageStrategy_E2.allowedFileTypesPost(e1);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e1.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageStrategy_E2.xpp", @"Dynamics.AX.Application.FileUploadStorageStrategy_E2::allowedFileTypes", 320u);
                if(true == b)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:FileUploadStorageStrategy_E2.allowedFileTypes", 1, @"Fenvaza");
                }
            }
            return ret;
        }

        private System.Collections.Generic.Stack<int> __GetCallstack(string callName)
        {
            if (__Callstack == null)
            {
                __Callstack = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> callstack;
            if (__Callstack.TryGetValue(callName, out callstack))
                return callstack;
            callstack = new System.Collections.Generic.Stack<int>();
            __Callstack.Add(callName, callstack);
            return callstack;
        }

        private void __RemoveCallstack(string callName)
        {
            __Callstack.Remove(callName);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FileUploadStorageStrategy_E2), this);
            }
        }

        public class FileUploadStorageStrategy_E2CoCHelper
        {
            [System.Diagnostics.DebuggerHidden()]
            public static System.String getResultClassNameCoCCall(FileUploadStorageStrategy_E2 instance)
            {
                var callstack = instance.__GetCallstack(@"getResultClassName");
                System.Collections.Generic.Stack<int> bypassindexes = callstack;
                if ((callstack != null) && (getResultClassNameList != null) && (bypassindexes.Count != 0))
                {
                    int i;
                    if ((i = bypassindexes.Peek()) < getResultClassNameList.Count)
                    {
                        while(i < getResultClassNameTypeList.Count && !instance.GetType().Equals(getResultClassNameTypeList[i]) && !instance.GetType().IsSubclassOf(getResultClassNameTypeList[i]))
                        {
                            i++;
                        }
                        if (i >= getResultClassNameList.Count)
                        {
                            bypassindexes.Pop();
                            bypassindexes.Push(i);
                        }
                        else
                        {
                            var invokeDelegate = getResultClassNameList[i];
                            var instance1 = instance;
                            var indexes = bypassindexes;
                            indexes.Pop();
                            indexes.Push(i + 1);
                            return invokeDelegate(instance1);
                        }
                    }
                }

                return instance.getResultClassNameBody();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.String getAzureStorageCategoryCoCCall(FileUploadStorageStrategy_E2 instance)
            {
                var callstack = instance.__GetCallstack(@"getAzureStorageCategory");
                System.Collections.Generic.Stack<int> bypassindexes = callstack;
                if ((callstack != null) && (getAzureStorageCategoryList != null) && (bypassindexes.Count != 0))
                {
                    int i;
                    if ((i = bypassindexes.Peek()) < getAzureStorageCategoryList.Count)
                    {
                        while(i < getAzureStorageCategoryTypeList.Count && !instance.GetType().Equals(getAzureStorageCategoryTypeList[i]) && !instance.GetType().IsSubclassOf(getAzureStorageCategoryTypeList[i]))
                        {
                            i++;
                        }
                        if (i >= getAzureStorageCategoryList.Count)
                        {
                            bypassindexes.Pop();
                            bypassindexes.Push(i);
                        }
                        else
                        {
                            var invokeDelegate = getAzureStorageCategoryList[i];
                            var instance1 = instance;
                            var indexes = bypassindexes;
                            indexes.Pop();
                            indexes.Push(i + 1);
                            return invokeDelegate(instance1);
                        }
                    }
                }

                return instance.getAzureStorageCategoryBody();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static FileUploadResultBase uploadFileCoCCall(FileUploadStorageStrategy_E2 instance, System.IO.Stream arg0, System.String arg1, System.String arg2, System.String arg3, System.String arg4, System.Boolean _isContentTypeStringNull, System.Boolean _isFileExtensionStringNull, System.Boolean _isMetaDataStringNull)
            {
                var callstack = instance.__GetCallstack(@"uploadFile");
                System.Collections.Generic.Stack<int> bypassindexes = callstack;
                if ((callstack != null) && (uploadFileList != null) && (bypassindexes.Count != 0))
                {
                    int i;
                    if ((i = bypassindexes.Peek()) < uploadFileList.Count)
                    {
                        while(i < uploadFileTypeList.Count && !instance.GetType().Equals(uploadFileTypeList[i]) && !instance.GetType().IsSubclassOf(uploadFileTypeList[i]))
                        {
                            i++;
                        }
                        if (i >= uploadFileList.Count)
                        {
                            bypassindexes.Pop();
                            bypassindexes.Push(i);
                        }
                        else
                        {
                            var invokeDelegate = uploadFileList[i];
                            var instance1 = instance;
                            var arg01 = arg0;
                            var arg11 = arg1;
                            var arg21 = arg2;
                            var arg31 = arg3;
                            var arg41 = arg4;
                            var indexes = bypassindexes;
                            indexes.Pop();
                            indexes.Push(i + 1);
                            return invokeDelegate(instance1, arg01, arg11, arg21, arg31, arg41);
                        }
                    }
                }

                return instance.uploadFileBody(arg0, arg1, arg2, arg3, arg4, _isContentTypeStringNull, _isFileExtensionStringNull, _isMetaDataStringNull);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static FileUploadResultBase addBlobMetadataCoCCall(FileUploadStorageStrategy_E2 instance, System.String arg0, System.String arg1, System.String arg2, System.String arg3, System.String arg4, System.Boolean _isFileIdStringNull, System.Boolean _isContentTypeStringNull, System.Boolean _isFileExtensionStringNull, System.Boolean _isMetaDataStringNull)
            {
                var callstack = instance.__GetCallstack(@"addBlobMetadata");
                System.Collections.Generic.Stack<int> bypassindexes = callstack;
                if ((callstack != null) && (addBlobMetadataList != null) && (bypassindexes.Count != 0))
                {
                    int i;
                    if ((i = bypassindexes.Peek()) < addBlobMetadataList.Count)
                    {
                        while(i < addBlobMetadataTypeList.Count && !instance.GetType().Equals(addBlobMetadataTypeList[i]) && !instance.GetType().IsSubclassOf(addBlobMetadataTypeList[i]))
                        {
                            i++;
                        }
                        if (i >= addBlobMetadataList.Count)
                        {
                            bypassindexes.Pop();
                            bypassindexes.Push(i);
                        }
                        else
                        {
                            var invokeDelegate = addBlobMetadataList[i];
                            var instance1 = instance;
                            var arg01 = arg0;
                            var arg11 = arg1;
                            var arg21 = arg2;
                            var arg31 = arg3;
                            var arg41 = arg4;
                            var indexes = bypassindexes;
                            indexes.Pop();
                            indexes.Push(i + 1);
                            return invokeDelegate(instance1, arg01, arg11, arg21, arg31, arg41);
                        }
                    }
                }

                return instance.addBlobMetadataBody(arg0, arg1, arg2, arg3, arg4, _isFileIdStringNull, _isContentTypeStringNull, _isFileExtensionStringNull, _isMetaDataStringNull);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.Double getBlobExpirationTimeSpanInMinutesCoCCall(FileUploadStorageStrategy_E2 instance)
            {
                var callstack = instance.__GetCallstack(@"getBlobExpirationTimeSpanInMinutes");
                System.Collections.Generic.Stack<int> bypassindexes = callstack;
                if ((callstack != null) && (getBlobExpirationTimeSpanInMinutesList != null) && (bypassindexes.Count != 0))
                {
                    int i;
                    if ((i = bypassindexes.Peek()) < getBlobExpirationTimeSpanInMinutesList.Count)
                    {
                        while(i < getBlobExpirationTimeSpanInMinutesTypeList.Count && !instance.GetType().Equals(getBlobExpirationTimeSpanInMinutesTypeList[i]) && !instance.GetType().IsSubclassOf(getBlobExpirationTimeSpanInMinutesTypeList[i]))
                        {
                            i++;
                        }
                        if (i >= getBlobExpirationTimeSpanInMinutesList.Count)
                        {
                            bypassindexes.Pop();
                            bypassindexes.Push(i);
                        }
                        else
                        {
                            var invokeDelegate = getBlobExpirationTimeSpanInMinutesList[i];
                            var instance1 = instance;
                            var indexes = bypassindexes;
                            indexes.Pop();
                            indexes.Push(i + 1);
                            return invokeDelegate(instance1);
                        }
                    }
                }

                return instance.getBlobExpirationTimeSpanInMinutesBody();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.Double getBlobLinkExpirationTimeSpanInMinutesCoCCall(FileUploadStorageStrategy_E2 instance)
            {
                var callstack = instance.__GetCallstack(@"getBlobLinkExpirationTimeSpanInMinutes");
                System.Collections.Generic.Stack<int> bypassindexes = callstack;
                if ((callstack != null) && (getBlobLinkExpirationTimeSpanInMinutesList != null) && (bypassindexes.Count != 0))
                {
                    int i;
                    if ((i = bypassindexes.Peek()) < getBlobLinkExpirationTimeSpanInMinutesList.Count)
                    {
                        while(i < getBlobLinkExpirationTimeSpanInMinutesTypeList.Count && !instance.GetType().Equals(getBlobLinkExpirationTimeSpanInMinutesTypeList[i]) && !instance.GetType().IsSubclassOf(getBlobLinkExpirationTimeSpanInMinutesTypeList[i]))
                        {
                            i++;
                        }
                        if (i >= getBlobLinkExpirationTimeSpanInMinutesList.Count)
                        {
                            bypassindexes.Pop();
                            bypassindexes.Push(i);
                        }
                        else
                        {
                            var invokeDelegate = getBlobLinkExpirationTimeSpanInMinutesList[i];
                            var instance1 = instance;
                            var indexes = bypassindexes;
                            indexes.Pop();
                            indexes.Push(i + 1);
                            return invokeDelegate(instance1);
                        }
                    }
                }

                return instance.getBlobLinkExpirationTimeSpanInMinutesBody();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.Decimal maxFileSizeInMegaBytesCoCCall(FileUploadStorageStrategy_E2 instance)
            {
                var callstack = instance.__GetCallstack(@"maxFileSizeInMegaBytes");
                System.Collections.Generic.Stack<int> bypassindexes = callstack;
                if ((callstack != null) && (maxFileSizeInMegaBytesList != null) && (bypassindexes.Count != 0))
                {
                    int i;
                    if ((i = bypassindexes.Peek()) < maxFileSizeInMegaBytesList.Count)
                    {
                        while(i < maxFileSizeInMegaBytesTypeList.Count && !instance.GetType().Equals(maxFileSizeInMegaBytesTypeList[i]) && !instance.GetType().IsSubclassOf(maxFileSizeInMegaBytesTypeList[i]))
                        {
                            i++;
                        }
                        if (i >= maxFileSizeInMegaBytesList.Count)
                        {
                            bypassindexes.Pop();
                            bypassindexes.Push(i);
                        }
                        else
                        {
                            var invokeDelegate = maxFileSizeInMegaBytesList[i];
                            var instance1 = instance;
                            var indexes = bypassindexes;
                            indexes.Pop();
                            indexes.Push(i + 1);
                            return invokeDelegate(instance1);
                        }
                    }
                }

                return instance.maxFileSizeInMegaBytesBody();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.String allowedFileTypesCoCCall(FileUploadStorageStrategy_E2 instance)
            {
                var callstack = instance.__GetCallstack(@"allowedFileTypes");
                System.Collections.Generic.Stack<int> bypassindexes = callstack;
                if ((callstack != null) && (allowedFileTypesList != null) && (bypassindexes.Count != 0))
                {
                    int i;
                    if ((i = bypassindexes.Peek()) < allowedFileTypesList.Count)
                    {
                        while(i < allowedFileTypesTypeList.Count && !instance.GetType().Equals(allowedFileTypesTypeList[i]) && !instance.GetType().IsSubclassOf(allowedFileTypesTypeList[i]))
                        {
                            i++;
                        }
                        if (i >= allowedFileTypesList.Count)
                        {
                            bypassindexes.Pop();
                            bypassindexes.Push(i);
                        }
                        else
                        {
                            var invokeDelegate = allowedFileTypesList[i];
                            var instance1 = instance;
                            var indexes = bypassindexes;
                            indexes.Pop();
                            indexes.Push(i + 1);
                            return invokeDelegate(instance1);
                        }
                    }
                }

                return instance.allowedFileTypesBody();
            }

            public static System.Collections.Generic.List<getResultClassNameDelegate> getResultClassNameList = new System.Collections.Generic.List<getResultClassNameDelegate>(4);

			public static System.Collections.Generic.List<System.Type> getResultClassNameTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<getAzureStorageCategoryDelegate> getAzureStorageCategoryList = new System.Collections.Generic.List<getAzureStorageCategoryDelegate>(4);

			public static System.Collections.Generic.List<System.Type> getAzureStorageCategoryTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<uploadFileDelegate> uploadFileList = new System.Collections.Generic.List<uploadFileDelegate>(4);

			public static System.Collections.Generic.List<System.Type> uploadFileTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<addBlobMetadataDelegate> addBlobMetadataList = new System.Collections.Generic.List<addBlobMetadataDelegate>(4);

			public static System.Collections.Generic.List<System.Type> addBlobMetadataTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<getBlobExpirationTimeSpanInMinutesDelegate> getBlobExpirationTimeSpanInMinutesList = new System.Collections.Generic.List<getBlobExpirationTimeSpanInMinutesDelegate>(4);

			public static System.Collections.Generic.List<System.Type> getBlobExpirationTimeSpanInMinutesTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<getBlobLinkExpirationTimeSpanInMinutesDelegate> getBlobLinkExpirationTimeSpanInMinutesList = new System.Collections.Generic.List<getBlobLinkExpirationTimeSpanInMinutesDelegate>(4);

			public static System.Collections.Generic.List<System.Type> getBlobLinkExpirationTimeSpanInMinutesTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<maxFileSizeInMegaBytesDelegate> maxFileSizeInMegaBytesList = new System.Collections.Generic.List<maxFileSizeInMegaBytesDelegate>(4);

			public static System.Collections.Generic.List<System.Type> maxFileSizeInMegaBytesTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<allowedFileTypesDelegate> allowedFileTypesList = new System.Collections.Generic.List<allowedFileTypesDelegate>(4);

			public static System.Collections.Generic.List<System.Type> allowedFileTypesTypeList = new System.Collections.Generic.List<System.Type>(4);
        }

        public delegate FileUploadResultBase addBlobMetadataDelegate(FileUploadStorageStrategy_E2 p0, System.String p1, System.String p2, System.String p3, System.String p4, System.String p5);

        public delegate System.String allowedFileTypesDelegate(FileUploadStorageStrategy_E2 p0);

        public delegate System.String getAzureStorageCategoryDelegate(FileUploadStorageStrategy_E2 p0);

        public delegate System.Double getBlobExpirationTimeSpanInMinutesDelegate(FileUploadStorageStrategy_E2 p0);

        public delegate System.Double getBlobLinkExpirationTimeSpanInMinutesDelegate(FileUploadStorageStrategy_E2 p0);

        public delegate System.String getResultClassNameDelegate(FileUploadStorageStrategy_E2 p0);

        public delegate System.Decimal maxFileSizeInMegaBytesDelegate(FileUploadStorageStrategy_E2 p0);

        public delegate FileUploadResultBase uploadFileDelegate(FileUploadStorageStrategy_E2 p0, System.IO.Stream p1, System.String p2, System.String p3, System.String p4, System.String p5);
    }
}

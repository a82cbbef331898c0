namespace Dynamics.AX.Application;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage;

[System.Runtime.Serialization.DataContract]
[Dynamics.AX.Application.Attributes.DataContractAttribute]
public class FileUploadStorageResult_E2 : FileUploadResultBase ,  FileUploadIResultConfiguration , SysPackable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_FileUploadStorageResult_E2Id;
    public string downloadUrlValue;
    public string fileIdValue;

    private FileUploadIStrategy fileUploadStrategy;

    public static XppPrePostDelegate __k_packPrefixDelegate;
    public static XppPrePostDelegate __k_packPostfixDelegate;
    public static XppPrePostDelegate __k_unpackPrefixDelegate;
    public static XppPrePostDelegate __k_unpackPostfixDelegate;
    public static XppPrePostDelegate __k_getfileNamePrefixDelegate;
    public static XppPrePostDelegate __k_getfileNamePostfixDelegate;
    public static XppPrePostDelegate __k_parmFileUploadStrategyPrefixDelegate;
    public static XppPrePostDelegate __k_parmFileUploadStrategyPostfixDelegate;
    public static XppPrePostDelegate __k_openResultPrefixDelegate;
    public static XppPrePostDelegate __k_openResultPostfixDelegate;
    public static XppPrePostDelegate __k_getDownloadUrlPrefixDelegate;
    public static XppPrePostDelegate __k_getDownloadUrlPostfixDelegate;
    public static XppPrePostDelegate __k_getFileIdPrefixDelegate;
    public static XppPrePostDelegate __k_getFileIdPostfixDelegate;
    public static XppPrePostDelegate __k_deleteResultPrefixDelegate;
    public static XppPrePostDelegate __k_deleteResultPostfixDelegate;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<string, Stack<int>> __callStacks;

    [DebuggerHidden]
    public FileUploadStorageResult_E2()
    {
        __InitFields();
        if (__shouldCallNew(typeof(FileUploadStorageResult_E2)))
        {
            @new();
        }
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    static FileUploadStorageResult_E2()
    {
        try
        {
            ReflectionCallHelper.InitializeXppType("FileUploadStorageResult_E2");
            __k_FileUploadStorageResult_E2Id = PredefinedFunctions.ClassName2Id("FileUploadStorageResult_E2");
        }
        catch (System.Exception e)
        {
            throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
        }
    }

    private void __InitFields()
    {
        downloadUrlValue = PredefinedFunctions.GetNullString();
        fileIdValue = PredefinedFunctions.GetNullString();
    }

    public override int handle()
    {
        return __k_FileUploadStorageResult_E2Id;
    }

    [DebuggerStepThrough]
    protected override bool __shouldCallNew(System.Type e)
    {
        return e == typeof(FileUploadStorageResult_E2);
    }

    [DebuggerHidden]
    public virtual object[] pack()
    {
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.packList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("pack");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextPack(this);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("pack");
                }
            }
        }
        return this.__packImpl();
    }

    public object[] __packImpl()
    {
        var __xppPrePostArgsInternal = default(XppPrePostArgs);
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::pack", 29u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.pack", 1, "Fenvaza");
            if (__k_packPrefixDelegate != null || __k_packPostfixDelegate != null)
            {
                __xppPrePostArgsInternal = new XppPrePostArgs(this);
                if (__k_packPrefixDelegate != null)
                {
                    __k_packPrefixDelegate(__xppPrePostArgsInternal);
                }
            }
            int version = 1;
            object[] packed = new object[6];
            PredefinedFunctions.AddToContainer((object) version, 0, packed);
            PredefinedFunctions.AddToContainer((object) PredefinedFunctions.ContainerPack((object) this.fileName), 1, packed);
            PredefinedFunctions.AddToContainer((object) PredefinedFunctions.ContainerPack((object) this.fileContentType), 2, packed);
            PredefinedFunctions.AddToContainer((object) this.uploadStatus, 3, packed);
            PredefinedFunctions.AddToContainer((object) PredefinedFunctions.ContainerPack((object) this.logMessage), 4, packed);
            PredefinedFunctions.AddToContainer((object) PredefinedFunctions.ContainerPack((object) this.fileIdValue), 5, packed);
            var ___return = packed;
            if (__k_packPostfixDelegate != null)
            {
                __xppPrePostArgsInternal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __xppPrePostArgsInternal.setReturnValue((object) ___return);
                __k_packPostfixDelegate(__xppPrePostArgsInternal);
                ___return = CastHelper.ObjectToContainer((object) __xppPrePostArgsInternal.getReturnValue());
            }
            return ___return;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::pack", 29u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.pack", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden]
    public virtual bool unpack(object[] _packed)
    {
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.unpackList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("unpack");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextUnpack(this, _packed);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("unpack");
                }
            }
        }
        return this.__unpackImpl(_packed);
    }

    public bool __unpackImpl(object[] _packed)
    {
        var __xppPrePostArgsInternal = default(XppPrePostArgs);
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::unpack", 54u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.unpack", 1, "Fenvaza");
            if (__k_unpackPrefixDelegate != null || __k_unpackPostfixDelegate != null)
            {
                __xppPrePostArgsInternal = new XppPrePostArgs(this);
                if (__k_unpackPrefixDelegate != null)
                {
                    __xppPrePostArgsInternal.addArg("_packed", (object) _packed);
                    __k_unpackPrefixDelegate(__xppPrePostArgsInternal);
                    _packed = CastHelper.ObjectToContainer((object) __xppPrePostArgsInternal.getArg("_packed"));
                }
            }
            bool @case = false;
            int version = CastHelper.ObjectToInt((object) PredefinedFunctions.qpeek((object) _packed, 1));
            if (version == 1)
            {
                version = CastHelper.ObjectToInt((object) PredefinedFunctions.qpeek((object) _packed, 1));
                this.fileName = CastHelper.ObjectToString((object) PredefinedFunctions.qpeek((object) _packed, 2));
                this.fileContentType = CastHelper.ObjectToString((object) PredefinedFunctions.qpeek((object) _packed, 3));
                this.uploadStatus = CastHelper.ToBoolean((object) PredefinedFunctions.qpeek((object) _packed, 4));
                this.logMessage = CastHelper.ObjectToString((object) PredefinedFunctions.qpeek((object) _packed, 5));
                this.fileIdValue = CastHelper.ObjectToString((object) PredefinedFunctions.qpeek((object) _packed, 6));
                @case = true;
            }
            var ___return = @case;
            if (__k_unpackPostfixDelegate != null)
            {
                __xppPrePostArgsInternal.setArg("_packed", (object) _packed);
                __xppPrePostArgsInternal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __xppPrePostArgsInternal.setReturnValue((object) ___return);
                __k_unpackPostfixDelegate(__xppPrePostArgsInternal);
                ___return = CastHelper.ToBoolean((object) __xppPrePostArgsInternal.getReturnValue());
            }
            return ___return;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::unpack", 54u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.unpack", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden]
    public override string getfileName()
    {
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.getfileNameList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("getfileName");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextGetfileName(this);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("getfileName");
                }
            }
        }
        return this.__getfileNameImpl();
    }

    public string __getfileNameImpl()
    {
        var __xppPrePostArgsInternal = default(XppPrePostArgs);
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getfileName", 59u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.getfileName", 1, "Fenvaza");
            if (__k_getfileNamePrefixDelegate != null || __k_getfileNamePostfixDelegate != null)
            {
                __xppPrePostArgsInternal = new XppPrePostArgs(this);
                if (__k_getfileNamePrefixDelegate != null)
                {
                    __k_getfileNamePrefixDelegate(__xppPrePostArgsInternal);
                }
            }
            var ___return = this.fileName;
            if (__k_getfileNamePostfixDelegate != null)
            {
                __xppPrePostArgsInternal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __xppPrePostArgsInternal.setReturnValue((object) ___return);
                __k_getfileNamePostfixDelegate(__xppPrePostArgsInternal);
                ___return = CastHelper.ObjectToString((object) __xppPrePostArgsInternal.getReturnValue());
            }
            return ___return;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getfileName", 59u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.getfileName", 1, "Fenvaza");
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    [DebuggerHidden]
    [Dynamics.AX.Application.Attributes.DataMemberAttribute("DownloadUrl")]
    protected virtual string downloadUrl(string _value = null, bool __setflag_downloadUrl = true)
    {
        if (__setflag_downloadUrl)
        {
            _value = this.downloadUrlValue;
        }
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.downloadUrlList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("downloadUrl");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextDownloadUrl(this, _value, __setflag_downloadUrl);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("downloadUrl");
                }
            }
        }
        return this.downloadUrl_PostHandler(_value, __setflag_downloadUrl);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    protected string downloadUrl_PostHandler(string _value = null, bool __setflag_downloadUrl = true)
    {
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::downloadUrl", 74u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.downloadUrl", 1, "Fenvaza");
            if (!__setflag_downloadUrl)
            {
                this.downloadUrlValue = _value;
            }
            return this.downloadUrlValue;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::downloadUrl", 74u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.downloadUrl", 1, "Fenvaza");
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    [DebuggerHidden]
    [Dynamics.AX.Application.Attributes.DataMemberAttribute("FileId")]
    protected virtual string fileId(string _value = null, bool __setflag_fileId = true)
    {
        if (__setflag_fileId)
        {
            _value = this.fileIdValue;
        }
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.fileIdList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("fileId");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextFileId(this, _value, __setflag_fileId);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("fileId");
                }
            }
        }
        return this.fileId_PostHandler(_value, __setflag_fileId);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    protected string fileId_PostHandler(string _value = null, bool __setflag_fileId = true)
    {
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::fileId", 89u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.fileId", 1, "Fenvaza");
            if (!__setflag_fileId)
            {
                this.fileIdValue = _value;
            }
            return this.fileIdValue;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::fileId", 89u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.fileId", 1, "Fenvaza");
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    [GeneratedCode("xppc", "7.0.0.0")]
    public void @new(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl, string _fileId, bool __setflag__fileName = true, bool __setflag__fileContentType = true, bool __setflag__uploadStatus = true, bool __setflag__logMessage = true, bool __setflag__downloadUrl = true, bool __setflag__fileId = true)
    {
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::new", 105u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.new", 1, "Fenvaza");
            if (__setflag__fileName)
            {
                _fileName = "";
            }
            if (__setflag__fileContentType)
            {
                _fileContentType = "text/plain";
            }
            if (__setflag__uploadStatus)
            {
                _uploadStatus = false;
            }
            if (__setflag__logMessage)
            {
                _logMessage = "";
            }
            if (__setflag__downloadUrl)
            {
                _downloadUrl = "";
            }
            if (__setflag__fileId)
            {
                _fileId = "";
            }
            base.@new(_fileName, _fileContentType, _uploadStatus, _logMessage);
            this.downloadUrlValue = _downloadUrl;
            this.fileIdValue = _fileId;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::new", 105u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.new", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden]
    [GeneratedCode("xppc", "7.0.0.0")]
    public void @new()
    {
        string _fileName = default(string);
        string _fileContentType = default(string);
        bool _uploadStatus = default(bool);
        string _logMessage = default(string);
        string _downloadUrl = default(string);
        string _fileId = default(string);
        @new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, true, true, true, true, true, true);
    }

    [DebuggerHidden]
    [GeneratedCode("xppc", "7.0.0.0")]
    public void @new(string _fileName)
    {
        string _fileContentType = default(string);
        bool _uploadStatus = default(bool);
        string _logMessage = default(string);
        string _downloadUrl = default(string);
        string _fileId = default(string);
        @new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, true, true, true, true, true);
    }

    public FileUploadStorageResult_E2(string _fileName)
    {
        __InitFields();
        if (__shouldCallNew(typeof(FileUploadStorageResult_E2)))
        {
            this.@new(_fileName);
        }
    }

    [DebuggerHidden]
    [GeneratedCode("xppc", "7.0.0.0")]
    public void @new(string _fileName, string _fileContentType)
    {
        bool _uploadStatus = default(bool);
        string _logMessage = default(string);
        string _downloadUrl = default(string);
        string _fileId = default(string);
        @new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, true, true, true, true);
    }

    public FileUploadStorageResult_E2(string _fileName, string _fileContentType)
    {
        __InitFields();
        if (__shouldCallNew(typeof(FileUploadStorageResult_E2)))
        {
            this.@new(_fileName, _fileContentType);
        }
    }

    [DebuggerHidden]
    [GeneratedCode("xppc", "7.0.0.0")]
    public void @new(string _fileName, string _fileContentType, bool _uploadStatus)
    {
        string _logMessage = default(string);
        string _downloadUrl = default(string);
        string _fileId = default(string);
        @new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, false, true, true, true);
    }

    public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus)
    {
        __InitFields();
        if (__shouldCallNew(typeof(FileUploadStorageResult_E2)))
        {
            this.@new(_fileName, _fileContentType, _uploadStatus);
        }
    }

    [DebuggerHidden]
    [GeneratedCode("xppc", "7.0.0.0")]
    public void @new(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage)
    {
        string _downloadUrl = default(string);
        string _fileId = default(string);
        @new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, false, false, true, true);
    }

    public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage)
    {
        __InitFields();
        if (__shouldCallNew(typeof(FileUploadStorageResult_E2)))
        {
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage);
        }
    }

    [DebuggerHidden]
    [GeneratedCode("xppc", "7.0.0.0")]
    public void @new(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl)
    {
        string _fileId = default(string);
        @new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, false, false, false, true);
    }

    public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl)
    {
        __InitFields();
        if (__shouldCallNew(typeof(FileUploadStorageResult_E2)))
        {
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl);
        }
    }

    [DebuggerHidden]
    [GeneratedCode("xppc", "7.0.0.0")]
    public void @new(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl, string _fileId)
    {
        @new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, false, false, false, false);
    }

    public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl, string _fileId)
    {
        __InitFields();
        if (__shouldCallNew(typeof(FileUploadStorageResult_E2)))
        {
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId);
        }
    }

    public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl, string _fileId, bool __setflag__fileName, bool __setflag__fileContentType, bool __setflag__uploadStatus, bool __setflag__logMessage, bool __setflag__downloadUrl, bool __setflag__fileId)
    {
        __InitFields();
        if (__shouldCallNew(typeof(FileUploadStorageResult_E2)))
        {
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, __setflag__fileName, __setflag__fileContentType, __setflag__uploadStatus, __setflag__logMessage, __setflag__downloadUrl, __setflag__fileId);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    [DebuggerHidden]
    public virtual FileUploadIStrategy parmFileUploadStrategy(FileUploadIStrategy _fileUploadStrategy = null, bool __setflag_fileUploadStrategy = true)
    {
        if (__setflag_fileUploadStrategy)
        {
            _fileUploadStrategy = this.fileUploadStrategy;
        }
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.parmFileUploadStrategyList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("parmFileUploadStrategy");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextParmFileUploadStrategy(this, _fileUploadStrategy, __setflag_fileUploadStrategy);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("parmFileUploadStrategy");
                }
            }
        }
        return this.parmFileUploadStrategy_PostHandler(_fileUploadStrategy, __setflag_fileUploadStrategy);
    }

    [DebuggerHidden]
    public FileUploadIStrategy parmFileUploadStrategy(FileUploadIStrategy _fileUploadStrategy)
    {
        return this.parmFileUploadStrategy(_fileUploadStrategy, false);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    public FileUploadIStrategy parmFileUploadStrategy_PostHandler(FileUploadIStrategy _fileUploadStrategy = null, bool __setflag_fileUploadStrategy = true)
    {
        var __xppPrePostArgsInternal = default(XppPrePostArgs);
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::parmFileUploadStrategy", 117u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.parmFileUploadStrategy", 1, "Fenvaza");
            if (__k_parmFileUploadStrategyPrefixDelegate != null || __k_parmFileUploadStrategyPostfixDelegate != null)
            {
                __xppPrePostArgsInternal = new XppPrePostArgs(this);
                if (__k_parmFileUploadStrategyPrefixDelegate != null)
                {
                    __xppPrePostArgsInternal.addArg("_fileUploadStrategy", (object) _fileUploadStrategy);
                    __k_parmFileUploadStrategyPrefixDelegate(__xppPrePostArgsInternal);
                    _fileUploadStrategy = (FileUploadIStrategy) __xppPrePostArgsInternal.getArg("_fileUploadStrategy");
                }
            }
            this.fileUploadStrategy = _fileUploadStrategy;
            var ___return = this.fileUploadStrategy;
            if (__k_parmFileUploadStrategyPostfixDelegate != null)
            {
                __xppPrePostArgsInternal.setArg("_fileUploadStrategy", (object) _fileUploadStrategy);
                __xppPrePostArgsInternal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __xppPrePostArgsInternal.setReturnValue((object) ___return);
                __k_parmFileUploadStrategyPostfixDelegate(__xppPrePostArgsInternal);
                ___return = (FileUploadIStrategy) __xppPrePostArgsInternal.getReturnValue();
            }
            return ___return;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::parmFileUploadStrategy", 117u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.parmFileUploadStrategy", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden]
    public override System.IO.Stream openResult()
    {
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.openResultList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("openResult");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextOpenResult(this);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("openResult");
                }
            }
        }
        return this.openResult_PostHandler();
    }

    public System.IO.Stream openResult_PostHandler()
    {
        var __xppPrePostArgsInternal = default(XppPrePostArgs);
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::openResult", 132u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.openResult", 1, "Fenvaza");
            if (__k_openResultPrefixDelegate != null || __k_openResultPostfixDelegate != null)
            {
                __xppPrePostArgsInternal = new XppPrePostArgs(this);
                if (__k_openResultPrefixDelegate != null)
                {
                    __k_openResultPrefixDelegate(__xppPrePostArgsInternal);
                }
            }
            System.IO.Stream stream = null;
            if (this.getUploadStatus() && !EqualHelper.Equal(this.getDownloadUrl(), ""))
            {
                stream = File.UseFileFromURL(this.downloadUrl());
            }
            var ___return = stream;
            if (__k_openResultPostfixDelegate != null)
            {
                __xppPrePostArgsInternal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __xppPrePostArgsInternal.setReturnValue((object) ___return);
                __k_openResultPostfixDelegate(__xppPrePostArgsInternal);
                ___return = (System.IO.Stream) __xppPrePostArgsInternal.getReturnValue();
            }
            return ___return;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::openResult", 132u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.openResult", 1, "Fenvaza");
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    [DebuggerHidden]
    public virtual string getDownloadUrl(bool _downloadOnly = false, bool __setflag_downloadOnly = true)
    {
        if (__setflag_downloadOnly)
        {
            _downloadOnly = false;
        }
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.getDownloadUrlList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("getDownloadUrl");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextGetDownloadUrl(this, _downloadOnly, __setflag_downloadOnly);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("getDownloadUrl");
                }
            }
        }
        return this.getDownloadUrl_PostHandler(_downloadOnly, __setflag_downloadOnly);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    public string getDownloadUrl_PostHandler(bool _downloadOnly = false, bool __setflag_downloadOnly = true)
    {
        var __xppPrePostArgsInternal = default(XppPrePostArgs);
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getDownloadUrl", 177u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.getDownloadUrl", 1, "Fenvaza");
            if (__k_getDownloadUrlPrefixDelegate != null || __k_getDownloadUrlPostfixDelegate != null)
            {
                __xppPrePostArgsInternal = new XppPrePostArgs(this);
                if (__k_getDownloadUrlPrefixDelegate != null)
                {
                    __xppPrePostArgsInternal.addArg("_downloadOnly", (object) _downloadOnly);
                    __k_getDownloadUrlPrefixDelegate(__xppPrePostArgsInternal);
                    _downloadOnly = CastHelper.ToBoolean((object) __xppPrePostArgsInternal.getArg("_downloadOnly"));
                }
            }
            string ___return = null;
            if (this.uploadStatus)
            {
                SharedServiceUnitNotFoundException exception = null;
                var storageLib = new SharedServiceUnitStorage(SharedServiceUnitStorage.GetDefaultStorageContext());
                nint __tmp_try;
                int __retryCount_try = PredefinedFunctions.SwapOutRetryCount();
                int __currentTryDept = PredefinedFunctions.TryStart(out __tmp_try);
                int __tryBlockLevelCount = default(int);
                try
                {
                    __tryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        SharedServiceUnitStorageData retrievedData = storageLib.GetData(this.fileId(), FileUploadStorageStrategy_E2.AzureStorageCategory, BlobUrlPermission.Read, System.TimeSpan.FromMinutes(this.getBlobLinkExpirationTimeSpanInMinutes()), _downloadOnly);
                        this.downloadUrl(retrievedData.BlobLink, false);
                        ___return = this.downloadUrl();
                    }
                    catch (SharedServiceUnitNotFoundException __catchVariable)
                    {
                        exception = __catchVariable;
                        PredefinedFunctions.SetTryBlockLevelCount(__tryBlockLevelCount);
                        PredefinedFunctions.ttsabort();
                        if (__currentTryDept != 0)
                        {
                            throw;
                        }
                        if (TrueFalseHelper.TrueFalse((object) exception.Id) && TrueFalseHelper.TrueFalse((object) exception.Name))
                        {
                            throw XppExceptions.Throw((int) Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFileExpiredMessage"), new object[]{ (object) this.fileName, (object) exception.ExpirationDate.ToLocalTime().ToString() })));
                        }
                        throw XppExceptions.Throw((int) Global.error(exception.Message));
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(__tmp_try);
                    PredefinedFunctions.SetTryBlockLevelCount(__tryBlockLevelCount);
                    PredefinedFunctions.ReplaceRetryCount(__retryCount_try);
                }
            }
            if (__k_getDownloadUrlPostfixDelegate != null)
            {
                __xppPrePostArgsInternal.setArg("_downloadOnly", (object) _downloadOnly);
                __xppPrePostArgsInternal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __xppPrePostArgsInternal.setReturnValue((object) ___return);
                __k_getDownloadUrlPostfixDelegate(__xppPrePostArgsInternal);
                ___return = CastHelper.ObjectToString((object) __xppPrePostArgsInternal.getReturnValue());
            }
            return ___return;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getDownloadUrl", 177u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.getDownloadUrl", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden]
    public virtual string getFileId()
    {
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.getFileIdList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("getFileId");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                return FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextGetFileId(this);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("getFileId");
                }
            }
        }
        return this.getFileId_PostHandler();
    }

    public string getFileId_PostHandler()
    {
        var __xppPrePostArgsInternal = default(XppPrePostArgs);
        var publisherScopeOn = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getFileId", 186u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.getFileId", 1, "Fenvaza");
            if (__k_getFileIdPrefixDelegate != null || __k_getFileIdPostfixDelegate != null)
            {
                __xppPrePostArgsInternal = new XppPrePostArgs(this);
                if (__k_getFileIdPrefixDelegate != null)
                {
                    __k_getFileIdPrefixDelegate(__xppPrePostArgsInternal);
                }
            }
            var ___return = this.fileIdValue;
            if (__k_getFileIdPostfixDelegate != null)
            {
                __xppPrePostArgsInternal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __xppPrePostArgsInternal.setReturnValue((object) ___return);
                __k_getFileIdPostfixDelegate(__xppPrePostArgsInternal);
                ___return = CastHelper.ObjectToString((object) __xppPrePostArgsInternal.getReturnValue());
            }
            return ___return;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getFileId", 186u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.getFileId", 1, "Fenvaza");
            }
        }
    }

    [DebuggerHidden]
    public override void deleteResult()
    {
        if (FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.deleteResultList.Count > 0)
        {
            var __currentCallStack = this.__HookStack__("deleteResult");
            try
            {
                var __stack = __currentCallStack;
                __stack.Push(0);
                FileUploadStorageResult_E2.FileUploadStorageResult_E2CoCHelper.nextDeleteResult(this);
            }
            finally
            {
                __currentCallStack.Pop();
                if (__currentCallStack.Count <= 0)
                {
                    this.__UnhookStack__("deleteResult");
                }
            }
        }
        else
        {
            this.deleteResult_PostHandler();
        }
    }

    public void deleteResult_PostHandler()
    {
        var publisherScopeOn = false;
        var __xppPrePostArgsInternal = default(XppPrePostArgs);
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::deleteResult", 202u);
            publisherScopeOn = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.deleteResult", 1, "Fenvaza");
            if (__k_deleteResultPrefixDelegate != null || __k_deleteResultPostfixDelegate != null)
            {
                __xppPrePostArgsInternal = new XppPrePostArgs(this);
                if (__k_deleteResultPrefixDelegate != null)
                {
                    __k_deleteResultPrefixDelegate(__xppPrePostArgsInternal);
                }
            }
            if (this.uploadStatus)
            {
                var storageLib = new SharedServiceUnitStorage(SharedServiceUnitStorage.GetDefaultStorageContext());
                storageLib.DeleteData(this.fileId(), FileUploadStorageStrategy_E2.AzureStorageCategory);
                this.uploadStatus = false;
                this.logMessage = LabelHelper.GetLabel("ApplicationPlatform", "FileUpload_FileDeleted");
            }
            if (__k_deleteResultPostfixDelegate != null)
            {
                __xppPrePostArgsInternal.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __k_deleteResultPostfixDelegate(__xppPrePostArgsInternal);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::deleteResult", 202u);
            if (publisherScopeOn)
            {
                ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.deleteResult", 1, "Fenvaza");
            }
        }
    }

    private double getBlobLinkExpirationTimeSpanInMinutes()
    {
        double ___return;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getBlobLinkExpirationTimeSpanInMinutes", 215u);
            if (TrueFalseHelper.TrueFalse((XppObjectBase) this.fileUploadStrategy))
            {
                ___return = this.fileUploadStrategy.getBlobLinkExpirationTimeSpanInMinutes();
            }
            else
            {
                FileUploadStorageStrategy_E2 storageStrategy = new FileUploadStorageStrategy_E2();
                ___return = storageStrategy.getBlobLinkExpirationTimeSpanInMinutes();
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getBlobLinkExpirationTimeSpanInMinutes", 215u);
        }
        return ___return;
    }

    private Stack<int> __HookStack__(string memberName)
    {
        if (__callStacks == null)
        {
            __callStacks = new Dictionary<string, Stack<int>>();
        }
        if (__callStacks.TryGetValue(memberName, out var value))
        {
            return value;
        }
        value = new Stack<int>();
        __callStacks.Add(memberName, value);
        return value;
    }

    private void __UnhookStack__(string memberName)
    {
        __callStacks.Remove(memberName);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
        get
        {
            return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FileUploadStorageResult_E2), this);
        }
    }

    [OnDeserializing]
    private void __XppOnDeserializing(StreamingContext _)
    {
        __InitFields();
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "DownloadUrl")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public virtual string __k_downloadUrl
    {
        get
        {
            return downloadUrl();
        }
        set
        {
            downloadUrl(value, false);
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "FileId")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public virtual string __k_fileId
    {
        get
        {
            return fileId();
        }
        set
        {
            fileId(value, false);
        }
    }

    public class FileUploadStorageResult_E2CoCHelper
    {
        public static List<FileUploadStorageResult_E2.packDelegate> packList = new List<FileUploadStorageResult_E2.packDelegate>(4);
        public static List<System.Type> packTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.unpackDelegate> unpackList = new List<FileUploadStorageResult_E2.unpackDelegate>(4);
        public static List<System.Type> unpackTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.getfileNameDelegate> getfileNameList = new List<FileUploadStorageResult_E2.getfileNameDelegate>(4);
        public static List<System.Type> getfileNameTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.downloadUrlDelegate> downloadUrlList = new List<FileUploadStorageResult_E2.downloadUrlDelegate>(4);
        public static List<System.Type> downloadUrlTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.fileIdDelegate> fileIdList = new List<FileUploadStorageResult_E2.fileIdDelegate>(4);
        public static List<System.Type> fileIdTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.parmFileUploadStrategyDelegate> parmFileUploadStrategyList = new List<FileUploadStorageResult_E2.parmFileUploadStrategyDelegate>(4);
        public static List<System.Type> parmFileUploadStrategyTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.openResultDelegate> openResultList = new List<FileUploadStorageResult_E2.openResultDelegate>(4);
        public static List<System.Type> openResultTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.getDownloadUrlDelegate> getDownloadUrlList = new List<FileUploadStorageResult_E2.getDownloadUrlDelegate>(4);
        public static List<System.Type> getDownloadUrlTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.getFileIdDelegate> getFileIdList = new List<FileUploadStorageResult_E2.getFileIdDelegate>(4);
        public static List<System.Type> getFileIdTypeList = new List<System.Type>(4);
        public static List<FileUploadStorageResult_E2.deleteResultDelegate> deleteResultList = new List<FileUploadStorageResult_E2.deleteResultDelegate>(4);
        public static List<System.Type> deleteResultTypeList = new List<System.Type>(4);

        [DebuggerHidden]
        public static object[] nextPack(FileUploadStorageResult_E2 instance)
        {
            var __stack = instance.__HookStack__("pack");
            if (__stack != null && packList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < packList.Count)
                {
                    while (__index < packTypeList.Count
                        && !(instance.GetType().Equals(packTypeList[__index]) || instance.GetType().IsSubclassOf(packTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < packList.Count)
                    {
                        var __handler = packList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.__packImpl();
        }

        [DebuggerHidden]
        public static bool nextUnpack(FileUploadStorageResult_E2 instance, object[] arg0)
        {
            var __stack = instance.__HookStack__("unpack");
            if (__stack != null && unpackList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < unpackList.Count)
                {
                    while (__index < unpackTypeList.Count
                        && !(instance.GetType().Equals(unpackTypeList[__index]) || instance.GetType().IsSubclassOf(unpackTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < unpackList.Count)
                    {
                        var __handler = unpackList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance, arg0);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.__unpackImpl(arg0);
        }

        [DebuggerHidden]
        public static string nextGetfileName(FileUploadStorageResult_E2 instance)
        {
            var __stack = instance.__HookStack__("getfileName");
            if (__stack != null && getfileNameList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < getfileNameList.Count)
                {
                    while (__index < getfileNameTypeList.Count
                        && !(instance.GetType().Equals(getfileNameTypeList[__index]) || instance.GetType().IsSubclassOf(getfileNameTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < getfileNameList.Count)
                    {
                        var __handler = getfileNameList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.__getfileNameImpl();
        }

        [DebuggerHidden]
        public static string nextDownloadUrl(FileUploadStorageResult_E2 instance, string arg0, bool arg1)
        {
            var __stack = instance.__HookStack__("downloadUrl");
            if (__stack != null && downloadUrlList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < downloadUrlList.Count)
                {
                    while (__index < downloadUrlTypeList.Count
                        && !(instance.GetType().Equals(downloadUrlTypeList[__index]) || instance.GetType().IsSubclassOf(downloadUrlTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < downloadUrlList.Count)
                    {
                        var __handler = downloadUrlList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance, arg0);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.downloadUrl_PostHandler(arg0, arg1);
        }

        [DebuggerHidden]
        public static string nextFileId(FileUploadStorageResult_E2 instance, string arg0, bool arg1)
        {
            var __stack = instance.__HookStack__("fileId");
            if (__stack != null && fileIdList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < fileIdList.Count)
                {
                    while (__index < fileIdTypeList.Count
                        && !(instance.GetType().Equals(fileIdTypeList[__index]) || instance.GetType().IsSubclassOf(fileIdTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < fileIdList.Count)
                    {
                        var __handler = fileIdList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance, arg0);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.fileId_PostHandler(arg0, arg1);
        }

        [DebuggerHidden]
        public static FileUploadIStrategy nextParmFileUploadStrategy(FileUploadStorageResult_E2 instance, FileUploadIStrategy arg0, bool arg1)
        {
            var __stack = instance.__HookStack__("parmFileUploadStrategy");
            if (__stack != null && parmFileUploadStrategyList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < parmFileUploadStrategyList.Count)
                {
                    while (__index < parmFileUploadStrategyTypeList.Count
                        && !(instance.GetType().Equals(parmFileUploadStrategyTypeList[__index]) || instance.GetType().IsSubclassOf(parmFileUploadStrategyTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < parmFileUploadStrategyList.Count)
                    {
                        var __handler = parmFileUploadStrategyList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance, arg0);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.parmFileUploadStrategy_PostHandler(arg0, arg1);
        }

        [DebuggerHidden]
        public static System.IO.Stream nextOpenResult(FileUploadStorageResult_E2 instance)
        {
            var __stack = instance.__HookStack__("openResult");
            if (__stack != null && openResultList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < openResultList.Count)
                {
                    while (__index < openResultTypeList.Count
                        && !(instance.GetType().Equals(openResultTypeList[__index]) || instance.GetType().IsSubclassOf(openResultTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < openResultList.Count)
                    {
                        var __handler = openResultList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.openResult_PostHandler();
        }

        [DebuggerHidden]
        public static string nextGetDownloadUrl(FileUploadStorageResult_E2 instance, bool arg0, bool arg1)
        {
            var __stack = instance.__HookStack__("getDownloadUrl");
            if (__stack != null && getDownloadUrlList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < getDownloadUrlList.Count)
                {
                    while (__index < getDownloadUrlTypeList.Count
                        && !(instance.GetType().Equals(getDownloadUrlTypeList[__index]) || instance.GetType().IsSubclassOf(getDownloadUrlTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < getDownloadUrlList.Count)
                    {
                        var __handler = getDownloadUrlList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance, arg0);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.getDownloadUrl_PostHandler(arg0, arg1);
        }

        [DebuggerHidden]
        public static string nextGetFileId(FileUploadStorageResult_E2 instance)
        {
            var __stack = instance.__HookStack__("getFileId");
            if (__stack != null && getFileIdList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < getFileIdList.Count)
                {
                    while (__index < getFileIdTypeList.Count
                        && !(instance.GetType().Equals(getFileIdTypeList[__index]) || instance.GetType().IsSubclassOf(getFileIdTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < getFileIdList.Count)
                    {
                        var __handler = getFileIdList[__index];
                        __stack.Push(__index + 1);
                        return __handler(instance);
                    }
                    __stack.Push(__index);
                }
            }
            return instance.getFileId_PostHandler();
        }

        [DebuggerHidden]
        public static void nextDeleteResult(FileUploadStorageResult_E2 instance)
        {
            var __stack = instance.__HookStack__("deleteResult");
            if (__stack != null && deleteResultList != null && __stack.Count != 0)
            {
                int __index = __stack.Peek();
                if (__index < deleteResultList.Count)
                {
                    while (__index < deleteResultTypeList.Count
                        && !(instance.GetType().Equals(deleteResultTypeList[__index]) || instance.GetType().IsSubclassOf(deleteResultTypeList[__index])))
                    {
                        __index++;
                    }
                    __stack.Pop();
                    if (__index < deleteResultList.Count)
                    {
                        var __handler = deleteResultList[__index];
                        __stack.Push(__index + 1);
                        __handler(instance);
                        return;
                    }
                    __stack.Push(__index);
                }
            }
            instance.deleteResult_PostHandler();
        }
    }

    public delegate void deleteResultDelegate(FileUploadStorageResult_E2 _this);
    public delegate string downloadUrlDelegate(FileUploadStorageResult_E2 _this, string _value);
    public delegate string fileIdDelegate(FileUploadStorageResult_E2 _this, string _value);
    public delegate string getDownloadUrlDelegate(FileUploadStorageResult_E2 _this, bool _downloadOnly);
    public delegate string getFileIdDelegate(FileUploadStorageResult_E2 _this);
    public delegate string getfileNameDelegate(FileUploadStorageResult_E2 _this);
    public delegate System.IO.Stream openResultDelegate(FileUploadStorageResult_E2 _this);
    public delegate object[] packDelegate(FileUploadStorageResult_E2 _this);
    public delegate FileUploadIStrategy parmFileUploadStrategyDelegate(FileUploadStorageResult_E2 _this, FileUploadIStrategy _fileUploadStrategy);
    public delegate bool unpackDelegate(FileUploadStorageResult_E2 _this, object[] _packed);
}

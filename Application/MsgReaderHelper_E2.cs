namespace Dynamics.AX.Application
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    
    [CompilerType(CompilerElementType.Class)]
    public class MsgReaderHelper_E2 : XppObjectBase
    {
        public delegate string FileContentStrDelegate(Dynamics.AX.Application.DocuRef p0);
        public delegate Dynamics.AX.Application.SysEmailMessageRead ReadMSGStreamDelegate(System.IO.Stream p0, Microsoft.Dynamics.Ax.Xpp.Common p1);
        public delegate Dynamics.AX.Application.DocuRef CreateDocuRefFromCommonDelegate(Microsoft.Dynamics.Ax.Xpp.Common p0, System.String p1, System.String p2);
        public delegate System.Object[] ExtractAttachmentDocRefDelegate(System.Object[] p0, System.Threading.CancellationToken p1);
        public delegate void ExtractAttachmentsDelegate(Dynamics.AX.Application.DocuRef p0);
        public delegate void ExtractAttachmentsAsyncDelegate(System.Object[] p0, System.String p1);
        public delegate void ExtractAttachmentsEMLDelegate(System.IO.Stream p0, Microsoft.Dynamics.Ax.Xpp.Common p1);
        public delegate void ExtractAttachmentsMSGDelegate(System.IO.Stream p0, Microsoft.Dynamics.Ax.Xpp.Common p1);
        public delegate void ExtractAttachmentsZipDelegate(System.IO.Stream p0, Microsoft.Dynamics.Ax.Xpp.Common p1);
        public delegate System.String GetZipFileContentStrDelegate(System.IO.Stream p0);
        public delegate Dynamics.AX.Application.SysEmailMessageRead ReadEMLStreamDelegate(System.IO.Stream p0, Microsoft.Dynamics.Ax.Xpp.Common p1);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_MsgReaderHelper_E2Id;

        public static XppPrePostDelegate ReadMSGStreamPreHandler;
        public static XppPrePostDelegate ReadMSGStreamPostHandler;
        public static XppPrePostDelegate readEMLStreamPreHandler;
        public static XppPrePostDelegate readEMLStreamPostHandler;
        public static XppPrePostDelegate extractAttachmentsMSGPreHandler;
        public static XppPrePostDelegate extractAttachmentsMSGPostHandler;
        public static XppPrePostDelegate extractAttachmentsEMLPreHandler;
        public static XppPrePostDelegate extractAttachmentsEMLPostHandler;
        public static XppPrePostDelegate extractAttachmentsZipPreHandler;
        public static XppPrePostDelegate extractAttachmentsZipPostHandler;
        public static XppPrePostDelegate getZipFileContentStrPreHandler;
        public static XppPrePostDelegate getZipFileContentStrPostHandler;
        public static XppPrePostDelegate FileContentStrPreHandler;
        public static XppPrePostDelegate FileContentStrPostHandler;
        public static XppPrePostDelegate extractAttachmentsPreHandler;
        public static XppPrePostDelegate extractAttachmentsPostHandler;
        public static XppPrePostDelegate createDocuRefFromCommonPreHandler;
        public static XppPrePostDelegate createDocuRefFromCommonPostHandler;
        public static XppPrePostDelegate extractAttachmentsAsyncPreHandler;
        public static XppPrePostDelegate extractAttachmentsAsyncPostHandler;
        public static XppPrePostDelegate extractAttachmentDocRefPreHandler;
        public static XppPrePostDelegate extractAttachmentDocRefPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> callStacks;

        [System.Diagnostics.DebuggerHidden()]
        public MsgReaderHelper_E2()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static MsgReaderHelper_E2()
        {
            try
            {
            	ReflectionCallHelper.InitializeXppType("MsgReaderHelper_E2");
                __k_MsgReaderHelper_E2Id = PredefinedFunctions.ClassName2Id("MsgReaderHelper_E2");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override System.Int32 handle()
        {
            return __k_MsgReaderHelper_E2Id;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.SysEmailMessageRead ReadMSGStream([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            if (useDefaultAttachRecord)
            {
                Microsoft.Dynamics.Ax.Xpp.Common emptyRecord;

                emptyRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                emptyRecord.SetNullCursor();
                _attachRecord = emptyRecord;
            }
            if (MsgReaderHelper_E2CoCHelper.ReadMSGStreamList.Count > 0)
            {
                try
                {
                    if (getReadMSGStreamStack() == null)
                    {
                        setReadMSGStreamStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getReadMSGStreamStack().Push(0);
                    return MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextReadMSGStream(null, _stream, _attachRecord, useDefaultAttachRecord);
                }
                finally
                {
                    getReadMSGStreamStack().Pop();
                    if (getReadMSGStreamStack().Count <= 0)
                    {
                        setReadMSGStreamStack(null);
                    }
                }
            }
            else
            {
                return ReadMSGStreamCore(_stream, _attachRecord, useDefaultAttachRecord);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.SysEmailMessageRead ReadMSGStream([In()] System.IO.Stream _stream)
        {
            Microsoft.Dynamics.Ax.Xpp.Common attachRecord = null;

            return ReadMSGStream(_stream, attachRecord, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.SysEmailMessageRead ReadMSGStream([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord)
        {
            return ReadMSGStream(_stream, _attachRecord, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public static Dynamics.AX.Application.SysEmailMessageRead ReadMSGStreamCore([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Int32 tryBlockLevel = default(System.Int32);
            Dynamics.AX.Application.SysEmailMessageRead returnValue;
            System.Int32 sizeDivisor = 1000;
            System.Int32 largeImageDivisor = 4;
            System.Boolean publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::ReadMSGStream", 205);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.ReadMSGStream", 1, "Fenvaza");
                if (ReadMSGStreamPreHandler != null || ReadMSGStreamPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (ReadMSGStreamPreHandler != null)
                    {
                        args.addArg("_stream",_stream);
                        args.addArg("_attachRecord",_attachRecord);
                        ReadMSGStreamPreHandler(args);
                        _stream = (System.IO.Stream)args.getArg("_stream");
                        object attachRecordArg = CastHelper.ObjectToCommon(args.getArg("_attachRecord"));
                        if (attachRecordArg != null)
                        {
                            _attachRecord = (Microsoft.Dynamics.Ax.Xpp.Common)attachRecordArg;
                        }
                        else
                        {
                            _attachRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _attachRecord.SetNullCursor();
                        }
                    }
                }
                var result = SysEmailMessageRead.construct();
                var message = new MsgReader.Outlook.Storage.Message(_stream, System.IO.FileAccess.Read);
                var sender = message.Sender;
                var strBodyHTML = message.BodyHtml;
                var strBodyRTF = message.BodyRtf;
                var strBodyEx = TrueFalseHelper.TrueFalse((object)message.BodyHtml) ? message.BodyHtml : message.BodyText;
                var attachmentIterator = ((System.Collections.IEnumerable)(message.Attachments)).GetEnumerator();
                System.String json = PredefinedFunctions.GetNullString();
                if (TrueFalseHelper.TrueFalse((object)strBodyRTF))
                {
                    SysEmailMessageRead_Ixronex_Extension.parmRTFBody(result, strBodyRTF);
                    var objReader = new MsgReader.Reader();
                    var bodyHTML = objReader.ExtractMsgEmailBody(message, MsgReader.ReaderHyperLinks.Both, "text/html; charset=utf-8", false);
                    _stream.Position = 0;
                    SysEmailMessageRead_Ixronex_Extension.parmRTFBody(result, strBodyRTF);
                    if (!TrueFalseHelper.TrueFalse((object)strBodyHTML))
                    {
                        strBodyHTML = bodyHTML;
                    }
                    strBodyHTML = Global.strReplace(strBodyHTML, "[*[RTFINLINEOBJECT]*]", " ");
                }
                if (TrueFalseHelper.TrueFalse((object)strBodyHTML))
                {
                    var retryCount = PredefinedFunctions.SwapOutRetryCount();
                    System.IntPtr tryHandle;
                    var rethrowLevel = PredefinedFunctions.TryStart(out tryHandle);
                    try
                    {
                        tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();
                            var unescapedBody = System.Text.RegularExpressions.Regex.Unescape(strBodyHTML);
                            json = unescapedBody.ToString();
                        }
                        catch (System.Exception ex)
                        {
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            CLRInterop.setCLRException(ex);
                            PredefinedFunctions.ttsabort();
                            if (rethrowLevel != 0)
                            {
                                throw;
                            }
                            json = strBodyHTML;
                        }
                    }
                    finally
                    {
                        PredefinedFunctions.delprefix(tryHandle);
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                    }
                    while (TrueFalseHelper.TrueFalse(attachmentIterator.MoveNext()))
                    {
                        var current = attachmentIterator.Current;
                        MsgReader.Outlook.Storage.Attachment attachment = null;
                        if (current is MsgReader.Outlook.Storage.Attachment)
                        {
                            attachment = (MsgReader.Outlook.Storage.Attachment)current;
                            if (!EqualHelper.Equal((object)attachment.Data, null))
                            {
                                var fileName = attachment.FileName;
                                var isInline = attachment.IsInline;
                                if ((isInline) && (!TrueFalseHelper.TrueFalse((object)attachment.IsContactPhoto)))
                                {
                                    if ((TrueFalseHelper.TrueFalse((object)strBodyHTML)) && (!TrueFalseHelper.TrueFalse((object)string.IsNullOrEmpty(attachment.ContentId))))
                                    {
                                        var contentIdArgs = new System.Object[1];
                                        String contentIdFormat = "cid:%1";
                                        contentIdArgs[0] = attachment.ContentId.ToString();
                                        var cidReference = PredefinedFunctions.strfmt(
                                          contentIdFormat,contentIdArgs);
                                        var cidPosition = PredefinedFunctions.StrScan(json, cidReference, 1, 
                                          PredefinedFunctions.Strlen(json));
                                        if (cidPosition == 0)
                                        {
                                            var fileNameArgs = new System.Object[1];
                                            String fileNameFormat = "cid:%1";
                                            fileNameArgs[0] = attachment.FileName.ToString() ;
                                            cidReference = PredefinedFunctions.strfmt(
                                                fileNameFormat,fileNameArgs);
                                            cidPosition = PredefinedFunctions.StrScan(json, cidReference, 1, 
                                                PredefinedFunctions.Strlen(json));
                                        }
                                        var memoryStream = new System.IO.MemoryStream(attachment.Data);
                                        var image = System.Drawing.Image.FromStream(memoryStream);
                                        var pngStream = new System.IO.MemoryStream();
                                        image.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                                        if (GreaterThanHelper.GreaterThan(pngStream.Length, 2560000))
                                        {
                                            System.Decimal imageWidth = image.Width;
                                            System.Decimal imageHeight = image.Height;
                                            var newWidth = CastHelper.RealToInt(imageWidth);
                                            var newHeigth = CastHelper.RealToInt(imageHeight);
                                            var heightRatio = 0;
                                            var widthRatio = 0;
                                            heightRatio = CastHelper.RealToInt(imageHeight / sizeDivisor);
                                            widthRatio = CastHelper.RealToInt(imageWidth / sizeDivisor);
                                            var scaleFactor = CastHelper.ObjectToInt(PredefinedFunctions.Max(new System.Object[] { heightRatio, widthRatio }));
                                            if ((GreaterThanHelper.GreaterThan(imageHeight,4000)) || 
                                              (GreaterThanHelper.GreaterThan(imageWidth,4000)))
                                            {
                                                newWidth = CastHelper.RealToInt(imageWidth / largeImageDivisor);
                                                newHeigth = CastHelper.RealToInt(imageHeight / largeImageDivisor);
                                            }
                                            if (scaleFactor > 1)
                                            {
                                                newWidth = CastHelper.RealToInt(imageWidth / scaleFactor);
                                                newHeigth = CastHelper.RealToInt(imageHeight / scaleFactor);
                                            }
                                            var scaledImage = MsgReaderHelper_E2.scaleImage(image, newWidth, newHeigth);
                                            pngStream = new System.IO.MemoryStream();
                                            scaledImage.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                                            var originalStream = new System.IO.MemoryStream(attachment.Data);
                                            MsgReaderHelper_E2.attachDocument(originalStream, fileName, _attachRecord);
                                        }
                                        var text = "data:image/png;base64," + 
                                          System.Convert.ToBase64String(pngStream.ToArray());
                                        if (TrueFalseHelper.TrueFalse(cidPosition))
                                        {
                                            json = PredefinedFunctions.delstr(json, cidPosition, PredefinedFunctions.Strlen(cidReference));
                                            json = PredefinedFunctions.insstr(json, text, cidPosition);
                                        }
                                        if (TrueFalseHelper.TrueFalse((object)strBodyHTML.Contains("cid:" + attachment.ContentId)))
                                        {
                                            strBodyHTML = strBodyHTML.Replace("cid:" + attachment.ContentId, 
                                                "data:image/png;base64," + 
                                                System.Convert.ToBase64String(attachment.Data));
                                        }
                                        else if (TrueFalseHelper.TrueFalse((object)strBodyHTML.Contains("cid:" + attachment.FileName)))
                                        {
                                            strBodyHTML = strBodyHTML.Replace("cid:" + attachment.FileName, 
                                                System.Convert.ToBase64String(attachment.Data));
                                        }
                                        else
                                        {
                                            isInline = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (TrueFalseHelper.TrueFalse((object)sender.Email))
                    {
                        result.parmSender(sender.Email.ToString());
                    }
                    var recipients = CastHelper.ObjectToString(CLRInterop.MakeReflectionCall(message,"GetEmailRecipients",new System.Object[] { MsgReader.Outlook.RecipientType.To, false, false }));
                    result.parmUsername(recipients.ToString());
                    result.parmSubject(message.Subject.ToString());
                    result.parmHtmlBody(json);
                    result.parmBody(strBodyEx);
                    returnValue = result;
                }
                else
                {
                    if (TrueFalseHelper.TrueFalse((object)strBodyEx))
                    {
                        json = strBodyEx;
                    }
                    result.parmBody(strBodyEx);
                    returnValue = result;
                }
                if (ReadMSGStreamPostHandler != null)
                {
                    args.setArg("_stream",_stream);
                    args.setArg("_attachRecord",_attachRecord);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    ReadMSGStreamPostHandler(args);
                    returnValue = (Dynamics.AX.Application.SysEmailMessageRead)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::ReadMSGStream", 205);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.ReadMSGStream", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.SysEmailMessageRead readEMLStream([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            if (useDefaultAttachRecord)
            {
                Microsoft.Dynamics.Ax.Xpp.Common emptyRecord;

                emptyRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                emptyRecord.SetNullCursor();
                _attachRecord = emptyRecord;
            }
            if (MsgReaderHelper_E2CoCHelper.readEMLStreamList.Count > 0)
            {
                try
                {
                    if (getReadEMLStreamStack() == null)
                    {
                        setReadEMLStreamStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getReadEMLStreamStack().Push(0);
                    return MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextReadEMLStream(null, _stream, _attachRecord, useDefaultAttachRecord);
                }
                finally
                {
                    getReadEMLStreamStack().Pop();
                    if (getReadEMLStreamStack().Count <= 0)
                    {
                        setReadEMLStreamStack(null);
                    }
                }
            }
            else
            {
                return readEMLStreamCore(_stream, _attachRecord, useDefaultAttachRecord);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.SysEmailMessageRead readEMLStream([In()] System.IO.Stream _stream)
        {
            Microsoft.Dynamics.Ax.Xpp.Common attachRecord = null;

            return readEMLStream(_stream, attachRecord, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.SysEmailMessageRead readEMLStream([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord)
        {
            return readEMLStream(_stream, _attachRecord, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public static Dynamics.AX.Application.SysEmailMessageRead readEMLStreamCore([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Int32 tryBlockLevel = default(System.Int32);
            Dynamics.AX.Application.SysEmailMessageRead returnValue;
            System.Int32 sizeDivisor = 1000;
            System.Int32 largeImageDivisor = 4;
            System.Boolean publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::readEMLStream", 381);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.readEMLStream", 1, "Fenvaza");
                if (readEMLStreamPreHandler != null || readEMLStreamPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (readEMLStreamPreHandler != null)
                    {
                        args.addArg("_stream",_stream);
                        args.addArg("_attachRecord",_attachRecord);
                        readEMLStreamPreHandler(args);
                        _stream = (System.IO.Stream)args.getArg("_stream");
                        object attachRecordArg = CastHelper.ObjectToCommon(args.getArg("_attachRecord"));
                        if (attachRecordArg != null)
                        {
                            _attachRecord = (Microsoft.Dynamics.Ax.Xpp.Common)attachRecordArg;
                        }
                        else
                        {
                            _attachRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _attachRecord.SetNullCursor();
                        }
                    }
                }
                var result = SysEmailMessageRead.construct();
                var mail = MsgReader.Mime.Message.Load(_stream);
                var bodyPart = TrueFalseHelper.TrueFalse((object)mail.HtmlBody) ? mail.HtmlBody : mail.TextBody;
                if (!TrueFalseHelper.TrueFalse((object)bodyPart))
                {
                    returnValue = result;
                }
                else
                {
                    var text = System.Text.Encoding.UTF8.GetString(bodyPart.Body);
                    if (!TrueFalseHelper.TrueFalse((object)mail.HtmlBody))
                    {
                        result.parmBody(text);
                        returnValue = result;
                    }
                    else
                    {
                        var attachments = mail.Attachments;
                        var attachmentIterator = ((System.Collections.IEnumerable)(attachments)).GetEnumerator();
                        var htmlText = System.Text.Encoding.UTF8.GetString(bodyPart.Body);
                        System.String json = PredefinedFunctions.GetNullString();
                        var retryCount = PredefinedFunctions.SwapOutRetryCount();
                        System.IntPtr tryHandle;
                        var rethrowLevel = PredefinedFunctions.TryStart(out tryHandle);
                        try
                        {
                            tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                            try
                            {
                                PredefinedFunctions.EnterTryBlock();
                                var unescapedBody = System.Text.RegularExpressions.Regex.Unescape(htmlText);
                                json = unescapedBody.ToString();
                            }
                            catch (System.Exception ex)
                            {
                                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                CLRInterop.setCLRException(ex);
                                PredefinedFunctions.ttsabort();
                                if (rethrowLevel != 0)
                                {
                                    throw;
                                }
                                json = htmlText;
                            }
                        }
                        finally
                        {
                            PredefinedFunctions.delprefix(tryHandle);
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            PredefinedFunctions.ReplaceRetryCount(retryCount);
                        }
                        while (TrueFalseHelper.TrueFalse(attachmentIterator.MoveNext()))
                        {
                            var current = attachmentIterator.Current;
                            var part = (MsgReader.Mime.MessagePart)current;
                            if (!EqualHelper.Equal((System.Object)(part.Body), null))
                            {
                                var fileName = part.FileName;
                                var isInline = part.IsInline;
                                if (isInline)
                                {
                                    if ((TrueFalseHelper.TrueFalse((object)htmlText)) && (!TrueFalseHelper.TrueFalse((object)string.IsNullOrEmpty(part.ContentId))))
                                    {
                                        var contentIdArgs = new System.Object[1];
                                        String contentIdFormat = "cid:%1";
                                        contentIdArgs[0] = part.ContentId.ToString();
                                        var cidReference = PredefinedFunctions.strfmt(
                                            contentIdFormat,contentIdArgs);
                                        var cidPosition = PredefinedFunctions.StrScan(json, cidReference, 1,
                                            PredefinedFunctions.Strlen(json));
                                        if (cidPosition == 0)
                                        {
                                            var fileNameArgs = new System.Object[1];
                                            String fileNameFormat = "cid:%1";
                                            fileNameArgs[0] = part.FileName.ToString();
                                            cidReference = PredefinedFunctions.strfmt(
                                                fileNameFormat,fileNameArgs);
                                            cidPosition = PredefinedFunctions.StrScan(json, cidReference, 1,
                                                PredefinedFunctions.Strlen(json));
                                        }
                                        var memoryStream = new System.IO.MemoryStream(part.Body);
                                        var image = System.Drawing.Image.FromStream(memoryStream);
                                        var pngStream = new System.IO.MemoryStream();
                                        image.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                                        if (GreaterThanHelper.GreaterThan(pngStream.Length, 2560000))
                                        {
                                            System.Decimal imageWidth = image.Width;
                                            System.Decimal imageHeight = image.Height;
                                            var newWidth = CastHelper.RealToInt(imageWidth);
                                            var newHeigth = CastHelper.RealToInt(imageHeight);
                                            var heightRatio = 0;
                                            var widthRatio = 0;
                                            heightRatio = CastHelper.RealToInt(imageHeight / sizeDivisor);
                                            widthRatio = CastHelper.RealToInt(imageWidth / sizeDivisor);
                                            var scaleFactor = CastHelper.ObjectToInt(PredefinedFunctions.Max(new System.Object[] { heightRatio, widthRatio }));
                                            if ((GreaterThanHelper.GreaterThan(imageHeight,4000)) || 
                                                (GreaterThanHelper.GreaterThan(imageWidth,4000)))
                                            {
                                                newWidth = CastHelper.RealToInt(imageWidth / largeImageDivisor);
                                                newHeigth = CastHelper.RealToInt(imageHeight / largeImageDivisor);
                                            }
                                            if (scaleFactor > 1)
                                            {
                                                newWidth = CastHelper.RealToInt(imageWidth / scaleFactor);
                                                newHeigth = CastHelper.RealToInt(imageHeight / scaleFactor);
                                            }
                                            var scaledImage = MsgReaderHelper_E2.scaleImage(image, newWidth, newHeigth);
                                            pngStream = new System.IO.MemoryStream();
                                            scaledImage.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                                            var originalStream = new System.IO.MemoryStream(part.Body);
                                            MsgReaderHelper_E2.attachDocument(originalStream, fileName, _attachRecord);
                                        }
                                        var imageData = "data:image/png;base64," + 
                                            System.Convert.ToBase64String(pngStream.ToArray());
                                        if (TrueFalseHelper.TrueFalse(cidPosition))
                                        {
                                            json = PredefinedFunctions.delstr(json, cidPosition, PredefinedFunctions.Strlen(cidReference));
                                            json = PredefinedFunctions.insstr(json, imageData, cidPosition);
                                        }
                                        if (TrueFalseHelper.TrueFalse((object)htmlText.Contains("cid:" + part.ContentId)))
                                        {
                                            htmlText = htmlText.Replace("cid:" + part.ContentId,
                                                "data:image/png;base64," + 
                                                System.Convert.ToBase64String(part.Body));
                                        }
                                        else if (TrueFalseHelper.TrueFalse((object)htmlText.Contains("cid:" + part.FileName)))
                                        {
                                            htmlText = htmlText.Replace("cid:" + part.FileName, 
                                                System.Convert.ToBase64String(part.Body));
                                        }
                                        else
                                        {
                                            isInline = false;
                                        }
                                    }
                                }
                            }
                        }
                        result.parmHtmlBody(json);
                        returnValue = result;
                    }
                }
                if (readEMLStreamPostHandler != null)
                {
                    args.setArg("_stream",_stream);
                    args.setArg("_attachRecord",_attachRecord);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    readEMLStreamPostHandler(args);
                    returnValue = (Dynamics.AX.Application.SysEmailMessageRead)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::readEMLStream", 381);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.readEMLStream", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsMSG([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            if (useDefaultAttachRecord)
            {
                Microsoft.Dynamics.Ax.Xpp.Common emptyRecord;

                emptyRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                emptyRecord.SetNullCursor();
                _attachRecord = emptyRecord;
            }
            if (MsgReaderHelper_E2CoCHelper.extractAttachmentsMSGList.Count > 0)
            {
                try
                {
                    if (getExtractAttachmentsMSGStack() == null)
                    {
                        setExtractAttachmentsMSGStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getExtractAttachmentsMSGStack().Push(0);
                    MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextExtractAttachmentsMSG(null, _stream, _attachRecord, useDefaultAttachRecord);
                    return;
                }
                finally
                {
                    getExtractAttachmentsMSGStack().Pop();
                    if (getExtractAttachmentsMSGStack().Count <= 0)
                    {
                        setExtractAttachmentsMSGStack(null);
                    }
                }
            }
            else
            {
                extractAttachmentsMSGCore(_stream, _attachRecord, useDefaultAttachRecord);
                return;
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsMSG([In()] System.IO.Stream _stream)
        {
            Microsoft.Dynamics.Ax.Xpp.Common attachRecord = null;

            extractAttachmentsMSG(_stream, attachRecord, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsMSG([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord)
        {
            extractAttachmentsMSG(_stream, _attachRecord, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public static void extractAttachmentsMSGCore([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            System.Boolean publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentsMSG", 438);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentsMSG", 1, "Fenvaza");
                if (extractAttachmentsMSGPreHandler != null || extractAttachmentsMSGPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (extractAttachmentsMSGPreHandler != null)
                    {
                        args.addArg("_stream",_stream);
                        args.addArg("_attachRecord",_attachRecord);
                        extractAttachmentsMSGPreHandler(args);
                        _stream = (System.IO.Stream)args.getArg("_stream");
                        object attachRecordArg = CastHelper.ObjectToCommon(args.getArg("_attachRecord"));
                        if (attachRecordArg != null)
                        {
                            _attachRecord = (Microsoft.Dynamics.Ax.Xpp.Common)attachRecordArg;
                        }
                        else
                        {
                            _attachRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _attachRecord.SetNullCursor();
                        }
                    }
                }
                var msg = new MsgReader.Outlook.Storage.Message(_stream, System.IO.FileAccess.Read);
                var attachments = msg.Attachments;
                var attachmentIterator = ((System.Collections.IEnumerable)(attachments)).GetEnumerator();
                while (TrueFalseHelper.TrueFalse(attachmentIterator.MoveNext()))
                {
                    var current = attachmentIterator.Current;
                    if(current is MsgReader.Outlook.Storage.Attachment)
                    {
                        var attachment = (MsgReader.Outlook.Storage.Attachment)current;
                        if (!EqualHelper.Equal((object)attachment.Data,null))
                        {
                            var fileName  = attachment.FileName;
                            var  hideAttachments =((TrueFalseHelper.TrueFalse((object)attachment.IsInline)) || (TrueFalseHelper.TrueFalse((object)attachment.Hidden)));
                            if ((!hideAttachments) && (TrueFalseHelper.TrueFalse(_attachRecord)))
                            {
                                var memoryStream = new System.IO.MemoryStream(attachment.Data);
                                MsgReaderHelper_E2.attachDocument(memoryStream, fileName, _attachRecord);
                            }
                        }
                    }
                    else if(current is MsgReader.Outlook.Storage.Message)
                    {
                        var attachedMessage = ((MsgReader.Outlook.Storage.Message)current);
                        var fileName  = attachedMessage.FileName;
                        var memoryStream = new System.IO.MemoryStream();
                        CLRInterop.MakeReflectionCall(attachedMessage, "save", new System.Object[] { memoryStream });
                        memoryStream.Position = 0;
                        MsgReaderHelper_E2.attachDocument(memoryStream, fileName, _attachRecord);
                    }
                }
                System.GC.KeepAlive(msg);
                if (extractAttachmentsMSGPostHandler != null)
                {
                    args.setArg("_stream",_stream);
                    args.setArg("_attachRecord",_attachRecord);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    extractAttachmentsMSGPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentsMSG", 438);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentsMSG", 1, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsEML([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            if (useDefaultAttachRecord)
            {
                Microsoft.Dynamics.Ax.Xpp.Common emptyRecord;

                emptyRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                emptyRecord.SetNullCursor();
                _attachRecord = emptyRecord;
            }
            if (MsgReaderHelper_E2CoCHelper.extractAttachmentsEMLList.Count > 0)
            {
                try
                {
                    if (getExtractAttachmentsEMLStack() == null)
                    {
                        setExtractAttachmentsEMLStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getExtractAttachmentsEMLStack().Push(0);
                    MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextExtractAttachmentsEML(null, _stream, _attachRecord, useDefaultAttachRecord);
                    return;
                }
                finally
                {
                    getExtractAttachmentsEMLStack().Pop();
                    if (getExtractAttachmentsEMLStack().Count <= 0)
                    {
                        setExtractAttachmentsEMLStack(null);
                    }
                }
            }
            else
            {
                extractAttachmentsEMLCore(_stream, _attachRecord, useDefaultAttachRecord);
                return;
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsEML([In()] System.IO.Stream _stream)
        {
            Microsoft.Dynamics.Ax.Xpp.Common attachRecord = null;

            extractAttachmentsEML(_stream, attachRecord, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsEML([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord)
        {
            extractAttachmentsEML(_stream, _attachRecord, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public static void extractAttachmentsEMLCore([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            System.Boolean publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentsEML", 475);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentsEML", 1, "Fenvaza");
                if (extractAttachmentsEMLPreHandler != null || extractAttachmentsEMLPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (extractAttachmentsEMLPreHandler != null)
                    {
                        args.addArg("_stream",_stream);
                        args.addArg("_attachRecord",_attachRecord);
                        extractAttachmentsEMLPreHandler(args);
                        _stream = (System.IO.Stream)args.getArg("_stream");
                        object attachRecordArg = CastHelper.ObjectToCommon(args.getArg("_attachRecord"));
                        if (attachRecordArg != null)
                        {
                            _attachRecord = (Microsoft.Dynamics.Ax.Xpp.Common)attachRecordArg;
                        }
                        else
                        {
                            _attachRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _attachRecord.SetNullCursor();
                        }
                    }
                }
                var mail = MsgReader.Mime.Message.Load(_stream);
                var attachments = mail.Attachments;
                var attachmentIterator = ((System.Collections.IEnumerable)(attachments)).GetEnumerator();
                while (TrueFalseHelper.TrueFalse(attachmentIterator.MoveNext()))
                {
                    var current = attachmentIterator.Current;
                    var part = (MsgReader.Mime.MessagePart)current;
                    if(!EqualHelper.Equal((object)part.Body,null))
                    {
                        var fileName = part.FileName;
                        var isInline = part.IsInline;
                        if((!isInline) && (TrueFalseHelper.TrueFalse(_attachRecord)))
                        {
                            var memoryStream = new System.IO.MemoryStream(part.Body);
                            MsgReaderHelper_E2.attachDocument(memoryStream, fileName, _attachRecord);
                        }
                    }
                }
                if (extractAttachmentsEMLPostHandler != null)
                {
                    args.setArg("_stream",_stream);
                    args.setArg("_attachRecord",_attachRecord);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    extractAttachmentsEMLPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentsEML", 475);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentsEML", 1, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsZip([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            if (useDefaultAttachRecord)
            {
                Microsoft.Dynamics.Ax.Xpp.Common emptyRecord;

                emptyRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                emptyRecord.SetNullCursor();
                _attachRecord = emptyRecord;
            }
            if (MsgReaderHelper_E2CoCHelper.extractAttachmentsZipList.Count > 0)
            {
                try
                {
                    if (getExtractAttachmentsZipStack() == null)
                    {
                        setExtractAttachmentsZipStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getExtractAttachmentsZipStack().Push(0);
                    MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextExtractAttachmentsZip(null, _stream, _attachRecord, useDefaultAttachRecord);
                    return;
                }
                finally
                {
                    getExtractAttachmentsZipStack().Pop();
                    if (getExtractAttachmentsZipStack().Count <= 0)
                    {
                        setExtractAttachmentsZipStack(null);
                    }
                }
            }
            else
            {
                extractAttachmentsZipCore(_stream, _attachRecord, useDefaultAttachRecord);
                return;
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsZip([In()] System.IO.Stream _stream)
        {
            Microsoft.Dynamics.Ax.Xpp.Common attachRecord = null;

            extractAttachmentsZip(_stream, attachRecord, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsZip([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord)
        {
            extractAttachmentsZip(_stream, _attachRecord, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public static void extractAttachmentsZipCore([In()] System.IO.Stream _stream, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord, [In(), DefaultParameterValue(true)] System.Boolean useDefaultAttachRecord)
        {
            System.Boolean publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentsZip", 504);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentsZip", 1, "Fenvaza");
                if (extractAttachmentsZipPreHandler != null || extractAttachmentsZipPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (extractAttachmentsZipPreHandler != null)
                    {
                        args.addArg("_stream",_stream);
                        args.addArg("_attachRecord",_attachRecord);
                        extractAttachmentsZipPreHandler(args);
                        _stream = (System.IO.Stream)args.getArg("_stream");
                        object attachRecordArg = CastHelper.ObjectToCommon(args.getArg("_attachRecord"));
                        if (attachRecordArg != null)
                        {
                            _attachRecord = (Microsoft.Dynamics.Ax.Xpp.Common)attachRecordArg;
                        }
                        else
                        {
                            _attachRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _attachRecord.SetNullCursor();
                        }
                    }
                }
                var zipArchive = new System.IO.Compression.ZipArchive(_stream);
                System.IO.Compression.ZipArchiveEntry entry = null;
                var entryIterator = zipArchive.Entries.GetEnumerator();
                while (TrueFalseHelper.TrueFalse(entryIterator.MoveNext()))
                {
                    entry = entryIterator.Current;
                    if (TrueFalseHelper.TrueFalse((object)entry))
                    {
                        var fileName = entry.FullName;
                        var stream = entry.Open();
                        var memoryStream = new System.IO.MemoryStream();
                        stream.CopyTo(memoryStream);
                        memoryStream.Position = 0;
                        PredefinedFunctions.ttsbegin();
                        MsgReaderHelper_E2.attachDocument(memoryStream, fileName, _attachRecord);
                        PredefinedFunctions.ttscommit();
                    }
                }
                if (extractAttachmentsZipPostHandler != null)
                {
                    args.setArg("_stream",_stream);
                    args.setArg("_attachRecord",_attachRecord);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    extractAttachmentsZipPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentsZip", 504);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentsZip", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static System.String getZipFileContentStr([In()] System.IO.Stream _stream)
        {
            if (MsgReaderHelper_E2CoCHelper.getZipFileContentStrList.Count > 0)
            {
                try
                {
                    if (getGetZipFileContentStrStack() == null)
                    {
                        setGetZipFileContentStrStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getGetZipFileContentStrStack().Push(0);
                    return MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextGetZipFileContentStr(null, _stream);
                }
                finally
                {
                    getGetZipFileContentStrStack().Pop();
                    if (getGetZipFileContentStrStack().Count <= 0)
                    {
                        setGetZipFileContentStrStack(null);
                    }
                }
            }
            else
            {
                return getZipFileContentStrCore(_stream);
            }
        }

        public static System.String getZipFileContentStrCore([In()] System.IO.Stream _stream)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean publisherScopeEntered = false;
            System.String returnValue;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::getZipFileContentStr", 528);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.getZipFileContentStr", 1, "Fenvaza");
                if (getZipFileContentStrPreHandler != null || getZipFileContentStrPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (getZipFileContentStrPreHandler != null)
                    {
                        args.addArg("_stream",_stream);
                        getZipFileContentStrPreHandler(args);
                        _stream = (System.IO.Stream)args.getArg("_stream");
                    }
                }
                System.String content = PredefinedFunctions.GetNullString();
                var zipArchive = new System.IO.Compression.ZipArchive(_stream);
                System.IO.Compression.ZipArchiveEntry entry = null;
                var entryIterator = zipArchive.Entries.GetEnumerator();
                while (TrueFalseHelper.TrueFalse(entryIterator.MoveNext()))
                {
                    entry = entryIterator.Current;
                    if (TrueFalseHelper.TrueFalse((object)entry))
                    {
                        if (!string.IsNullOrEmpty(content))
                        {
                            content = content + "\n";
                        }
                        content += entry.FullName;
                    }
                }
                returnValue = content;
                if (getZipFileContentStrPostHandler != null)
                {
                    args.setArg("_stream",_stream);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    getZipFileContentStrPostHandler(args);
                    returnValue = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::getZipFileContentStr", 528);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.getZipFileContentStr", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static System.String FileContentStr([In()] Dynamics.AX.Application.DocuRef _docuRef)
        {
            if (MsgReaderHelper_E2CoCHelper.FileContentStrList.Count > 0)
            {
                try
                {
                    if (getFileContentStrStack() == null)
                    {
                        setFileContentStrStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getFileContentStrStack().Push(0);
                    return MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextFileContentStr(null, _docuRef);
                }
                finally
                {
                    getFileContentStrStack().Pop();
                    if (getFileContentStrStack().Count <= 0)
                    {
                        setFileContentStrStack(null);
                    }
                }
            }
            else
            {
                return FileContentStrCore(_docuRef);
            }
        }

        public static System.String FileContentStrCore([In()] Dynamics.AX.Application.DocuRef _docuRef)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean publisherScopeEntered = false;
            System.String returnValue;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::FileContentStr", 601);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.FileContentStr", 1, "Fenvaza");
                if (FileContentStrPreHandler != null || FileContentStrPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (FileContentStrPreHandler != null)
                    {
                        args.addArg("_docuRef",_docuRef);
                        FileContentStrPreHandler(args);
                        Microsoft.Dynamics.Ax.Xpp.Common docuRefArg = CastHelper.ObjectToCommon(args.getArg("_docuRef")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (docuRefArg != null && docuRefArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _docuRef = (Dynamics.AX.Application.DocuRef)docuRefArg.GetMapTable();
                        }
                        else
                        {
                            _docuRef = new Dynamics.AX.Application.DocuRef();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)_docuRef).SetNullCursor();
                        }
                    }
                }
                if (!DragDropHelper_E2.checkFeature(Dynamics.AX.Application.DragDropFeature_E2.Attachment)
                    || !TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)_docuRef.docuValue()))
                {
                    returnValue = "";
                }
                else
                {
                    System.String content = PredefinedFunctions.GetNullString();
                    var fileType = _docuRef.docuValue().FileType;
                    if (!TrueFalseHelper.TrueFalse(fileType))
                    {
                        var originalFileName = _docuRef.docuValue().OriginalFileName;
                        var fileName = PredefinedFunctions.GetNullString();
                        var extension = PredefinedFunctions.GetNullString();
                        var filePath = PredefinedFunctions.GetNullString();
                        var fileNameParts = Dynamics.AX.Application.Global.fileNameSplit(originalFileName);
                        filePath = CastHelper.ObjectToString(
                          PredefinedFunctions.qpeek(fileNameParts, 1));
                        fileName = CastHelper.ObjectToString(
                          PredefinedFunctions.qpeek(fileNameParts, 2));
                        extension = CastHelper.ObjectToString(
                          PredefinedFunctions.qpeek(fileNameParts, 3));
                        fileType = extension;
                    }
                    if (!TrueFalseHelper.TrueFalse(fileType))
                    {
                        returnValue = "";
                    }
                    else if (!string.IsNullOrEmpty((System.String)_docuRef.getFieldValue("FileContentStr_E2")))
                    {
                        returnValue = (System.String)_docuRef.getFieldValue("FileContentStr_E2");
                    }
                    else if (!EqualHelper.Equal(fileType,"zip"))
                    {
                        returnValue = (System.String)_docuRef.getFieldValue("FileContentStr_E2");
                    }
                    else
                    {
                        var attachmentStream = Dynamics.AX.Application.DocumentManagement.getAttachmentStream(_docuRef);
                        var memoryStream = new System.IO.MemoryStream();
                        attachmentStream.CopyTo(memoryStream);
                        memoryStream.Position = 0;
                        content = MsgReaderHelper_E2.getZipFileContentStr(memoryStream);
                        returnValue = content;
                    }
                }
                if (FileContentStrPostHandler != null)
                {
                    args.setArg("_docuRef",_docuRef);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    FileContentStrPostHandler(args);
                    returnValue = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::FileContentStr", 601);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.FileContentStr", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachments([In()] Dynamics.AX.Application.DocuRef _docuRef)
        {
            if (MsgReaderHelper_E2CoCHelper.extractAttachmentsList.Count > 0)
            {
                try
                {
                    if (getExtractAttachmentsStack() == null)
                    {
                        setExtractAttachmentsStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getExtractAttachmentsStack().Push(0);
                    MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextExtractAttachments(null, _docuRef);
                    return;
                }
                finally
                {
                    getExtractAttachmentsStack().Pop();
                    if (getExtractAttachmentsStack().Count <= 0)
                    {
                        setExtractAttachmentsStack(null);
                    }
                }
            }
            else
            {
                extractAttachmentsCore(_docuRef);
                return;
            }
        }

        public static void extractAttachmentsCore([In()] Dynamics.AX.Application.DocuRef _docuRef)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachments", 690);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.extractAttachments", 1, "Fenvaza");
                if (extractAttachmentsPreHandler != null || extractAttachmentsPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (extractAttachmentsPreHandler != null)
                    {
                        args.addArg("_docuRef",_docuRef);
                        extractAttachmentsPreHandler(args);
                        Microsoft.Dynamics.Ax.Xpp.Common docuRefArg = CastHelper.ObjectToCommon(args.getArg("_docuRef")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (docuRefArg != null && docuRefArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _docuRef = (Dynamics.AX.Application.DocuRef)docuRefArg.GetMapTable();
                        }
                        else
                        {
                            _docuRef = new Dynamics.AX.Application.DocuRef();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)_docuRef).SetNullCursor();
                        }
                    }
                }
                if (DragDropHelper_E2.checkFeature(Dynamics.AX.Application.DragDropFeature_E2.Attachment)
                    && TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)_docuRef.docuValue()))
                {
                    var fileType = _docuRef.docuValue().FileType;
                    if (!TrueFalseHelper.TrueFalse(fileType))
                    {
                        var originalFileName = _docuRef.docuValue().OriginalFileName;
                        var fileName = PredefinedFunctions.GetNullString();
                        var extension = PredefinedFunctions.GetNullString();
                        var filePath = PredefinedFunctions.GetNullString();
                        var fileNameParts = Dynamics.AX.Application.Global.fileNameSplit(originalFileName);
                        filePath = CastHelper.ObjectToString(
                          PredefinedFunctions.qpeek(fileNameParts, 1));
                        fileName = CastHelper.ObjectToString(
                          PredefinedFunctions.qpeek(fileNameParts, 2));
                        extension = CastHelper.ObjectToString(
                          PredefinedFunctions.qpeek(fileNameParts, 3));
                        fileType = extension;
                    }
                    if (EqualHelper.Equal(fileType,"msg") || 
                        (EqualHelper.Equal(fileType,"eml") || EqualHelper.Equal(fileType,"zip")))
                    {
                        var attachmentStream = Dynamics.AX.Application.DocumentManagement.getAttachmentStream(_docuRef);
                        var memoryStream = new System.IO.MemoryStream();
                        attachmentStream.CopyTo(memoryStream);
                        memoryStream.Position = 0;
                        if (EqualHelper.Equal(fileType,"msg"))
                        {
                            MsgReaderHelper_E2.extractAttachmentsMSG(memoryStream, _docuRef);
                        }
                        else if (EqualHelper.Equal(fileType,"eml"))
                        {
                            MsgReaderHelper_E2.extractAttachmentsEML(memoryStream, _docuRef);
                        }
                        else if (EqualHelper.Equal(fileType,"zip"))
                        {
                            MsgReaderHelper_E2.extractAttachmentsZip(memoryStream, _docuRef);
                        }
                        var parentRef = new Dynamics.AX.Application.DocuRef();
                        var textContent = MsgReaderHelper_E2.FileContentStr(_docuRef);
                        _docuRef.setFieldValue("FileContentStr_E2",
                          EdtHelper.GetEdtStringTruncated(textContent, "Notes"));
                        parentRef.Find(parentRef.__tablehandle());
                        parentRef.FirstOnly();
                        var refTableCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parentRef, 
                              Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(
                              Dynamics.AX.Application.DocuRef.__k_DocuRefId), 18);
                        var refRecCondition = PredefinedFunctions.newBinNode(refTableCondition,
                          PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parentRef, 
                              Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_docuRef.RecId), 
                              18), 13);
                        var valueRecCondition = PredefinedFunctions.newBinNode(refRecCondition,
                          PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parentRef, 
                              Dynamics.AX.Application.DocuRef.__k_ValueRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_docuRef.ValueRecId), 
                              18), 13);
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(valueRecCondition, 
                              PredefinedFunctions.newFieldExpr(parentRef, 
                              PredefinedFunctions.Fieldname2id(parentRef.__tablehandle(), "isParent_E2")), 13), 
                          parentRef);
                        parentRef.EndFind();
                        if (!TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)parentRef))
                        {
                            parentRef.data(_docuRef);
                            parentRef.DocumentId = System.Guid.NewGuid();
                            parentRef.RefCompanyId = EdtHelper.GetEdtStringTruncated(_docuRef.dataAreaId, "SelectableDataArea");
                            parentRef.RefTableId = Dynamics.AX.Application.DocuRef.__k_DocuRefId;
                            parentRef.RefRecId = _docuRef.RecId;
                            parentRef.DefaultAttachment = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                            parentRef.setFieldValue("isParent_E2", Microsoft.Dynamics.Ax.Xpp.NoYes.Yes);
                            parentRef.setFieldValue("FileContentStr_E2", 
                              EdtHelper.GetEdtStringTruncated(textContent, "Notes"));
                            parentRef.doInsert();
                        }
                    }
                }
                if (extractAttachmentsPostHandler != null)
                {
                    args.setArg("_docuRef",_docuRef);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    extractAttachmentsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachments", 690);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.extractAttachments", 1, "Fenvaza");
                }
            }
        }

        private static void attachDocument([In()] System.IO.Stream _stream, [In()] System.String _fileName, [In()] Microsoft.Dynamics.Ax.Xpp.Common _attachRecord)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::attachDocument", 733);
                Microsoft.Dynamics.Ax.Xpp.Common record = _attachRecord;
                if (TrueFalseHelper.TrueFalse(record.RecId))
                {
                    System.String docuTypeId = PredefinedFunctions.GetNullString();
                    if (record.TableId == Dynamics.AX.Application.DocuRef.__k_DocuRefId)
                    {
                        docuTypeId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(record.LoadField(Dynamics.AX.Application.DocuRef.__k_TypeId_ID)), 
                            "DocuTypeId");
                    }
                    System.String name = PredefinedFunctions.GetNullString();
                    System.String extension = PredefinedFunctions.GetNullString();
                    System.String filePath = PredefinedFunctions.GetNullString();
                    System.String mimeType = PredefinedFunctions.GetNullString();
                    var fileNameParts = Dynamics.AX.Application.Global.fileNameSplit(_fileName);
                    filePath = CastHelper.ObjectToString(
                      PredefinedFunctions.qpeek(fileNameParts, 1));
                    name = CastHelper.ObjectToString(
                      PredefinedFunctions.qpeek(fileNameParts, 2));
                    extension = CastHelper.ObjectToString(
                      PredefinedFunctions.qpeek(fileNameParts, 3));
                    if (EqualHelper.Equal(PredefinedFunctions.Substr(extension, 1, 1), "."))
                    {
                        extension = PredefinedFunctions.delstr(extension, 1, 1);
                    }
                    if (Dynamics.AX.Application.Docu.validateExtension(extension))
                    {
                        mimeType = Dynamics.AX.Application.DragDropHelper_E2.getMimeTypeFromExt(extension);
                        var docuRef = Dynamics.AX.Application.MsgReaderHelper_E2.createDocuRefFromCommon(record, _fileName, docuTypeId);
                        if (TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)docuRef))
                        {
                            if (!Dynamics.AX.Application.DocuType.exist(docuRef.TypeId))
                            {
                                Dynamics.AX.Application.DocuType.createDefaults();
                            }
                            var docuAction = (Dynamics.AX.Application.DocuActionFile)Dynamics.AX.Application.DocuAction.newDocuRef(docuRef);
                            docuAction.attachFile(docuRef, _fileName, mimeType, _stream);
                        }
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::attachDocument", 733);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DocuRef createDocuRefFromCommon([In()] Microsoft.Dynamics.Ax.Xpp.Common record, [In()] System.String _fileName, [In()] System.String _docuType, [In(), DefaultParameterValue(true)] System.Boolean useDefaultFileName, [In(), DefaultParameterValue(true)] System.Boolean useDefaultDocuType)
        {
            if (useDefaultFileName)
            {
                _fileName = "";
            }
            if (useDefaultDocuType)
            {
                _docuType = "";
            }
            if (MsgReaderHelper_E2CoCHelper.createDocuRefFromCommonList.Count > 0)
            {
                try
                {
                    if (getCreateDocuRefFromCommonStack() == null)
                    {
                        setCreateDocuRefFromCommonStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getCreateDocuRefFromCommonStack().Push(0);
                    return MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextCreateDocuRefFromCommon(null, record, _fileName, _docuType, useDefaultFileName, useDefaultDocuType);
                }
                finally
                {
                    getCreateDocuRefFromCommonStack().Pop();
                    if (getCreateDocuRefFromCommonStack().Count <= 0)
                    {
                        setCreateDocuRefFromCommonStack(null);
                    }
                }
            }
            else
            {
                return createDocuRefFromCommonCore(record, _fileName, _docuType, useDefaultFileName, useDefaultDocuType);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DocuRef createDocuRefFromCommon([In()] Microsoft.Dynamics.Ax.Xpp.Common record)
        {
            System.String fileName = null;
            System.String docuType = null;

            return createDocuRefFromCommon(record, fileName, docuType, true, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DocuRef createDocuRefFromCommon([In()] Microsoft.Dynamics.Ax.Xpp.Common record, [In()] System.String _fileName)
        {
            System.String docuType = null;

            return createDocuRefFromCommon(record, _fileName, docuType, false, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DocuRef createDocuRefFromCommon([In()] Microsoft.Dynamics.Ax.Xpp.Common record, [In()] System.String _fileName, [In()] System.String _docuType)
        {
            return createDocuRefFromCommon(record, _fileName, _docuType, false, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public static Dynamics.AX.Application.DocuRef createDocuRefFromCommonCore([In()] Microsoft.Dynamics.Ax.Xpp.Common record, [In()] System.String _fileName, [In()] System.String _docuType, [In(), DefaultParameterValue(true)] System.Boolean useDefaultFileName, [In(), DefaultParameterValue(true)] System.Boolean useDefaultDocuType)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Dynamics.AX.Application.DocuRef returnValue;
            System.Boolean publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::createDocuRefFromCommon", 810);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.createDocuRefFromCommon", 1, "Fenvaza");
                MsgReaderHelper_E2.DocuRefContext context = new MsgReaderHelper_E2.DocuRefContext();
                context.record = record;
                context._fileName = _fileName;
                context._docuType = _docuType;
                context.useDefaultFileName = useDefaultFileName;
                context.useDefaultDocuType = useDefaultDocuType;
                if (createDocuRefFromCommonPreHandler != null || createDocuRefFromCommonPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (createDocuRefFromCommonPreHandler != null)
                    {
                        args.addArg("record",record);
                        args.addArg("_fileName",_fileName);
                        args.addArg("_docuType",EdtHelper.GetEdtStringTruncated(_docuType, 
                            "DocuTypeId"));
                        createDocuRefFromCommonPreHandler(args);
                        object recordArg = CastHelper.ObjectToCommon(args.getArg("record"));
                        if (recordArg != null)
                        {
                            record = (Microsoft.Dynamics.Ax.Xpp.Common)recordArg;
                        }
                        else
                        {
                            record = new Microsoft.Dynamics.Ax.Xpp.Common();
                            record.SetNullCursor();
                        }
                        _fileName = CastHelper.ObjectToString(args.getArg("_fileName"));
                        _docuType = CastHelper.ObjectToString(args.getArg("_docuType"));
                    }
                }
                context.docuRef = new Dynamics.AX.Application.DocuRef();
                context.existDefault = new Dynamics.AX.Application.DocuRef();
                context._docuType = EdtHelper.GetEdtStringTruncated(context._docuType, "DocuTypeId");
                context.initDocuType();
                context.docuRef.Clear();
                context.docuRef.RefTableId = context.record.TableId;
                context.docuRef.RefRecId = context.record.RecId;
                context.docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated(context.record.dataAreaId, 
                  "SelectableDataArea");
                context.docuRef.Name = EdtHelper.GetEdtStringTruncated(context._fileName, "Description");
                context.existDefault.Find(context.existDefault.__tablehandle());
                var fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                var recIdField = PredefinedFunctions.Fieldname2id(context.existDefault.__tablehandle(), "RecId");
                fieldList.Add(recIdField, 0);
                context.existDefault.AggregationList(fieldList);
                var refTableCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(context.existDefault, Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(context.docuRef.RefTableId), 
                    18);
                var refRecCondition = PredefinedFunctions.newBinNode(refTableCondition, 
                  PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(context.existDefault, 
                      Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(context.docuRef.RefRecId),
                      18), 13);
                var refCompanyCondition = PredefinedFunctions.newBinNode(refRecCondition, 
                  PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(context.existDefault, 
                      Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(context.docuRef.RefCompanyId),
                      18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(refCompanyCondition, 
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(context.existDefault, Dynamics.AX.Application.DocuRef.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(context._fileName), 
                    18), 13), context.existDefault);
                context.existDefault.EndFind();
                if (TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)context.existDefault))
                {
                    returnValue = new Dynamics.AX.Application.DocuRef();
                    ((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).SetNullCursor();
                }
                else
                {
                    context.docuRef.TypeId = EdtHelper.GetEdtStringTruncated(context._docuType, "DocuTypeId");
                    context.docuRef.insert();
                    returnValue = context.docuRef;
                }
                if (createDocuRefFromCommonPostHandler != null)
                {
                    args.setArg("record",record);
                    args.setArg("_fileName",_fileName);
                    args.setArg("_docuType",_docuType);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    createDocuRefFromCommonPostHandler(args);
                    Microsoft.Dynamics.Ax.Xpp.Common returnArg = CastHelper.ObjectToCommon(args.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (returnArg != null && returnArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        returnValue = (Dynamics.AX.Application.DocuRef)returnArg.GetMapTable();
                    }
                    else
                    {
                        returnValue = new Dynamics.AX.Application.DocuRef();
                        ((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::createDocuRefFromCommon", 810);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.createDocuRefFromCommon", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsAsync([In()] System.Object[] @params, [In()] System.String _cacheKey, [In(), DefaultParameterValue(true)] System.Boolean useDefaultParams, [In(), DefaultParameterValue(true)] System.Boolean useDefaultCacheKey)
        {
            if (useDefaultParams)
            {
                @params = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
            }
            if (useDefaultCacheKey)
            {
                _cacheKey = "";
            }
            if (MsgReaderHelper_E2CoCHelper.extractAttachmentsAsyncList.Count > 0)
            {
                try
                {
                    if (getExtractAttachmentsAsyncStack() == null)
                    {
                        setExtractAttachmentsAsyncStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getExtractAttachmentsAsyncStack().Push(0);
                    MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextExtractAttachmentsAsync(null, @params, _cacheKey, useDefaultParams, useDefaultCacheKey);
                    return;
                }
                finally
                {
                    getExtractAttachmentsAsyncStack().Pop();
                    if (getExtractAttachmentsAsyncStack().Count <= 0)
                    {
                        setExtractAttachmentsAsyncStack(null);
                    }
                }
            }
            else
            {
                extractAttachmentsAsyncCore(@params, _cacheKey, useDefaultParams, useDefaultCacheKey);
                return;
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsAsync()
        {
            System.Object[] parameters = null;
            System.String cacheKey = null;

            extractAttachmentsAsync(parameters, cacheKey, true, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsAsync([In()] System.Object[] @params)
        {
            System.String cacheKey = null;

            extractAttachmentsAsync(@params, cacheKey, false, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void extractAttachmentsAsync([In()] System.Object[] @params, [In()] System.String _cacheKey)
        {
            extractAttachmentsAsync(@params, _cacheKey, false, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public static void extractAttachmentsAsyncCore([In()] System.Object[] @params, [In()] System.String _cacheKey, [In(), DefaultParameterValue(true)] System.Boolean useDefaultParams, [In(), DefaultParameterValue(true)] System.Boolean useDefaultCacheKey)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentsAsync", 839);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentsAsync", 1, "Fenvaza");
                if (extractAttachmentsAsyncPreHandler != null || extractAttachmentsAsyncPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (extractAttachmentsAsyncPreHandler != null)
                    {
                        args.addArg("params",@params);
                        args.addArg("_cacheKey",_cacheKey);
                        extractAttachmentsAsyncPreHandler(args);
                        @params = CastHelper.ObjectToContainer(args.getArg("params"));
                        _cacheKey = CastHelper.ObjectToString(args.getArg("_cacheKey"));
                    }
                }
                if (DragDropHelper_E2.checkFeature(Dynamics.AX.Application.DragDropFeature_E2.Attachment))
                {
                    var tokenSource = new System.Threading.CancellationTokenSource();
                    var sysGlobalObjectCache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                    System.Boolean isCached = false;
                    var cacheKey = new System.Object[1];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, cacheKey);
                    var cachedValue = sysGlobalObjectCache.find("ExtractAttachments", cacheKey);
                    isCached = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
                    if (!isCached)
                    {
                        Dynamics.AX.Application.Global.runAsync(
                          MsgReaderHelper_E2.__k_MsgReaderHelper_E2Id,"extractAttachmentDocRef",@params,tokenSource.Token,Dynamics.AX.Application.TagGenerator_E2.__k_TagGenerator_E2Id,"processAsyncDataExecutionResult");
                    }
                }
                if (extractAttachmentsAsyncPostHandler != null)
                {
                    args.setArg("params",@params);
                    args.setArg("_cacheKey",_cacheKey);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    extractAttachmentsAsyncPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentsAsync", 839);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentsAsync", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        [Microsoft.Dynamics.BusinessPlatform.SharedTypes.InternalUseOnly()]
        public static System.Object[] extractAttachmentDocRef([In()] System.Object[] @params, [In()] System.Threading.CancellationToken cancellationToken)
        {
            if (MsgReaderHelper_E2CoCHelper.extractAttachmentDocRefList.Count > 0)
            {
                try
                {
                    if (getExtractAttachmentDocRefStack() == null)
                    {
                        setExtractAttachmentDocRefStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getExtractAttachmentDocRefStack().Push(0);
                    return MsgReaderHelper_E2.MsgReaderHelper_E2CoCHelper.nextExtractAttachmentDocRef(null, @params, cancellationToken);
                }
                finally
                {
                    getExtractAttachmentDocRefStack().Pop();
                    if (getExtractAttachmentDocRefStack().Count <= 0)
                    {
                        setExtractAttachmentDocRefStack(null);
                    }
                }
            }
            else
            {
                return extractAttachmentDocRefCore(@params, cancellationToken);
            }
        }

        public static System.Object[] extractAttachmentDocRefCore([In()] System.Object[] @params, [In()] System.Threading.CancellationToken cancellationToken)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Int32 tryBlockLevel = default(System.Int32);
            System.Object[] returnValue;
            System.Boolean publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentDocRef", 884);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentDocRef", 1, "Fenvaza");
                if (extractAttachmentDocRefPreHandler != null || extractAttachmentDocRefPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (extractAttachmentDocRefPreHandler != null)
                    {
                        args.addArg("params",@params);
                        args.addArg("cancellationToken",cancellationToken);
                        extractAttachmentDocRefPreHandler(args);
                        @params = CastHelper.ObjectToContainer(args.getArg("params"));
                        cancellationToken = args.getArg("cancellationToken") is System.Threading.CancellationToken token ? token : (System.Threading.CancellationToken)Convert.ChangeType(args.getArg("cancellationToken"), typeof(System.Threading.CancellationToken));
                    }
                }
                System.Exception caughtException = null;
                System.String resultText = PredefinedFunctions.GetNullString();
                var tryHandle = default(System.IntPtr);
                var retryCount = PredefinedFunctions.SwapOutRetryCount();
                var rethrowLevel = PredefinedFunctions.TryStart(out tryHandle);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        if (TrueFalseHelper.TrueFalse(@params))
                        {
                            var docuRefRecId = (System.Int64)0;
                            var valueRecId = (System.Int64)0;
                            if (PredefinedFunctions.qlen(@params) == 1)
                            {
                                var singleParams = @params;
                                docuRefRecId = CastHelper.ObjectToInt64(
                                  PredefinedFunctions.qpeek(singleParams, 1));
                            }
                            if (PredefinedFunctions.qlen(@params) == 2)
                            {
                                var pairParams = @params;
                                docuRefRecId = CastHelper.ObjectToInt64(
                                  PredefinedFunctions.qpeek(pairParams, 1));
                                valueRecId = CastHelper.ObjectToInt64(
                                  PredefinedFunctions.qpeek(pairParams, 2));
                            }
                            if (TrueFalseHelper.TrueFalse(docuRefRecId))
                            {
                                var docuRef = Dynamics.AX.Application.DocuRef.findRecId(docuRefRecId);
                                if (TrueFalseHelper.TrueFalse(valueRecId))
                                {
                                    docuRef.ValueRecId = valueRecId;
                                }
                                MsgReaderHelper_E2.extractAttachments(docuRef);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        caughtException = ex;
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(caughtException);
                        PredefinedFunctions.ttsabort();
                        if (rethrowLevel != 0)
                        {
                            throw;
                        }
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(tryHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }
                var resultValue = resultText;
                var resultContainer = new System.Object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(resultValue), 0, 
                  resultContainer);
                returnValue = resultContainer;
                if (extractAttachmentDocRefPostHandler != null)
                {
                    args.setArg("params",@params);
                    args.setArg("cancellationToken",cancellationToken);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    extractAttachmentDocRefPostHandler(args);
                    returnValue = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::extractAttachmentDocRef", 884);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.extractAttachmentDocRef", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        private static System.Drawing.Image scaleImage([In()] System.Drawing.Image _image, [In()] System.Int32 _maxWidth, [In()] System.Int32 _maxHeight)
        {
            System.Drawing.Graphics graphics = null;
            System.Drawing.Imaging.ImageAttributes imageAttributes = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::scaleImage", 927);
                if (EqualHelper.Equal((object)_image, null) || 
                  (_maxWidth <= 0 || _maxHeight <= 0))
                {
                    throw XppExceptions.Throw((int)Dynamics.AX.Application.Global.error(
                        Dynamics.AX.Application.Error.wrongUseOfFunction("MsgReaderHelper_E2::scaleImage")));
                }
                var width = _image.Width;
                var height = _image.Height;
                System.Decimal sourceWidth = width;
                System.Decimal sourceHeight = height;
                System.Decimal maxWidth = _maxWidth;
                System.Decimal maxHeight = _maxHeight;
                var widthRatio = maxWidth / sourceWidth;
                var heightRatio = maxHeight / sourceHeight;
                var ratio = CastHelper.ObjectToReal(PredefinedFunctions.Min(
                  new System.Object[]
                  {
                      widthRatio,
                      heightRatio
                  }));
                var newWidth = Dynamics.AX.Application.Global.real2int(sourceWidth * ratio);
                var newHeight = Dynamics.AX.Application.Global.real2int(sourceHeight * ratio);
                var destRect = new System.Drawing.Rectangle(0, 0, newWidth, newHeight);
                var bitmap = new System.Drawing.Bitmap(newWidth, newHeight);
                bitmap.SetResolution(_image.HorizontalResolution, _image.VerticalResolution);
                try
                {
                    graphics = System.Drawing.Graphics.FromImage(bitmap);
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    try
                    {
                        imageAttributes = new System.Drawing.Imaging.ImageAttributes();
                        imageAttributes.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                        graphics.DrawImage(_image, destRect, 0, 0, width, height, System.Drawing.GraphicsUnit.Pixel, imageAttributes);
                    }
                    finally
                    {
                        if (imageAttributes != null)
                        {
                            ((System.IDisposable)imageAttributes).Dispose();
                        }
                    }
                }
                finally
                {
                    if (graphics != null)
                    {
                        ((System.IDisposable)graphics).Dispose();
                    }
                }
                return bitmap;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::scaleImage", 927);
            }
        }

        private System.Collections.Generic.Stack<System.Int32> getCallStack(System.String key)
        {
            if (callStacks == null)
            {
                callStacks = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>>();
             }

            System.Collections.Generic.Stack<System.Int32> callStack;
            if (callStacks.TryGetValue(key, out callStack))
            {
                return callStack;
            }

            callStack = new System.Collections.Generic.Stack<System.Int32>();
            callStacks.Add(key, callStack);
            return callStack;
        }

        private void removeCallStack(System.String key)
        {
            callStacks.Remove(key);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getReadMSGStreamStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setReadMSGStreamStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 1), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getReadEMLStreamStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setReadEMLStreamStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 2), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getExtractAttachmentsMSGStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setExtractAttachmentsMSGStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 3), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getExtractAttachmentsEMLStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 4));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setExtractAttachmentsEMLStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 4), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getExtractAttachmentsZipStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 5));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setExtractAttachmentsZipStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 5), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getGetZipFileContentStrStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 6));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setGetZipFileContentStrStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 6), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getFileContentStrStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 7));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setFileContentStrStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 7), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getExtractAttachmentsStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 8));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setExtractAttachmentsStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 8), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getCreateDocuRefFromCommonStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 9));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCreateDocuRefFromCommonStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 9), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getExtractAttachmentsAsyncStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 10));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setExtractAttachmentsAsyncStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 10), callStack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getExtractAttachmentDocRefStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 11));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setExtractAttachmentDocRefStack(System.Collections.Generic.Stack<System.Int32> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(MsgReaderHelper_E2).TypeHandle.Value.ToInt64(), 11), callStack);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(MsgReaderHelper_E2), this);
            }
        }

        public class MsgReaderHelper_E2CoCHelper
        {
            public static System.Collections.Generic.List<MsgReaderHelper_E2.ReadMSGStreamDelegate> ReadMSGStreamList = new System.Collections.Generic.List<MsgReaderHelper_E2.ReadMSGStreamDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.ReadEMLStreamDelegate> readEMLStreamList = new System.Collections.Generic.List<MsgReaderHelper_E2.ReadEMLStreamDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsMSGDelegate> extractAttachmentsMSGList = new System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsMSGDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsEMLDelegate> extractAttachmentsEMLList = new System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsEMLDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsZipDelegate> extractAttachmentsZipList = new System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsZipDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.GetZipFileContentStrDelegate> getZipFileContentStrList = new System.Collections.Generic.List<MsgReaderHelper_E2.GetZipFileContentStrDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.FileContentStrDelegate> FileContentStrList = new System.Collections.Generic.List<MsgReaderHelper_E2.FileContentStrDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsDelegate> extractAttachmentsList = new System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.CreateDocuRefFromCommonDelegate> createDocuRefFromCommonList = new System.Collections.Generic.List<MsgReaderHelper_E2.CreateDocuRefFromCommonDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsAsyncDelegate> extractAttachmentsAsyncList = new System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentsAsyncDelegate>(4);
            public static System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentDocRefDelegate> extractAttachmentDocRefList = new System.Collections.Generic.List<MsgReaderHelper_E2.ExtractAttachmentDocRefDelegate>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static Dynamics.AX.Application.SysEmailMessageRead nextReadMSGStream(Dynamics.AX.Application.MsgReaderHelper_E2 instance, System.IO.Stream arg0, Microsoft.Dynamics.Ax.Xpp.Common arg1, System.Boolean useDefaultAttachRecord)
            {
                var callStack = MsgReaderHelper_E2.getReadMSGStreamStack();
                var index = callStack; 
                if(callStack != null && ReadMSGStreamList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < ReadMSGStreamList.Count)
                    {
                        MsgReaderHelper_E2.ReadMSGStreamDelegate method = ReadMSGStreamList[currentIndex];
                        System.IO.Stream p0 = arg0;
                        Microsoft.Dynamics.Ax.Xpp.Common p1 = arg1;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        return method(p0, p1);
                    }
                }
                return MsgReaderHelper_E2.ReadMSGStreamCore(arg0, arg1, useDefaultAttachRecord);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static Dynamics.AX.Application.SysEmailMessageRead nextReadEMLStream(Dynamics.AX.Application.MsgReaderHelper_E2 instance, System.IO.Stream arg0, Microsoft.Dynamics.Ax.Xpp.Common arg1, System.Boolean useDefaultAttachRecord)
            {
                var callStack = MsgReaderHelper_E2.getReadEMLStreamStack();
                var index = callStack; 
                if(callStack != null && readEMLStreamList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < readEMLStreamList.Count)
                    {
                        MsgReaderHelper_E2.ReadEMLStreamDelegate method = readEMLStreamList[currentIndex];
                        System.IO.Stream p0 = arg0;
                        Microsoft.Dynamics.Ax.Xpp.Common p1 = arg1;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        return method(p0, p1);
                    }
                }
                return MsgReaderHelper_E2.readEMLStreamCore(arg0, arg1, useDefaultAttachRecord);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void nextExtractAttachmentsMSG(Dynamics.AX.Application.MsgReaderHelper_E2 instance, System.IO.Stream arg0, Microsoft.Dynamics.Ax.Xpp.Common arg1, System.Boolean useDefaultAttachRecord)
            {
                var callStack = MsgReaderHelper_E2.getExtractAttachmentsMSGStack();
                var index = callStack; 
                if(callStack != null && extractAttachmentsMSGList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < extractAttachmentsMSGList.Count)
                    {
                        MsgReaderHelper_E2.ExtractAttachmentsMSGDelegate method = extractAttachmentsMSGList[currentIndex];
                        System.IO.Stream p0 = arg0;
                        Microsoft.Dynamics.Ax.Xpp.Common p1 = arg1;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        method(p0, p1);
                        return;
                    }
                }
                MsgReaderHelper_E2.extractAttachmentsMSGCore(arg0, arg1, useDefaultAttachRecord);
                return;
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void nextExtractAttachmentsEML(Dynamics.AX.Application.MsgReaderHelper_E2 instance, System.IO.Stream arg0, Microsoft.Dynamics.Ax.Xpp.Common arg1, System.Boolean useDefaultAttachRecord)
            {
                var callStack = MsgReaderHelper_E2.getExtractAttachmentsEMLStack();
                var index = callStack; 
                if(callStack != null && extractAttachmentsEMLList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < extractAttachmentsEMLList.Count)
                    {
                        MsgReaderHelper_E2.ExtractAttachmentsEMLDelegate method = extractAttachmentsEMLList[currentIndex];
                        System.IO.Stream p0 = arg0;
                        Microsoft.Dynamics.Ax.Xpp.Common p1 = arg1;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        method(p0, p1);
                        return;
                    }
                }
                MsgReaderHelper_E2.extractAttachmentsEMLCore(arg0, arg1, useDefaultAttachRecord);
                return;
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void nextExtractAttachmentsZip(Dynamics.AX.Application.MsgReaderHelper_E2 instance, System.IO.Stream arg0, Microsoft.Dynamics.Ax.Xpp.Common arg1, System.Boolean useDefaultAttachRecord)
            {
                var callStack = MsgReaderHelper_E2.getExtractAttachmentsZipStack();
                var index = callStack; 
                if(callStack != null && extractAttachmentsZipList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < extractAttachmentsZipList.Count)
                    {
                        MsgReaderHelper_E2.ExtractAttachmentsZipDelegate method = extractAttachmentsZipList[currentIndex];
                        System.IO.Stream p0 = arg0;
                        Microsoft.Dynamics.Ax.Xpp.Common p1 = arg1;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        method(p0, p1);
                        return;
                    }
                }
                MsgReaderHelper_E2.extractAttachmentsZipCore(arg0, arg1, useDefaultAttachRecord);
                return;
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.String nextGetZipFileContentStr(Dynamics.AX.Application.MsgReaderHelper_E2 instance, System.IO.Stream arg0)
            {
                var callStack = MsgReaderHelper_E2.getGetZipFileContentStrStack();
                var index = callStack; 
                if(callStack != null && getZipFileContentStrList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < getZipFileContentStrList.Count)
                    {
                        MsgReaderHelper_E2.GetZipFileContentStrDelegate method = getZipFileContentStrList[currentIndex];
                        System.IO.Stream p0 = arg0;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        return method(p0);
                    }
                }
                return MsgReaderHelper_E2.getZipFileContentStrCore(arg0);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.String nextFileContentStr(Dynamics.AX.Application.MsgReaderHelper_E2 instance, Dynamics.AX.Application.DocuRef arg0)
            {
                var callStack = MsgReaderHelper_E2.getFileContentStrStack();
                var index = callStack; 
                if(callStack != null && FileContentStrList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < FileContentStrList.Count)
                    {
                        MsgReaderHelper_E2.FileContentStrDelegate method = FileContentStrList[currentIndex];
                        Dynamics.AX.Application.DocuRef p0 = arg0;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        return method(p0);
                    }
                }
                return MsgReaderHelper_E2.FileContentStrCore(arg0);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void nextExtractAttachments(Dynamics.AX.Application.MsgReaderHelper_E2 instance, Dynamics.AX.Application.DocuRef arg0)
            {
                var callStack = MsgReaderHelper_E2.getExtractAttachmentsStack();
                var index = callStack; 
                if(callStack != null && extractAttachmentsList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < extractAttachmentsList.Count)
                    {
                        MsgReaderHelper_E2.ExtractAttachmentsDelegate method = extractAttachmentsList[currentIndex];
                        Dynamics.AX.Application.DocuRef p0 = arg0;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        method(p0);
                        return;
                    }
                }
                MsgReaderHelper_E2.extractAttachmentsCore(arg0);
                return;
            }

            [System.Diagnostics.DebuggerHidden()]
            public static Dynamics.AX.Application.DocuRef nextCreateDocuRefFromCommon(Dynamics.AX.Application.MsgReaderHelper_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, System.String arg1, System.String arg2, System.Boolean useDefaultFileName, System.Boolean useDefaultDocuType)
            {
                var callStack = MsgReaderHelper_E2.getCreateDocuRefFromCommonStack();
                var index = callStack; 
                if(callStack != null && createDocuRefFromCommonList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < createDocuRefFromCommonList.Count)
                    {
                        MsgReaderHelper_E2.CreateDocuRefFromCommonDelegate method = createDocuRefFromCommonList[currentIndex];
                        Microsoft.Dynamics.Ax.Xpp.Common p0 = arg0;
                        System.String p1 = arg1;
                        System.String p2 = arg2;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        return method(p0, p1, p2);
                    }
                }
                return MsgReaderHelper_E2.createDocuRefFromCommonCore(arg0, arg1, arg2, useDefaultFileName, useDefaultDocuType);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void nextExtractAttachmentsAsync(Dynamics.AX.Application.MsgReaderHelper_E2 instance, System.Object[] arg0, System.String arg1, System.Boolean useDefaultParams, System.Boolean useDefaultCacheKey)
            {
                var callStack = MsgReaderHelper_E2.getExtractAttachmentsAsyncStack();
                var index = callStack; 
                if(callStack != null && extractAttachmentsAsyncList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < extractAttachmentsAsyncList.Count)
                    {
                        MsgReaderHelper_E2.ExtractAttachmentsAsyncDelegate method = extractAttachmentsAsyncList[currentIndex];
                        System.Object[] p0 = arg0;
                        System.String p1 = arg1;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        method(p0, p1);
                        return;
                    }
                }
                MsgReaderHelper_E2.extractAttachmentsAsyncCore(arg0, arg1, useDefaultParams, useDefaultCacheKey);
                return;
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.Object[] nextExtractAttachmentDocRef(Dynamics.AX.Application.MsgReaderHelper_E2 instance, System.Object[] arg0, System.Threading.CancellationToken arg1)
            {
                var callStack = MsgReaderHelper_E2.getExtractAttachmentDocRefStack();
                var index = callStack; 
                if(callStack != null && extractAttachmentDocRefList != null && index.Count > 0)
                {
                    int currentIndex;
                    if ((currentIndex = index.Peek()) < extractAttachmentDocRefList.Count)
                    {
                        MsgReaderHelper_E2.ExtractAttachmentDocRefDelegate method = extractAttachmentDocRefList[currentIndex];
                        System.Object[] p0 = arg0;
                        System.Threading.CancellationToken p1 = arg1;
                        
                        var range = index;
                        range.Pop();
                        range.Push(currentIndex + 1);
                        return method(p0, p1);
                    }
                }
                return MsgReaderHelper_E2.extractAttachmentDocRefCore(arg0, arg1);
            }
        }
        
        private sealed class DocuRefContext
        {
            public Microsoft.Dynamics.Ax.Xpp.Common record;
            public System.String _fileName;
            public System.String _docuType;
            public Dynamics.AX.Application.DocuRef docuRef;
            public Dynamics.AX.Application.DocuRef existDefault;
            public System.Boolean useDefaultFileName;
            public System.Boolean useDefaultDocuType;
            public DocuRefContext()
            {
            }
            public void initDocuType()
            {
                if (!string.IsNullOrEmpty(_docuType))
                {
                    return;
                }

                _docuType = EdtHelper.GetEdtStringTruncated(
                    Dynamics.AX.Application.DragDropParameters_E2.find().DocuTypeId, "DocuTypeId");
                if (!TrueFalseHelper.TrueFalse(_docuType))
                {
                    Dynamics.AX.Application.DocuType docuType = Dynamics.AX.Application.DocuType.findGroup(
                        Dynamics.AX.Application.ExtensibleEnumValues.DocuTypeGroup_Values.File);
                    if (!TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)docuType))
                    {
                        PredefinedFunctions.ttsbegin();
                        docuType.TypeId = EdtHelper.GetEdtStringTruncated("File", "DocuTypeId");
                        docuType.TypeGroup = Dynamics.AX.Application.ExtensibleEnumValues.DocuTypeGroup_Values.File;
                        docuType.ActionClassId = Dynamics.AX.Application.DocuActionArchive.__k_DocuActionArchiveId;
                        Dynamics.AX.Application.DocuAction action = docuType.docuAction();
                        if ((TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)action)) && (!action.canArchive()))
                        {
                            docuType.FilePlace = 
                                Dynamics.AX.Application.ExtensibleEnumValues.DocuFilePlace_Values.Database;
                            docuType.ArchivePath = EdtHelper.GetEdtStringTruncated("", "DocuPath");
                        }
                        docuType.doInsert();
                        PredefinedFunctions.ttscommit();
                    }
                    _docuType = EdtHelper.GetEdtStringTruncated((string.IsNullOrEmpty(
                        this._docuType)) ? docuType.TypeId : this._docuType, "DocuTypeId");
                 }
            }
        }
    }
}

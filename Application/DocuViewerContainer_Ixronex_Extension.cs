namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ExtensionOf("DocuViewerContainer")]
    public sealed class DocuViewerContainer_Ixronex_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuViewerContainer_Ixronex_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<DocuViewerContainer, DocuViewerContainer_Ixronex_Extension> __HostToExtensionMap__;

        public DocuViewerIFrameControl_ettach htmlViewer;
        public FormWidth origWidth;
        public FormHeight origHeight;
        public int origWidthVal;
        public int origHeightVal;
        public static XppPrePostDelegate funtionButtonClickedPre;
        public static XppPrePostDelegate funtionButtonClickedPost;
        public static XppPrePostDelegate dataSourceOnActivatedPre;
        public static XppPrePostDelegate dataSourceOnActivatedPost;

        #region Constructor, Finalizer and New/Construct methods

        [DebuggerHidden]
        public DocuViewerContainer_Ixronex_Extension()
            : base()
        {
            __InitFields();
        }

        [GeneratedCode(@"xppc", @"7.0.0.0")]
        static DocuViewerContainer_Ixronex_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<DocuViewerContainer, DocuViewerContainer_Ixronex_Extension>();
                ReflectionCallHelper.InitializeXppType(@"DocuViewerContainer_Ixronex_Extension");
                __k_DocuViewerContainer_Ixronex_ExtensionId = PredefinedFunctions.ClassName2Id(@"DocuViewerContainer_Ixronex_Extension");
            }
            catch (Exception x)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", x);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_DocuViewerContainer_Ixronex_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type __type)
        {
            return __type == typeof(DocuViewerContainer_Ixronex_Extension);
        }

        [DebuggerHidden]
        public static DocuViewerContainer_Ixronex_Extension __GetExtensionFromHost__(DocuViewerContainer _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }

        #endregion

        public static void funtionButtonClicked(
            [In] DocuViewerContainer @this,
            [In] FormFunctionButtonControl _control)
        {
            bool enterededScope = false;
            XppPrePostArgs pp = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::funtionButtonClicked", 18u);
                enterededScope = ManagedSessionState.EnterPublisherScope("class:DocuViewerContainer_Ixronex_Extension.funtionButtonClicked", 1, "Fenvaza");
                if (funtionButtonClickedPre != null || funtionButtonClickedPost != null)
                {
                    pp = new XppPrePostArgs((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)@this);
                    if (funtionButtonClickedPre != null)
                    {
                        pp.addArg("_control", _control);
                        funtionButtonClickedPre(pp);
                        _control = (FormFunctionButtonControl)pp.getArg("_control");
                    }
                }
                DocuViewerContainer.DocuViewerContainerCoCHelper.__n712d1959d9bb6450e1c3bed9(@this, _control);
                if ((object)@this == null)
                {
                    throw new NullReferenceException();
                }
                DocuRef emptyDocuRef = new DocuRef();
                ((Common)emptyDocuRef).SetNullCursor();
                showHideContainer_E2(@this, emptyDocuRef);
                if (funtionButtonClickedPost != null)
                {
                    pp.setArg("_control", _control);
                    pp.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    funtionButtonClickedPost(pp);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::funtionButtonClicked", 18u);
                if (enterededScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuViewerContainer_Ixronex_Extension.funtionButtonClicked", 1, "Fenvaza");
                }
            }
        }

        public static void DataSource_OnActivated(
            [In] DocuViewerContainer @this,
            [In] FormDataSource sender,
            [In] FormDataSourceEventArgs e)
        {
            XppPrePostArgs pp = default;
            bool enterededScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::DataSource_OnActivated", 40u);
                enterededScope = ManagedSessionState.EnterPublisherScope("class:DocuViewerContainer_Ixronex_Extension.DataSource_OnActivated", 1, "Fenvaza");
                if (dataSourceOnActivatedPre != null || dataSourceOnActivatedPost != null)
                {
                    pp = new XppPrePostArgs((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)@this);
                    if (dataSourceOnActivatedPre != null)
                    {
                        pp.addArg("sender", sender);
                        pp.addArg("e", e);
                        dataSourceOnActivatedPre(pp);
                        sender = (FormDataSource)pp.getArg("sender");
                        e = (FormDataSourceEventArgs)pp.getArg("e");
                    }
                }
                DocuViewerContainer.DocuViewerContainerCoCHelper.__n47fad7701fc3ea176d154c60(@this, sender, e);

                DocuRef docuRef = new DocuRef();
                @this.isDocuRefDS = sender.table() == DocuRef.__k_DocuRefId;
                if (@this.isDocuRefDS)
                {
                    Common cursor = sender.cursor();
                    DocuRef mappedDocuRef = null;
                    if ((object)cursor.GetType() != typeof(Common))
                    {
                        mappedDocuRef = cursor.GetMapTable() as DocuRef;
                    }
                    if (mappedDocuRef != null)
                    {
                        docuRef = mappedDocuRef;
                    }
                    else
                    {
                        docuRef.SetNullCursor();
                    }
                    docuRef.Reread();
                    showHideContainer_E2(@this, docuRef);
                }
                else
                {
                    DocuRef emptyDocuRef = new DocuRef();
                    ((Common)emptyDocuRef).SetNullCursor();
                    showHideContainer_E2(@this, emptyDocuRef);
                }
                if (dataSourceOnActivatedPost != null)
                {
                    pp.setArg("sender", sender);
                    pp.setArg("e", e);
                    pp.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    dataSourceOnActivatedPost(pp);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::DataSource_OnActivated", 40u);
                if (enterededScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuViewerContainer_Ixronex_Extension.DataSource_OnActivated", 1, "Fenvaza");
                }
            }
        }

        private static void removeChildControls_E2(
            [In] DocuViewerContainer @this,
            [In] DocuAction _docuAction,
            [In] bool _showDocumentViewer)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::removeChildControls_E2", 74u);
                if ((object)@this == null)
                {
                    throw new NullReferenceException();
                }
                if (TrueFalseHelper.TrueFalse(__GetExtensionFromHost__(@this).htmlViewer))
                {
                    FormDesign design = ((FormControl)@this).formRun().design();
                    design.removeControl(((FormControl)__GetExtensionFromHost__(@this).htmlViewer).id());
                    if (__GetExtensionFromHost__(@this).origWidth != default(FormWidth))
                    {
                        int widthValue = __GetExtensionFromHost__(@this).origWidthVal;
                        ((FormContainerControl)@this).width(widthValue, (int)__GetExtensionFromHost__(@this).origWidth);
                    }
                    if (__GetExtensionFromHost__(@this).origHeight != default(FormHeight))
                    {
                        int heightValue = __GetExtensionFromHost__(@this).origHeightVal;
                        ((FormContainerControl)@this).height(heightValue, (int)__GetExtensionFromHost__(@this).origHeight);
                    }
                }
                if (TrueFalseHelper.TrueFalse(@this.annotatorControl) && _showDocumentViewer)
                {
                    ((FormControl)@this).formRun().design().removeControl(((FormControl)@this.annotatorControl).id());
                }
                if (TrueFalseHelper.TrueFalse(@this.documentViewerControl) && (!_showDocumentViewer || _docuAction is DocuActionNote || _docuAction is DocuActionURL))
                {
                    ((FormControl)@this).formRun().design().removeControl(((FormControl)@this.documentViewerControl).id());
                }
                if (TrueFalseHelper.TrueFalse(@this.urlLinkControl) && !(_docuAction is DocuActionURL))
                {
                    ((FormControl)@this).formRun().design().removeControl(((FormControl)@this.urlLinkControl).id());
                }
                if (TrueFalseHelper.TrueFalse(@this.textBoxControl) && !(_docuAction is DocuActionNote))
                {
                    ((FormControl)@this).formRun().design().removeControl(((FormControl)@this.textBoxControl).id());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::removeChildControls_E2", 74u);
            }
        }

        /// <summary>
        /// Shows or hides the container and its viewers for a document reference.
        /// </summary>
        /// <param name="_docuRef">
        /// The <c>DocuRef</c> record.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        private static void showHideContainer_E2(
            [In] DocuViewerContainer @this,
            [In] DocuRef _docuRef,
            [In, Optional, DefaultParameterValue(true)] bool useDefaultDocuRef)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::showHideContainer_E2", 182u);
                if (useDefaultDocuRef)
                {
                    DocuRef defaultDocuRef = new DocuRef();
                    ((Common)defaultDocuRef).SetNullCursor();
                    _docuRef = defaultDocuRef;
                }
                string fileType = PredefinedFunctions.GetNullString();
                string typeId = PredefinedFunctions.GetNullString();
                string note2 = PredefinedFunctions.GetNullString();
                string name = PredefinedFunctions.GetNullString();
                DocuRef ldocuRef = _docuRef;

                if (DragDropHelper_E2.checkFeature(DragDropFeature_E2.DisableDragDrop))
                {
                    if (!TrueFalseHelper.TrueFalse(ldocuRef))
                    {
                        if (TrueFalseHelper.TrueFalse(@this.selectedDocument))
                        {
                            if (@this.selectedDocument.parmCommonBufferTableId() == DocuRef.__k_DocuRefId && TrueFalseHelper.TrueFalse(@this.selectedDocument.parmSelected()) && TrueFalseHelper.TrueFalse(@this.selectedDocument.parmCommonBufferRecId()))
                            {
                                ldocuRef = DocuRef.findRecId(@this.selectedDocument.parmCommonBufferRecId());
                            }
                            else
                            {
                                @this.datasourceRecord = DocuViewerContainer_ettach.findRecord(@this.selectedDocument.parmCommonBufferTableId(), @this.selectedDocument.parmCommonBufferRecId());
                                fileType = @this.selectedDocument.parmFileType();
                                typeId = @this.selectedDocument.parmDocuTypeId();
                                note2 = @this.selectedDocument.parmDocuNotes();
                                name = @this.selectedDocument.parmName();
                            }
                            ((FormContainerControl)@this).visible(true);
                        }
                        else
                        {
                            ((FormContainerControl)@this).visible(false);
                            return;
                        }
                    }
                    @this.isNotesURL = false;
                    if (TrueFalseHelper.TrueFalse(ldocuRef.RecId))
                    {
                        fileType = ldocuRef.docuValue().FileType;
                        @this.datasourceRecord = ldocuRef;
                        typeId = ldocuRef.TypeId;
                        note2 = ldocuRef.Notes;
                        name = ldocuRef.Name;
                    }
                    DocuType docuType = DocuType.find(typeId);
                    DocuAction docuAction = DocuAction.newDocuType(docuType);
                    if ((object)@this == null)
                    {
                        throw new NullReferenceException();
                    }
                    removeChildControls_E2(@this, docuAction, @this.showDocumentViewer);
                    if (docuAction is DocuActionNote)
                    {
                        //Do nothing.
                    }
                    else
                    {
                        if (docuAction is DocuActionURL)
                        {
                            return;
                        }
                        if (!String.IsNullOrEmpty(fileType))
                        {
                            if (TrueFalseHelper.TrueFalse(@this.selectedDocument))
                            {
                                if (@this.showDocumentViewer)
                                {
                                    toggleControls_E2(@this, fileType);
                                }
                                else
                                {
                                    toggleControls_E2(@this, fileType);
                                }
                            }
                            else
                            {
                                toggleControls_E2(@this, fileType);
                            }
                        }
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::showHideContainer_E2", 182u);
            }
        }

        [DebuggerHidden]
        private static void showHideContainer_E2(
            [In] DocuViewerContainer @this)
        {
            DocuRef defaultDocuRef = default;
            showHideContainer_E2(@this, defaultDocuRef, true);
        }

        [DebuggerHidden]
        private static void showHideContainer_E2(
            [In] DocuViewerContainer @this,
            [In] DocuRef _docuRef)
        {
            showHideContainer_E2(@this, _docuRef, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        private static void toggleControls_E2(
            [In] DocuViewerContainer @this,
            [In] string _fileType,
            [In, Optional, DefaultParameterValue(true)] bool useDefaultFileType)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::toggleControls_E2", 221u);
                if (useDefaultFileType)
                {
                    _fileType = "";
                }
                if (!DragDropHelper_E2.checkFeature(DragDropFeature_E2.DisableDragDrop))
                {
                    _fileType = "";
                }
                if (@this.showDocumentViewer)
                {
                    if (EqualHelper.Equal(_fileType, "msg"))
                    {
                        AddEmailViewer(@this, _fileType);
                    }
                    else if (EqualHelper.Equal(_fileType, "eml"))
                    {
                        AddEmailViewer(@this, _fileType);
                    }
                }
                else
                {
                    if (EqualHelper.Equal(_fileType, "msg"))
                    {
                        AddEmailViewer(@this, _fileType);
                    }
                    else if (EqualHelper.Equal(_fileType, "eml"))
                    {
                        AddEmailViewer(@this, _fileType);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::toggleControls_E2", 221u);
            }
        }

        [DebuggerHidden]
        private static void toggleControls_E2(
            [In] DocuViewerContainer @this)
        {
            string defaultFileType = default;
            toggleControls_E2(@this, defaultFileType, true);
        }

        [DebuggerHidden]
        private static void toggleControls_E2(
            [In] DocuViewerContainer @this,
            [In] string _fileType)
        {
            toggleControls_E2(@this, _fileType, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        private static void AddEmailViewer(
            [In] DocuViewerContainer @this,
            [In] string _fileType,
            [In, Optional, DefaultParameterValue(true)] bool useDefaultFileType)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::AddEmailViewer", 322u);
                if (useDefaultFileType)
                {
                    _fileType = "msg";
                }
                string controlName = PlusHelper.Plus(@this.name(), "EmailViewer");

                if (__GetExtensionFromHost__(@this).origHeight == default(FormHeight))
                {
                    __GetExtensionFromHost__(@this).origHeight = (FormHeight)@this.heightMode();
                }
                if (__GetExtensionFromHost__(@this).origHeightVal == 0)
                {
                    __GetExtensionFromHost__(@this).origHeightVal = @this.heightValue();
                }
                if (__GetExtensionFromHost__(@this).origWidth == default(FormWidth))
                {
                    __GetExtensionFromHost__(@this).origWidth = (FormWidth)@this.widthMode();
                }
                if (__GetExtensionFromHost__(@this).origWidthVal == 0)
                {
                    __GetExtensionFromHost__(@this).origWidthVal = @this.widthValue();
                }
                @this.heightMode(2);
                @this.widthMode(2);
                DocuViewerContainerBuild build = (DocuViewerContainerBuild)@this.build();
                build.maxHeight(800);
                @this.parentControl().height(800);
                if (TrueFalseHelper.TrueFalse(@this.documentViewerControl))
                {
                    ((FormControl)@this).formRun().design().removeControl(((FormControl)@this.documentViewerControl).id());
                }
                __GetExtensionFromHost__(@this).htmlViewer = ((FormControl)@this).formRun().design().controlName(controlName) as DocuViewerIFrameControl_ettach;
                if (!(TrueFalseHelper.TrueFalse(__GetExtensionFromHost__(@this).htmlViewer)))
                {
                    __GetExtensionFromHost__(@this).htmlViewer = (DocuViewerIFrameControl_ettach)(FormControl)XppObjectBase.MakeReflectionCallOnObjectType(@this, "addControlEx", new object[]{ "DocuViewerIFrameControl_ettach", controlName});
                }
                DocuViewerIFrameControlBuild_ettach EmailVDCBuild = (object)((FormControl)__GetExtensionFromHost__(@this).htmlViewer).build() as DocuViewerIFrameControlBuild_ettach;
                Common datasourceRecord = @this.datasourceRecord;
                DocuRef mappedDocuRef = null;
                if ((object)datasourceRecord.GetType() != typeof(Common))
                {
                    mappedDocuRef = datasourceRecord.GetMapTable() as DocuRef;
                }
                if (mappedDocuRef == null)
                {
                    mappedDocuRef = new DocuRef();
                    ((Common)mappedDocuRef).SetNullCursor();
                }
                DocuRef docuRef = mappedDocuRef;
                if (TrueFalseHelper.TrueFalse(@this.selectedDocument))
                {
                    docuRef = DocuRef.findRecId(@this.selectedDocument.parmCommonBufferRecId());
                }
                Stream messageAsStream = DocumentManagement.getAttachmentStream(docuRef);

                MemoryStream ms = new MemoryStream();
                messageAsStream.CopyTo(ms);
                ms.Position = 0;

                SysEmailMessageRead msg = null;

                if (EqualHelper.Equal(_fileType, "msg"))
                {
                    msg = MsgReaderHelper_E2.ReadMSGStream(ms, docuRef);
                }
                else if (EqualHelper.Equal(_fileType, "eml"))
                {
                    msg = MsgReaderHelper_E2.readEMLStream(ms, docuRef);
                }
                ((FormControl)__GetExtensionFromHost__(@this).htmlViewer).visible(true);
                ((FormControl)__GetExtensionFromHost__(@this).htmlViewer).enabled(true);
                ((FormControl)__GetExtensionFromHost__(@this).htmlViewer).heightMode(3);
                ((FormControl)__GetExtensionFromHost__(@this).htmlViewer).widthMode(3);
                EmailVDCBuild.visible(true);
                EmailVDCBuild.enabled(true);
                EmailVDCBuild.widthMode(3);
                EmailVDCBuild.heightMode(3);
                EmailVDCBuild.source(msg.parmHtmlBody());
                __GetExtensionFromHost__(@this).htmlViewer.source(msg.parmHtmlBody());
                __GetExtensionFromHost__(@this).htmlViewer.title(msg.parmSubject());
                __GetExtensionFromHost__(@this).htmlViewer.applyBuild();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuViewerContainer_Ixronex_Extension::AddEmailViewer", 322u);
            }
        }

        [DebuggerHidden]
        private static void AddEmailViewer(
            [In] DocuViewerContainer @this)
        {
            string defaultFileType = default;
            AddEmailViewer(@this, defaultFileType, true);
        }

        [DebuggerHidden]
        private static void AddEmailViewer(
            [In] DocuViewerContainer @this,
            [In] string _fileType)
        {
            AddEmailViewer(@this, _fileType, false);
        }

        public class DocuViewerContainer_Ixronex_ExtensionCoCHelper
        {
            static DocuViewerContainer_Ixronex_ExtensionCoCHelper()
            {
            }
        }
    }
}

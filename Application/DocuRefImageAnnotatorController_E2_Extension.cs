using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [ExtensionOf("DocuRefImageAnnotatorController")]
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public sealed class DocuRefImageAnnotatorController_E2_Extension : XppObjectBase
    {
        private const int OperatorEqual = 18;
        private const int OperatorAnd = 13;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuRefImageAnnotatorController_E2_ExtensionId;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<DocuRefImageAnnotatorController, DocuRefImageAnnotatorController_E2_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate preFindDefaultAttachmentEnabledDocuRef;
        public static XppPrePostDelegate postFindDefaultAttachmentEnabledDocuRef;
        public static XppPrePostDelegate preGetImageList;
        public static XppPrePostDelegate postGetImageList;

        [DebuggerHidden]
        public DocuRefImageAnnotatorController_E2_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocuRefImageAnnotatorController_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<DocuRefImageAnnotatorController, DocuRefImageAnnotatorController_E2_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DocuRefImageAnnotatorController_E2_Extension");
                __k_DocuRefImageAnnotatorController_E2_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DocuRefImageAnnotatorController_E2_Extension");
            }
            catch (Exception __CompilerExceptionObjectName)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __CompilerExceptionObjectName);
            }
        }

        public override Int32 handle()
        {
            return __k_DocuRefImageAnnotatorController_E2_ExtensionId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override Boolean __shouldCallNew(Type e)
        {
            return e == typeof(DocuRefImageAnnotatorController_E2_Extension);
        }

        [DebuggerHidden]
        public static DocuRefImageAnnotatorController_E2_Extension __GetExtensionFromHost__(DocuRefImageAnnotatorController e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static DocuRef findDefaultAttachmentEnabledDocuRef(
            [In] string _refDataAreaId,
            [In] int _refTableId,
            [In] long _refRecId)
        {
            XppPrePostArgs __xppPre = null;

            if (preFindDefaultAttachmentEnabledDocuRef != null || postFindDefaultAttachmentEnabledDocuRef != null)
            {
                __xppPre = new XppPrePostArgs((object)null);

                if (preFindDefaultAttachmentEnabledDocuRef != null)
                {
                    __xppPre.addArg("_refDataAreaId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId"));
                    __xppPre.addArg("_refTableId", _refTableId);
                    __xppPre.addArg("_refRecId", _refRecId);
                    preFindDefaultAttachmentEnabledDocuRef(__xppPre);
                    _refDataAreaId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPre.getArg("_refDataAreaId"));
                    _refTableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__xppPre.getArg("_refTableId"));
                    _refRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(__xppPre.getArg("_refRecId"));
                }
            }

            DocuRef retVal_DocuRef = DocuRefImageAnnotatorController.DocuRefImageAnnotatorControllerCoCHelper.__ncc633a165c20c2528aa15201(null, _refDataAreaId, _refTableId, _refRecId);

            _refDataAreaId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId");

            if (DragDropHelper_E2.checkFeatureStr("InvoiceAttachments"))
            {

                if (!TrueFalseHelper.TrueFalse(retVal_DocuRef))
                {
                    if (DragDropHelper_E2.checkFeatureStr("findDefaultAttachmentEnabledDocuRef"))
                    {
                        retVal_DocuRef = TagDefinition_E2.findDocuRef(
                            _refDataAreaId,
                            _refTableId,
                            _refRecId
                            );
                    }
                }

            } // end-if feature

            if (postFindDefaultAttachmentEnabledDocuRef != null)
            {
                __xppPre.setArg("_refDataAreaId", _refDataAreaId);
                __xppPre.setArg("_refTableId", _refTableId);
                __xppPre.setArg("_refRecId", _refRecId);
                __xppPre.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                __xppPre.setReturnValue(retVal_DocuRef);
                postFindDefaultAttachmentEnabledDocuRef(__xppPre);

                Common returnedCommon = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(__xppPre.getReturnValue()) as Common;
                if (returnedCommon != null && returnedCommon.GetType() != typeof(Common))
                {
                    retVal_DocuRef = (DocuRef)returnedCommon.GetMapTable();
                }
                else
                {
                    retVal_DocuRef = new DocuRef();
                    retVal_DocuRef.SetNullCursor();
                }
            }

            return retVal_DocuRef;
        }

        public static List getImageList([In] DocuRefImageAnnotatorController _this)
        {
            XppPrePostArgs __xppPre = null;

            if (preGetImageList != null || postGetImageList != null)
            {
                __xppPre = new XppPrePostArgs(_this);

                if (preGetImageList != null)
                {
                    preGetImageList(__xppPre);
                }
            }

            List retVal_List = DocuRefImageAnnotatorController.DocuRefImageAnnotatorControllerCoCHelper.__n0311ba98e9b00c912b3e6264( _this );

            // Include images from DocuRef records found for the current record
            if (!DragDropHelper_E2.isdisabled() && DragDropHelper_E2.checkFeatureStr("InvoiceAttachments"))
            {
                DocuRef _docuRef = new DocuRef();
                int _tableId;
                long _recordId;
                string _dataAreaId = _this.commonBuffer.dataAreaId;
                DocuViewerContainerDocument _containerDoc = null;

                _recordId = _this.commonBuffer.RecId;
                _tableId = _this.commonBuffer.TableId;

                if (TrueFalseHelper.TrueFalse(_tableId) && TrueFalseHelper.TrueFalse(_recordId) && !String.IsNullOrEmpty(_dataAreaId))
                {
                    _docuRef = TagDefinition_E2.findDocuRef(_dataAreaId, _tableId, _recordId);

                    // Avoid duplicates for images already in the list
                    Map _map = new Map(Types.String, Types.String);

                    ListEnumerator _leIDRef = retVal_List.getEnumerator();
                    while (_leIDRef.Movenext())
                    {
                        _containerDoc = (DocuViewerContainerDocument)_leIDRef.Current();
                        _map.insert(_containerDoc.parmFileId(), _containerDoc.parmFileId());
                    }

                    while (TrueFalseHelper.TrueFalse(_docuRef))
                    {
                        DocuRef _existingDocuRef = new DocuRef();
                        _existingDocuRef.Find(_existingDocuRef.__tablehandle());
                        _existingDocuRef.Hint(DocuRef.__k_RefIdx_Idx_ID);

                        binNode _companyExpr = PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(_existingDocuRef, DocuRef.__k_RefCompanyId_ID),
                            new valueNode(_dataAreaId),
                            OperatorEqual);
                        binNode _tableExpr = PredefinedFunctions.newBinNode(
                            _companyExpr,
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(_existingDocuRef, DocuRef.__k_RefTableId_ID),
                                new valueNode(_tableId),
                                OperatorEqual),
                            OperatorAnd);
                        binNode _recordExpr = PredefinedFunctions.newBinNode(
                            _tableExpr,
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(_existingDocuRef, DocuRef.__k_RefRecId_ID),
                                new valueNode(_recordId),
                                OperatorEqual),
                            OperatorAnd);
                        PredefinedFunctions.Where(
                            PredefinedFunctions.newBinNode(
                                _recordExpr,
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(_existingDocuRef, DocuRef.__k_Name_ID),
                                    new valueNode(_docuRef.Name),
                                    OperatorEqual),
                                OperatorAnd),
                            _existingDocuRef);
                        _existingDocuRef.EndFind();

                        if (!TrueFalseHelper.TrueFalse(_existingDocuRef))
                        {
                            _containerDoc = createContainerDocument_E2(_this, _docuRef);
                            if (TrueFalseHelper.TrueFalse(_containerDoc))
                            {
                                if (!_map.exists(_containerDoc.parmFileId()))
                                {
                                    _map.insert(_containerDoc.parmFileId(), _containerDoc.parmFileId());
                                    retVal_List.addStart(_containerDoc);
                                }
                            }

                            _this.selectOneByDefault = true;
                        }
                        _docuRef.Next();
                    }
                }
            }

            if (postGetImageList != null)
            {
                __xppPre.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                __xppPre.setReturnValue(retVal_List);
                postGetImageList(__xppPre);
                retVal_List = (List)__xppPre.getReturnValue();
            }

            return retVal_List;
        }

        private static DocuViewerContainerDocument createContainerDocument_E2([In] DocuRefImageAnnotatorController _this, [In] DocuRef _docuRef)
        {
            DocuViewerContainerDocument _containerDoc;
            DocuValue _docuValue = _docuRef.docuValue();

            _containerDoc = DocuViewerContainerDocument.construct();

            _containerDoc.parmCommonBufferTableId(DocuRef.__k_DocuRefId);
            _containerDoc.parmCommonBufferRecId(_docuRef.RecId);
            _containerDoc.parmSelected((int)_docuRef.DefaultAttachment);

            _containerDoc.parmName(_docuRef.Name);

            // Use the unique identifier of the file from the DocuValue table
            if (TrueFalseHelper.TrueFalse(_docuValue.RecId))
            {
                _containerDoc.parmFileId(System.Guid.Parse(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Guid2Str(_docuValue.FileId)).ToString("D"));
            }
            else
            {
                _containerDoc.parmFileId(System.Guid.NewGuid().ToString("D"));
            }

            _containerDoc.parmFileType(_docuRef.docuValue().FileType);

            _containerDoc.parmDocuTypeId(_docuRef.TypeId);
            _containerDoc.parmDocuNotes(_docuRef.Notes);

            return _containerDoc;
        }

        public class DocuRefImageAnnotatorController_E2_ExtensionCoCHelper
        {
        }
    }
}

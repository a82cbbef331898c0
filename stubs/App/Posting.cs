// Stand-in for the host's posting and image viewer classes (not the host itself): FormletterParmData prepares
// the pending vendor invoice of a purchase order (header and lines) before posting, PurchInvoicePosting (the
// invoice posting's menu item) posts it, and DocuRefImageAnnotatorController lists a record's image attachments
// for the image viewer. FormletterParmData and the controller run their wrapped methods through the chain of
// command of the add-on's extension classes.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>The data of a document being posted: the pending invoice headers and lines, by RecId.</summary>
    public partial class FormletterParmData : XppObjectBase
    {
        PurchTable purchTable = new PurchTable();
        string parmId = "";

        /// <summary>The header records (VendInvoiceInfoTable) of the data, by RecId.</summary>
        public Map parmTableMap { get; set; }
        /// <summary>The line records (VendInvoiceInfoLine) of the data, by RecId.</summary>
        public Map parmLineMap { get; set; }

        public FormletterParmData() { }

        public FormletterParmData(PurchTable _purchTable) { purchTable = _purchTable ?? new PurchTable(); }

        public PurchTable parmPurchTable(PurchTable _purchTable = null) { if (_purchTable != null) purchTable = _purchTable; return purchTable; }

        public string parmParmId() => parmId;

        /// <summary>Creates the pending invoice of the purchase order: a header (from the order) and a line for each order line.</summary>
        public virtual void createData(bool _append = false)
            => ChainOfCommand.Run(this, "createData", new object[] { _append }, a => { createDataBody(CastHelper.ToBoolean(a[0])); return null; });

        void createDataBody(bool _append)
        {
            if (!_append || parmTableMap == null)
            {
                parmTableMap = new Map(Types.Int64, Types.Record);
                parmLineMap = new Map(Types.Int64, Types.Record);
            }
            if (purchTable.RecId == 0) return;
            if (string.IsNullOrEmpty(parmId)) parmId = Guid.NewGuid().ToString("N").Substring(0, 20).ToUpperInvariant();

            PredefinedFunctions.ttsbegin();
            VendInvoiceInfoTable header = new VendInvoiceInfoTable();
            header.ParmId = parmId;
            header.TableRefId = purchTable.PurchId;
            header.initFromPurchTable(purchTable);
            header.insert();
            parmTableMap.insert(header.RecId, header);

            PurchLine line = new PurchLine();
            line.Find(line.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(line, PurchLine.__k_PurchId_ID), new valueNode(purchTable.PurchId), 18), line);
            var lines = new List<PurchLine>();
            while (line.NextRec()) lines.Add((PurchLine)line.data());
            foreach (PurchLine purchLine in lines)
            {
                VendInvoiceInfoLine infoLine = new VendInvoiceInfoLine();
                infoLine.ParmId = parmId;
                infoLine.TableRefId = header.TableRefId;
                infoLine.InventTransId = purchLine.InventTransId;
                infoLine.OrigPurchId = purchLine.PurchId;
                infoLine.ItemId = purchLine.ItemId;
                infoLine.LineNum = purchLine.LineNumber;
                infoLine.insert();
                parmLineMap.insert(infoLine.RecId, infoLine);
            }
            PredefinedFunctions.ttscommit();
        }

        /// <summary>Reads the prepared records again after a re-selection.</summary>
        public virtual void reSelectEnd()
            => ChainOfCommand.Run(this, "reSelectEnd", new object[0], a => { reSelectEndBody(); return null; });

        void reSelectEndBody()
        {
            parmTableMap = Reread(parmTableMap);
            parmLineMap = Reread(parmLineMap);
        }

        static Map Reread(Map map)
        {
            if (map == null) return null;
            var result = new Map(Types.Int64, Types.Record);
            var e = map.getEnumerator();
            while (e.Movenext())
            {
                var record = (Common)e.currentValue();
                Common fresh = XppRuntime.NewRecord(record.TableId);
                fresh.Find(fresh.TableId);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(fresh, TableLookup.RecIdField), new valueNode(record.RecId), 18), fresh);
                fresh.EndFind();
                if (fresh.RecId != 0) result.insert(fresh.RecId, fresh);
            }
            return result;
        }

        /// <summary>The host's "next" members: each wrapper's call to next continues the chain.</summary>
        public static partial class FormletterParmDataCoCHelper
        {
            public static void __nbf49fa4b18f79d9e7a98cafa(FormletterParmData _this, bool _append, bool _optionalParameterAnchor)
                => ChainOfCommand.Next(_this, "createData", new object[] { _append });

            public static void __nee93e6f07500a9393e779e17(FormletterParmData _this)
                => ChainOfCommand.Next(_this, "reSelectEnd", new object[0]);
        }
    }

    /// <summary>The host's invoice posting of a purchase order, run by its menu item on the order: the posting data
    /// prepares the pending invoice, selects it again before posting, and each pending header goes to the vendor
    /// invoice journal.</summary>
    public partial class PurchInvoicePosting : XppObjectBase
    {
        public static void main(Args _args)
        {
            PurchTable order = _args?.record() as PurchTable;
            if (order == null || order.RecId == 0) throw new ErrorException("The invoice posting runs on a purchase order.");
            var data = new FormletterParmData(order);
            data.createData(false);
            data.reSelectEnd();
            PredefinedFunctions.ttsbegin();
            var e = data.parmTableMap.getEnumerator();
            while (e.Movenext())
            {
                var header = (VendInvoiceInfoTable)e.currentValue();
                var journal = new VendInvoiceJour();
                journal.PurchId = header.PurchId;
                journal.InvoiceId = header.Num;
                journal.InvoiceAccount = header.InvoiceAccount;
                journal.InvoiceDate = new Microsoft.Dynamics.Ax.Xpp.AxShared.Date(XppRuntime.UtcNow.Date);
                journal.insert();
            }
            PredefinedFunctions.ttscommit();
        }
    }

    /// <summary>What the image viewer shows: the images of a record (the base lists none).</summary>
    public partial class ImageAnnotatorController : XppObjectBase
    {
        /// <summary>The record whose images are shown.</summary>
        public Common commonBuffer { get; set; } = new Common();
        /// <summary>Whether the viewer selects one image when it opens.</summary>
        public bool selectOneByDefault { get; set; }

        public Common parmCommonBuffer(Common _commonBuffer = null)
        {
            if (_commonBuffer != null) commonBuffer = _commonBuffer;
            return commonBuffer;
        }

        /// <summary>The images to show (DocuViewerContainerDocument objects).</summary>
        public virtual List getImageList() => new List(Types.Class);
    }

    /// <summary>Feeds the image viewer with a record's image attachments.</summary>
    public partial class DocuRefImageAnnotatorController : ImageAnnotatorController
    {
        static readonly HashSet<string> imageTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "png", "jpg", "jpeg", "gif", "bmp", "tif", "tiff" };

        /// <summary>The record's default attachment (a reference marked DefaultAttachment).</summary>
        public static DocuRef findDefaultAttachmentEnabledDocuRef(string _refDataAreaId, int _refTableId, long _refRecId)
            => (DocuRef)ChainOfCommand.RunStatic(typeof(DocuRefImageAnnotatorController), "findDefaultAttachmentEnabledDocuRef",
                new object[] { _refDataAreaId, _refTableId, _refRecId },
                a => TableLookup.First(new DocuRef(), false,
                    DocuRef.__k_RefCompanyId_ID, CastHelper.ObjectToString(a[0]), DocuRef.__k_RefTableId_ID, CastHelper.ObjectToInt(a[1]),
                    DocuRef.__k_RefRecId_ID, CastHelper.ObjectToInt64(a[2]), DocuRef.__k_DefaultAttachment_ID, NoYes.Yes));

        /// <summary>The image attachments of the record, as the viewer's documents (DocuViewerContainerDocument).</summary>
        public override List getImageList()
            => (List)ChainOfCommand.Run(this, "getImageList", new object[0], a => getImageListBody());

        List getImageListBody()
        {
            var list = new List(Types.Class);
            Common record = commonBuffer;
            if (record == null || record.RecId == 0) return list;
            DocuRef docuRef = new DocuRef();
            docuRef.Find(docuRef.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(record.dataAreaId ?? ""), 18),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(record.TableId), 18), 13),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(record.RecId), 18), 13), docuRef);
            var refs = new List<DocuRef>();
            while (docuRef.NextRec()) refs.Add((DocuRef)docuRef.data());
            Type documentType = XppRuntime.FindType("DocuViewerContainerDocument");
            foreach (DocuRef r in refs)
            {
                DocuValue value = r.docuValue();
                if (value.RecId == 0 || !imageTypes.Contains(value.FileType) || documentType == null) continue;
                object document = XppRuntime.Call(null, documentType, "construct", new object[0]);
                XppRuntime.Call(document, null, "parmCommonBufferTableId", new object[] { DocuRef.__k_DocuRefId });
                XppRuntime.Call(document, null, "parmCommonBufferRecId", new object[] { r.RecId });
                XppRuntime.Call(document, null, "parmSelected", new object[] { (int)r.DefaultAttachment });
                XppRuntime.Call(document, null, "parmName", new object[] { r.Name });
                XppRuntime.Call(document, null, "parmFileId", new object[] { value.FileId.ToString("D") });
                XppRuntime.Call(document, null, "parmFileType", new object[] { value.FileType });
                XppRuntime.Call(document, null, "parmDocuTypeId", new object[] { r.TypeId });
                XppRuntime.Call(document, null, "parmDocuNotes", new object[] { r.Notes });
                if (r.DefaultAttachment == NoYes.Yes) selectOneByDefault = true;
                list.addEnd(document);
            }
            return list;
        }

        /// <summary>The host's "next" members: each wrapper's call to next continues the chain.</summary>
        public static partial class DocuRefImageAnnotatorControllerCoCHelper
        {
            public static DocuRef __ncc633a165c20c2528aa15201(object _this, string _refDataAreaId, int _refTableId, long _refRecId)
                => (DocuRef)ChainOfCommand.NextStatic(typeof(DocuRefImageAnnotatorController), "findDefaultAttachmentEnabledDocuRef", new object[] { _refDataAreaId, _refTableId, _refRecId });

            public static List __n0311ba98e9b00c912b3e6264(DocuRefImageAnnotatorController _this)
                => (List)ChainOfCommand.Next(_this, "getImageList", new object[0]);
        }
    }
}

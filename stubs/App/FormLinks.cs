// Stand-in for the host's standard application (not the host itself): the members of application classes that
// take forms (attachment counts and document handling of a form's record).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DocuRef
    {
        /// <summary>Opens document handling (the DocuView form) for a record, called from a form.</summary>
        public static FormRun openDocHandling(Common _record, object _caller)
            => HostForms.Open("DocuView", _caller as XppObjectBase, _record);

        /// <summary>The number of attachments of the form's current record, counted up to ten.</summary>
        public static int getAttachmentCountTop10(FormRun _formRun)
            => CastHelper.ObjectToInt(ChainOfCommand.RunStatic(typeof(DocuRef), "getAttachmentCountTop10", new object[] { _formRun },
                a => CountTop10(a[0] as FormRun)));

        static int CountTop10(FormRun formRun)
        {
            Common record = formRun?.docCursor();
            if (record == null || record.RecId == 0) return 0;
            var docuRef = new DocuRef();
            int count = 0;
            docuRef.Search(docuRef.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, __k_RefTableId_ID), new valueNode(record.TableId), 18),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, __k_RefRecId_ID), new valueNode(record.RecId), 18), 13), docuRef);
            while (count < 10 && docuRef.NextRec()) count++;
            return count;
        }

        public static partial class DocuRefCoCHelper
        {
            /// <summary>next getAttachmentCountTop10 (a static method: no instance).</summary>
            public static int __n6321b0935dcb180e276c3b82(object _instance, FormRun _formRun)
                => CastHelper.ObjectToInt(ChainOfCommand.NextStatic(typeof(DocuRef), "getAttachmentCountTop10", new object[] { _formRun }));
        }
    }

    public partial class Docu
    {
        /// <summary>The host's answer to Info.docu_reSearch: the form's attachment count is shown again.</summary>
        public static void docu_reSearchSubscriber(FormRun _formRun)
        {
            if (_formRun == null) return;
            HostUser.Show(_formRun.name() + ": attachments " + DocuRef.getAttachmentCountTop10(_formRun));
        }
    }

    public static partial class ExtensionObjectAggregator
    {
        /// <summary>Debugger support: the extension objects of an object (none are kept by the stand-in).</summary>
        public static object GetExtensionsOnObject(Type type, object instance) => null;
    }
}

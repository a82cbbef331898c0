/*
 * Extends the DocuParameters form so that, after the form's own helper call in init, the
 * Defaults_DocumentTypeSelection and Defaults_ImageThumbs controls are shown only when the
 * drag-and-drop parameter's function setting equals DragDropLicenseType_E2.Function. A static
 * constructor registers the class and records its runtime class id. A weak table pairs each form
 * instance with one extension object.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;
    
    [ExtensionOf("DocuParameters")]
    public sealed class DocuParameters_Ixronex_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuParameters_Ixronex_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<Dynamics.AX.Application.Forms.DocuParameters, DocuParameters_Ixronex_Extension> __HostToExtensionMap__;

        static DocuParameters_Ixronex_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<Dynamics.AX.Application.Forms.DocuParameters, DocuParameters_Ixronex_Extension>();
                ReflectionCallHelper.InitializeXppType("DocuParameters_Ixronex_Extension");
                __k_DocuParameters_Ixronex_ExtensionId = PredefinedFunctions.ClassName2Id("DocuParameters_Ixronex_Extension");
            }
            catch (Exception ex)
            {
                // Any failure while creating the table or getting the id is rethrown as an
                // ApplicationException that keeps the original as its inner exception.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [DebuggerHidden()]
        public DocuParameters_Ixronex_Extension()
        {
        }

        public override int handle()
        {
            // Returns the class id fetched once in the static constructor, so every instance
            // reports the same value.
            return __k_DocuParameters_Ixronex_ExtensionId;
        }

        [DebuggerHidden()]
        public static DocuParameters_Ixronex_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.DocuParameters e)
        {
            // The first lookup for a form creates its extension object, and later lookups return
            // that same object. The weak table does not keep the form alive.
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void init(Dynamics.AX.Application.Forms.DocuParameters _this)
        {
            Dynamics.AX.Application.Forms.DocuParameters.DocuParametersCoCHelper.__nedf5550e2b3a412e32b4d4bc(_this);
            // hasFunc is true only for an exact match with Function; any other returned value
            // hides both controls.
            bool hasFunc = DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.Function;

            // If the user doesn't have the E2 drag and drop function disable these controls
            FormControl fc;
            
            fc = _this.design().controlName("Defaults_DocumentTypeSelection");
            // A control missing from the design yields null and is skipped, so init does not fail
            // on forms without it.
            if (fc != null)
            {
                fc.visible(hasFunc);
            }

            fc = _this.design().controlName("Defaults_ImageThumbs");
            if (fc != null)
            {
                fc.visible(hasFunc);
            }
        }
    }
}

using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Extension of the 'DragDropFormPart_E2' form.
    /// </summary>
    [ExtensionOf("DragDropFormPart_E2")]
    public sealed partial class DragDropFormPart_E2_ettach_Extension : XppObjectBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DragDropFormPart_E2_ettach_Extension" /> class.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public DragDropFormPart_E2_ettach_Extension()
            : base()
        {
            this.__InitFields();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Runs the static constructor for the <see cref="DragDropFormPart_E2_ettach_Extension" /> class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropFormPart_E2_ettach_Extension()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DragDropFormPart_E2_ettach_Extension");
                __k_DragDropFormPart_E2_ettach_ExtensionId = PredefinedFunctions.ClassName2Id("DragDropFormPart_E2_ettach_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Initializes the fields contained in this class.
        /// </summary>
        private void __InitFields()
        {
            this.selecteddocuType = PredefinedFunctions.GetNullString();
        }

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static class __DragDropFormPart_E2_ettach_Extension
    {
        #region Method

        [System.Diagnostics.DebuggerHidden]
        public static DragDropFormPart_E2_ettach_Extension GetDragDropFormPart_E2_ettach_Extension(this Forms.DragDropFormPart_E2 _this)
        {
            return DragDropFormPart_E2_ettach_Extension.__GetExtensionFromHost__(_this);
        }

        #endregion

    }
}

/*
 * Declares the static delegate that all instances share and that __InitDataMethods fills on first
 * use, plus an empty nested helper class.
 */
namespace Dynamics.AX.Application.Forms
{
    using System;
    
    
    /// <summary>
    /// TagDefinition_E2 class implements the <c>FormRun</c>.
    /// </summary>
    public partial class TagDefinition_E2 : FormRun
    {
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        public class TagDefinition_E2CoCHelper
        {
    
        }
    }
}

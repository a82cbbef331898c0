/*
 * Sets up the TagDefinition_E2 form run. Both constructors send their Args through __SetupArgs,
 * which hands them to the base FormRun and then caches the Form and a self-reference. The static
 * constructor resolves classId once for the type. The private properties lazily read the record
 * buffer, Query and QueryRun from the data source named TagDefinition_E2 and keep each in a
 * backing field until a setter replaces it. init calls __InitializeExtDesign to fetch the form's
 * design.
 */
namespace Dynamics.AX.Application.Forms
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TagDefinition_E2 class implements the <c>FormRun</c>.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form))]
    public partial class TagDefinition_E2 : FormRun
    {
        /// <summary>
        /// Holds the id of the FormRun class, not an id of its own for this form; handle and
        /// kernelhandle both return it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int classId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TagDefinition_E2 _TagDefinition_E2;
        public FormDataSource TagDefinition_E2_ds;
        /// <summary>
        /// Backing caches for TagDefinition_E2_q and TagDefinition_E2_qr; each stays null until its
        /// property is first read.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TagDefinition_E2_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TagDefinition_E2_qr;
        public Form form;
        public TagDefinition_E2 element;
        public TagDefinition_E2()
        {
            // Used when no caller supplies Args: builds its own and names it after the form.
            xArgs args = new Args();
            args.name("TagDefinition_E2");
            __SetupArgs(args);
        }
    
        static TagDefinition_E2()
        {
            try
            {
                // A failure in either call is rethrown as ApplicationException, which the runtime
                // then surfaces as TypeInitializationException on first use of the type.
                classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.TagDefinition_E2");
            }
            catch (System.Exception __exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
            }
        }
    
        /// <summary>
        /// Returns the data source's cursor, fetched once and cached. Without the data source, each
        /// read returns a new empty buffer and nothing is cached. If the cursor is of another type,
        /// the cast yields null, so the cache stays empty and the next read tries again.
        /// </summary>
        private Dynamics.AX.Application.TagDefinition_E2 TagDefinitionRecord
        {
            get
            {
                if (this._TagDefinition_E2 == null)
                {
                    FormObjectSet _fdsdatasource1 = (FormObjectSet)this.dataSource("TagDefinition_E2");
                    if (_fdsdatasource1 is null)
                    {
                        return new Dynamics.AX.Application.TagDefinition_E2();
                    }
                    this._TagDefinition_E2 = _fdsdatasource1.cursor() as Dynamics.AX.Application.TagDefinition_E2;
                }
                return this._TagDefinition_E2;
            }
            set
            {
                this._TagDefinition_E2 = value;
                return;
            }
        }
    
        /// <summary>
        /// Unlike TagDefinitionRecord, this has no empty fallback, so the data source must exist.
        /// TagDefinition_E2_qr follows the same pattern for the QueryRun.
        /// </summary>
        private Query TagDefinition_E2_q
        {
            get
            {
                if (this._TagDefinition_E2_q == null)
                {
                    FormObjectSet _fdsdatasource1 = (FormObjectSet)this.dataSource("TagDefinition_E2");
                    this._TagDefinition_E2_q = ((FormDataSource)_fdsdatasource1).query() as Query;
                }
                return this._TagDefinition_E2_q;
            }
            set
            {
                this._TagDefinition_E2_q = value;
                return;
            }
        }
    
        private QueryRun TagDefinition_E2_qr
        {
            get
            {
                if (this._TagDefinition_E2_qr == null)
                {
                    FormObjectSet _fdsdatasource1 = (FormObjectSet)this.dataSource("TagDefinition_E2");
                    this._TagDefinition_E2_qr = ((FormDataSource)_fdsdatasource1).queryRun() as QueryRun;
                }
                return this._TagDefinition_E2_qr;
            }
            set
            {
                this._TagDefinition_E2_qr = value;
                return;
            }
        }
    
        /// <summary>
        /// Lets a debugger list the extension objects attached to this instance; RootHidden shows
        /// them inline rather than under this property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.TagDefinition_E2), this);
            }
        }
    

        private xArgs xArgs;
        private void __SetupArgs(xArgs args)
        {
            xArgs = args;
            // The name is reset to this form's only when the caller supplied no object.
            if (xArgs.@object() == null)
            {
                xArgs.name("TagDefinition_E2");
            }
            element = this;
            base.@new(this.xArgs);
            // form is read from the base only after base.@new has taken the Args.
            form = base.form();
            base.RegisterXppILImplementation(@"Forms.TagDefinition_E2");
        }
    
        public TagDefinition_E2(xArgs args)
        {
            __SetupArgs(args);
        }
    
        /// <summary>
        /// Static, so it works on whichever FormRun is passed; it casts that run to xFormRun to
        /// reach its Form, reads the design and data source, and returns that Form.
        /// </summary>
        internal static Form __InitializeExtDesign(
            [System.Runtime.InteropServices.InAttribute()]
            FormRun formRun)
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", @"Dynamics.AX.Application.Forms.TagDefinition_E2::__InitializeExtDesign", 33);
            // The scope is left in finally only if entering it returned true, which keeps scopes
            // balanced even when the body throws.
            bool _fcsPublisherScoped = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TagDefinition_E2.__InitializeExtDesign", 1, "Fenvaza");
            try
            {
                Form _ret = 
                ((xFormRun)formRun).form
                ()
            ;
                FormBuildDesign buildDesign = null;
                FormBuildDataSource _fbds = null;
                buildDesign = _ret.design();
                _fbds = _ret.dataSource("TagDefinition_E2");
                return _ret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", @"Dynamics.AX.Application.Forms.TagDefinition_E2::__InitializeExtDesign", 33);
                if (_fcsPublisherScoped)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TagDefinition_E2.__InitializeExtDesign", 1, "Fenvaza");
                }
            }
        }

    }
}

// Stand-in for the host runtime (not the host itself): what records, the infolog and dialogs have to do with forms.
// A record shown by a form data source knows its data source; the infolog raises docu_reSearch and onActivate for
// the host's forms; a dialog built from a form design runs that form.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class Common
    {
        /// <summary>The form data source this buffer belongs to (its cursor, or a record it handed out).</summary>
        internal global::Dynamics.AX.Application.FormDataSource FormDataSourceValue;

        /// <summary>The form data source the record is shown in (null for a record of no form).</summary>
        public global::Dynamics.AX.Application.FormDataSource dataSource() => FormDataSourceValue;

        public bool isFormDataSource() => FormDataSourceValue != null;

        /// <summary>Calls a table method when the record's class (or an extension of it) has one.</summary>
        internal object MakeReflectionCallIfExists(string method, params object[] args)
        {
            try { return XppRuntime.Call(this, null, method, args); }
            catch (MissingMethodException) { return null; }
        }
    }
}

namespace Dynamics.AX.Application
{
    public partial class Info
    {
        public delegate void docu_reSearchType(FormRun formRun);
        public delegate void onActivateType(FormRun formRun, Info info);

        /// <summary>docu_reSearch: raised when the attachments of a form's record are to be searched again.</summary>
        public static docu_reSearchType __nbde54522a5de8a70dab41029;
        /// <summary>onActivate: raised when a form becomes the active one.</summary>
        public static onActivateType __n99c473ceeb82cd677fa97e7a;

        FormRun lastActivatedForm;

        public virtual void setLastActivatedForm(FormRun formRun) => lastActivatedForm = formRun;
        public virtual FormRun lastActivatedFormRun() => lastActivatedForm;

        /// <summary>Raises docu_reSearch for a form (the host does so when a form's attachments change).</summary>
        public virtual void docu_reSearch(FormRun formRun) => HostEvents.Raise(__nbde54522a5de8a70dab41029, formRun);

        /// <summary>Raises onActivate for a form (the host does so when the user activates a form).</summary>
        public virtual void onActivate(FormRun formRun)
        {
            lastActivatedForm = formRun;
            HostEvents.Raise(__n99c473ceeb82cd677fa97e7a, formRun, this);
        }
    }

    public partial class Dialog
    {
        FormRun dialogForm;
        Form dialogDesign;

        /// <summary>A dialog whose design is a form's: running it runs that form with the dialog as its caller.</summary>
        public Dialog(string _caption, object _caller, string _unused, object _formDesign) : this(_caption, _caller)
        {
            dialogDesign = _formDesign as Form;
        }

        public virtual object caller() => callerObject;

        /// <summary>The form the dialog shows (while it runs).</summary>
        public FormRun formRun() => dialogForm;

        /// <summary>Runs the dialog's form: the user answers through the host's queued answers (an action on the form,
        /// or "ok"/"cancel"); the dialog ends when the form closes.</summary>
        internal bool RunFormDialog()
        {
            var args = new Args(this);
            args.name(dialogDesign.name());
            dialogForm = HostForms.Create(dialogDesign.name(), args);
            dialogForm.init();
            dialogForm.run();
            while (!dialogForm.closed())
            {
                object answer = HostUser.Answer(captionText + ": " + dialogForm.name(), "cancel");
                if (answer is Action<FormRun> act) act(dialogForm);
                else if (string.Equals(CastHelper.ObjectToString(answer), "ok", StringComparison.OrdinalIgnoreCase)) dialogForm.closeOk();
                else dialogForm.closeCancel();
            }
            closedWithOk = dialogForm.closedOk();
            return closedWithOk;
        }

        internal bool IsFormDialog => dialogDesign != null;
    }
}

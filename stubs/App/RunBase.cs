// Stand-in for the host's RunBase framework, batch framework and dialogs (not the host itself): RunBase and
// RunBaseBatch (prompt, dialog with its batch processing choice, pack/unpack, runOperation), task bundles, batch jobs
// saved as BatchJob and Batch rows and run by the stand-in's batch server (BatchServer.RunWaiting), recurrences, Box
// and dialogs that take their answers from HostUser.Answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public interface BatchRetryable { }
    public interface SysPackable { }
    public interface SysClientIRecurringBatch { }

    public enum DialogButton { Ok = 1, Cancel = 2, Yes = 3, No = 4, YesToAll = 5, NoToAll = 6 }

    /// <summary>Prompts to the user: the answer is the next one in HostUser.Answers, else the default button.</summary>
    public static partial class Box
    {
        /// <summary>
        /// Here, as in yesNo and okCancel, the title and help text are never read, so the answer
        /// depends only on the text and default button; the platform's Box shows the title on the
        /// dialog it opens.
        /// </summary>
        public static DialogButton yesNoCancel(string _text, DialogButton _defaultButton, string _title = "", string _helpText = "")
            => Answer(_text, _defaultButton, DialogButton.Yes, DialogButton.No, DialogButton.Cancel);

        public static DialogButton yesNo(string _text, DialogButton _defaultButton, string _title = "", string _helpText = "")
            => Answer(_text, _defaultButton, DialogButton.Yes, DialogButton.No, DialogButton.No);

        public static DialogButton okCancel(string _text, DialogButton _defaultButton, string _title = "", string _helpText = "")
            => Answer(_text, _defaultButton, DialogButton.Ok, DialogButton.Cancel, DialogButton.Cancel);

        /// <summary>An answer as a button: a DialogButton, a button's name, true (the first button) or false (the second).</summary>
        internal static DialogButton Answer(string text, DialogButton defaultButton, DialogButton yes, DialogButton no, DialogButton cancel)
        {
            object answer = HostUser.Answer(text, defaultButton);
            switch (answer)
            {
                case DialogButton b: return b;
                case bool flag: return flag ? yes : no;
                case string s when Enum.TryParse(s.Trim(), true, out DialogButton named): return named;
                case string s when s.Trim().Length > 0: return "yes|y|ok|true|1".Split('|').Contains(s.Trim().ToLowerInvariant()) ? yes : "cancel|c".Split('|').Contains(s.Trim().ToLowerInvariant()) ? cancel : no;
                case null: return defaultButton;
                default: return (DialogButton)CastHelper.ObjectToInt(answer);
            }
        }
    }

    /// <summary>A field of a dialog: its value, label and whether it is shown.</summary>
    public partial class DialogField : XppObjectBase
    {
        object fieldValue;
        bool isVisible = true;
        bool isEnabled = true;
        readonly string typeName;
        string labelText;
        readonly string help;

        public DialogField(string _typeName, object _value, string _label = "", string _help = "")
        {
            typeName = _typeName ?? "";
            fieldValue = _value;
            labelText = _label ?? "";
            help = _help ?? "";
        }

        public object value() => fieldValue;
        public object value(object _value) { fieldValue = _value; return fieldValue; }
        public bool visible() => isVisible;
        public bool visible(bool _visible) { isVisible = _visible; return isVisible; }
        public bool enabled(bool _enabled) { isEnabled = _enabled; return isEnabled; }
        public bool allowEdit(bool _allowEdit) => enabled(_allowEdit);
        public string label() => labelText;
        public string label(string _label) { labelText = _label ?? ""; return labelText; }
        public string helpText() => help;
        public string typeId() => typeName;

        /// <summary>Takes the user's answer for the field, in the field's kind (its type name or its current value's type).</summary>
        internal void Answer(object answer)
        {
            if (answer == null) return;
            Type t = fieldValue?.GetType();
            if (typeName.Equals("NoYesId", StringComparison.OrdinalIgnoreCase) || typeName.Equals("NoYes", StringComparison.OrdinalIgnoreCase) || t == typeof(bool) || t == typeof(NoYes))
            {
                bool on = answer is string s ? "yes|y|true|1|on".Split('|').Contains(s.Trim().ToLowerInvariant()) : CastHelper.ToBoolean(answer);
                fieldValue = t == typeof(bool) ? (object)on : on ? NoYes.Yes : NoYes.No;
            }
            else if (typeName.Equals("Integer", StringComparison.OrdinalIgnoreCase) || t == typeof(int)) fieldValue = CastHelper.ObjectToInt(answer);
            else if (t == typeof(long)) fieldValue = CastHelper.ObjectToInt64(answer);
            else if (t == typeof(decimal)) fieldValue = CastHelper.ObjectToReal(answer);
            else if (t != null && t.IsEnum) fieldValue = answer is string es ? Enum.Parse(t, es, true) : Enum.ToObject(t, CastHelper.ObjectToInt64(answer));
            else fieldValue = answer is string ? answer : CastHelper.ObjectToString(answer);
        }
    }

    /// <summary>A dialog: the user answers each visible field in order, then OK or Cancel.</summary>
    public partial class Dialog : XppObjectBase
    {
        protected readonly List<DialogField> fields = new List<DialogField>();
        protected string captionText;
        protected object callerObject;
        bool closedWithOk;

        public Dialog() : this("") { }

        public Dialog(string _caption, object _caller = null)
        {
            captionText = _caption ?? "";
            callerObject = _caller;
        }

        public string caption() => captionText;
        public string caption(string _caption) { captionText = _caption ?? ""; return captionText; }

        public DialogField addField(string _typeName, string _label = "", string _help = "") => addFieldValue(_typeName, null, _label, _help);

        public DialogField addFieldValue(string _typeName, object _value, string _label = "", string _help = "")
        {
            var field = new DialogField(_typeName, _value, _label, _help);
            fields.Add(field);
            return field;
        }

        /// <summary>Shows the dialog to the user: an answer for each visible field, then true (OK) or false (Cancel).</summary>
        public virtual bool run()
        {
            if (IsFormDialog) return RunFormDialog();
            // Every visible field is asked for an answer, including fields switched off through
            // enabled or allowEdit, and the help text is never shown; in a platform dialog a
            // disabled field cannot be edited by the user.
            foreach (var field in fields.Where(f => f.visible()))
                field.Answer(HostUser.Answer(captionText + ": " + field.label(), field.value()));
            closedWithOk = Box.Answer(captionText + ": OK?", DialogButton.Ok, DialogButton.Ok, DialogButton.Cancel, DialogButton.Cancel) == DialogButton.Ok;
            return closedWithOk;
        }

        public bool closedOk() => closedWithOk;
        public bool closedCancel() => !closedWithOk;
    }

    /// <summary>The dialog of a RunBase class.</summary>
    public partial class DialogRunbase : Dialog
    {
        public DialogRunbase(string _caption, object _caller = null) : base(_caption, _caller) { }
        public object caller() => callerObject;
    }

    /// <summary>A class that asks the user for its settings, packs them and runs.</summary>
    public partial class RunBase : XppObjectBase
    {
        public const int CurrentVersion = 1;
        protected XppObjectBase dialogObject;

        /// <summary>X++ new() of the framework (the subclasses' constructors call it).</summary>
        public virtual void @new() { }

        /// <summary>The caption: the class's static description(), else its name.</summary>
        public virtual string caption()
        {
            MethodInfo description = GetType().GetMethod("description", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null);
            return description != null ? CastHelper.ObjectToString(description.Invoke(null, null)) : GetType().Name;
        }

        public virtual XppObjectBase dialog() => dialogObject = new DialogRunbase(caption(), this);

        public virtual bool getFromDialog() => true;

        /// <summary>Shows the dialog; true when the user confirmed it and its values were taken. A class that can go to
        /// batch asks last whether it runs as a batch job (Batch processing).</summary>
        public virtual bool prompt()
        {
            XppObjectBase d = dialog();
            // Batch processing is the only batch setting this stub adds to the dialog, whereas the
            // platform's batch dialog also lets the user set the recurrence and alerts.
            DialogField batch = this is RunBaseBatch && d is Dialog b ? b.addFieldValue("NoYesId", NoYes.No, "Batch processing") : null;
            if (d is Dialog dlg && !dlg.run()) return false;
            if (batch != null) ((RunBaseBatch)this).batchProcessing = NoYes.Yes.Equals(batch.value());
            return getFromDialog();
        }

        public virtual void run() { }

        public virtual void runOperation() => run();

        public virtual object[] pack() => new object[] { CurrentVersion };

        public virtual bool unpack(object[] _packedClass) => getVersion(_packedClass) == CurrentVersion;

        /// <summary>The version a packed container starts with.</summary>
        public static int getVersion(object[] _packedClass)
        {
            object[] c = CastHelper.ObjectToContainer(_packedClass);
            return c.Length > 0 ? CastHelper.ObjectToInt(c[0]) : 0;
        }
    }

    public partial class Runbase : RunBase { }

    /// <summary>A RunBase class that can also run as a batch task.</summary>
    public partial class RunBaseBatch : RunBase
    {
        Batch currentBatch;
        internal bool batchProcessing;

        /// <summary>Runs now, or, when the user chose batch processing, saves a batch job with this task for the batch server.</summary>
        public override void runOperation()
        {
            if (!batchProcessing || isInBatch()) { run(); return; }
            BatchHeader job = BatchHeader.construct();
            job.addTask(this);
            job.save();
            Global.info(PredefinedFunctions.strfmt("%1 was added to the batch queue.", caption()));
        }

        public virtual bool canGoBatchJournal() => false;
        protected virtual bool canRunInNewSession() => true;

        /// <summary>The batch task running this object (set by the batch server).</summary>
        public Batch parmCurrentBatch(Batch _batch = null)
        {
            if (_batch != null) currentBatch = _batch;
            return currentBatch ?? new Batch();
        }

        public bool isInBatch() => currentBatch != null && currentBatch.RecId != 0;

    }

    /// <summary>A batch task that runs a list of smaller tasks.</summary>
    public partial class BatchTaskBundle : RunBaseBatch
    {
        public List bundledTasksList = new List(Types.Class);

        /// <summary>The class ids the bundle takes (none: any class).</summary>
        public virtual object[] getSupportedTasksList() => ContainerHelper.connull;

        public virtual bool isFull() => false;

        public virtual bool isTaskLargerThanMyBaseCapacity(RunBaseBatch _task) => isFull();

        public bool isEmpty() => bundledTasksList.elements() == 0;

        public void addTask(RunBaseBatch _task)
        {
            if (_task == null) return;
            object[] supported = getSupportedTasksList();
            int classId = PredefinedFunctions.ClassName2Id(_task.GetType().Name);
            if (supported.Length > 0 && !supported.Any(s => CastHelper.ObjectToInt(s) == classId))
                throw new ErrorException(PredefinedFunctions.strfmt("The task %1 cannot be added to the bundle %2.", _task.GetType().Name, GetType().Name));
            if (isTaskLargerThanMyBaseCapacity(_task))
                throw new ErrorException(PredefinedFunctions.strfmt("The bundle %1 is full.", GetType().Name));
            bundledTasksList.addEnd(_task);
        }

        /// <summary>Runs the bundled tasks in order; a failing task is reported and the others still run.</summary>
        public override void run()
        {
            var e = bundledTasksList.getEnumerator();
            while (e.Movenext())
            {
                var task = (RunBaseBatch)e.Current();
                if (isInBatch()) task.parmCurrentBatch(parmCurrentBatch());
                try { task.runOperation(); }
                catch (Exception ex) when (!(ex is OutOfMemoryException))
                {
                    Global.error(PredefinedFunctions.strfmt("%1: %2", task.GetType().Name, ex.Message));
                }
            }
        }

        /// <summary>[version, count, class id, packed task, class id, packed task ...]</summary>
        public override object[] pack()
        {
            var items = new List<object> { CurrentVersion, bundledTasksList.elements() };
            var e = bundledTasksList.getEnumerator();
            while (e.Movenext())
            {
                var task = (RunBaseBatch)e.Current();
                items.Add(PredefinedFunctions.ClassName2Id(task.GetType().Name));
                items.Add(task.pack());
            }
            return items.ToArray();
        }

        public override bool unpack(object[] _packedClass)
        {
            object[] c = CastHelper.ObjectToContainer(_packedClass);
            if (getVersion(c) != CurrentVersion || c.Length < 2) return false;
            bundledTasksList = new List(Types.Class);
            int count = CastHelper.ObjectToInt(c[1]);
            for (int i = 0; i < count && 3 + 2 * i < c.Length; i++)
            {
                var task = (RunBaseBatch)ClassFactory.makeObjectOnServer(CastHelper.ObjectToInt(c[2 + 2 * i]));
                if (task == null || !task.unpack(CastHelper.ObjectToContainer(c[3 + 2 * i]))) return false;
                bundledTasksList.addEnd(task);
            }
            return true;
        }
    }

    public enum SysRecurrenceUnit { Minute = 0, Hour = 1, Day = 2, Week = 3, Month = 4, Year = 5 }

    /// <summary>Recurrences of batch jobs: [version, unit, [unit values], end kind (0 none, 1 after count, 2 by date), count, end date].</summary>
    public static partial class SysRecurrence
    {
        public const int NoEnd = 0, EndAfter = 1, EndBy = 2;

        /// <summary>Once: every day, ending after one run.</summary>
        public static object[] defaultRecurrence() => new object[] { 1, (int)SysRecurrenceUnit.Day, new object[] { 1 }, EndAfter, 1, AxShared.Date.Null };

        static object[] Normal(object[] recurrence)
        {
            object[] c = CastHelper.ObjectToContainer(recurrence);
            return c.Length >= 6 ? (object[])c.Clone() : defaultRecurrence();
        }

        public static SysRecurrenceUnit getRecurrenceUnit(object[] _recurrence) => (SysRecurrenceUnit)CastHelper.ObjectToInt(Normal(_recurrence)[1]);
        public static object[] getRecurrenceUnitValue(object[] _recurrence) => CastHelper.ObjectToContainer(Normal(_recurrence)[2]);

        public static object[] setRecurrenceUnit(object[] _recurrence, SysRecurrenceUnit _unit, int _unitValue = 1)
        {
            object[] c = Normal(_recurrence);
            c[1] = (int)_unit;
            c[2] = new object[] { _unitValue };
            return c;
        }

        public static object[] setRecurrenceNoEnd(object[] _recurrence) { object[] c = Normal(_recurrence); c[3] = NoEnd; return c; }

        public static object[] setRecurrenceEndAfter(object[] _recurrence, int _count) { object[] c = Normal(_recurrence); c[3] = EndAfter; c[4] = _count; return c; }

        public static int getRecurrenceEndKind(object[] _recurrence) => CastHelper.ObjectToInt(Normal(_recurrence)[3]);
        public static int getRecurrenceEndAfter(object[] _recurrence) => CastHelper.ObjectToInt(Normal(_recurrence)[4]);

        /// <summary>The next start after a run, or null when the recurrence has ended (runsDone runs so far).</summary>
        public static DateTime? next(object[] _recurrence, DateTime _lastStart, int _runsDone)
        {
            object[] c = Normal(_recurrence);
            int kind = CastHelper.ObjectToInt(c[3]);
            if (kind == EndAfter && _runsDone >= CastHelper.ObjectToInt(c[4])) return null;
            object[] values = CastHelper.ObjectToContainer(c[2]);
            int step = Math.Max(1, values.Length > 0 ? CastHelper.ObjectToInt(values[0]) : 1);
            DateTime n;
            switch ((SysRecurrenceUnit)CastHelper.ObjectToInt(c[1]))
            {
                case SysRecurrenceUnit.Minute: n = _lastStart.AddMinutes(step); break;
                case SysRecurrenceUnit.Hour: n = _lastStart.AddHours(step); break;
                case SysRecurrenceUnit.Week: n = _lastStart.AddDays(7 * step); break;
                case SysRecurrenceUnit.Month: n = _lastStart.AddMonths(step); break;
                case SysRecurrenceUnit.Year: n = _lastStart.AddYears(step); break;
                default: n = _lastStart.AddDays(step); break;
            }
            if (kind == EndBy && n.Date > AxShared.Date.From(c[5]).Value) return null;
            return n;
        }
    }

    /// <summary>A batch job being set up or changed: its tasks, start, recurrence and log level, saved to BatchJob and Batch.</summary>
    public partial class BatchHeader : XppObjectBase
    {
        readonly BatchJob job;
        readonly List<RunBaseBatch> newTasks = new List<RunBaseBatch>();

        BatchHeader(BatchJob _job) { job = _job; }

        /// <summary>A new job, or the saved job with that id (null when there is none).</summary>
        public static BatchHeader construct(long _batchJobId = 0)
        {
            if (_batchJobId == 0)
            {
                var job = new BatchJob();
                job.initValue();
                job.Status = BatchStatus.Waiting;
                job.RecurrenceData = SysRecurrence.defaultRecurrence();
                job.LogLevel = BatchLogLevel.All;
                job.StartDateTime = new AxShared.utcdatetime(XppRuntime.UtcNow);
                return new BatchHeader(job);
            }
            BatchJob found = BatchJob.find(_batchJobId, true);
            return found.RecId == 0 ? null : new BatchHeader(found);
        }

        public long parmBatchHeaderId() => job.RecId;

        public string parmCaption(string _caption = null) { if (_caption != null) job.Caption = _caption; return job.Caption; }

        public object[] parmRecurrenceData(object[] _recurrence = null) { if (_recurrence != null) job.RecurrenceData = _recurrence; return job.RecurrenceData; }

        public AxShared.utcdatetime parmStartDateTime(AxShared.utcdatetime _start) { job.StartDateTime = _start; return job.StartDateTime; }

        public AxShared.utcdatetime parmStartDateTime() => job.StartDateTime;

        public BatchLogLevel parmLogLevel(BatchLogLevel _level) { job.LogLevel = _level; return job.LogLevel; }

        public void addTask(RunBaseBatch _task)
        {
            if (_task != null) newTasks.Add(_task);
        }

        /// <summary>Writes the job and its new tasks (each task's class and packed settings).</summary>
        public void save()
        {
            PredefinedFunctions.ttsbegin();
            if (string.IsNullOrEmpty(job.Caption) && newTasks.Count > 0) job.Caption = newTasks[0].caption();
            if (job.StartDateTime.IsNull) job.StartDateTime = new AxShared.utcdatetime(XppRuntime.UtcNow);
            job.OrigStartDateTime = job.OrigStartDateTime.IsNull ? job.StartDateTime : job.OrigStartDateTime;
            if (job.Status != BatchStatus.Executing) job.Status = BatchStatus.Waiting;
            job.Write();
            foreach (var task in newTasks)
            {
                var batch = new Batch();
                batch.BatchJobId = job.RecId;
                batch.ClassNumber = PredefinedFunctions.ClassName2Id(task.GetType().Name);
                batch.Parameters = task.pack();
                batch.Caption = task.caption();
                batch.Company = XppRuntime.CurrentCompany;
                batch.Status = BatchStatus.Waiting;
                batch.insert();
            }
            newTasks.Clear();
            PredefinedFunctions.ttscommit();
        }
    }

    public partial class BatchJob
    {
        public static BatchJob find(long _recId, bool _forUpdate = false)
            => _recId == 0 ? new BatchJob() : TableLookup.First(new BatchJob(), _forUpdate, TableLookup.RecIdField, _recId);
    }

    /// <summary>The stand-in's batch server: runs the waiting jobs whose start has come, task by task, and schedules the next run of recurring jobs.</summary>
    public static partial class BatchServer
    {
        /// <summary>Runs every waiting job due by now (XppRuntime.UtcNow); returns the number of tasks run.</summary>
        public static int RunWaiting()
        {
            int ran = 0;
            var due = new List<BatchJob>();
            BatchJob job = new BatchJob();
            job.Find(job.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(job, BatchJob.__k_Status_ID), new valueNode(BatchStatus.Waiting), 18), job);
            while (job.NextRec()) if (job.StartDateTime.Value <= XppRuntime.UtcNow) due.Add((BatchJob)job.data());
            foreach (var j in due) ran += RunJob(j);
            return ran;
        }

        static int RunJob(BatchJob job)
        {
            var tasks = new List<Batch>();
            Batch task = new Batch();
            task.Find(task.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(task, Batch.__k_BatchJobId_ID), new valueNode(job.RecId), 18), task);
            while (task.NextRec()) tasks.Add((Batch)task.data());

            SetStatus(job, BatchStatus.Executing);
            bool failed = false;
            // Tasks run one after another, in the order the lookup returned them, and each one
            // must end before the next starts; the platform's batch server can run the tasks of
            // one job in parallel and follows the dependencies set between them.
            foreach (var t in tasks)
            {
                SetStatus(t, BatchStatus.Executing);
                bool ok = RunTask(t);
                failed |= !ok;
                t.EndDateTime = new AxShared.utcdatetime(XppRuntime.UtcNow);
                SetStatus(t, ok ? BatchStatus.Finished : BatchStatus.Error);
            }
            job.RunCount = job.RunCount + 1;
            DateTime? next = SysRecurrence.next(job.RecurrenceData, job.StartDateTime.Value, job.RunCount);
            if (next.HasValue)
            {
                job.StartDateTime = new AxShared.utcdatetime(next.Value);
                foreach (var t in tasks) SetStatus(t, BatchStatus.Waiting);
                SetStatus(job, BatchStatus.Waiting);
            }
            else SetStatus(job, failed ? BatchStatus.Error : BatchStatus.Finished);
            return tasks.Count;
        }

        static bool RunTask(Batch t)
        {
            int infoLine = Global.infolog.line();
            try
            {
                using (PredefinedFunctions.changecompany(string.IsNullOrEmpty(t.Company) ? XppRuntime.CurrentCompany : t.Company))
                {
                    var runner = ClassFactory.makeObjectOnServer(t.ClassNumber) as RunBaseBatch;
                    if (runner == null) throw new ErrorException(PredefinedFunctions.strfmt("Class %1 cannot run in batch.", XppRuntime.ClassName(t.ClassNumber)));
                    if (!runner.unpack(t.Parameters)) throw new ErrorException(PredefinedFunctions.strfmt("The settings of %1 cannot be read.", t.Caption));
                    runner.parmCurrentBatch(t);
                    runner.runOperation();
                }
                t.Info = Lines(infoLine);
                return true;
            }
            catch (Exception e) when (!(e is OutOfMemoryException))
            {
                if (PredefinedFunctions.ttslevel() > 0) PredefinedFunctions.ttsabort();
                Global.error(e.Message);
                t.Info = Lines(infoLine);
                return false;
            }
        }

        static string Lines(int from)
        {
            lock (Global.infolog.Lines) return string.Join("\n", Global.infolog.Lines.Skip(from).Select(l => l.Value));
        }

        static void SetStatus(Common record, BatchStatus status)
        {
            if (record is BatchJob j) j.Status = status; else ((Batch)record).Status = status;
            record.doUpdate();
        }
    }

    /// <summary>The result of a task run by Global.runAsync: the method's returned container, or the exception it threw.</summary>
    public partial class AsyncTaskResult : XppObjectBase
    {
        readonly object[] result;
        readonly Exception exception;
        public AsyncTaskResult(object[] _result, Exception _exception) { result = _result ?? ContainerHelper.connull; exception = _exception; }
        public object[] getResult() => result;
        public Exception getException() => exception;
        public bool isCanceled() => exception is OperationCanceledException;
    }

    public static partial class Global
    {
        /// <summary>Runs a static method (of the class or of its extension classes) taking (container, CancellationToken), then the
        /// callback method with its AsyncTaskResult. The stand-in runs both at once: the method in a session of its own
        /// (its own transaction and try levels), the callback in the caller's.</summary>
        public static void runAsync(int _classId, string _staticMethodName, object[] _params, System.Threading.CancellationToken _cancellationToken,
            int _callbackClassId = 0, string _callbackStaticMethodName = "", bool _reportProgress = false)
        {
            MethodInfo method = AsyncMethod(_classId, _staticMethodName, typeof(object[]), typeof(System.Threading.CancellationToken));
            if (method == null) throw new ErrorException(PredefinedFunctions.strfmt("Method %1.%2 does not exist.", XppRuntime.ClassName(_classId), _staticMethodName));
            AsyncTaskResult result;
            int tryLevel = PredefinedFunctions.TryBlockLevelCount();
            try
            {
                // The method and then the callback both run to their end before runAsync returns;
                // the platform's runAsync starts the method on another thread and returns while it
                // is still running.
                _cancellationToken.ThrowIfCancellationRequested();
                PredefinedFunctions.SetTryBlockLevelCount(0);
                result = new AsyncTaskResult(Microsoft.Dynamics.Ax.Xpp.Kernel.Store.OwnSession(() => method.Invoke(null, new object[] { _params ?? ContainerHelper.connull, _cancellationToken })) as object[], null);
            }
            catch (TargetInvocationException e) { result = new AsyncTaskResult(null, e.InnerException); }
            catch (OperationCanceledException e) { result = new AsyncTaskResult(null, e); }
            finally { PredefinedFunctions.SetTryBlockLevelCount(tryLevel); }

            if (_callbackClassId == 0 || string.IsNullOrEmpty(_callbackStaticMethodName)) return;
            MethodInfo callback = AsyncMethod(_callbackClassId, _callbackStaticMethodName, typeof(AsyncTaskResult));
            if (callback == null) throw new ErrorException(PredefinedFunctions.strfmt("Method %1.%2 does not exist.", XppRuntime.ClassName(_callbackClassId), _callbackStaticMethodName));
            try { callback.Invoke(null, new object[] { result }); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        static MethodInfo AsyncMethod(int classId, string name, params Type[] parameters)
        {
            string className = XppRuntime.ClassName(classId);
            Type cls = XppRuntime.FindType(className);
            var candidates = new List<Type>();
            if (cls != null) candidates.Add(cls);
            candidates.AddRange(ChainOfCommand.ExtensionsOf(className));
            foreach (Type t in candidates)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)
                        && x.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameters));
                if (m != null) return m;
            }
            return null;
        }
    }
}

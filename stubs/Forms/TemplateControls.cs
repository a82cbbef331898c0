// Stand-in for the host's forms runtime (not the host itself): extensible (template) controls. Their browser
// side is absent: the host's user (the start, or a test) sends their commands by name through HostForms, and an
// upload sets the upload control's result property, as the control's script would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>A named property of a template control: a value, or a binding to a data source field.</summary>
    public partial class FormProperty : XppObjectBase
    {
        internal readonly string Name;
        internal readonly Types Type;
        internal readonly FormControl Owner;
        object value;
        FormBinding binding;

        public FormProperty() { }

        internal FormProperty(string name, Types type, FormControl owner, object defaultValue)
        {
            Name = name ?? "";
            Type = type;
            Owner = owner;
            value = defaultValue ?? XppRuntime.Default(FormControlUtil.ClrType(type));
        }

        /// <summary>The property's value: the bound field of the data source's current record, or the value set.</summary>
        public virtual object parmValue()
        {
            if (binding is FormBindingDataField b && Owner?.Run?.dataSource(b.parmDataSource()) is FormDataSource ds)
                return ds.cursor()?.getFieldValue(b.parmDataField());
            return value;
        }

        public virtual object parmValue(object newValue)
        {
            if (binding is FormBindingDataField b && Owner?.Run?.dataSource(b.parmDataSource()) is FormDataSource ds)
                ds.SetFieldFromControl(b.parmDataField(), newValue);
            else value = newValue;
            return parmValue();
        }

        /// <summary>Sets a value, or binds the property when given a binding.</summary>
        public virtual void setValueOrBinding(object newValue)
        {
            if (newValue is FormBinding fb) binding = fb;
            else parmValue(newValue);
        }

        public virtual FormBinding parmBinding() => binding;
        public virtual FormBinding parmBinding(FormBinding newBinding) { binding = newBinding; return binding; }

        public override string ToString() => Name + "=" + CastHelper.ObjectToString(parmValue());
    }

    /// <summary>The properties of a template control.</summary>
    public partial class FormPropertySet : XppObjectBase
    {
        internal readonly List<FormProperty> Properties = new List<FormProperty>();
        internal FormControl Owner;

        public FormPropertySet() { }
        public FormPropertySet(object changeTracker) { Owner = (changeTracker as FormChangeTracker)?.Owner; }

        public virtual FormProperty addProperty(string name, object type, object defaultValue = null)
        {
            var p = new FormProperty(name, (Types)CastHelper.ObjectToInt(type), Owner, defaultValue);
            Properties.RemoveAll(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            Properties.Add(p);
            return p;
        }

        public virtual FormProperty getProperty(string name) => Properties.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>What a template control hands its property sets so they know their control.</summary>
    public partial class FormChangeTracker : XppObjectBase
    {
        internal readonly FormControl Owner;
        internal FormChangeTracker(FormControl owner) { Owner = owner; }
    }

    /// <summary>Properties and commands of template controls, reached by name.</summary>
    internal static class FormTemplateSupport
    {
        internal static readonly Dictionary<FormControl, List<FormPropertySet>> Sets = new Dictionary<FormControl, List<FormPropertySet>>();

        internal static void Track(FormControl control, FormPropertySet set)
        {
            lock (Sets)
            {
                if (!Sets.TryGetValue(control, out var l)) Sets[control] = l = new List<FormPropertySet>();
                if (!l.Contains(set)) l.Add(set);
            }
        }

        /// <summary>All properties of a control: those of its property sets and of the fields that hold property sets.</summary>
        internal static IEnumerable<FormProperty> AllProperties(FormControl control)
        {
            var sets = new List<FormPropertySet>();
            lock (Sets) if (Sets.TryGetValue(control, out var l)) sets.AddRange(l);
            for (Type t = control.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(control) is FormPropertySet s && !sets.Contains(s)) sets.Add(s);
            var seen = new HashSet<FormProperty>();
            foreach (var s in sets) foreach (var p in s.Properties) if (seen.Add(p)) yield return p;
            for (Type t = control.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(control) is FormProperty p && seen.Add(p)) yield return p;
        }

        /// <summary>Sets a property as the control's script does: through the control's property method of that name
        /// when it has one, else straight on the property.</summary>
        internal static object SetProperty(FormControl control, string name, object value)
        {
            // In the host, the control's browser script sets a property through the [FormProperty]
            // method of that name. Here the caller names the property instead. The value is
            // converted to the method's first parameter, and every further bool parameter is
            // passed false, so the call counts as a set rather than a read.
            foreach (var m in Methods(control))
            {
                var a = m.GetCustomAttributes(typeof(global::Dynamics.AX.Application.Attributes.FormPropertyAttribute), true)
                    .Cast<global::Dynamics.AX.Application.Attributes.FormPropertyAttribute>().FirstOrDefault();
                if (a == null || !string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase)) continue;
                var ps = m.GetParameters();
                if (ps.Length == 0) continue;
                var call = new object[ps.Length];
                call[0] = XppRuntime.Convert(value, ps[0].ParameterType);
                for (int i = 1; i < ps.Length; i++) call[i] = ps[i].ParameterType == typeof(bool) ? (object)false : ps[i].HasDefaultValue ? ps[i].DefaultValue : XppRuntime.Default(ps[i].ParameterType);
                return Invoke(m, control, call);
            }
            var p = AllProperties(control).FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (p == null) throw new ArgumentException("control " + control.name() + " has no property " + name);
            return p.parmValue(value);
        }

        /// <summary>The script sets one of the control's properties: through the property method it is shown by (its name,
        /// or the name a template extending the control gives it, e.g. FileUploadResult_E2), else straight.</summary>
        internal static object SetProperty(FormControl control, FormProperty property, object value)
            => SetProperty(control, Methods(control).Select(m => m.GetCustomAttributes(typeof(global::Dynamics.AX.Application.Attributes.FormPropertyAttribute), true)
                .Cast<global::Dynamics.AX.Application.Attributes.FormPropertyAttribute>().FirstOrDefault()?.Name)
                .FirstOrDefault(n => n != null && n.StartsWith(property.Name, StringComparison.OrdinalIgnoreCase)) ?? property.Name, value);

        internal static object GetProperty(FormControl control, string name)
        {
            var p = AllProperties(control).FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (p != null) return p.parmValue();
            foreach (var m in Methods(control))
            {
                var a = m.GetCustomAttributes(typeof(global::Dynamics.AX.Application.Attributes.FormPropertyAttribute), true)
                    .Cast<global::Dynamics.AX.Application.Attributes.FormPropertyAttribute>().FirstOrDefault();
                if (a == null || !string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase)) continue;
                var ps = m.GetParameters();
                var call = ps.Select(x => x.ParameterType == typeof(bool) ? (object)true : XppRuntime.Default(x.ParameterType)).ToArray();
                return Invoke(m, control, call);
            }
            throw new ArgumentException("control " + control.name() + " has no property " + name);
        }

        /// <summary>Runs a command of the control (a method marked [FormCommand(name)]) with the arguments the script
        /// passes, in the order of the method's parameters; arguments not passed keep their defaults.</summary>
        internal static object SendCommand(FormControl control, string command, object[] args)
        {
            args = args ?? new object[0];
            foreach (var m in Methods(control))
            {
                var a = m.GetCustomAttributes(typeof(global::Dynamics.AX.Application.Attributes.FormCommandAttribute), true)
                    .Cast<global::Dynamics.AX.Application.Attributes.FormCommandAttribute>().FirstOrDefault();
                if (a == null || !string.Equals(a.Name, command, StringComparison.OrdinalIgnoreCase)) continue;
                var ps = m.GetParameters();
                var values = ps.Where(p => !p.Name.StartsWith("__")).ToList();
                var call = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    var p = ps[i];
                    if (p.Name.StartsWith("__"))
                    {
                        // the generated "parameter not given" flag of the value parameter of that name
                        var of = values.FindIndex(v => string.Equals("__" + v.Name.TrimStart('_'), p.Name, StringComparison.OrdinalIgnoreCase)
                                                    || string.Equals("_" + v.Name, p.Name, StringComparison.OrdinalIgnoreCase));
                        call[i] = of >= 0 ? (object)(of >= args.Length) : true;
                        continue;
                    }
                    int index = values.IndexOf(p);
                    call[i] = index < args.Length ? XppRuntime.Convert(args[index], p.ParameterType) : p.HasDefaultValue ? p.DefaultValue : XppRuntime.Default(p.ParameterType);
                }
                return Invoke(m, control, call);
            }
            throw new ArgumentException("control " + control.name() + " has no command " + command);
        }

        static IEnumerable<MethodInfo> Methods(FormControl control)
        {
            for (Type t = control.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return m;
        }

        static object Invoke(MethodInfo m, object target, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
        }
    }

    /// <summary>A control made of its own web resources (a template) with properties and commands.</summary>
    public partial class FormTemplateControl : FormControl
    {
        FormPropertySet propertySet;
        internal string TemplateId = "", ResourceBundleName = "";

        public FormTemplateControl() { }
        public FormTemplateControl(IntPtr handle) : base(handle) { }
        public FormTemplateControl(FormBuildControl _build, FormRun _formRun) { @new(_build, _formRun); }

        public virtual void @new(FormBuildControl _build, FormRun _formRun) => Attach(_build, _formRun);

        /// <summary>The control's own properties (what addProperty adds to).</summary>
        public virtual FormPropertySet properties
        {
            get
            {
                if (propertySet == null) { propertySet = new FormPropertySet(changeTracker()); FormTemplateSupport.Track(this, propertySet); }
                return propertySet;
            }
            set { propertySet = value; if (value != null) FormTemplateSupport.Track(this, value); }
        }

        public virtual FormProperty addProperty(string name, object type, object defaultValue = null) => properties.addProperty(name, type, defaultValue);

        public virtual object changeTracker() => new FormChangeTracker(this);
        public virtual void setTemplateId(string id) => TemplateId = id ?? "";
        public virtual void setResourceBundleName(string name) => ResourceBundleName = name ?? "";

        /// <summary>The control takes its build's settings (called once the control is made).</summary>
        public virtual void applyBuild() { }

        public virtual FormBinding getBinding(string propertyName)
            => properties.getProperty(propertyName)?.parmBinding();

        public virtual void finalize() { }
    }

    /// <summary>A template control that also holds other controls.</summary>
    public partial class FormTemplateContainerControl : FormContainerControl
    {
        FormPropertySet propertySet;
        internal string TemplateId = "", ResourceBundleName = "";

        public FormTemplateContainerControl() { }
        public FormTemplateContainerControl(IntPtr handle) : base(handle) { }
        public FormTemplateContainerControl(FormBuildControl _build, FormRun _formRun) { @new(_build, _formRun); }

        public virtual void @new(FormBuildControl _build, FormRun _formRun) => Attach(_build, _formRun);

        public virtual FormPropertySet properties()
        {
            if (propertySet == null) { propertySet = new FormPropertySet(changeTracker()); FormTemplateSupport.Track(this, propertySet); }
            return propertySet;
        }

        public virtual FormProperty addProperty(string name, object type, object defaultValue = null) => properties().addProperty(name, type, defaultValue);
        public virtual object changeTracker() => new FormChangeTracker(this);
        public virtual void setTemplateId(string id) => TemplateId = id ?? "";
        public virtual void setResourceBundleName(string name) => ResourceBundleName = name ?? "";
        public virtual void applyBuild() { }
        public virtual void finalize() { }
    }

    /// <summary>The host's file upload control: the file goes through an upload strategy, which returns a result the
    /// control hands back to its script.</summary>
    public partial class FileUpload : FormTemplateControl
    {
        public FileUploadStrategyBase baseFileUploadStrategy { get; set; }
        public FileUploadResultBase baseFileUploadResult { get; set; }
        public FormProperty fileNameProperty { get; set; }
        public FormProperty fileUploadResultProperty { get; set; }
        public FormProperty maxFileSizeInMegaBytesProperty { get; set; }
        public FormProperty fileTypesAcceptedProperty { get; set; }
        public FormProperty progressPercentProperty { get; set; }
        public FormProperty strategyClassNameProperty { get; set; }
        public FormProperty isFileTypesFilterValidProperty { get; set; }

        /// <summary>Raised when an upload completes.</summary>
        public event Action<FileUpload> UploadCompleted;

        public FileUpload() { }
        public FileUpload(IntPtr handle) : base(handle) { }
        public FileUpload(FormBuildControl _build, FormRun _formRun) { @new(_build, _formRun); }

        public override void @new(FormBuildControl _build, FormRun _formRun)
        {
            base.@new(_build, _formRun);
            fileNameProperty = properties.addProperty("fileName", Types.String);
            fileUploadResultProperty = properties.addProperty("fileUploadResult", Types.String);
            maxFileSizeInMegaBytesProperty = properties.addProperty("maxFileSizeInMegaBytes", Types.Real);
            fileTypesAcceptedProperty = properties.addProperty("fileTypesAccepted", Types.String);
            progressPercentProperty = properties.addProperty("progressPercent", Types.Integer);
            strategyClassNameProperty = properties.addProperty("strategyClassName", Types.String);
            isFileTypesFilterValidProperty = properties.addProperty("isFileTypesFilterValid", Types.Enum);
        }

        /// <summary>Takes the build's upload strategy.</summary>
        public override void applyBuild()
        {
            base.applyBuild();
            if (Build is FileUploadBuild b)
            {
                string types = CastHelper.ObjectToString(b.Prop("FileTypesAccepted", ""));
                if (!string.IsNullOrEmpty(types)) fileTypesAcceptedProperty.parmValue(types);
                setFileUploadStrategyInstance(b.baseFileUploadStrategyClassName());
            }
        }

        /// <summary>Makes the upload strategy of the named class.</summary>
        public virtual void setFileUploadStrategyInstance(string baseFileUploadStrategyClassName)
        {
            baseFileUploadStrategy = null;
            Type t = XppRuntime.FindType(baseFileUploadStrategyClassName, typeof(FileUploadStrategyBase));
            if (t != null) baseFileUploadStrategy = (FileUploadStrategyBase)Activator.CreateInstance(t);
            if (baseFileUploadStrategy == null) return;
            strategyClassName(baseFileUploadStrategyClassName);
            maxFileSizeInMegaBytes(baseFileUploadStrategy.maxFileSizeInMegaBytes());
            progressPercent(0);
            isFileTypesFilterValid(checkSubFileTypesAccepted(baseFileUploadStrategy.allowedFileTypes(), fileTypesAccepted()));
        }

        public virtual string fileTypesAccepted() => CastHelper.ObjectToString(fileTypesAcceptedProperty?.parmValue());
        public virtual string fileTypesAccepted(string value) => CastHelper.ObjectToString(fileTypesAcceptedProperty?.parmValue(value));

        /// <summary>Whether every file type the control accepts is one the strategy allows (an empty list allows all).</summary>
        public virtual bool checkSubFileTypesAccepted(object strategyTypes, object controlTypes)
        {
            var allowed = Split(strategyTypes);
            if (allowed.Count == 0) return true;
            var wanted = Split(controlTypes);
            return wanted.All(w => allowed.Contains(w));
        }

        static HashSet<string> Split(object types) => new HashSet<string>(CastHelper.ObjectToString(types)
            .Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim().TrimStart('*').ToLowerInvariant()));

        public virtual void isFileTypesFilterValid(object value) => isFileTypesFilterValidProperty?.parmValue(CastHelper.ToBoolean(value) ? 1 : 0);
        public virtual void maxFileSizeInMegaBytes(object value) => maxFileSizeInMegaBytesProperty?.parmValue(value);
        public virtual void progressPercent(int value) => progressPercentProperty?.parmValue(value);
        public virtual void strategyClassName(string value) => strategyClassNameProperty?.parmValue(value);
        public virtual void ResetProgressIndicator() => progressPercent(0);

        /// <summary>The result of the last upload.</summary>
        public virtual FileUploadResultBase getFileUploadResult() => baseFileUploadResult;

        /// <summary>The uploaded file's content (deleted from the upload storage when asked).</summary>
        public virtual Stream getUploadedFile(bool _deleteFile, bool __deleteFile = true)
        {
            var r = getFileUploadResult();
            if (r == null || !r.getUploadStatus()) return null;
            var s = r.openResult();
            if (_deleteFile && !__deleteFile) r.deleteResult();
            return s;
        }

        public virtual void OnUploadCompleted() => UploadCompleted?.Invoke(this);

        /// <summary>The host's side of an upload: the file goes to the strategy; the result is kept, and its string goes
        /// back to the control's upload-result property as the script sets it (the control's handler runs).</summary>
        internal string Upload(string fileName, byte[] content, string contentType)
        {
            // The host's upload control receives the file from the browser. In this stub the bytes
            // are handed to this method, and progress jumps from 0 straight to 100 with nothing in
            // between. The packed result is then set through the upload-result property method, as
            // the script would set it.
            if (baseFileUploadStrategy == null) throw new InvalidOperationException("control " + name() + " has no upload strategy");
            fileNameProperty?.parmValue(fileName);
            progressPercent(0);
            string ext = Path.GetExtension(fileName ?? "");
            var result = baseFileUploadStrategy.uploadFile(new MemoryStream(content ?? new byte[0]), fileName, contentType ?? "", ext, "", contentType == null, false, true);
            baseFileUploadResult = result;
            progressPercent(100);
            string packed = FormControlUtil.convertObjectToStr(result);
            if (fileUploadResultProperty != null) FormTemplateSupport.SetProperty(this, fileUploadResultProperty, packed);
            OnUploadCompleted();
            return packed;
        }
    }

    /// <summary>Where an upload control stores the uploaded file, and the kind of result it returns.</summary>
    public partial class FileUploadStrategyBase : XppObjectBase
    {
        public FileUploadStrategyBase() { }
        public virtual string allowedFileTypes() => "";
        public virtual decimal maxFileSizeInMegaBytes() => 0m;
        public virtual string getResultClassName() => "FileUploadTemporaryStorageResult";

        /// <summary>Stores the upload; the base keeps it in the host's temporary upload folder.</summary>
        public virtual FileUploadResultBase uploadFile(Stream _stream, string _fileName, string _contentType, string _fileExtension, string _metaData,
            bool _isContentTypeStringNull = true, bool _isFileExtensionStringNull = true, bool _isMetaDataStringNull = true)
        {
            // This base writes the stream to a new file under the host user's storage folder,
            // named by a fresh GUID. In the host, the temporary storage strategy keeps the file in
            // the environment's temporary blob storage instead, and its result is read back from
            // there.
            string folder = Path.Combine(HostUser.StorageFolder, "uploads");
            Directory.CreateDirectory(folder);
            string id = Guid.NewGuid().ToString("N");
            using (var f = System.IO.File.Create(Path.Combine(folder, id))) _stream.CopyTo(f);
            return new FileUploadTemporaryStorageResult(_fileName, _isContentTypeStringNull ? "" : _contentType, true, "", id);
        }
    }

    public partial class FileUploadTemporaryStorageStrategy : FileUploadStrategyBase { }

    /// <summary>The result of an upload: the file's name, type and status; opens and deletes the stored file.</summary>
    public partial class FileUploadResultBase : XppObjectBase
    {
        protected string fileName = "";
        protected string fileContentType = "";
        protected bool uploadStatus;
        protected string logMessage = "";

        public FileUploadResultBase() { }

        public virtual void @new(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage)
        {
            fileName = _fileName ?? "";
            fileContentType = _fileContentType ?? "";
            uploadStatus = _uploadStatus;
            logMessage = _logMessage ?? "";
        }

        public virtual string getFileName() => getfileName();
        public virtual string getfileName() => fileName;
        public virtual string getFileContentType() => fileContentType;
        public virtual bool getUploadStatus() => uploadStatus;
        public virtual string getLogMessage() => logMessage;
        public virtual bool scanResult() => uploadStatus;
        public virtual Stream openResult() => null;
        public virtual void deleteResult() { }
    }

    /// <summary>The result of the base strategy: the file kept in the host's temporary upload folder.</summary>
    public partial class FileUploadTemporaryStorageResult : FileUploadResultBase
    {
        string fileId = "";

        public FileUploadTemporaryStorageResult() { }

        public FileUploadTemporaryStorageResult(string _fileName, string _contentType, bool _status, string _message, string _fileId)
        {
            @new(_fileName, _contentType, _status, _message);
            fileId = _fileId ?? "";
        }

        string PathOf => Path.Combine(HostUser.StorageFolder, "uploads", fileId);

        /// <summary>
        /// Reads the whole stored file from the local upload folder into memory. In the host, this
        /// result opens the file from temporary blob storage.
        /// </summary>
        public override Stream openResult() => uploadStatus && System.IO.File.Exists(PathOf) ? new MemoryStream(System.IO.File.ReadAllBytes(PathOf)) : null;

        public override void deleteResult()
        {
            if (System.IO.File.Exists(PathOf)) System.IO.File.Delete(PathOf);
            uploadStatus = false;
        }

        public virtual object[] pack() => new object[] { fileName, fileContentType, uploadStatus, logMessage, fileId };

        public virtual bool unpack(object[] packed)
        {
            if (packed == null || packed.Length < 5) return false;
            fileName = CastHelper.ObjectToString(packed[0]);
            fileContentType = CastHelper.ObjectToString(packed[1]);
            uploadStatus = CastHelper.ToBoolean(packed[2]);
            logMessage = CastHelper.ObjectToString(packed[3]);
            fileId = CastHelper.ObjectToString(packed[4]);
            return true;
        }
    }

    public partial interface FileUploadIStrategy
    {
        double getBlobLinkExpirationTimeSpanInMinutes();
    }

    public partial interface FileUploadIResultConfiguration
    {
        FileUploadIStrategy parmFileUploadStrategy(FileUploadIStrategy fuStrategy);
    }

    /// <summary>The host's document viewer control: shows the attachment of its data source's record.</summary>
    public partial class DocumentViewer : FormControl
    {
        internal Common DocuRefRecord;
        public DocumentViewer() { }
        public DocumentViewer(IntPtr handle) : base(handle) { }
        public DocumentViewer(FormBuildControl _build, FormRun _formRun) { Attach(_build, _formRun); }
        /// <summary>
        /// The bodies are empty in this stub, so no document is displayed or refreshed. The host's
        /// viewer renders the attached file in the browser.
        /// </summary>
        public virtual void applyBuild() { }
        public virtual void setDocuRefRecord(Common docuRef) => DocuRefRecord = docuRef;
        public virtual void RefreshAddedDocument(object document) { }
        public override object ControlValue() => DocuRefRecord ?? base.ControlValue();
    }

    /// <summary>The host's image annotator control: shows the images of a record.</summary>
    public partial class ImageAnnotator : FormControl
    {
        internal Common Record;
        public ImageAnnotator() { }
        public ImageAnnotator(IntPtr handle) : base(handle) { }
        public ImageAnnotator(FormBuildControl _build, FormRun _formRun) { Attach(_build, _formRun); }
        /// <summary>
        /// The bodies are empty in this stub, so setting the record only keeps it as the control's
        /// value. The host's annotator shows the record's images in the browser for viewing and
        /// marking up.
        /// </summary>
        public virtual void applyBuild() { }
        public virtual void setFormDataSourceRecord(Common datasourceRecord) => Record = datasourceRecord;
        public virtual void ReferencedRecordChangeCommand() { }
        public override object ControlValue() => Record ?? base.ControlValue();
    }

    /// <summary>The form an image annotator controller works for.</summary>
    public partial class ImageAnnotatorController
    {
        protected FormRun formRunObject;
        public virtual void setFormRunObject(FormRun formRun) => formRunObject = formRun;
    }

    /// <summary>Conversions between control values and the strings the control scripts exchange.</summary>
    public static partial class FormControlUtil
    {
        internal static Type ClrType(Types type)
        {
            switch (type)
            {
                case Types.String: return typeof(string);
                case Types.Integer: case Types.Enum: return typeof(int);
                case Types.Int64: return typeof(long);
                case Types.Real: return typeof(decimal);
                case Types.UtcDateTime: return typeof(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime);
                case Types.Date: return typeof(Microsoft.Dynamics.Ax.Xpp.AxShared.Date);
                case Types.Guid: return typeof(Guid);
                case Types.Container: return typeof(object[]);
                default: return typeof(object);
            }
        }

        public static string convertValueToStr(object type, object value, object unused = null, bool unused2 = false)
        {
            var t = (Types)CastHelper.ObjectToInt(type);
            if (value == null) return "";
            if (t == Types.Container) return Microsoft.Dynamics.Ax.Xpp.Kernel.Containers.Store(CastHelper.ObjectToContainer(value));
            if (value is bool b) return b ? "1" : "0";
            if (value is Enum e) return Convert.ToInt64(e).ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (value is decimal m) return m.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (value is Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime u) return u.ToDbString();
            if (value is Microsoft.Dynamics.Ax.Xpp.AxShared.Date d) return d.ToDbString();
            return CastHelper.ObjectToString(value);
        }

        public static object convertStrToValue(object type, string value, int unused = 0, bool unused2 = false)
        {
            var t = (Types)CastHelper.ObjectToInt(type);
            if (t == Types.Container) return Microsoft.Dynamics.Ax.Xpp.Kernel.Containers.Resolve(value);
            if (t == Types.Class || t == Types.Record) return null;
            if (string.IsNullOrEmpty(value)) return XppRuntime.Default(ClrType(t));
            return XppRuntime.Convert(value, ClrType(t));
        }

        /// <summary>An object as a string: the container its pack() makes, kept by the host under a key.</summary>
        public static string convertObjectToStr(object value)
        {
            if (value == null) return "";
            var pack = value.GetType().GetMethod("pack", Type.EmptyTypes);
            var packed = pack != null ? pack.Invoke(value, null) as object[] : null;
            if (packed == null) return "";
            return PredefinedFunctions.ClassName2Id(value.GetType().Name) + ":" + Microsoft.Dynamics.Ax.Xpp.Kernel.Containers.Store(packed);
        }

        /// <summary>The object of a class made from a string convertObjectToStr made (new object, then unpack).</summary>
        public static object convertStrToObject(int classId, object value)
        {
            string s = CastHelper.ObjectToString(value);
            if (string.IsNullOrEmpty(s)) return null;
            int colon = s.IndexOf(':');
            string key = colon > 0 && !s.StartsWith("con:") ? s.Substring(colon + 1) : s;
            Type t = XppRuntime.FindType(XppRuntime.ClassName(classId));
            if (t == null) return null;
            object o = Activator.CreateInstance(t);
            var unpack = t.GetMethod("unpack", new[] { typeof(object[]) });
            if (unpack == null) return null;
            return CastHelper.ToBoolean(unpack.Invoke(o, new object[] { Microsoft.Dynamics.Ax.Xpp.Kernel.Containers.Resolve(key) })) ? o : null;
        }
    }

    /// <summary>Which fields identify a record of a data source (what the host shows for a selected row).</summary>
    public static partial class FormRowSelectionUtil
    {
        public static object[] getRecordIdentificationFieldList(FormDataSource tofds)
        {
            if (tofds == null) return ContainerHelper.connull;
            int table = tofds.table();
            var names = global::Dynamics.AX.Application.Metadata.TitleFields(table);
            if (names.Length == 0) names = new[] { "RecId" };
            return names.Select(n => (object)XppRuntime.FieldId(table, n)).ToArray();
        }
    }

}

using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
  [CompilerType(CompilerElementType.Form)]
  public class DragDropForm_E2 : FormRun
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int classId;
    public static XppPrePostDelegate preInitHandler;
    public static XppPrePostDelegate postInitHandler;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<string, Stack<int>> callStacks;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PowerBIConfig _PowerBIConfig;
    public FormDataSource PowerBIConfig_ds;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _PowerBIConfig_q;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _PowerBIConfig_qr;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DocuRef _DocuRef;
    public FormDataSource DocuRef_ds;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _DocuRef_q;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _DocuRef_qr;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DocuValue _DocuValue;
    public FormDataSource DocuValue_ds;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _DocuValue_q;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _DocuValue_qr;
    public DragDropControl_E2 DragDropControl_E21;
    public Form form;
    public DragDropForm_E2 element;
    private xArgs xArgs;
    private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

    public DragDropForm_E2()
    {
      this.__InitFields();
      Args args = new Args();
      ((xArgs) args).name("DragDropForm_E2");
      this.__SetupArgs(args);
    }

    private void __InitFields()
    {
    }

    public override int handle() => DragDropForm_E2.classId;

    public override int kernelhandle() => DragDropForm_E2.classId;

    [GeneratedCode("xppc", "7.0.0.0")]
    static DragDropForm_E2()
    {
      try
      {
        DragDropForm_E2.classId = PredefinedFunctions.ClassName2Id("FormRun");
        ReflectionCallHelper.InitializeXppType("Form.DragDropForm_E2");
      }
      catch (Exception ex)
      {
        throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
      }
    }

    [DebuggerHidden]
    public override void init()
    {
      if (DragDropForm_E2.DragDropForm_E2CoCHelper.initList.Count <= 0)
      {
        this.initCore();
      }
      else
      {
        Stack<int> stack = null;
        try
        {
          stack = this.getCallStack("init");
          stack.Push(0);
          DragDropForm_E2.DragDropForm_E2CoCHelper.callNext(this);
        }
        finally
        {
          stack.Pop();
          if (stack.Count <= 0)
            this.removeCallStack("init");
        }
      }
    }

    public void initCore()
    {
      bool flag = false;
      XppPrePostArgs args = null;
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::init", 23U);
        flag = ManagedSessionState.EnterPublisherScope("form:DragDropForm_E2.init", (short) 1, "Fenvaza");
        ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", (xFormRun) this);
        try
        {
          using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
            DragDropForm_E2.__InitializeExtDesign(this);
          if (DragDropForm_E2.preInitHandler != null || DragDropForm_E2.postInitHandler != null)
          {
            args = new XppPrePostArgs((object) this);
            if (DragDropForm_E2.preInitHandler != null)
              DragDropForm_E2.preInitHandler(args);
          }
          base.init();
          QueryBuildDataSource ds = SysQuery.findOrCreateDataSource(this.DocuRef_q, Dynamics.AX.Application.DocuRef.__k_DocuRefId);
          SysQuery.findOrCreateRange(ds, Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(SysQuery.value((object) Dynamics.AX.Application.PowerBIConfig.__k_PowerBIConfigId));
          if (DragDropForm_E2.postInitHandler != null)
          {
            args.setCalledWhen(XppEventHandlerCalledWhen.Post);
            DragDropForm_E2.postInitHandler(args);
          }
        }
        finally
        {
          ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", (xFormRun) this);
        }
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::init", 23U);
        if (flag)
          ManagedSessionState.LeavePublisherScope("form:DragDropForm_E2.init", (short) 1, "Fenvaza");
      }
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    public override void __InitMember()
    {
      bool flag = false;
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitMember", 0U);
        flag = ManagedSessionState.EnterPublisherScope("form:DragDropForm_E2.__InitMember", (short) 1, "Fenvaza");
        this.PowerBIConfig_ds = (FormDataSource) (object) base.dataSource((object) "PowerBIConfig");
        this.DocuRef_ds = (FormDataSource) (object) base.dataSource((object) "DocuRef");
        this.DocuValue_ds = (FormDataSource) (object) base.dataSource((object) "DocuValue");
        this.DragDropControl_E21 = (DragDropControl_E2) (object) base.control(this.controlId("DragDropControl_E21"));
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitMember", 0U);
        if (flag)
          ManagedSessionState.LeavePublisherScope("form:DragDropForm_E2.__InitMember", (short) 1, "Fenvaza");
      }
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    public override void __InitDataMethods()
    {
      bool flag = false;
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitDataMethods", 0U);
        flag = ManagedSessionState.EnterPublisherScope("form:DragDropForm_E2.__InitDataMethods", (short) 1, "Fenvaza");
        this.addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
        this.addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
        this.addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
        this.addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
        this.addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
        this.addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
        this.addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
        this.addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
        this.addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
        this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
        this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
        this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
        this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
        this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
        this.addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
        this.addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
        this.addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
        if (DragDropForm_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
          DragDropForm_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropForm_E2");
        DragDropForm_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun) this);
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitDataMethods", 0U);
        if (flag)
          ManagedSessionState.LeavePublisherScope("form:DragDropForm_E2.__InitDataMethods", (short) 1, "Fenvaza");
      }
    }

    private Stack<int> getCallStack(string methodName)
    {
      if (this.callStacks == null)
        this.callStacks = new Dictionary<string, Stack<int>>();
      Stack<int> stack;
      if (this.callStacks.TryGetValue(methodName, out stack))
        return stack;
      Stack<int> ints = new Stack<int>();
      this.callStacks.Add(methodName, ints);
      return ints;
    }

    private void removeCallStack(string methodName) => this.callStacks.Remove(methodName);

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (DragDropForm_E2), (object) this);

    private PowerBIConfig PowerBIConfig
    {
      get
      {
        if (this._PowerBIConfig == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "PowerBIConfig");
          if (formDataSource == null)
            return new PowerBIConfig();
          this._PowerBIConfig = (object) formDataSource.cursor() as PowerBIConfig;
        }
        return this._PowerBIConfig;
      }
      set => this._PowerBIConfig = value;
    }

    private Query PowerBIConfig_q
    {
      get
      {
        if (this._PowerBIConfig_q == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "PowerBIConfig");
          this._PowerBIConfig_q = (object) ((FormDataSource) (object) formDataSource).query() as Query;
        }
        return this._PowerBIConfig_q;
      }
      set => this._PowerBIConfig_q = value;
    }

    private QueryRun PowerBIConfig_qr
    {
      get
      {
        if (this._PowerBIConfig_qr == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "PowerBIConfig");
          this._PowerBIConfig_qr = (object) ((FormDataSource) (object) formDataSource).queryRun() as QueryRun;
        }
        return this._PowerBIConfig_qr;
      }
      set => this._PowerBIConfig_qr = value;
    }

    private DocuRef DocuRef
    {
      get
      {
        if (this._DocuRef == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "DocuRef");
          if (formDataSource == null)
            return new DocuRef();
          this._DocuRef = (object) formDataSource.cursor() as DocuRef;
        }
        return this._DocuRef;
      }
      set => this._DocuRef = value;
    }

    private Query DocuRef_q
    {
      get
      {
        if (this._DocuRef_q == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "DocuRef");
          this._DocuRef_q = (object) ((FormDataSource) (object) formDataSource).query() as Query;
        }
        return this._DocuRef_q;
      }
      set => this._DocuRef_q = value;
    }

    private QueryRun DocuRef_qr
    {
      get
      {
        if (this._DocuRef_qr == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "DocuRef");
          this._DocuRef_qr = (object) ((FormDataSource) (object) formDataSource).queryRun() as QueryRun;
        }
        return this._DocuRef_qr;
      }
      set => this._DocuRef_qr = value;
    }

    private DocuValue DocuValue
    {
      get
      {
        if (this._DocuValue == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "DocuValue");
          if (formDataSource == null)
            return new DocuValue();
          this._DocuValue = (object) formDataSource.cursor() as DocuValue;
        }
        return this._DocuValue;
      }
      set => this._DocuValue = value;
    }

    private Query DocuValue_q
    {
      get
      {
        if (this._DocuValue_q == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "DocuValue");
          this._DocuValue_q = (object) ((FormDataSource) (object) formDataSource).query() as Query;
        }
        return this._DocuValue_q;
      }
      set => this._DocuValue_q = value;
    }

    private QueryRun DocuValue_qr
    {
      get
      {
        if (this._DocuValue_qr == null)
        {
          FormObjectSet formDataSource = this.dataSource((object) "DocuValue");
          this._DocuValue_qr = (object) ((FormDataSource) (object) formDataSource).queryRun() as QueryRun;
        }
        return this._DocuValue_qr;
      }
      set => this._DocuValue_qr = value;
    }

    private void __SetupArgs(xArgs args)
    {
      this.xArgs = args;
      if (this.xArgs.@object() == null)
        this.xArgs.name("DragDropForm_E2");
      this.element = this;
      base.@new(this.xArgs);
      this.form = base.form();
      base.RegisterXppILImplementation("Forms.DragDropForm_E2");
    }

    public DragDropForm_E2(xArgs args)
    {
      this.__InitFields();
      this.__SetupArgs(args);
    }

    internal static Form __InitializeExtDesign([In] FormRun formRun)
    {
      bool flag = false;
      Form form1;
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitializeExtDesign", 65U);
        flag = ManagedSessionState.EnterPublisherScope("form:DragDropForm_E2.__InitializeExtDesign", (short) 1, "Fenvaza");
        Form form2 = ((xFormRun) formRun).form();
        FormBuildDesign formBuildDesign2 = form2.design();
        FormBuildDataSource dataSource1 = form2.dataSource((object) "PowerBIConfig");
        FormBuildDataSource dataSource3 = form2.dataSource((object) "DocuRef");
        FormBuildDataSource dataSource5 = form2.dataSource((object) "DocuValue");
        DragDropControlBuild_E2 dragDropControlBuildE2_1 = (DragDropControlBuild_E2) (object) formBuildDesign2.addControlEx("DragDropControl_E2", "DragDropControl_E21", (FormBuildControl) null, true);
        ((FormBuildControl) dragDropControlBuildE2_1).autoDeclaration(CastHelper.ToBoolean(1));
        ((FormBuildControl) dragDropControlBuildE2_1).helpText("Drag and Drop Control");
        ((FormBuildControl) dragDropControlBuildE2_1).name("DragDropControl_E21");
        ((FormBuildControl) dragDropControlBuildE2_1).height(500, -1);
        ((FormBuildControl) dragDropControlBuildE2_1).width(1000, -1);
        ((FileUploadBuild) dragDropControlBuildE2_1).style((FileUploadStyle) Global.symbol2Enum(Global.enumName2Id("FileUploadStyle"), "Minimal"));
        ((FileUploadBuild) dragDropControlBuildE2_1).baseFileUploadStrategyClassName("FileUploadTemporaryStorageStrategy");
        ((FileUploadBuild) dragDropControlBuildE2_1).imageMaxWidth(0);
        ((FileUploadBuild) dragDropControlBuildE2_1).imageMaxHeight(0);
        form1 = form2;
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitializeExtDesign", 65U);
        if (flag)
          ManagedSessionState.LeavePublisherScope("form:DragDropForm_E2.__InitializeExtDesign", (short) 1, "Fenvaza");
      }
      return form1;
    }

    public class DragDropForm_E2CoCHelper
    {
      public static List<DragDropForm_E2.InitDelegate> initList = new List<DragDropForm_E2.InitDelegate>(4);
      public static List<Type> initTypeList = new List<Type>(4);

      [DebuggerHidden]
      public static void callNext(DragDropForm_E2 instance)
      {
        Stack<int> ints = instance.getCallStack("init");
        if (ints != null && DragDropForm_E2.DragDropForm_E2CoCHelper.initList != null && ints.Count != 0)
        {
          int index = ints.Peek();
          if (index < DragDropForm_E2.DragDropForm_E2CoCHelper.initList.Count)
          {
            while (index < DragDropForm_E2.DragDropForm_E2CoCHelper.initTypeList.Count)
            {
              if (((object)instance).GetType().Equals(DragDropForm_E2.DragDropForm_E2CoCHelper.initTypeList[index]) || ((object)instance).GetType().IsSubclassOf(DragDropForm_E2.DragDropForm_E2CoCHelper.initTypeList[index]))
                break;
              ++index;
            }
            ints.Pop();
            if (index < DragDropForm_E2.DragDropForm_E2CoCHelper.initList.Count)
            {
              DragDropForm_E2.InitDelegate next = DragDropForm_E2.DragDropForm_E2CoCHelper.initList[index];
              ints.Push(index + 1);
              next(instance);
              return;
            }
            ints.Push(index);
          }
        }
        instance.initCore();
      }
    }

    public delegate void InitDelegate(DragDropForm_E2 form);
  }
}

using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
  using Common = Microsoft.Dynamics.Ax.Xpp.Common;
  using Map = Microsoft.Dynamics.Ax.Xpp.Map;
  using FieldList = Microsoft.Dynamics.Ax.Xpp.FieldList;

  [CompilerTypeAttribute(CompilerElementType.Form)]
  public class DragDropControl_SelectDS_E2 : FormRun
  {
    private const string SourcePath = "xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp";
    private const string TraceTypeName = "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2";
    private const string ScopePrefix = "form:DragDropControl_SelectDS_E2.";
    private const string Publisher = "Fenvaza";

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static readonly int classHandle;

    public static XppPrePostDelegate setdsSelectorPreHandler;
    public static XppPrePostDelegate setdsSelectorPostHandler;
    public static XppPrePostDelegate setdsMapPreHandler;
    public static XppPrePostDelegate setdsMapPostHandler;
    public static XppPrePostDelegate setFieldMapPreHandler;
    public static XppPrePostDelegate setFieldMapPostHandler;
    public static XppPrePostDelegate getFieldMapPreHandler;
    public static XppPrePostDelegate getFieldMapPostHandler;
    public static XppPrePostDelegate initPreHandler;
    public static XppPrePostDelegate initPostHandler;
    public static XppPrePostDelegate initDSSelectorPreHandler;
    public static XppPrePostDelegate initDSSelectorPostHandler;
    public static XppPrePostDelegate showRecordsPreHandler;
    public static XppPrePostDelegate showRecordsPostHandler;
    public static XppPrePostDelegate selectControlPreHandler;
    public static XppPrePostDelegate selectControlPostHandler;
    public static XppPrePostDelegate runPreHandler;
    public static XppPrePostDelegate runPostHandler;
    public static XppPrePostDelegate closeSelectPreHandler;
    public static XppPrePostDelegate closeSelectPostHandler;
    public static XppPrePostDelegate closeSelectRecordPreHandler;
    public static XppPrePostDelegate closeSelectRecordPostHandler;
    public static XppPrePostDelegate closeOkPreHandler;
    public static XppPrePostDelegate closeOkPostHandler;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Dictionary<string, Stack<int>> recursionLevel;

    public FormRun sourceForm;
    public DragDropHelper_E2 callerClass;
    public FormDataSourceSelector_E2 dsSelector;
    public Map dsMap;
    public Map fieldMap;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private FormDataSourceSelector_E2 _FormDataSourceSelector_E2;
    public FormDataSource FormDataSourceSelector_E2_ds;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Query _FormDataSourceSelector_E2_q;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private QueryRun _FormDataSourceSelector_E2_qr;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private FormDataRecordSelectorStore_E2 _FormDataRecordSelectorStore_E2;
    public FormDataSource FormDataRecordSelectorStore_E2_ds;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Query _FormDataRecordSelectorStore_E2_q;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private QueryRun _FormDataRecordSelectorStore_E2_qr;
    public FormTabPageControl DataSources;
    private Records recordsTab;
    private DataSourceRecordSelector dataSourceRecordSelector;
    private Identifier identifierControl;
    public FormStringControl Identifier2;
    public FormStringControl Identifier3;
    public Form form;
    public DragDropControl_SelectDS_E2 element;
    private xArgs xArgs;
    private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

    public DragDropControl_SelectDS_E2()
    {
      __InitFields();
      Args formArgs = new Args();
      ((xArgs)formArgs).name("DragDropControl_SelectDS_E2");
      __SetupArgs(formArgs);
    }

    public DragDropControl_SelectDS_E2(xArgs formArgs)
    {
      __InitFields();
      __SetupArgs(formArgs);
    }

    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static DragDropControl_SelectDS_E2()
    {
      try
      {
        classHandle = PredefinedFunctions.ClassName2Id("FormRun");
        ReflectionCallHelper.InitializeXppType("Form.DragDropControl_SelectDS_E2");
      }
      catch (System.Exception e)
      {
        throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
      }
    }

    private void __InitFields()
    {
      dsSelector = new FormDataSourceSelector_E2();
    }

    private void __SetupArgs(xArgs formArgs)
    {
      this.xArgs = formArgs;
      if (this.xArgs.@object() == null)
      {
        this.xArgs.name("DragDropControl_SelectDS_E2");
      }
      element = this;
      base.@new(this.xArgs);
      form = base.form();
      base.RegisterXppILImplementation("Forms.DragDropControl_SelectDS_E2");
    }

    public override int handle()
    {
      return classHandle;
    }

    public override int kernelhandle()
    {
      return classHandle;
    }

    private static bool TraceEnter(string method, uint line)
    {
      return TraceEnter("::" + method, method, line);
    }

    private static void TraceLeave(string method, uint line, bool inPublisherScope)
    {
      TraceLeave("::" + method, method, line, inPublisherScope);
    }

    private static bool TraceEnter(string traceMethod, string scopeMethod, uint line)
    {
      Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, TraceTypeName + traceMethod, line);
      return ManagedSessionState.EnterPublisherScope(ScopePrefix + scopeMethod, 1, Publisher);
    }

    private static void TraceLeave(string traceMethod, string scopeMethod, uint line, bool inPublisherScope)
    {
      Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, TraceTypeName + traceMethod, line);
      if (inPublisherScope)
      {
        ManagedSessionState.LeavePublisherScope(ScopePrefix + scopeMethod, 1, Publisher);
      }
    }

    private void RunChainOfCommand(string methodName, Action callChain)
    {
      Stack<int> recursionStack = null;
      try
      {
        recursionStack = __GetRecursionLevelCoCHook(methodName);
        recursionStack.Push(0);
        callChain();
      }
      finally
      {
        recursionStack.Pop();
        if (recursionStack.Count <= 0)
        {
          __RemoveRecursionLevelCoCHook(methodName);
        }
      }
    }

    private T RunChainOfCommand<T>(string methodName, Func<T> callChain)
    {
      Stack<int> recursionStack = null;
      try
      {
        recursionStack = __GetRecursionLevelCoCHook(methodName);
        recursionStack.Push(0);
        return callChain();
      }
      finally
      {
        recursionStack.Pop();
        if (recursionStack.Count <= 0)
        {
          __RemoveRecursionLevelCoCHook(methodName);
        }
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public void setdsSelector(FormDataSourceSelector_E2 _dsSelector)
    {
      if (DragDropControl_SelectDS_E2CoCHelper.setdsSelectorList.Count <= 0)
      {
        setdsSelector_Original(_dsSelector);
        return;
      }
      RunChainOfCommand("setdsSelector", () => DragDropControl_SelectDS_E2CoCHelper.setdsSelector(this, _dsSelector));
    }

    public void setdsSelector_Original(FormDataSourceSelector_E2 _dsSelector)
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("setdsSelector", 19u);
        if (setdsSelectorPreHandler != null || setdsSelectorPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (setdsSelectorPreHandler != null)
          {
            prePostArgs.addArg("_dsSelector", _dsSelector);
            setdsSelectorPreHandler.Invoke(prePostArgs);
            Common handlerRecord = CastHelper.ObjectToCommon(prePostArgs.getArg("_dsSelector")) as Common;
            FormDataSourceSelector_E2 selector;
            if (handlerRecord != null && handlerRecord.GetType() != typeof(Common))
            {
              selector = (FormDataSourceSelector_E2)handlerRecord.GetMapTable();
            }
            else
            {
              selector = new FormDataSourceSelector_E2();
              ((Common)selector).SetNullCursor();
            }
            _dsSelector = selector;
          }
        }
        dsSelector = _dsSelector;
        if (setdsSelectorPostHandler != null)
        {
          prePostArgs.setArg("_dsSelector", _dsSelector);
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          setdsSelectorPostHandler.Invoke(prePostArgs);
        }
      }
      finally
      {
        TraceLeave("setdsSelector", 19u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public void setdsMap(Map _dsMap)
    {
      if (DragDropControl_SelectDS_E2CoCHelper.setdsMapList.Count <= 0)
      {
        setdsMap_Original(_dsMap);
        return;
      }
      RunChainOfCommand("setdsMap", () => DragDropControl_SelectDS_E2CoCHelper.setdsMap(this, _dsMap));
    }

    public void setdsMap_Original(Map _dsMap)
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("setdsMap", 24u);
        if (setdsMapPreHandler != null || setdsMapPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (setdsMapPreHandler != null)
          {
            prePostArgs.addArg("_dsMap", _dsMap);
            setdsMapPreHandler.Invoke(prePostArgs);
            _dsMap = (Map)prePostArgs.getArg("_dsMap");
          }
        }
        dsMap = _dsMap;
        if (setdsMapPostHandler != null)
        {
          prePostArgs.setArg("_dsMap", _dsMap);
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          setdsMapPostHandler.Invoke(prePostArgs);
        }
      }
      finally
      {
        TraceLeave("setdsMap", 24u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public void setFieldMap(Map _fieldMap)
    {
      if (DragDropControl_SelectDS_E2CoCHelper.setFieldMapList.Count <= 0)
      {
        setFieldMap_Original(_fieldMap);
        return;
      }
      RunChainOfCommand("setFieldMap", () => DragDropControl_SelectDS_E2CoCHelper.setFieldMap(this, _fieldMap));
    }

    public void setFieldMap_Original(Map _fieldMap)
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("setFieldMap", 30u);
        if (setFieldMapPreHandler != null || setFieldMapPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (setFieldMapPreHandler != null)
          {
            prePostArgs.addArg("_fieldMap", _fieldMap);
            setFieldMapPreHandler.Invoke(prePostArgs);
            _fieldMap = (Map)prePostArgs.getArg("_fieldMap");
          }
        }
        fieldMap = _fieldMap;
        if (setFieldMapPostHandler != null)
        {
          prePostArgs.setArg("_fieldMap", _fieldMap);
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          setFieldMapPostHandler.Invoke(prePostArgs);
        }
      }
      finally
      {
        TraceLeave("setFieldMap", 30u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public Map getFieldMap()
    {
      if (DragDropControl_SelectDS_E2CoCHelper.getFieldMapList.Count <= 0)
      {
        return getFieldMap_Original();
      }
      return RunChainOfCommand("getFieldMap", () => DragDropControl_SelectDS_E2CoCHelper.getFieldMap(this));
    }

    public Map getFieldMap_Original()
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      Map retVal;
      try
      {
        inPublisherScope = TraceEnter("getFieldMap", 35u);
        if (getFieldMapPreHandler != null || getFieldMapPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (getFieldMapPreHandler != null)
          {
            getFieldMapPreHandler.Invoke(prePostArgs);
          }
        }
        retVal = fieldMap;
        if (getFieldMapPostHandler != null)
        {
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          prePostArgs.setReturnValue(retVal);
          getFieldMapPostHandler.Invoke(prePostArgs);
          retVal = (Map)prePostArgs.getReturnValue();
        }
      }
      finally
      {
        TraceLeave("getFieldMap", 35u, inPublisherScope);
      }
      return retVal;
    }

    [System.Diagnostics.DebuggerHidden]
    public override void init()
    {
      if (DragDropControl_SelectDS_E2CoCHelper.initList.Count <= 0)
      {
        init_Original();
        return;
      }
      RunChainOfCommand("init", () => DragDropControl_SelectDS_E2CoCHelper.init(this));
    }

    public void init_Original()
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("init", 81u);
        ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
        try
        {
          using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
          {
            __InitializeExtDesign(this);
          }
          if (initPreHandler != null || initPostHandler != null)
          {
            prePostArgs = new XppPrePostArgs(this);
            if (initPreHandler != null)
            {
              initPreHandler.Invoke(prePostArgs);
            }
          }
          base.init();
          if (!TrueFalseHelper.TrueFalse(args().caller()))
          {
            lifecycleHelper().cancelFormInitialization(Microsoft.Dynamics.Ax.Xpp.Exception_.Error, Error.wrongUseOfFunction("DragDropControl_SelectDS_E2.init"));
          }
          else
          {
            XppObjectBase caller = args().caller();
            int callerClassId = PredefinedFunctions.classidget(caller, PredefinedFunctions.ClassName2Id("Object"));
            if (EqualHelper.Equal(callerClassId, DragDropHelper_E2.__k_DragDropHelper_E2Id))
            {
              callerClass = (DragDropHelper_E2)args().caller();
            }
            else
            {
              Dialog callerDialog = (Dialog)caller;
              callerClass = (DragDropHelper_E2)XppObjectBase.MakeReflectionCallOnObjectType(callerDialog, "caller", new object[0]);
            }
            fieldMap = callerClass.getfieldMap();
            DataSources.expand();
            recordsTab.collapse();
            sourceForm = callerClass.getcallerForm();
            dsSelector = callerClass.getfdsSelector();
            dsMap = callerClass.getfdsMap();
            initDSSelector();
          }
          if (initPostHandler != null)
          {
            prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
            initPostHandler.Invoke(prePostArgs);
          }
        }
        finally
        {
          ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
        }
      }
      finally
      {
        TraceLeave("init", 81u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public void initDSSelector()
    {
      if (DragDropControl_SelectDS_E2CoCHelper.initDSSelectorList.Count <= 0)
      {
        initDSSelector_Original();
        return;
      }
      RunChainOfCommand("initDSSelector", () => DragDropControl_SelectDS_E2CoCHelper.initDSSelector(this));
    }

    public void initDSSelector_Original()
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("initDSSelector", 94u);
        if (initDSSelectorPreHandler != null || initDSSelectorPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (initDSSelectorPreHandler != null)
          {
            initDSSelectorPreHandler.Invoke(prePostArgs);
          }
        }
        ((Common)dsSelector).Search(dsSelector.__tablehandle());
        while (((Common)dsSelector).NextRec())
        {
          this.FormDataSourceSelector_E2.DataSource = dsSelector.DataSource;
          this.FormDataSourceSelector_E2.DataSourceID = dsSelector.DataSourceID;
          this.FormDataSourceSelector_E2.Table = dsSelector.Table;
          this.FormDataSourceSelector_E2.DataSourceTableId = dsSelector.DataSourceTableId;
          this.FormDataSourceSelector_E2.IsRecommendation = dsSelector.IsRecommendation;
          ((Common)this.FormDataSourceSelector_E2).Insert();
        }
        if (initDSSelectorPostHandler != null)
        {
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          initDSSelectorPostHandler.Invoke(prePostArgs);
        }
      }
      finally
      {
        TraceLeave("initDSSelector", 94u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public void showRecords()
    {
      if (DragDropControl_SelectDS_E2CoCHelper.showRecordsList.Count <= 0)
      {
        showRecords_Original();
        return;
      }
      RunChainOfCommand("showRecords", () => DragDropControl_SelectDS_E2CoCHelper.showRecords(this));
    }

    public void showRecords_Original()
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("showRecords", 120u);
        if (showRecordsPreHandler != null || showRecordsPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (showRecordsPreHandler != null)
          {
            showRecordsPreHandler.Invoke(prePostArgs);
          }
        }
        DataSources.collapse();
        recordsTab.expand();
        FormDataSource fds = (FormDataSource)dsMap.lookup(this.FormDataSourceSelector_E2.DataSourceID);
        DragDropHelper_E2.populateTempStoreFromDS(fds, this.FormDataRecordSelectorStore_E2, CastHelper.ToBoolean((int)this.FormDataSourceSelector_E2.IsRecommendation), fieldMap);
        FormDataRecordSelectorStore_E2 formDataRecordSelectorStoreE2 = new FormDataRecordSelectorStore_E2();
        ((Common)formDataRecordSelectorStoreE2).setTmpData(this.FormDataRecordSelectorStore_E2);
        ((Common)formDataRecordSelectorStoreE2).Find(formDataRecordSelectorStoreE2.__tablehandle());
        FieldList fieldList = new FieldList();
        fieldList.Add(PredefinedFunctions.Fieldname2id(formDataRecordSelectorStoreE2.__tablehandle(), "RecId"), 121);
        ((Common)formDataRecordSelectorStoreE2).AggregationList(fieldList);
        ((Common)formDataRecordSelectorStoreE2).EndFind();
        if (EqualHelper.Equal(((Common)formDataRecordSelectorStoreE2).RecId, 1))
        {
          callerClass.parmRecord(Global.con2Buf((object[])this.FormDataRecordSelectorStore_E2.PackedRecord));
          closeSelectRecord(this.FormDataRecordSelectorStore_E2);
        }
        FormDataRecordSelectorStore_E2_ds.research();
        if (showRecordsPostHandler != null)
        {
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          showRecordsPostHandler.Invoke(prePostArgs);
        }
      }
      finally
      {
        TraceLeave("showRecords", 120u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public override bool selectControl(FormControl _control)
    {
      if (DragDropControl_SelectDS_E2CoCHelper.selectControlList.Count <= 0)
      {
        return selectControl_Original(_control);
      }
      return RunChainOfCommand("selectControl", () => DragDropControl_SelectDS_E2CoCHelper.selectControl(this, _control));
    }

    public bool selectControl_Original(FormControl _control)
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      bool retVal;
      try
      {
        inPublisherScope = TraceEnter("selectControl", 156u);
        if (selectControlPreHandler != null || selectControlPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (selectControlPreHandler != null)
          {
            prePostArgs.addArg("_control", _control);
            selectControlPreHandler.Invoke(prePostArgs);
            _control = (FormControl)prePostArgs.getArg("_control");
          }
        }
        retVal = base.selectControl(_control);
        if (TrueFalseHelper.TrueFalse((XppObjectBase)_control))
        {
          FormDataSource fds = _control.dataSourceObject();
          if (TrueFalseHelper.TrueFalse((XppObjectBase)fds) && fds.table() == Dynamics.AX.Application.FormDataSourceSelector_E2.__k_FormDataSourceSelector_E2Id)
          {
            showRecords();
          }
        }
        if (TrueFalseHelper.TrueFalse(((Common)this.FormDataRecordSelectorStore_E2).RecId))
        {
          callerClass.parmRecord(Global.con2Buf((object[])this.FormDataRecordSelectorStore_E2.PackedRecord));
        }
        if (selectControlPostHandler != null)
        {
          prePostArgs.setArg("_control", _control);
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          prePostArgs.setReturnValue(retVal);
          selectControlPostHandler.Invoke(prePostArgs);
          retVal = CastHelper.ToBoolean(prePostArgs.getReturnValue());
        }
      }
      finally
      {
        TraceLeave("selectControl", 156u, inPublisherScope);
      }
      return retVal;
    }

    [System.Diagnostics.DebuggerHidden]
    public override void run()
    {
      if (DragDropControl_SelectDS_E2CoCHelper.runList.Count <= 0)
      {
        run_Original();
        return;
      }
      RunChainOfCommand("run", () => DragDropControl_SelectDS_E2CoCHelper.run(this));
    }

    public void run_Original()
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("run", 173u);
        ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", this);
        try
        {
          if (runPreHandler != null || runPostHandler != null)
          {
            prePostArgs = new XppPrePostArgs(this);
            if (runPreHandler != null)
            {
              runPreHandler.Invoke(prePostArgs);
            }
          }
          base.run();
          FormDataSourceSelector_E2 selectorCounter = new FormDataSourceSelector_E2();
          ((Common)selectorCounter).setTmpData(this.FormDataSourceSelector_E2);
          ((Common)selectorCounter).Find(selectorCounter.__tablehandle());
          FieldList selectorCounterFieldList = new FieldList();
          selectorCounterFieldList.Add(PredefinedFunctions.Fieldname2id(selectorCounter.__tablehandle(), "RecId"), 121);
          ((Common)selectorCounter).AggregationList(selectorCounterFieldList);
          ((Common)selectorCounter).EndFind();
          if (EqualHelper.Equal(((Common)selectorCounter).RecId, 1))
          {
            showRecords();
          }
          if (runPostHandler != null)
          {
            prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
            runPostHandler.Invoke(prePostArgs);
          }
        }
        finally
        {
          ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", this);
        }
      }
      finally
      {
        TraceLeave("run", 173u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public override void closeSelect(string _selectString)
    {
      if (DragDropControl_SelectDS_E2CoCHelper.closeSelectList.Count <= 0)
      {
        closeSelect_Original(_selectString);
        return;
      }
      RunChainOfCommand("closeSelect", () => DragDropControl_SelectDS_E2CoCHelper.closeSelect(this, _selectString));
    }

    public void closeSelect_Original(string _selectString)
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("closeSelect", 182u);
        if (closeSelectPreHandler != null || closeSelectPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (closeSelectPreHandler != null)
          {
            prePostArgs.addArg("_selectString", _selectString);
            closeSelectPreHandler.Invoke(prePostArgs);
            _selectString = CastHelper.ObjectToString(prePostArgs.getArg("_selectString"));
          }
        }
        base.closeSelect(_selectString);
        if (closeSelectPostHandler != null)
        {
          prePostArgs.setArg("_selectString", _selectString);
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          closeSelectPostHandler.Invoke(prePostArgs);
        }
      }
      finally
      {
        TraceLeave("closeSelect", 182u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public override void closeSelectRecord(Common _selectedRecord)
    {
      if (DragDropControl_SelectDS_E2CoCHelper.closeSelectRecordList.Count <= 0)
      {
        closeSelectRecord_Original(_selectedRecord);
        return;
      }
      RunChainOfCommand("closeSelectRecord", () => DragDropControl_SelectDS_E2CoCHelper.closeSelectRecord(this, _selectedRecord));
    }

    public void closeSelectRecord_Original(Common _selectedRecord)
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("closeSelectRecord", 191u);
        if (closeSelectRecordPreHandler != null || closeSelectRecordPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (closeSelectRecordPreHandler != null)
          {
            prePostArgs.addArg("_selectedRecord", _selectedRecord);
            closeSelectRecordPreHandler.Invoke(prePostArgs);
            Common handlerRecord = CastHelper.ObjectToCommon(prePostArgs.getArg("_selectedRecord")) as Common;
            if (handlerRecord == null)
            {
              handlerRecord = new Common();
              handlerRecord.SetNullCursor();
            }
            _selectedRecord = handlerRecord;
          }
        }
        base.closeSelectRecord(_selectedRecord);
        if (closeSelectRecordPostHandler != null)
        {
          prePostArgs.setArg("_selectedRecord", _selectedRecord);
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          closeSelectRecordPostHandler.Invoke(prePostArgs);
        }
      }
      finally
      {
        TraceLeave("closeSelectRecord", 191u, inPublisherScope);
      }
    }

    [System.Diagnostics.DebuggerHidden]
    public override void closeOk()
    {
      if (DragDropControl_SelectDS_E2CoCHelper.closeOkList.Count <= 0)
      {
        closeOk_Original();
        return;
      }
      RunChainOfCommand("closeOk", () => DragDropControl_SelectDS_E2CoCHelper.closeOk(this));
    }

    public void closeOk_Original()
    {
      XppPrePostArgs prePostArgs = null;
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("closeOk", 199u);
        if (closeOkPreHandler != null || closeOkPostHandler != null)
        {
          prePostArgs = new XppPrePostArgs(this);
          if (closeOkPreHandler != null)
          {
            closeOkPreHandler.Invoke(prePostArgs);
          }
        }
        base.closeOk();
        if (closeOkPostHandler != null)
        {
          prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
          closeOkPostHandler.Invoke(prePostArgs);
        }
      }
      finally
      {
        TraceLeave("closeOk", 199u, inPublisherScope);
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    public override void __InitMember()
    {
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("__InitMember", 0u);
        FormDataSourceSelector_E2_ds = (FormDataSource)base.dataSource("FormDataSourceSelector_E2");
        FormDataRecordSelectorStore_E2_ds = (FormDataSource)base.dataSource("FormDataRecordSelectorStore_E2");
        DataSources = (FormTabPageControl)base.control(this.controlId("DataSources"));
        recordsTab = (Records)base.control(this.controlId("Records"));
        dataSourceRecordSelector = (DataSourceRecordSelector)base.control(this.controlId("DataSourceRecordSelector"));
        identifierControl = (Identifier)base.control(this.controlId("Identifier"));
        Identifier2 = (FormStringControl)base.control(this.controlId("Identifier2"));
        Identifier3 = (FormStringControl)base.control(this.controlId("Identifier3"));
      }
      finally
      {
        TraceLeave("__InitMember", 0u, inPublisherScope);
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    public override void __InitDataMethods()
    {
      bool inPublisherScope = false;
      try
      {
        inPublisherScope = TraceEnter("__InitDataMethods", 0u);
        if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
        {
          CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropControl_SelectDS_E2");
        }
        CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
      }
      finally
      {
        TraceLeave("__InitDataMethods", 0u, inPublisherScope);
      }
    }

    private Stack<int> __GetRecursionLevelCoCHook(string methodName)
    {
      if (recursionLevel == null)
      {
        recursionLevel = new Dictionary<string, Stack<int>>();
      }

      Stack<int> methodRecursionLevel;
      if (recursionLevel.TryGetValue(methodName, out methodRecursionLevel))
      {
        return methodRecursionLevel;
      }

      methodRecursionLevel = new Stack<int>();
      recursionLevel.Add(methodName, methodRecursionLevel);
      return methodRecursionLevel;
    }

    private void __RemoveRecursionLevelCoCHook(string methodName)
    {
      recursionLevel.Remove(methodName);
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
      get
      {
        return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropControl_SelectDS_E2), this);
      }
    }

    private FormDataSourceSelector_E2 FormDataSourceSelector_E2
    {
      get
      {
        if (_FormDataSourceSelector_E2 == null)
        {
          FormObjectSet fosCurrent = this.dataSource("FormDataSourceSelector_E2");
          if (fosCurrent == null)
            return new FormDataSourceSelector_E2();

          _FormDataSourceSelector_E2 = fosCurrent.cursor() as FormDataSourceSelector_E2;
        }

        return _FormDataSourceSelector_E2;
      }

      set
      {
        _FormDataSourceSelector_E2 = value;
      }
    }

    private Query FormDataSourceSelector_E2_q
    {
      get
      {
        if (_FormDataSourceSelector_E2_q == null)
        {
          FormObjectSet fosCurrent = this.dataSource("FormDataSourceSelector_E2");
          _FormDataSourceSelector_E2_q = ((FormDataSource)fosCurrent).query() as Query;
        }

        return _FormDataSourceSelector_E2_q;
      }

      set
      {
        _FormDataSourceSelector_E2_q = value;
      }
    }

    private QueryRun FormDataSourceSelector_E2_qr
    {
      get
      {
        if (_FormDataSourceSelector_E2_qr == null)
        {
          FormObjectSet fosCurrent = this.dataSource("FormDataSourceSelector_E2");
          _FormDataSourceSelector_E2_qr = ((FormDataSource)fosCurrent).queryRun() as QueryRun;
        }

        return _FormDataSourceSelector_E2_qr;
      }

      set
      {
        _FormDataSourceSelector_E2_qr = value;
      }
    }

    private FormDataRecordSelectorStore_E2 FormDataRecordSelectorStore_E2
    {
      get
      {
        if (_FormDataRecordSelectorStore_E2 == null)
        {
          FormObjectSet fosCurrent = this.dataSource("FormDataRecordSelectorStore_E2");
          if (fosCurrent == null)
            return new FormDataRecordSelectorStore_E2();

          _FormDataRecordSelectorStore_E2 = fosCurrent.cursor() as FormDataRecordSelectorStore_E2;
        }

        return _FormDataRecordSelectorStore_E2;
      }

      set
      {
        _FormDataRecordSelectorStore_E2 = value;
      }
    }

    private Query FormDataRecordSelectorStore_E2_q
    {
      get
      {
        if (_FormDataRecordSelectorStore_E2_q == null)
        {
          FormObjectSet fosCurrent = this.dataSource("FormDataRecordSelectorStore_E2");
          _FormDataRecordSelectorStore_E2_q = ((FormDataSource)fosCurrent).query() as Query;
        }

        return _FormDataRecordSelectorStore_E2_q;
      }

      set
      {
        _FormDataRecordSelectorStore_E2_q = value;
      }
    }

    private QueryRun FormDataRecordSelectorStore_E2_qr
    {
      get
      {
        if (_FormDataRecordSelectorStore_E2_qr == null)
        {
          FormObjectSet fosCurrent = this.dataSource("FormDataRecordSelectorStore_E2");
          _FormDataRecordSelectorStore_E2_qr = ((FormDataSource)fosCurrent).queryRun() as QueryRun;
        }

        return _FormDataRecordSelectorStore_E2_qr;
      }

      set
      {
        _FormDataRecordSelectorStore_E2_qr = value;
      }
    }

    internal static Form __InitializeExtDesign(FormRun formRun)
    {
      bool inPublisherScope = false;
      Form extendedForm;
      try
      {
        inPublisherScope = TraceEnter("__InitializeExtDesign", 63u);
        extendedForm = formRun.form();
        FormBuildDesign design = extendedForm.design();
        FormBuildControl quickFilterGroup = design.control("QuickFilterGroup") as FormBuildControl;
        QuickFilterControlBuild quickFilterControl = (QuickFilterControlBuild)quickFilterGroup.addControlEx("QuickFilterControl", "QuickFilterControl", (FormBuildControl)null, true);
        quickFilterControl.name("QuickFilterControl");
        quickFilterControl.targetControlName("FormControlFieldSelector_Grid");
        quickFilterControl.defaultColumnName("FormControlFieldSelector_Grid_Field");
      }
      finally
      {
        TraceLeave("__InitializeExtDesign", 63u, inPublisherScope);
      }
      return extendedForm;
    }

    private class Records : FormTabPageControl
    {
      private DragDropControl_SelectDS_E2 form { get; set; }
      private DragDropControl_SelectDS_E2 element { get; set; }

      public Records()
      {
      }

      public Records(IntPtr handle, object formRun) : base(handle)
      {
        form = (DragDropControl_SelectDS_E2)formRun;
        element = form;
      }

      public Records(IntPtr handle) : base(handle)
      {
      }

      public override void expand()
      {
        bool inPublisherScope = false;
        try
        {
          inPublisherScope = TraceEnter("+Records::expand", "expand", 219u);
          SysDictTable dictTable = (SysDictTable)new SysDictTable(form.FormDataSourceSelector_E2.DataSourceTableId).VerifyKernelClass();
          Common record = ((Microsoft.Dynamics.Ax.Xpp.DictTable)dictTable).Makerecord();
          if (record == null)
          {
            record = new Common();
            record.SetNullCursor();
          }
          DragDropRecordID_E2 recordId = DragDropRecordID_E2.construct(record, element.getFieldMap());
          form.identifierControl.label(recordId.getFieldLabel1());
          form.Identifier2.label(recordId.getFieldLabel2());
          form.Identifier3.label(recordId.getFieldLabel3());
          base.expand();
        }
        finally
        {
          TraceLeave("+Records::expand", "expand", 219u, inPublisherScope);
        }
      }
    }

    private class DataSourceRecordSelector : FormGridControl
    {
      private DragDropControl_SelectDS_E2 form { get; set; }
      private DragDropControl_SelectDS_E2 element { get; set; }

      public DataSourceRecordSelector()
      {
      }

      public DataSourceRecordSelector(IntPtr handle, object formRun) : base(handle)
      {
        form = (DragDropControl_SelectDS_E2)formRun;
        element = form;
      }

      public DataSourceRecordSelector(IntPtr handle) : base(handle)
      {
      }

      public override void enter()
      {
        bool inPublisherScope = false;
        try
        {
          inPublisherScope = TraceEnter("+DataSourceRecordSelector::enter", "enter", 235u);
          base.enter();
          form.callerClass.parmRecord(Global.con2Buf((object[])form.FormDataRecordSelectorStore_E2.PackedRecord));
        }
        finally
        {
          TraceLeave("+DataSourceRecordSelector::enter", "enter", 235u, inPublisherScope);
        }
      }

      public override int sort(Microsoft.Dynamics.Ax.Xpp.SortOrder _sortDirection)
      {
        bool inPublisherScope = false;
        int ret;
        try
        {
          inPublisherScope = TraceEnter("+DataSourceRecordSelector::sort", "sort", 249u);
          ret = base.sort(_sortDirection);
        }
        finally
        {
          TraceLeave("+DataSourceRecordSelector::sort", "sort", 249u, inPublisherScope);
        }
        return ret;
      }
    }

    private class Identifier : FormStringControl
    {
      private DragDropControl_SelectDS_E2 form { get; set; }
      private DragDropControl_SelectDS_E2 element { get; set; }

      public Identifier()
      {
      }

      public Identifier(IntPtr handle, object formRun) : base(handle)
      {
        form = (DragDropControl_SelectDS_E2)formRun;
        element = form;
      }

      public Identifier(IntPtr handle) : base(handle)
      {
      }

      public override void enter()
      {
        bool inPublisherScope = false;
        try
        {
          inPublisherScope = TraceEnter("+Identifier::enter", "enter", 262u);
          base.enter();
        }
        finally
        {
          TraceLeave("+Identifier::enter", "enter", 262u, inPublisherScope);
        }
      }

      public override int sort(Microsoft.Dynamics.Ax.Xpp.SortOrder _sortDirection)
      {
        bool inPublisherScope = false;
        int ret;
        try
        {
          inPublisherScope = TraceEnter("+Identifier::sort", "sort", 276u);
          ret = base.sort(_sortDirection);
        }
        finally
        {
          TraceLeave("+Identifier::sort", "sort", 276u, inPublisherScope);
        }
        return ret;
      }
    }

    public class DragDropControl_SelectDS_E2CoCHelper
    {
        public static List<CPPDelegateMethod_setdsSelector> setdsSelectorList = new List<CPPDelegateMethod_setdsSelector>(4);
        public static List<System.Type> setdsSelectorTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_setdsMap> setdsMapList = new List<CPPDelegateMethod_setdsMap>(4);
        public static List<System.Type> setdsMapTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_setFieldMap> setFieldMapList = new List<CPPDelegateMethod_setFieldMap>(4);
        public static List<System.Type> setFieldMapTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_getFieldMap> getFieldMapList = new List<CPPDelegateMethod_getFieldMap>(4);
        public static List<System.Type> getFieldMapTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_init> initList = new List<CPPDelegateMethod_init>(4);
        public static List<System.Type> initTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_initDSSelector> initDSSelectorList = new List<CPPDelegateMethod_initDSSelector>(4);
        public static List<System.Type> initDSSelectorTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_showRecords> showRecordsList = new List<CPPDelegateMethod_showRecords>(4);
        public static List<System.Type> showRecordsTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_selectControl> selectControlList = new List<CPPDelegateMethod_selectControl>(4);
        public static List<System.Type> selectControlTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_run> runList = new List<CPPDelegateMethod_run>(4);
        public static List<System.Type> runTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_closeSelect> closeSelectList = new List<CPPDelegateMethod_closeSelect>(4);
        public static List<System.Type> closeSelectTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_closeSelectRecord> closeSelectRecordList = new List<CPPDelegateMethod_closeSelectRecord>(4);
        public static List<System.Type> closeSelectRecordTypeList = new List<System.Type>(4);
        public static List<CPPDelegateMethod_closeOk> closeOkList = new List<CPPDelegateMethod_closeOk>(4);
        public static List<System.Type> closeOkTypeList = new List<System.Type>(4);

        // Finds the next chain of command handler registered for the instance's type and records it as called.
        // Returns -1 when the original method is to be called.
        private static int NextHandlerIndex<T>(DragDropControl_SelectDS_E2 instance, string methodName, List<T> handlers, List<System.Type> handlerTypes)
        {
            Stack<int> recursionStack = instance.__GetRecursionLevelCoCHook(methodName);
            if (recursionStack == null || handlers == null || recursionStack.Count == 0)
            {
                return -1;
            }

            int chainOfCommandIndex = recursionStack.Peek();
            if (chainOfCommandIndex >= handlers.Count)
            {
                return -1;
            }

            System.Type instanceType = instance.GetType();
            while (chainOfCommandIndex < handlerTypes.Count &&
                   !instanceType.Equals(handlerTypes[chainOfCommandIndex]) &&
                   !instanceType.IsSubclassOf(handlerTypes[chainOfCommandIndex]))
            {
                chainOfCommandIndex++;
            }

            recursionStack.Pop();
            if (chainOfCommandIndex >= handlers.Count)
            {
                recursionStack.Push(chainOfCommandIndex);
                return -1;
            }

            recursionStack.Push(chainOfCommandIndex + 1);
            return chainOfCommandIndex;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void setdsSelector(DragDropControl_SelectDS_E2 instance, FormDataSourceSelector_E2 arg0)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "setdsSelector", setdsSelectorList, setdsSelectorTypeList);
            if (chainOfCommandIndex >= 0)
            {
                setdsSelectorList[chainOfCommandIndex](instance, arg0);
                return;
            }
            instance.setdsSelector_Original(arg0);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void setdsMap(DragDropControl_SelectDS_E2 instance, Map arg0)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "setdsMap", setdsMapList, setdsMapTypeList);
            if (chainOfCommandIndex >= 0)
            {
                setdsMapList[chainOfCommandIndex](instance, arg0);
                return;
            }
            instance.setdsMap_Original(arg0);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void setFieldMap(DragDropControl_SelectDS_E2 instance, Map arg0)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "setFieldMap", setFieldMapList, setFieldMapTypeList);
            if (chainOfCommandIndex >= 0)
            {
                setFieldMapList[chainOfCommandIndex](instance, arg0);
                return;
            }
            instance.setFieldMap_Original(arg0);
        }

        [System.Diagnostics.DebuggerHidden]
        public static Map getFieldMap(DragDropControl_SelectDS_E2 instance)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "getFieldMap", getFieldMapList, getFieldMapTypeList);
            if (chainOfCommandIndex >= 0)
            {
                return getFieldMapList[chainOfCommandIndex](instance);
            }
            return instance.getFieldMap_Original();
        }

        [System.Diagnostics.DebuggerHidden]
        public static void init(DragDropControl_SelectDS_E2 instance)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "init", initList, initTypeList);
            if (chainOfCommandIndex >= 0)
            {
                initList[chainOfCommandIndex](instance);
                return;
            }
            instance.init_Original();
        }

        [System.Diagnostics.DebuggerHidden]
        public static void initDSSelector(DragDropControl_SelectDS_E2 instance)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "initDSSelector", initDSSelectorList, initDSSelectorTypeList);
            if (chainOfCommandIndex >= 0)
            {
                initDSSelectorList[chainOfCommandIndex](instance);
                return;
            }
            instance.initDSSelector_Original();
        }

        [System.Diagnostics.DebuggerHidden]
        public static void showRecords(DragDropControl_SelectDS_E2 instance)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "showRecords", showRecordsList, showRecordsTypeList);
            if (chainOfCommandIndex >= 0)
            {
                showRecordsList[chainOfCommandIndex](instance);
                return;
            }
            instance.showRecords_Original();
        }

        [System.Diagnostics.DebuggerHidden]
        public static bool selectControl(DragDropControl_SelectDS_E2 instance, FormControl arg0)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "selectControl", selectControlList, selectControlTypeList);
            if (chainOfCommandIndex >= 0)
            {
                return selectControlList[chainOfCommandIndex](instance, arg0);
            }
            return instance.selectControl_Original(arg0);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void run(DragDropControl_SelectDS_E2 instance)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "run", runList, runTypeList);
            if (chainOfCommandIndex >= 0)
            {
                runList[chainOfCommandIndex](instance);
                return;
            }
            instance.run_Original();
        }

        [System.Diagnostics.DebuggerHidden]
        public static void closeSelect(DragDropControl_SelectDS_E2 instance, string arg0)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "closeSelect", closeSelectList, closeSelectTypeList);
            if (chainOfCommandIndex >= 0)
            {
                closeSelectList[chainOfCommandIndex](instance, arg0);
                return;
            }
            instance.closeSelect_Original(arg0);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void closeSelectRecord(DragDropControl_SelectDS_E2 instance, Common arg0)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "closeSelectRecord", closeSelectRecordList, closeSelectRecordTypeList);
            if (chainOfCommandIndex >= 0)
            {
                closeSelectRecordList[chainOfCommandIndex](instance, arg0);
                return;
            }
            instance.closeSelectRecord_Original(arg0);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void closeOk(DragDropControl_SelectDS_E2 instance)
        {
            int chainOfCommandIndex = NextHandlerIndex(instance, "closeOk", closeOkList, closeOkTypeList);
            if (chainOfCommandIndex >= 0)
            {
                closeOkList[chainOfCommandIndex](instance);
                return;
            }
            instance.closeOk_Original();
        }
    }

    public delegate void CPPDelegateMethod_setdsSelector(DragDropControl_SelectDS_E2 _0, FormDataSourceSelector_E2 _p1);
    public delegate void CPPDelegateMethod_setdsMap(DragDropControl_SelectDS_E2 _0, Map _p1);
    public delegate void CPPDelegateMethod_setFieldMap(DragDropControl_SelectDS_E2 _0, Map _p1);
    public delegate Map CPPDelegateMethod_getFieldMap(DragDropControl_SelectDS_E2 _0);
    public delegate void CPPDelegateMethod_init(DragDropControl_SelectDS_E2 _0);
    public delegate void CPPDelegateMethod_initDSSelector(DragDropControl_SelectDS_E2 _0);
    public delegate void CPPDelegateMethod_showRecords(DragDropControl_SelectDS_E2 _0);
    public delegate bool CPPDelegateMethod_selectControl(DragDropControl_SelectDS_E2 _0, FormControl _p1);
    public delegate void CPPDelegateMethod_run(DragDropControl_SelectDS_E2 _0);
    public delegate void CPPDelegateMethod_closeSelect(DragDropControl_SelectDS_E2 _0, string _p1);
    public delegate void CPPDelegateMethod_closeSelectRecord(DragDropControl_SelectDS_E2 _0, Common _p1);
    public delegate void CPPDelegateMethod_closeOk(DragDropControl_SelectDS_E2 _0);
  }
}

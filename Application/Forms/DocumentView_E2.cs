using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
[CompilerTypeAttribute(CompilerElementType.Form)]
public partial class DocumentView_E2 : FormRun
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int classHandle;

    public static XppPrePostDelegate editTablePre;
    public static XppPrePostDelegate editTablePost;
    public static XppPrePostDelegate editRecordPre;
    public static XppPrePostDelegate editRecordPost;
    public static XppPrePostDelegate initPre;
    public static XppPrePostDelegate initPost;
    public static XppPrePostDelegate runPre;
    public static XppPrePostDelegate runPost;
    public static XppPrePostDelegate closePre;
    public static XppPrePostDelegate closePost;
    public static XppPrePostDelegate getDocuRefPre;
    public static XppPrePostDelegate getDocuRefPost;
    public static XppPrePostDelegate openDocViewerPre;
    public static XppPrePostDelegate openDocViewerPost;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

    public DocuValue receipt;
    public DocuRef receiptRef;
    public int tagTableId;
    public Common tagCursor;
    public long tagRecId;
    public QueryBuildRange tagRange;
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
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DocuRef _DocuRef_Rel;
    public FormDataSource DocuRef_Rel_ds;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _DocuRef_Rel_q;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _DocuRef_Rel_qr;
    public FormButtonGroupControl DocumentActions;
    public FormGroupControl NavigationGroup;
    public FormGridControl Documents;
    public TagItControl_E2 TagItControl_E21;
    public FormGroupControl TagGroup;
    public FormStringControl tableLookupControl;
    public FormInt64Control tableIdentifierControl;
    public FormStringControl recordLookupControl;
    public FormInt64Control recordIdentifierControl;
    public FormStringControl addTagControl;
    public FormTabControl ViewerTab;
    public FormCommandButtonControl PreviousRecord;
    public DocuViewerContainer_ettach DocuViewerContainer1;
    public FormGroupControl AttachmentsGrp;
    public FormGridControl RefAttachmentsList;
    public FormStringControl DocuValue_FileName;
    public FormButtonControl viewAttachmentsControl;
    public FormCommandButtonControl NextRecord;

    public Form form;

    public DocumentView_E2 element;

    private xArgs xArgs;

    private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

    public DocumentView_E2()
    {
        this.__InitFields();
        Args args=new Args();
        args.name("DocumentView_E2");
        this.__SetupArgs(args);
    }

    public DocumentView_E2(xArgs _args)
    {
        this.__InitFields();
        this.__SetupArgs(_args);
    }

    private void __InitFields()
    {
        this.receipt=new DocuValue();
        this.receiptRef=new DocuRef();
        this.tagCursor=new Microsoft.Dynamics.Ax.Xpp.Common();
    }

    private void __SetupArgs(xArgs _args)
    {
        this.xArgs=_args;
        if (this.xArgs.@object()==null)
        {
            this.xArgs.name("DocumentView_E2");
        }
        element=this;
        base.@new(this.xArgs);
        form=base.form();
        base.RegisterXppILImplementation("Forms.DocumentView_E2");
    }

    public override int handle()
    {
        return DocumentView_E2.classHandle;
    }

    public override int kernelhandle()
    {
        return DocumentView_E2.classHandle;
    }

    [GeneratedCode("xppc","7.0.0.0")]
    static DocumentView_E2()
    {
        try
        {
            DocumentView_E2.classHandle=Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DocumentView_E2");
        }
        catch (Exception av)
        {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",av);
        }
    }

    [DebuggerHidden()]
    public virtual string editTable(bool _set,string _table)
    {
        if (DocumentView_E2CoCHelper.editTableList.Count<=0)
        {
            return editTableCore(_set,_table);
        }

        System.Collections.Generic.Stack<int> stack=null;
        try
        {
            stack=getCoCStack("editTable");
            stack.Push(0);
            return DocumentView_E2CoCHelper.nextEditTable(this,_set,_table);
        }
        finally
        {
            stack.Pop();
            if (stack.Count<=0)
            {
                removeCoCStack("editTable");
            }
        }
    }

    public string editTableCore(bool _set,string _table)
    {
        XppPrePostArgs args=null;
        bool scopeEntered = false;
        string result;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.editTable",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            if (editTablePre!=null||editTablePost!=null)
            {
                args=new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (editTablePre!=null)
                {
                    args.addArg("_set",_set);
                    args.addArg("_table",Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_table,"TableLabel"));
                    editTablePre(args);
                    _set=Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getArg("_set"));
                    _table=Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_table"));
                }
            }
            _table=Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_table,"TableLabel");
            if (_set)
            {
                int tableId=Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2int(_table);
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tableId))
                {
                    tagTableId=tableId;
                }
            }
            if (tagTableId==0)
            {
                result="";
            }
            else
            {
                result=Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2pname(tagTableId);
            }
            if (null!=editTablePost)
            {
                args.setArg("_set",_set);
                args.setArg("_table",_table);
                args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                args.setReturnValue(result);
                editTablePost(args);
                result=Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getReturnValue());
            }
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.editTable",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }        	
        return result;
    }

    [DebuggerHidden()]
    public virtual string editRecord(bool _set,string _record)
    {
        if (DocumentView_E2CoCHelper.editRecordList.Count<=0)
        {
            return editRecordCore(_set,_record);
        }

        System.Collections.Generic.Stack<int> stack=null;
        try
        {
            stack=getCoCStack("editRecord");
            stack.Push(0);
            return DocumentView_E2CoCHelper.nextEditRecord(this,_set,_record);
        }
        finally
        {
            stack.Pop();
            if (stack.Count<=0)
            {
                removeCoCStack("editRecord");
            }
        }
    }

    public string editRecordCore(bool _set,string _record)
    {
        XppPrePostArgs args=null;
        bool scopeEntered = false;
        string result;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.editRecord",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            if (editRecordPre!=null||editRecordPost!=null)
            {
                args=new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (editRecordPre!=null)
                {
                    args.addArg("_set",_set);
                    args.addArg("_record",_record);
                    editRecordPre(args);
                    _set=Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getArg("_set"));
                    _record=Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_record"));
                }
            }
            if (_set)
            {
                long recId=Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2int64(_record);
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(recId))
                {
                    tagRecId=recId;
                }
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagRecId)&&Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagTableId))
                {
                    SysDictTable dictTable=(SysDictTable) new SysDictTable(tagTableId).VerifyKernelClass();
                    tagCursor=dictTable.Makerecord()??DocumentView_E2.nullCommon();
                    tagCursor.Find(tagCursor.__tablehandle());
                    Common cursor=tagCursor;
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((exprNode) Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((exprNode) Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(cursor,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(cursor.__tablehandle(),"RecId")),new valueNode(tagRecId),(int) Microsoft.Dynamics.Ax.Xpp.NodeOperator.Equal),tagCursor);
                    tagCursor.EndFind();
                }
            }
            if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagCursor)&&Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagTableId))
            {
                SysDictTable titleDictTable=(SysDictTable) new SysDictTable(tagTableId).VerifyKernelClass();
                result=Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(tagCursor.LoadField(titleDictTable.Titlefield1()));
            }
            else
            {
                result="";
            }
            if (null!=editRecordPost)
            {
                args.setArg("_set",_set);
                args.setArg("_record",_record);
                args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                args.setReturnValue(result);
                editRecordPost(args);
                result=Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getReturnValue());
            }
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.editRecord",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }        	
        return result;
    }

    [DebuggerHidden()]
    public override void init()
    {
        if (DocumentView_E2CoCHelper.initList.Count<=0)
        {
            initCore();
            return;
        }

        System.Collections.Generic.Stack<int> stack=null;
        try
        {
            stack=getCoCStack("init");
            stack.Push(0);
            DocumentView_E2CoCHelper.nextInit(this);
        }
        finally
        {
            stack.Pop();
            if (stack.Count<=0)
            {
                removeCoCStack("init");
            }
        }
    }

    public void initCore()
    {
        XppPrePostArgs args=null;
        bool scopeEntered = false;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.init",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init",this);
            try
            {
                using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                {
                    DocumentView_E2.__InitializeExtDesign(this);
                }
                if (initPre!=null||initPost!=null)
                {
                    args=new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (initPre!=null)
                    {
                        initPre(args);
                    }
                }
                base.init();
                bool hasRecord=Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.args())&&Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.args().record()??DocumentView_E2.nullCommon());
                if (hasRecord&&this.args().dataset()==Dynamics.AX.Application.DocuRef.__k_DocuRefId)
                {
                    XppObjectBase caller=this.args().caller();
                    receiptRef=DocumentView_E2.toDocuRef(this.args().record());
                    if (Form.formRunHasMethod((xFormRun) caller,"getCallerDocu"))
                    {
                        if (Form.formRunHasMethod((xFormRun) caller,"getDocuRef"))
                        {
                            object callerDocuRef=Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(caller,"getDocuRef",new object[0]));
                            receiptRef=DocumentView_E2.toDocuRef(callerDocuRef as Common);
                            this.args().lookupRecord(receiptRef);
                        }
                        this.DocuRef=receiptRef;
                        FormDataSource callerDataSource=(FormDataSource) receiptRef.dataSource();
                        DocuRef_ds.query(callerDataSource.query());
                    }
                    else
                    {
                        receiptRef=DocumentView_E2.toDocuRef(this.args().record());
                        receipt=Dynamics.AX.Application.DocuValue.find(receiptRef.ValueRecId);
                        DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefRecId_ID).value(Global.queryValue(receiptRef.RefRecId));
                        DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(Global.queryValue(receiptRef.RefTableId));
                        DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID).value(Global.queryValue(receiptRef.RefCompanyId));
                    }
                }
                else if (hasRecord&&this.args().dataset()==Dynamics.AX.Application.DocuValue.__k_DocuValueId)
                {
                    receipt=DocumentView_E2.toDocuValue(this.args().record());
                    DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue(receipt.RecId));
                }
                else
                {
                    DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue(0));
                }
                this.updateButtonVisibilities();
                QueryBuildDataSource tagRefDataSource=DocuRef_ds.query().dataSourceName("DocuRef").addDataSource(Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2Id);
                tagRefDataSource.addLink(65534,Dynamics.AX.Application.TagRef_E2.__k_RefRecId_ID);
                tagRefDataSource.addLink(65535,Dynamics.AX.Application.TagRef_E2.__k_RefTableId_ID);
                tagRefDataSource.joinMode((int) Microsoft.Dynamics.Ax.Xpp.JoinMode.OuterJoin);
                QueryBuildDataSource tagDefinitionDataSource=tagRefDataSource.addDataSource(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id);
                tagDefinitionDataSource.addLink(Dynamics.AX.Application.TagRef_E2.__k_TagRefId_ID,65534);
                tagDefinitionDataSource.joinMode((int) Microsoft.Dynamics.Ax.Xpp.JoinMode.OuterJoin);
                tagRange=SysQuery.findOrCreateRange(tagDefinitionDataSource,Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
                TagGroup.visible(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((int) Dynamics.AX.Application.DragDropParameters_E2.find().TagCreation));
                if (null!=initPost)
                {
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    initPost(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init",this);
            }
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.init",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }        	
    }

	private void updateButtonVisibilities()
	{
	    FormRun formRun=(FormRun) this.args().caller();
	    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun)&&formRun.design().windowType()==(int) FormWindowType.Dialog)
	    {
	        return;
	    }
	    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun)&&formRun.design().style()==(int) Microsoft.Dynamics.Ax.Xpp.FormStyle.Simple)
	    {
	        return;
	    }
	}

	private void refreshCaller()
	{
	    XppObjectBase caller=this.args().caller();
	    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller)&&Form.formRunHasMethod((xFormRun) caller,"refresh"))
	    {
	        object[] parameters=new object[0];
	        XppObjectBase.MakeReflectionCallOnObjectType(caller,"refresh",parameters);
	    }
	}

	private string getLanguageId()
	{
	    string language=((xInfo) new xInfo().VerifyKernelClass()).language();
	    return SrsReportRunUtil.getSpecificCultureName(language);
	}

	private string getPdfFileName()
	{
	    string fileName=receiptRef.originalFileName();
	    return fileName;
	}

    [DebuggerHidden()]
    public override void run()
    {
        if (DocumentView_E2CoCHelper.runList.Count<=0)
        {
            runCore();
            return;
        }

        System.Collections.Generic.Stack<int> stack=null;
        try
        {
            stack=getCoCStack("run");
            stack.Push(0);
            DocumentView_E2CoCHelper.nextRun(this);
        }
        finally
        {
            stack.Pop();
            if (stack.Count<=0)
            {
                removeCoCStack("run");
            }
        }
    }

    public void runCore()
    {
        bool scopeEntered = false;
        XppPrePostArgs args=null;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.run",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`run",this);
            try
            {
                if (runPre!=null||runPost!=null)
                {
                    args=new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (runPre!=null)
                    {
                        runPre(args);
                    }
                }
                base.run();
                this.forceLegacyGrid();
                DocuRef_ds.positionToRecord(receiptRef);
                this.args().lookupRecord(receiptRef);
                DocuRef_ds.research(false);
                if (null!=runPost)
                {
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    runPost(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`run",this);
            }
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.run",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }        	
    }

    [DebuggerHidden()]
    public override void close()
    {
        if (DocumentView_E2CoCHelper.closeList.Count<=0)
        {
            closeCore();
            return;
        }

        System.Collections.Generic.Stack<int> stack=null;
        try
        {
            stack=getCoCStack("close");
            stack.Push(0);
            DocumentView_E2CoCHelper.nextClose(this);
        }
        finally
        {
            stack.Pop();
            if (stack.Count<=0)
            {
                removeCoCStack("close");
            }
        }
    }

    public void closeCore()
    {
        bool scopeEntered = false;
        XppPrePostArgs args=null;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.close",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            if (closePre!=null||closePost!=null)
            {
                args=new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (closePre!=null)
                {
                    closePre(args);
                }
            }
            base.close();
            refreshCaller();
            if (null!=closePost)
            {
                args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                closePost(args);
            }
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.close",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }        	
    }

	private void selectDocuRefRecord(DocuRef _docuRef)
	{
	    DocuRef_ds.positionToRecord(this.DocuRef);
	    openDocViewer();
	}

    [DebuggerHidden()]
    public virtual Common getDocuRef()
    {
        if (DocumentView_E2CoCHelper.getDocuRefList.Count<=0)
        {
            return getDocuRefCore();
        }

        System.Collections.Generic.Stack<int> stack=null;
        try
        {
            stack=getCoCStack("getDocuRef");
            stack.Push(0);
            return DocumentView_E2CoCHelper.nextGetDocuRef(this);
        }
        finally
        {
            stack.Pop();
            if (stack.Count<=0)
            {
                removeCoCStack("getDocuRef");
            }
        }
    }

    public Common getDocuRefCore()
    {
        XppPrePostArgs args=null;
        bool scopeEntered = false;
        Common result;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getDocuRef",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            if (getDocuRefPre!=null||getDocuRefPost!=null)
            {
                args=new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (getDocuRefPre!=null)
                {
                    getDocuRefPre(args);
                }
            }
            result=DocuRef_Rel;
            if (null!=getDocuRefPost)
            {
                args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                args.setReturnValue(result);
                getDocuRefPost(args);
                object returnValue=Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getReturnValue());
                Common returnRecord;
                if (returnValue!=null)
                {
                    returnRecord=(Common) returnValue;
                }
                else
                {
                    returnRecord=DocumentView_E2.nullCommon();
                }
                result=returnRecord;
            }
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.getDocuRef",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }        	
        return result;
    }

    [DebuggerHidden()]
    public virtual void openDocViewer()
    {
        if (DocumentView_E2CoCHelper.openDocViewerList.Count<=0)
        {
            openDocViewerCore();
            return;
        }

        System.Collections.Generic.Stack<int> stack=null;
        try
        {
            stack=getCoCStack("openDocViewer");
            stack.Push(0);
            DocumentView_E2CoCHelper.nextOpenDocViewer(this);
        }
        finally
        {
            stack.Pop();
            if (stack.Count<=0)
            {
                removeCoCStack("openDocViewer");
            }
        }
    }

    public void openDocViewerCore()
    {
        bool scopeEntered = false;
        XppPrePostArgs args=null;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.openDocViewer",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            if (openDocViewerPre!=null||openDocViewerPost!=null)
            {
                args=new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (openDocViewerPre!=null)
                {
                    openDocViewerPre(args);
                }
            }
            MenuFunction menuFunction=(MenuFunction) new MenuFunction("DocumentView_E2",MenuItemType.Display).VerifyKernelClass();
            Args viewerArgs=(Args) new Args(this).VerifyKernelClass();
            viewerArgs.@record(DocuRef_Rel);
            menuFunction.run(viewerArgs);
            if (null!=openDocViewerPost)
            {
                args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                openDocViewerPost(args);
            }
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.openDocViewer",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }        	
    }

    [GeneratedCode("xppc","7.0.0.0")]
    public override void __InitMember()
    {
        bool scopeEntered = false;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitMember",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            DocuRef_ds=(DocumentView_E2.DocuRefDataSource) base.dataSource("DocuRef");
            DocuValue_ds=(FormDataSource) base.dataSource("DocuValue");
            DocuRef_Rel_ds=(DocumentView_E2.DocuRefRelDataSource) base.dataSource("DocuRef_Rel");
            DocumentActions=(FormButtonGroupControl) base.control(this.controlId("DocumentActions"));
            NavigationGroup=(FormGroupControl) base.control(this.controlId("NavigationGroup"));
            Documents=(FormGridControl) base.control(this.controlId("Documents"));
            TagItControl_E21=(TagItControl_E2) base.control(this.controlId("TagItControl_E21"));
            TagGroup=(FormGroupControl) base.control(this.controlId("TagGroup"));
            tableLookupControl=(DocumentView_E2.TableLookup) base.control(this.controlId("TableLookup"));
            tableIdentifierControl=(DocumentView_E2.TableIdentifier) base.control(this.controlId("TableIdentifier"));
            recordLookupControl=(DocumentView_E2.RecordLookup) base.control(this.controlId("RecordLookup"));
            recordIdentifierControl=(DocumentView_E2.RecordIdentifier) base.control(this.controlId("RecordIdentifier"));
            addTagControl=(DocumentView_E2.AddTag) base.control(this.controlId("AddTag"));
            ViewerTab=(FormTabControl) base.control(this.controlId("ViewerTab"));
            PreviousRecord=(FormCommandButtonControl) base.control(this.controlId("PreviousRecord"));
            DocuViewerContainer1=(DocuViewerContainer_ettach) base.control(this.controlId("DocuViewerContainer1"));
            AttachmentsGrp=(FormGroupControl) base.control(this.controlId("AttachmentsGrp"));
            RefAttachmentsList=(FormGridControl) base.control(this.controlId("RefAttachmentsList"));
            DocuValue_FileName=(FormStringControl) base.control(this.controlId("DocuValue_FileName"));
            viewAttachmentsControl=(DocumentView_E2.ViewAttachments) base.control(this.controlId("ViewAttachments"));
            NextRecord=(FormCommandButtonControl) base.control(this.controlId("NextRecord"));
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.__InitMember",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }    		
    }

    [GeneratedCode("xppc","7.0.0.0")]
    public override void __InitDataMethods()
    {
        bool scopeEntered = false;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitDataMethods",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            addDisplayMethod("editTable",2,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"),0);
            addDisplayMethod("editRecord",2,0,0,0);
            addDisplayMethod("fileExtension",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmFileExtension"),0,"DocuRef",true);
            addDisplayMethod("fileType",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FilenameType"),0,"DocuRef",true);
            addDisplayMethod("tableLabel",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"),0,"DocuRef",true);
            addDisplayMethod("firstLine",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FirstLine"),0,"DocuRef",true);
            addDisplayMethod("isValueAttached",1,20,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuIsValueAttached"),0,"DocuRef",true);
            addDisplayMethod("originalFileName",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"),0,"DocuRef",true);
            addDisplayMethod("refCaption",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableCaption"),0,"DocuRef",true);
            addDisplayMethod("refTablename",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableName"),0,"DocuRef",true);
            addDisplayMethod("url",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("URL"),0,"DocuRef",true);
            addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2",3,7,0,Dynamics.AX.Application.DocuRef.__k_DocuRefId,"DocuRef",true);
            addDisplayMethod("DocuRef_E2_Extension.tableLabelE2",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"),0,"DocuRef",true);
            addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"),0,"DocuRef",true);
            addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"),0,"DocuRef",true);
            addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"),0,"DocuRef",true);
            addDisplayMethod("getThumbnail_E2",3,7,0,Dynamics.AX.Application.DocuRef.__k_DocuRefId,"DocuRef",false);
            addDisplayMethod("fileName",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"),0,"DocuValue",true);
            addDisplayMethod("fileNameValue",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"),0,"DocuValue",true);
            addDisplayMethod("GetFriendlyTimeSpan",1,0,0,0,"DocuValue",true);
            addDisplayMethod("fileExtension",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmFileExtension"),0,"DocuRef_Rel",true);
            addDisplayMethod("fileType",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FilenameType"),0,"DocuRef_Rel",true);
            addDisplayMethod("tableLabel",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"),0,"DocuRef_Rel",true);
            addDisplayMethod("firstLine",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FirstLine"),0,"DocuRef_Rel",true);
            addDisplayMethod("isValueAttached",1,20,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuIsValueAttached"),0,"DocuRef_Rel",true);
            addDisplayMethod("originalFileName",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"),0,"DocuRef_Rel",true);
            addDisplayMethod("refCaption",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableCaption"),0,"DocuRef_Rel",true);
            addDisplayMethod("refTablename",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableName"),0,"DocuRef_Rel",true);
            addDisplayMethod("url",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("URL"),0,"DocuRef_Rel",true);
            addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2",3,7,0,Dynamics.AX.Application.DocuRef.__k_DocuRefId,"DocuRef_Rel",true);
            addDisplayMethod("DocuRef_E2_Extension.tableLabelE2",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"),0,"DocuRef_Rel",true);
            addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"),0,"DocuRef_Rel",true);
            addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"),0,"DocuRef_Rel",true);
            addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2",1,16,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"),0,"DocuRef_Rel",true);
            addDisplayMethod("getThumbnail_E2",3,7,0,Dynamics.AX.Application.DocuRef.__k_DocuRefId,"DocuRef_Rel",false);
            if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
            {
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions=Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocumentView_E2");
            }
            CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
        }
        finally 
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.__InitDataMethods",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }        	
    }

    internal static Form __InitializeExtDesign(FormRun formRun)
    {
        bool scopeEntered = false;
        Form result;
        try
        {
            scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitializeExtDesign",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            Form formDesign=formRun.form();
            FormBuildDesign design=formDesign.design();
            FormBuildControl parentControl=design.control("NavigationGroup") as FormBuildControl;
            QuickFilterControlBuild quickFilter=(QuickFilterControlBuild) parentControl.addControlEx("QuickFilterControl","QuickFilterControl",(FormBuildControl) null,true);
            quickFilter.name("QuickFilterControl");
            quickFilter.width(0,3);
            quickFilter.targetControlName("Documents");
            parentControl=design.control("TagitGroup") as FormBuildControl;
            FormBuildStringControl filterTags=(FormBuildStringControl) (design.control("FilterTags") as FormBuildControl);
            TagItControlBuild_E2 tagItControl=(TagItControlBuild_E2) parentControl.addControlEx("TagItControl_E2","TagItControl_E21",filterTags);
            tagItControl.autoDeclaration(true);
            tagItControl.name("TagItControl_E21");
            tagItControl.dataSource("DocuRef");
            tagItControl.parmDataSource("DocuRef");
            FormBindingDataField tagsBinding=new FormBindingDataField();
            tagsBinding.parmDataSource("DocuRef");
            tagsBinding.parmDataField("RecordIdentifiers_E2");
            tagItControl.parmTags(tagsBinding);
            parentControl=design.control("ContentGroup") as FormBuildControl;
            DocuViewerContainerBuild_ettach viewerContainer=(DocuViewerContainerBuild_ettach) parentControl.addControlEx("DocuViewerContainer_ettach","DocuViewerContainer1",(FormBuildControl) null,true);
            viewerContainer.autoDeclaration(true);
            viewerContainer.name("DocuViewerContainer1");
            viewerContainer.neededPermission(6);
            viewerContainer.height(0,3);
            viewerContainer.width(0,3);
            viewerContainer.imageAnnotatorControllerClassName("DocuRefImageAnnotatorController");
            viewerContainer.dataSource("DocuRef");
            viewerContainer.disableDelete(true);
            viewerContainer.disableUpload(true);
            viewerContainer.disableURL(false);
            viewerContainer.disableNotes(false);
            viewerContainer.disableAnnotator(false);
            viewerContainer.disableDocumentViewer(false);
            viewerContainer.maxWidth(0);
            viewerContainer.maxHeight(0);
            viewerContainer.showScanProcessInfo(false);
            viewerContainer.isPreviewForm(false);
            result=formDesign;
        }
        finally
        {
            if( scopeEntered )
            {
                ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.__InitializeExtDesign",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
            }
        }
        return result;
    }

    private Stack<int> getCoCStack(string _methodName)
    {
        if (cocStacks==null)
        {
            cocStacks=new Dictionary<string,Stack<Int32>>();
        }

        Stack<Int32> stack;
        if (cocStacks.TryGetValue(_methodName,out stack))
        {
            return stack;
        }

        stack=new Stack<Int32>();
        cocStacks.Add(_methodName,stack);
        return stack;
    }

    private void removeCoCStack(string _methodName)
    {
        cocStacks.Remove(_methodName);
    }

    private static Common nullCommon()
    {
        Common common=new Microsoft.Dynamics.Ax.Xpp.Common();
        common.SetNullCursor();
        return common;
    }

    private static DocuRef toDocuRef(Common _common)
    {
        if (_common!=null&&_common.GetType()!=typeof(Microsoft.Dynamics.Ax.Xpp.Common))
        {
            return (DocuRef) _common.GetMapTable();
        }
        DocuRef docuRef=new DocuRef();
        docuRef.SetNullCursor();
        return docuRef;
    }

    private static DocuValue toDocuValue(Common _common)
    {
        if (_common!=null&&_common.GetType()!=typeof(Microsoft.Dynamics.Ax.Xpp.Common))
        {
            return (DocuValue) _common.GetMapTable();
        }
        DocuValue docuValue=new DocuValue();
        docuValue.SetNullCursor();
        return docuValue;
    }

    [
        DebuggerBrowsable(DebuggerBrowsableState.RootHidden)
    ]
    internal object __Extensions
    {
        get
        {
            return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocumentView_E2),this);
        }
    }

    DocuRef DocuRef
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuRef==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuRef");
                if (formObjectSet==null)
                {
                    return new DocuRef();
                }
                this._DocuRef=formObjectSet.cursor() as DocuRef;
            }
            return this._DocuRef;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuRef=value;
        }
    }
    Query DocuRef_q
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuRef_q==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuRef");
                this._DocuRef_q=((FormDataSource) formObjectSet).query() as Query;
            }
            return this._DocuRef_q;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuRef_q=value;
        }
    }
    QueryRun DocuRef_qr
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuRef_qr==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuRef");
                this._DocuRef_qr=((FormDataSource) formObjectSet).queryRun() as QueryRun;
            }
            return this._DocuRef_qr;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuRef_qr=value;
        }
    }
    DocuValue DocuValue
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuValue==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuValue");
                if (formObjectSet==null)
                {
                    return new DocuValue();
                }
                this._DocuValue=formObjectSet.cursor() as DocuValue;
            }
            return this._DocuValue;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuValue=value;
        }
    }
    Query DocuValue_q
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuValue_q==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuValue");
                this._DocuValue_q=((FormDataSource) formObjectSet).query() as Query;
            }
            return this._DocuValue_q;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuValue_q=value;
        }
    }
    QueryRun DocuValue_qr
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuValue_qr==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuValue");
                this._DocuValue_qr=((FormDataSource) formObjectSet).queryRun() as QueryRun;
            }
            return this._DocuValue_qr;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuValue_qr=value;
        }
    }
    DocuRef DocuRef_Rel
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuRef_Rel==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuRef_Rel");
                if (formObjectSet==null)
                {
                    return new DocuRef();
                }
                this._DocuRef_Rel=formObjectSet.cursor() as DocuRef;
            }
            return this._DocuRef_Rel;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuRef_Rel=value;
        }
    }
    Query DocuRef_Rel_q
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuRef_Rel_q==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuRef_Rel");
                this._DocuRef_Rel_q=((FormDataSource) formObjectSet).query() as Query;
            }
            return this._DocuRef_Rel_q;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuRef_Rel_q=value;
        }
    }
    QueryRun DocuRef_Rel_qr
    {
        [DebuggerHidden()]
        get
        {
            if (this._DocuRef_Rel_qr==null)
            {
                FormObjectSet formObjectSet=this.dataSource("DocuRef_Rel");
                this._DocuRef_Rel_qr=((FormDataSource) formObjectSet).queryRun() as QueryRun;
            }
            return this._DocuRef_Rel_qr;
        }

        [DebuggerHidden()]
        set
        {
            this._DocuRef_Rel_qr=value;
        }
    }
    public delegate void CloseDelegate(DocumentView_E2 instance);

    public delegate string EditRecordDelegate(DocumentView_E2 instance,bool _set,string _record);

    public delegate string EditTableDelegate(DocumentView_E2 instance,bool _set,string _table);

    public delegate Common GetDocuRefDelegate(DocumentView_E2 instance);

    public delegate void InitDelegate(DocumentView_E2 instance);

    public delegate void OpenDocViewerDelegate(DocumentView_E2 instance);

    public delegate void RunDelegate(DocumentView_E2 instance);

    public class DocumentView_E2CoCHelper
    {
        public static List<DocumentView_E2.EditTableDelegate> editTableList=new List<DocumentView_E2.EditTableDelegate>(4);

        public static List<Type> editTableTypeList=new List<Type>(4);

        public static List<DocumentView_E2.EditRecordDelegate> editRecordList=new List<DocumentView_E2.EditRecordDelegate>(4);

        public static List<Type> editRecordTypeList=new List<Type>(4);

        public static List<DocumentView_E2.InitDelegate> initList=new List<DocumentView_E2.InitDelegate>(4);

        public static List<Type> initTypeList=new List<Type>(4);

        public static List<DocumentView_E2.RunDelegate> runList=new List<DocumentView_E2.RunDelegate>(4);

        public static List<Type> runTypeList=new List<Type>(4);

        public static List<DocumentView_E2.CloseDelegate> closeList=new List<DocumentView_E2.CloseDelegate>(4);

        public static List<Type> closeTypeList=new List<Type>(4);

        public static List<DocumentView_E2.GetDocuRefDelegate> getDocuRefList=new List<DocumentView_E2.GetDocuRefDelegate>(4);

        public static List<Type> getDocuRefTypeList=new List<Type>(4);

        public static List<DocumentView_E2.OpenDocViewerDelegate> openDocViewerList=new List<DocumentView_E2.OpenDocViewerDelegate>(4);

        public static List<Type> openDocViewerTypeList=new List<Type>(4);

        [DebuggerHidden()]
        public static string nextEditTable(DocumentView_E2 instance,bool arg0,string arg1)
        {
            System.Collections.Generic.Stack<int> stack=instance.getCoCStack("editTable");
            if (stack!=null&&editTableList!=null&&stack.Count!=0)
            {
                int num=stack.Peek();
                if (num<editTableList.Count)
                {
                    while (num<editTableTypeList.Count&&!(instance.GetType().Equals(editTableTypeList[num])||instance.GetType().IsSubclassOf(editTableTypeList[num])))
                    {
                        num++;
                    }
                    stack.Pop();
                    if (num<editTableList.Count)
                    {
                        stack.Push(num+1);
                        return editTableList[num](instance,arg0,arg1);
                    }
                    stack.Push(num);
                }
            }
            return instance.editTableCore(arg0,arg1);
        }

        [DebuggerHidden()]
        public static string nextEditRecord(DocumentView_E2 instance,bool arg0,string arg1)
        {
            System.Collections.Generic.Stack<int> stack=instance.getCoCStack("editRecord");
            if (stack!=null&&editRecordList!=null&&stack.Count!=0)
            {
                int num=stack.Peek();
                if (num<editRecordList.Count)
                {
                    while (num<editRecordTypeList.Count&&!(instance.GetType().Equals(editRecordTypeList[num])||instance.GetType().IsSubclassOf(editRecordTypeList[num])))
                    {
                        num++;
                    }
                    stack.Pop();
                    if (num<editRecordList.Count)
                    {
                        stack.Push(num+1);
                        return editRecordList[num](instance,arg0,arg1);
                    }
                    stack.Push(num);
                }
            }
            return instance.editRecordCore(arg0,arg1);
        }

        [DebuggerHidden()]
        public static void nextInit(DocumentView_E2 instance)
        {
            System.Collections.Generic.Stack<int> stack=instance.getCoCStack("init");
            if (stack!=null&&initList!=null&&stack.Count!=0)
            {
                int num=stack.Peek();
                if (num<initList.Count)
                {
                    while (num<initTypeList.Count&&!(instance.GetType().Equals(initTypeList[num])||instance.GetType().IsSubclassOf(initTypeList[num])))
                    {
                        num++;
                    }
                    stack.Pop();
                    if (num<initList.Count)
                    {
                        stack.Push(num+1);
                        initList[num](instance);
                        return;
                    }
                    stack.Push(num);
                }
            }
            instance.initCore();
        }

        [DebuggerHidden()]
        public static void nextRun(DocumentView_E2 instance)
        {
            System.Collections.Generic.Stack<int> stack=instance.getCoCStack("run");
            if (stack!=null&&runList!=null&&stack.Count!=0)
            {
                int num=stack.Peek();
                if (num<runList.Count)
                {
                    while (num<runTypeList.Count&&!(instance.GetType().Equals(runTypeList[num])||instance.GetType().IsSubclassOf(runTypeList[num])))
                    {
                        num++;
                    }
                    stack.Pop();
                    if (num<runList.Count)
                    {
                        stack.Push(num+1);
                        runList[num](instance);
                        return;
                    }
                    stack.Push(num);
                }
            }
            instance.runCore();
        }

        [DebuggerHidden()]
        public static void nextClose(DocumentView_E2 instance)
        {
            System.Collections.Generic.Stack<int> stack=instance.getCoCStack("close");
            if (stack!=null&&closeList!=null&&stack.Count!=0)
            {
                int num=stack.Peek();
                if (num<closeList.Count)
                {
                    while (num<closeTypeList.Count&&!(instance.GetType().Equals(closeTypeList[num])||instance.GetType().IsSubclassOf(closeTypeList[num])))
                    {
                        num++;
                    }
                    stack.Pop();
                    if (num<closeList.Count)
                    {
                        stack.Push(num+1);
                        closeList[num](instance);
                        return;
                    }
                    stack.Push(num);
                }
            }
            instance.closeCore();
        }

        [DebuggerHidden()]
        public static Common nextGetDocuRef(DocumentView_E2 instance)
        {
            System.Collections.Generic.Stack<int> stack=instance.getCoCStack("getDocuRef");
            if (stack!=null&&getDocuRefList!=null&&stack.Count!=0)
            {
                int num=stack.Peek();
                if (num<getDocuRefList.Count)
                {
                    while (num<getDocuRefTypeList.Count&&!(instance.GetType().Equals(getDocuRefTypeList[num])||instance.GetType().IsSubclassOf(getDocuRefTypeList[num])))
                    {
                        num++;
                    }
                    stack.Pop();
                    if (num<getDocuRefList.Count)
                    {
                        stack.Push(num+1);
                        return getDocuRefList[num](instance);
                    }
                    stack.Push(num);
                }
            }
            return instance.getDocuRefCore();
        }

        [DebuggerHidden()]
        public static void nextOpenDocViewer(DocumentView_E2 instance)
        {
            System.Collections.Generic.Stack<int> stack=instance.getCoCStack("openDocViewer");
            if (stack!=null&&openDocViewerList!=null&&stack.Count!=0)
            {
                int num=stack.Peek();
                if (num<openDocViewerList.Count)
                {
                    while (num<openDocViewerTypeList.Count&&!(instance.GetType().Equals(openDocViewerTypeList[num])||instance.GetType().IsSubclassOf(openDocViewerTypeList[num])))
                    {
                        num++;
                    }
                    stack.Pop();
                    if (num<openDocViewerList.Count)
                    {
                        stack.Push(num+1);
                        openDocViewerList[num](instance);
                        return;
                    }
                    stack.Push(num);
                }
            }
            instance.openDocViewerCore();
        }
    }

    class DocuRefDataSource : FormDataSource
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public DocuRefDataSource(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public DocuRefDataSource()
        {
        }

        public DocuRefDataSource(IntPtr _ptr): base(_ptr)
        {
        }

        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
        public object[] getThumbnail_E2(DocuRef _docuRef)
        {
            if( FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2","DocuRef","DocumentView_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this,"getThumbnail_E2","DocuRef","DocumentView_E2");
                object[] para =new object[]
                {
                    this,
                    _docuRef
                };

                return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2",para));
            }
            return __nce88908aa51f6bf8a308c312(_docuRef);
        }

        public object[] __nce88908aa51f6bf8a308c312(DocuRef _docuRef)
        {
            bool scopeEntered = false;
            object[] result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getThumbnail_E2",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                DocuRef docuRef=_docuRef;
                if (_docuRef==null)
                {
                    throw new NullReferenceException();
                }
                result=DocuRef_E2_Extension.getThumbnail_E2(docuRef,_docuRef);
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.getThumbnail_E2",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }

        [DebuggerHidden()]
        public override int next()
        {
            if( FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("next","DocuRef","DocumentView_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this,"next","DocuRef","DocumentView_E2");
                object[] para =new object[]
                {
                    this
                };

                return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("next",para));
            }
            return __n48ae031363ddd67165da628d();
        }

        public int __n48ae031363ddd67165da628d()
        {
            bool scopeEntered = false;
            int result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.next",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                int num=0;
                num=base.next();
                if (num==0)
                {
                    form.DocuRef_ds.first();
                }
                result=num;
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.next",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }

        [DebuggerHidden()]
        public override int prev()
        {
            if( FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("prev","DocuRef","DocumentView_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this,"prev","DocuRef","DocumentView_E2");
                object[] para =new object[]
                {
                    this
                };

                return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("prev",para));
            }
            return __nb9276c498a05a2b9e63ee606();
        }

        public int __nb9276c498a05a2b9e63ee606()
        {
            bool scopeEntered = false;
            int result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.prev",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                int num=0;
                num=base.prev();
                if (num==0)
                {
                    form.DocuRef_ds.last();
                }
                result=num;
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.prev",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }

        [DebuggerHidden()]
        public override string parentTitleFields(Common _record)
        {
            if( FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("parentTitleFields","DocuRef","DocumentView_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this,"parentTitleFields","DocuRef","DocumentView_E2");
                object[] para =new object[]
                {
                    this,
                    _record
                };

                return CastHelper.ObjectToString(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("parentTitleFields",para));
            }
            return __n427fd5432939e2922e11ccf2(_record);
        }

        public string __n427fd5432939e2922e11ccf2(Common _record)
        {
            bool scopeEntered = false;
            string result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.parentTitleFields",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                string str=Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("","TitleFields");
                result=str;
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.parentTitleFields",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }

        [DebuggerHidden()]
        public override int active()
        {
            if( FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active","DocuRef","DocumentView_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this,"active","DocuRef","DocumentView_E2");
                object[] para =new object[]
                {
                    this
                };

                return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active",para));
            }
            return __nc17c2e91d92137fa308bd418();
        }

        public int __nc17c2e91d92137fa308bd418()
        {
            bool scopeEntered = false;
            int result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.active",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                int num=0;
                num=base.active();
                form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                DocuRef docuRef=DocumentView_E2.toDocuRef(cursor());
                form.RefAttachmentsList.visible(DocuRef_E2_Extension.hasSubAttachments(docuRef));
                form.AttachmentsGrp.visible(DocuRef_E2_Extension.hasSubAttachments(docuRef));
                result=num;
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.active",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }
    }

    class DocuRefRelDataSource : FormDataSource
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public DocuRefRelDataSource(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public DocuRefRelDataSource()
        {
        }

        public DocuRefRelDataSource(IntPtr _ptr): base(_ptr)
        {
        }

        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
        public object[] getThumbnail_E2(DocuRef _docuRef)
        {
            if( FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2","DocuRef_Rel","DocumentView_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this,"getThumbnail_E2","DocuRef_Rel","DocumentView_E2");
                object[] para =new object[]
                {
                    this,
                    _docuRef
                };

                return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2",para));
            }
            return __nce88908aa51f6bf8a308c312(_docuRef);
        }

        public object[] __nce88908aa51f6bf8a308c312(DocuRef _docuRef)
        {
            bool scopeEntered = false;
            object[] result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getThumbnail_E2",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                DocuRef docuRef=_docuRef;
                if (_docuRef==null)
                {
                    throw new NullReferenceException();
                }
                result=DocuRef_E2_Extension.getThumbnail_E2(docuRef,_docuRef);
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.getThumbnail_E2",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }

        [DebuggerHidden()]
        public override void executeQuery()
        {
            if( FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery","DocuRef_Rel","DocumentView_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this,"executeQuery","DocuRef_Rel","DocumentView_E2");
                object[] para =new object[]
                {
                    this
                };

                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery",para);
                return;
            }
            __n995b7d92b48676e535db934e();
        }

        public void __n995b7d92b48676e535db934e()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.executeQuery",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                DocuRef docuRef=DocumentView_E2.toDocuRef(form.DocuRef_ds.cursor());
                form.DocuRef_Rel_ds.queryBuildDataSource().clearRanges();
                form.DocuRef_Rel_ds.queryBuildDataSource().clearDynalinks();
                form.DocuRef_Rel_ds.queryBuildDataSource().clearLinks();
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRef))
                {
                    docuRef.RecId=9998L;
                }
                QueryBuildRange queryBuildRange=SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(),Dynamics.AX.Application.DocuRef.__k_RefTableId_ID);
                object[] obj =new object[]
                {
                    SysQuery.value(Dynamics.AX.Application.DocuRef.__k_DocuRefId),
                    SysQuery.value(docuRef.RefTableId)
                };
                queryBuildRange.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1,%2",obj));
                QueryBuildRange queryBuildRange2=SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(),Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID);
                object[] obj2 =new object[]
                {
                    SysQuery.value(docuRef.dataAreaId),
                    SysQuery.valueEmptyString()
                };
                queryBuildRange2.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1,%2",obj2));
                QueryBuildRange queryBuildRange3=SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(),Dynamics.AX.Application.DocuRef.__k_RefRecId_ID);
                object[] obj3 =new object[]
                {
                    SysQuery.value(docuRef.RecId),
                    SysQuery.value(docuRef.RefRecId)
                };
                queryBuildRange3.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1,%2",obj3));
                form.DocuRef_Rel_ds.queryBuildDataSource().addSortField(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DocuRef"),"isParent_E2"),Microsoft.Dynamics.Ax.Xpp.SortOrder.Descending);
                form.DocuRef_Rel_ds.queryBuildDataSource().addSortField(65534,Microsoft.Dynamics.Ax.Xpp.SortOrder.Ascending);
                base.executeQuery();
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.executeQuery",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class Open : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public Open()
        {
        }

        public Open(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public Open(IntPtr _ptr): base(_ptr)
        {
        }

        public override void clicked()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                Browser browser=(Browser) new Browser().VerifyKernelClass();
                string str=DocumentManagement.getAttachmentPublicUrl(Dynamics.AX.Application.DocuRef.findValue(form.DocuValue.RecId));
                ((xBrowser) browser).navigate(str);
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class DownloadZip : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public DownloadZip()
        {
        }

        public DownloadZip(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public DownloadZip(IntPtr _ptr): base(_ptr)
        {
        }

        public override void clicked()
        {
            bool scopeEntered = false;
            string str2;
            object[] obj;
            System.IO.MemoryStream memoryStream;
            System.IO.Compression.ZipArchive zipArchive = null;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                obj =new object[]
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrKeep(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Date2Str(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.systemdateget(),321,2,0,2,0,4),"0123456789"),
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrKeep(Global.time2StrHMS(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Timenow()),"0123456789")
                };
                str2=Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("Attachments_%1%2.zip",obj);
                memoryStream=new System.IO.MemoryStream();
                try
                {
                    zipArchive = new System.IO.Compression.ZipArchive(memoryStream,System.IO.Compression.ZipArchiveMode.Create,true);
                    DocuValue docuValue=DocumentView_E2.toDocuValue(form.DocuValue_ds.getFirst());
                    while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuValue))
                    {
                        DocuValue docuValue2=Dynamics.AX.Application.DocuValue.find(docuValue.RecId);
                        System.IO.Stream streamFromValueDocument=DocumentManagement.getAttachmentStream(Dynamics.AX.Application.DocuRef.findValue(docuValue.RecId));
                        System.IO.Compression.ZipArchiveEntry zipArchiveEntry=zipArchive.CreateEntry(docuValue2.fileName());
                        using (System.IO.Stream stream=zipArchiveEntry.Open())
                        {
                            streamFromValueDocument.CopyTo(stream);
                        }
                        docuValue=DocumentView_E2.toDocuValue(form.DocuValue_ds.getNext());
                    }
                }
                finally 
                {
                    if (zipArchive!=null)
                    {
                        zipArchive.Dispose();
                    }
                }        		
                memoryStream.Position=0L;
                File.SendFileToUser(memoryStream,str2);
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class DownloadFiles : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public DownloadFiles()
        {
        }

        public DownloadFiles(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public DownloadFiles(IntPtr _ptr): base(_ptr)
        {
        }

        public override void clicked()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                Common common=form.DocuValue_ds.getFirst();
                while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common))
                {
                    Browser browser=(Browser) new Browser().VerifyKernelClass();
                    string str=DocumentManagement.getAttachmentPublicUrl(Dynamics.AX.Application.DocuRef.findValue(common.RecId));
                    ((xBrowser) browser).navigate(str);
                    common=form.DocuValue_ds.getNext();
                }
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class FilterTags : FormStringControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public FilterTags()
        {
        }

        public FilterTags(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public FilterTags(IntPtr _ptr): base(_ptr)
        {
        }

        public override void textChange()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.textChange",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                base.textChange();
                form.tagRange.value(SysQuery.valueLike(text()));
                form.DocuRef_ds.executeQuery();
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.textChange",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }

        public override bool modified()
        {
            bool scopeEntered = false;
            bool result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.modified",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                bool flag=false;
                flag=base.modified();
                form.tagRange.value(SysQuery.valueLike(text()));
                form.DocuRef_ds.executeQuery();
                result=flag;
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.modified",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }
    }

    class TableLookup : FormStringControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public TableLookup()
        {
        }

        public TableLookup(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public TableLookup(IntPtr _ptr): base(_ptr)
        {
        }

        public override void lookup()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                global::Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableId(this,Microsoft.Dynamics.Ax.Xpp.TableGroup.Main,true,true);
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class TableIdentifier : FormInt64Control
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public TableIdentifier()
        {
        }

        public TableIdentifier(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public TableIdentifier(IntPtr _ptr): base(_ptr)
        {
        }

        public override void lookup()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                global::Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableId(this,Microsoft.Dynamics.Ax.Xpp.TableGroup.Main,true,true);
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }

        public override bool validate()
        {
            bool scopeEntered = false;
            bool result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                bool flag=false;
                flag=base.validate();
                result=flag;
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.validate",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }
    }

    class RecordLookup : FormStringControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public RecordLookup()
        {
        }

        public RecordLookup(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public RecordLookup(IntPtr _ptr): base(_ptr)
        {
        }

        public override void lookup()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                global::Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableRecord(this,form.tagTableId,this);
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }

        public override bool validate()
        {
            bool scopeEntered = false;
            bool result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                bool flag=false;
                flag=base.validate();
                result=flag;
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.validate",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }
    }

    class RecordIdentifier : FormInt64Control
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public RecordIdentifier()
        {
        }

        public RecordIdentifier(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public RecordIdentifier(IntPtr _ptr): base(_ptr)
        {
        }

        public override void lookup()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                global::Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableRecord(form.recordLookupControl,form.tagTableId,this);
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }

        public override bool validate()
        {
            bool scopeEntered = false;
            bool result;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                bool flag=false;
                flag=base.validate();
                result=flag;
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.validate",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
            return result;
        }
    }

    class CreateAndAssignTag : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public CreateAndAssignTag()
        {
        }

        public CreateAndAssignTag(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public CreateAndAssignTag(IntPtr _ptr): base(_ptr)
        {
        }

        public override void clicked()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                base.clicked();
                Dynamics.AX.Application.TagDefinition_E2 tagDefinition=Dynamics.AX.Application.TagDefinition_E2.createTagFromRecord(form.tagCursor);
                TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId,element.docCursor(),true);
                form.tagCursor=DocumentView_E2.nullCommon();
                form.tagTableId=0;
                form.tagRecId=0L;
                form.tableLookupControl.text("");
                form.recordLookupControl.text("");
                form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                form.TagItControl_E21.SendCommandToJavaScript();
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class AddTag : FormStringControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public AddTag()
        {
        }

        public AddTag(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public AddTag(IntPtr _ptr): base(_ptr)
        {
        }

        public override void lookup()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                Query query=(Query) new Query().VerifyKernelClass();
                QueryBuildDataSource queryBuildDataSource=query.addDataSource(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id);
                SysQuery.findOrCreateRange(queryBuildDataSource,Dynamics.AX.Application.TagDefinition_E2.__k_BaseDocTag_ID).value(SysQuery.value(Microsoft.Dynamics.Ax.Xpp.NoYes.Yes));
                SysQuery.findOrCreateRange(queryBuildDataSource,Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID).value(SysQuery.valueNot(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id));
                SysQuery.findOrCreateRange(queryBuildDataSource,Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID).value(SysQuery.valueNotEmptyString());
                SysTableLookup sysTableLookup=SysTableLookup.newParameters(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id,this,true);
                ((SysTableLookupBase) sysTableLookup).parmCallingControl(this);
                ((SysTableLookupBase) sysTableLookup).parmQuery(query);
                sysTableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_TableLabel_E2_ID);
                sysTableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_RecordIdentifiers_E2_ID,true);
                sysTableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
                sysTableLookup.performFormLookup();
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.lookup",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class AssignTag : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public AssignTag()
        {
        }

        public AssignTag(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public AssignTag(IntPtr _ptr): base(_ptr)
        {
        }

        public override void clicked()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                base.clicked();
                Dynamics.AX.Application.TagDefinition_E2 tagDefinition=Dynamics.AX.Application.TagDefinition_E2.findFromRecordId(form.addTagControl.text());
                TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId,element.docCursor(),true);
                form.addTagControl.text("");
                form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                form.TagItControl_E21.SendCommandToJavaScript();
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class ThumbnailCopy1 : FormWindowControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public ThumbnailCopy1()
        {
        }

        public ThumbnailCopy1(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public ThumbnailCopy1(IntPtr _ptr): base(_ptr)
        {
        }

        public override void clicked()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                base.clicked();
                element.openDocViewer();
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }

    class ViewAttachments : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentView_E2 _element;

        DocumentView_E2 form { get { return this._form; } set { this._form=value; } }

        DocumentView_E2 element { get { return this._element; } set { this._element=value; } }

        public ViewAttachments()
        {
        }

        public ViewAttachments(IntPtr _ptr,object _callee): base(_ptr)
        {
            this.form=(DocumentView_E2) _callee;
            this.element=this.form;
        }

        public ViewAttachments(IntPtr _ptr): base(_ptr)
        {
        }

        public override void clicked()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                base.clicked();
                element.openDocViewer();
            }
            finally 
            {
                if( scopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope( "form:DocumentView_E2.clicked",(int) Microsoft.Dynamics.Ax.Xpp.XppRuleType.PublisherBefore,"Fenvaza");
                }
            }        	
        }
    }
}
}

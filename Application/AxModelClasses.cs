namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.Workspace;
    using System.Runtime.CompilerServices;

    [System.SerializableAttribute]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxyAttribute(typeof(DocuMDTmp_E2.DocuMDTmp_E2DebuggerProxy))]
    public class DocuMDTmp_E2 : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_DocuMDTmp_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_MDRecId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_CounterId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_MDRecIdx_Idx_ID;
public DocuMDTmp_E2() : base(__k_DocuMDTmp_E2Id)
    {
    }
    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static DocuMDTmp_E2()
    {
        try
        {
            __k_DocuMDTmp_E2Id = PredefinedFunctions.Tablename2id("DocuMDTmp_E2");
            ReflectionCallHelper.InitializeXppType("DocuMDTmp_E2");
            __k_MDRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuMDTmp_E2Id, "MDRecId");
            __k_CounterId_ID = PredefinedFunctions.Fieldname2id(__k_DocuMDTmp_E2Id, "CounterId");
            __k_MDRecIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DocuMDTmp_E2Id, "MDRecIdx");

   
        }
        catch (Exception ex)
        {
            throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
    }
    public DocuMDTmp_E2(int fromLevel) : base(fromLevel)
    {
    }
    public DocuMDTmp_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor p)
    : base(p)
    {
    }
    public override Common makeRecord()
    {
        return new DocuMDTmp_E2();
    }
    public long MDRecId
    {
        get { return (long)Field(__k_MDRecId_ID); }
        set { FieldSet(value, __k_MDRecId_ID); }
    }
    public int CounterId
    {
        get { return (int)Field(__k_CounterId_ID); }
        set { FieldSet(value, __k_CounterId_ID); }
    }
    public override int __tablehandle() { return __k_DocuMDTmp_E2Id; }
    public DocuMDTmp_E2 orig()
    {
        global::Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
        return AsDocuMDTmp_E2(common);
    }
    public DocuMDTmp_E2 data()
    {
        global::Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
        return AsDocuMDTmp_E2(common);
    }
    public DocuMDTmp_E2 data(Common _record)
    {
        global::Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_record);
        return AsDocuMDTmp_E2(common);
    }
    private static DocuMDTmp_E2 AsDocuMDTmp_E2(global::Microsoft.Dynamics.Ax.Xpp.Common common)
    {
        if (typeof(global::Microsoft.Dynamics.Ax.Xpp.Common) != common.GetType())
        {
            return (DocuMDTmp_E2)common.GetMapTable();
        }
        DocuMDTmp_E2 record = new DocuMDTmp_E2();
        record.SetNullCursor();
        return record;
    }
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal Object __Extensions
    {
        get { return
                ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuMDTmp_E2), this); }
    }

    public class DocuMDTmp_E2CoCHelper
    {
        static DocuMDTmp_E2CoCHelper()
        {
        }
    }

    public class DocuMDTmp_E2DebuggerProxy
    {
        private DocuMDTmp_E2 debuggedObject;
        public DocuMDTmp_E2DebuggerProxy(DocuMDTmp_E2 debuggedObject)
        {
            this.debuggedObject = debuggedObject;
        }
        public object MDRecId
        {
            get { return debuggedObject.GetDebuggerDisplay(@"MDRecId"); }
            set { debuggedObject.SetInt64FieldValue(@"MDRecId",value); }
        }
        public Int32? CounterId
        {
            get { return (Int32?) debuggedObject.GetDebuggerDisplay(@"CounterId"); }
            set { debuggedObject.SetNullableFieldValue(@"CounterId",value); }
        }
        public Object Base_Fields
        {
          get { TableSystemFields systemFields = new TableSystemFields(debuggedObject); return systemFields; }
        }
        public Object Extension_Fields
        {
          get { TableExtensionFields extensionFields = new TableExtensionFields(debuggedObject); return extensionFields; }
        }
    }
	}
}
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.Workspace;
    using System.Runtime.CompilerServices;

    [System.SerializableAttribute]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxyAttribute(typeof(TmpTableName_E2.TmpTableName_E2DebuggerProxy))]
    public class TmpTableName_E2 : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_TmpTableName_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_RefTableId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_TableName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_TableSysName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_RefTableStr_ID;
public TmpTableName_E2() : base(__k_TmpTableName_E2Id)
    {
    }
    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static TmpTableName_E2()
    {
        try
        {
            __k_TmpTableName_E2Id = PredefinedFunctions.Tablename2id("TmpTableName_E2");
            ReflectionCallHelper.InitializeXppType("TmpTableName_E2");
            __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_TmpTableName_E2Id, "RefTableId");
            __k_TableName_ID = PredefinedFunctions.Fieldname2id(__k_TmpTableName_E2Id, "TableName");
            __k_TableSysName_ID = PredefinedFunctions.Fieldname2id(__k_TmpTableName_E2Id, "TableSysName");
            __k_RefTableStr_ID = PredefinedFunctions.Fieldname2id(__k_TmpTableName_E2Id, "RefTableStr");

  
        }
        catch (Exception ex)
        {
            throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
    }
    public TmpTableName_E2(int fromLevel) : base(fromLevel)
    {
    }
    public TmpTableName_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor p)
    : base(p)
    {
    }
    public override Common makeRecord()
    {
        return new TmpTableName_E2();
    }
    public int RefTableId
    {
        get { return (int)Field(__k_RefTableId_ID); }
        set { FieldSet(value, __k_RefTableId_ID); }
    }
    public string TableName
    {
        get { return (string)Field(__k_TableName_ID); }
        set { FieldSet(value, __k_TableName_ID); }
    }
    public string TableSysName
    {
        get { return (string)Field(__k_TableSysName_ID); }
        set { FieldSet(value, __k_TableSysName_ID); }
    }
    public string RefTableStr
    {
        get { return (string)Field(__k_RefTableStr_ID); }
        set { FieldSet(value, __k_RefTableStr_ID); }
    }
    public override int __tablehandle() { return __k_TmpTableName_E2Id; }
    public TmpTableName_E2 orig()
    {
        global::Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
        return AsTmpTableName_E2(common);
    }
    public TmpTableName_E2 data()
    {
        global::Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
        return AsTmpTableName_E2(common);
    }
    public TmpTableName_E2 data(Common _record)
    {
        global::Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_record);
        return AsTmpTableName_E2(common);
    }
    private static TmpTableName_E2 AsTmpTableName_E2(global::Microsoft.Dynamics.Ax.Xpp.Common common)
    {
        if (typeof(global::Microsoft.Dynamics.Ax.Xpp.Common) != common.GetType())
        {
            return (TmpTableName_E2)common.GetMapTable();
        }
        TmpTableName_E2 record = new TmpTableName_E2();
        record.SetNullCursor();
        return record;
    }
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal Object __Extensions
    {
        get { return
                ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TmpTableName_E2), this); }
    }

    public class TmpTableName_E2CoCHelper
    {
        static TmpTableName_E2CoCHelper()
        {
        }
    }

    public class TmpTableName_E2DebuggerProxy
    {
        private TmpTableName_E2 debuggedObject;
        public TmpTableName_E2DebuggerProxy(TmpTableName_E2 debuggedObject)
        {
            this.debuggedObject = debuggedObject;
        }
        public Int32? RefTableId
        {
            get { return (Int32?) debuggedObject.GetDebuggerDisplay(@"RefTableId"); }
            set { debuggedObject.SetNullableFieldValue(@"RefTableId",value); }
        }
        public string TableName
        {
            get { return (string) debuggedObject.GetDebuggerDisplay(@"TableName"); }
            set { debuggedObject.SetNullableFieldValue(@"TableName",value); }
        }
        public string TableSysName
        {
            get { return (string) debuggedObject.GetDebuggerDisplay(@"TableSysName"); }
            set { debuggedObject.SetNullableFieldValue(@"TableSysName",value); }
        }
        public string RefTableStr
        {
            get { return (string) debuggedObject.GetDebuggerDisplay(@"RefTableStr"); }
            set { debuggedObject.SetNullableFieldValue(@"RefTableStr",value); }
        }
        public Object Base_Fields
        {
          get { TableSystemFields systemFields = new TableSystemFields(debuggedObject); return systemFields; }
        }
        public Object Extension_Fields
        {
          get { TableExtensionFields extensionFields = new TableExtensionFields(debuggedObject); return extensionFields; }
        }
    }
	}
}
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.Workspace;
    using System.Runtime.CompilerServices;

    [ExtensionOfAttribute(@"DocuView", @"DocuRef")]
    [CompilerType(CompilerElementType.Class)]
    public sealed class DocuView_DocuRef_ettachnotes_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_DocuView_DocuRef_ettachnotes_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static ConditionalWeakTable<global::Dynamics.AX.Application.FormDataSource, DocuView_DocuRef_ettachnotes_Extension> __HostToExtensionMap__;
public static XppPrePostDelegate ve;
    public static XppPrePostDelegate vf;
    [System.Diagnostics.DebuggerHidden]
    public DocuView_DocuRef_ettachnotes_Extension()
    {
    }
    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static DocuView_DocuRef_ettachnotes_Extension()
    {
        try
        {
            __HostToExtensionMap__ = new ConditionalWeakTable<global::Dynamics.AX.Application.FormDataSource, DocuView_DocuRef_ettachnotes_Extension>();
            ReflectionCallHelper.InitializeXppType("DocuView_DocuRef_ettachnotes_Extension");
            __k_DocuView_DocuRef_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id("DocuView_DocuRef_ettachnotes_Extension");

   
        }
        catch (Exception ex)
        {
            throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
    }
    public override int handle()
    {
        return __k_DocuView_DocuRef_ettachnotes_ExtensionId;
    }
    [System.Diagnostics.DebuggerHidden]
    public static DocuView_DocuRef_ettachnotes_Extension __GetExtensionFromHost__(global::Dynamics.AX.Application.FormDataSource _host)
    {
        return __HostToExtensionMap__.GetOrCreateValue(_host);
    }
    public static void executeQuery([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.FormDataSource @this)
    {
        bool __publisherTransactionScopeOpen = false;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuView_DocuRef_ettachnotes_Extension.xpp", 
          @"Dynamics.AX.Application.DocuView_DocuRef_ettachnotes_Extension::executeQuery", 13);
            __publisherTransactionScopeOpen = ManagedSessionState.EnterPublisherScope(@"class:DocuView_DocuRef_ettachnotes_Extension.executeQuery", 1, "Fenvaza"); 
          XppObjectBase __pubHost = @this.formRun();
      XppObjectBase _obj__local = __pubHost;
      Common el__ettachnotes_E2;
      if (TrueFalseHelper.TrueFalse(((object)XppObjectBase.MakeReflectionCallOnObjectType(_obj__local, @"parmEttachRecord_E2", new object[0]))))
      {
        XppObjectBase _obj_3 = __pubHost;
        object ettachRecord = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType(_obj_3, @"parmEttachRecord_E2", new object[0]));
        if (ettachRecord != null)
        {
          el__ettachnotes_E2 = (Common)ettachRecord;
        }
        else
        {
          el__ettachnotes_E2 = new Common();
          el__ettachnotes_E2.SetNullCursor();
        }
        XppObjectBase.MakeReflectionCallOnObjectType(__pubHost, @"updateActuals_E2", new object[] { el__ettachnotes_E2 });
      }
      FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall(@"executeQuery", new object[] { @this });
    }
    finally
    {
        Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuView_DocuRef_ettachnotes_Extension.xpp", 
          @"Dynamics.AX.Application.DocuView_DocuRef_ettachnotes_Extension::executeQuery", 13);
            if ( __publisherTransactionScopeOpen )
      {
        ManagedSessionState.LeavePublisherScope(@"class:DocuView_DocuRef_ettachnotes_Extension.executeQuery", 1, "Fenvaza");
      }
    }
    }
    }
}

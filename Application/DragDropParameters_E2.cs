namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Client.ServerForm;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Serializable]
    [CompilerType((CompilerElementType)2)]
    [DebuggerTypeProxy(typeof(DragDropParameters_E2.DragDropParameters_E2DebuggerProxy))]
    public partial class DragDropParameters_E2 : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropParameters_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FunctionalityType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropExpanded_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_License_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LicenseStr_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFunctionality_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagDynamicGeneration_E2_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagCreation_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentTypeSelection_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ImageThumbs_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FollowDocuSecurity_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagAsyncGeneration_E2_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropColumn_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_HideHelpLink_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_KeyIdx_Idx_ID;

        public static XppPrePostDelegate insertPreHandler;
        public static XppPrePostDelegate insertPostHandler;
        public static XppPrePostDelegate updatePreHandler;
        public static XppPrePostDelegate updatePostHandler;
        public static XppPrePostDelegate LicenseEditPreHandler;
        public static XppPrePostDelegate LicenseEditPostHandler;
        public static XppPrePostDelegate findPreHandler;
        public static XppPrePostDelegate findPostHandler;
        public static XppPrePostDelegate displayExpiryDatePreHandler;
        public static XppPrePostDelegate displayExpiryDatePostHandler;
        public static XppPrePostDelegate displayLicensedTenantPreHandler;
        public static XppPrePostDelegate displayLicensedTenantPostHandler;
        public static XppPrePostDelegate displayLicenseTypePreHandler;
        public static XppPrePostDelegate displayLicenseTypePostHandler;
        public static XppPrePostDelegate validateFieldPreHandler;
        public static XppPrePostDelegate validateFieldPostHandler;
        public static XppPrePostDelegate initValuePreHandler;
        public static XppPrePostDelegate initValuePostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        public DragDropParameters_E2() : base(__k_DragDropParameters_E2Id)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropParameters_E2()
        {
            try
            {
                __k_DragDropParameters_E2Id = PredefinedFunctions.Tablename2id("DragDropParameters_E2");
                ReflectionCallHelper.InitializeXppType("DragDropParameters_E2");
                __k_Key_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "Key");
                __k_DocuTypeId_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "DocuTypeId");
                __k_FunctionalityType_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "FunctionalityType");
                __k_DragDropExpanded_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "DragDropExpanded");
                __k_License_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "License");
                __k_LicenseStr_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "LicenseStr");
                __k_DragDropFunctionality_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "DragDropFunctionality");
                __k_TagDynamicGeneration_E2_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "TagDynamicGeneration_E2");
                __k_TagCreation_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "TagCreation");
                __k_DocumentTypeSelection_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "DocumentTypeSelection");
                __k_ImageThumbs_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "ImageThumbs");
                __k_FollowDocuSecurity_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "FollowDocuSecurity");
                __k_TagAsyncGeneration_E2_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "TagAsyncGeneration_E2");
                __k_DragDropColumn_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "DragDropColumn");
                __k_HideHelpLink_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "HideHelpLink");
                __k_KeyIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DragDropParameters_E2Id, "KeyIdx");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public DragDropParameters_E2(int _tableId) : base(_tableId)
        {
        }

        public DragDropParameters_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DragDropParameters_E2();
        }

        public override bool HasOverridenInsertMethod()
        {
            return true;
        }

        public override bool HasOverridenUpdateMethod()
        {
            return true;
        }

        public int Key
        {
            get { return (int)base.Field(__k_Key_ID); }
            set { base.FieldSet(value, __k_Key_ID); }
        }

        public string DocuTypeId
        {
            get { return (string)base.Field(__k_DocuTypeId_ID); }
            set { base.FieldSet(value, __k_DocuTypeId_ID); }
        }

        public int FunctionalityType
        {
            get { return (int)base.Field(__k_FunctionalityType_ID); }
            set { base.FieldSet(value, __k_FunctionalityType_ID); }
        }

        public DragDropExpanded_E2 DragDropExpanded
        {
            get { return (DragDropExpanded_E2)base.Field(__k_DragDropExpanded_ID); }
            set { base.FieldSet(value, __k_DragDropExpanded_ID); }
        }

        public object[] License
        {
            get { return (object[])base.Field(__k_License_ID); }
            set { base.FieldSet(value, __k_License_ID); }
        }

        public string LicenseStr
        {
            get { return (string)base.Field(__k_LicenseStr_ID); }
            set { base.FieldSet(value, __k_LicenseStr_ID); }
        }

        public DragDropFunctionalityType_E2 DragDropFunctionality
        {
            get { return (DragDropFunctionalityType_E2)base.Field(__k_DragDropFunctionality_ID); }
            set { base.FieldSet(value, __k_DragDropFunctionality_ID); }
        }

        public NoYes TagDynamicGeneration_E2
        {
            get { return (NoYes)base.Field(__k_TagDynamicGeneration_E2_ID); }
            set { base.FieldSet(value, __k_TagDynamicGeneration_E2_ID); }
        }

        public NoYes TagCreation
        {
            get { return (NoYes)base.Field(__k_TagCreation_ID); }
            set { base.FieldSet(value, __k_TagCreation_ID); }
        }

        public NoYes DocumentTypeSelection
        {
            get { return (NoYes)base.Field(__k_DocumentTypeSelection_ID); }
            set { base.FieldSet(value, __k_DocumentTypeSelection_ID); }
        }

        public NoYes ImageThumbs
        {
            get { return (NoYes)base.Field(__k_ImageThumbs_ID); }
            set { base.FieldSet(value, __k_ImageThumbs_ID); }
        }

        public NoYes FollowDocuSecurity
        {
            get { return (NoYes)base.Field(__k_FollowDocuSecurity_ID); }
            set { base.FieldSet(value, __k_FollowDocuSecurity_ID); }
        }

        public NoYes TagAsyncGeneration_E2
        {
            get { return (NoYes)base.Field(__k_TagAsyncGeneration_E2_ID); }
            set { base.FieldSet(value, __k_TagAsyncGeneration_E2_ID); }
        }

        public NoYes DragDropColumn
        {
            get { return (NoYes)base.Field(__k_DragDropColumn_ID); }
            set { base.FieldSet(value, __k_DragDropColumn_ID); }
        }

        public NoYes HideHelpLink
        {
            get { return (NoYes)base.Field(__k_HideHelpLink_ID); }
            set { base.FieldSet(value, __k_HideHelpLink_ID); }
        }

        public override int __tablehandle()
        {
            return __k_DragDropParameters_E2Id;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, Dynamics.AX.Application.Attributes.WrappableAttribute(false), Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual DragDropLicenseType_E2 getFunc([In] bool _licenseOnly, [In, DefaultParameterValue(true)] bool _licenseOnlyDefaulted)
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::getFunc", 493);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.getFunc", 1, "Fenvaza");
                GetFuncContext context = new GetFuncContext(this);
                if (_licenseOnlyDefaulted)
                {
                    _licenseOnly = false;
                }
                context._licenseOnly = _licenseOnly;
                context.licenseOnlyDefaulted = _licenseOnlyDefaulted;
                context.isValid = false;
                context.functionalityType = 0;
                context.expiryDate = PredefinedFunctions.GetNullDate();
                if (!context._licenseOnly && (DragDropFunctionality == Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled))
                {
                    return DragDropLicenseType_E2.Blocked;
                }
                object[] objArray = this.funcData(false);
                context.isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(objArray, 1));
                context.functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 2));
                context.expiryDate = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(objArray, 3));
                switch (context.functionalityType)
                {
                    case 3699:
                        if (!context._licenseOnly && (DragDropFunctionality == Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Basic))
                        {
                            return DragDropLicenseType_E2.Basic;
                        }
                        return DragDropLicenseType_E2.Full;

                    case 8193:
                        return DragDropLicenseType_E2.Basic;

                    case 5454:
                        return DragDropLicenseType_E2.Trial;

                    case 98765:
                        return DragDropLicenseType_E2.Warning;

                    case 56789:
                        context.updateBlocked();
                        return DragDropLicenseType_E2.Blocked;
                }
                return DragDropLicenseType_E2.None;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::getFunc", 493);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.getFunc", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public DragDropLicenseType_E2 getFunc()
        {
            return this.getFunc(false, true);
        }

        [DebuggerHidden]
        public DragDropLicenseType_E2 getFunc([In] bool _licenseOnly)
        {
            return this.getFunc(_licenseOnly, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        private object[] funcData([In] bool _newVal, [In] bool _verbose, [In, DefaultParameterValue(true)] bool _newValDefaulted, [In, DefaultParameterValue(true)] bool _verboseDefaulted)
        {
            int divisor = 2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::funcData", 413);
                FuncDataContext context = new FuncDataContext(this);
                if (_newValDefaulted)
                {
                    _newVal = TrueFalseHelper.TrueFalse(this.orig()) && !EqualHelper.Equal(this.LicenseStr, this.orig().LicenseStr);
                }
                if (_verboseDefaulted)
                {
                    _verbose = false;
                }
                context._newVal = _newVal;
                context._verbose = _verbose;
                context.newValDefaulted = _newValDefaulted;
                context.verboseDefaulted = _verboseDefaulted;
                context.licType = DragDropLicenseType_E2.None;
                context.checkedType = false;
                if (!TrueFalseHelper.TrueFalse(this.LicenseStr))
                {
                    return new object[] { true, 2222, Global.dateNull() };
                }

                context.sgoc = null;
                context.cacheResult = ContainerHelper.connull;
                context.sCacheGroup = "_ddLicenseCache";
                context.sgoc = new SysGlobalObjectCache();
                context.cacheResult = context.sgoc.find("ddLicenseCache", new object[] { PredefinedFunctions.ContainerPack(context.sCacheGroup), PredefinedFunctions.ContainerPack(this.LicenseStr) });
                if (!EqualHelper.Equal(context.cacheResult, ContainerHelper.connull))
                {
                    object[] cached = context.cacheResult;
                    if (EqualHelper.Equal(PredefinedFunctions.qpeek(cached, 1), (object)true))
                    {
                        if (context.usageLicenseType() == DragDropLicenseType_E2.None)
                        {
                            return cached;
                        }
                    }
                }

                context.functionalityType = 0;
                context.isValid = true;
                context.dateOfExpiry = PredefinedFunctions.GetNullDate();
                context.licenseCodes = Global.strSplit(this.LicenseStr, "-");
                context.le = context.licenseCodes.getEnumerator();
                context.codes = ContainerHelper.connull;
                while (context.le.Movenext())
                {
                    context.codes = PlusHelper.Plus(context.codes, context.le.Current());
                }
                context.domain = xInfo.licenseName();
                context.section1 = PredefinedFunctions.GetNullString();
                context.section2 = PredefinedFunctions.GetNullString();
                context.section3 = PredefinedFunctions.GetNullString();
                context.section4 = PredefinedFunctions.GetNullString();
                context.dateDay = PredefinedFunctions.GetNullString();
                context.dateMth = PredefinedFunctions.GetNullString();
                context.dateYr = PredefinedFunctions.GetNullString();
                context.tenantLen = PredefinedFunctions.GetNullString();
                context.cr1 = PredefinedFunctions.GetNullString();
                context.cr2 = PredefinedFunctions.GetNullString();
                context.cr3 = PredefinedFunctions.GetNullString();
                context.cr4 = PredefinedFunctions.GetNullString();
                context.date1 = PredefinedFunctions.GetNullString();
                context.date2 = PredefinedFunctions.GetNullString();
                context.date3 = PredefinedFunctions.GetNullString();
                context.date4 = PredefinedFunctions.GetNullString();
                context.cs1 = PredefinedFunctions.GetNullString();
                context.cs2 = PredefinedFunctions.GetNullString();
                context.cs3 = PredefinedFunctions.GetNullString();
                context.cs4 = PredefinedFunctions.GetNullString();
                context.tenantId = context.domain;
                context.tenantSplit = Global.strSplit(context.tenantId, ".");
                context.te = context.tenantSplit.getEnumerator();
                context.te.Movenext();
                context.subtenant = CastHelper.ObjectToString(context.te.Current());
                context.tc1 = PredefinedFunctions.GetNullString();
                context.tc2 = PredefinedFunctions.GetNullString();
                context.tc3 = PredefinedFunctions.GetNullString();
                context.tc4 = PredefinedFunctions.GetNullString();
                context.ub1 = PredefinedFunctions.GetNullString();
                context.ub2 = PredefinedFunctions.GetNullString();
                context.ub3 = PredefinedFunctions.GetNullString();
                context.ub4 = PredefinedFunctions.GetNullString();
                if (!string.IsNullOrEmpty(context.subtenant))
                {
                    if (PredefinedFunctions.Strlen(context.subtenant) < 3)
                    {
                        while (PredefinedFunctions.Strlen(context.subtenant) < 4)
                        {
                            context.subtenant = PlusHelper.Plus(context.subtenant, "a");
                        }
                    }
                    int thirdIndex = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(context.subtenant, 3, 1) });
                    int lastIndex = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(context.subtenant, PredefinedFunctions.Strlen(context.subtenant), 1) });
                    int firstIndex = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(context.subtenant, 1, 1) });
                    int middleIndex = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(context.subtenant, CastHelper.RealToInt((decimal)PredefinedFunctions.Strlen(context.subtenant) / (decimal)divisor), 1) });
                    context.tc1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, thirdIndex));
                    context.tc2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, lastIndex));
                    context.tc3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, firstIndex));
                    context.tc4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, middleIndex));
                    context.ub1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.numIndex, middleIndex));
                    context.ub2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, thirdIndex));
                    context.ub3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.numIndex, lastIndex));
                    context.ub4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, firstIndex));
                }
                context.ten1 = PredefinedFunctions.GetNullString();
                context.ten2 = PredefinedFunctions.GetNullString();
                context.ten3 = PredefinedFunctions.GetNullString();
                context.ten4 = PredefinedFunctions.GetNullString();
                object[] codes = context.codes;
                context.section1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 1));
                context.section2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 2));
                context.section3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 3));
                context.section4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 4));
                context.dateDay = PredefinedFunctions.Substr(context.section1, 1, 1);
                context.cs1 = PredefinedFunctions.Substr(context.section1, 2, 1);
                context.cr1 = PredefinedFunctions.Substr(context.section1, 3, 1);
                context.ten1 = PredefinedFunctions.Substr(context.section1, 4, 1);
                context.date1 = PredefinedFunctions.Substr(context.section1, PredefinedFunctions.Strlen(context.section1), 1);
                context.dateMth = PredefinedFunctions.Substr(context.section2, 1, 1);
                context.cs2 = PredefinedFunctions.Substr(context.section2, 2, 1);
                context.cr2 = PredefinedFunctions.Substr(context.section2, 3, 1);
                context.ten2 = PredefinedFunctions.Substr(context.section2, 4, 1);
                context.date2 = PredefinedFunctions.Substr(context.section2, PredefinedFunctions.Strlen(context.section2), 1);
                context.dateYr = PredefinedFunctions.Substr(context.section3, 1, 1);
                context.cs3 = PredefinedFunctions.Substr(context.section3, 2, 1);
                context.cr3 = PredefinedFunctions.Substr(context.section3, 3, 1);
                context.ten3 = PredefinedFunctions.Substr(context.section3, 4, 1);
                context.date3 = PredefinedFunctions.Substr(context.section3, PredefinedFunctions.Strlen(context.section3), 1);
                context.tenantLen = PredefinedFunctions.Substr(context.section4, 1, 1);
                context.cs4 = PredefinedFunctions.Substr(context.section4, 2, 1);
                context.cr4 = PredefinedFunctions.Substr(context.section4, 3, 1);
                context.ten4 = PredefinedFunctions.Substr(context.section4, 4, 1);
                context.date4 = PredefinedFunctions.Substr(context.section4, PredefinedFunctions.Strlen(context.section4), 1);

                if (context.usageLicenseType() != DragDropLicenseType_E2.None
                    && EqualHelper.Equal(context.ten1, context.ub1)
                    && EqualHelper.Equal(context.ten2, context.ub2)
                    && EqualHelper.Equal(context.ten3, context.ub3)
                    && EqualHelper.Equal(context.ten4, context.ub4))
                {
                    context.resetUsage();
                }
                else
                {
                    DragDropLicenseType_E2 usageType = context.usageLicenseType();
                    if (usageType == DragDropLicenseType_E2.Warning)
                    {
                        context.invalidResult();
                        return new object[] { false, 98765, Global.dateNull() };
                    }
                    if (usageType == DragDropLicenseType_E2.Blocked)
                    {
                        return new object[] { false, 56789, Global.dateNull() };
                    }
                    if (!string.IsNullOrEmpty(context.ten1) && !EqualHelper.Equal(context.ten1, context.tc1))
                    {
                        return context.invalidResult();
                    }
                    if (!string.IsNullOrEmpty(context.ten2) && !EqualHelper.Equal(context.ten2, context.tc2))
                    {
                        return context.invalidResult();
                    }
                    if (!string.IsNullOrEmpty(context.ten3) && !EqualHelper.Equal(context.ten3, context.tc3))
                    {
                        return context.invalidResult();
                    }
                    if (!string.IsNullOrEmpty(context.ten4) && !EqualHelper.Equal(context.ten4, context.tc4))
                    {
                        return context.invalidResult();
                    }
                }

                DragDropLicenseType_E2 licenseType = context.usageLicenseType();
                if (licenseType == DragDropLicenseType_E2.Warning)
                {
                    context.invalidResult();
                    return new object[] { false, 98765, Global.dateNull() };
                }
                if (licenseType == DragDropLicenseType_E2.Blocked)
                {
                    return new object[] { false, 56789, Global.dateNull() };
                }

                context.dayofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { context.dateDay });
                context.mthofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { context.dateMth });
                context.yearofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { context.dateYr }) + 2019;
                context.lengthoftenant = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { context.tenantLen });
                if (context.lengthoftenant != PredefinedFunctions.Strlen(context.domain))
                {
                    return context.invalidResult();
                }
                context.dateOfExpiry = PredefinedFunctions.Str2Date(PredefinedFunctions.strfmt("%1-%2-%3", new object[] { context.yearofdate, context.mthofdate, context.dayofdate }), 321);
                if (!TrueFalseHelper.TrueFalse(context.dateOfExpiry))
                {
                    return context.invalidResult();
                }
                context.code1 = 0;
                context.code2 = 0;
                context.code3 = 0;
                context.code4 = 0;
                context.d1 = 0;
                context.d2 = 0;
                context.d3 = 0;
                context.d4 = 0;
                context.d1 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { context.cr1 });
                context.d2 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { context.cr2 });
                context.d3 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { context.cr3 }) + 2019;
                context.d4 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { context.cr4 });
                if (context.d1 != context.lengthoftenant)
                {
                    return context.invalidResult();
                }
                if (context.d2 != context.dayofdate)
                {
                    return context.invalidResult();
                }
                if (context.d3 != context.yearofdate)
                {
                    return context.invalidResult();
                }
                if (context.d4 != context.mthofdate)
                {
                    return context.invalidResult();
                }
                context.date_1 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(context.yearofdate - 2019), 1, 1);
                context.date_2 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(context.lengthoftenant), 1, 1);
                context.date_3 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(context.mthofdate), 1, 1);
                context.date_4 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(context.dayofdate), 1, 1);
                if (!EqualHelper.Equal(context.date1, context.date_1))
                {
                    return context.invalidResult();
                }
                if (!EqualHelper.Equal(context.date2, context.date_2))
                {
                    return context.invalidResult();
                }
                if (!EqualHelper.Equal(context.date3, context.date_3))
                {
                    return context.invalidResult();
                }
                if (!EqualHelper.Equal(context.date4, context.date_4))
                {
                    return context.invalidResult();
                }
                context.code1 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { context.cs1 });
                context.code2 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { context.cs2 });
                context.code3 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { context.cs3 });
                context.code4 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { context.cs4 });
                context.funstr = PredefinedFunctions.strfmt("%1%2%3%4", new object[] { context.code1, context.code2, context.code3, context.code4 });
                context.functionalityType = PredefinedFunctions.str2int(context.funstr);
                if (context.functionalityType == 2277 && GreaterThanHelper.GreaterThan(context.dateOfExpiry, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())))
                {
                    context.functionalityType = 5454;
                }
                if (LessThanHelper.LessThan(context.dateOfExpiry, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())))
                {
                    context.functionalityType = 2277;
                }
                context.cacheResult = new object[] { context.isValid, context.functionalityType, context.dateOfExpiry };
                context.sgoc.insert("ddLicenseCache", new object[] { PredefinedFunctions.ContainerPack(context.sCacheGroup), PredefinedFunctions.ContainerPack(this.LicenseStr) }, context.cacheResult);
                return new object[] { context.isValid, context.functionalityType, context.dateOfExpiry };
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::funcData", 413);
            }
        }

        [DebuggerHidden]
        private object[] funcData()
        {
            return this.funcData(false, false, true, true);
        }

        [DebuggerHidden]
        private object[] funcData([In] bool _newVal)
        {
            return this.funcData(_newVal, false, false, true);
        }

        [DebuggerHidden]
        public virtual Microsoft.Dynamics.Ax.Xpp.AxShared.Date displayExpiryDate()
        {
            if (DragDropParameters_E2CoCHelper.displayExpiryDateList.Count <= 0)
            {
                return this.displayExpiryDateCore();
            }
            Stack<int> stack = null;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date date;
            try
            {
                stack = this.getCocStack("displayExpiryDate");
                stack.Push(0);
                date = DragDropParameters_E2CoCHelper.nextDisplayExpiryDate(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("displayExpiryDate");
                }
            }
            return date;
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date displayExpiryDateCore()
        {
            XppPrePostArgs e = null;
            bool flag = false;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date date;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayExpiryDate", 504);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayExpiryDate", 1, "Fenvaza");
                if ((displayExpiryDatePreHandler != null) || (displayExpiryDatePostHandler != null))
                {
                    e = new XppPrePostArgs(this);
                    if (displayExpiryDatePreHandler != null)
                    {
                        displayExpiryDatePreHandler(e);
                    }
                }
                bool isValid = false;
                int functionalityType = 0;
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiryDate = PredefinedFunctions.GetNullDate();
                object[] objArray = this.funcData(false);
                isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(objArray, 1));
                functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 2));
                expiryDate = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(objArray, 3));
                date = expiryDate;
                if (displayExpiryDatePostHandler != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(date);
                    displayExpiryDatePostHandler(e);
                    date = CastHelper.ObjectToDate(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayExpiryDate", 504);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayExpiryDate", 1, "Fenvaza");
                }
            }
            return date;
        }

        [DebuggerHidden]
        public virtual string displayLicensedTenant()
        {
            if (DragDropParameters_E2CoCHelper.displayLicensedTenantList.Count <= 0)
            {
                return this.displayLicensedTenantCore();
            }
            Stack<int> stack = null;
            string str;
            try
            {
                stack = this.getCocStack("displayLicensedTenant");
                stack.Push(0);
                str = DragDropParameters_E2CoCHelper.nextDisplayLicensedTenant(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("displayLicensedTenant");
                }
            }
            return str;
        }

        public string displayLicensedTenantCore()
        {
            XppPrePostArgs e = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayLicensedTenant", 511);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayLicensedTenant", 1, "Fenvaza");
                if ((displayLicensedTenantPreHandler != null) || (displayLicensedTenantPostHandler != null))
                {
                    e = new XppPrePostArgs(this);
                    if (displayLicensedTenantPreHandler != null)
                    {
                        displayLicensedTenantPreHandler(e);
                    }
                }
                string licenseName = xInfo.licenseName();
                str = licenseName;
                if (displayLicensedTenantPostHandler != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(str);
                    displayLicensedTenantPostHandler(e);
                    str = CastHelper.ObjectToString(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayLicensedTenant", 511);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayLicensedTenant", 1, "Fenvaza");
                }
            }
            return str;
        }

        [DebuggerHidden]
        public virtual DragDropLicenseType_E2 displayLicenseType()
        {
            if (DragDropParameters_E2CoCHelper.displayLicenseTypeList.Count <= 0)
            {
                return this.displayLicenseTypeCore();
            }
            Stack<int> stack = null;
            DragDropLicenseType_E2 type2;
            try
            {
                stack = this.getCocStack("displayLicenseType");
                stack.Push(0);
                type2 = DragDropParameters_E2CoCHelper.nextDisplayLicenseType(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("displayLicenseType");
                }
            }
            return type2;
        }

        public DragDropLicenseType_E2 displayLicenseTypeCore()
        {
            XppPrePostArgs e = null;
            bool flag = false;
            DragDropLicenseType_E2 num;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayLicenseType", 516);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayLicenseType", 1, "Fenvaza");
                if ((displayLicenseTypePreHandler != null) || (displayLicenseTypePostHandler != null))
                {
                    e = new XppPrePostArgs(this);
                    if (displayLicenseTypePreHandler != null)
                    {
                        displayLicenseTypePreHandler(e);
                    }
                }
                num = this.getFunc();
                if (displayLicenseTypePostHandler != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(num);
                    displayLicenseTypePostHandler(e);
                    num = (DragDropLicenseType_E2)CastHelper.ObjectToInt(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayLicenseType", 516);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayLicenseType", 1, "Fenvaza");
                }
            }
            return num;
        }

        public DragDropParameters_E2 orig()
        {
            Common common = base.orig();
            DragDropParameters_E2 parameters;
            if (common.GetType() != typeof(Common))
            {
                parameters = (DragDropParameters_E2)common.GetMapTable();
            }
            else
            {
                parameters = new DragDropParameters_E2();
                parameters.SetNullCursor();
            }
            return parameters;
        }

        public DragDropParameters_E2 data()
        {
            Common common = base.data();
            DragDropParameters_E2 parameters;
            if (common.GetType() != typeof(Common))
            {
                parameters = (DragDropParameters_E2)common.GetMapTable();
            }
            else
            {
                parameters = new DragDropParameters_E2();
                parameters.SetNullCursor();
            }
            return parameters;
        }

        public DragDropParameters_E2 data(Common _data)
        {
            Common common = base.data(_data);
            DragDropParameters_E2 parameters;
            if (common.GetType() != typeof(Common))
            {
                parameters = (DragDropParameters_E2)common.GetMapTable();
            }
            else
            {
                parameters = new DragDropParameters_E2();
                parameters.SetNullCursor();
            }
            return parameters;
        }

        [DebuggerHidden]
        public override void insert()
        {
            if (DragDropParameters_E2CoCHelper.insertList.Count <= 0)
            {
                this.insertCore();
            }
            else
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCocStack("insert");
                    stack.Push(0);
                    DragDropParameters_E2CoCHelper.nextInsert(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCocStack("insert");
                    }
                }
            }
        }

        public void insertCore()
        {
            XppPrePostArgs e = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::insert", 14);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.insert", 1, "Fenvaza");
                if ((insertPreHandler != null) || (insertPostHandler != null))
                {
                    e = new XppPrePostArgs(this);
                    if (insertPreHandler != null)
                    {
                        insertPreHandler(e);
                    }
                }
                Global.handleEncryptedTablePreInsert(this);
                base.Insert();
                Global.handleEncryptedTablePostInsert(this);
                if (insertPostHandler != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    insertPostHandler(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::insert", 14);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.insert", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual string LicenseEdit([In] bool _set, [In] string value)
        {
            string str;
            if (DragDropParameters_E2CoCHelper.LicenseEditList.Count <= 0)
            {
                return this.LicenseEditCore(_set, value);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("LicenseEdit");
                stack.Push(0);
                str = DragDropParameters_E2CoCHelper.nextLicenseEdit(this, _set, value);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("LicenseEdit");
                }
            }
            return str;
        }

        public string LicenseEditCore([In] bool _set, [In] string value)
        {
            XppPrePostArgs e = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::LicenseEdit", 39);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.LicenseEdit", 1, "Fenvaza");
                if ((LicenseEditPreHandler != null) || (LicenseEditPostHandler != null))
                {
                    e = new XppPrePostArgs(this);
                    if (LicenseEditPreHandler != null)
                    {
                        e.addArg("_set", _set);
                        e.addArg("value", EdtHelper.GetEdtStringTruncated(value, "SMTPPassword"));
                        LicenseEditPreHandler(e);
                        _set = CastHelper.ToBoolean(e.getArg("_set"));
                        value = CastHelper.ObjectToString(e.getArg("value"));
                    }
                }
                value = EdtHelper.GetEdtStringTruncated(value, "SMTPPassword");
                if (_set && !string.IsNullOrEmpty(value))
                {
                    Global.editEncryptedField(this, value, __k_License_ID, _set);
                }
                str = "";
                if (LicenseEditPostHandler != null)
                {
                    e.setArg("_set", _set);
                    e.setArg("value", value);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(str);
                    LicenseEditPostHandler(e);
                    str = CastHelper.ObjectToString(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::LicenseEdit", 39);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.LicenseEdit", 1, "Fenvaza");
                }
            }
            return str;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static DragDropParameters_E2 find([In] bool _forupdate, [In, DefaultParameterValue(true)] bool _forupdateDefaulted)
        {
            if (_forupdateDefaulted)
            {
                _forupdate = false;
            }
            if (DragDropParameters_E2CoCHelper.findList.Count <= 0)
            {
                return findCore(_forupdate, _forupdateDefaulted);
            }
            try
            {
                if (getFindCocStack() == null)
                {
                    setFindCocStack(new Stack<int>());
                }
                getFindCocStack().Push(0);
                return DragDropParameters_E2CoCHelper.nextFind(null, _forupdate, _forupdateDefaulted);
            }
            finally
            {
                getFindCocStack().Pop();
                if (getFindCocStack().Count <= 0)
                {
                    setFindCocStack(null);
                }
            }
        }

        [DebuggerHidden]
        public static DragDropParameters_E2 find()
        {
            return find(false, true);
        }

        [DebuggerHidden]
        public static DragDropParameters_E2 find([In] bool _forupdate)
        {
            return find(_forupdate, false);
        }

        public static DragDropParameters_E2 findCore([In] bool _forupdate, [In, DefaultParameterValue(true)] bool _forupdateDefaulted)
        {
            XppPrePostArgs e = null;
            bool flag = false;
            DragDropParameters_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::find", 58);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.find", 1, "Fenvaza");
                if ((findPreHandler != null) || (findPostHandler != null))
                {
                    e = new XppPrePostArgs((object)null);
                    if (findPreHandler != null)
                    {
                        e.addArg("_forupdate", _forupdate);
                        findPreHandler(e);
                        _forupdate = CastHelper.ToBoolean(e.getArg("_forupdate"));
                    }
                }
                DragDropParameters_E2 parameters = new DragDropParameters_E2();
                parameters.selectForUpdate(_forupdate);
                parameters.Find(parameters.__tablehandle());
                parameters.Index(__k_KeyIdx_Idx_ID);
                parameters.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameters, __k_Key_ID), new valueNode(0), 18), parameters);
                parameters.EndFind();
                if (!TrueFalseHelper.TrueFalse(parameters) && !parameters.isTmp())
                {
                    Company.createParameter(parameters);
                }
                result = parameters;
                if (findPostHandler != null)
                {
                    e.setArg("_forupdate", _forupdate);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(result);
                    findPostHandler(e);
                    Common returned = CastHelper.ObjectToCommon(e.getReturnValue());
                    if ((returned != null) && (returned.GetType() != typeof(Common)))
                    {
                        result = (DragDropParameters_E2)returned.GetMapTable();
                    }
                    else
                    {
                        result = new DragDropParameters_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::find", 58);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.find", 1, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override bool validateField([In] int _fieldIdToCheck)
        {
            if (DragDropParameters_E2CoCHelper.validateFieldList.Count <= 0)
            {
                return this.validateFieldCore(_fieldIdToCheck);
            }
            Stack<int> stack = null;
            bool flag;
            try
            {
                stack = this.getCocStack("validateField");
                stack.Push(0);
                flag = DragDropParameters_E2CoCHelper.nextValidateField(this, _fieldIdToCheck);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("validateField");
                }
            }
            return flag;
        }

        public bool validateFieldCore([In] int _fieldIdToCheck)
        {
            XppPrePostArgs e = null;
            bool flag = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::validateField", 566);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.validateField", 1, "Fenvaza");
                if ((validateFieldPreHandler != null) || (validateFieldPostHandler != null))
                {
                    e = new XppPrePostArgs(this);
                    if (validateFieldPreHandler != null)
                    {
                        e.addArg("_fieldIdToCheck", _fieldIdToCheck);
                        validateFieldPreHandler(e);
                        _fieldIdToCheck = CastHelper.ObjectToInt(e.getArg("_fieldIdToCheck"));
                    }
                }
                bool ret = false;
                ret = base.Validatefield(_fieldIdToCheck);
                int fieldId = _fieldIdToCheck;
                if (EqualHelper.Equal(fieldId, __k_LicenseStr_ID))
                {
                    bool isValid = false;
                    int functionalityType = 0;
                    Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiryDate = PredefinedFunctions.GetNullDate();
                    object[] objArray = this.funcData();
                    isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(objArray, 1));
                    functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 2));
                    expiryDate = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(objArray, 3));
                    if (!isValid)
                    {
                        ret = Global.checkFailed(PredefinedFunctions.strfmt("Invalid License", new object[0]));
                    }
                }
                else if (EqualHelper.Equal(fieldId, __k_TagAsyncGeneration_E2_ID))
                {
                    DragDropHelper_E2.checkAsyncDocuRef(true);
                }
                else if (EqualHelper.Equal(fieldId, __k_FollowDocuSecurity_ID))
                {
                    DragDropHelper_E2.checkDocuRefSecurity(true);
                }
                else if (EqualHelper.Equal(fieldId, __k_TagDynamicGeneration_E2_ID))
                {
                    DragDropHelper_E2.checkDynamicTag(true);
                }
                else if (EqualHelper.Equal(fieldId, __k_HideHelpLink_ID))
                {
                    DragDropHelper_E2.checkHideHelp(true);
                }
                result = ret;
                if (validateFieldPostHandler != null)
                {
                    e.setArg("_fieldIdToCheck", _fieldIdToCheck);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(result);
                    validateFieldPostHandler(e);
                    result = CastHelper.ToBoolean(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::validateField", 566);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.validateField", 1, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                object extensionsOnObject = ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropParameters_E2), this);
                return extensionsOnObject;
            }
        }

        [DebuggerHidden]
        public override void initValue()
        {
            if (DragDropParameters_E2CoCHelper.initValueList.Count <= 0)
            {
                this.initValueCore();
            }
            else
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCocStack("initValue");
                    stack.Push(0);
                    DragDropParameters_E2CoCHelper.nextInitValue(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCocStack("initValue");
                    }
                }
            }
        }

        public void initValueCore()
        {
            XppPrePostArgs e = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::initValue", 578);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.initValue", 1, "Fenvaza");
                if ((initValuePreHandler != null) || (initValuePostHandler != null))
                {
                    e = new XppPrePostArgs(this);
                    if (initValuePreHandler != null)
                    {
                        initValuePreHandler(e);
                    }
                }
                this.TagCreation = NoYes.Yes;
                this.TagDynamicGeneration_E2 = NoYes.Yes;
                base.Initvalue();
                if (initValuePostHandler != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initValuePostHandler(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::initValue", 578);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.initValue", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void update()
        {
            if (DragDropParameters_E2CoCHelper.updateList.Count <= 0)
            {
                this.updateCore();
            }
            else
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCocStack("update");
                    stack.Push(0);
                    DragDropParameters_E2CoCHelper.nextUpdate(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCocStack("update");
                    }
                }
            }
        }

        public void updateCore()
        {
            XppPrePostArgs e = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::update", 29);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.update", 1, "Fenvaza");
                if ((updatePreHandler != null) || (updatePostHandler != null))
                {
                    e = new XppPrePostArgs(this);
                    if (updatePreHandler != null)
                    {
                        updatePreHandler(e);
                    }
                }
                Global.handleEncryptedTablePreUpdate(this);
                base.Update();
                Global.handleEncryptedTablePostUpdate(this);
                DragDropHelper_E2.checkAsyncDocuRef(true);
                DragDropHelper_E2.checkDocuRefSecurity(true);
                DragDropHelper_E2.checkDynamicTag(true);
                DragDropHelper_E2.checkHideHelp(true);
                DragDropHelper_E2.checkThumbnail(true);
                if (updatePostHandler != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updatePostHandler(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::update", 29);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.update", 1, "Fenvaza");
                }
            }
        }

        private Stack<int> getCocStack(string _methodName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.cocStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.cocStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeCocStack(string _methodName)
        {
            this.cocStacks.Remove(_methodName);
        }

        [SpecialName]
        public static Stack<int> getFindCocStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropParameters_E2).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setFindCocStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropParameters_E2).TypeHandle.Value, 1), _stack);
        }

        public class DragDropParameters_E2CoCHelper
        {
            public static List<DragDropParameters_E2.LicenseEditDelegate> LicenseEditList = new List<LicenseEditDelegate>(4);
            public static List<System.Type> LicenseEditTypeList = new List<System.Type>(4);
            public static List<DragDropParameters_E2.FindDelegate> findList = new List<FindDelegate>(4);
            public static List<DragDropParameters_E2.DisplayLicenseTypeDelegate> displayLicenseTypeList = new List<DisplayLicenseTypeDelegate>(4);
            public static List<System.Type> displayLicenseTypeTypeList = new List<System.Type>(4);
            public static List<DragDropParameters_E2.DisplayExpiryDateDelegate> displayExpiryDateList = new List<DisplayExpiryDateDelegate>(4);
            public static List<System.Type> displayExpiryDateTypeList = new List<System.Type>(4);
            public static List<DragDropParameters_E2.DisplayLicensedTenantDelegate> displayLicensedTenantList = new List<DisplayLicensedTenantDelegate>(4);
            public static List<System.Type> displayLicensedTenantTypeList = new List<System.Type>(4);
            public static List<DragDropParameters_E2.InitValueDelegate> initValueList = new List<InitValueDelegate>(4);
            public static List<System.Type> initValueTypeList = new List<System.Type>(4);
            public static List<DragDropParameters_E2.InsertDelegate> insertList = new List<InsertDelegate>(4);
            public static List<System.Type> insertTypeList = new List<System.Type>(4);
            public static List<DragDropParameters_E2.UpdateDelegate> updateList = new List<UpdateDelegate>(4);
            public static List<System.Type> updateTypeList = new List<System.Type>(4);
            public static List<DragDropParameters_E2.ValidateFieldDelegate> validateFieldList = new List<ValidateFieldDelegate>(4);
            public static List<System.Type> validateFieldTypeList = new List<System.Type>(4);

            private static bool matchesType(DragDropParameters_E2 instance, System.Type type)
            {
                return instance.GetType().Equals(type) || instance.GetType().IsSubclassOf(type);
            }

            [DebuggerHidden]
            public static string nextLicenseEdit(DragDropParameters_E2 instance, bool arg0, string arg1)
            {
                Stack<int> stack = instance.getCocStack("LicenseEdit");
                if ((stack != null) && (LicenseEditList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < LicenseEditList.Count)
                    {
                        while ((num < LicenseEditTypeList.Count) && !matchesType(instance, LicenseEditTypeList[num]))
                        {
                            num++;
                        }
                        if (num < LicenseEditList.Count)
                        {
                            LicenseEditDelegate next = LicenseEditList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(instance, arg0, arg1);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.LicenseEditCore(arg0, arg1);
            }

            [DebuggerHidden]
            public static DragDropParameters_E2 nextFind(DragDropParameters_E2 instance, bool arg0, bool arg1)
            {
                Stack<int> stack = DragDropParameters_E2.getFindCocStack();
                if ((stack != null) && (findList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < findList.Count)
                    {
                        FindDelegate next = findList[num];
                        stack.Pop();
                        stack.Push(num + 1);
                        return next.Invoke(arg0);
                    }
                }
                return DragDropParameters_E2.findCore(arg0, arg1);
            }

            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.AxShared.Date nextDisplayExpiryDate(DragDropParameters_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("displayExpiryDate");
                if ((stack != null) && (displayExpiryDateList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < displayExpiryDateList.Count)
                    {
                        while ((num < displayExpiryDateTypeList.Count) && !matchesType(instance, displayExpiryDateTypeList[num]))
                        {
                            num++;
                        }
                        if (num < displayExpiryDateList.Count)
                        {
                            DisplayExpiryDateDelegate next = displayExpiryDateList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(instance);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.displayExpiryDateCore();
            }

            [DebuggerHidden]
            public static string nextDisplayLicensedTenant(DragDropParameters_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("displayLicensedTenant");
                if ((stack != null) && (displayLicensedTenantList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < displayLicensedTenantList.Count)
                    {
                        while ((num < displayLicensedTenantTypeList.Count) && !matchesType(instance, displayLicensedTenantTypeList[num]))
                        {
                            num++;
                        }
                        if (num < displayLicensedTenantList.Count)
                        {
                            DisplayLicensedTenantDelegate next = displayLicensedTenantList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(instance);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.displayLicensedTenantCore();
            }

            [DebuggerHidden]
            public static DragDropLicenseType_E2 nextDisplayLicenseType(DragDropParameters_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("displayLicenseType");
                if ((stack != null) && (displayLicenseTypeList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < displayLicenseTypeList.Count)
                    {
                        while ((num < displayLicenseTypeTypeList.Count) && !matchesType(instance, displayLicenseTypeTypeList[num]))
                        {
                            num++;
                        }
                        if (num < displayLicenseTypeList.Count)
                        {
                            DisplayLicenseTypeDelegate next = displayLicenseTypeList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(instance);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.displayLicenseTypeCore();
            }

            [DebuggerHidden]
            public static bool nextValidateField(DragDropParameters_E2 instance, int arg0)
            {
                Stack<int> stack = instance.getCocStack("validateField");
                if ((stack != null) && (validateFieldList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < validateFieldList.Count)
                    {
                        while ((num < validateFieldTypeList.Count) && !matchesType(instance, validateFieldTypeList[num]))
                        {
                            num++;
                        }
                        if (num < validateFieldList.Count)
                        {
                            ValidateFieldDelegate next = validateFieldList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.validateFieldCore(arg0);
            }

            [DebuggerHidden]
            public static void nextInitValue(DragDropParameters_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("initValue");
                if ((stack != null) && (initValueList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < initValueList.Count)
                    {
                        while ((num < initValueTypeList.Count) && !matchesType(instance, initValueTypeList[num]))
                        {
                            num++;
                        }
                        if (num < initValueList.Count)
                        {
                            InitValueDelegate next = initValueList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next.Invoke(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.initValueCore();
            }

            [DebuggerHidden]
            public static void nextInsert(DragDropParameters_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("insert");
                if ((stack != null) && (insertList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < insertList.Count)
                    {
                        while ((num < insertTypeList.Count) && !matchesType(instance, insertTypeList[num]))
                        {
                            num++;
                        }
                        if (num < insertList.Count)
                        {
                            InsertDelegate next = insertList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next.Invoke(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.insertCore();
            }

            [DebuggerHidden]
            public static void nextUpdate(DragDropParameters_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("update");
                if ((stack != null) && (updateList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < updateList.Count)
                    {
                        while ((num < updateTypeList.Count) && !matchesType(instance, updateTypeList[num]))
                        {
                            num++;
                        }
                        if (num < updateList.Count)
                        {
                            UpdateDelegate next = updateList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next.Invoke(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.updateCore();
            }
        }

        private sealed class FuncDataContext
        {
            public bool _newVal;
            public bool _verbose;
            public DragDropLicenseType_E2 licType;
            public bool checkedType;
            public SysGlobalObjectCache sgoc;
            public object[] cacheResult;
            public string sCacheGroup;
            public int functionalityType;
            public bool isValid;
            public Microsoft.Dynamics.Ax.Xpp.AxShared.Date dateOfExpiry;
            public List licenseCodes;
            public ListEnumerator le;
            public object[] codes;
            public string domain;
            public string section1;
            public string section2;
            public string section3;
            public string section4;
            public string dateDay;
            public string dateMth;
            public string dateYr;
            public string tenantLen;
            public string cr1;
            public string cr2;
            public string cr3;
            public string cr4;
            public string date1;
            public string date2;
            public string date3;
            public string date4;
            public string cs1;
            public string cs2;
            public string cs3;
            public string cs4;
            public string tenantId;
            public List tenantSplit;
            public ListEnumerator te;
            public string subtenant;
            public string tc1;
            public string tc2;
            public string tc3;
            public string tc4;
            public string ub1;
            public string ub2;
            public string ub3;
            public string ub4;
            public string ten1;
            public string ten2;
            public string ten3;
            public string ten4;
            public int dayofdate;
            public int mthofdate;
            public int yearofdate;
            public int lengthoftenant;
            public int code1;
            public int code2;
            public int code3;
            public int code4;
            public int d1;
            public int d2;
            public int d3;
            public int d4;
            public string date_1;
            public string date_2;
            public string date_3;
            public string date_4;
            public string funstr;
            public DragDropParameters_E2 parameters;
            public bool newValDefaulted;
            public bool verboseDefaulted;

            public FuncDataContext(DragDropParameters_E2 _parameters)
            {
                this.parameters = _parameters;
            }

            public object[] invalidResult()
            {
                if (this._newVal)
                {
                    TagDefinition_E2.createTagFromRecord(this.parameters, PredefinedFunctions.remove(this.parameters.LicenseStr, "-"));
                    DocuRef docuRef = new DocuRef();
                    docuRef.Find(docuRef.__tablehandle());
                    docuRef.ForUpdate();
                    binNode recIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(this.parameters.RecId), 18);
                    binNode tableIdNode = PredefinedFunctions.newBinNode(recIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                    docuRef.EndFind();
                    docuRef.RefRecId = this.parameters.RecId;
                    docuRef.RefTableId = DragDropParameters_E2.__k_DragDropParameters_E2Id;
                    docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated("dat", "SelectableDataArea");
                    docuRef.ValueRecId = PlusHelper.Plus(docuRef.ValueRecId, 1);
                    docuRef.Write();
                    SysConfig config = new SysConfig();
                    PredefinedFunctions.ttsbegin();
                    config.Find(config.__tablehandle());
                    config.ForUpdate();
                    binNode configTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(config, SysConfig.__k_configType_ID), new valueNode(4), 18);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(configTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(config, SysConfig.__k_id_ID), new valueNode(2222), 18), 13), config);
                    config.EndFind();
                    config.configType = (ConfigType)4;
                    config.id = 2222;
                    config.value = xInfo.licenseName();
                    config.userCount = config.userCount + 1;
                    config.Write();
                    PredefinedFunctions.ttscommit();
                }
                return new object[] { false, 0, Global.dateNull() };
            }

            public DragDropLicenseType_E2 usageLicenseType()
            {
                if (this.checkedType)
                {
                    return this.licType;
                }
                TagDefinition_E2 definition = new TagDefinition_E2();
                definition.Find(definition.__tablehandle());
                FieldList tagFields = new FieldList();
                int recIdField = PredefinedFunctions.Fieldname2id(definition.__tablehandle(), "RecId");
                tagFields.Add(recIdField, 121);
                definition.AggregationList(tagFields);
                binNode tagRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(definition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(this.parameters.RecId), 18);
                binNode tagTableIdNode = PredefinedFunctions.newBinNode(tagRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(definition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagTableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(definition, TagDefinition_E2.__k_RefCompanyId_ID), new valueNode(this.parameters.dataAreaId), 18), 13), definition);
                definition.EndFind();
                if (GreaterThanHelper.GreaterThan(definition.RecId, 10))
                {
                    return DragDropLicenseType_E2.Blocked;
                }
                if (GreaterThanHelper.GreaterThan(definition.RecId, 5))
                {
                    return DragDropLicenseType_E2.Warning;
                }
                DocuRef docuRef = new DocuRef();
                docuRef.Find(docuRef.__tablehandle());
                FieldList docuFields = new FieldList();
                int valueRecIdField = DocuRef.__k_ValueRecId_ID;
                docuFields.Add(valueRecIdField, 0);
                docuRef.AggregationList(docuFields);
                binNode docuRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(this.parameters.RecId), 18);
                binNode docuTableIdNode = PredefinedFunctions.newBinNode(docuRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(docuTableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                docuRef.EndFind();
                if (GreaterThanHelper.GreaterThan(docuRef.ValueRecId, 10))
                {
                    return DragDropLicenseType_E2.Blocked;
                }
                if (GreaterThanHelper.GreaterThan(docuRef.ValueRecId, 5))
                {
                    return DragDropLicenseType_E2.Warning;
                }
                SysConfig config = new SysConfig();
                config.Find(config.__tablehandle());
                FieldList configFields = new FieldList();
                int userCountField = SysConfig.__k_userCount_ID;
                configFields.Add(userCountField, 0);
                config.AggregationList(configFields);
                binNode configTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(config, SysConfig.__k_configType_ID), new valueNode(4), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(configTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(config, SysConfig.__k_id_ID), new valueNode(2222), 18), 13), config);
                config.EndFind();
                if (config.userCount > 10)
                {
                    return DragDropLicenseType_E2.Blocked;
                }
                if (config.userCount > 5)
                {
                    return DragDropLicenseType_E2.Warning;
                }
                this.checkedType = true;
                return DragDropLicenseType_E2.None;
            }

            public void resetUsage()
            {
                PredefinedFunctions.ttsbegin();
                TagDefinition_E2 definition = new TagDefinition_E2();
                definition.skipDataMethods(true);
                definition.skipDeleteMethod(true);
                definition.Find(definition.__tablehandle());
                binNode tagRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(definition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(this.parameters.RecId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(definition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13), definition);
                definition.DeleteAll();
                DocuRef docuRef = new DocuRef();
                docuRef.skipDataMethods(true);
                docuRef.UpdateStart();
                PredefinedFunctions.Where(new valueNode(0), docuRef);
                docuRef.UpdateField(DocuRef.__k_ValueRecId_ID);
                binNode docuRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(this.parameters.RecId), 18);
                binNode docuTableIdNode = PredefinedFunctions.newBinNode(docuRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(docuTableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                docuRef.UpdateAll();
                SysConfig config = new SysConfig();
                config.skipDataMethods(true);
                config.UpdateStart();
                PredefinedFunctions.Where(new valueNode(0), config);
                config.UpdateField(SysConfig.__k_userCount_ID);
                binNode configTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(config, SysConfig.__k_configType_ID), new valueNode(4), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(configTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(config, SysConfig.__k_id_ID), new valueNode(2222), 18), 13), config);
                config.UpdateAll();
                PredefinedFunctions.ttscommit();
            }
        }

        private sealed class GetFuncContext
        {
            public bool _licenseOnly;
            public bool isValid;
            public int functionalityType;
            public Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiryDate;
            public DragDropParameters_E2 parameters;
            public bool licenseOnlyDefaulted;

            public GetFuncContext(DragDropParameters_E2 _parameters)
            {
                this.parameters = _parameters;
            }

            public void updateBlockedCore([In] bool _blocked, [In, DefaultParameterValue(true)] bool _blockedDefaulted)
            {
                if (_blockedDefaulted)
                {
                    _blocked = true;
                }
                SysGlobalObjectCache cache = null;
                object[] cacheValue = ContainerHelper.connull;
                string cacheScope = "_ddBlocked";
                cache = new SysGlobalObjectCache();
                cacheValue = cache.find("ddBlocked", new object[] { PredefinedFunctions.ContainerPack(cacheScope), PredefinedFunctions.ContainerPack("isBlocked") });
                if (TrueFalseHelper.TrueFalse(cacheValue))
                {
                    cache.remove("ddBlocked", new object[] { PredefinedFunctions.ContainerPack(cacheScope), PredefinedFunctions.ContainerPack("isBlocked") });
                }
                cacheValue = new object[] { _blocked };
                cache.insert("ddBlocked", new object[] { PredefinedFunctions.ContainerPack(cacheScope), PredefinedFunctions.ContainerPack("isBlocked") }, cacheValue);
            }

            public void updateBlocked()
            {
                bool _blocked = new bool();
                this.updateBlockedCore(_blocked, true);
            }

            public void updateBlocked(bool _blocked)
            {
                this.updateBlockedCore(_blocked, false);
            }
        }

        public class DragDropParameters_E2DebuggerProxy
        {
            private DragDropParameters_E2 debuggedObject;

            public DragDropParameters_E2DebuggerProxy(DragDropParameters_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public object[] License
            {
                get
                {
                    return (object[])this.debuggedObject.GetDebuggerDisplay("License");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("License", value);
                }
            }

            public string LicenseStr
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("LicenseStr");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("LicenseStr", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(this.debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(this.debuggedObject);
                }
            }

            public int? Key
            {
                get
                {
                    return (int?)this.debuggedObject.GetDebuggerDisplay("Key");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Key", value);
                }
            }

            public string DocuTypeId
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DocuTypeId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocuTypeId", value);
                }
            }

            public int? FunctionalityType
            {
                get
                {
                    return (int?)this.debuggedObject.GetDebuggerDisplay("FunctionalityType");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FunctionalityType", value);
                }
            }

            public DragDropExpanded_E2? DragDropExpanded
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("DragDropExpanded");
                    return ((debuggerDisplay != null) ? new DragDropExpanded_E2?((DragDropExpanded_E2)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DragDropExpanded", value);
                }
            }

            public DragDropFunctionalityType_E2? DragDropFunctionality
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("DragDropFunctionality");
                    return ((debuggerDisplay != null) ? new DragDropFunctionalityType_E2?((DragDropFunctionalityType_E2)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DragDropFunctionality", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TagDynamicGeneration_E2
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("TagDynamicGeneration_E2");
                    return ((debuggerDisplay != null) ? new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TagDynamicGeneration_E2", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TagCreation
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("TagCreation");
                    return ((debuggerDisplay != null) ? new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TagCreation", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? DocumentTypeSelection
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("DocumentTypeSelection");
                    return ((debuggerDisplay != null) ? new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocumentTypeSelection", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? ImageThumbs
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("ImageThumbs");
                    return ((debuggerDisplay != null) ? new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ImageThumbs", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? FollowDocuSecurity
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("FollowDocuSecurity");
                    return ((debuggerDisplay != null) ? new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FollowDocuSecurity", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TagAsyncGeneration_E2
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("TagAsyncGeneration_E2");
                    return ((debuggerDisplay != null) ? new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TagAsyncGeneration_E2", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? DragDropColumn
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("DragDropColumn");
                    return ((debuggerDisplay != null) ? new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DragDropColumn", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? HideHelpLink
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("HideHelpLink");
                    return ((debuggerDisplay != null) ? new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)debuggerDisplay)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("HideHelpLink", value);
                }
            }
        }

        public delegate string LicenseEditDelegate(DragDropParameters_E2 p0, bool p1, string p2);
        public delegate Microsoft.Dynamics.Ax.Xpp.AxShared.Date DisplayExpiryDateDelegate(DragDropParameters_E2 p0);
        public delegate DragDropLicenseType_E2 DisplayLicenseTypeDelegate(DragDropParameters_E2 p0);
        public delegate string DisplayLicensedTenantDelegate(DragDropParameters_E2 p0);
        public delegate DragDropParameters_E2 FindDelegate(bool p0);
        public delegate void InitValueDelegate(DragDropParameters_E2 p0);
        public delegate void InsertDelegate(DragDropParameters_E2 p0);
        public delegate void UpdateDelegate(DragDropParameters_E2 p0);
        public delegate bool ValidateFieldDelegate(DragDropParameters_E2 p0, int p1);
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;
using System.CodeDom.Compiler;
namespace Dynamics.AX.Application {
    [System.SerializableAttribute()]
    [DebuggerTypeProxy(typeof(DragDropFeatureTable_E2.DragDropFeatureTable_E2DebuggerProxy))]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    public partial class DragDropFeatureTable_E2 : Common
    {
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFeatureTable_E2Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LicenseStr_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFunctionality_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFeature_E2_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FeatureIdx_Idx_ID;

        public static XppPrePostDelegate _findPreHandler;

        public static XppPrePostDelegate _findPostHandler;

        public static XppPrePostDelegate _updatePreHandler;

        public static XppPrePostDelegate _updatePostHandler;

        public static XppPrePostDelegate _insertPreHandler;

        public static XppPrePostDelegate _insertPostHandler;

        public static XppPrePostDelegate _initFeaturesPreHandler;

        public static XppPrePostDelegate _initFeaturesPostHandler;

        public static XppPrePostDelegate _findorCreatePreHandler;

        public static XppPrePostDelegate _findorCreatePostHandler;

        public static XppPrePostDelegate _deletePreHandler;

        public static XppPrePostDelegate _deletePostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        public DragDropFeatureTable_E2 ()
            : base(__k_DragDropFeatureTable_E2Id)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropFeatureTable_E2 ()
        {
            try
            {
                __k_DragDropFeatureTable_E2Id = PredefinedFunctions.Tablename2id(@"DragDropFeatureTable_E2");
                ReflectionCallHelper.InitializeXppType(@"DragDropFeatureTable_E2");
                __k_LicenseStr_ID = PredefinedFunctions.Fieldname2id(DragDropFeatureTable_E2.__k_DragDropFeatureTable_E2Id, @"LicenseStr");
                __k_DragDropFunctionality_ID = PredefinedFunctions.Fieldname2id(DragDropFeatureTable_E2.__k_DragDropFeatureTable_E2Id, @"DragDropFunctionality");
                __k_DragDropFeature_E2_ID = PredefinedFunctions.Fieldname2id(DragDropFeatureTable_E2.__k_DragDropFeatureTable_E2Id, @"DragDropFeature_E2");
                __k_FeatureIdx_Idx_ID = PredefinedFunctions.Indexname2id(DragDropFeatureTable_E2.__k_DragDropFeatureTable_E2Id, @"FeatureIdx");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public DragDropFeatureTable_E2 (Int32 _tablehandle)
            : base(_tablehandle)
        {
        }

        public DragDropFeatureTable_E2 (ICursor tableCursor)
            : base(tableCursor)
        {
        }

        public override Common makeRecord ()
        {
            return new DragDropFeatureTable_E2();
        }

        public override bool HasOverridenDeleteMethod()
        {
            return true;
        }

        public override bool HasOverridenInsertMethod()
        {
            return true;
        }

        public override bool HasOverridenUpdateMethod()
        {
            return true;
        }

        public string LicenseStr
        {
            get 
            {
                return (string)this.Field(DragDropFeatureTable_E2.__k_LicenseStr_ID);
                
            }
            set 
            {
                this.FieldSet(value, DragDropFeatureTable_E2.__k_LicenseStr_ID);
            }
        }

        public DragDropFunctionalityType_E2 DragDropFunctionality
        {
            get 
            {
                return (DragDropFunctionalityType_E2)this.Field(DragDropFeatureTable_E2.__k_DragDropFunctionality_ID);
                
            }
            set 
            {
                this.FieldSet(value, DragDropFeatureTable_E2.__k_DragDropFunctionality_ID);
            }
        }

        public string DragDropFeature_E2
        {
            get 
            {
                return (string)this.Field(DragDropFeatureTable_E2.__k_DragDropFeature_E2_ID);
                
            }
            set 
            {
                this.FieldSet(value, DragDropFeatureTable_E2.__k_DragDropFeature_E2_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DragDropFeatureTable_E2Id;
        }

        public DragDropFeatureTable_E2 orig ()
        {
            Common _table = base.orig();
            DragDropFeatureTable_E2 ret;
            if (_table.GetType() != typeof (Common))
            {
                ret = (DragDropFeatureTable_E2)_table.GetMapTable();
            }
            else
            {
                ret = new DragDropFeatureTable_E2();
                ret.SetNullCursor();
            }
            
            return ret;
        }

        public DragDropFeatureTable_E2 data ()
        {
            Common _table = base.data();
            DragDropFeatureTable_E2 ret;
            if (_table.GetType() != typeof (Common))
            {
                ret = (DragDropFeatureTable_E2)_table.GetMapTable();
            }
            else
            {
                ret = new DragDropFeatureTable_E2();
                ret.SetNullCursor();
            }
            
            return ret;
        }

        public DragDropFeatureTable_E2 data (Common _copyFromTable )
        {
            Common _table = base.data(_copyFromTable);
            DragDropFeatureTable_E2 ret;
            if (_table.GetType() != typeof (Common))
            {
                ret = (DragDropFeatureTable_E2)_table.GetMapTable();
            }
            else
            {
                ret = new DragDropFeatureTable_E2();
                ret.SetNullCursor();
            }
            
            return ret;
        }

        /// <param name = "_feature">
        ///     A string parameter.
        /// </param>
        /// <param name = "_forupdate">
        ///     A bool parameter.
        /// </param>
        /// <param name = "_crossCompany">
        ///     A bool parameter.
        /// </param>
        /// <param name = "_forupdateIsDefault">
        ///     A bool parameter.
        /// </param>
        /// <param name = "_crossCompanyIsDefault">
        ///     A bool parameter.
        /// </param>
        /// <returns>
        ///     A DragDropFeatureTable_E2 record buffer.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static DragDropFeatureTable_E2 find(
        [In] string _feature,
        [In] bool   _forupdate,
        [In] bool _crossCompany,
        [In] [DefaultParameterValue(true)] bool _forupdateIsDefault,
        [In] [DefaultParameterValue(true)] bool _crossCompanyIsDefault)
        {
            if( _forupdateIsDefault )
                _forupdate = false;

            if( _crossCompanyIsDefault )
                _crossCompany = true;

            if (DragDropFeatureTable_E2CoCHelper.findList.Count > 0)
            {
                try
                {
                    if (findCocStack() == null) setFindCocStack(new Stack<int>()); findCocStack().Push(0); return DragDropFeatureTable_E2CoCHelper.find(null, _feature, _forupdate, _crossCompany, _forupdateIsDefault, _crossCompanyIsDefault);
                }
                finally
                {
                    findCocStack().Pop();
                    if (findCocStack().Count <= 0) setFindCocStack(null);
                }
            }

            return find2(_feature,_forupdate,_crossCompany,_forupdateIsDefault,_crossCompanyIsDefault);
        }

        [DebuggerHidden]
        public static DragDropFeatureTable_E2 find([In] string _feature)
        {
            bool _forupdate = default;
            bool _crossCompany = default;
            return find(_feature,_forupdate,_crossCompany,true,true);
        }

        [DebuggerHidden]
        public static DragDropFeatureTable_E2 find(
        [In] string _feature,
        [In] bool   _forupdate)
        {
            bool _crossCompany = default;
            return find(_feature,_forupdate,_crossCompany,false,true);
        }

        [DebuggerHidden]
        public static DragDropFeatureTable_E2 find(
        [In] string _feature,
        [In] bool   _forupdate,
        [In] bool _crossCompany)
        {
            return find(_feature,_forupdate,_crossCompany,false,false);
        }

        public static DragDropFeatureTable_E2 find2(
        [In] string _feature,
        [In] bool   _forupdate,
        [In] bool _crossCompany,
        [In] [DefaultParameterValue(true)] bool _forupdateIsDefault,
        [In] [DefaultParameterValue(true)] bool _crossCompanyIsDefault)
        {
            XppPrePostArgs               eventArgs = null;
            bool                         callXppHandler = false;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::find", 26u);
                callXppHandler = ManagedSessionState.EnterPublisherScope("table:DragDropFeatureTable_E2.find", 1, "Fenvaza");
                if (_findPreHandler != null || _findPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs((object)null);

                    if (_findPreHandler != null)
                    {
                        eventArgs.addArg("_feature", EdtHelper.GetEdtStringTruncated(_feature, @"DragDropLicenseStr_E2"));
                        eventArgs.addArg("_forupdate", _forupdate);
                        eventArgs.addArg("_crossCompany", _crossCompany);
                        _findPreHandler(eventArgs);
                        _feature = CastHelper.ObjectToString(eventArgs.getArg("_feature"));
                        _forupdate = CastHelper.ToBoolean(eventArgs.getArg("_forupdate"));
                        _crossCompany = CastHelper.ToBoolean(eventArgs.getArg("_crossCompany"));
                    }
                    
                }

                DragDropFeatureTable_E2 findRecord = new DragDropFeatureTable_E2();

                _feature = EdtHelper.GetEdtStringTruncated(_feature, @"DragDropLicenseStr_E2");

                findRecord.selectForUpdate(_forupdate);

                if (_crossCompany)
                {
                    Common.CrossCompany((object[])null, 1);

                    findRecord.Find(findRecord.__tablehandle());
                    findRecord.Index(__k_FeatureIdx_Idx_ID);
                    findRecord.FirstOnly();
                    DragDropFeatureTable_E2 _table = findRecord;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_table, DragDropFeatureTable_E2.__k_DragDropFeature_E2_ID), new valueNode(_feature), 18), findRecord);
                    findRecord.EndFind();
                }
                else
                {
                    findRecord.Find(findRecord.__tablehandle());
                    findRecord.Index(__k_FeatureIdx_Idx_ID);
                    findRecord.FirstOnly();


                    DragDropFeatureTable_E2 _table = findRecord;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_table, DragDropFeatureTable_E2.__k_DragDropFeature_E2_ID), new valueNode(_feature), 18), findRecord);
                    findRecord.EndFind();
                }


                DragDropFeatureTable_E2 returnValue_1;
                returnValue_1 = findRecord;
                if (_findPostHandler != null)
                {
                    eventArgs.setArg("_feature", _feature);
                    eventArgs.setArg("_forupdate", _forupdate);
                    eventArgs.setArg("_crossCompany", _crossCompany);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(returnValue_1);
                    _findPostHandler(eventArgs);
                    
                    Common returnCommon = CastHelper.ObjectToCommon(eventArgs.getReturnValue()) as Common;
                    DragDropFeatureTable_E2 returnValue_post;
                    if (returnCommon != null && returnCommon.GetType() != typeof (Common))
                    {
                        returnValue_post = (DragDropFeatureTable_E2)returnCommon.GetMapTable();
                    }
                    else
                    {
                        returnValue_post = new DragDropFeatureTable_E2();
                        returnValue_post.SetNullCursor();
                    }
                    returnValue_1 = returnValue_post;

                }
                return returnValue_1;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::find", 26u);
                if (callXppHandler)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFeatureTable_E2.find", 1, "Fenvaza");
                }
            }
        } 

        /// <param name = "_newVal">
        ///     A bool parameter.
        /// </param>
        /// <param name = "_verbose">
        ///     A bool parameter.
        /// </param>
        /// <param name = "_newValIsDefault">
        ///     A bool parameter.
        /// </param>
        /// <param name = "_verboseIsDefault">
        ///     A bool parameter.
        /// </param>
        /// <returns>
        ///     A container.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [WrappableAttribute(false)]
        [HookableAttribute(false)]
        private object[] funcData(
        [In] bool _newVal,
        [In] bool _verbose,
        [In] [DefaultParameterValue(true)] bool _newValIsDefault,
        [In] [DefaultParameterValue(true)] bool _verboseIsDefault)
        {
            int                                   columnCount = 2;
            DragDropFeatureTable_E2               _this = this;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::funcData", 266u);

                th_this local = new th_this(this);

                if (_newValIsDefault)
                {
                    _newVal = TrueFalseHelper.TrueFalse((Common)_this.orig()) ? !EqualHelper.Equal(LicenseStr, _this.orig().LicenseStr) : false;
                }

                if (_verboseIsDefault)
                {
                    _verbose = false;
                }


                local._newVal = _newVal;
                local._verbose = _verbose;
                local._newValIsDefault = _newValIsDefault;
                local._verboseIsDefault = _verboseIsDefault;
                local.licType = DragDropLicenseType_E2.Demo;
                local.checkedType = false;

                if (!TrueFalseHelper.TrueFalse(LicenseStr))
                {
                    int noLicenseValid = 1;
                    int noLicenseType = 2222;
                    Microsoft.Dynamics.Ax.Xpp.AxShared.Date noLicenseExpiry = Global.dateNull();
                    object[] noLicense = new object[3];
                    PredefinedFunctions.AddToContainer(noLicenseExpiry, 2, noLicense);
                    PredefinedFunctions.AddToContainer(noLicenseType, 1, noLicense);
                    PredefinedFunctions.AddToContainer(noLicenseValid != 0, 0, noLicense);

                    return noLicense;
                }

                local.sgoc = null;
                local.cacheResult = ContainerHelper.connull;
                object[] groupArgs = new object[1];
                groupArgs[0] = this.DragDropFeature_E2;
                local.sCacheGroup = PredefinedFunctions.strfmt("_dd%1", groupArgs);
                local.sgoc = new SysGlobalObjectCache();
                string licenseKey = LicenseStr;
                object[] findKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(licenseKey), 1, findKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(local.sCacheGroup), 0, findKey);
                local.cacheResult = local.sgoc.find("ddFeatureCache", findKey);
                if (!EqualHelper.Equal(local.cacheResult, (object[])ContainerHelper.connull))
                {
                    object[] _container = local.cacheResult;
                    if (EqualHelper.Equal(PredefinedFunctions.qpeek(_container, 1), (object)true))
                    {
                        return _container;
                    }

                }


                local.functionalityType = 0;
                local.isValid = true;
                local.dateOfExpiry = PredefinedFunctions.GetNullDate();
                local.licenseCodes = Global.strSplit(LicenseStr, @"-");
                local.le = local.licenseCodes.getEnumerator();
                local.codes = ContainerHelper.connull;


                while (local.le.Movenext())
                {
                    local.codes = PlusHelper.Plus(local.codes, (object)local.le.Current());
                }

                local.domain = this.DragDropFeature_E2;


                local.section1 = PredefinedFunctions.GetNullString();
                local.section2 = PredefinedFunctions.GetNullString();
                local.section3 = PredefinedFunctions.GetNullString();
                local.section4 = PredefinedFunctions.GetNullString();
                local.dateDay = PredefinedFunctions.GetNullString();
                local.dateMth = PredefinedFunctions.GetNullString();
                local.dateYr = PredefinedFunctions.GetNullString();
                local.tenantLen = PredefinedFunctions.GetNullString();
                local.cr1 = PredefinedFunctions.GetNullString();
                local.cr2 = PredefinedFunctions.GetNullString();
                local.cr3 = PredefinedFunctions.GetNullString();
                local.cr4 = PredefinedFunctions.GetNullString();
                local.date1 = PredefinedFunctions.GetNullString();
                local.date2 = PredefinedFunctions.GetNullString();
                local.date3 = PredefinedFunctions.GetNullString();
                local.date4 = PredefinedFunctions.GetNullString();
                local.cs1 = PredefinedFunctions.GetNullString();
                local.cs2 = PredefinedFunctions.GetNullString();
                local.cs3 = PredefinedFunctions.GetNullString();
                local.cs4 = PredefinedFunctions.GetNullString();

                local.tenantId = local.domain;
                local.tenantSplit = Global.strSplit(local.tenantId, @".");
                local.te = local.tenantSplit.getEnumerator();
                local.te.Movenext();
                local.subtenant = CastHelper.ObjectToString(local.te.Current());


                local.tc1 = PredefinedFunctions.GetNullString();
                local.tc2 = PredefinedFunctions.GetNullString();
                local.tc3 = PredefinedFunctions.GetNullString();
                local.tc4 = PredefinedFunctions.GetNullString();

                local.ub1 = PredefinedFunctions.GetNullString();
                local.ub2 = PredefinedFunctions.GetNullString();
                local.ub3 = PredefinedFunctions.GetNullString();
                local.ub4 = PredefinedFunctions.GetNullString();


                if (!string.IsNullOrEmpty(local.subtenant))
                {
                    int thirdCharIdx = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(local.subtenant, 3, 1) });
                    int lastCharIdx = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(local.subtenant, PredefinedFunctions.Strlen(local.subtenant), 1) });
                    int firstCharIdx = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(local.subtenant, 1, 1) });
                    int middleCharIdx = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(local.subtenant, CastHelper.RealToInt((decimal)PredefinedFunctions.Strlen(local.subtenant) / (decimal)columnCount), 1) });

                    local.tc1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, thirdCharIdx));
                    local.tc2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, lastCharIdx));
                    local.tc3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, firstCharIdx));
                    local.tc4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, middleCharIdx));
                    local.ub1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.numIndex, middleCharIdx));
                    local.ub2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, thirdCharIdx));
                    local.ub3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.numIndex, lastCharIdx));
                    local.ub4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, firstCharIdx));
                }

                local.ten1 = PredefinedFunctions.GetNullString();
                local.ten2 = PredefinedFunctions.GetNullString();
                local.ten3 = PredefinedFunctions.GetNullString();
                local.ten4 = PredefinedFunctions.GetNullString();
                object[] codes = local.codes;
                local.section1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 1));
                local.section2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 2));
                local.section3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 3));
                local.section4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 4));
                local.dateDay = PredefinedFunctions.Substr(local.section1, 1, 1);
                local.cs1 = PredefinedFunctions.Substr(local.section1, 2, 1);
                local.cr1 = PredefinedFunctions.Substr(local.section1, 3, 1);
                local.ten1 = PredefinedFunctions.Substr(local.section1, 4, 1);
                local.date1 = PredefinedFunctions.Substr(local.section1, PredefinedFunctions.Strlen(local.section1), 1);
                local.dateMth = PredefinedFunctions.Substr(local.section2, 1, 1);
                local.cs2 = PredefinedFunctions.Substr(local.section2, 2, 1);
                local.cr2 = PredefinedFunctions.Substr(local.section2, 3, 1);
                local.ten2 = PredefinedFunctions.Substr(local.section2, 4, 1);
                local.date2 = PredefinedFunctions.Substr(local.section2, PredefinedFunctions.Strlen(local.section2), 1);
                local.dateYr = PredefinedFunctions.Substr(local.section3, 1, 1);
                local.cs3 = PredefinedFunctions.Substr(local.section3, 2, 1);
                local.cr3 = PredefinedFunctions.Substr(local.section3, 3, 1);
                local.ten3 = PredefinedFunctions.Substr(local.section3, 4, 1);
                local.date3 = PredefinedFunctions.Substr(local.section3, PredefinedFunctions.Strlen(local.section3), 1);
                local.tenantLen = PredefinedFunctions.Substr(local.section4, 1, 1);
                local.cs4 = PredefinedFunctions.Substr(local.section4, 2, 1);
                local.cr4 = PredefinedFunctions.Substr(local.section4, 3, 1);
                local.ten4 = PredefinedFunctions.Substr(local.section4, 4, 1);
                local.date4 = PredefinedFunctions.Substr(local.section4, PredefinedFunctions.Strlen(local.section4), 1);

                local.dayofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { local.dateDay });
                local.mthofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { local.dateMth });
                local.yearofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { local.dateYr }) + 2019;
                local.lengthoftenant = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { local.tenantLen });

                if (local.lengthoftenant != PredefinedFunctions.Strlen(local.domain))
                {
                    return local.invalid_license();
                }


                local.dateOfExpiry = PredefinedFunctions.Str2Date(PredefinedFunctions.strfmt(@"%1-%2-%3", new object[] { local.yearofdate, local.mthofdate, local.dayofdate }), 321);


                if (!TrueFalseHelper.TrueFalse(local.dateOfExpiry))
                {
                    return local.invalid_license();
                }


                local.code1 = 0;
                local.code2 = 0;
                local.code3 = 0;
                local.code4 = 0;
                local.d1 = 0;
                local.d2 = 0;
                local.d3 = 0;
                local.d4 = 0;

                local.d1 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { local.cr1 });
                local.d2 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { local.cr2 });
                local.d3 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { local.cr3 }) + 2019;
                local.d4 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { local.cr4 });

                if (local.d1 != local.lengthoftenant)
                {
                    return local.invalid_license();
                }

                if (local.d2 != local.dayofdate)
                {
                    return local.invalid_license();
                }

                if (local.d3 != local.yearofdate)
                {
                    return local.invalid_license();
                }

                if (local.d4 != local.mthofdate)
                {
                    return local.invalid_license();
                }


                local.date_1 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(local.yearofdate - 2019), 1, 1);
                local.date_2 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(local.lengthoftenant), 1, 1);
                local.date_3 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(local.mthofdate), 1, 1);
                local.date_4 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(local.dayofdate), 1, 1);

                if (!EqualHelper.Equal(local.date1, local.date_1))
                {
                    return local.invalid_license();
                }

                if (!EqualHelper.Equal(local.date2, local.date_2))
                {
                    return local.invalid_license();
                }

                if (!EqualHelper.Equal(local.date3, local.date_3))
                {
                    return local.invalid_license();
                }

                if (!EqualHelper.Equal(local.date4, local.date_4))
                {
                    return local.invalid_license();
                }


                local.code1 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { local.cs1 });
                local.code2 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { local.cs2 });
                local.code3 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { local.cs3 });
                local.code4 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { local.cs4 });
                local.funstr = PredefinedFunctions.strfmt(@"%1%2%3%4", new object[] { local.code1, local.code2, local.code3, local.code4 });
                local.functionalityType = PredefinedFunctions.str2int(local.funstr);


                if (local.functionalityType == 2277 ? GreaterThanHelper.GreaterThan(local.dateOfExpiry, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())) : false)
                {
                    local.functionalityType = 5454;

                }


                if (LessThanHelper.LessThan(local.dateOfExpiry, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())))
                {
                    local.functionalityType = 2277;
                }

                object[] cacheValue = new object[3];
                PredefinedFunctions.AddToContainer(local.dateOfExpiry, 2, cacheValue);
                PredefinedFunctions.AddToContainer(local.functionalityType, 1, cacheValue);
                PredefinedFunctions.AddToContainer(local.isValid, 0, cacheValue);
                local.cacheResult = cacheValue;

                string insertLicenseKey = LicenseStr;
                object[] insertKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(insertLicenseKey), 1, insertKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(local.sCacheGroup), 0, insertKey);
                local.sgoc.insert("ddFeatureCache", insertKey, local.cacheResult);

                object[] result = new object[3];
                PredefinedFunctions.AddToContainer(local.dateOfExpiry, 2, result);
                PredefinedFunctions.AddToContainer(local.functionalityType, 1, result);
                PredefinedFunctions.AddToContainer(local.isValid, 0, result);

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::funcData", 266u);
            }
        } 

        [DebuggerHidden]
        private object[] funcData([In] bool _newVal)
        {
            bool _verbose = default;
            return this.funcData(_newVal,_verbose,false,true);
        }

        /// <param name = "_licenseOnly">
        ///     A bool parameter.
        /// </param>
        /// <param name = "_licenseOnlyIsDefault">
        ///     A bool parameter.
        /// </param>
        /// <returns>
        ///     A Enum DragDropLicenseType_E2.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [WrappableAttribute(false)]
        [HookableAttribute(false)]
        public virtual DragDropLicenseType_E2 getFunc([In] bool _licenseOnly, [In] [DefaultParameterValue(true)] bool _licenseOnlyIsDefault)
        {
            bool callXppHandler = false;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::getFunc", 304u);
                callXppHandler = ManagedSessionState.EnterPublisherScope("table:DragDropFeatureTable_E2.getFunc", 1, "Fenvaza");

                if (_licenseOnlyIsDefault)
                {
                    _licenseOnly = false;
                }

                bool boo = false;
                int number = 0;
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date date = PredefinedFunctions.GetNullDate();

                if (!_licenseOnly && this.DragDropFunctionality == ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled)
                {
                    return DragDropLicenseType_E2.Disabled;
                }


                object[] data = this.funcData(false);
                boo = CastHelper.ToBoolean(PredefinedFunctions.qpeek(data, 1));
                number = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(data, 2));
                date = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(data, 3));

                switch (number)
                {
                    case 3699:
                        if (!_licenseOnly && this.DragDropFunctionality == ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Basic)
                        {
                            return DragDropLicenseType_E2.Basic;
                        }
                        return DragDropLicenseType_E2.Advanced;
                    case 8193:
                        return DragDropLicenseType_E2.Basic;
                    case 5454:
                        return DragDropLicenseType_E2.StandardExpired;
                    case 98765:
                        return DragDropLicenseType_E2.SmallCount;
                    case 56789:
                        return DragDropLicenseType_E2.Disabled;
                    default:
                        return DragDropLicenseType_E2.Demo;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::getFunc", 304u);
                if (callXppHandler)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFeatureTable_E2.getFunc", 1, "Fenvaza");
                }
            }
        } 

        [DebuggerHidden]
        public override void update()
        {
            if (DragDropFeatureTable_E2CoCHelper.updateList.Count <= 0)
            {
                update2();
                return;
            }

            Stack<int> stack = default;
            try
            {
                stack = cocStack("update");
                stack.Push(0); DragDropFeatureTable_E2CoCHelper.update(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0) removeCocStack("update");
            }
        }

        public void update2 ()
        {
            bool callXppHandler = false;
            XppPrePostArgs               eventArgs = default;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::update", 312u);
                callXppHandler = ManagedSessionState.EnterPublisherScope("table:DragDropFeatureTable_E2.update", 1, "Fenvaza");
                if (_updatePreHandler != null || _updatePostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);

                    if (_updatePreHandler != null)
                    {
                        _updatePreHandler(eventArgs);
                        
                    }
                    
                }

                this.forceFeatureUpdateCache();

                base.Update();


                if (_updatePostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _updatePostHandler(eventArgs);
                    
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::update", 312u);
                if (callXppHandler)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFeatureTable_E2.update", 1, "Fenvaza");
                }
            }
        } 

        [WrappableAttribute(false),HookableAttribute(false)]
        private void forceFeatureUpdateCache ()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::forceFeatureUpdateCache", 364u);

                th_cache             local = new th_cache(this);

                local.sgoc = null;
                local.cacheResult = ContainerHelper.connull;
                local.sCacheGroup = @"_ddFeature";
                local.featurekey = this.DragDropFeature_E2;
                local.enabled = false;

                local.sgoc = new SysGlobalObjectCache();

                if (!DragDropHelper_E2.isdisabled())
                {
                    local.featureTable = new DragDropFeatureTable_E2();
                    local.featureTable.data(this);
                    if (TrueFalseHelper.TrueFalse((Common)local.featureTable) ? local.featureTable.DragDropFunctionality == ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled : false)
                    {
                        local.setEnabledCache(false);
                    }
                    else
                    {
                        local.setEnabledCache(true);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::forceFeatureUpdateCache", 364u);
            }
        } 

        [DebuggerHidden]
        public override void insert()
        {
            if (DragDropFeatureTable_E2CoCHelper.insertList.Count <= 0)
            {
                insert2();
                return;
            }

            Stack<int> stack = default;
            try
            {
                stack = cocStack("insert");
                stack.Push(0); DragDropFeatureTable_E2CoCHelper.insert(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0) removeCocStack("insert");
            }
        }

        public void insert2 ()
        {
            bool callXppHandler = false;
            XppPrePostArgs               eventArgs = default;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::insert", 373u);
                callXppHandler = ManagedSessionState.EnterPublisherScope("table:DragDropFeatureTable_E2.insert", 1, "Fenvaza");
                if (_insertPreHandler != null || _insertPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);

                    if (_insertPreHandler != null)
                    {
                        _insertPreHandler(eventArgs);
                        
                    }
                    
                }

                base.Insert();
                this.forceFeatureUpdateCache();


                if (_insertPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _insertPostHandler(eventArgs);
                    
                }
                
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::insert", 373u);
                if (callXppHandler)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFeatureTable_E2.insert", 1, "Fenvaza");
                }
            }
        } 

        [DebuggerHidden]
        public virtual void initFeatures()
        {
            if (DragDropFeatureTable_E2CoCHelper.initFeaturesList.Count <= 0)
            {
                initFeatures2();
                return;
            }

            Stack<int> stack = default;
            try
            {
                stack = cocStack("initFeatures");
                stack.Push(0); DragDropFeatureTable_E2CoCHelper.initFeatures(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0) removeCocStack("initFeatures");
            }
        }

        public void initFeatures2 ()
        {
            bool callXppHandler = false;
            XppPrePostArgs               eventArgs = default;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::initFeatures", 382u);
                callXppHandler = ManagedSessionState.EnterPublisherScope("table:DragDropFeatureTable_E2.initFeatures", 1, "Fenvaza");
                if (_initFeaturesPreHandler != null || _initFeaturesPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);

                    if (_initFeaturesPreHandler != null)
                    {
                        _initFeaturesPreHandler(eventArgs);
                        
                    }
                    
                }

                TagGenerator_E2.initializeFeatureTable();


                if (_initFeaturesPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _initFeaturesPostHandler(eventArgs);
                    
                }
                
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::initFeatures", 382u);
                if (callXppHandler)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFeatureTable_E2.initFeatures", 1, "Fenvaza");
                }
            }
        } 

        /// <param name = "_featureStr">
        ///     A string parameter.
        /// </param>
        /// <param name = "_functionality">
        ///     An Enum DragDropFunctionalityType_E2. parameter.
        /// </param>
        /// <param name = "_lic">
        ///     A string parameter.
        /// </param>
        /// <param name = "_functionalityIsDefault">
        ///     A bool parameter.
        /// </param>
        /// <param name = "_licIsDefault">
        ///     A bool parameter.
        /// </param>
        /// <returns>
        ///     A DragDropFeatureTable_E2 record buffer.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static DragDropFeatureTable_E2 findorCreate(
        [In] string               _featureStr,
        [In] DragDropFunctionalityType_E2 _functionality,
        [In] string _lic,
        [In] [DefaultParameterValue(true)] bool _functionalityIsDefault,
        [In] [DefaultParameterValue(true)] bool _licIsDefault)
        {
            if( _functionalityIsDefault )
                _functionality = ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled;

            if( _licIsDefault )
                _lic = "";

            if (DragDropFeatureTable_E2CoCHelper.findorCreateList.Count > 0)
            {
                try
                {
                    if (findorCreateCocStack() == null) setFindorCreateCocStack(new Stack<int>()); findorCreateCocStack().Push(0); return DragDropFeatureTable_E2CoCHelper.findorCreate(null, _featureStr, _functionality, _lic, _functionalityIsDefault, _licIsDefault);
                }
                finally
                {
                    findorCreateCocStack().Pop();
                    if (findorCreateCocStack().Count <= 0) setFindorCreateCocStack(null);
                }
            }

            return findorCreate2(_featureStr,_functionality,_lic,_functionalityIsDefault,_licIsDefault);
        }

        [DebuggerHidden]
        public static DragDropFeatureTable_E2 findorCreate([In] string _featureStr)
        {
            DragDropFunctionalityType_E2 _functionality = default;
            string _lic = default;
            return findorCreate(_featureStr,_functionality,_lic,true,true);
        }

        [DebuggerHidden]
        public static DragDropFeatureTable_E2 findorCreate(
        [In] string               _featureStr,
        [In] DragDropFunctionalityType_E2 _functionality)
        {
            string _lic = default;
            return findorCreate(_featureStr,_functionality,_lic,false,true);
        }

        [DebuggerHidden]
        public static DragDropFeatureTable_E2 findorCreate(
        [In] string               _featureStr,
        [In] DragDropFunctionalityType_E2 _functionality,
        [In] string _lic)
        {
            return findorCreate(_featureStr,_functionality,_lic,false,false);
        }

        public static DragDropFeatureTable_E2 findorCreate2(
        [In] string _featureStr,
        [In] DragDropFunctionalityType_E2 _functionality,
        [In] string _lic,
        [In] [DefaultParameterValue(true)] bool _functionalityIsDefault,
        [In] [DefaultParameterValue(true)] bool _licIsDefault)
        {
            XppPrePostArgs               eventArgs = null;
            bool                         callXppHandler = false;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::findorCreate", 396u);
                callXppHandler = ManagedSessionState.EnterPublisherScope("table:DragDropFeatureTable_E2.findorCreate", 1, "Fenvaza");
                if (_findorCreatePreHandler != null || _findorCreatePostHandler != null)
                {
                    eventArgs = new XppPrePostArgs((object)null);

                    if (_findorCreatePreHandler != null)
                    {
                        eventArgs.addArg("_featureStr", EdtHelper.GetEdtStringTruncated(_featureStr, @"DragDropLicenseStr_E2"));
                        eventArgs.addArg("_functionality", _functionality);
                        eventArgs.addArg("_lic", EdtHelper.GetEdtStringTruncated(_lic, @"DragDropLicenseStr_E2"));
                        _findorCreatePreHandler(eventArgs);
                        _featureStr = CastHelper.ObjectToString(eventArgs.getArg("_featureStr"));
                        _functionality = (DragDropFunctionalityType_E2)CastHelper.ObjectToInt(eventArgs.getArg("_functionality"));
                        _lic = CastHelper.ObjectToString(eventArgs.getArg("_lic"));
                    }
                    
                }

                DragDropFeatureTable_E2 _feature = find(_featureStr);

                _featureStr = EdtHelper.GetEdtStringTruncated(_featureStr, @"DragDropLicenseStr_E2");
                _lic = EdtHelper.GetEdtStringTruncated(_lic, @"DragDropLicenseStr_E2");

                if (!TrueFalseHelper.TrueFalse((Common)_feature))
                {
                    _feature.DragDropFeature_E2 = EdtHelper.GetEdtStringTruncated(_featureStr, @"DragDropLicenseStr_E2");
                    _feature.DragDropFunctionality = _functionality;
                    _feature.LicenseStr = EdtHelper.GetEdtStringTruncated(_lic, @"DragDropLicenseStr_E2");

                    _feature.insert();
                }

                DragDropFeatureTable_E2 returnValue_1;
                returnValue_1 = _feature;
                if (_findorCreatePostHandler != null)
                {
                    eventArgs.setArg("_featureStr", _featureStr);
                    eventArgs.setArg("_functionality", _functionality);
                    eventArgs.setArg("_lic", _lic);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(returnValue_1);
                    _findorCreatePostHandler(eventArgs);
                    
                    Common returnCommon = CastHelper.ObjectToCommon(eventArgs.getReturnValue()) as Common;
                    DragDropFeatureTable_E2 returnValue_post;
                    if (returnCommon != null && returnCommon.GetType() != typeof (Common))
                    {
                        returnValue_post = (DragDropFeatureTable_E2)returnCommon.GetMapTable();
                    }
                    else
                    {
                        returnValue_post = new DragDropFeatureTable_E2();
                        returnValue_post.SetNullCursor();
                    }
                    returnValue_1 = returnValue_post;

                }
                return returnValue_1;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::findorCreate", 396u);
                if (callXppHandler)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFeatureTable_E2.findorCreate", 1, "Fenvaza");
                }
            }
        } 

        [DebuggerHidden]
        public override void delete()
        {
            if (DragDropFeatureTable_E2CoCHelper.deleteList.Count <= 0)
            {
                delete2();
                return;
            }

            Stack<int> stack = default;
            try
            {
                stack = cocStack("delete");
                stack.Push(0); DragDropFeatureTable_E2CoCHelper.delete(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0) removeCocStack("delete");
            }
        }

        public void delete2 ()
        {
            bool callXppHandler = false;
            XppPrePostArgs               eventArgs = default;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::delete", 403u);
                callXppHandler = ManagedSessionState.EnterPublisherScope("table:DragDropFeatureTable_E2.delete", 1, "Fenvaza");
                if (_deletePreHandler != null || _deletePostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);

                    if (_deletePreHandler != null)
                    {
                        _deletePreHandler(eventArgs);
                        
                    }
                    
                }

                this.forceFeatureUpdateCache();

                base.Delete();


                if (_deletePostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _deletePostHandler(eventArgs);
                    
                }
                
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFeatureTable_E2.xpp", "Dynamics.AX.Application.DragDropFeatureTable_E2::delete", 403u);
                if (callXppHandler)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFeatureTable_E2.delete", 1, "Fenvaza");
                }
            }
        } 

        private Stack<int> cocStack(string name)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> value;
            if (cocStacks.TryGetValue(name, out value))
            {
                return value;
            }
            value = new Stack<int>();
            cocStacks.Add(name, value);
            return value;
        }

        private void removeCocStack(string name)
        {
            cocStacks.Remove(name);
        }

        public static Stack<int> findCocStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropFeatureTable_E2).TypeHandle.Value, 1));
        }

        public static void setFindCocStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropFeatureTable_E2).TypeHandle.Value, 1), value);
        }

        public static Stack<int> findorCreateCocStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropFeatureTable_E2).TypeHandle.Value, 2));
        }

        public static void setFindorCreateCocStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropFeatureTable_E2).TypeHandle.Value, 2), value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropFeatureTable_E2), this);


        public class DragDropFeatureTable_E2CoCHelper
        {
            public static List<find_Delegate> findList = new List<find_Delegate>(4);

            public static List<update_Delegate> updateList = new List<update_Delegate>(4);
            public static List<Type>            updateTypeList = new List<Type>(4);

            public static List<insert_Delegate> insertList = new List<insert_Delegate>(4);
            public static List<Type>            insertTypeList = new List<Type>(4);

            public static List<initFeatures_Delegate> initFeaturesList = new List<initFeatures_Delegate>(4);
            public static List<Type>                  initFeaturesTypeList = new List<Type>(4);

            public static List<findorCreate_Delegate> findorCreateList = new List<findorCreate_Delegate>(4);

            public static List<delete_Delegate> deleteList = new List<delete_Delegate>(4);
            public static List<Type>            deleteTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static DragDropFeatureTable_E2 find(DragDropFeatureTable_E2 instance, string arg0, bool arg1, bool arg2, bool arg3, bool arg4)
            {
                Stack<int> stack = DragDropFeatureTable_E2.findCocStack();
                if (stack != null && findList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < findList.Count)
                    {
                        find_Delegate next = findList[num];
                        stack.Pop();
                        stack.Push(num + 1);
                        return next(arg0, arg1, arg2);
                    }
                }
                return DragDropFeatureTable_E2.find2(arg0, arg1, arg2, arg3, arg4);
            }

            [DebuggerHidden]
            public static void update(DragDropFeatureTable_E2 instance)
            {
                Stack<int> stack = instance.cocStack("update");
                if (stack != null && updateList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < updateList.Count)
                    {
                        while (num < updateTypeList.Count
                            && !(instance.GetType().Equals(updateTypeList[num]) || instance.GetType().IsSubclassOf(updateTypeList[num])))
                        {
                            num++;
                        }

                        if (num < updateList.Count)
                        {
                            update_Delegate next = updateList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next(instance);
                            return;
                        }

                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.update2();
            }

            [DebuggerHidden]
            public static void insert(DragDropFeatureTable_E2 instance)
            {
                Stack<int> stack = instance.cocStack("insert");
                if (stack != null && insertList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < insertList.Count)
                    {
                        while (num < insertTypeList.Count
                            && !(instance.GetType().Equals(insertTypeList[num]) || instance.GetType().IsSubclassOf(insertTypeList[num])))
                        {
                            num++;
                        }

                        if (num < insertList.Count)
                        {
                            insert_Delegate next = insertList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next(instance);
                            return;
                        }

                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.insert2();
            }

            [DebuggerHidden]
            public static void initFeatures(DragDropFeatureTable_E2 instance)
            {
                Stack<int> stack = instance.cocStack("initFeatures");
                if (stack != null && initFeaturesList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < initFeaturesList.Count)
                    {
                        while (num < initFeaturesTypeList.Count
                            && !(instance.GetType().Equals(initFeaturesTypeList[num]) || instance.GetType().IsSubclassOf(initFeaturesTypeList[num])))
                        {
                            num++;
                        }

                        if (num < initFeaturesList.Count)
                        {
                            initFeatures_Delegate next = initFeaturesList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next(instance);
                            return;
                        }

                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.initFeatures2();
            }

            [DebuggerHidden]
            public static DragDropFeatureTable_E2 findorCreate(DragDropFeatureTable_E2 instance, string arg0, DragDropFunctionalityType_E2 arg1, string arg2, bool arg3, bool arg4)
            {
                Stack<int> stack = DragDropFeatureTable_E2.findorCreateCocStack();
                if (stack != null && findorCreateList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < findorCreateList.Count)
                    {
                        findorCreate_Delegate next = findorCreateList[num];
                        stack.Pop();
                        stack.Push(num + 1);
                        return next(arg0, arg1, arg2);
                    }
                }
                return DragDropFeatureTable_E2.findorCreate2(arg0, arg1, arg2, arg3, arg4);
            }

            [DebuggerHidden]
            public static void delete(DragDropFeatureTable_E2 instance)
            {
                Stack<int> stack = instance.cocStack("delete");
                if (stack != null && deleteList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < deleteList.Count)
                    {
                        while (num < deleteTypeList.Count
                            && !(instance.GetType().Equals(deleteTypeList[num]) || instance.GetType().IsSubclassOf(deleteTypeList[num])))
                        {
                            num++;
                        }

                        if (num < deleteList.Count)
                        {
                            delete_Delegate next = deleteList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next(instance);
                            return;
                        }

                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.delete2();
            }
        }


        private sealed class th_this {
            public bool _newVal;
            public bool _verbose;
            public bool _newValIsDefault;
            public bool _verboseIsDefault;
            public DragDropLicenseType_E2 licType;
            public bool checkedType;
            public Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache sgoc;
            public object[] cacheResult;
            public string sCacheGroup;
            public int functionalityType;
            public bool isValid;
            public Microsoft.Dynamics.Ax.Xpp.AxShared.Date dateOfExpiry;
            public Microsoft.Dynamics.Ax.Xpp.List licenseCodes;
            public Microsoft.Dynamics.Ax.Xpp.ListEnumerator le;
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
            public Microsoft.Dynamics.Ax.Xpp.List tenantSplit;
            public Microsoft.Dynamics.Ax.Xpp.ListEnumerator te;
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
            public DragDropFeatureTable_E2 _this;
            public th_this(DragDropFeatureTable_E2 __this) {
                _this = __this;
            }
            public object[] invalid_license() {
                bool _isValid = false;
                int _functionalityType = 0;
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date _dateOfExpiry = Global.dateNull();
                object[] result = new object[3];
                PredefinedFunctions.AddToContainer(_dateOfExpiry, 2, result);
                PredefinedFunctions.AddToContainer(_functionalityType, 1, result);
                PredefinedFunctions.AddToContainer(_isValid, 0, result);
                return result;
            }
        }

        private sealed class th_cache {
            public Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache sgoc;
            public object[] cacheResult;
            public string sCacheGroup;
            public string featurekey;
            public bool enabled;
            public DragDropFeatureTable_E2 featureTable;
            public DragDropFeatureTable_E2 _this;
            public th_cache(DragDropFeatureTable_E2 __this) {
                _this = __this;
            }
            public void setEnabledCache([In] bool _value) {
                object[] findKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, findKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, findKey);
                cacheResult = sgoc.find("ddFeature", findKey);
                if (TrueFalseHelper.TrueFalse(cacheResult)) {
                    object[] removeKey = new object[2];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, removeKey);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, removeKey);
                    sgoc.remove("ddFeature", removeKey);
                }
                object[] cacheValue = new object[1];
                PredefinedFunctions.AddToContainer(_value, 0, cacheValue);
                object[] insertKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, insertKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, insertKey);
                sgoc.insert("ddFeature", insertKey, cacheValue);
            }
        }

        public class DragDropFeatureTable_E2DebuggerProxy
        {
            private DragDropFeatureTable_E2 debuggedObject;

            public DragDropFeatureTable_E2DebuggerProxy(DragDropFeatureTable_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string LicenseStr
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("LicenseStr");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("LicenseStr", value);
                }
            }

            public DragDropFunctionalityType_E2? DragDropFunctionality
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("DragDropFunctionality");
                    if (value != null)
                    {
                        return (DragDropFunctionalityType_E2)(int)value;
                    }
                    return null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DragDropFunctionality", value);
                }
            }

            public string DragDropFeature_E2
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DragDropFeature_E2");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DragDropFeature_E2", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(debuggedObject);
                }
            }
        }

        public delegate void delete_Delegate(DragDropFeatureTable_E2 _this);
        public delegate DragDropFeatureTable_E2 find_Delegate(string _feature, bool _forupdate, bool _crossCompany);
        public delegate DragDropFeatureTable_E2 findorCreate_Delegate(string _featureStr, DragDropFunctionalityType_E2 _functionality, string _lic);
        public delegate void initFeatures_Delegate(DragDropFeatureTable_E2 _this);
        public delegate void insert_Delegate(DragDropFeatureTable_E2 _this);
        public delegate void update_Delegate(DragDropFeatureTable_E2 _this);
    }
}

/*
 * Builds a four-part license key string from a license result's expiry date, tenant name and
 * license type, and applies that result's unblock, re-enable and blocked flags along the way. It
 * also reports the module's version from metadata and decides whether drag-and-drop should be
 * added to a named form. processResult keeps every intermediate value in a scope object of type
 * ne, takes characters from the containers charIndex, numIndex, listIndex and tenantIndex, and
 * joins four sections with hyphens. addToForm combines a disabled check, a per-form setup lookup,
 * initOptions and a form-name prefix test, with optional handlers run before and after. postInit
 * runs registered chain handlers in place of postInitImpl when any exist.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
namespace Dynamics.AX.Application
{
    sealed public partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Reads the version from module metadata through reflection calls, with trace enter and
        /// exit events around the work. scopeMarker records whether EnterPublisherScope returned
        /// true, so the finally block leaves only a scope that was actually entered, even when the
        /// lookup throws.
        /// </summary>
        [Dynamics.AX.Application.Attributes.Wrappable(false)]
        [Dynamics.AX.Application.Attributes.Hookable(false)]
        public static string versionNum()
        {
            bool scopeMarker = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::versionNum", 936u);
                scopeMarker = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.versionNum", 1, "Fenvaza");
                Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo info = null;
                // Only the first model of the Ixronex module, sorted by display name,
                // supplies the version. The display name is passed as %1 but is not used in the
                // format, so the result is major.minor.build.revision. A module with no models
                // gives an empty string.
                object models = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetModelsInModuleSortedByDisplayName("Ixronex");
                // The enumerator is advanced exactly once, so later models in the sorted list are
                // never looked at.
                object enumerator = Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(models, "GetEnumerator", new object [ ] {});
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(enumerator, "MoveNext", new object [ ] {})))
                {
                    info = (Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo)(Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(enumerator, "get_Current", new object [ ] {}));
                    result = PredefinedFunctions.strfmt("%2.%3.%4.%5", info.DisplayName, info.VersionMajor, info.VersionMinor, info.VersionBuild, info.VersionRevision);
                    return result;
                }
                return "";
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::versionNum", 936u);
                if (scopeMarker)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.versionNum", 1, "Fenvaza");
                }
            }
            
        }
        
        /// <summary>
        /// Does the key work for both short overloads. Each section takes one value from charIndex,
        /// listIndex, numIndex and tenantIndex plus one leading digit, so changing any container or
        /// any index order changes every key produced. The flag handling runs after the sections
        /// are built and before the result is formatted, and the key is returned even when the
        /// license is blocked.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [Dynamics.AX.Application.Attributes.Wrappable(false)]
        private static  string processResult([In]DragDropResult_E2 _result, [In]bool _isCheck, [In, DefaultParameterValue(true)]bool _isCheckOmitted)
        {
            // Used only to pick the middle character of the tenant prefix (length divided by 2,
            // converted to an int).
            int divisor = 2;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::processResult", 1185u);
                // ckm is called as soon as the three parameter fields are set, before any string
                // part is initialised, so it sees only _result, _isCheck and cki.
                ne scope = new ne();
                // The one-argument overload passes omitted = true, which forces _isCheck to false
                // whatever value came in.
                if(_isCheckOmitted)
                {
                    _isCheck = false;
                }
                scope._result = _result;
                scope._isCheck = _isCheck;
                // cki stores the omitted flag, not the check flag itself.
                scope.cki = _isCheckOmitted;
                scope.ckm();
                // Every part starts as a null string, so a part that no branch fills adds nothing
                // to the joined sections.
                scope.dateDay = PredefinedFunctions.GetNullString();
                scope.dateMth = PredefinedFunctions.GetNullString();
                scope.dateYr = PredefinedFunctions.GetNullString();
                scope.tenantLen = PredefinedFunctions.GetNullString();
                scope.cr1 = PredefinedFunctions.GetNullString();
                scope.cr2 = PredefinedFunctions.GetNullString();
                scope.cr3 = PredefinedFunctions.GetNullString();
                scope.cr4 = PredefinedFunctions.GetNullString();
                scope.date1 = PredefinedFunctions.GetNullString();
                scope.date2 = PredefinedFunctions.GetNullString();
                scope.date3 = PredefinedFunctions.GetNullString();
                scope.date4 = PredefinedFunctions.GetNullString();
                scope.cs1 = PredefinedFunctions.GetNullString();
                scope.cs2 = PredefinedFunctions.GetNullString();
                scope.cs3 = PredefinedFunctions.GetNullString();
                scope.cs4 = PredefinedFunctions.GetNullString();
                // The expiry text is cut at the first "T" and the date part is parsed in
                // year-month-day order (sequence 321). Example: "2025-03-14T00:00:00" gives Tpos
                // 11, the substring "2025-03-14", and day 14, month 3, year offset 6.
                scope.expiryDateStr = scope._result.parmLicense_expiryDate();
                scope.Tpos = PredefinedFunctions.StrScan(scope.expiryDateStr, "T", 1, PredefinedFunctions.Strlen(scope.expiryDateStr));
                scope.expirySubStr = PredefinedFunctions.Substr(scope.expiryDateStr, 1, scope.Tpos - 1);
                scope.expiryDate = PredefinedFunctions.Str2Date(scope.expirySubStr, 321);
                scope.dayofdate = PredefinedFunctions.Dayofmth(scope.expiryDate);
                scope.mthofdate = PredefinedFunctions.Mthofyr(scope.expiryDate);
                // The year is kept as an offset from 2019, so it stays a small index into the
                // lookup containers.
                scope.yearofdate = PredefinedFunctions.Year(scope.expiryDate) - 2019;
                scope.lengthoftenant = PredefinedFunctions.Strlen(scope._result.parmLicense_aadtenant());
                scope.code1 = 0;
                scope.code2 = 0;
                scope.code3 = 0;
                scope.code4 = 0;
                // The four numbers are used as 1-based positions into charIndex, in the order day,
                // month, year offset, tenant length.
                scope.dateDay = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, scope.dayofdate));
                scope.dateMth = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, scope.mthofdate));
                scope.dateYr = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, scope.yearofdate));
                scope.tenantLen = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, scope.lengthoftenant));
                // numIndex is indexed by the same four numbers in a different order: tenant
                // length, day, year offset, month.
                scope.cr1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, scope.lengthoftenant));
                scope.cr2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, scope.dayofdate));
                scope.cr3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, scope.yearofdate));
                scope.cr4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, scope.mthofdate));
                // Only the first digit of each number is kept. With day 14, month 3, year offset 6
                // and a 23-character tenant, date1 to date4 are "6", "2", "3" and "1".
                scope.date1 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(scope.yearofdate), 1, 1);
                scope.date2 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(scope.lengthoftenant), 1, 1);
                scope.date3 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(scope.mthofdate), 1, 1);
                scope.date4 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(scope.dayofdate), 1, 1);
                // The license type selects four positions into listIndex. Any value other than 0,
                // 1 or 2 falls to the last set.
                int licenseType = scope._result.parmLicense_licenseType();
                if(EqualHelper.Equal(licenseType, 0))
                {
                    {
                        object[] codes = new object [ ] {5, 4, 5, 4};
                        scope.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 1));
                        scope.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 2));
                        scope.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 3));
                        scope.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 4));
                    }
                }
                else if(EqualHelper.Equal(licenseType, 1))
                {
                    {
                        object[] codes = new object [ ] {8, 1, 9, 3};
                        scope.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 1));
                        scope.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 2));
                        scope.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 3));
                        scope.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 4));
                    }
                }
                else if(EqualHelper.Equal(licenseType, 2))
                {
                    {
                        object[] codes = new object [ ] {3, 6, 9, 9};
                        scope.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 1));
                        scope.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 2));
                        scope.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 3));
                        scope.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 4));
                    }
                }
                else
                {
                    {
                        object[] codes = new object [ ] {2, 2, 7, 7};
                        scope.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 1));
                        scope.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 2));
                        scope.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 3));
                        scope.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 4));
                    }
                }
                scope.cs1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, scope.code1));
                scope.cs2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, scope.code2));
                scope.cs3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, scope.code3));
                scope.cs4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, scope.code4));
                // The tenant is split on "." and only the first piece is used, for example
                // "contoso" from "contoso.onmicrosoft.com". The result of Movenext is not checked
                // before Current is read.
                scope.tenantId = scope._result.parmLicense_aadtenant();
                scope.tenantSplit = Global.strSplit(scope.tenantId, ".");
                scope.le = scope.tenantSplit.getEnumerator();
                scope.le.Movenext();
                scope.subtenant = CastHelper.ObjectToString(scope.le.Current());
                scope.tc1 = PredefinedFunctions.GetNullString();
                scope.tc2 = PredefinedFunctions.GetNullString();
                scope.tc3 = PredefinedFunctions.GetNullString();
                scope.tc4 = PredefinedFunctions.GetNullString();
                // With an empty first piece, tc1 to tc4 stay null strings, and each section then
                // has only four parts.
                if(!string.IsNullOrEmpty(scope.subtenant))
                {
                    // Names of one or two characters are padded with "a" up to four characters, so
                    // "ab" becomes "abaa". A three-character name is not padded, so the
                    // third-character lookup always has a character to read.
                    if(PredefinedFunctions.Strlen(scope.subtenant) < 3)
                    {
                        while(PredefinedFunctions.Strlen(scope.subtenant) < 4)
                        {
                            scope.subtenant = PlusHelper.Plus(scope.subtenant, "a");
                        }
                    }
                    // The third, last, first and middle characters are located in charIndex, and
                    // each position found is then used as an index into tenantIndex. For "abaa"
                    // the middle position is 4 / 2 = 2, so the characters looked up are "a", "a",
                    // "a" and "b".
                    int thirdCharPos = PredefinedFunctions.qfind(charIndex, new object [ ] {PredefinedFunctions.Substr(scope.subtenant, 3, 1)});
                    int lastCharPos = PredefinedFunctions.qfind(charIndex, new object [ ] {PredefinedFunctions.Substr(scope.subtenant, PredefinedFunctions.Strlen(scope.subtenant), 1)});
                    int firstCharPos = PredefinedFunctions.qfind(charIndex, new object [ ] {PredefinedFunctions.Substr(scope.subtenant, 1, 1)});
                    int middleCharPos = PredefinedFunctions.qfind(charIndex, new object [ ] {PredefinedFunctions.Substr(scope.subtenant, CastHelper.RealToInt((decimal)PredefinedFunctions.Strlen(scope.subtenant) / (decimal)divisor), 1)});
                    scope.tc1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, thirdCharPos));
                    scope.tc2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, lastCharPos));
                    scope.tc3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, firstCharPos));
                    scope.tc4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, middleCharPos));
                }
                // Each section joins five parts in a fixed order: the charIndex value, the
                // license-type value, the numIndex value, the tenant value and the leading digit.
                // Sections one to four are led by day, month, year offset and tenant length.
                scope.section1 = PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(scope.dateDay, scope.cs1), scope.cr1), scope.tc1), scope.date1);
                scope.section2 = PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(scope.dateMth, scope.cs2), scope.cr2), scope.tc2), scope.date2);
                scope.section3 = PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(scope.dateYr, scope.cs3), scope.cr3), scope.tc3), scope.date3);
                scope.section4 = PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(scope.tenantLen, scope.cs4), scope.cr4), scope.tc4), scope.date4);
                // The unblock flag calls unblock; the reenable flag calls unblock(true), which also
                // re-enables the IDs.
                if(TrueFalseHelper.TrueFalse(scope._result.parmLicense_unblock()))
                {
                    scope.unblock();
                }
                if(TrueFalseHelper.TrueFalse(scope._result.parmLicense_reenable()))
                {
                    scope.unblock(true);
                }
                // The unblock and re-enable flags are handled before this check, so one result can
                // unblock and then block again in the same call. After ckl, a warning is shown and
                // taskForm is called, and the key below is still built and returned.
                if(TrueFalseHelper.TrueFalse(scope._result.parmLicense_blocked()))
                {
                    scope.ckl();
                    Global.warning(PredefinedFunctions.strfmt("Your License has been blocked, contact licensing@vendor.example to re-enable"));
                    taskForm(2222);
                }
                // Example shape: four runs of characters joined as "s1-s2-s3-s4".
                result = PredefinedFunctions.strfmt("%1-%2-%3-%4", scope.section1, scope.section2, scope.section3, scope.section4);
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::processResult", 1185u);
            }
            
        }
        /// <summary>
        /// Passes _isCheck false and omitted true, so the main method keeps _isCheck at false.
        /// </summary>
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.Wrappable(false)]
        private static  string processResult([In]DragDropResult_E2 _result)
        {
            return Dynamics.AX.Application.DragDropHelper_E2.processResult(_result, false, true);
        }
        /// <summary>
        /// Passes omitted false, so the caller's _isCheck is kept and cki becomes false.
        /// </summary>
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.Wrappable(false)]
        private static  string processResult([In]DragDropResult_E2 _result, [In]bool _isCheck)
        {
            return Dynamics.AX.Application.DragDropHelper_E2.processResult(_result, _isCheck, false);
        }
        
        /// <summary>
        /// Returns true only for the four license types listed below, read from the parameters
        /// record through getFunc. Any other value returns false, and addToForm then answers true
        /// for every form that passes its first two checks.
        /// </summary>
        private static bool initOptions()
        {
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::initOptions", 1202u);
                switch(DragDropParameters_E2.find().getFunc())
                {
                    case DragDropLicenseType_E2.DragDrop :
                    case DragDropLicenseType_E2.DragDropBlock10 :
                    case DragDropLicenseType_E2.DragDropBlock30 :
                    case DragDropLicenseType_E2.DragDropPerpetual :
                        result = true;
                        return result;
                    default :
                        result = false;
                        return result;
                }
                
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::initOptions", 1202u);
            }
        }
        
        /// <summary>
        /// Gives a yes/no answer for a form name, checking conditions in a fixed order. A disabled
        /// state gives false. A form that already has a setup record gives false. If initOptions
        /// returns false, the answer is true. Otherwise only names starting with
        /// "LedgerJournalTrans" give true. A post handler, if present, can replace the answer.
        /// </summary>
        public static  bool addToForm([In]string _name)
        {
            XppPrePostArgs wrapperArgs = default;
            bool scopeMarker = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addToForm", 1220u);
                scopeMarker = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.addToForm", 1, "Fenvaza");
                // The argument holder is built only when at least one handler delegate exists. The
                // pre handler may rewrite _name, and the new value is read back from the holder.
                if(wq != null || wr != null)
                {
                    wrapperArgs = new XppPrePostArgs(null);
                    if(wq != null)
                    {
                        wrapperArgs.addArg("_name", EdtHelper.GetEdtStringTruncated(_name, "FormName"));
                        wq(wrapperArgs);
                        _name = CastHelper.ObjectToString(wrapperArgs.getArg("_name"));
                    }
                }
                // The name is truncated to the FormName type again, since the pre handler may have
                // set a longer value.
                _name = EdtHelper.GetEdtStringTruncated(_name, "FormName");
                if(isdisabled())
                {
                    result = false;
                }
                else if(TrueFalseHelper.TrueFalse(DragDropFormSetup_E2.findByFormName(_name)))
                {
                    result = false;
                }
                else if(!DragDropHelper_E2.initOptions())
                {
                    result = true;
                }
                else if(EqualHelper.Equal(PredefinedFunctions.Substr(_name, 1, 18), "LedgerJournalTrans"))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                // The post handler sees the final name and result, and its return value replaces
                // the result.
                if(wr != null)
                {
                    wrapperArgs.setArg("_name", _name);
                    wrapperArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    wrapperArgs.setReturnValue(result);
                    wr(wrapperArgs);
                    result = CastHelper.ToBoolean(wrapperArgs.getReturnValue());
                }
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addToForm", 1220u);
                if (scopeMarker)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.addToForm", 1, "Fenvaza");
                }
            }
        }
        /// <summary>
        /// Runs after every FormRun.init as a post handler.
        /// </summary>
        [Dynamics.AX.Application.Attributes.PostHandlerFor("FormRun", "init")]
        [DebuggerHidden]
        public static  void postInit([In]XppPrePostArgs args)
        {

            // When handlers are registered in postInitList, they run in place of postInitImpl. A
            // per-call depth stack is pushed around them.
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.postInitList.Count > 0)
            {
                try
                {
                    // The depth stack is created lazily, pushed once per call, popped in finally
                    // and cleared once empty. Nested calls share one stack, and it is released
                    // after the outermost call ends, even when a handler throws.
                    if (callStackPostInit() == null) setCallStackPostInit(new System.Collections.Generic.Stack<int>());
                    callStackPostInit().Push(0);
                    DragDropHelper_E2.DragDropHelper_E2CoCHelper.postInitOrigCall(null, args);
                }
                finally
                {
                    callStackPostInit().Pop();
                    if (callStackPostInit().Count <= 0) setCallStackPostInit(null);
                }
                return;
            }
            // With no registered handlers, postInitImpl receives the arguments directly and no
            // depth stack is used.
            postInitImpl(args);
        }
    }
}
#pragma warning restore

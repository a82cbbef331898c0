namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using Dynamics.AX.Application.Attributes;

    [CompilerType(default(CompilerElementType))]
    public class DragDropResult_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __coc_noStruct_calllevels = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropResult_E2Id;
        public string License_aadtenant;
        public string License_adminEmail;
        public string License_dynamicsURL;
        public string License_expiryDate;
        public int License_licenseType;
        public int License_unblock;
        public int License_reenable;
        public int License_blocked;
        public string License_featureDate;
        public static XppPrePostDelegate preParmLicense_aadtenant;
        public static XppPrePostDelegate postParmLicense_aadtenant;
        public static XppPrePostDelegate preParmLicense_adminEmail;
        public static XppPrePostDelegate postParmLicense_adminEmail;
        public static XppPrePostDelegate preParmLicense_dynamicsURL;
        public static XppPrePostDelegate postParmLicense_dynamicsURL;
        public static XppPrePostDelegate preParmLicense_expiryDate;
        public static XppPrePostDelegate postParmLicense_expiryDate;
        public static XppPrePostDelegate preParmLicense_licenseType;
        public static XppPrePostDelegate postParmLicense_licenseType;
        public static XppPrePostDelegate preParmLicense_unblock;
        public static XppPrePostDelegate postParmLicense_unblock;
        public static XppPrePostDelegate preParmLicense_reenable;
        public static XppPrePostDelegate postParmLicense_reenable;
        public static XppPrePostDelegate preParmLicense_blocked;
        public static XppPrePostDelegate postParmLicense_blocked;
        public static XppPrePostDelegate preParmLicense_featureDate;
        public static XppPrePostDelegate postParmLicense_featureDate;

        [DebuggerHidden]
        public DragDropResult_E2()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DragDropResult_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DragDropResult_E2");
                __k_DragDropResult_E2Id = PredefinedFunctions.ClassName2Id("DragDropResult_E2");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            this.License_aadtenant = PredefinedFunctions.GetNullString();
            this.License_adminEmail = PredefinedFunctions.GetNullString();
            this.License_dynamicsURL = PredefinedFunctions.GetNullString();
            this.License_expiryDate = PredefinedFunctions.GetNullString();
            this.License_featureDate = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DragDropResult_E2Id;
        }

        [DebuggerHidden]
        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        [DataMember("License_aadtenant")]
        public virtual string parmLicense_aadtenant([In, Optional] string _License_aadtenant, [In, Optional, DefaultParameterValue(true)] bool e)
        {
            if (e)
            {
                _License_aadtenant = this.License_aadtenant;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_aadtenantList.Count <= 0)
            {
                return this.parmLicense_aadtenantCore(_License_aadtenant, e);
            }
            Stack<int> aadtenantActivee2 = null;
            try
            {
                aadtenantActivee2 = this.__coc_noStruct_calllevel("parmLicense_aadtenant");
                aadtenantActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_aadtenant(this, _License_aadtenant, e);
            }
            finally
            {
                aadtenantActivee2.Pop();
                if (aadtenantActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_aadtenant");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public string parmLicense_aadtenantCore(string _License_aadtenant, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_aadtenant", 0x13);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_aadtenant", 1, @"Fenvaza");
                if ((null != preParmLicense_aadtenant) || (null != postParmLicense_aadtenant))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_aadtenant)
                    {
                        args.addArg("_License_aadtenant", _License_aadtenant);
                        preParmLicense_aadtenant(args);
                        _License_aadtenant = CastHelper.ObjectToString(args.getArg("_License_aadtenant"));
                    }
                }
                this.License_aadtenant = _License_aadtenant;
                str = this.License_aadtenant;
                if (null != postParmLicense_aadtenant)
                {
                    args.setArg("_License_aadtenant", _License_aadtenant);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postParmLicense_aadtenant(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_aadtenant", 0x13);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_aadtenant", 1, @"Fenvaza");
                }
            }
            return str;
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        [DataMember("License_adminEmail")]
        public virtual string parmLicense_adminEmail([In, Optional] string _License_adminEmail, [In, Optional, DefaultParameterValue(true)] bool e)
        {
            if (e)
            {
                _License_adminEmail = this.License_adminEmail;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_adminEmailList.Count <= 0)
            {
                return this.parmLicense_adminEmailCore(_License_adminEmail, e);
            }
            Stack<int> adminEmailActivee2 = null;
            try
            {
                adminEmailActivee2 = this.__coc_noStruct_calllevel("parmLicense_adminEmail");
                adminEmailActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_adminEmail(this, _License_adminEmail, e);
            }
            finally
            {
                adminEmailActivee2.Pop();
                if (adminEmailActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_adminEmail");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public string parmLicense_adminEmailCore(string _License_adminEmail, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_adminEmail", 0x1a);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_adminEmail", 1, @"Fenvaza");
                if ((null != preParmLicense_adminEmail) || (null != postParmLicense_adminEmail))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_adminEmail)
                    {
                        args.addArg("_License_adminEmail", _License_adminEmail);
                        preParmLicense_adminEmail(args);
                        _License_adminEmail = CastHelper.ObjectToString(args.getArg("_License_adminEmail"));
                    }
                }
                this.License_adminEmail = _License_adminEmail;
                str = this.License_adminEmail;
                if (null != postParmLicense_adminEmail)
                {
                    args.setArg("_License_adminEmail", _License_adminEmail);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postParmLicense_adminEmail(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_adminEmail", 0x1a);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_adminEmail", 1, @"Fenvaza");
                }
            }
            return str;
        }

        [OptionalParameterGeneratedMethod, DataMember("License_dynamicsURL"), EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public virtual string parmLicense_dynamicsURL([In, Optional] string _License_dynamicsURL, [DefaultParameterValue(true), In, Optional] bool e)
        {
            if (e)
            {
                _License_dynamicsURL = this.License_dynamicsURL;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_dynamicsURLList.Count <= 0)
            {
                return this.parmLicense_dynamicsURLCore(_License_dynamicsURL, e);
            }
            Stack<int> dynamicsURLActivee2 = null;
            try
            {
                dynamicsURLActivee2 = this.__coc_noStruct_calllevel("parmLicense_dynamicsURL");
                dynamicsURLActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_dynamicsURL(this, _License_dynamicsURL, e);
            }
            finally
            {
                dynamicsURLActivee2.Pop();
                if (dynamicsURLActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_dynamicsURL");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public string parmLicense_dynamicsURLCore(string _License_dynamicsURL, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_dynamicsURL", 0x21);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_dynamicsURL", 1, @"Fenvaza");
                if ((null != preParmLicense_dynamicsURL) || (null != postParmLicense_dynamicsURL))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_dynamicsURL)
                    {
                        args.addArg("_License_dynamicsURL", _License_dynamicsURL);
                        preParmLicense_dynamicsURL(args);
                        _License_dynamicsURL = CastHelper.ObjectToString(args.getArg("_License_dynamicsURL"));
                    }
                }
                this.License_dynamicsURL = _License_dynamicsURL;
                str = this.License_dynamicsURL;
                if (null != postParmLicense_dynamicsURL)
                {
                    args.setArg("_License_dynamicsURL", _License_dynamicsURL);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postParmLicense_dynamicsURL(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_dynamicsURL", 0x21);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_dynamicsURL", 1, @"Fenvaza");
                }
            }
            return str;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DataMember("License_expiryDate")]
        [DebuggerHidden]
        public virtual string parmLicense_expiryDate([In, Optional] string _License_expiryDate, [DefaultParameterValue(true), In, Optional] bool e)
        {
            if (e)
            {
                _License_expiryDate = this.License_expiryDate;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_expiryDateList.Count <= 0)
            {
                return this.parmLicense_expiryDateCore(_License_expiryDate, e);
            }
            Stack<int> expiryDateActivee2 = null;
            try
            {
                expiryDateActivee2 = this.__coc_noStruct_calllevel("parmLicense_expiryDate");
                expiryDateActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_expiryDate(this, _License_expiryDate, e);
            }
            finally
            {
                expiryDateActivee2.Pop();
                if (expiryDateActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_expiryDate");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public string parmLicense_expiryDateCore(string _License_expiryDate, [DefaultParameterValue(true), In] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_expiryDate", 40);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_expiryDate", 1, @"Fenvaza");
                if ((null != preParmLicense_expiryDate) || (null != postParmLicense_expiryDate))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_expiryDate)
                    {
                        args.addArg("_License_expiryDate", _License_expiryDate);
                        preParmLicense_expiryDate(args);
                        _License_expiryDate = CastHelper.ObjectToString(args.getArg("_License_expiryDate"));
                    }
                }
                this.License_expiryDate = _License_expiryDate;
                str = this.License_expiryDate;
                if (null != postParmLicense_expiryDate)
                {
                    args.setArg("_License_expiryDate", _License_expiryDate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postParmLicense_expiryDate(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_expiryDate", 40);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_expiryDate", 1, @"Fenvaza");
                }
            }
            return str;
        }

        [DataMember("License_licenseType"), DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public virtual int parmLicense_licenseType([In, Optional] int _License_licenseType, [DefaultParameterValue(true), In, Optional] bool e)
        {
            if (e)
            {
                _License_licenseType = this.License_licenseType;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_licenseTypeList.Count <= 0)
            {
                return this.parmLicense_licenseTypeCore(_License_licenseType, e);
            }
            Stack<int> licenseTypeActivee2 = null;
            try
            {
                licenseTypeActivee2 = this.__coc_noStruct_calllevel("parmLicense_licenseType");
                licenseTypeActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_licenseType(this, _License_licenseType, e);
            }
            finally
            {
                licenseTypeActivee2.Pop();
                if (licenseTypeActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_licenseType");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public int parmLicense_licenseTypeCore(int _License_licenseType, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            int num;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_licenseType", 0x2f);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_licenseType", 1, @"Fenvaza");
                if ((null != preParmLicense_licenseType) || (null != postParmLicense_licenseType))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_licenseType)
                    {
                        args.addArg("_License_licenseType", _License_licenseType);
                        preParmLicense_licenseType(args);
                        _License_licenseType = CastHelper.ObjectToInt(args.getArg("_License_licenseType"));
                    }
                }
                this.License_licenseType = _License_licenseType;
                num = this.License_licenseType;
                if (null != postParmLicense_licenseType)
                {
                    args.setArg("_License_licenseType", _License_licenseType);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(num);
                    postParmLicense_licenseType(args);
                    num = CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_licenseType", 0x2f);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_licenseType", 1, @"Fenvaza");
                }
            }
            return num;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DataMember("License_unblock")]
        [DebuggerHidden]
        public virtual int parmLicense_unblock([In, Optional] int _License_unblock, [In, Optional, DefaultParameterValue(true)] bool e)
        {
            if (e)
            {
                _License_unblock = this.License_unblock;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_unblockList.Count <= 0)
            {
                return this.parmLicense_unblockCore(_License_unblock, e);
            }
            Stack<int> unblockActivee2 = null;
            try
            {
                unblockActivee2 = this.__coc_noStruct_calllevel("parmLicense_unblock");
                unblockActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_unblock(this, _License_unblock, e);
            }
            finally
            {
                unblockActivee2.Pop();
                if (unblockActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_unblock");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public int parmLicense_unblockCore(int _License_unblock, [DefaultParameterValue(true), In] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            int num;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_unblock", 0x36);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_unblock", 1, @"Fenvaza");
                if ((null != preParmLicense_unblock) || (null != postParmLicense_unblock))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_unblock)
                    {
                        args.addArg("_License_unblock", _License_unblock);
                        preParmLicense_unblock(args);
                        _License_unblock = CastHelper.ObjectToInt(args.getArg("_License_unblock"));
                    }
                }
                this.License_unblock = _License_unblock;
                num = this.License_unblock;
                if (null != postParmLicense_unblock)
                {
                    args.setArg("_License_unblock", _License_unblock);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(num);
                    postParmLicense_unblock(args);
                    num = CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_unblock", 0x36);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_unblock", 1, @"Fenvaza");
                }
            }
            return num;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DataMember("License_reenable")]
        [DebuggerHidden]
        public virtual int parmLicense_reenable([In, Optional] int _License_reenable, [DefaultParameterValue(true), In, Optional] bool e)
        {
            if (e)
            {
                _License_reenable = this.License_reenable;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_reenableList.Count <= 0)
            {
                return this.parmLicense_reenableCore(_License_reenable, e);
            }
            Stack<int> reenableActivee2 = null;
            try
            {
                reenableActivee2 = this.__coc_noStruct_calllevel("parmLicense_reenable");
                reenableActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_reenable(this, _License_reenable, e);
            }
            finally
            {
                reenableActivee2.Pop();
                if (reenableActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_reenable");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public int parmLicense_reenableCore(int _License_reenable, [DefaultParameterValue(true), In] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            int num;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_reenable", 0x3d);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_reenable", 1, @"Fenvaza");
                if ((null != preParmLicense_reenable) || (null != postParmLicense_reenable))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_reenable)
                    {
                        args.addArg("_License_reenable", _License_reenable);
                        preParmLicense_reenable(args);
                        _License_reenable = CastHelper.ObjectToInt(args.getArg("_License_reenable"));
                    }
                }
                this.License_reenable = _License_reenable;
                num = this.License_reenable;
                if (null != postParmLicense_reenable)
                {
                    args.setArg("_License_reenable", _License_reenable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(num);
                    postParmLicense_reenable(args);
                    num = CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_reenable", 0x3d);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_reenable", 1, @"Fenvaza");
                }
            }
            return num;
        }

        [DataMember("License_blocked"), DebuggerHidden, OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int parmLicense_blocked([In, Optional] int _License_blocked, [DefaultParameterValue(true), In, Optional] bool e)
        {
            if (e)
            {
                _License_blocked = this.License_blocked;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_blockedList.Count <= 0)
            {
                return this.parmLicense_blockedCore(_License_blocked, e);
            }
            Stack<int> blockedActivee2 = null;
            try
            {
                blockedActivee2 = this.__coc_noStruct_calllevel("parmLicense_blocked");
                blockedActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_blocked(this, _License_blocked, e);
            }
            finally
            {
                blockedActivee2.Pop();
                if (blockedActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_blocked");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public int parmLicense_blockedCore(int _License_blocked, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            int num;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_blocked", 0x44);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_blocked", 1, @"Fenvaza");
                if ((null != preParmLicense_blocked) || (null != postParmLicense_blocked))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_blocked)
                    {
                        args.addArg("_License_blocked", _License_blocked);
                        preParmLicense_blocked(args);
                        _License_blocked = CastHelper.ObjectToInt(args.getArg("_License_blocked"));
                    }
                }
                this.License_blocked = _License_blocked;
                num = this.License_blocked;
                if (null != postParmLicense_blocked)
                {
                    args.setArg("_License_blocked", _License_blocked);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(num);
                    postParmLicense_blocked(args);
                    num = CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_blocked", 0x44);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_blocked", 1, @"Fenvaza");
                }
            }
            return num;
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, DataMember("License_featureDate"), OptionalParameterGeneratedMethod]
        public virtual string parmLicense_featureDate([In, Optional] string _License_featureDate, [DefaultParameterValue(true), In, Optional] bool e)
        {
            if (e)
            {
                _License_featureDate = this.License_featureDate;
            }
            if (DragDropResult_E2CoCHelper.parmLicense_featureDateList.Count <= 0)
            {
                return this.parmLicense_featureDateCore(_License_featureDate, e);
            }
            Stack<int> featureDateActivee2 = null;
            try
            {
                featureDateActivee2 = this.__coc_noStruct_calllevel("parmLicense_featureDate");
                featureDateActivee2.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_featureDate(this, _License_featureDate, e);
            }
            finally
            {
                featureDateActivee2.Pop();
                if (featureDateActivee2.Count <= 0)
                {
                    this.__coc_noStruct_calllevel_remove("parmLicense_featureDate");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmLicense_featureDateCore(string _License_featureDate, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_featureDate", 0x4b);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DragDropResult_E2.parmLicense_featureDate", 1, @"Fenvaza");
                if ((null != preParmLicense_featureDate) || (null != postParmLicense_featureDate))
                {
                    args = new XppPrePostArgs(this);
                    if (null != preParmLicense_featureDate)
                    {
                        args.addArg("_License_featureDate", _License_featureDate);
                        preParmLicense_featureDate(args);
                        _License_featureDate = CastHelper.ObjectToString(args.getArg("_License_featureDate"));
                    }
                }
                this.License_featureDate = _License_featureDate;
                str = this.License_featureDate;
                if (null != postParmLicense_featureDate)
                {
                    args.setArg("_License_featureDate", _License_featureDate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postParmLicense_featureDate(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropResult_E2.xpp", @"Dynamics.AX.Application.DragDropResult_E2::parmLicense_featureDate", 0x4b);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DragDropResult_E2.parmLicense_featureDate", 1, @"Fenvaza");
                }
            }
            return str;
        }

        private Stack<int> __coc_noStruct_calllevel(string methodName)
        {
            if (this.__coc_noStruct_calllevels == null)
            {
                this.__coc_noStruct_calllevels = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.__coc_noStruct_calllevels.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.__coc_noStruct_calllevels.Add(methodName, stack);
            return stack;
        }

        private void __coc_noStruct_calllevel_remove(string methodName)
        {
            this.__coc_noStruct_calllevels.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropResult_E2), this);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "License_aadtenant"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmLicense_aadtenant
        {
            get
            {
                return this.parmLicense_aadtenant();
            }
            set
            {
                this.parmLicense_aadtenant(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Runtime.Serialization.DataMember(Name = "License_adminEmail")]
        public virtual string __k_parmLicense_adminEmail
        {
            get
            {
                return this.parmLicense_adminEmail();
            }
            set
            {
                this.parmLicense_adminEmail(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "License_dynamicsURL"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmLicense_dynamicsURL
        {
            get
            {
                return this.parmLicense_dynamicsURL();
            }
            set
            {
                this.parmLicense_dynamicsURL(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Runtime.Serialization.DataMember(Name = "License_expiryDate")]
        public virtual string __k_parmLicense_expiryDate
        {
            get
            {
                return this.parmLicense_expiryDate();
            }
            set
            {
                this.parmLicense_expiryDate(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Runtime.Serialization.DataMember(Name = "License_licenseType")]
        public virtual int __k_parmLicense_licenseType
        {
            get
            {
                return this.parmLicense_licenseType();
            }
            set
            {
                this.parmLicense_licenseType(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Runtime.Serialization.DataMember(Name = "License_unblock")]
        public virtual int __k_parmLicense_unblock
        {
            get
            {
                return this.parmLicense_unblock();
            }
            set
            {
                this.parmLicense_unblock(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Runtime.Serialization.DataMember(Name = "License_reenable")]
        public virtual int __k_parmLicense_reenable
        {
            get
            {
                return this.parmLicense_reenable();
            }
            set
            {
                this.parmLicense_reenable(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "License_blocked"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_parmLicense_blocked
        {
            get
            {
                return this.parmLicense_blocked();
            }
            set
            {
                this.parmLicense_blocked(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Runtime.Serialization.DataMember(Name = "License_featureDate")]
        public virtual string __k_parmLicense_featureDate
        {
            get
            {
                return this.parmLicense_featureDate();
            }
            set
            {
                this.parmLicense_featureDate(value, false);
            }
        }

        public class DragDropResult_E2CoCHelper
        {
            public static List<parmLicense_aadtenantDelegate> parmLicense_aadtenantList = new List<parmLicense_aadtenantDelegate>(4);
            public static List<Type> parmLicense_aadtenantTypeList = new List<Type>(4);
            public static List<parmLicense_adminEmailDelegate> parmLicense_adminEmailList = new List<parmLicense_adminEmailDelegate>(4);
            public static List<Type> parmLicense_adminEmailTypeList = new List<Type>(4);
            public static List<parmLicense_dynamicsURLDelegate> parmLicense_dynamicsURLList = new List<parmLicense_dynamicsURLDelegate>(4);
            public static List<Type> parmLicense_dynamicsURLTypeList = new List<Type>(4);
            public static List<parmLicense_expiryDateDelegate> parmLicense_expiryDateList = new List<parmLicense_expiryDateDelegate>(4);
            public static List<Type> parmLicense_expiryDateTypeList = new List<Type>(4);
            public static List<parmLicense_licenseTypeDelegate> parmLicense_licenseTypeList = new List<parmLicense_licenseTypeDelegate>(4);
            public static List<Type> parmLicense_licenseTypeTypeList = new List<Type>(4);
            public static List<parmLicense_unblockDelegate> parmLicense_unblockList = new List<parmLicense_unblockDelegate>(4);
            public static List<Type> parmLicense_unblockTypeList = new List<Type>(4);
            public static List<parmLicense_reenableDelegate> parmLicense_reenableList = new List<parmLicense_reenableDelegate>(4);
            public static List<Type> parmLicense_reenableTypeList = new List<Type>(4);
            public static List<parmLicense_blockedDelegate> parmLicense_blockedList = new List<parmLicense_blockedDelegate>(4);
            public static List<Type> parmLicense_blockedTypeList = new List<Type>(4);
            public static List<parmLicense_featureDateDelegate> parmLicense_featureDateList = new List<parmLicense_featureDateDelegate>(4);
            public static List<Type> parmLicense_featureDateTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static string nextParmLicense_aadtenant(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_aadtenant");
                if ((stkLevel != null) && (parmLicense_aadtenantList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_aadtenantList.Count)
                    {
                        while (index < parmLicense_aadtenantTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_aadtenantTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_aadtenantTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_aadtenantList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_aadtenantList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_aadtenantCore(arg0, e);
            }

            [DebuggerHidden]
            public static string nextParmLicense_adminEmail(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_adminEmail");
                if ((stkLevel != null) && (parmLicense_adminEmailList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_adminEmailList.Count)
                    {
                        while (index < parmLicense_adminEmailTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_adminEmailTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_adminEmailTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_adminEmailList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_adminEmailList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_adminEmailCore(arg0, e);
            }

            [DebuggerHidden]
            public static string nextParmLicense_dynamicsURL(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_dynamicsURL");
                if ((stkLevel != null) && (parmLicense_dynamicsURLList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_dynamicsURLList.Count)
                    {
                        while (index < parmLicense_dynamicsURLTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_dynamicsURLTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_dynamicsURLTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_dynamicsURLList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_dynamicsURLList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_dynamicsURLCore(arg0, e);
            }

            [DebuggerHidden]
            public static string nextParmLicense_expiryDate(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_expiryDate");
                if ((stkLevel != null) && (parmLicense_expiryDateList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_expiryDateList.Count)
                    {
                        while (index < parmLicense_expiryDateTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_expiryDateTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_expiryDateTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_expiryDateList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_expiryDateList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_expiryDateCore(arg0, e);
            }

            [DebuggerHidden]
            public static int nextParmLicense_licenseType(DragDropResult_E2 instance, int arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_licenseType");
                if ((stkLevel != null) && (parmLicense_licenseTypeList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_licenseTypeList.Count)
                    {
                        while (index < parmLicense_licenseTypeTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_licenseTypeTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_licenseTypeTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_licenseTypeList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_licenseTypeList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_licenseTypeCore(arg0, e);
            }

            [DebuggerHidden]
            public static int nextParmLicense_unblock(DragDropResult_E2 instance, int arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_unblock");
                if ((stkLevel != null) && (parmLicense_unblockList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_unblockList.Count)
                    {
                        while (index < parmLicense_unblockTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_unblockTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_unblockTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_unblockList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_unblockList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_unblockCore(arg0, e);
            }

            [DebuggerHidden]
            public static int nextParmLicense_reenable(DragDropResult_E2 instance, int arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_reenable");
                if ((stkLevel != null) && (parmLicense_reenableList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_reenableList.Count)
                    {
                        while (index < parmLicense_reenableTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_reenableTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_reenableTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_reenableList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_reenableList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_reenableCore(arg0, e);
            }

            [DebuggerHidden]
            public static int nextParmLicense_blocked(DragDropResult_E2 instance, int arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_blocked");
                if ((stkLevel != null) && (parmLicense_blockedList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_blockedList.Count)
                    {
                        while (index < parmLicense_blockedTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_blockedTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_blockedTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_blockedList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_blockedList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_blockedCore(arg0, e);
            }

            [DebuggerHidden]
            public static string nextParmLicense_featureDate(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> stkLevel = instance.__coc_noStruct_calllevel("parmLicense_featureDate");
                if ((stkLevel != null) && (parmLicense_featureDateList != null) && (stkLevel.Count > 0))
                {
                    int index = stkLevel.Peek();
                    if (index < parmLicense_featureDateList.Count)
                    {
                        while (index < parmLicense_featureDateTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmLicense_featureDateTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_featureDateTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        stkLevel.Pop();
                        if (index < parmLicense_featureDateList.Count)
                        {
                            stkLevel.Push(index + 1);
                            return parmLicense_featureDateList[index](instance, arg0);
                        }
                        stkLevel.Push(index);
                    }
                }
                return instance.parmLicense_featureDateCore(arg0, e);
            }
        }

        public delegate string parmLicense_aadtenantDelegate(DragDropResult_E2 _instance, string e);
        public delegate string parmLicense_adminEmailDelegate(DragDropResult_E2 _instance, string e);
        public delegate int parmLicense_blockedDelegate(DragDropResult_E2 _instance, int e);
        public delegate string parmLicense_dynamicsURLDelegate(DragDropResult_E2 _instance, string e);
        public delegate string parmLicense_expiryDateDelegate(DragDropResult_E2 _instance, string e);
        public delegate string parmLicense_featureDateDelegate(DragDropResult_E2 _instance, string e);
        public delegate int parmLicense_licenseTypeDelegate(DragDropResult_E2 _instance, int e);
        public delegate int parmLicense_reenableDelegate(DragDropResult_E2 _instance, int e);
        public delegate int parmLicense_unblockDelegate(DragDropResult_E2 _instance, int e);
    }
}

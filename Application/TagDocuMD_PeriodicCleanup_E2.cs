using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public class TagDocuMD_PeriodicCleanup_E2 : RunBaseBatch
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagDocuMD_PeriodicCleanup_E2Id;
        public DialogRunbase dlg;
        public DialogField dlgDaysToKeep;
        public int daysToKeep;
        public static XppPrePostDelegate preCanGoBatchJournal;
        public static XppPrePostDelegate postCanGoBatchJournal;
        public static XppPrePostDelegate prePack;
        public static XppPrePostDelegate postPack;
        public static XppPrePostDelegate preUnpack;
        public static XppPrePostDelegate postUnpack;
        public static XppPrePostDelegate preDialog;
        public static XppPrePostDelegate postDialog;
        public static XppPrePostDelegate preGetFromDialog;
        public static XppPrePostDelegate postGetFromDialog;
        public static XppPrePostDelegate preConstruct;
        public static XppPrePostDelegate postConstruct;
        public static XppPrePostDelegate preDescription;
        public static XppPrePostDelegate postDescription;
        public static XppPrePostDelegate preMain;
        public static XppPrePostDelegate postMain;
        public static XppPrePostDelegate preRun;
        public static XppPrePostDelegate postRun;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> chainPositions;

        [DebuggerHidden]
        public TagDocuMD_PeriodicCleanup_E2()
        {
            __InitFields();
            if (__shouldCallNew(typeof(TagDocuMD_PeriodicCleanup_E2)))
            {
                base.@new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TagDocuMD_PeriodicCleanup_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"TagDocuMD_PeriodicCleanup_E2");
                TagDocuMD_PeriodicCleanup_E2.__k_TagDocuMD_PeriodicCleanup_E2Id = PredefinedFunctions.ClassName2Id(@"TagDocuMD_PeriodicCleanup_E2");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields() { }

        public override int handle()
        {
            return TagDocuMD_PeriodicCleanup_E2.__k_TagDocuMD_PeriodicCleanup_E2Id;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type instanceType)
        {
            return instanceType == typeof(TagDocuMD_PeriodicCleanup_E2);
        }

        [DebuggerHidden]
        public override bool canGoBatchJournal()
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.canGoBatchJournalList.Count <= 0)
            {
                return basecanGoBatchJournal();
            }
            System.Collections.Generic.Stack<int> _chainPos = default;
            try
            {
                _chainPos = getOrCreateChain(@"canGoBatchJournal");
                _chainPos.Push(0);
                return TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextCanGoBatchJournal(this);
            }
            finally
            {
                _chainPos.Pop();
                if (_chainPos.Count <= 0)
                {
                    removeChainPosition(@"canGoBatchJournal");
                }
            }
        }

        public bool basecanGoBatchJournal()
        {
            XppPrePostArgs _interceptorEventArgs = default;
            bool _entered = false;
            bool _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::canGoBatchJournal", 14u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.canGoBatchJournal", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.preCanGoBatchJournal || null != TagDocuMD_PeriodicCleanup_E2.postCanGoBatchJournal)
                {
                    _interceptorEventArgs = new XppPrePostArgs(this);
                    if (null != TagDocuMD_PeriodicCleanup_E2.preCanGoBatchJournal)
                    {
                        TagDocuMD_PeriodicCleanup_E2.preCanGoBatchJournal(_interceptorEventArgs);
                    }
                }
                _retVal = true;
                if (null != TagDocuMD_PeriodicCleanup_E2.postCanGoBatchJournal)
                {
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _interceptorEventArgs.setReturnValue(_retVal);
                    TagDocuMD_PeriodicCleanup_E2.postCanGoBatchJournal(_interceptorEventArgs);
                    _retVal = CastHelper.ToBoolean(_interceptorEventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::canGoBatchJournal", 14u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.canGoBatchJournal", 1, @"Fenvaza");
                }
            }
            return _retVal;
        }

        [DebuggerHidden]
        public override object[] pack()
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.packList.Count <= 0)
            {
                return basepack();
            }
            System.Collections.Generic.Stack<int> _chainPos = default;
            try
            {
                _chainPos = getOrCreateChain(@"pack");
                _chainPos.Push(0);
                return TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextPack(this);
            }
            finally
            {
                _chainPos.Pop();
                if (_chainPos.Count <= 0)
                {
                    removeChainPosition(@"pack");
                }
            }
        }

        public object[] basepack()
        {
            XppPrePostArgs _interceptorEventArgs = default;
            bool _entered = false;
            object[] _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::pack", 19u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.pack", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.prePack || null != TagDocuMD_PeriodicCleanup_E2.postPack)
                {
                    _interceptorEventArgs = new XppPrePostArgs(this);
                    if (null != TagDocuMD_PeriodicCleanup_E2.prePack)
                    {
                        TagDocuMD_PeriodicCleanup_E2.prePack(_interceptorEventArgs);
                    }
                }
                int _version = 2;
                int _daysToKeep = this.daysToKeep;
                object[] _container = base.pack();
                object[] _packed = new object[3];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_container), 2, _packed);
                PredefinedFunctions.AddToContainer(_daysToKeep, 1, _packed);
                PredefinedFunctions.AddToContainer(_version, 0, _packed);
                _retVal = _packed;
                if (null != TagDocuMD_PeriodicCleanup_E2.postPack)
                {
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _interceptorEventArgs.setReturnValue(_retVal);
                    TagDocuMD_PeriodicCleanup_E2.postPack(_interceptorEventArgs);
                    _retVal = CastHelper.ObjectToContainer(_interceptorEventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::pack", 19u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.pack", 1, @"Fenvaza");
                }
            }
            return _retVal;
        }

        [DebuggerHidden]
        public override bool unpack([In]object[] _packedClass)
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.unpackList.Count <= 0)
            {
                return baseunpack(_packedClass);
            }
            System.Collections.Generic.Stack<int> _chainPos = default;
            try
            {
                _chainPos = getOrCreateChain(@"unpack");
                _chainPos.Push(0);
                return TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextUnpack(this, _packedClass);
            }
            finally
            {
                _chainPos.Pop();
                if (_chainPos.Count <= 0)
                {
                    removeChainPosition(@"unpack");
                }
            }
        }

        public bool baseunpack([In]object[] _packedClass)
        {
            XppPrePostArgs _interceptorEventArgs = default;
            bool _entered = false;
            bool _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::unpack", 36u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.unpack", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.preUnpack || null != TagDocuMD_PeriodicCleanup_E2.postUnpack)
                {
                    _interceptorEventArgs = new XppPrePostArgs(this);
                    if (null != TagDocuMD_PeriodicCleanup_E2.preUnpack)
                    {
                        _interceptorEventArgs.addArg(@"_packedClass", _packedClass);
                        TagDocuMD_PeriodicCleanup_E2.preUnpack(_interceptorEventArgs);
                        _packedClass = CastHelper.ObjectToContainer(_interceptorEventArgs.getArg(@"_packedClass"));
                    }
                }
                int _versionNumber;
                _versionNumber = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 1));
                object[] _baseArray = ContainerHelper.connull;
                if (EqualHelper.Equal(_versionNumber, 2))
                {
                    object[] _packedClass2 = _packedClass;
                    _versionNumber = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass2, 1));
                    this.daysToKeep = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass2, 2));
                    _baseArray = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(_packedClass2, 3));
                    _retVal = true;
                }
                else
                {
                    _retVal = base.unpack(_packedClass);
                }
                if (null != TagDocuMD_PeriodicCleanup_E2.postUnpack)
                {
                    _interceptorEventArgs.setArg(@"_packedClass", _packedClass);
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _interceptorEventArgs.setReturnValue(_retVal);
                    TagDocuMD_PeriodicCleanup_E2.postUnpack(_interceptorEventArgs);
                    _retVal = CastHelper.ToBoolean(_interceptorEventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::unpack", 36u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.unpack", 1, @"Fenvaza");
                }
            }
            return _retVal;
        }

        [DebuggerHidden]
        public override XppObjectBase dialog()
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.dialogList.Count <= 0)
            {
                return basedialog();
            }
            System.Collections.Generic.Stack<int> _chainPos = default;
            try
            {
                _chainPos = getOrCreateChain(@"dialog");
                _chainPos.Push(0);
                return TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextDialog(this);
            }
            finally
            {
                _chainPos.Pop();
                if (_chainPos.Count <= 0)
                {
                    removeChainPosition(@"dialog");
                }
            }
        }

        public XppObjectBase basedialog()
        {
            XppPrePostArgs _interceptorEventArgs = default;
            bool _entered = false;
            XppObjectBase _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::dialog", 44u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.dialog", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.preDialog || null != TagDocuMD_PeriodicCleanup_E2.postDialog)
                {
                    _interceptorEventArgs = new XppPrePostArgs(this);
                    if (null != TagDocuMD_PeriodicCleanup_E2.preDialog)
                    {
                        TagDocuMD_PeriodicCleanup_E2.preDialog(_interceptorEventArgs);
                    }
                }
                this.dlg = (DialogRunbase)base.dialog();
                this.dlgDaysToKeep = this.dlg.addFieldValue(@"Integer", this.daysToKeep, @"Days to keep", @"Number of Days woth of Email Message body caching (DocuMDTable_E2) to keep");
                _retVal = dlg;
                if (null != TagDocuMD_PeriodicCleanup_E2.postDialog)
                {
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _interceptorEventArgs.setReturnValue(_retVal);
                    TagDocuMD_PeriodicCleanup_E2.postDialog(_interceptorEventArgs);
                    _retVal = (XppObjectBase)_interceptorEventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::dialog", 44u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.dialog", 1, @"Fenvaza");
                }
            }
            return _retVal;
        }

        [DebuggerHidden]
        public override bool getFromDialog()
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.getFromDialogList.Count <= 0)
            {
                return basegetFromDialog();
            }
            System.Collections.Generic.Stack<int> _chainPos = default;
            try
            {
                _chainPos = getOrCreateChain(@"getFromDialog");
                _chainPos.Push(0);
                return TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextGetFromDialog(this);
            }
            finally
            {
                _chainPos.Pop();
                if (_chainPos.Count <= 0)
                {
                    removeChainPosition(@"getFromDialog");
                }
            }
        }

        public bool basegetFromDialog()
        {
            XppPrePostArgs _interceptorEventArgs = default;
            bool _entered = false;
            bool _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::getFromDialog", 55u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.getFromDialog", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.preGetFromDialog || null != TagDocuMD_PeriodicCleanup_E2.postGetFromDialog)
                {
                    _interceptorEventArgs = new XppPrePostArgs(this);
                    if (null != TagDocuMD_PeriodicCleanup_E2.preGetFromDialog)
                    {
                        TagDocuMD_PeriodicCleanup_E2.preGetFromDialog(_interceptorEventArgs);
                    }
                }
                bool _ret = false;
                _ret = base.getFromDialog();
                this.daysToKeep = CastHelper.ObjectToInt(this.dlgDaysToKeep.value());
                _retVal = _ret;
                if (null != TagDocuMD_PeriodicCleanup_E2.postGetFromDialog)
                {
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _interceptorEventArgs.setReturnValue(_retVal);
                    TagDocuMD_PeriodicCleanup_E2.postGetFromDialog(_interceptorEventArgs);
                    _retVal = CastHelper.ToBoolean(_interceptorEventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::getFromDialog", 55u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.getFromDialog", 1, @"Fenvaza");
                }
            }
            return _retVal;
        }

        [DebuggerHidden]
        public static TagDocuMD_PeriodicCleanup_E2 construct()
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.constructList.Count <= 0)
            {
                return baseconstruct();
            }
            try
            {
                if (null == TagDocuMD_PeriodicCleanup_E2.getConstructChain())
                {
                    TagDocuMD_PeriodicCleanup_E2.setConstructChain(new System.Collections.Generic.Stack<int>());
                }
                TagDocuMD_PeriodicCleanup_E2.getConstructChain().Push(0);
                return TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextConstruct(null);
            }
            finally
            {
                TagDocuMD_PeriodicCleanup_E2.getConstructChain().Pop();
                if (TagDocuMD_PeriodicCleanup_E2.getConstructChain().Count <= 0)
                {
                    TagDocuMD_PeriodicCleanup_E2.setConstructChain(null);
                }
            }
        }

        public static TagDocuMD_PeriodicCleanup_E2 baseconstruct()
        {
            XppPrePostArgs _interceptorEventArgs = default;
            bool _entered = false;
            TagDocuMD_PeriodicCleanup_E2 _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::construct", 60u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.construct", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.preConstruct || null != TagDocuMD_PeriodicCleanup_E2.postConstruct)
                {
                    _interceptorEventArgs = new XppPrePostArgs(null);
                    if (null != TagDocuMD_PeriodicCleanup_E2.preConstruct)
                    {
                        TagDocuMD_PeriodicCleanup_E2.preConstruct(_interceptorEventArgs);
                    }
                }
                _retVal = new TagDocuMD_PeriodicCleanup_E2();
                if (null != TagDocuMD_PeriodicCleanup_E2.postConstruct)
                {
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _interceptorEventArgs.setReturnValue(_retVal);
                    TagDocuMD_PeriodicCleanup_E2.postConstruct(_interceptorEventArgs);
                    _retVal = (TagDocuMD_PeriodicCleanup_E2)_interceptorEventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::construct", 60u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.construct", 1, @"Fenvaza");
                }
            }
            return _retVal;
        }

        [DebuggerHidden]
        public static string description()
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.descriptionList.Count <= 0)
            {
                return basedescription();
            }
            try
            {
                if (null == TagDocuMD_PeriodicCleanup_E2.getDescriptionChain())
                {
                    TagDocuMD_PeriodicCleanup_E2.setDescriptionChain(new System.Collections.Generic.Stack<int>());
                }
                TagDocuMD_PeriodicCleanup_E2.getDescriptionChain().Push(0);
                return TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextDescription(null);
            }
            finally
            {
                TagDocuMD_PeriodicCleanup_E2.getDescriptionChain().Pop();
                if (TagDocuMD_PeriodicCleanup_E2.getDescriptionChain().Count <= 0)
                {
                    TagDocuMD_PeriodicCleanup_E2.setDescriptionChain(null);
                }
            }
        }

        public static string basedescription()
        {
            XppPrePostArgs _interceptorEventArgs = default;
            bool _entered = false;
            string _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::description", 65u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.description", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.preDescription || null != TagDocuMD_PeriodicCleanup_E2.postDescription)
                {
                    _interceptorEventArgs = new XppPrePostArgs(null);
                    if (null != TagDocuMD_PeriodicCleanup_E2.preDescription)
                    {
                        TagDocuMD_PeriodicCleanup_E2.preDescription(_interceptorEventArgs);
                    }
                }
                _retVal = @"Email Body Cache cleanup - DocuMDTable_E2";
                if (null != TagDocuMD_PeriodicCleanup_E2.postDescription)
                {
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _interceptorEventArgs.setReturnValue(_retVal);
                    TagDocuMD_PeriodicCleanup_E2.postDescription(_interceptorEventArgs);
                    _retVal = CastHelper.ObjectToString(_interceptorEventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::description", 65u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.description", 1, @"Fenvaza");
                }
            }
            return _retVal;
        }

        [DebuggerHidden]
        protected override bool canRunInNewSession()
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.canRunInNewSessionList.Count <= 0)
            {
                return basecanRunInNewSession();
            }
            System.Collections.Generic.Stack<int> _chainPos = default;
            try
            {
                _chainPos = getOrCreateChain(@"canRunInNewSession");
                _chainPos.Push(0);
                return TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextCanRunInNewSession(this);
            }
            finally
            {
                _chainPos.Pop();
                if (_chainPos.Count <= 0)
                {
                    removeChainPosition(@"canRunInNewSession");
                }
            }
        }

        protected bool basecanRunInNewSession()
        {
            bool _entered = false;
            bool _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::canRunInNewSession", 70u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.canRunInNewSession", 1, @"Fenvaza");
                _retVal = true;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::canRunInNewSession", 70u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.canRunInNewSession", 1, @"Fenvaza");
                }
            }
            return _retVal;
        }

        [DebuggerHidden]
        public static void main([In]Args _args)
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.mainList.Count <= 0)
            {
                basemain(_args);
                return;
            }
            try
            {
                if (null == TagDocuMD_PeriodicCleanup_E2.getMainChain())
                {
                    TagDocuMD_PeriodicCleanup_E2.setMainChain(new System.Collections.Generic.Stack<int>());
                }
                TagDocuMD_PeriodicCleanup_E2.getMainChain().Push(0);
                TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextMain(null, _args);
            }
            finally
            {
                TagDocuMD_PeriodicCleanup_E2.getMainChain().Pop();
                if (TagDocuMD_PeriodicCleanup_E2.getMainChain().Count <= 0)
                {
                    TagDocuMD_PeriodicCleanup_E2.setMainChain(null);
                }
            }
        }

        public static void basemain([In]Args _args)
        {
            bool _entered = false;
            XppPrePostArgs _interceptorEventArgs = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::main", 78u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.main", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.preMain || null != TagDocuMD_PeriodicCleanup_E2.postMain)
                {
                    _interceptorEventArgs = new XppPrePostArgs(null);
                    if (null != TagDocuMD_PeriodicCleanup_E2.preMain)
                    {
                        _interceptorEventArgs.addArg(@"_args", _args);
                        TagDocuMD_PeriodicCleanup_E2.preMain(_interceptorEventArgs);
                        _args = (Args)_interceptorEventArgs.getArg(@"_args");
                    }
                }
                TagDocuMD_PeriodicCleanup_E2 _periodicCleanup;
                _periodicCleanup = TagDocuMD_PeriodicCleanup_E2.construct();
                if (_periodicCleanup.prompt())
                {
                    _periodicCleanup.runOperation();
                }
                if (null != TagDocuMD_PeriodicCleanup_E2.postMain)
                {
                    _interceptorEventArgs.setArg(@"_args", _args);
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagDocuMD_PeriodicCleanup_E2.postMain(_interceptorEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::main", 78u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.main", 1, @"Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void run()
        {
            if (TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.runList.Count <= 0)
            {
                baserun();
                return;
            }
            System.Collections.Generic.Stack<int> _chainPos = default;
            try
            {
                _chainPos = getOrCreateChain(@"run");
                _chainPos.Push(0);
                TagDocuMD_PeriodicCleanup_E2.TagDocuMD_PeriodicCleanup_E2CoCHelper.nextRun(this);
            }
            finally
            {
                _chainPos.Pop();
                if (_chainPos.Count <= 0)
                {
                    removeChainPosition(@"run");
                }
            }
        }

        public void baserun()
        {
            bool _entered = false;
            XppPrePostArgs _interceptorEventArgs = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::run", 116u);
                _entered = ManagedSessionState.EnterPublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.run", 1, @"Fenvaza");
                if (null != TagDocuMD_PeriodicCleanup_E2.preRun || null != TagDocuMD_PeriodicCleanup_E2.postRun)
                {
                    _interceptorEventArgs = new XppPrePostArgs(this);
                    if (null != TagDocuMD_PeriodicCleanup_E2.preRun)
                    {
                        TagDocuMD_PeriodicCleanup_E2.preRun(_interceptorEventArgs);
                    }
                }
                DocuMDTable_E2 _docuMDTable = new DocuMDTable_E2();
                DocuMDTable_E2 _temp_docuMDTable = new DocuMDTable_E2();
                DocuMDTmp_E2 _tmp = new DocuMDTmp_E2();
                utcdatetime _fromTime = DateTimeUtil.addDays(DateTimeUtil.getSystemDateTime(), UnaryMinusHelper.UnaryMinus(this.daysToKeep));
                _docuMDTable.Find(_docuMDTable.__tablehandle());
                FieldList _aggregateFields = new FieldList();
                int _fieldId = PredefinedFunctions.Fieldname2id(_docuMDTable.__tablehandle(), @"RecId");
                _aggregateFields.Add(_fieldId, 121);
                _docuMDTable.AggregationList(_aggregateFields);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_docuMDTable, PredefinedFunctions.Fieldname2id(_docuMDTable.__tablehandle(), @"CreatedDateTime")), new valueNode(_fromTime), 16), _docuMDTable);
                _docuMDTable.EndFind();
                long _maxRecIdBeforeInsert = _docuMDTable.RecId;
                long _batches = (_docuMDTable.RecId + 99) / 100;
                int _batchCounter = 0;
                do
                {
                    _batchCounter++;
                    PredefinedFunctions.ttsbegin();
                    _tmp.InsertPrepare();
                    FieldList _fieldList = new FieldList();
                    _fieldList.Add(DocuMDTmp_E2.__k_MDRecId_ID, 0);
                    _fieldList.Add(DocuMDTmp_E2.__k_CounterId_ID, 0);
                    _docuMDTable.Find(_docuMDTable.__tablehandle());
                    SelectFieldList _selectFields = new SelectFieldList();
                    int _fieldId2 = PredefinedFunctions.Fieldname2id(_docuMDTable.__tablehandle(), @"RecId");
                    _selectFields.AddField(_fieldId2, 0);
                    _selectFields.AddValue(_batchCounter);
                    _docuMDTable.AggregationFieldVar(_selectFields);
                    _docuMDTable.FirstOnly100();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_docuMDTable, PredefinedFunctions.Fieldname2id(_docuMDTable.__tablehandle(), @"createddatetime")), new valueNode(_fromTime), 16), _docuMDTable);
                    _tmp.InsertInto(_fieldList, _docuMDTable);
                    _temp_docuMDTable.Find(_temp_docuMDTable.__tablehandle());
                    _tmp.Join(2, _temp_docuMDTable, _tmp.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_tmp, DocuMDTmp_E2.__k_MDRecId_ID), PredefinedFunctions.newFieldExpr(_temp_docuMDTable, PredefinedFunctions.Fieldname2id(_temp_docuMDTable.__tablehandle(), @"RecId")), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_tmp, DocuMDTmp_E2.__k_CounterId_ID), new valueNode(_batchCounter), 18), 13), _tmp);
                    _temp_docuMDTable.DeleteAll();
                    _tmp.Find(_tmp.__tablehandle());
                    _tmp.DeleteAll();
                    PredefinedFunctions.ttscommit();
                }
                while (_batchCounter < _batches);
                _docuMDTable.Find(_docuMDTable.__tablehandle());
                FieldList _aggregateFields2 = new FieldList();
                int _fieldId3 = PredefinedFunctions.Fieldname2id(_docuMDTable.__tablehandle(), @"RecId");
                _aggregateFields2.Add(_fieldId3, 121);
                _docuMDTable.AggregationList(_aggregateFields2);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_docuMDTable, PredefinedFunctions.Fieldname2id(_docuMDTable.__tablehandle(), @"CreatedDateTime")), new valueNode(_fromTime), 16), _docuMDTable);
                _docuMDTable.EndFind();
                Global.info(PredefinedFunctions.strfmt(@"Deleted %1 records", new object[] { _maxRecIdBeforeInsert - _docuMDTable.RecId }));
                if (null != TagDocuMD_PeriodicCleanup_E2.postRun)
                {
                    _interceptorEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagDocuMD_PeriodicCleanup_E2.postRun(_interceptorEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagDocuMD_PeriodicCleanup_E2.xpp", @"Dynamics.AX.Application.TagDocuMD_PeriodicCleanup_E2::run", 116u);
                if (_entered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagDocuMD_PeriodicCleanup_E2.run", 1, @"Fenvaza");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getOrCreateChain(string _method)
        {
            if (null == this.chainPositions)
            {
                this.chainPositions = new Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> _chainPos;
            if (this.chainPositions.TryGetValue(_method, out _chainPos))
            {
                return _chainPos;
            }
            _chainPos = new System.Collections.Generic.Stack<int>();
            this.chainPositions.Add(_method, _chainPos);
            return _chainPos;
        }

        private void removeChainPosition(string _method)
        {
            this.chainPositions.Remove(_method);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getConstructChain()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDocuMD_PeriodicCleanup_E2).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructChain(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDocuMD_PeriodicCleanup_E2).TypeHandle.Value, 1), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getDescriptionChain()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDocuMD_PeriodicCleanup_E2).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setDescriptionChain(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDocuMD_PeriodicCleanup_E2).TypeHandle.Value, 2), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getMainChain()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDocuMD_PeriodicCleanup_E2).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainChain(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagDocuMD_PeriodicCleanup_E2).TypeHandle.Value, 3), _value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagDocuMD_PeriodicCleanup_E2), this);
            }
        }

        public delegate bool CanGoBatchJournalDelegate(TagDocuMD_PeriodicCleanup_E2 _instance);

        public delegate bool CanRunInNewSessionDelegate(TagDocuMD_PeriodicCleanup_E2 _instance);

        public delegate TagDocuMD_PeriodicCleanup_E2 ConstructDelegate();

        public delegate string DescriptionDelegate();

        public delegate XppObjectBase DialogDelegate(TagDocuMD_PeriodicCleanup_E2 _instance);

        public delegate bool GetFromDialogDelegate(TagDocuMD_PeriodicCleanup_E2 _instance);

        public delegate void MainDelegate(Args _args);

        public delegate object[] PackDelegate(TagDocuMD_PeriodicCleanup_E2 _instance);

        public delegate void RunDelegate(TagDocuMD_PeriodicCleanup_E2 _instance);

        public delegate bool UnpackDelegate(TagDocuMD_PeriodicCleanup_E2 _instance, object[] _packedClass);

        public class TagDocuMD_PeriodicCleanup_E2CoCHelper
        {
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.CanGoBatchJournalDelegate> canGoBatchJournalList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.CanGoBatchJournalDelegate>(4);
            public static System.Collections.Generic.List<System.Type> canGoBatchJournalTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.PackDelegate> packList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.PackDelegate>(4);
            public static System.Collections.Generic.List<System.Type> packTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.UnpackDelegate> unpackList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.UnpackDelegate>(4);
            public static System.Collections.Generic.List<System.Type> unpackTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.DialogDelegate> dialogList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.DialogDelegate>(4);
            public static System.Collections.Generic.List<System.Type> dialogTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.GetFromDialogDelegate> getFromDialogList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.GetFromDialogDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getFromDialogTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.ConstructDelegate> constructList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.ConstructDelegate>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.DescriptionDelegate> descriptionList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.DescriptionDelegate>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.CanRunInNewSessionDelegate> canRunInNewSessionList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.CanRunInNewSessionDelegate>(4);
            public static System.Collections.Generic.List<System.Type> canRunInNewSessionTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.MainDelegate> mainList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.MainDelegate>(4);
            public static System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.RunDelegate> runList = new System.Collections.Generic.List<TagDocuMD_PeriodicCleanup_E2.RunDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);

            [DebuggerHidden]
            public static bool nextCanGoBatchJournal(TagDocuMD_PeriodicCleanup_E2 instance)
            {
                System.Collections.Generic.Stack<int> _chainPos = instance.getOrCreateChain(@"canGoBatchJournal");
                if (null != _chainPos && null != canGoBatchJournalList && _chainPos.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos.Peek()) < canGoBatchJournalList.Count)
                    {
                        while (_thdIndex < canGoBatchJournalTypeList.Count
                            && !(instance.GetType().Equals(canGoBatchJournalTypeList[_thdIndex]) || instance.GetType().IsSubclassOf(canGoBatchJournalTypeList[_thdIndex])))
                        {
                            _thdIndex++;
                        }
                        if (_thdIndex < canGoBatchJournalList.Count)
                        {
                            TagDocuMD_PeriodicCleanup_E2.CanGoBatchJournalDelegate delegateFunction = canGoBatchJournalList[_thdIndex];
                            _chainPos.Pop();
                            _chainPos.Push(_thdIndex + 1);
                            return delegateFunction.Invoke(instance);
                        }
                        _chainPos.Pop();
                        _chainPos.Push(_thdIndex);
                    }
                }
                return instance.basecanGoBatchJournal();
            }

            [DebuggerHidden]
            public static object[] nextPack(TagDocuMD_PeriodicCleanup_E2 instance)
            {
                System.Collections.Generic.Stack<int> _chainPos = instance.getOrCreateChain(@"pack");
                if (null != _chainPos && null != packList && _chainPos.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos.Peek()) < packList.Count)
                    {
                        while (_thdIndex < packTypeList.Count
                            && !(instance.GetType().Equals(packTypeList[_thdIndex]) || instance.GetType().IsSubclassOf(packTypeList[_thdIndex])))
                        {
                            _thdIndex++;
                        }
                        if (_thdIndex < packList.Count)
                        {
                            TagDocuMD_PeriodicCleanup_E2.PackDelegate delegateFunction = packList[_thdIndex];
                            _chainPos.Pop();
                            _chainPos.Push(_thdIndex + 1);
                            return delegateFunction.Invoke(instance);
                        }
                        _chainPos.Pop();
                        _chainPos.Push(_thdIndex);
                    }
                }
                return instance.basepack();
            }

            [DebuggerHidden]
            public static bool nextUnpack(TagDocuMD_PeriodicCleanup_E2 instance, object[] arg0)
            {
                System.Collections.Generic.Stack<int> _chainPos = instance.getOrCreateChain(@"unpack");
                if (null != _chainPos && null != unpackList && _chainPos.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos.Peek()) < unpackList.Count)
                    {
                        while (_thdIndex < unpackTypeList.Count
                            && !(instance.GetType().Equals(unpackTypeList[_thdIndex]) || instance.GetType().IsSubclassOf(unpackTypeList[_thdIndex])))
                        {
                            _thdIndex++;
                        }
                        if (_thdIndex < unpackList.Count)
                        {
                            TagDocuMD_PeriodicCleanup_E2.UnpackDelegate delegateFunction = unpackList[_thdIndex];
                            _chainPos.Pop();
                            _chainPos.Push(_thdIndex + 1);
                            return delegateFunction.Invoke(instance, arg0);
                        }
                        _chainPos.Pop();
                        _chainPos.Push(_thdIndex);
                    }
                }
                return instance.baseunpack(arg0);
            }

            [DebuggerHidden]
            public static XppObjectBase nextDialog(TagDocuMD_PeriodicCleanup_E2 instance)
            {
                System.Collections.Generic.Stack<int> _chainPos = instance.getOrCreateChain(@"dialog");
                if (null != _chainPos && null != dialogList && _chainPos.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos.Peek()) < dialogList.Count)
                    {
                        while (_thdIndex < dialogTypeList.Count
                            && !(instance.GetType().Equals(dialogTypeList[_thdIndex]) || instance.GetType().IsSubclassOf(dialogTypeList[_thdIndex])))
                        {
                            _thdIndex++;
                        }
                        if (_thdIndex < dialogList.Count)
                        {
                            TagDocuMD_PeriodicCleanup_E2.DialogDelegate delegateFunction = dialogList[_thdIndex];
                            _chainPos.Pop();
                            _chainPos.Push(_thdIndex + 1);
                            return delegateFunction.Invoke(instance);
                        }
                        _chainPos.Pop();
                        _chainPos.Push(_thdIndex);
                    }
                }
                return instance.basedialog();
            }

            [DebuggerHidden]
            public static bool nextGetFromDialog(TagDocuMD_PeriodicCleanup_E2 instance)
            {
                System.Collections.Generic.Stack<int> _chainPos = instance.getOrCreateChain(@"getFromDialog");
                if (null != _chainPos && null != getFromDialogList && _chainPos.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos.Peek()) < getFromDialogList.Count)
                    {
                        while (_thdIndex < getFromDialogTypeList.Count
                            && !(instance.GetType().Equals(getFromDialogTypeList[_thdIndex]) || instance.GetType().IsSubclassOf(getFromDialogTypeList[_thdIndex])))
                        {
                            _thdIndex++;
                        }
                        if (_thdIndex < getFromDialogList.Count)
                        {
                            TagDocuMD_PeriodicCleanup_E2.GetFromDialogDelegate delegateFunction = getFromDialogList[_thdIndex];
                            _chainPos.Pop();
                            _chainPos.Push(_thdIndex + 1);
                            return delegateFunction.Invoke(instance);
                        }
                        _chainPos.Pop();
                        _chainPos.Push(_thdIndex);
                    }
                }
                return instance.basegetFromDialog();
            }

            [DebuggerHidden]
            public static TagDocuMD_PeriodicCleanup_E2 nextConstruct(TagDocuMD_PeriodicCleanup_E2 instance)
            {
                System.Collections.Generic.Stack<int> _chainPos = TagDocuMD_PeriodicCleanup_E2.getConstructChain();
                System.Collections.Generic.Stack<int> _chainPos2 = _chainPos;
                if (null != _chainPos && null != constructList && _chainPos2.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos2.Peek()) < constructList.Count)
                    {
                        TagDocuMD_PeriodicCleanup_E2.ConstructDelegate delegateFunction = constructList[_thdIndex];
                        System.Collections.Generic.Stack<int> chain = _chainPos2;
                        chain.Pop();
                        chain.Push(_thdIndex + 1);
                        return delegateFunction.Invoke();
                    }
                }
                return TagDocuMD_PeriodicCleanup_E2.baseconstruct();
            }

            [DebuggerHidden]
            public static string nextDescription(TagDocuMD_PeriodicCleanup_E2 instance)
            {
                System.Collections.Generic.Stack<int> _chainPos = TagDocuMD_PeriodicCleanup_E2.getDescriptionChain();
                System.Collections.Generic.Stack<int> _chainPos2 = _chainPos;
                if (null != _chainPos && null != descriptionList && _chainPos2.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos2.Peek()) < descriptionList.Count)
                    {
                        TagDocuMD_PeriodicCleanup_E2.DescriptionDelegate delegateFunction = descriptionList[_thdIndex];
                        System.Collections.Generic.Stack<int> chain = _chainPos2;
                        chain.Pop();
                        chain.Push(_thdIndex + 1);
                        return delegateFunction.Invoke();
                    }
                }
                return TagDocuMD_PeriodicCleanup_E2.basedescription();
            }

            [DebuggerHidden]
            public static bool nextCanRunInNewSession(TagDocuMD_PeriodicCleanup_E2 instance)
            {
                System.Collections.Generic.Stack<int> _chainPos = instance.getOrCreateChain(@"canRunInNewSession");
                if (null != _chainPos && null != canRunInNewSessionList && _chainPos.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos.Peek()) < canRunInNewSessionList.Count)
                    {
                        while (_thdIndex < canRunInNewSessionTypeList.Count
                            && !(instance.GetType().Equals(canRunInNewSessionTypeList[_thdIndex]) || instance.GetType().IsSubclassOf(canRunInNewSessionTypeList[_thdIndex])))
                        {
                            _thdIndex++;
                        }
                        if (_thdIndex < canRunInNewSessionList.Count)
                        {
                            TagDocuMD_PeriodicCleanup_E2.CanRunInNewSessionDelegate delegateFunction = canRunInNewSessionList[_thdIndex];
                            _chainPos.Pop();
                            _chainPos.Push(_thdIndex + 1);
                            return delegateFunction.Invoke(instance);
                        }
                        _chainPos.Pop();
                        _chainPos.Push(_thdIndex);
                    }
                }
                return instance.basecanRunInNewSession();
            }

            [DebuggerHidden]
            public static void nextMain(TagDocuMD_PeriodicCleanup_E2 instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> _chainPos = TagDocuMD_PeriodicCleanup_E2.getMainChain();
                System.Collections.Generic.Stack<int> _chainPos2 = _chainPos;
                if (null != _chainPos && null != mainList && _chainPos2.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos2.Peek()) < mainList.Count)
                    {
                        TagDocuMD_PeriodicCleanup_E2.MainDelegate delegateFunction = mainList[_thdIndex];
                        Args _arg0 = arg0;
                        System.Collections.Generic.Stack<int> chain = _chainPos2;
                        chain.Pop();
                        chain.Push(_thdIndex + 1);
                        delegateFunction.Invoke(_arg0);
                        return;
                    }
                }
                TagDocuMD_PeriodicCleanup_E2.basemain(arg0);
            }

            [DebuggerHidden]
            public static void nextRun(TagDocuMD_PeriodicCleanup_E2 instance)
            {
                System.Collections.Generic.Stack<int> _chainPos = instance.getOrCreateChain(@"run");
                if (null != _chainPos && null != runList && _chainPos.Count != 0)
                {
                    int _thdIndex;
                    if ((_thdIndex = _chainPos.Peek()) < runList.Count)
                    {
                        while (_thdIndex < runTypeList.Count
                            && !(instance.GetType().Equals(runTypeList[_thdIndex]) || instance.GetType().IsSubclassOf(runTypeList[_thdIndex])))
                        {
                            _thdIndex++;
                        }
                        if (_thdIndex < runList.Count)
                        {
                            TagDocuMD_PeriodicCleanup_E2.RunDelegate delegateFunction = runList[_thdIndex];
                            _chainPos.Pop();
                            _chainPos.Push(_thdIndex + 1);
                            delegateFunction.Invoke(instance);
                            return;
                        }
                        _chainPos.Pop();
                        _chainPos.Push(_thdIndex);
                    }
                }
                instance.baserun();
            }
        }
    }
}

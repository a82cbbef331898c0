namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class DragDropRecordID_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropRecordID_E2Id;
        public DictTable dictTable;
        public Common cursor;
        public Map fieldMap;
        public int fieldId1;
        public int fieldId2;
        public int fieldId3;
        public int tableId1;
        public int tableId2;
        public int tableid3;
        public static XppPrePostDelegate preGetFieldIdentifier1;
        public static XppPrePostDelegate postGetFieldIdentifier1;
        public static XppPrePostDelegate preGetFieldLabel1;
        public static XppPrePostDelegate postGetFieldLabel1;
        public static XppPrePostDelegate preGetIdentifierFromMethod;
        public static XppPrePostDelegate postGetIdentifierFromMethod;
        public static XppPrePostDelegate preGetFieldIdentifier2;
        public static XppPrePostDelegate postGetFieldIdentifier2;
        public static XppPrePostDelegate preGetFieldLabel2;
        public static XppPrePostDelegate postGetFieldLabel2;
        public static XppPrePostDelegate preGetFieldIdentifier3;
        public static XppPrePostDelegate postGetFieldIdentifier3;
        public static XppPrePostDelegate preGetFieldLabel3;
        public static XppPrePostDelegate postGetFieldLabel3;
        public static XppPrePostDelegate preGetConcatenatedIdentifiers;
        public static XppPrePostDelegate postGetConcatenatedIdentifiers;
        public static XppPrePostDelegate preGetIdentifiers;
        public static XppPrePostDelegate postGetIdentifiers;
        public static XppPrePostDelegate preParmCursor;
        public static XppPrePostDelegate postParmCursor;
        public static XppPrePostDelegate preConstruct;
        public static XppPrePostDelegate postConstruct;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> nestedCounterStacks;

        [DebuggerHidden]
        public DragDropRecordID_E2()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropRecordID_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DragDropRecordID_E2");
                __k_DragDropRecordID_E2Id = PredefinedFunctions.ClassName2Id("DragDropRecordID_E2");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        private void __InitFields()
        {
            this.cursor = new Common();
        }

        public override int handle()
        {
            return __k_DragDropRecordID_E2Id;
        }

        public string getFieldIdentifier1Core()
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier1", 0x1b);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier1", 1, "Fenvaza");
                if ((preGetFieldIdentifier1 != null) || (postGetFieldIdentifier1 != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetFieldIdentifier1 != null)
                    {
                        preGetFieldIdentifier1(args);
                    }
                }
                string identifierFromMethod = this.getIdentifierFromMethod("getFieldIdentifier1");
                if (!string.IsNullOrEmpty(identifierFromMethod))
                {
                    str = identifierFromMethod;
                }
                else if (TrueFalseHelper.TrueFalse(this.fieldId1))
                {
                    str = PredefinedFunctions.strfmt("%1", new object[] { this.cursor.LoadField(this.fieldId1) });
                }
                else
                {
                    if (TrueFalseHelper.TrueFalse(this.dictTable.Titlefield1()))
                    {
                        identifierFromMethod = PredefinedFunctions.strfmt("%1", new object[] { this.cursor.LoadField(this.dictTable.Titlefield1()) });
                    }
                    str = !string.IsNullOrEmpty(identifierFromMethod) ? identifierFromMethod : "";
                }
                if (postGetFieldIdentifier1 != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetFieldIdentifier1(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier1", 0x1b);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier1", 1, "Fenvaza");
                }
            }
            return str;
        }

        public string getFieldLabel1Core()
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel1", 0x2f);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel1", 1, "Fenvaza");
                if ((preGetFieldLabel1 != null) || (postGetFieldLabel1 != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetFieldLabel1 != null)
                    {
                        preGetFieldLabel1(args);
                    }
                }
                string identifierFromMethod = this.getIdentifierFromMethod("getFieldLabel1");
                if (!string.IsNullOrEmpty(identifierFromMethod))
                {
                    str = identifierFromMethod;
                }
                else if (TrueFalseHelper.TrueFalse(this.fieldId1))
                {
                    str = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.Fieldid2pname(this.tableId1, this.fieldId1, 0) });
                }
                else
                {
                    if (TrueFalseHelper.TrueFalse(this.dictTable.Titlefield1()))
                    {
                        identifierFromMethod = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.Fieldid2pname(this.dictTable.Id(), this.dictTable.Titlefield1(), 0) });
                    }
                    str = !string.IsNullOrEmpty(identifierFromMethod) ? identifierFromMethod : "";
                }
                if (postGetFieldLabel1 != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetFieldLabel1(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel1", 0x2f);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel1", 1, "Fenvaza");
                }
            }
            return str;
        }

        public string getIdentifierFromMethodCore([In] string _methodName)
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifierFromMethod", 60);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getIdentifierFromMethod", 1, "Fenvaza");
                if ((preGetIdentifierFromMethod != null) || (postGetIdentifierFromMethod != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetIdentifierFromMethod != null)
                    {
                        args.addArg("_methodName", _methodName);
                        preGetIdentifierFromMethod(args);
                        _methodName = CastHelper.ObjectToString(args.getArg("_methodName"));
                    }
                }
                string nullString = PredefinedFunctions.GetNullString();
                if (SysDictTable.hasMethod(this.dictTable, _methodName))
                {
                    nullString = CastHelper.ObjectToString(this.dictTable.Callobject(_methodName, this.cursor, new object[0]));
                }
                str = nullString;
                if (postGetIdentifierFromMethod != null)
                {
                    args.setArg("_methodName", _methodName);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetIdentifierFromMethod(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifierFromMethod", 60);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getIdentifierFromMethod", 1, "Fenvaza");
                }
            }
            return str;
        }

        public string getFieldIdentifier2Core()
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier2", 0x4d);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier2", 1, "Fenvaza");
                if ((preGetFieldIdentifier2 != null) || (postGetFieldIdentifier2 != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetFieldIdentifier2 != null)
                    {
                        preGetFieldIdentifier2(args);
                    }
                }
                string identifierFromMethod = this.getIdentifierFromMethod("getFieldIdentifier2");
                if (!string.IsNullOrEmpty(identifierFromMethod))
                {
                    str = identifierFromMethod;
                }
                else if (TrueFalseHelper.TrueFalse(this.fieldId2))
                {
                    str = PredefinedFunctions.strfmt("%1", new object[] { this.cursor.LoadField(this.fieldId2) });
                }
                else if (TrueFalseHelper.TrueFalse(this.dictTable.Titlefield2()))
                {
                    str = PredefinedFunctions.strfmt("%1", new object[] { this.cursor.LoadField(this.dictTable.Titlefield2()) });
                }
                else
                {
                    str = "";
                }
                if (postGetFieldIdentifier2 != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetFieldIdentifier2(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier2", 0x4d);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier2", 1, "Fenvaza");
                }
            }
            return str;
        }

        public string getFieldLabel2Core()
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel2", 0x5e);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel2", 1, "Fenvaza");
                if ((preGetFieldLabel2 != null) || (postGetFieldLabel2 != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetFieldLabel2 != null)
                    {
                        preGetFieldLabel2(args);
                    }
                }
                string identifierFromMethod = this.getIdentifierFromMethod("getFieldLabel2");
                if (!string.IsNullOrEmpty(identifierFromMethod))
                {
                    str = identifierFromMethod;
                }
                else if (TrueFalseHelper.TrueFalse(this.fieldId2))
                {
                    str = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.Fieldid2pname(this.tableId2, this.fieldId2, 0) });
                }
                else if (TrueFalseHelper.TrueFalse(this.dictTable.Titlefield2()))
                {
                    str = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.Fieldid2pname(this.dictTable.Id(), this.dictTable.Titlefield2(), 0) });
                }
                else
                {
                    str = "";
                }
                if (postGetFieldLabel2 != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetFieldLabel2(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel2", 0x5e);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel2", 1, "Fenvaza");
                }
            }
            return str;
        }

        public string getFieldIdentifier3Core()
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier3", 0x70);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier3", 1, "Fenvaza");
                if ((preGetFieldIdentifier3 != null) || (postGetFieldIdentifier3 != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetFieldIdentifier3 != null)
                    {
                        preGetFieldIdentifier3(args);
                    }
                }
                string identifierFromMethod = this.getIdentifierFromMethod("getFieldIdentifier3");
                if (!string.IsNullOrEmpty(identifierFromMethod))
                {
                    str = identifierFromMethod;
                }
                else if (TrueFalseHelper.TrueFalse(this.fieldId3))
                {
                    str = PredefinedFunctions.strfmt("%1", new object[] { this.cursor.LoadField(this.fieldId3) });
                }
                else
                {
                    int num = PredefinedFunctions.Fieldname2id(this.cursor.TableId, "Name");
                    if (TrueFalseHelper.TrueFalse(num))
                    {
                        str = PredefinedFunctions.strfmt("%1", new object[] { this.cursor.LoadField(num) });
                    }
                    else
                    {
                        str = "";
                    }
                }
                if (postGetFieldIdentifier3 != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetFieldIdentifier3(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier3", 0x70);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier3", 1, "Fenvaza");
                }
            }
            return str;
        }

        public string getFieldLabel3Core()
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel3", 130);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel3", 1, "Fenvaza");
                if ((preGetFieldLabel3 != null) || (postGetFieldLabel3 != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetFieldLabel3 != null)
                    {
                        preGetFieldLabel3(args);
                    }
                }
                string identifierFromMethod = this.getIdentifierFromMethod("getFieldLabel3");
                if (!string.IsNullOrEmpty(identifierFromMethod))
                {
                    str = identifierFromMethod;
                }
                else if (TrueFalseHelper.TrueFalse(this.fieldId3))
                {
                    str = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.Fieldid2pname(this.tableid3, this.fieldId3, 0) });
                }
                else
                {
                    int num = PredefinedFunctions.Fieldname2id(this.cursor.TableId, "Name");
                    if (TrueFalseHelper.TrueFalse(num))
                    {
                        str = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.Fieldid2pname(this.dictTable.Id(), num, 0) });
                    }
                    else
                    {
                        str = "";
                    }
                }
                if (postGetFieldLabel3 != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetFieldLabel3(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel3", 130);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel3", 1, "Fenvaza");
                }
            }
            return str;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string getConcatenatedIdentifiersCore([In] int numOfIds, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getConcatenatedIdentifiers", 0x94);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getConcatenatedIdentifiers", 1, "Fenvaza");
                if ((preGetConcatenatedIdentifiers != null) || (postGetConcatenatedIdentifiers != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetConcatenatedIdentifiers != null)
                    {
                        args.addArg("numOfIds", numOfIds);
                        preGetConcatenatedIdentifiers(args);
                        numOfIds = CastHelper.ObjectToInt(args.getArg("numOfIds"));
                    }
                }
                if (EqualHelper.Equal(this.getFieldLabel2(), this.getFieldLabel1()))
                {
                    numOfIds = 1;
                }
                if ((numOfIds == 3) && (!EqualHelper.Equal(this.getFieldLabel3(), this.getFieldLabel2()) ? EqualHelper.Equal(this.getFieldLabel3(), this.getFieldLabel1()) : true))
                {
                    numOfIds--;
                }
                if ((numOfIds == 3) && !TrueFalseHelper.TrueFalse(this.getFieldIdentifier3()))
                {
                    numOfIds = 2;
                }
                if (numOfIds == 1)
                {
                    str = PredefinedFunctions.strfmt("%1: %2", new object[] { this.getFieldLabel1(), this.getFieldIdentifier1() });
                }
                else if (numOfIds == 2)
                {
                    str = PredefinedFunctions.strfmt("%1: %2  |  %3: %4", new object[] { this.getFieldLabel1(), this.getFieldIdentifier1(), this.getFieldLabel2(), this.getFieldIdentifier2() });
                }
                else
                {
                    str = PredefinedFunctions.strfmt("%1: %2  |  %3: %4  |  %5: %6", new object[] { this.getFieldLabel1(), this.getFieldIdentifier1(), this.getFieldLabel2(), this.getFieldIdentifier2(), this.getFieldLabel3(), this.getFieldIdentifier3() });
                }
                if (postGetConcatenatedIdentifiers != null)
                {
                    args.setArg("numOfIds", numOfIds);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetConcatenatedIdentifiers(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getConcatenatedIdentifiers", 0x94);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getConcatenatedIdentifiers", 1, "Fenvaza");
                }
            }
            return str;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string getIdentifiersCore([In] int numOfIds, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            string str;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifiers", 0xa6);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getIdentifiers", 1, "Fenvaza");
                if ((preGetIdentifiers != null) || (postGetIdentifiers != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetIdentifiers != null)
                    {
                        args.addArg("numOfIds", numOfIds);
                        preGetIdentifiers(args);
                        numOfIds = CastHelper.ObjectToInt(args.getArg("numOfIds"));
                    }
                }
                if (EqualHelper.Equal(this.getFieldLabel2(), this.getFieldLabel1()))
                {
                    numOfIds = 1;
                }
                if ((numOfIds == 3) && (!EqualHelper.Equal(this.getFieldLabel3(), this.getFieldLabel2()) ? EqualHelper.Equal(this.getFieldLabel3(), this.getFieldLabel1()) : true))
                {
                    numOfIds--;
                }
                if ((numOfIds == 3) && !TrueFalseHelper.TrueFalse(this.getFieldIdentifier3()))
                {
                    numOfIds = 2;
                }
                if (numOfIds == 1)
                {
                    str = PredefinedFunctions.strfmt("%2", new object[] { this.getFieldLabel1(), this.getFieldIdentifier1() });
                }
                else if (numOfIds == 2)
                {
                    str = PredefinedFunctions.strfmt("%2 | %4", new object[] { this.getFieldLabel1(), this.getFieldIdentifier1(), this.getFieldLabel2(), this.getFieldIdentifier2() });
                }
                else
                {
                    str = PredefinedFunctions.strfmt("%2 | %4 | %6", new object[] { this.getFieldLabel1(), this.getFieldIdentifier1(), this.getFieldLabel2(), this.getFieldIdentifier2(), this.getFieldLabel3(), this.getFieldIdentifier3() });
                }
                if (postGetIdentifiers != null)
                {
                    args.setArg("numOfIds", numOfIds);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    postGetIdentifiers(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifiers", 0xa6);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getIdentifiers", 1, "Fenvaza");
                }
            }
            return str;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public Common parmCursorCore([In] Common _cursor, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            Common common;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::parmCursor", 0xac);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.parmCursor", 1, "Fenvaza");
                if ((preParmCursor != null) || (postParmCursor != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preParmCursor != null)
                    {
                        args.addArg("_cursor", _cursor);
                        preParmCursor(args);
                        object obj2 = CastHelper.ObjectToCommon(args.getArg("_cursor"));
                        if (obj2 != null)
                        {
                            _cursor = (Common)obj2;
                        }
                        else
                        {
                            _cursor = new Common();
                            _cursor.SetNullCursor();
                        }
                    }
                }
                this.cursor = _cursor;
                common = this.cursor;
                if (postParmCursor != null)
                {
                    args.setArg("_cursor", _cursor);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(common);
                    postParmCursor(args);
                    object obj3 = CastHelper.ObjectToCommon(args.getReturnValue());
                    if (obj3 != null)
                    {
                        common = (Common)obj3;
                    }
                    else
                    {
                        common = new Common();
                        common.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::parmCursor", 0xac);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.parmCursor", 1, "Fenvaza");
                }
            }
            return common;
        }

        private void initDictTable()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initDictTable", 0xb2);
                this.dictTable = (DictTable)new DictTable(this.cursor.TableId).VerifyKernelClass();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initDictTable", 0xb2);
            }
        }

        private void initFieldMap([In] Map _fieldMap)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initFieldMap", 0xd9);
                this.fieldMap = _fieldMap;
                if ((TrueFalseHelper.TrueFalse(this.fieldMap) && TrueFalseHelper.TrueFalse(this.fieldMap.elements())) ? true : false)
                {
                    MapEnumerator enumerator = this.fieldMap.getEnumerator();
                    int num = 0;
                    while (enumerator.Movenext() ? (num <= 3) : false)
                    {
                        object[] objArray;
                        num++;
                        int num2 = num;
                        if (EqualHelper.Equal(num2, 1))
                        {
                            objArray = CastHelper.ObjectToContainer(enumerator.currentValue());
                            this.tableId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 1));
                            this.fieldId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 2));
                            continue;
                        }
                        if (EqualHelper.Equal(num2, 2))
                        {
                            objArray = CastHelper.ObjectToContainer(enumerator.currentValue());
                            this.tableId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 1));
                            this.fieldId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 2));
                            continue;
                        }
                        if (EqualHelper.Equal(num2, 3))
                        {
                            objArray = CastHelper.ObjectToContainer(enumerator.currentValue());
                            this.tableid3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 1));
                            this.fieldId3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(objArray, 2));
                        }
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initFieldMap", 0xd9);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public virtual string getConcatenatedIdentifiers([In] int numOfIds, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                numOfIds = 3;
            }
            if (DragDropRecordID_E2CoCHelper.getConcatenatedIdentifiersList.Count <= 0)
            {
                return this.getConcatenatedIdentifiersCore(numOfIds, _useDefault);
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getConcatenatedIdentifiers");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetConcatenatedIdentifiers(this, numOfIds, _useDefault);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getConcatenatedIdentifiers");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public virtual string getIdentifiers([In] int numOfIds, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                numOfIds = 3;
            }
            if (DragDropRecordID_E2CoCHelper.getIdentifiersList.Count <= 0)
            {
                return this.getIdentifiersCore(numOfIds, _useDefault);
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getIdentifiers");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetIdentifiers(this, numOfIds, _useDefault);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getIdentifiers");
                }
            }
        }

        [DebuggerHidden]
        public virtual string getFieldIdentifier1()
        {
            if (DragDropRecordID_E2CoCHelper.getFieldIdentifier1List.Count <= 0)
            {
                return this.getFieldIdentifier1Core();
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getFieldIdentifier1");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier1(this);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getFieldIdentifier1");
                }
            }
        }

        [DebuggerHidden]
        public virtual string getFieldIdentifier2()
        {
            if (DragDropRecordID_E2CoCHelper.getFieldIdentifier2List.Count <= 0)
            {
                return this.getFieldIdentifier2Core();
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getFieldIdentifier2");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier2(this);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getFieldIdentifier2");
                }
            }
        }

        [DebuggerHidden]
        public virtual string getFieldIdentifier3()
        {
            if (DragDropRecordID_E2CoCHelper.getFieldIdentifier3List.Count <= 0)
            {
                return this.getFieldIdentifier3Core();
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getFieldIdentifier3");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier3(this);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getFieldIdentifier3");
                }
            }
        }

        [DebuggerHidden]
        public virtual string getFieldLabel1()
        {
            if (DragDropRecordID_E2CoCHelper.getFieldLabel1List.Count <= 0)
            {
                return this.getFieldLabel1Core();
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getFieldLabel1");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldLabel1(this);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getFieldLabel1");
                }
            }
        }

        [DebuggerHidden]
        public virtual string getFieldLabel2()
        {
            if (DragDropRecordID_E2CoCHelper.getFieldLabel2List.Count <= 0)
            {
                return this.getFieldLabel2Core();
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getFieldLabel2");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldLabel2(this);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getFieldLabel2");
                }
            }
        }

        [DebuggerHidden]
        public virtual string getFieldLabel3()
        {
            if (DragDropRecordID_E2CoCHelper.getFieldLabel3List.Count <= 0)
            {
                return this.getFieldLabel3Core();
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getFieldLabel3");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldLabel3(this);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getFieldLabel3");
                }
            }
        }

        [DebuggerHidden]
        public virtual string getIdentifierFromMethod([In] string _methodName)
        {
            if (DragDropRecordID_E2CoCHelper.getIdentifierFromMethodList.Count <= 0)
            {
                return this.getIdentifierFromMethodCore(_methodName);
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("getIdentifierFromMethod");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetIdentifierFromMethod(this, _methodName);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("getIdentifierFromMethod");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public virtual Common parmCursor([In] Common _cursor, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                _cursor = this.cursor;
            }
            if (DragDropRecordID_E2CoCHelper.parmCursorList.Count <= 0)
            {
                return this.parmCursorCore(_cursor, _useDefault);
            }
            Stack<int> nestedCounter = null;
            try
            {
                nestedCounter = this.getNestedCounter("parmCursor");
                nestedCounter.Push(0);
                return DragDropRecordID_E2CoCHelper.nextParmCursor(this, _cursor, _useDefault);
            }
            finally
            {
                nestedCounter.Pop();
                if (nestedCounter.Count <= 0)
                {
                    this.removeNestedCounter("parmCursor");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static DragDropRecordID_E2 constructCore([In] Common _cursor, [In] Map _fieldMap, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            DragDropRecordID_E2 dragDropRecordID_E;
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::construct", 230);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.construct", 1, "Fenvaza");
                if ((preConstruct != null) || (postConstruct != null))
                {
                    args = new XppPrePostArgs(null);
                    if (preConstruct != null)
                    {
                        args.addArg("_cursor", _cursor);
                        args.addArg("_fieldMap", _fieldMap);
                        preConstruct(args);
                        object obj2 = CastHelper.ObjectToCommon(args.getArg("_cursor"));
                        if (obj2 != null)
                        {
                            _cursor = (Common)obj2;
                        }
                        else
                        {
                            _cursor = new Common();
                            _cursor.SetNullCursor();
                        }
                        _fieldMap = (Map)args.getArg("_fieldMap");
                    }
                }
                DragDropRecordID_E2 consId = new DragDropRecordID_E2();
                consId.parmCursor(_cursor, false);
                consId.initDictTable();
                consId.initFieldMap(_fieldMap);
                dragDropRecordID_E = consId;
                if (postConstruct != null)
                {
                    args.setArg("_cursor", _cursor);
                    args.setArg("_fieldMap", _fieldMap);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(dragDropRecordID_E);
                    postConstruct(args);
                    dragDropRecordID_E = (DragDropRecordID_E2)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::construct", 230);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.construct", 1, "Fenvaza");
                }
            }
            return dragDropRecordID_E;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static DragDropRecordID_E2 construct([In] Common _cursor, [In] Map _fieldMap, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                _fieldMap = null;
            }
            if (DragDropRecordID_E2CoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getConstructNestedCounter() == null)
                    {
                        setConstructNestedCounter(new Stack<int>());
                    }
                    getConstructNestedCounter().Push(0);
                    return DragDropRecordID_E2CoCHelper.nextConstruct(null, _cursor, _fieldMap, _useDefault);
                }
                finally
                {
                    getConstructNestedCounter().Pop();
                    if (getConstructNestedCounter().Count <= 0)
                    {
                        setConstructNestedCounter(null);
                    }
                }
            }
            return constructCore(_cursor, _fieldMap, _useDefault);
        }

        [DebuggerHidden]
        public string getConcatenatedIdentifiers()
        {
            int numOfIds = 0;
            return getConcatenatedIdentifiers(numOfIds, true);
        }

        [DebuggerHidden]
        public string getConcatenatedIdentifiers([In] int numOfIds)
        {
            return getConcatenatedIdentifiers(numOfIds, false);
        }

        [DebuggerHidden]
        public string getIdentifiers()
        {
            int numOfIds = 0;
            return getIdentifiers(numOfIds, true);
        }

        [DebuggerHidden]
        public string getIdentifiers([In] int numOfIds)
        {
            return getIdentifiers(numOfIds, false);
        }

        [DebuggerHidden]
        public static DragDropRecordID_E2 construct([In] Common _cursor)
        {
            Map fieldMap = null;
            return construct(_cursor, fieldMap, true);
        }

        [DebuggerHidden]
        public static DragDropRecordID_E2 construct([In] Common _cursor, [In] Map _fieldMap)
        {
            return construct(_cursor, _fieldMap, false);
        }

        public class DragDropRecordID_E2CoCHelper
        {
            public static List<GetFieldIdentifier1Delegate> getFieldIdentifier1List = new List<GetFieldIdentifier1Delegate>(4);
            public static List<Type> getFieldIdentifier1TypeList = new List<Type>(4);
            public static List<GetFieldLabel1Delegate> getFieldLabel1List = new List<GetFieldLabel1Delegate>(4);
            public static List<Type> getFieldLabel1TypeList = new List<Type>(4);
            public static List<GetIdentifierFromMethodDelegate> getIdentifierFromMethodList = new List<GetIdentifierFromMethodDelegate>(4);
            public static List<Type> getIdentifierFromMethodTypeList = new List<Type>(4);
            public static List<GetFieldIdentifier2Delegate> getFieldIdentifier2List = new List<GetFieldIdentifier2Delegate>(4);
            public static List<Type> getFieldIdentifier2TypeList = new List<Type>(4);
            public static List<GetFieldLabel2Delegate> getFieldLabel2List = new List<GetFieldLabel2Delegate>(4);
            public static List<Type> getFieldLabel2TypeList = new List<Type>(4);
            public static List<GetFieldIdentifier3Delegate> getFieldIdentifier3List = new List<GetFieldIdentifier3Delegate>(4);
            public static List<Type> getFieldIdentifier3TypeList = new List<Type>(4);
            public static List<GetFieldLabel3Delegate> getFieldLabel3List = new List<GetFieldLabel3Delegate>(4);
            public static List<Type> getFieldLabel3TypeList = new List<Type>(4);
            public static List<GetConcatenatedIdentifiersDelegate> getConcatenatedIdentifiersList = new List<GetConcatenatedIdentifiersDelegate>(4);
            public static List<Type> getConcatenatedIdentifiersTypeList = new List<Type>(4);
            public static List<GetIdentifiersDelegate> getIdentifiersList = new List<GetIdentifiersDelegate>(4);
            public static List<Type> getIdentifiersTypeList = new List<Type>(4);
            public static List<ParmCursorDelegate> parmCursorList = new List<ParmCursorDelegate>(4);
            public static List<Type> parmCursorTypeList = new List<Type>(4);
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);

            [DebuggerHidden]
            public static string nextGetFieldIdentifier1(DragDropRecordID_E2 instance)
            {
                Stack<int> stack = instance.getNestedCounter("getFieldIdentifier1");
                if (stack != null && getFieldIdentifier1List != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getFieldIdentifier1List.Count)
                    {
                        while (depth < getFieldIdentifier1TypeList.Count
                            && !(instance.GetType().Equals(getFieldIdentifier1TypeList[depth]) || instance.GetType().IsSubclassOf(getFieldIdentifier1TypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getFieldIdentifier1List.Count)
                        {
                            GetFieldIdentifier1Delegate funcPtr = getFieldIdentifier1List[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getFieldIdentifier1Core();
            }

            [DebuggerHidden]
            public static string nextGetFieldLabel1(DragDropRecordID_E2 instance)
            {
                Stack<int> stack = instance.getNestedCounter("getFieldLabel1");
                if (stack != null && getFieldLabel1List != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getFieldLabel1List.Count)
                    {
                        while (depth < getFieldLabel1TypeList.Count
                            && !(instance.GetType().Equals(getFieldLabel1TypeList[depth]) || instance.GetType().IsSubclassOf(getFieldLabel1TypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getFieldLabel1List.Count)
                        {
                            GetFieldLabel1Delegate funcPtr = getFieldLabel1List[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getFieldLabel1Core();
            }

            [DebuggerHidden]
            public static string nextGetIdentifierFromMethod(DragDropRecordID_E2 instance, string arg0)
            {
                Stack<int> stack = instance.getNestedCounter("getIdentifierFromMethod");
                if (stack != null && getIdentifierFromMethodList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getIdentifierFromMethodList.Count)
                    {
                        while (depth < getIdentifierFromMethodTypeList.Count
                            && !(instance.GetType().Equals(getIdentifierFromMethodTypeList[depth]) || instance.GetType().IsSubclassOf(getIdentifierFromMethodTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getIdentifierFromMethodList.Count)
                        {
                            GetIdentifierFromMethodDelegate funcPtr = getIdentifierFromMethodList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getIdentifierFromMethodCore(arg0);
            }

            [DebuggerHidden]
            public static string nextGetFieldIdentifier2(DragDropRecordID_E2 instance)
            {
                Stack<int> stack = instance.getNestedCounter("getFieldIdentifier2");
                if (stack != null && getFieldIdentifier2List != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getFieldIdentifier2List.Count)
                    {
                        while (depth < getFieldIdentifier2TypeList.Count
                            && !(instance.GetType().Equals(getFieldIdentifier2TypeList[depth]) || instance.GetType().IsSubclassOf(getFieldIdentifier2TypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getFieldIdentifier2List.Count)
                        {
                            GetFieldIdentifier2Delegate funcPtr = getFieldIdentifier2List[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getFieldIdentifier2Core();
            }

            [DebuggerHidden]
            public static string nextGetFieldLabel2(DragDropRecordID_E2 instance)
            {
                Stack<int> stack = instance.getNestedCounter("getFieldLabel2");
                if (stack != null && getFieldLabel2List != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getFieldLabel2List.Count)
                    {
                        while (depth < getFieldLabel2TypeList.Count
                            && !(instance.GetType().Equals(getFieldLabel2TypeList[depth]) || instance.GetType().IsSubclassOf(getFieldLabel2TypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getFieldLabel2List.Count)
                        {
                            GetFieldLabel2Delegate funcPtr = getFieldLabel2List[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getFieldLabel2Core();
            }

            [DebuggerHidden]
            public static string nextGetFieldIdentifier3(DragDropRecordID_E2 instance)
            {
                Stack<int> stack = instance.getNestedCounter("getFieldIdentifier3");
                if (stack != null && getFieldIdentifier3List != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getFieldIdentifier3List.Count)
                    {
                        while (depth < getFieldIdentifier3TypeList.Count
                            && !(instance.GetType().Equals(getFieldIdentifier3TypeList[depth]) || instance.GetType().IsSubclassOf(getFieldIdentifier3TypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getFieldIdentifier3List.Count)
                        {
                            GetFieldIdentifier3Delegate funcPtr = getFieldIdentifier3List[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getFieldIdentifier3Core();
            }

            [DebuggerHidden]
            public static string nextGetFieldLabel3(DragDropRecordID_E2 instance)
            {
                Stack<int> stack = instance.getNestedCounter("getFieldLabel3");
                if (stack != null && getFieldLabel3List != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getFieldLabel3List.Count)
                    {
                        while (depth < getFieldLabel3TypeList.Count
                            && !(instance.GetType().Equals(getFieldLabel3TypeList[depth]) || instance.GetType().IsSubclassOf(getFieldLabel3TypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getFieldLabel3List.Count)
                        {
                            GetFieldLabel3Delegate funcPtr = getFieldLabel3List[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getFieldLabel3Core();
            }

            [DebuggerHidden]
            public static string nextGetConcatenatedIdentifiers(DragDropRecordID_E2 instance, int arg0, bool arg1)
            {
                Stack<int> stack = instance.getNestedCounter("getConcatenatedIdentifiers");
                if (stack != null && getConcatenatedIdentifiersList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getConcatenatedIdentifiersList.Count)
                    {
                        while (depth < getConcatenatedIdentifiersTypeList.Count
                            && !(instance.GetType().Equals(getConcatenatedIdentifiersTypeList[depth]) || instance.GetType().IsSubclassOf(getConcatenatedIdentifiersTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getConcatenatedIdentifiersList.Count)
                        {
                            GetConcatenatedIdentifiersDelegate funcPtr = getConcatenatedIdentifiersList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getConcatenatedIdentifiersCore(arg0, arg1);
            }

            [DebuggerHidden]
            public static string nextGetIdentifiers(DragDropRecordID_E2 instance, int arg0, bool arg1)
            {
                Stack<int> stack = instance.getNestedCounter("getIdentifiers");
                if (stack != null && getIdentifiersList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getIdentifiersList.Count)
                    {
                        while (depth < getIdentifiersTypeList.Count
                            && !(instance.GetType().Equals(getIdentifiersTypeList[depth]) || instance.GetType().IsSubclassOf(getIdentifiersTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getIdentifiersList.Count)
                        {
                            GetIdentifiersDelegate funcPtr = getIdentifiersList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getIdentifiersCore(arg0, arg1);
            }

            [DebuggerHidden]
            public static Common nextParmCursor(DragDropRecordID_E2 instance, Common arg0, bool arg1)
            {
                Stack<int> stack = instance.getNestedCounter("parmCursor");
                if (stack != null && parmCursorList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < parmCursorList.Count)
                    {
                        while (depth < parmCursorTypeList.Count
                            && !(instance.GetType().Equals(parmCursorTypeList[depth]) || instance.GetType().IsSubclassOf(parmCursorTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < parmCursorList.Count)
                        {
                            ParmCursorDelegate funcPtr = parmCursorList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.parmCursorCore(arg0, arg1);
            }

            [DebuggerHidden]
            public static DragDropRecordID_E2 nextConstruct(DragDropRecordID_E2 instance, Common arg0, Map arg1, bool arg2)
            {
                Stack<int> stack = DragDropRecordID_E2.getConstructNestedCounter();
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int depth;
                    if ((depth = stack.Peek()) < constructList.Count)
                    {
                        ConstructDelegate funcPtr = constructList[depth];
                        stack.Pop();
                        stack.Push(depth + 1);
                        return funcPtr(arg0, arg1);
                    }
                }
                return DragDropRecordID_E2.constructCore(arg0, arg1, arg2);
            }
        }

        private Stack<int> getNestedCounter(string _nestedCounterStackKey)
        {
            if (this.nestedCounterStacks == null)
            {
                this.nestedCounterStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> nestedCounter;
            if (this.nestedCounterStacks.TryGetValue(_nestedCounterStackKey, out nestedCounter))
            {
                return nestedCounter;
            }
            nestedCounter = new Stack<int>();
            this.nestedCounterStacks.Add(_nestedCounterStackKey, nestedCounter);
            return nestedCounter;
        }

        private void removeNestedCounter(string _nestedCounterStackKey)
        {
            this.nestedCounterStacks.Remove(_nestedCounterStackKey);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropRecordID_E2), this);
            }
        }

        [SpecialName]
        public static Stack<int> getConstructNestedCounter()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordID_E2).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setConstructNestedCounter(Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordID_E2).TypeHandle.Value, 1), _value);
        }

        public delegate DragDropRecordID_E2 ConstructDelegate(Common p0, Map p1);

        public delegate string GetConcatenatedIdentifiersDelegate(DragDropRecordID_E2 p0, int p1);

        public delegate string GetFieldIdentifier1Delegate(DragDropRecordID_E2 p0);

        public delegate string GetFieldIdentifier2Delegate(DragDropRecordID_E2 p0);

        public delegate string GetFieldIdentifier3Delegate(DragDropRecordID_E2 p0);

        public delegate string GetFieldLabel1Delegate(DragDropRecordID_E2 p0);

        public delegate string GetFieldLabel2Delegate(DragDropRecordID_E2 p0);

        public delegate string GetFieldLabel3Delegate(DragDropRecordID_E2 p0);

        public delegate string GetIdentifierFromMethodDelegate(DragDropRecordID_E2 p0, string p1);

        public delegate string GetIdentifiersDelegate(DragDropRecordID_E2 p0, int p1);

        public delegate Common ParmCursorDelegate(DragDropRecordID_E2 p0, Common p1);
    }
}

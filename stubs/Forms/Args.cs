// Stand-in for the host's Args class (not the host itself): what one element hands to the element it opens.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class xArgs : XppObjectBase
    {
        string nameValue = "", parmValue = "", menuItemNameValue = "";
        XppObjectBase callerValue;
        Common recordValue, lookupRecordValue;
        object objectValue, parmObjectValue, parmEnumValue;
        int parmEnumTypeValue;

        public xArgs() { }

        /// <summary>new Args(name), new Args(caller) or new Args(caller, query): a string names the element, an object is the caller.</summary>
        public xArgs(object nameOrCaller, object parmObject = null)
        {
            if (nameOrCaller is string s) nameValue = s;
            else if (nameOrCaller is XppObjectBase o) callerValue = o;
            parmObjectValue = parmObject;
        }

        public string name() => nameValue;
        public string name(string value) { nameValue = value ?? ""; return nameValue; }

        public XppObjectBase caller() => callerValue;
        public XppObjectBase caller(XppObjectBase value) { callerValue = value; return callerValue; }

        /// <summary>The record handed over (a form opened "on" a record).</summary>
        public Common record() => recordValue;
        public Common record(Common value) { recordValue = value; return recordValue; }

        /// <summary>The table id of the record handed over.</summary>
        public int dataset() => recordValue?.TableId ?? 0;

        public Common lookupRecord() => lookupRecordValue;
        public Common lookupRecord(Common value) { lookupRecordValue = value; return lookupRecordValue; }

        public string parm() => parmValue;
        public string parm(string value) { parmValue = value ?? ""; return parmValue; }

        public object parmObject() => parmObjectValue;
        public object parmObject(object value) { parmObjectValue = value; return value; }

        public object parmEnum() => parmEnumValue;
        public object parmEnum(object value) { parmEnumValue = value; return value; }

        public int parmEnumType() => parmEnumTypeValue;
        public int parmEnumType(int value) { parmEnumTypeValue = value; return value; }

        public string menuItemName() => menuItemNameValue;
        public string menuItemName(string value) { menuItemNameValue = value ?? ""; return menuItemNameValue; }

        /// <summary>The object made from these arguments (the form run once the host has built it).</summary>
        public object @object() => objectValue;
        public object @object(object value) { objectValue = value; return value; }

        public void copyCallerQuery(int mode) { }
    }

    public partial class Args : xArgs
    {
        public Args() { }
        public Args(object nameOrCaller) : base(nameOrCaller) { }
        public Args(object caller, object parmObject) : base(caller, parmObject) { }
    }
}

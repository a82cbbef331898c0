// Stand-in for the host runtime (not the host itself): the stand-in's table methods (find, exist, relations)
// select through this helper, which builds the same select statement the compiled X++ builds.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    internal static class TableLookup
    {
        /// <summary>select firstonly (forupdate) buffer where field1 == value1 &amp;&amp; field2 == value2 ...</summary>
        public static T First<T>(T buffer, bool forUpdate, params object[] fieldValuePairs) where T : Common
        {
            buffer.selectForUpdate(forUpdate);
            buffer.Find(buffer.__tablehandle());
            buffer.FirstOnly();
            exprNode condition = null;
            for (int i = 0; i + 1 < fieldValuePairs.Length; i += 2)
            {
                exprNode eq = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, (int)fieldValuePairs[i]), new valueNode(fieldValuePairs[i + 1]), 18);
                condition = condition == null ? eq : PredefinedFunctions.newBinNode(condition, eq, 13);
            }
            if (condition != null) PredefinedFunctions.Where(condition, buffer);
            buffer.EndFind();
            return buffer;
        }

        public static int RecIdField => XppRuntime.FieldId(0, "RecId");
    }
}

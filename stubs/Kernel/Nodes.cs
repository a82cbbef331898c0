// Stand-in for the host runtime's select-statement expression nodes (not the host itself).
namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class exprNode { }

    public partial class binNode : exprNode
    {
        public readonly exprNode Left, Right;
        public readonly int Operator;
        public binNode(exprNode left, exprNode right, int op) { Left = left; Right = right; Operator = op; }
    }

    public partial class fieldExpr : exprNode
    {
        public readonly Common Buffer;
        public readonly int FieldId;
        public fieldExpr(Common buffer, int fieldId) { Buffer = buffer; FieldId = fieldId; }
    }

    public partial class valueNode : exprNode
    {
        public readonly object Value;
        public valueNode(object value) { Value = value; }
    }

    public partial class notNode : exprNode
    {
        public readonly exprNode Operand;
        public notNode(exprNode operand) { Operand = operand; }
    }

    /// <summary>Fields of a select: order by, group by, aggregates (code 121 is count, 0 a plain field).</summary>
    public partial class FieldList
    {
        public readonly System.Collections.Generic.List<(int field, int code)> Items = new System.Collections.Generic.List<(int, int)>();
        public void Add(object fieldId, int code) => Items.Add((CastHelper.ObjectToInt(fieldId), code));
    }

    public enum Operators { And = 13, Or = 14, Less = 16, Equal = 18, NotEqual = 19, Greater = 20 }
    public enum NodeOperator { And = 13, Or = 14, Less = 16, Equal = 18, NotEqual = 19, Greater = 20 }
}

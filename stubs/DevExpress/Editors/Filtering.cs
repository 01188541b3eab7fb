// Stand-in for DevExpress Data.Filtering (not served): built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public enum FunctionOperatorType { None, Custom, Contains, StartsWith, EndsWith, Upper, Lower, IsNullOrEmpty }
    public enum GroupOperatorType { And, Or }

    public interface ICustomFunctionOperator
    {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }

    /// <summary>A filter expression; a row passes when Evaluate gives true. Property values come from getValue.</summary>
    public abstract class CriteriaOperator
    {
        static readonly Dictionary<string, ICustomFunctionOperator> custom = new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);
        public static void RegisterCustomFunction(ICustomFunctionOperator f) { custom[f.Name] = f; }
        public static ICustomFunctionOperator GetCustomFunction(string name) => custom.TryGetValue(name ?? "", out var f) ? f : null;
        public abstract object Evaluate(Func<string, object> getValue);
        public bool Fit(Func<string, object> getValue) => Evaluate(getValue) is bool b && b;
        public abstract CriteriaOperator Accept(AggregatesCommonProcessingBaseVisitor visitor);
    }

    /// <summary>Visitor hook used by the processing base class.</summary>
    public abstract class AggregatesCommonProcessingBaseVisitor
    {
        public abstract CriteriaOperator Visit(FunctionOperator theOperator);
        public abstract CriteriaOperator Visit(GroupOperator theOperator);
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override object Evaluate(Func<string, object> getValue) => Value;
        public override CriteriaOperator Accept(AggregatesCommonProcessingBaseVisitor v) => this;
    }

    public class ConstantValue : OperandValue { public ConstantValue(object value) : base(value) { } }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string name) { PropertyName = name; }
        public string PropertyName { get; }
        public override object Evaluate(Func<string, object> getValue) => getValue(PropertyName);
        public override CriteriaOperator Accept(AggregatesCommonProcessingBaseVisitor v) => this;
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands.Where(o => !ReferenceEquals(o, null)).ToList(); }
        public GroupOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }
        public override object Evaluate(Func<string, object> getValue) => OperatorType == GroupOperatorType.And
            ? Operands.All(o => o.Fit(getValue)) : Operands.Count == 0 || Operands.Any(o => o.Fit(getValue));
        public override CriteriaOperator Accept(AggregatesCommonProcessingBaseVisitor v) => v.Visit(this);
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = new List<CriteriaOperator>(operands); }
        public FunctionOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }

        static string Text(object o) => o == null || o is DBNull ? "" : Convert.ToString(o, CultureInfo.CurrentCulture);

        public override object Evaluate(Func<string, object> getValue)
        {
            if (OperatorType == FunctionOperatorType.Custom)
            {
                var f = GetCustomFunction(Text(Operands[0].Evaluate(getValue)));
                if (f == null) throw new InvalidOperationException("Função de filtro desconhecida: " + Text(Operands[0].Evaluate(getValue)));
                // A custom function gets every operand after the name as text in this stub, so a
                // number arrives as its string in the current culture; the DevExpress evaluator
                // passes the evaluated values themselves.
                return f.Evaluate(Operands.Skip(1).Select(o => (object)Text(o.Evaluate(getValue))).ToArray());
            }
            var a = Text(Operands[0].Evaluate(getValue));
            var cmp = CultureInfo.CurrentCulture.CompareInfo;
            var opt = CompareOptions.IgnoreCase;
            switch (OperatorType)
            {
                case FunctionOperatorType.Contains: return cmp.IndexOf(a, Text(Operands[1].Evaluate(getValue)), opt) >= 0;
                case FunctionOperatorType.StartsWith: return cmp.IsPrefix(a, Text(Operands[1].Evaluate(getValue)), opt);
                case FunctionOperatorType.EndsWith: return cmp.IsSuffix(a, Text(Operands[1].Evaluate(getValue)), opt);
                case FunctionOperatorType.Upper: return a.ToUpper();
                case FunctionOperatorType.Lower: return a.ToLower();
                case FunctionOperatorType.IsNullOrEmpty: return a.Length == 0;
                default: return a;
            }
        }
        public override CriteriaOperator Accept(AggregatesCommonProcessingBaseVisitor v) => v.Visit(this);
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    using DevExpress.Data.Filtering;
    /// <summary>Walks a criteria tree and rebuilds it through the overridable Visit methods.</summary>
    public class AggregatesCommonProcessingBase : AggregatesCommonProcessingBaseVisitor
    {
        public CriteriaOperator Process(CriteriaOperator source) => ReferenceEquals(source, null) ? null : source.Accept(this);
        public override CriteriaOperator Visit(FunctionOperator theOperator) =>
            new FunctionOperator(theOperator.OperatorType, theOperator.Operands.Select(Process).ToArray());
        public override CriteriaOperator Visit(GroupOperator theOperator) =>
            new GroupOperator(theOperator.OperatorType, theOperator.Operands.Select(Process).ToArray());
    }

}

namespace DevExpress.Utils.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) { foreach (var i in source) action(i); }
    }
}

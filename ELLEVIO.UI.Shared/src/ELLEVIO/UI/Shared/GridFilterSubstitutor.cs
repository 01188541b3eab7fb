/*
 * Rewrites a filter criteria tree so that Contains, StartsWith and EndsWith compare text with
 * diacritics removed from both sides, so that a plain letter also matches its accented forms.
 * Substitute runs a fresh visitor over the tree. The static constructor registers RemoveDiacritics
 * before any rewrite, so the custom function can be evaluated.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace ELLEVIO.UI.Shared
{
    public class GridFilterSubstitutor : AggregatesCommonProcessingBase
    {
        static GridFilterSubstitutor()
        {
            CriteriaOperator.RegisterCustomFunction(new RemoveDiacriticsFunction());
        }

        static CriteriaOperator WrapIntoCustomFunction(CriteriaOperator param)
        {
            return new FunctionOperator(FunctionOperatorType.Custom, new CriteriaOperator[]{ new ConstantValue("RemoveDiacritics"), param});
        }

        public static CriteriaOperator Substitute(CriteriaOperator source)
        {
            return new GridFilterSubstitutor().Process(source);
        }

        public override CriteriaOperator Visit(FunctionOperator theOperator)
        {
            if (theOperator.OperatorType == FunctionOperatorType.Contains
                || theOperator.OperatorType == FunctionOperatorType.StartsWith
                || theOperator.OperatorType == FunctionOperatorType.EndsWith)
            {
                // Example: Contains([City], 'sao') becomes Contains(RemoveDiacritics([City]),
                // RemoveDiacritics('sao')); the wrapped operands are not visited again.
                return new FunctionOperator(theOperator.OperatorType, new CriteriaOperator[] {
                    WrapIntoCustomFunction(theOperator.Operands[0]),
                    WrapIntoCustomFunction(theOperator.Operands[1])
                });
            }
            return base.Visit(theOperator);
        }
    }
}

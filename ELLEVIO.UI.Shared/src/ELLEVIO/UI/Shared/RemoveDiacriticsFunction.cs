/*
 * A custom criteria function, registered by GridFilterSubstitutor, that strips accents from a
 * string. It decomposes the text with compatibility normalization and drops every combining mark.
 * It returns an empty string for null input and declares string as its result type.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Extensions;

namespace  ELLEVIO.UI.Shared
{
    public sealed class RemoveDiacriticsFunction : ICustomFunctionOperator
    {
        public object Evaluate(params object[] operands)
        {
            var text = (string)operands[0];
            if (text == null)
                return String.Empty;
            var sb = new StringBuilder();
            // FormKD splits 'é' into 'e' plus a combining acute accent, which IsDiacritic then
            // drops; it also expands compatibility forms such as the 'ﬁ' ligature into 'fi'.
            text.Normalize(NormalizationForm.FormKD)
                .Where(c => !IsDiacritic(c))
                .ForEach(c => {
                    sb.Append(c);
                });
            return sb.ToString();
        }

        bool IsDiacritic(char symbol) {
            var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(symbol);
            return unicodeCategory == UnicodeCategory.NonSpacingMark
                || unicodeCategory == UnicodeCategory.SpacingCombiningMark
                || unicodeCategory == UnicodeCategory.EnclosingMark;
        }

        public string Name {
            get { return "RemoveDiacritics"; }
        }

        public Type ResultType(params Type[] operands) {
            return typeof(string);
        }
    }
}

// Stand-in for DevExpress localization (not served): built on Windows Forms.
using System;

namespace DevExpress.Utils.Localization
{
    /// <summary>Base of the localizers: maps an id to its text; the default text is the id's own name split into words.</summary>
    public abstract class XtraLocalizer<T> where T : struct, Enum
    {
        public virtual string GetLocalizedString(T id)
        {
            string n = id.ToString();
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < n.Length; i++)
            {
                if (i > 0 && char.IsUpper(n[i]) && char.IsLower(n[i - 1])) sb.Append(' ');
                sb.Append(n[i] == '_' ? ' ' : n[i]);
            }
            return sb.ToString();
        }
    }
}

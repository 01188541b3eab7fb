using DevExpress.XtraEditors;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Linq.Expressions;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>
    /// Editor of one accounting record, with the searchable pickers the accounting tables use.
    /// </summary>
    public abstract class FormEdicaoContabil : FormEdicao
    {
        protected FormEdicaoContabil(object id, ModoTela modo, ITelaGrid telaGrid, string titulo, int largura, int altura)
            : base(id, modo, telaGrid, titulo, largura, altura)
        {
        }

        /// <summary>A searchable picker of T at (x, y) and, beside it, the read-only text of the chosen row.</summary>
        protected IDXSearchLookUpEditController<T> Lookup<T>(string rotulo, int x, int y, int largura, Expression<Func<T, object>> valor,
            Expression<Func<T, object>> texto, out SearchLookUpEdit controle, Expression<Func<T, object>> codigo = null) where T : class
        {
            controle = Campo(rotulo, new SearchLookUpEdit { EnterMoveNextControl = true }, x, y, 90);
            var lookup = new DXSearchLookUpEditController<T>().Control(controle).ValueProperty(valor).TextProperty(texto)
                .TextControl(Campo(null, Codigo(), x + 94, y, largura - 94));
            return codigo == null ? lookup : lookup.DisplayProperty(codigo);
        }

        protected static TextEdit Valor()
        {
            var texto = new TextEdit { EnterMoveNextControl = true };
            texto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            texto.Properties.Mask.EditMask = "n2";
            texto.Properties.Mask.UseMaskAsDisplayFormat = true;
            return texto;
        }
    }
}

using ELLEVIO.Business;
using ELLEVIO.UI.Cadastros;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// List screen of a financial table: the grid shows what the table's controller returns and
    /// Excluir removes the record through it.
    /// </summary>
    public abstract class FormCadastroFinanceiro<T> : FormCadastroGrid<T> where T : class
    {
        private readonly IControlador<T> _controlador;

        protected FormCadastroFinanceiro(string titulo, IControlador<T> controlador) : base(titulo)
        {
            _controlador = controlador;
        }

        protected override IEnumerable<T> Consultar() => _controlador.Consultar().ToList();

        protected override void Excluir(T item) => _controlador.Excluir(item);
    }
}

using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Model.Estoque.Dto;

namespace ELLEVIO.UI.Estoque.Servicos
{
    /// <summary>
    /// Picks a stock balance; the filter given (a deposit or a product) narrows the list. Null when
    /// nothing was picked.
    /// </summary>
    public sealed class TelaConsultaEstoque : ITelaConsulta<SaldoEstoqueDto>
    {
        public SaldoEstoqueDto Mostrar()
        {
            return Mostrar(null);
        }

        public SaldoEstoqueDto Mostrar(object data)
        {
            using (var form = new FormConsultaEstoque(data, true))
            {
                return form.ShowDialog() == DialogResult.OK ? form.Selecionado : null;
            }
        }
    }
}

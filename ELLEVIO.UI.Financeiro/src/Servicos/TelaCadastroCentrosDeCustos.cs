/*
 * Adapts FormCentroCustoNovo to ITelaCadastro. Mostrar() opens the form modally in insert mode,
 * returns its DadosModificados and keeps the form's Id. Mostrar(id) opens one record read-only.
 */
using ELLEVIO.Business;
using ELLEVIO.UI.Shared;


namespace ELLEVIO.UI.Financeiro.Servicos
{
    sealed internal class TelaCadastroCentrosDeCustos : ITelaCadastro
    {
        public object Id { get; private set; }
        public bool Mostrar()
        {
            var retornoRealizado = false;

            using (var tela = new FormCentroCustoNovo(null, ModoTela.Inserir))
            {
                tela.ShowDialog();
                retornoRealizado = tela.DadosModificados;
                // The form must implement IEntidadeId, or this cast throws InvalidCastException.
                Id = ((IEntidadeId)tela).Id;
            }

            return retornoRealizado;
        }

        public void Mostrar(object id)
        {
            using (var tela = new FormCentroCustoNovo((int)id, ModoTela.Somente_Visualizar))
            {
                tela.ShowDialog();
            }
        }
    }
}

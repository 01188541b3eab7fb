/*
 * Implements ISelecionadorDeContaBancaria by showing FormSelecionarContaBancaria for the given
 * filial as a modal dialog. ContaSelecionada is read after the dialog returns and before the using
 * block disposes the form, and that value is returned.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;

namespace ELLEVIO.UI.Financeiro.Servicos
{
    public class SelecionadorDeContaBancaria : ISelecionadorDeContaBancaria
    {
        public ContaBancaria Selecionar(Filial filial)
        {
            ContaBancaria conta;
            using (var form = new FormSelecionarContaBancaria(filial))
            {
                form.ShowDialog();
                conta = form.ContaSelecionada;
                form.Close();
            }

            return conta;
        }
    }
}

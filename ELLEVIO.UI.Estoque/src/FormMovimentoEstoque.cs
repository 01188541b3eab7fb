/*
 * Lists stock movements as DTO rows, newest emission date first and, within a date, highest
 * MovimentoId first. The person and product registration screens and the module menus come in
 * through the constructor. The screens are passed on to every FormMovimentoEstoqueNovo this list
 * opens, and the menus print the selected movement's sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Stock movements of the logged-in branch (entries, internal transfers and adjustments); the
    /// movement sheet of the selected one is printed through the module's menus.
    /// </summary>
    public class FormMovimentoEstoque : FormCadastroGrid<MovimentoEstoqueDto>
    {
        private readonly ITelaCadastro _telaCadastroPessoa;
        private readonly ITelaCadastro _telaCadastroProduto;
        private readonly MenusModuloEstoque _menus;

        public FormMovimentoEstoque(ITelaCadastro telaCadastroPessoa, ITelaCadastro telaCadastroProduto, MenusModuloEstoque menus)
            : base("Movimentação de estoque", true, "MovimentoId|Código|000000", "Tipo|Tipo", "DataEmissao|Emissão|dd/MM/yyyy",
                "NumeroNota|Número da nota", "RazaoSocial|Pessoa", "DepositoOrigem|Depósito de origem", "DepositoDestino|Depósito de destino",
                "ValorTotalProdutos|Total dos produtos|n2", "Descontos|Descontos|n2", "ValorTotalNota|Total da nota|n2")
        {
            _telaCadastroPessoa = telaCadastroPessoa;
            _telaCadastroProduto = telaCadastroProduto;
            _menus = menus;
            Botao("Imprimir &ficha", async (s, e) =>
            {
                // Without a selected row, the button does nothing.
                if (LinhaSelecionada == null) return;
                // The handler is an async lambda, so an exception from the awaited report call
                // would otherwise surface on the UI thread; here it goes to TratadorDeErro
                // instead.
                try
                {
                    await _menus.AcionarMenuRelatorioFichaMovimentacaoEstoque(LinhaSelecionada.MovimentoId);
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            });
        }

        protected override IEnumerable<MovimentoEstoqueDto> Consultar() =>
            new ControladorMovimentoEstoque().ConsultarDto().OrderByDescending(x => x.DataEmissao).ThenByDescending(x => x.MovimentoId);

        protected override Form CriarEditor(object id, ModoTela modo) =>
            new FormMovimentoEstoqueNovo(id, modo, this, _telaCadastroPessoa, _telaCadastroProduto);

        protected override object ObterId(MovimentoEstoqueDto linha) => linha.MovimentoId;

        protected override void Excluir(MovimentoEstoqueDto linha)
        {
            var controlador = new ControladorMovimentoEstoque();
            // The grid row is a DTO, so the full movement is loaded by id before it is handed to
            // Excluir.
            controlador.Excluir(controlador.Consultar(linha.MovimentoId));
        }
    }
}

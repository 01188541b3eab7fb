/*
 * Reads a semicolon-separated file one line at a time and turns each line into a new saved
 * product. It also adds lines with a positive quantity to one stock entry movement, which is saved
 * after the loop. Each product's unit of measure is looked up by sigla in a list loaded once
 * before the loop. A bad field count or an unknown unit shows an error and returns; products saved
 * on earlier lines are not undone here, and the entry is not saved. Every step goes through
 * EscreverNoLog, which mirrors _log into txtLog.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Enumeracoes;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Estoque.Ferramentas
{
    public partial class FormCadastroProdutoCSV : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Formulário para cadastrar produtos a partir de arquivo csv
        /// </summary>

        public FormCadastroProdutoCSV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list lives as long as the form, so a second click appends to the log of the previous
        /// run.
        /// </summary>
        IList<string> _log = new List<string>();

        private void btnCadastrarViaCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var arquivo = @"D:\Dados\Transferencia\Empresa\CONTROLES USUARIO\{importar}\7-INVENTARIO LOJA\INVENTARIO LOJA.csv";
            var linhas = System.IO.File.ReadAllLines(arquivo);

            var controladorUnidadeMedida = new ControladorUnidadeMedida();
            // Units are loaded once and untracked, then matched in memory for every line.
            var unidadesMedida = controladorUnidadeMedida.Consultar().OrderBy(x => x.Sigla).AsNoTracking().ToList();

            EscreverNoLog("Arquivo: " + arquivo);
            EscreverNoLog(string.Format("Unidades de medida cadastradas: {0}", unidadesMedida.Count));


            // This single movement gathers the items from all lines and is saved only if the loop
            // ends without an early return.
            var entrada = new MovimentoEstoque();
            entrada.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            entrada.Tipo = TipoMovimentacao.Entrada;
            entrada.Pessoa = new Pessoa() { PessoaId = 1 };
            entrada.DataEmissao = DateTime.Now;
            entrada.NumeroNota = "30012023-008";
            entrada.DepositoDestino = new Deposito() { DepositoId = 1 };
            entrada.PedidoOrigemId = null;

            int numeroLinha = 1;
            foreach (var linha in linhas)
            {
                var colunas = linha.Split(';');
                // Each line needs exactly four fields: description, unit sigla, quantity and
                // category id. Any other count aborts the whole import, including for a blank
                // line, since splitting an empty string gives one field.
                if (colunas.Length != 4)
                {
                    CustomMessageBox.Instance.ShowErrorMessage("Formato do arquivo inválido.");
                    return;
                }
                EscreverNoLog(string.Format("Importando linha {0:000}: {1}", numeroLinha, linha));
                // The match is exact against the trimmed, upper-cased second column, so " kg " is
                // looked up as "KG".
                var unidadeMedida = unidadesMedida.Where(x => x.Sigla == colunas[1].ToString().Trim().ToUpper()).FirstOrDefault();
                if (unidadeMedida == null)
                {
                    CustomMessageBox.Instance.ShowErrorMessage("Unidade não encontrada: " + colunas[1].ToString().Trim().ToUpper());
                    return;
                }
                var produto = new Produto()
                {
                    Marca = new Marca { MarcaId = 1 },
                    Categoria = new CategoriaProduto { CategoriaProdutoId = colunas[3].ToInt() },
                    UnidadeMedida = unidadeMedida,
                    Descricao = colunas[0].Trim().ToUpper(),
                    PermiteFracionamento = true,
                    PermiteEstoqueNegativo = false,
                    Tipo = TipoProduto.Produto,
                    Ativo = true
                };
                // The product is saved before its quantity is read, so a line with zero quantity
                // still creates a product.
                new ControladorProduto().Salvar(produto);
                EscreverNoLog(string.Format("Produto salvo: {0:00000} - {1}", produto.ProdutoId, produto.Descricao));

                // Dots are removed before conversion, so the text "1.250" becomes "1250". A result
                // of zero or less adds no item.
                var quantidade = colunas[2].Replace(".", "").ToDecimal();
                if (quantidade > 0)
                {
                    entrada.AdicionarItem(null, entrada.DepositoDestino, entrada.Tipo, produto, quantidade, 1, 0, 0, 0, colunas[2].ToDecimal()*1);
                    EscreverNoLog(string.Format("Produto adicionado à entrada: {0:00000} - {1} - Quantidade: {2:n4}", produto.ProdutoId, produto.Descricao, quantidade));
                }
                // The counter advances only after a line succeeds and is used only in the log.
                numeroLinha++;
            }
            // The note total is set equal to the sum of the items' ValorTotal.
            entrada.ValorTotalProdutos = entrada.Itens.Sum(x => x.ValorTotal);
            entrada.ValorTotalNota = entrada.ValorTotalProdutos;
            EscreverNoLog(string.Format("Quantidade total de itens na entrada: {0:n4}", entrada.Itens.Sum(x => x.Quantidade)));
            var controladorMovimentoEstoque = new ControladorMovimentoEstoque();
            controladorMovimentoEstoque.Salvar(entrada);
            EscreverNoLog("Entrada salva com sucesso");

            CustomMessageBox.Instance.ShowInformationMessage("Importação concluída com sucesso!");
        }
        /// <summary>
        /// With quebrarLinha false the text is appended to the last entry, which requires at least
        /// one earlier entry in _log.
        /// </summary>
        private void EscreverNoLog(string texto, bool quebrarLinha = true)
        {
            DebugHelper.WriteLine(texto);
            if (quebrarLinha)
            {
                _log.Add(texto);
            }
            else
            {
                _log[_log.Count - 1] += texto;
            }
            // The whole list is copied on each call, and Refresh repaints the memo at once so that
            // progress shows while the loop is still running.
            txtLog.Lines = _log.ToArray();
            txtLog.Refresh();
        }
    }
}

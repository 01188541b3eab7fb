/*
 * Imports approved card transactions from a semicolon-separated PagSeguro file as settled
 * receiving titles. ListarTransacoes parses the file, and Executar builds for each transaction a
 * title with one baixa and one revenue cost entry at the net value. It then persists all of them
 * through one ComandoPersistirTitulo batch call.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Dal;
using System;
using System.Collections.Generic;
using System.IO;

namespace ELLEVIO.Business.Financeiro.Comandos
{

    public class ComandoImportarReceitasViaCartaoPagSeguro
    {
        /// <summary>
        /// The cost account must have a revenue source, so expense accounts are rejected before the
        /// file is read. Returns how many titles were built, which is 0 when no line is approved.
        /// </summary>
        public int Executar(string arquivo, Pessoa pessoa, Pessoa destinatario, Documento documento, Conta contaCusto, CentroResultado resultado, ContaBancaria contaBancaria, Historico historicoBancario, DateTime? dataConciliacao)
        {
            if (contaCusto.FonteReceita == null)
            {
                throw new RegraDeNegocioException("Conta de custo de despesa não pode ser usada para lançamento de título de recebimento");
            }

            var transacoes = ListarTransacoes(arquivo);
            List<Titulo> titulos = new List<Titulo>();

            foreach (var trans in transacoes)
            {
                // Title number and invoice both take the sale code, and issue and due dates both
                // take the transaction date, with a single installment.
                var titulo = new Titulo();
                titulo.Filial = FilialSingleton.Instancia.FilialLogada;
                titulo.Pessoa = pessoa;
                titulo.NotaFiscal = trans.CodigoVenda;
                titulo.Documento = documento;
                titulo.NumeroTitulo = trans.CodigoVenda;
                titulo.DataEmissao = trans.DataTransacao;
                titulo.DataVencimento = trans.DataTransacao;
                titulo.Valor = trans.ValorLiquido;
                titulo.Parcela = 1;
                titulo.Parcelas = 1;
                titulo.Historico = "TRANSAÇÃO COM CARTÃO - CV: " + trans.CodigoVenda;
                titulo.Destinatario = destinatario;
                titulo.Classificacao = Classificacao.Recebimento;
                titulo.Situacao = SituacaoTitulo.Quitado;
                titulo.Baixas = new List<Baixa>();

                // A bank entry is added only when both an account and a history are given; the
                // baixa covers the full value with no interest or discount.
                if (contaBancaria != null && historicoBancario != null)
                    titulo.AdicionarBaixaComLancamentoBancario(trans.DataTransacao, titulo.Valor, 0, 0, contaBancaria, historicoBancario, trans.CodigoVenda, titulo.Historico, dataConciliacao, SegurancaSingleton.Instancia.CurrentUser.Id);
                else
                    titulo.AdicionarBaixaSemLancamentoBancario(trans.DataTransacao, titulo.Valor, 0, 0, SegurancaSingleton.Instancia.CurrentUser.Id);

                // One cost entry holds the full value for the chosen account and result center,
                // without a harvest.
                var custo = new Custo();
                custo.Titulo = titulo;
                custo.Valor = titulo.Valor;
                custo.Conta = contaCusto;
                custo.CentroResultado = resultado;
                custo.Safra = null;

                titulo.Custos = new List<Custo>() { custo };

                titulos.Add(titulo);
            }

            new ComandoPersistirTitulo().PersistirTituloAvulsoNovoEmLote(titulos);
            return titulos.Count;
        }


        /// <summary>
        /// Each line must have at least 19 semicolon-separated columns, and only lines whose sixth
        /// column equals Aprovada become transactions. Dots are removed from the net value first,
        /// so 2.500,00 becomes 2500,00.
        /// </summary>
        public IList<TransacaoCartaoPagSeguroDto> ListarTransacoes(string arquivo)
        {
            var lista = new List<TransacaoCartaoPagSeguroDto>();
            var linhas = File.ReadAllLines(arquivo);

            foreach (var linha in linhas)
            {
                var colunas = linha.Split(';');

                if (colunas[5].ToStringOrEmpty().Equals("Aprovada"))
                {
                    var trans = new TransacaoCartaoPagSeguroDto();
                    trans.ValorLiquido = colunas[10].Replace(".", "").ToDecimal();
                    trans.DataTransacao = colunas[13].ToDateTime();
                    trans.DataCompensacao = colunas[14].ToDateTime();
                    trans.CodigoVenda = colunas[18];
                    lista.Add(trans);
                }
            }

            return lista;
        }
    }
}

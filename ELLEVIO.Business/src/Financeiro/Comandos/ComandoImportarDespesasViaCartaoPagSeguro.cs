/*
 * Imports approved card transactions from a semicolon-separated PagSeguro file as payment titles
 * that are already settled. ListarTransacoes parses the file. Executar turns each transaction into
 * a title with one baixa and one cost entry, all at the transaction's net value, and hands the
 * whole list to ComandoPersistirTitulo in one batch call.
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
using System.Data.Entity;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoImportarDespesasViaCartaoPagSeguro
    {
        /// <summary>
        /// The cost account must have a cost center, so accounts without one are rejected before
        /// the file is read. Returns the number of titles built, which is 0 when no line is
        /// approved.
        /// </summary>
        public int Executar(string arquivo, Pessoa pessoa, Pessoa destinatario, Documento documento, Conta contaCusto, CentroResultado resultado, ContaBancaria contaBancaria, Historico historicoBancario, DateTime? dataConciliacao)
        {
            if (contaCusto.CentroCusto == null)
            {
                throw new RegraDeNegocioException("Conta de custo de receita não pode ser usada para lançamento de título de pagamento");
            }

            var transacoes = ListarTransacoes(arquivo);
            List<Titulo> titulos = new List<Titulo>();

            foreach (var trans in transacoes)
            {
                // The sale code serves as both title number and invoice, and the transaction date
                // as both issue and due date, with a single installment.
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
                titulo.Classificacao = Classificacao.Pagamento;
                titulo.Situacao = SituacaoTitulo.Quitado;
                titulo.Baixas = new List<Baixa>();

                // A bank entry is created only when both an account and a history are given;
                // either way the baixa covers the full value with zero interest and discount.
                if (contaBancaria != null && historicoBancario != null)
                    titulo.AdicionarBaixaComLancamentoBancario(trans.DataTransacao, titulo.Valor, 0, 0, contaBancaria, historicoBancario, trans.CodigoVenda, titulo.Historico, dataConciliacao, SegurancaSingleton.Instancia.CurrentUser.Id);
                else
                    titulo.AdicionarBaixaSemLancamentoBancario(trans.DataTransacao, titulo.Valor, 0, 0, SegurancaSingleton.Instancia.CurrentUser.Id);

                // One cost entry carries the full title value to the chosen account and result
                // center, with no harvest.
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
        /// Each line needs at least 19 columns, and only lines whose sixth column is exactly
        /// Aprovada are kept. Dots are dropped from the net value before conversion, so 1.234,56
        /// becomes 1234,56.
        /// </summary>
        public IList<TransacaoCartaoPagSeguroDto> ListarTransacoes(string arquivo)
        {
            var lista = new List<TransacaoCartaoPagSeguroDto>();
            var linhas = File.ReadAllLines(arquivo);

            foreach(var linha in linhas)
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

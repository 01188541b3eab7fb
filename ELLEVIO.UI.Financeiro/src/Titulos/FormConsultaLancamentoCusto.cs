/*
 * Builds a grid of cost postings for the logged branch, with the query handed to FormGrade as a
 * delegate. The query loads postings whose title was issued in the period, keeps receipts and/or
 * payments, and turns each into a LancamentoCustoDto. When asked, it sums them by account and/or
 * by person. The same grouping flags decide which columns appear, so each layout shows only fields
 * its rows carry.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Cost postings of the titles issued in a period (revenues, expenses or both), one line each
    /// or summed by account and/or by person.
    /// </summary>
    public class FormConsultaLancamentoCusto : FormGrade<LancamentoCustoDto>
    {
        public FormConsultaLancamentoCusto(bool receitas, bool despesas, DateTime dataInicial, DateTime dataFinal, bool agruparPorConta, bool agruparPorPessoa)
            : base($"Lançamentos de custo de {dataInicial:dd/MM/yyyy} até {dataFinal:dd/MM/yyyy}", () => Consultar(receitas, despesas, dataInicial, dataFinal, agruparPorConta, agruparPorPessoa))
        {
            // With no grouping every posting is its own row and keeps its date and result centre.
            // Grouped totals carry neither, so those two columns appear only in this case.
            var detalhado = !agruparPorConta && !agruparPorPessoa;
            if (detalhado) Coluna("Data", "Data", 80, "dd/MM/yyyy");
            if (detalhado || agruparPorConta)
            {
                Coluna("CodigoConta", "Conta", 70);
                Coluna("Nome", "Nome da conta", 260);
            }
            if (detalhado || agruparPorPessoa) Coluna("PessoaRazaoSocial", "Pessoa", 260);
            if (detalhado) Coluna("CentroResultado.Nome", "Centro de resultado", 180);
            Coluna("Valor", "Valor", 110, "n2");
            Botao("&Fechar", (s, e) => Close());
        }

        private static IEnumerable<LancamentoCustoDto> Consultar(bool receitas, bool despesas, DateTime dataInicial, DateTime dataFinal, bool agruparPorConta, bool agruparPorPessoa)
        {
            var filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            // Branch and period are filtered in the database query, and the receipt/payment choice
            // is applied to the loaded list after the first ToList. Both dates are inclusive; with
            // receitas and despesas both false the result is empty.
            var lista = new ConsultaMovimentoCusto().Consultar()
                .Where(c => c.Titulo.FilialId == filialId && c.Titulo.DataEmissao >= dataInicial && c.Titulo.DataEmissao <= dataFinal)
                .ToList()
                .Where(c => (receitas && c.Titulo.Classificacao == Classificacao.Recebimento) || (despesas && c.Titulo.Classificacao == Classificacao.Pagamento))
                .ToList();
            var custos = lista.Select(c => new LancamentoCustoDto
                {
                    Data = c.Titulo.DataEmissao,
                    Conta = c.Conta,
                    CodigoConta = c.ContaId.ToString("0000"),
                    Nome = c.Conta?.Nome,
                    CentroResultado = c.CentroResultado,
                    PessoaId = c.Titulo.PessoaId,
                    PessoaRazaoSocial = c.Titulo.Pessoa?.RazaoSocial,
                    Id = c.Id
                }).ToList();
            // Zip pairs each DTO with the posting it came from by position, which holds because
            // custos was projected from lista in the same order; this is the only place Valor is
            // set on the detail rows.
            foreach (var (lancamento, custo) in custos.Zip(lista, (l, c) => (l, c))) lancamento.AdicionarValor(custo.Titulo.DataEmissao, custo.Valor);
            if (!agruparPorConta && !agruparPorPessoa) return custos.OrderBy(x => x.Data);

            var grupos = new List<LancamentoCustoDto>();
            // A dimension that was not asked for gets a constant key (a null account, person 0),
            // so its rows merge. For example, grouping by account only, postings on 0012, 0012 and
            // 0030 give two totals.
            foreach (var grupo in custos.GroupBy(x => new { Conta = agruparPorConta ? x.CodigoConta : null, Pessoa = agruparPorPessoa ? x.PessoaId : 0 }))
            {
                var total = new LancamentoCustoDto
                {
                    CodigoConta = grupo.Key.Conta,
                    Nome = agruparPorConta ? grupo.First().Nome : null,
                    PessoaId = grupo.Key.Pessoa,
                    PessoaRazaoSocial = agruparPorPessoa ? grupo.First().PessoaRazaoSocial : null
                };
                foreach (var lancamento in grupo) total.AdicionarValor(lancamento.Data, lancamento.Valor);
                grupos.Add(total);
            }
            return grupos.OrderBy(x => x.CodigoConta).ThenBy(x => x.PessoaRazaoSocial);
        }
    }
}

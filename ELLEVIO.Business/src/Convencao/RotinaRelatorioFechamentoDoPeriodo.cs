/*
 * Builds a period closing report for the convention from cash-regime financial data. It reads the
 * cash balance on the day before the period as the opening balance. It loads the period's entry
 * and expense reports through the cash-regime facade. It then sums selected account codes at level
 * 7 into income rows, lists each level-7 transfer per payer and each level-3 expense by name, and
 * places every row into a report group. The resulting list becomes the report's entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Financeiro.Fachada;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Convencao
{
    public sealed class RotinaRelatorioFechamentoDoPeriodo
    {
        public RelatorioFechamentoAnualDto RecuperarFechamento(DateTime dataInicial, DateTime dataFinal)
        {
            var relatorioFechamentoCompleto = new RelatorioFechamentoAnualDto();
            // The balance is read one day before dataInicial so that it reflects the position at
            // the close of the previous day. For a period starting on the first of a month, this
            // is the balance on the last day of the month before.
            relatorioFechamentoCompleto.SaldoAnterior= RecuperarSaldoDoCaixa(dataInicial.AddDays(-1));
            var relatorioEntradas = CarregarRelatorioEntradas(dataInicial, dataFinal);
            var relatorioSaidas = CarregarRelatorioSaidas(dataInicial, dataFinal);
            // Each income figure sums only entry lines whose account code matches exactly and
            // whose Grau is 7. When no lines match, Sum returns 0.
            var inscricoesDeConvencionais = relatorioEntradas.Lancamentos.Where(x => x.CodigoConta.Equals("001.001.001") && x.Grau == 7).Sum(x => x.Valor);
            var inscricoesDeConvidados = relatorioEntradas.Lancamentos.Where(x => x.CodigoConta.Equals("001.001.002") && x.Grau == 7).Sum(x => x.Valor);
            var anuidadeDiversos = relatorioEntradas.Lancamentos.Where(x => x.CodigoConta.Equals("001.001.003") && x.Grau == 7).Sum(x => x.Valor);
            var ofertas = relatorioEntradas.Lancamentos.Where(x => x.CodigoConta.Equals("001.002.005") && x.Grau == 7).Sum(x => x.Valor);
            var campanhaDeMissoes = relatorioEntradas.Lancamentos.Where(x => x.CodigoConta.Equals("001.001.030") && x.Grau == 7).Sum(x => x.Valor);
            var escolaBiblicaDeJovens = relatorioEntradas.Lancamentos.Where(x => x.CodigoConta.Equals("001.003.029") && x.Grau == 7).Sum(x => x.Valor);
            
            

            // Transfers under this account are kept line by line rather than summed. They are
            // ordered by payer name so the numbered rows come out alphabetically.
            var repasses = relatorioEntradas.Lancamentos
                            .Where(x => x.CodigoConta.Equals("001.002.004") && x.Grau == 7)
                            .OrderBy(x => x.PessoaRazaoSocial).ToList();
            
            // Expense lines are taken at Grau 3 from the Subnivel-level report and ordered by
            // name, one report row each.
            var outrasDespesas = relatorioSaidas.Lancamentos
                            .Where(x => x.Grau == 3)
                            .OrderBy(x => x.Nome).ToList();

            var registros = new List<RegistroRelatorioAnualDto>();

            // Income rows carry the amount as the third argument and 0 as the fourth. The group
            // passed first decides where each row falls in the report.
            registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.ReceitasComConvencionais, "INSCRIÇÕES DE CONVENCIONAIS", inscricoesDeConvidados , 0));
            registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.ReceitasComConvencionais, "ANUIDADES DE CONVENCIONAIS", inscricoesDeConvencionais, 0));
            // The counter starts at 1 and is formatted with two digits, so the third transfer is
            // labelled "03 - " followed by the payer name.
            int numeroRepasses = 1;
            foreach (var repasse in repasses)
            {
                registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.ReceitasComIgrejasFiliadas, $"{numeroRepasses:00} - {repasse.PessoaRazaoSocial}",repasse.Valor, 0));
                numeroRepasses++;
            }
            registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.ReceitasComOfertasEInvestimentos, "APLICAÇÕES E INVESTIMENTOS",anuidadeDiversos, 0));
            registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.ReceitasComOfertasEInvestimentos, "OFERTAS",ofertas, 0));
            registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.ReceitasComEBOJovens, "ESCOLA BÍBLICA DE JOVENS",campanhaDeMissoes, 0));
            registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.ReceitasComNorvitec, "CETADESGO",escolaBiblicaDeJovens, 0));

            // This is the running total of the expense amounts added as rows, compared against the
            // LINQ sum below.
            decimal valorOutrasDespesas = 0;
            foreach (var despesa in outrasDespesas)
            {
                // Expense rows pass 0 as the third value and the amount as the fourth, while the
                // entry rows above pass the amount as the third and 0 as the fourth.
                registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.Despesas, despesa.Nome , 0, despesa.Valor));
                valorOutrasDespesas += despesa.Valor;
            }
            
            //verificar se o valor esta totalizado 
            var valorTotalizado = outrasDespesas.Sum(x => x.Valor);
            if(valorOutrasDespesas != valorTotalizado)
            {
                registros.Add(new RegistroRelatorioAnualDto(EGrupoRelatorioAnual.Despesas, "OUTRAS DESPESAS", 0, outrasDespesas.Sum(x=>x.Valor) - valorOutrasDespesas));
            }

            
            
            relatorioFechamentoCompleto.Lancamentos = registros;

            return relatorioFechamentoCompleto;
        }

        /// <summary>
        /// Entries use cash regime, the Receitas category and the Lancamentos level, grouped by account
        /// and by person, so each line carries an account code and a payer.
        /// </summary>
        private DefinicaoRelatorioFinanceiroGeral CarregarRelatorioEntradas(DateTime dataInicial, DateTime dataFinal)
        {
            var relatorio = new DefinicaoRelatorioFinanceiroGeral(dataInicial, dataFinal);
            relatorio.Regime = RegimeRelatorio.Caixa;
            relatorio.Categoria = CategoriaRelatorio.Receitas;
            relatorio.Tipo = TipoRelatorio.Sintetico;
            relatorio.NivelRelatorio = NivelRelatorio.Lancamentos;
            relatorio.AgruparPorConta = true;
            relatorio.AgruporPorPessoa = true;
            // Processar fills the definition in place, and its Lancamentos are read by
            // RecuperarFechamento once the definition is returned.
            var consulta = new FachadaFinanceiroGeralRegimeCaixa();
            consulta.Processar(relatorio);
            return relatorio;

        }
        
        /// <summary>
        /// Expenses use cash regime restricted to the Despesas category at Subnivel level,
        /// grouped by account and person.
        /// </summary>
        private DefinicaoRelatorioFinanceiroGeral CarregarRelatorioSaidas(DateTime dataInicial, DateTime dataFinal)
        {
            var relatorio = new DefinicaoRelatorioFinanceiroGeral(dataInicial, dataFinal);
            relatorio.Regime = RegimeRelatorio.Caixa;
            relatorio.Categoria = CategoriaRelatorio.Despesas;
            relatorio.Tipo = TipoRelatorio.Sintetico;
            relatorio.NivelRelatorio = NivelRelatorio.Subnivel;
            relatorio.AgruparPorConta = true;
            relatorio.AgruporPorPessoa = true;
            var consulta = new FachadaFinanceiroGeralRegimeCaixa();
            consulta.Processar(relatorio);
            return relatorio;

        }

        /// <summary>
        /// This runs the cash closing query with the same start and end date, so it covers that one
        /// day, and it returns the resulting current balance.
        /// </summary>
        private decimal RecuperarSaldoDoCaixa(DateTime data)
        {
            var consulta = new ConsultaFechamentoDeCaixa();
            var fechamento = consulta.Executar(data, data);

            return fechamento.SaldoAtual;
        }
    }
}

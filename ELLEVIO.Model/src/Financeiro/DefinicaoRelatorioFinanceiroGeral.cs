/*
 * Parameters of the general financial report. A date range is validated at construction, and the
 * type, category and level start as synthetic, expenses and subnivel. The optional filters
 * (sector, cost center, revenue source, subnivels, result group, result center, harvest, person)
 * are rendered by FiltroString into a one-line caption. Lancamentos holds the cost entries the
 * report lists.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ELLEVIO.Model.Financeiro
{
    public class DefinicaoRelatorioFinanceiroGeral
    {
        private DateTime _dataInicial;
        private DateTime _dataFinal;

        public TipoRelatorio Tipo { get; set; } = TipoRelatorio.Sintetico;
        public CategoriaRelatorio Categoria { get; set; } = CategoriaRelatorio.Despesas;
        public NivelRelatorio NivelRelatorio { get; set; } = NivelRelatorio.Subnivel;

        public DefinicaoRelatorioFinanceiroGeral(DateTime dataInicial, DateTime dataFinal)
        {
            _dataInicial = dataInicial;
            _dataFinal = dataFinal;

            // Equal dates are allowed; a final date before the initial one throws
            // ArgumentOutOfRangeException.
            if (dataFinal < dataInicial)
            {
                throw new ArgumentOutOfRangeException("A data final não pode ser superior à data inicial");
            }
        }

        public DateTime DataInicial
        {
            get { return _dataInicial; }
        }

        public DateTime DataFinal
        {
            get { return _dataFinal; }
        }

        public RegimeRelatorio Regime { get; set; }
        public bool AgruparPorConta { get; set; }
        public bool AgruporPorPessoa { get; set; }
        public bool ImprimirHistorico { get; set; }
        public Conta Conta { get; set; }
        public Setor Setor { get; set; }
        public FonteReceita FonteReceita { get; set; }
        public CentroCusto CentroCusto { get; set; }
        public Subnivel1 Nivel1 { get; set; }
        public Subnivel2 Nivel2 { get; set; }
        public Subnivel3 Nivel3 { get; set; }
        public Subnivel4 Nivel4 { get; set; }
        public GrupoResultado GrupoResultado { get; set; }
        public CentroResultado CentroResultado { get; set; }
        public Producao.Safra Safra { get; set; }
        public Cadastros.Pessoa Pessoa { get; set; }
        public bool OcultarTotalizacaoDosGrupos { get; set; }
        public bool NaoImprimirZebrado { get; set; }
        public IList<LancamentoCustoDto> Lancamentos { get; set; }

        /// <summary>
        /// Appends a "label: id-name" fragment for each non-null filter, in fixed order, with ids
        /// padded to three digits. Every fragment but Setor starts with three spaces, and the final
        /// Trim drops the leading ones when Setor is null. Example: Setor 2 "A" and CentroCusto 7
        /// "B" give "Setor: 002-A   Centro de custo: 007-B". Conta, Regime and the flags are not
        /// shown. Unlike Conta.CodigoFormatado, both the cost center and the revenue source appear
        /// when both are set.
        /// </summary>
        public string FiltroString
        {
            get
            {
                StringBuilder texto = new StringBuilder();
                if (Setor != null)
                {
                    texto.Append("Setor: " + Setor.SetorId.ToString("000") + "-" + Setor.Nome);
                }
                if (CentroCusto != null)
                {
                    texto.Append("   Centro de custo: " + CentroCusto.CentroCustoId.ToString("000") + "-" + CentroCusto.Nome);
                }
                if (FonteReceita != null)
                {
                    texto.Append("   Fonte de receita: " + FonteReceita.FonteReceitaId.ToString("000") + "-" + FonteReceita.Nome);
                }
                if (Nivel1 != null)
                {
                    texto.Append("   Subnível 1: " + Nivel1.NivelId.ToString("000") + "-" + Nivel1.Nome);
                }
                if (Nivel2 != null)
                {
                    texto.Append("   Subnível 2: " + Nivel2.NivelId.ToString("000") + "-" + Nivel2.Nome);
                }
                if (Nivel3 != null)
                {
                    texto.Append("   Subnível 3: " + Nivel3.NivelId.ToString("000") + "-" + Nivel3.Nome);
                }
                if (Nivel4 != null)
                {
                    texto.Append("   Subnível 4: " + Nivel4.NivelId.ToString("000") + "-" + Nivel4.Nome);
                }
                if (GrupoResultado != null)
                {
                    texto.Append("   Grupo de resultado: " + GrupoResultado.GrupoResultadoId.ToString("000") + "-" + GrupoResultado.Nome);
                }
                if (CentroResultado != null)
                {
                    texto.Append("   Centro de resultado: " + CentroResultado.CentroResultadoId.ToString("000") + "-" + CentroResultado.Nome);
                }
                if (Safra != null)
                {
                    // The harvest also shows its start and end dates, formatted as day, month and
                    // four-digit year.
                    texto.Append("   Safra: " + Safra.SafraId.ToString("000") + "-" + Safra.Nome + $"-{Safra.DataInicial:dd/MM/yyyy} A {Safra.DataFinal:dd/MM/yyyy}");
                }
                if (Pessoa != null)
                {
                    texto.Append("   Pessoa: " + Pessoa.PessoaId.ToString("000") + "-" + Pessoa.RazaoSocial);
                }
                return texto.ToString().Trim();
            }
        }
    }
}

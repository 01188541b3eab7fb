/*
 * Defines the financial listings on top of ReportListagem: open titles, settled titles, the chart
 * of accounts and bank accounts. Each constructor calls Agrupar before Coluna so that the totaled
 * columns also get subtotals in every group footer. The many small subclasses only fix the title
 * and the porPessoa, historico or sintetico flags. Title reports are always landscape (1020
 * printable) and print filtro.Cabecalho as the filter line; the two registry listings are portrait
 * with no filter.
 */
using ELLEVIO.Model.Financeiro;
using System.Drawing;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Open titles (TituloDto rows) grouped by due date or by person.</summary>
    public class ReportTitulosEmAberto : ReportListagem
    {
        public ReportTitulosEmAberto(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro, string titulo, bool porPessoa, bool historico)
            : base(logotipo, filial, titulo, filtro.Cabecalho, true)
        {
            // Only when FilialId is 0 is an outermost branch group added, and the person or
            // due-date group then nests inside it.
            if (filtro.FilialId == 0) Agrupar("FilialRazaoSocial", "FILIAL:");
            if (porPessoa) Agrupar("Pessoa.RazaoSocial", "PESSOA:");
            else Agrupar("DataVencimento", "VENCIMENTO:", "dd/MM/yyyy");
            Coluna("EMISSÃO", "DataEmissao", 75, "dd/MM/yyyy");
            // Whichever field is not grouped becomes a column. Grouped by person, it shows the due
            // date (75 wide); grouped by due date, it shows the person (300 wide).
            Coluna(porPessoa ? "VENCIMENTO" : "PESSOA", porPessoa ? "DataVencimento" : "Pessoa.RazaoSocial", porPessoa ? 75 : 300, porPessoa ? "dd/MM/yyyy" : null);
            Coluna("Nº DO TÍTULO", "NumeroTitulo", 110);
            Coluna("PARCELA", "DescricaoParcela", 70);
            Coluna("NOTA FISCAL", "NotaFiscal", 90);
            if (historico) Coluna("HISTÓRICO", "Historico", 200);
            // Both amounts are summed in the report footer and in every group footer created
            // above.
            Coluna("VALOR", "Valor", 90, "n2", true);
            Coluna("EM ABERTO", "ValorEmAberto", 90, "n2", true);
        }
    }

    /// <summary>
    /// Payables by due date, without the history column.
    /// </summary>
    public class ReportContaPagarAbertoPorData : ReportTitulosEmAberto
    {
        public ReportContaPagarAbertoPorData(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS A PAGAR", false, false) { }
    }

    public class ReportContaPagarAbertoPorDataComHistorico : ReportTitulosEmAberto
    {
        public ReportContaPagarAbertoPorDataComHistorico(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS A PAGAR", false, true) { }
    }

    public class ReportContaPagarAbertoPorPessoa : ReportTitulosEmAberto
    {
        /// <summary>
        /// Payables grouped by person, showing the due date column.
        /// </summary>
        public ReportContaPagarAbertoPorPessoa(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS A PAGAR POR FORNECEDOR", true, false) { }
    }

    public class ReportContaReceberAbertoPorDataComHistorico : ReportTitulosEmAberto
    {
        public ReportContaReceberAbertoPorDataComHistorico(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS A RECEBER", false, true) { }
    }

    public class ReportContaReceberAbertoPorPessoa : ReportTitulosEmAberto
    {
        public ReportContaReceberAbertoPorPessoa(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS A RECEBER POR CLIENTE", true, false) { }
    }

    /// <summary>Settlements (BaixaDto rows) grouped by date or by person; the summary keeps only the person totals.</summary>
    public class ReportTitulosQuitados : ReportListagem
    {
        public ReportTitulosQuitados(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro, string titulo, bool porPessoa, bool sintetico)
            : base(logotipo, filial, titulo, filtro.Cabecalho, true)
        {
            // This must come before Agrupar, which reads Sintetico to hide the group header and to
            // label the footer.
            Sintetico = sintetico;
            // Grouping uses the flat PessoaRazaoSocial field, where open titles use the nested
            // Pessoa.RazaoSocial.
            if (porPessoa) Agrupar("PessoaRazaoSocial", "PESSOA:");
            else Agrupar("DataBaixa", "DATA:", "dd/MM/yyyy");
            // When grouped by date, this column repeats the group's date on each line.
            Coluna("DATA", "DataBaixa", 75, "dd/MM/yyyy");
            Coluna("PESSOA", "PessoaRazaoSocial", 250);
            Coluna("Nº DO TÍTULO", "NumeroTitulo", 100);
            Coluna("PARC.", "Parcela", 40);
            Coluna("VENCIMENTO", "TituloDataVencimento", 75, "dd/MM/yyyy");
            Coluna("CONTA", "ContaBancaria", 140);
            // Interest, discounts and the settled value are each summed per group and for the
            // report.
            Coluna("JUROS", "Juros", 70, "n2", true);
            Coluna("DESCONTOS", "Descontos", 70, "n2", true);
            Coluna("VALOR", "ValorDaBaixa", 90, "n2", true);
        }
    }

    public class ReportContaPagarQuitadaPorData : ReportTitulosQuitados
    {
        public ReportContaPagarQuitadaPorData(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS PAGAS", false, false) { }
    }

    public class ReportContaPagarQuitadaPorPessoa : ReportTitulosQuitados
    {
        public ReportContaPagarQuitadaPorPessoa(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS PAGAS POR FORNECEDOR", true, false) { }
    }

    public class ReportContaPagarQuitadaPorPessoaSintetico : ReportTitulosQuitados
    {
        /// <summary>
        /// With sintetico set, only the group footers print: each shows the person followed by the
        /// three totals.
        /// </summary>
        public ReportContaPagarQuitadaPorPessoaSintetico(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS PAGAS POR FORNECEDOR (SINTÉTICO)", true, true) { }
    }

    public class ReportContaReceberQuitadaPorPessoa : ReportTitulosQuitados
    {
        public ReportContaReceberQuitadaPorPessoa(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS RECEBIDAS POR CLIENTE", true, false) { }
    }

    public class ReportContaReceberQuitadaPorPessoaSintetico : ReportTitulosQuitados
    {
        public ReportContaReceberQuitadaPorPessoaSintetico(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro) : base(logotipo, filial, filtro, "CONTAS RECEBIDAS POR CLIENTE (SINTÉTICO)", true, true) { }
    }

    public class ReportPlanoConta : ReportListagem
    {
        /// <summary>
        /// No filter and no landscape flag, so the page is portrait and the filter label is left
        /// null.
        /// </summary>
        public ReportPlanoConta(Image logotipo, string filial) : base(logotipo, filial, "PLANO DE CONTAS")
        {
            // The "0000" format pads the code, so 7 prints as 0007. There are no totals, so the
            // report footer shows only the record count.
            Coluna("CÓDIGO", "ContaId", 60, "0000");
            Coluna("NOME", "Nome", 260);
            Coluna("SINAL", "Sinal", 60);
            Coluna("SETOR", "Setor.Nome", 130);
            Coluna("FONTE DE RECEITA", "FonteReceita.Nome", 130);
            Coluna("CENTRO DE CUSTO", "CentroCusto.Nome", 130);
        }
    }

    public class ReportContaBancaria : ReportListagem
    {
        public ReportContaBancaria(Image logotipo, string filial) : base(logotipo, filial, "CONTAS BANCÁRIAS")
        {
            // The "000" format pads the code, so 12 prints as 012.
            Coluna("CÓDIGO", "ContaId", 60, "000");
            Coluna("BANCO", "Banco.Nome", 150);
            Coluna("AGÊNCIA", "Agencia", 70);
            Coluna("NÚMERO", "Numero", 90);
            Coluna("NOME", "Nome", 230);
            // The limit is formatted "n2" and right-aligned, but it is not summed.
            Coluna("LIMITE", "LimiteCredito", 80, "n2");
            Coluna("ENCERRADA", "Encerrada", 90);
        }
    }
}

/*
 * Holds the criteria for a title report search and turns them into display text. Setting
 * TipoFiltroContaBancaria also rewrites ContaBancariaId and ContaBancariaDescricao, so set the
 * mode before the account: choosing Todas or SemVinculo after the id wipes it. GerarCabecalho
 * copies the active filters, already formatted, into a FiltroRelatorioTituloCabecalho, whose
 * Cabecalho property joins them into one line. ToString writes every value, active or not, for
 * logging.
 */
using ELLEVIO.Model.Producao;
using System;
using System.Text;

namespace ELLEVIO.Model.Financeiro
{
    /// <summary>
    /// Title report filter; zero ids and null dates mean the filter is not applied.
    /// </summary>
    [Serializable]
    public sealed class FiltroRelatorioTitulo
    {
        /// <summary>
        /// Backing field for the mode, needed because the property setter has side effects. The
        /// field's initial default value never passes through the setter, so it clears nothing.
        /// </summary>
        private FiltroContaBancaria _tipoFiltroContaBncaria;

        public int FilialId { get; set; }
        public int TituloId { get; set; }
        public FiltroClassificacaoTitulo Classificacao { get; set; }
        public FiltroSituacaoTitulo Situacao { get; set; }
        public int PessoaId { get; set; }
        /// <summary>
        /// Used only to build the header text, so it must be set together with PessoaId for the
        /// name to appear.
        /// </summary>
        public string PessoaRazaoSocial { get; set; }
        public int DestinatarioId { get; set; }
        public string DestinatarioRazaoSocial { get; set; }
        /// <summary>
        /// Each end of a range is nullable, so either end can be left open on its own.
        /// </summary>
        public DateTime? DataVencimentoInicio { get; set; }
        public DateTime? DataVencimentoFinal { get; set; }
        public DateTime? DataEmissaoInicio { get; set; }
        public DateTime? DataEmissaoFinal { get; set; }
        public DateTime? DataPagamentoInicio { get; set; }
        public DateTime? DataPagamentoFinal { get; set; }
        public int ContaId { get; set; }
        public int ContaBancariaId { get; set; }
        public string ContaBancariaDescricao { get; set; }
        public string ContaNome { get; set; }
        public int SafraId { get; set; }
        public string SafraNome { get; set; }
        /// <summary>
        /// The getter returns the stored mode unchanged; only the setter adds behaviour.
        /// </summary>
        public FiltroContaBancaria TipoFiltroContaBancaria
        {
            get
            {
                return _tipoFiltroContaBncaria;
            }

            // Choosing all accounts or accounts without link clears any chosen bank account, so a
            // stale id cannot narrow the search.
            set
            {
                _tipoFiltroContaBncaria = value;
                // A value that matches none of the cases is stored as is, and the account fields
                // are left untouched.
                switch (value)
                {

                    case FiltroContaBancaria.Todas:
                    case FiltroContaBancaria.SemVinculo:
                        {
                            ContaBancariaId = 0;
                            ContaBancariaDescricao = string.Empty;
                            break;
                        }

                    // The id and description are kept and must be set separately for a specific
                    // account.
                    case FiltroContaBancaria.Especifica:
                        {
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Defaults to true, so a new filter includes settlements unless it is turned off.
        /// GerarCabecalho does not report this flag in the header.
        /// </summary>
        public bool IncluirBaixas { get; set; } = true;

        /// <summary>
        /// Builds header texts from the active filters; names are read from the stored text fields,
        /// not looked up.
        /// </summary>
        public FiltroRelatorioTituloCabecalho GerarCabecalho()
        {
            // FilialId is copied even when it is 0, because the header object decides that 0 means
            // all branches.
            FiltroRelatorioTituloCabecalho cabecalho = new FiltroRelatorioTituloCabecalho();
            cabecalho.FilialId = FilialId;
            if (PessoaId > 0)
            {
                // For example, PessoaId 42 with PessoaRazaoSocial "Fazenda Norte" gives "00042 -
                // Fazenda Norte". A null name leaves just "00042 - ", and ids longer than five
                // digits print in full.
                cabecalho.Pessoa = PessoaId.ToString("00000") + " - " + PessoaRazaoSocial;
            }
            if (DestinatarioId > 0)
            {
                cabecalho.Destinatario = DestinatarioId.ToString("00000") + " - " + DestinatarioRazaoSocial;
            }
            // A date range is shown only when both ends are set; a half-open range is left out of
            // the header although it may still filter.
            if (DataVencimentoInicio.HasValue && DataVencimentoFinal.HasValue)
            {
                // The HasValue checks guarantee both ends are set before ToDateTime is called. The
                // slash in the pattern stands for the current culture's date separator, so another
                // culture may print a different character.
                cabecalho.Vencimento = DataVencimentoInicio.ToDateTime().ToString("dd/MM/yyyy") + " ATÉ " + DataVencimentoFinal.ToDateTime().ToString("dd/MM/yyyy");
            }
            if (DataEmissaoInicio.HasValue && DataEmissaoFinal.HasValue)
            {
                cabecalho.Emissao = DataEmissaoInicio.ToDateTime().ToString("dd/MM/yyyy") + " ATÉ " + DataEmissaoFinal.ToDateTime().ToString("dd/MM/yyyy");
            }
            if (DataPagamentoInicio.HasValue && DataPagamentoFinal.HasValue)
            {
                cabecalho.Pagamento = DataPagamentoInicio.ToDateTime().ToString("dd/MM/yyyy") + " ATÉ " + DataPagamentoFinal.ToDateTime().ToString("dd/MM/yyyy");
            }
            // A mode that matches none of these cases leaves ContaBancaria null. An Especifica
            // account with an empty description is likewise dropped when the header is assembled.
            switch (this.TipoFiltroContaBancaria)
            {
                case FiltroContaBancaria.Todas:
                    cabecalho.ContaBancaria = "Todas";
                    break;
                case FiltroContaBancaria.SemVinculo:
                    cabecalho.ContaBancaria = "Lançamentos sem vínculo";
                    break;
                case FiltroContaBancaria.Especifica:
                    cabecalho.ContaBancaria = ContaBancariaDescricao;
                    break;
            }
            if (ContaId > 0)
            {
                // Account and person ids are padded to five digits, harvest ids to three.
                cabecalho.Conta = ContaId.ToString("00000") + " - " + ContaNome;
            }
            if (SafraId > 0)
            {
                // For example, SafraId 7 gives "007 - " followed by SafraNome.
                cabecalho.Safra = SafraId.ToString("000") + " - " + SafraNome;
            }
            return cabecalho;
        }

        /// <summary>
        /// Multi-line dump of every filter value, including inactive ones, for logs.
        /// </summary>
        public override string ToString()
        {
            // Null dates and null names print as nothing after the label. Dates use the default
            // DateTime formatting of the current culture.
            StringBuilder texto = new StringBuilder();
            texto.AppendLine("FiltroRelatorioTitulo:");
            texto.AppendLine($"FilialId.......: {FilialId}");
            texto.AppendLine($"TituloId.......: {TituloId}");
            texto.AppendLine($"Classificacao..: {Classificacao}");
            texto.AppendLine($"Situacao.......: {Situacao}");
            texto.AppendLine($"PessoaId.......: {PessoaId}");
            texto.AppendLine("PessoaRazaoSocial....: " + PessoaRazaoSocial);
            texto.AppendLine($"DestinatarioId.......: {DestinatarioId}");
            texto.AppendLine("DestinatarioRazaoSocial..: " + DestinatarioRazaoSocial);
            texto.AppendLine($"DataVencimentoInicio.....: {DataVencimentoInicio}");
            texto.AppendLine($"DataVencimentoFinal......: {DataVencimentoFinal}");
            texto.AppendLine($"DataEmissaoInicio........: {DataEmissaoInicio}");
            texto.AppendLine($"DataEmissaoFinal.........: {DataEmissaoFinal}");
            texto.AppendLine($"DataPagamentoInicio......: {DataPagamentoInicio}");
            texto.AppendLine($"DataPagamentoFinal.......: {DataPagamentoFinal}");
            texto.AppendLine($"ContaId..................: {ContaId}");
            texto.AppendLine($"ContaBancariaId..........: {ContaBancariaId}");
            texto.AppendLine("ContaBancariaDescricao...: " + ContaBancariaDescricao);
            texto.AppendLine("ContaNome................: " + ContaNome);
            texto.AppendLine($"SafraId..................: {SafraId}");
            texto.AppendLine("SafraNome................: " + SafraNome);
            texto.AppendLine($"IncluirBaixas............: {IncluirBaixas}");
            return texto.ToString();
        }
    }
}

/*
 * Serializable flat view of one entry line. It holds identifiers, date, account and counterpart
 * codes, debit and credit values, history and document data. It also carries an integration mode
 * and four Lcdpr strings. It has no behavior: every property is a plain auto-property, so
 * consistency between debit, credit and the codes is up to whoever fills it.
 */
using System;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    [Serializable]
    public class LancamentoContabilDto
    {
        public int LancamentoId
        {
            get;
            set;
        }
        public int NumeroLancamento
        {
            get;
            set;
        }
        public DateTime Data
        {
            get;
            set;
        }
        public string CodigoReduzido
        {
            get;
            set;
        }
        public string CodigoConta
        {
            get;
            set;
        }
        public string TituloConta
        {
            get;
            set;
        }
        public string ContraPartidaCodigoReduzido
        {
            get;
            set;
        }
        public decimal ValorDebito
        {
            get;
            set;
        }
        public decimal ValorCredito
        {
            get;
            set;
        }
        public string CodigoHistorico
        {
            get;
            set;
        }
        public string Historico
        {
            get;
            set;
        }
        public string Complemento
        {
            get;
            set;
        }
        public bool Fechamento
        {
            // A bool here, while LancamentoDataDto.Fechamento is a string tested against "S".
            get;
            set;
        }
        public string TipoDocumento
        {
            get;
            set;
        }
        public string NumeroDocumento
        {
            get;
            set;
        }
        public string ChaveImportacaoElmeza
        {
            get;
            set;
        }
        public string Participante
        {
            // A plain string, unlike the Pessoa object in LancamentoContabilComSaldoDto.
            get;
            set;
        }
        public ModoIntegracao Integracao
        {
            get;
            set;
        }
        public int? BaixaId
        {
            // Nullable, so an entry can carry no BaixaId at all; PartidaId below is a plain int
            // and defaults to 0.
            get;
            set;
        }
        public int PartidaId
        {
            get;
            set;
        }
        public string LcdprImovel
        {
            // The four Lcdpr values are kept as raw strings; no format or allowed values are
            // checked here.
            get;
            set;
        }
        public string LcdprFormaPagamentoRecebimento
        {
            get;
            set;
        }
        public string LcdprContaBancaria
        {
            get;
            set;
        }
        public string LcdprTipoLancamento
        {
            get;
            set;
        }
    }
}

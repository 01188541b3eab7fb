/*
 * Defines LancamentoElmeza and ParLancamentoContabilLcdprDto. LancamentoElmeza is one imported
 * entry with its person, title and document data, four numeric codes and separate receita and
 * despesa values. It also links a bank account, an Imovel and a RelacaoOrigemElmeza.
 * ParLancamentoContabilLcdprDto bundles a debit and a credit LancamentoContabil with a
 * Demonstrativo and the LancamentoElmeza they relate to. Chave derives a dotted identity string
 * from the four codes.
 */
using System;

namespace ELLEVIO.Model.Contabilidade.Integracao.Elmeza
{
    public class LancamentoElmeza
    {        
        public int PessoaId
        {
            get;
            set;
        }
        public string PessoaRazaoSocial
        {
            get;
            set;
        }
        public string PessoaCpfCnpj
        {
            get;
            set;
        }
        public DateTime Data
        {
            get;
            set;
        }
        public string NumeroTitulo
        {
            get;
            set;
        }
        public int Parcela
        {
            get;
            set;
        }
        public string TipoDocumento
        {
            get;
            set;
        }
        public string Historico
        {
            get;
            set;
        }
        public int CodigoLancamento
        {
            get;
            set;
        }
        public int CodigoCusto
        {
            get;
            set;
        }
        public int CodigoGrupo
        {
            get;
            set;
        }
        public int CodigoOrigem
        {
            get;
            set;
        }
        public string DescricaoOrigem
        {
            get;
            set;
        }
        public TipoLancamentoElmeza TipoLancamento
        {
            get;
            set;
        }

        /// <summary>
        /// ValorReceita and ValorDespesa are separate fields. TipoLancamento is stored apart, and
        /// nothing here ties it to which value is non-zero.
        /// </summary>
        public decimal ValorReceita
        {
            get;
            set;
        }
        public decimal ValorDespesa
        {
            get;
            set;
        }
        public Financeiro.ContaBancaria ContaBancaria
        {
            get;
            set;
        }
        public Imovel ImovelLcdpr
        {
            get;
            set;
        }
        public RelacaoOrigemElmeza RelacaoOrigemXPlano
        {
            get;
            set;
        }
        public TipoDocumentoDemonstrativo TipoDocumentoLcdpr
        {
            get;
            set;
        }

        public string Chave
        {
            get
            {
                return string.Format("{0}.{1}.{2}.{3}", CodigoLancamento, CodigoCusto, CodigoGrupo, CodigoOrigem);
            }
        }
        public SituacaoIntegracao Situacao
        {
            get;
            set;
        }
        public int LancamentoContabilId
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Groups two LancamentoContabil entries, a Demonstrativo and the source LancamentoElmeza as
    /// one unit. Nothing here checks that any of them is set or that they agree.
    /// </summary>
    public sealed class ParLancamentoContabilLcdprDto
    {
        public LancamentoContabil Debito
        {
            get;
            set;
        }
        public LancamentoContabil Credito
        {
            get;
            set;
        }
        public Demonstrativo Demonstrativo
        {
            get;
            set;
        }
        public LancamentoElmeza LancamentoElmeza
        {
            get;
            set;
        }
    }
}

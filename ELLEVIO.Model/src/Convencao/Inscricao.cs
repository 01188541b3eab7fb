/*
 * Represents a meeting registration for a member or a visitor and turns it into financial
 * documents. ValorTotal, the sum of the registration and annual fees, feeds three methods.
 * MontarTitulo builds a single-installment receivable with one cost line per positive fee. Both
 * MontarBoleto overloads fill a bank slip from either the member or the visitor data, chosen by
 * EhVisitante. The couple overload bills this inscription's payer for the total of both
 * inscriptions.
 */
using System;
using System.Collections.Generic;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Representa uma inscrição de pagamento de reunião convencional
    /// </summary>
    public class Inscricao : IEntidade
    {
        /// <summary>
        /// InscricaoId is zero-padded to six digits in every generated number, so an id above
        /// 999999 simply produces a longer number.
        /// </summary>
        public int InscricaoId { get; set; }
        public Reuniao Reuniao { get; set; }
        public Membro Membro { get; set; }
        public Visitante Visitante { get; set; }
        public Campo Campo { get; set; }
        public DateTime Data { get; set; }
        public decimal ValorInscricao { get; set; }
        public decimal ValorAnuidade { get; set; }
        public string ReferenciaAnuidade { get; set; }
        public TipoInscricao Tipo { get; set; }
        public bool Quitado { get; set; }
        public bool MaterialEntregue { get; set; }
        public DateTime? MaterialEntregueData { get; set; }
        public string MaterialEntregueSequencia { get; set; }
        public int UsuarioId { get; set; }
        public IList<Anuidade> Anuidades { get; set; }

        public Inscricao()
        {
            // Because a Visitante is created here, EhVisitante is true for a new inscription until
            // Visitante is set to null, and only then does MontarBoleto read the Membro fields.
            this.Visitante = new Visitante();
        }

        /// <summary>
        /// Constrói e retorna um título representando a inscrição
        /// </summary>
        public Titulo MontarTitulo(
            Filial filial,
            Pessoa pessoa,
            Documento documento,
            DateTime dataVencimento,
            Financeiro.Conta contaDeInscricao,
            Financeiro.Conta contaDeAnuidade)
        {
            // cria objeto título
            var titulo = new Titulo
            {
                FilialId = filial.FilialId,
                Pessoa = pessoa,
                NotaFiscal = this.InscricaoId.ToString("000000"),
                DocumentoId = documento.DocumentoId,
                NumeroTitulo = string.Format("{0:000}/{1:000000}", this.Reuniao.ReuniaoId, this.InscricaoId),
                DataEmissao = DateTime.Now,
                DataVencimento = dataVencimento,
                Valor = this.ValorTotal,
                Parcela = 1,
                Parcelas = 1,
                Historico = string.Format("{0} (INSCRIÇÃO: {1:000}/{2:000000})", pessoa.RazaoSocial, this.Reuniao.ReuniaoId, this.InscricaoId),
                Destinatario = null,
                Classificacao = Classificacao.Recebimento,
                Situacao = SituacaoTitulo.Aberto
            };

            // adiciona os custos associados
            var custos = new List<Custo>();
            // A Custo is added only for a strictly positive fee. With ValorInscricao 50 and
            // ValorAnuidade 0 the title is worth 50 with one cost on contaDeInscricao. With both
            // fees at zero, Custos is empty and neither account is read.
            if (this.ValorInscricao > decimal.Zero)
            {
                custos.Add(new Custo
                {
                    ContaId = contaDeInscricao.ContaId,
                    Valor = this.ValorInscricao,
                    Titulo = titulo
                });
            }

            if (this.ValorAnuidade > decimal.Zero)
            {
                custos.Add(new Custo
                {
                    ContaId = contaDeAnuidade.ContaId,
                    Valor = this.ValorAnuidade,
                    Titulo = titulo
                });
            }

            // Each Custo points back to titulo, and the list is attached after both checks, so the
            // costs add up to Valor whenever both fees are non-negative.
            titulo.Custos = custos;

            // NotaFiscal, NumeroTitulo and Historico are built from Reuniao.ReuniaoId and
            // InscricaoId, so this.Reuniao must be set. Meeting 7 and inscription 123 give
            // NotaFiscal "000123" and NumeroTitulo "007/000123".
            return titulo;
        }

        /// <summary>
        /// Monta boleto com base na carteira da transação e nos dados da inscrição
        /// </summary>
        public ClsBoleto MontarBoleto(
            ClsCarteira carteira,
            int reuniaoId,
            DateTime dataVencimento)
        {
            // cria novo objeto de boleto
            ClsBoleto boleto = new ClsBoleto();

            //// adiciona carteira no boleto
            boleto.Carteira = carteira ?? throw new ArgumentNullException(nameof(carteira));

            // The meeting number comes from the reuniaoId argument, not from this.Reuniao:
            // reuniaoId 7 and InscricaoId 123 give "007/I000123".
            boleto.NumeroDocumento = reuniaoId.ToString("000") + "/I" + this.InscricaoId.ToString("000000");

            //// adiciona dados do sacado no boleto
            if (!this.EhVisitante)
            {
                // The member branch needs Membro and Membro.Cidade to be set. The payer name is
                // cut to its first 40 characters, so a 45-character name keeps characters 0 to 39.
                boleto.SacadoNome = this.Membro.Nome;
                boleto.SacadoTipo = TipoPessoa.Fisica;
                boleto.SacadoCpfCnpj = this.Membro.Cpf;
                if (this.Membro.Nome.Length > 40)
                    boleto.SacadoNome = this.Membro.Nome.Substring(0, 40);
                else
                    boleto.SacadoNome = this.Membro.Nome;
                boleto.SacadoEndereco = this.Membro.Endereco;
                boleto.SacadoBairro = this.Membro.Bairro;
                boleto.SacadoCep = this.Membro.Cep;
                boleto.SacadoCidade = this.Membro.Cidade.Nome;
                // City and state come from the member's Municipio, read as its Nome and Estado.
                boleto.SacadoUF = this.Membro.Cidade.Estado;
            }
            else
            {
                // The visitor branch takes city and state as plain text from Visitante rather than
                // from a Municipio.
                boleto.SacadoTipo = TipoPessoa.Fisica;
                boleto.SacadoCpfCnpj = this.Visitante.Cpf;
                if (this.Visitante.Nome.Length > 40)
                    boleto.SacadoNome = this.Visitante.Nome.Substring(0, 40);
                else
                    boleto.SacadoNome = this.Visitante.Nome;
                boleto.SacadoEndereco = this.Visitante.Endereco;
                boleto.SacadoBairro = this.Visitante.Bairro;
                boleto.SacadoCep = this.Visitante.Cep;
                boleto.SacadoCidade = this.Visitante.Cidade;
                boleto.SacadoUF = this.Visitante.UF;
            }

            //// adiciona valor do boleto
            boleto.Valor = this.ValorTotal;

            //// define data de vencimento do boleto
            boleto.DataVencimento = dataVencimento;

            ////  situação da digitação       
            boleto.Situacao = SituacaoBoleto.EmDigitacao;

            //// origem do boleto
            boleto.Origem = OrigemBoleto.InscricaoConvencao;

            return boleto;
        }

        /// <summary>
        /// Monta boleto com base na carteira da transação e nos dados dos 2 inscritos (casais)
        /// </summary>
        public ClsBoleto MontarBoleto(
            Inscricao inscricaoConjuge,
            ClsCarteira carteira,
            int reuniaoId,
            DateTime dataVencimento)
        {
            // cria novo objeto de boleto
            ClsBoleto boleto = new ClsBoleto();

            //// adiciona carteira no boleto
            boleto.Carteira = carteira ?? throw new ArgumentNullException(nameof(carteira));

            // Document number and payer come only from this inscription; inscricaoConjuge adds
            // nothing but its ValorTotal and must not be null.
            boleto.NumeroDocumento = reuniaoId.ToString("000") + "/I" + this.InscricaoId.ToString("000000");

            //// adiciona dados do sacado no boleto
            if (!this.EhVisitante)
            {
                boleto.SacadoNome = this.Membro.Nome;
                boleto.SacadoTipo = TipoPessoa.Fisica;
                boleto.SacadoCpfCnpj = this.Membro.Cpf;
                if (this.Membro.Nome.Length > 40)
                    boleto.SacadoNome = this.Membro.Nome.Substring(0, 40);
                else
                    boleto.SacadoNome = this.Membro.Nome;
                boleto.SacadoEndereco = this.Membro.Endereco;
                boleto.SacadoBairro = this.Membro.Bairro;
                boleto.SacadoCep = this.Membro.Cep;
                boleto.SacadoCidade = this.Membro.Cidade.Nome;
                boleto.SacadoUF = this.Membro.Cidade.Estado;
            }
            else
            {
                boleto.SacadoTipo = TipoPessoa.Fisica;
                boleto.SacadoCpfCnpj = this.Visitante.Cpf;
                if (this.Visitante.Nome.Length > 40)
                    boleto.SacadoNome = this.Visitante.Nome.Substring(0, 40);
                else
                    boleto.SacadoNome = this.Visitante.Nome;
                boleto.SacadoEndereco = this.Visitante.Endereco;
                boleto.SacadoBairro = this.Visitante.Bairro;
                boleto.SacadoCep = this.Visitante.Cep;
                boleto.SacadoCidade = this.Visitante.Cidade;
                boleto.SacadoUF = this.Visitante.UF;
            }

            //// adiciona valor do boleto
            boleto.Valor = this.ValorTotal + inscricaoConjuge.ValorTotal;

            //// define data de vencimento do boleto
            boleto.DataVencimento = dataVencimento;

            ////  situação da digitação       
            boleto.Situacao = SituacaoBoleto.EmDigitacao;

            //// origem do boleto
            boleto.Origem = OrigemBoleto.InscricaoConvencao;

            return boleto;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Inscrição";
        }

        #region Propriedades Calculadas

        /// <summary>
        /// Verifica se a inscrição é de visitante
        /// </summary>
        public bool EhVisitante
        {
            get
            {
                // A null Visitante means a member inscription; any non-null Visitante, even an
                // empty one, means a visitor.
                return this.Visitante != null;
            }
        }

        /// <summary>
        /// Valor total da inscrição considerando a taxa de inscrição e taxa de anuidade
        /// </summary>
        public decimal ValorTotal
        {
            get
            {
                // Example: ValorInscricao 50 and ValorAnuidade 120 give 170, the amount used for
                // both the title and the bank slip.
                return this.ValorInscricao + this.ValorAnuidade;
            }
        }

        #endregion

    }
}

/*
 * Turns a spreadsheet setup, which holds shared dates, a document type, an optional recipient and
 * a list of cheque lines, into payment titles ready to be saved. ObterListaDeTitulos is the only
 * logic: it walks Cheques once and builds one TituloDto per line. It matches each line's CPF
 * against the supplied people and copies the shared values onto every title. The other properties
 * are carried data the method does not read.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Cadastros.Dto;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Producao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Model.Financeiro
{
    public class ConfiguracaoPlanilhaDto
    {
        public string Competencia { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public Pessoa Destinatario { get; set; }
        public Documento Documento { get; set; }
        public Conta Conta { get; set; }
        public CentroResultado CentroResultado { get; set; }
        public ContaBancaria ContaBancaria { get; set; }
        public Historico Historico { get; set; }
        public Safra Safra { get; set; }
        public ClassificacaoContabil ClassificacaoContabil { get; set; }
        public Imovel Imovel { get; set; }
        public IList<LinhaChequeDto> Cheques { get; set; }

        /// <summary>
        /// Returns an empty list when Cheques is null or empty, and then pessoas is never touched.
        /// Otherwise pessoas must not be null, because LINQ Where throws ArgumentNullException on a
        /// null source. Lines are not merged: two cheques for the same CPF give two titles.
        /// </summary>
        public IList<TituloDto> ObterListaDeTitulos(IList<Pessoa> pessoas)
        {
            List<TituloDto> titulos = new List<TituloDto>();

            if (Cheques is not null)
                foreach (LinhaChequeDto cheque in Cheques)
                {
                    TituloDto titulo = new TituloDto();
                    titulo.TituloId = 0;
                    // Only the normalized CPF is compared, so a match needs the people's CpfCnpj
                    // to be stored in that same plain form. When several people share it,
                    // FirstOrDefault takes the first one in list order.
                    string cpf = cheque.Cpf.LimparEspacosEPontuacao();
                    Pessoa pessoa = pessoas.Where(x => x.CpfCnpj == cpf).FirstOrDefault();
                    if (pessoa != null)
                    {
                        titulo.Pessoa = new PessoaDto();
                        titulo.Pessoa.PessoaId = pessoa.PessoaId;
                        titulo.Pessoa.RazaoSocial = pessoa.RazaoSocial;
                        titulo.Pessoa.NomeFantasia = pessoa.NomeFantasia;
                        // A known person gets the formatted CPF or CNPJ, while an unknown one
                        // keeps the cheque's text as typed.
                        titulo.Pessoa.CpfCnpj = pessoa.CpfCnpj.FormatarCPFOuCNPJ();
                    }
                    else
                    {
                        titulo.Pessoa = new PessoaDto();
                        // PessoaId 0 marks a person not found in the list; name and CPF come
                        // straight from the cheque line.
                        titulo.Pessoa.PessoaId = 0;
                        titulo.Pessoa.RazaoSocial = cheque.Nome;
                        titulo.Pessoa.NomeFantasia = cheque.Nome;
                        titulo.Pessoa.CpfCnpj = cheque.Cpf;
                    }

                    // Every title gets the same Documento instance, not a copy.
                    titulo.Documento = Documento;
                    titulo.NotaFiscal = string.Empty;
                    titulo.NumeroTitulo = string.Empty;
                    titulo.CodigoDeBarra = string.Empty;
                    // Each cheque becomes a single installment, 1 of 1, already marked Quitado as
                    // a payment.
                    titulo.Parcela = 1;
                    titulo.Parcelas = 1;
                    titulo.DataEmissao = DataEmissao;
                    // The history is built from the person's name. For example, an unmatched line
                    // named "X" gives "PAGTO. X".
                    titulo.Historico = "PAGTO. " + titulo.Pessoa.RazaoSocial;
                    titulo.Valor = cheque.Valor;
                    titulo.DataVencimento = DataVencimento;
                    titulo.Situacao = SituacaoTitulo.Quitado;
                    titulo.Classificacao = Classificacao.Pagamento;
                    titulo.Destinatario = null;
                    // Only the id and the corporate name of the recipient are copied into a new
                    // PessoaDto; with no recipient the title's Destinatario stays null.
                    if (Destinatario is not null)
                    {
                        titulo.Destinatario = new PessoaDto();
                        titulo.Destinatario.PessoaId = Destinatario.PessoaId;
                        titulo.Destinatario.RazaoSocial = Destinatario.RazaoSocial;
                    }

                    titulos.Add(titulo);
                }

            return titulos;
        }
    }
}

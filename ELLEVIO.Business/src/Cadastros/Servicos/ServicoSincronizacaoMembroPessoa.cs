/*
 * Copies a member or church record into the Pessoa table, matching on CpfCnpj. Each of the four
 * overloads converts its input with ConverterParaPessoa and opens its own context. It then either
 * overwrites the first Pessoa with the same CpfCnpj or inserts the converted object as a new row.
 * Members are stored as TipoPessoa.Fisica and churches as TipoPessoa.Juridica, and on update the
 * churches' postal codes are also cleaned. Each call saves at once, so calls do not depend on each
 * other.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Igrejas;
using System;
using System.Linq;

namespace ELLEVIO.Business.Cadastros.Servicos
{
    public class ServicoSincronizacaoMembroPessoa
    {
        /// <summary>
        /// Takes a Convencao member; an existing person is updated in place and set to
        /// TipoPessoa.Fisica and SituacaoPessoa.Ativo.
        /// </summary>
        public void Sincronizar(ELLEVIO.Model.Convencao.Membro membro)
        {
            Pessoa pessoa = membro.ConverterParaPessoa();

            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // Matching uses CpfCnpj alone; if several rows share it, only the first one
                // returned is updated.
                var obj = dbContext.Pessoas.Where(x => x.CpfCnpj.Equals(pessoa.CpfCnpj)).FirstOrDefault();

                // The loaded obj is tracked, so each assignment below changes it in place. Some
                // fields are fixed whatever the converted data holds: the inscription, postal box
                // and fax are blanked, and Situacao becomes Ativo.
                if (obj != null)
                {
                    obj.Tipo = TipoPessoa.Fisica;
                    obj.RazaoSocial = pessoa.RazaoSocial;
                    obj.NomeFantasia = pessoa.NomeFantasia;
                    obj.Endereco = pessoa.Endereco;
                    obj.Bairro = pessoa.Bairro;
                    obj.MunicipioId = pessoa.MunicipioId;
                    obj.Cep = pessoa.Cep;
                    obj.CpfCnpj = pessoa.CpfCnpj;
                    obj.Rg = pessoa.Rg;
                    obj.RgOrgaoEmissor = pessoa.RgOrgaoEmissor;
                    obj.RgDataEmissao = pessoa.RgDataEmissao;
                    obj.InscricaoEstadual = string.Empty;
                    obj.EnderecoCobranca = pessoa.EnderecoCobranca;
                    obj.BairroCobranca = pessoa.BairroCobranca;
                    obj.MunicipioCobrancaId = pessoa.MunicipioCobrancaId;
                    obj.CepCobranca = pessoa.CepCobranca;
                    obj.CaixaPostal = string.Empty;
                    obj.TelefoneComercial = pessoa.TelefoneComercial;
                    obj.TelefoneCelular = pessoa.TelefoneCelular;
                    obj.TelefoneResidencial = pessoa.TelefoneResidencial;
                    obj.TelefoneFax = string.Empty;
                    obj.Email = pessoa.Email;
                    obj.WebSite = pessoa.WebSite;
                    obj.Observacoes = pessoa.Observacoes;
                    obj.Situacao = SituacaoPessoa.Ativo;

                    // obj is already tracked; marking it Modified makes SaveChanges write every
                    // column, not only the changed ones.
                    dbContext.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                }
                else
                {
                    // With no match, the converted pessoa is inserted exactly as
                    // ConverterParaPessoa built it, with no forced Tipo or Situacao and no blanked
                    // fields.
                    dbContext.Entry(pessoa).State = System.Data.Entity.EntityState.Added;
                }

                // A single save per call writes either the update or the insert.
                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Takes an Igrejas member. The body matches the Convencao overload line for line, so equal
        /// converted data yields the same stored fields.
        /// </summary>
        public void Sincronizar(ELLEVIO.Model.Igrejas.Membro membro)
        {
            Pessoa pessoa = membro.ConverterParaPessoa();

            using (EllevioContext dbContext = EllevioContext.Default())
            {
                var obj = dbContext.Pessoas.Where(x => x.CpfCnpj.Equals(pessoa.CpfCnpj)).FirstOrDefault();

                if (obj != null)
                {
                    obj.Tipo = TipoPessoa.Fisica;
                    obj.RazaoSocial = pessoa.RazaoSocial;
                    obj.NomeFantasia = pessoa.NomeFantasia;
                    obj.Endereco = pessoa.Endereco;
                    obj.Bairro = pessoa.Bairro;
                    obj.MunicipioId = pessoa.MunicipioId;
                    obj.Cep = pessoa.Cep;
                    obj.CpfCnpj = pessoa.CpfCnpj;
                    obj.Rg = pessoa.Rg;
                    obj.RgOrgaoEmissor = pessoa.RgOrgaoEmissor;
                    obj.RgDataEmissao = pessoa.RgDataEmissao;
                    obj.InscricaoEstadual = string.Empty;
                    obj.EnderecoCobranca = pessoa.EnderecoCobranca;
                    obj.BairroCobranca = pessoa.BairroCobranca;
                    obj.MunicipioCobrancaId = pessoa.MunicipioCobrancaId;
                    obj.CepCobranca = pessoa.CepCobranca;
                    obj.CaixaPostal = string.Empty;
                    obj.TelefoneComercial = pessoa.TelefoneComercial;
                    obj.TelefoneCelular = pessoa.TelefoneCelular;
                    obj.TelefoneResidencial = pessoa.TelefoneResidencial;
                    obj.TelefoneFax = string.Empty;
                    obj.Email = pessoa.Email;
                    obj.WebSite = pessoa.WebSite;
                    obj.Observacoes = pessoa.Observacoes;
                    obj.Situacao = SituacaoPessoa.Ativo;

                    dbContext.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                }
                else
                {
                    dbContext.Entry(pessoa).State = System.Data.Entity.EntityState.Added;
                }

                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Takes a ClsConvencaoIgreja and matches like the member overloads, but stores
        /// TipoPessoa.Juridica and cleans Cep and CepCobranca with LimparEspacosEPontuacao on
        /// update.
        /// </summary>
        public void Sincronizar(ClsConvencaoIgreja igreja)
        {
            Pessoa pessoa = igreja.ConverterParaPessoa();

            using (EllevioContext dbContext = EllevioContext.Default())
            {
                var obj = dbContext.Pessoas.Where(x => x.CpfCnpj.Equals(pessoa.CpfCnpj)).FirstOrDefault();

                if (obj != null)
                {
                    obj.Tipo = TipoPessoa.Juridica;
                    obj.RazaoSocial = pessoa.RazaoSocial;
                    obj.NomeFantasia = pessoa.NomeFantasia;
                    obj.Endereco = pessoa.Endereco;
                    obj.Bairro = pessoa.Bairro;
                    obj.MunicipioId = pessoa.MunicipioId;
                    // Cleaning happens only on this update path. A newly inserted church keeps its
                    // postal codes as ConverterParaPessoa produced them, so the stored format can
                    // differ between inserted and updated rows.
                    obj.Cep = pessoa.Cep.LimparEspacosEPontuacao();
                    obj.CpfCnpj = pessoa.CpfCnpj;
                    obj.Rg = pessoa.Rg;
                    obj.RgOrgaoEmissor = pessoa.RgOrgaoEmissor;
                    obj.RgDataEmissao = pessoa.RgDataEmissao;
                    obj.InscricaoEstadual = string.Empty;
                    obj.EnderecoCobranca = pessoa.EnderecoCobranca;
                    obj.BairroCobranca = pessoa.BairroCobranca;
                    obj.MunicipioCobrancaId = pessoa.MunicipioCobrancaId;
                    obj.CepCobranca = pessoa.CepCobranca.LimparEspacosEPontuacao();
                    obj.CaixaPostal = string.Empty;
                    obj.TelefoneComercial = pessoa.TelefoneComercial;
                    obj.TelefoneCelular = pessoa.TelefoneCelular;
                    obj.TelefoneResidencial = pessoa.TelefoneResidencial;
                    obj.TelefoneFax = string.Empty;
                    obj.Email = pessoa.Email;
                    obj.WebSite = pessoa.WebSite;
                    obj.Observacoes = pessoa.Observacoes;
                    obj.Situacao = SituacaoPessoa.Ativo;

                    dbContext.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                }
                else
                {
                    // Inserted as converted, with no cleaning of Cep or CepCobranca.
                    dbContext.Entry(pessoa).State = System.Data.Entity.EntityState.Added;
                }

                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Takes a ClsIgreja; the body is the same as in the ClsConvencaoIgreja overload, including
        /// the Juridica type and postal-code cleaning on update.
        /// </summary>
        public void Sincronizar(ClsIgreja igreja)
        {
            Pessoa pessoa = igreja.ConverterParaPessoa();

            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // As in the other overloads, matching uses only CpfCnpj. Calls with the same
                // CpfCnpj value from any overload reach the same Pessoa row, and the last call's
                // data stays.
                var obj = dbContext.Pessoas.Where(x => x.CpfCnpj.Equals(pessoa.CpfCnpj)).FirstOrDefault();

                if (obj != null)
                {
                    obj.Tipo = TipoPessoa.Juridica;
                    obj.RazaoSocial = pessoa.RazaoSocial;
                    obj.NomeFantasia = pessoa.NomeFantasia;
                    obj.Endereco = pessoa.Endereco;
                    obj.Bairro = pessoa.Bairro;
                    obj.MunicipioId = pessoa.MunicipioId;
                    obj.Cep = pessoa.Cep.LimparEspacosEPontuacao();
                    obj.CpfCnpj = pessoa.CpfCnpj;
                    obj.Rg = pessoa.Rg;
                    obj.RgOrgaoEmissor = pessoa.RgOrgaoEmissor;
                    obj.RgDataEmissao = pessoa.RgDataEmissao;
                    obj.InscricaoEstadual = string.Empty;
                    obj.EnderecoCobranca = pessoa.EnderecoCobranca;
                    obj.BairroCobranca = pessoa.BairroCobranca;
                    obj.MunicipioCobrancaId = pessoa.MunicipioCobrancaId;
                    obj.CepCobranca = pessoa.CepCobranca.LimparEspacosEPontuacao();
                    obj.CaixaPostal = string.Empty;
                    obj.TelefoneComercial = pessoa.TelefoneComercial;
                    obj.TelefoneCelular = pessoa.TelefoneCelular;
                    obj.TelefoneResidencial = pessoa.TelefoneResidencial;
                    obj.TelefoneFax = string.Empty;
                    obj.Email = pessoa.Email;
                    obj.WebSite = pessoa.WebSite;
                    obj.Observacoes = pessoa.Observacoes;
                    obj.Situacao = SituacaoPessoa.Ativo;

                    dbContext.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                }
                else
                {
                    dbContext.Entry(pessoa).State = System.Data.Entity.EntityState.Added;
                }

                // Entity Framework wraps SaveChanges in a transaction, so a failure leaves no
                // partial write from this call.
                dbContext.SaveChanges();
            }
        }
    }
}

/*
 * Holds a convention member's registration data and converts it into a display DTO, a printable
 * credential and a natural-person Pessoa. The occurrence history is an immutable list that only
 * AdicionarMovimentoOcorrencia replaces, stamping each entry with this MembroId and rejecting
 * repeated MovimentoId values. The conversions read Cargo, Cidade, Igreja and Naturalidade
 * directly, so those references must be loaded first. The constructor supplies only Foto,
 * Auditoria, Migracao and the empty history. Properties marked JsonIgnore are left out of
 * Newtonsoft.Json serialization.
 */
using System;
using System.Collections.Generic;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Model.Financeiro;
using Newtonsoft.Json;
using System.Linq;
using System.Collections.Immutable;

namespace ELLEVIO.Model.Convencao
{
    public class Membro
    {
        public int MembroId { get; set; }

        public string Nome { get; set; }

        public string Endereco { get; set; }

        public string Bairro { get; set; }

        [JsonIgnore]
        public Municipio Cidade { get; set; }

        public string Cep { get; set; }

        public DateTime? DataNascimento { get; set; }

        [JsonIgnore]
        public Municipio Naturalidade { get; set; }

        /// <summary>
        /// Sexo do membro
        /// </summary>
        public Sexo Sexo { get; set; }

        public EstadoCivil EstadoCivil { get; set; }

        public string Conjuge { get; set; }

        public DateTime? ConjugeDataNascimento { get; set; }

        public DateTime? DataCasamento { get; set; }

        public Escolaridade Escolaridade { get; set; }

        [JsonIgnore]
        public Formacao Formacao { get; set; }

        [JsonIgnore]
        public Profissao Profissao { get; set; }

        public string NomePai { get; set; }

        public string NomeMae { get; set; }

        public string Cpf { get; set; }

        public string Rg { get; set; }

        public string RgOrgao { get; set; }

        public DateTime? RgDataExpedicao { get; set; }

        public string TelefoneResidencial { get; set; }

        public string TelefoneComercial { get; set; }

        public string TelefoneCelular { get; set; }

        public string Email { get; set; }

        public string WebSite { get; set; }

        [JsonIgnore]
        public ClsConvencaoIgreja Igreja { get; set; }

        public DateTime? DataFiliacao { get; set; }

        [JsonIgnore]
        public Funcao Funcao { get; set; }

        [JsonIgnore]
        public Cargo Cargo { get; set; }

        public DateTime? DataBatismoAguas { get; set; }

        public DateTime? DataBatismoEspiritoSanto { get; set; }

        /// <summary>
        /// Registro do membro na convenção geral
        /// </summary>
        public string RegistroConvencaoGeral { get; set; }

        public Curso CursoTeologia { get; set; }

        public string Observacoes { get; set; }

        /* atribuições ministeriais */
        public bool Diacono { get; set; }
        public DateTime? DiaconoData { get; set; }
        public string DiaconoLocal { get; set; }
        public bool Presbitero { get; set; }
        public DateTime? PresbiteroData { get; set; }
        public string PresbiteroLocal { get; set; }
        public bool Evangelista { get; set; }
        public DateTime? EvangelistaData { get; set; }
        public string EvangelistaLocal { get; set; }
        public bool Pastor { get; set; }
        public DateTime? PastorData { get; set; }
        public string PastorLocal { get; set; }

        public bool Liberado { get; set; }
        public DateTime? LiberadoData { get; set; }
        public string LiberadoPorUusuario { get; set; }

        /// <summary>
        /// Migracao is created in the constructor so that credential generation can read its fields
        /// on any instance.
        /// </summary>
        public InfoMigracao Migracao { get; set; }

        /// <summary>
        /// Movimentos de transferência, mudança ou exclusão
        /// </summary>
        internal IImmutableList<MovimentoOcorrencia> MovimentoOcorrenciasInterno { get; set; }
        /// <summary>
        /// Exposes the internal immutable list as a read-only sequence; callers add entries through
        /// AdicionarMovimentoOcorrencia.
        /// </summary>
        public IEnumerable<MovimentoOcorrencia> MovimentoOcorrencias =>
            MovimentoOcorrenciasInterno.AsEnumerable();

        /// <summary>
        /// Situação cadastral
        /// </summary>
        public Situacao Situacao { get; set; }

        /// <summary>
        /// Foto do membro
        /// </summary>
        [JsonIgnore]
        public Foto Foto { get; set; }

        /// <summary>
        /// Informações de auditoria
        /// </summary>
        public Auditoria Auditoria { get; set; }

        public Membro()
        {
            // Defaults are Sexo Masculino and an empty Foto, so Foto.Imagem returns null until
            // bytes are loaded.
            this.Sexo = Sexo.Masculino;
            this.Foto = new Foto();
            this.Auditoria = new Auditoria();
            // Starts empty rather than null so that MovimentoOcorrencias and the duplicate check
            // work on a new member.
            this.MovimentoOcorrenciasInterno = ImmutableList.Create<MovimentoOcorrencia>();
            this.Migracao = new InfoMigracao();
        }

        /// <summary>
        /// Vincula um registro de movimento de ocorrência afim de informar como foi
        /// o histórico do membro.
        /// </summary>
        /// <param name="movimentoOcorrencia">Informe a ocorrencia como por exemplo, transferência, exclusão, exoneração, etc</param>
        public void AdicionarMovimentoOcorrencia(MovimentoOcorrencia movimentoOcorrencia)
        {
            // Two movements with the same MovimentoId, including two that both hold 0, are
            // rejected with ArgumentOutOfRangeException, and the list stays unchanged.
            if (MovimentoOcorrenciasInterno.Where(x => x.MovimentoId.Equals(movimentoOcorrencia.MovimentoId)).FirstOrDefault() != null)
                throw new ArgumentOutOfRangeException("Registro de movimentação de ocorrência já informado");

            // The movement object itself is changed to point at this member before it is stored,
            // so any MembroId it already carried is overwritten.
            movimentoOcorrencia.MembroId = this.MembroId;
            // ImmutableList.Add returns a new list, so the result must be assigned back or the
            // addition is lost.
            MovimentoOcorrenciasInterno = MovimentoOcorrenciasInterno.Add(movimentoOcorrencia);
        }

        public MembroDto ConverterParaDto()
        {
            // Labels pair an id with its text: CargoId 5 gives "005 - " plus the description, and
            // MunicipioId 42 gives "0042 - " plus the city name. Cep, the phones and Cpf go
            // through the formatting extensions, and the photo is decoded through Foto.Imagem.
            var membroDto = new MembroDto
            {
                MembroId = this.MembroId,
                Nome = this.Nome,
                Cargo = this.Cargo.CargoId.ToString("000") + " - " + this.Cargo.Descricao,
                Endereco = this.Endereco,
                Bairro = this.Bairro,
                Cidade = this.Cidade.MunicipioId.ToString("0000") + " - " + this.Cidade.Nome,
                Estado = this.Cidade.Estado,
                Cep = this.Cep.FormatarCep(),
                IgrejaRazaoSocial = this.Igreja.IgrejaId.ToString("000") + " - " + this.Igreja.RazaoSocial,
                TelefoneCelular = this.TelefoneCelular.FormatarTelefone(),
                TelefoneResidencial = this.TelefoneResidencial.FormatarTelefone(),
                DataNascimento = this.DataNascimento,
                Cpf = this.Cpf.FormatarCPF(),
                Foto = this.Foto.Imagem
            };
            return membroDto;
        }

        /// <summary>
        /// Exporta um modelo de credencial com base na instancia de membro
        /// </summary>
        /// <param name="igrejaSede">Referência para igreja sede da convenção</param>
        public CredencialDto ConverterParaCredencial(ClsConvencaoIgreja igrejaSede)
        {
            var credencialMembro = new CredencialDto();
            // Codes are padded to four digits, so MembroId 37 prints as "0037".
            credencialMembro.codigo = this.MembroId.ToString("0000");
            credencialMembro.nome = this.Nome;
            credencialMembro.igreja = this.Igreja.RazaoSocial;
            // Without a headquarters church, the sede field is left unset.
            if (igrejaSede != null)
                credencialMembro.sede = igrejaSede.RazaoSocial;
            credencialMembro.rg = this.Rg;
            // The issue date is the moment of generation, not RgDataExpedicao.
            credencialMembro.data_expedicao = DateTime.Now.ToString("dd/MM/yyyy");
            credencialMembro.rgorgao = this.RgOrgao;
            credencialMembro.cpf = this.Cpf.FormatarCPF();
            credencialMembro.ralvavex = this.RegistroConvencaoGeral;

            // For every other MunicipioId the text is built as Nome + " - " + Estado; for the one
            // fixed id, the free text in Migracao.Naturalidade is used instead.
            if (this.Naturalidade.MunicipioId != 6000)
                credencialMembro.naturalidade = this.Naturalidade.Nome + " - " + this.Naturalidade.Estado;
            else /* convivência com banco de dados antigo */
                credencialMembro.naturalidade = this.Migracao.Naturalidade;

            // Missing dates print as empty text; dates that are present print as dd/MM/yyyy.
            credencialMembro.data_nascimento = this.DataNascimento.HasValue
                ? this.DataNascimento.ToDateTime().ToString("dd/MM/yyyy")
                : string.Empty;
            // Any EstadoCivil value other than the four listed leaves estado_civil unset.
            switch (this.EstadoCivil)
            {
                case EstadoCivil.Solteiro:
                    credencialMembro.estado_civil = "SOLTEIRO";
                    break;
                case EstadoCivil.Casado:
                    credencialMembro.estado_civil = "CASADO";
                    break;
                case EstadoCivil.Divorciado:
                    credencialMembro.estado_civil = "DIVORCIADO";
                    break;
                case EstadoCivil.Viuvo:
                    credencialMembro.estado_civil = "VIÚVO";
                    break;
            }
            credencialMembro.data_batismo_aguas = this.DataBatismoAguas.HasValue
                ? this.DataBatismoAguas.ToDateTime().ToString("dd/MM/yyyy")
                : string.Empty;
            // Cargo must be set, because its description becomes the printed role.
            credencialMembro.cargo = this.Cargo.Descricao;
            credencialMembro.membro_desde = this.DataFiliacao.HasValue
                ? this.DataFiliacao.ToDateTime().ToString("dd/MM/yyyy")
                : string.Empty;
            credencialMembro.pai = this.NomePai;
            credencialMembro.mae = this.NomeMae;

            // The same fixed-id rule as for naturalidade, applied to the residence city with
            // Migracao.CidadeResidencial as the fallback.
            if (this.Cidade.MunicipioId != 6000)
                credencialMembro.endereco_cidade = this.Cidade.Nome + " - " + this.Cidade.Estado;
            else /* convivência com banco de dados antigo */
                credencialMembro.endereco_cidade = this.Migracao.CidadeResidencial;

            // A null Foto yields a null foto_membro.
            credencialMembro.foto_membro = (this.Foto != null ? this.Foto.Imagem : null);

            return credencialMembro;
        }

        #region Propriedades Calculadas

        /// <summary>
        /// True only for one fixed MembroId; unlike Inscricao.EhVisitante, it does not depend on
        /// any visitor data.
        /// </summary>
        public bool EhVisitante => this.MembroId == 1913;

        public Pessoa ConverterParaPessoa()
        {
            // Cpf is copied without formatting, and the main address also fills the billing
            // fields; Naturalidade, Igreja and Cargo are not carried over.
            return new Pessoa()
            {
                Tipo = TipoPessoa.Fisica,
                RazaoSocial = this.Nome,
                NomeFantasia = this.Nome,
                Endereco = this.Endereco,
                Bairro = this.Bairro,
                MunicipioId = this.Cidade.MunicipioId,
                Cep = this.Cep,
                CpfCnpj = this.Cpf,

                Rg = this.Rg,
                RgOrgaoEmissor = this.RgOrgao,
                RgDataEmissao = this.RgDataExpedicao,
                InscricaoEstadual = String.Empty,

                EnderecoCobranca = this.Endereco,
                BairroCobranca = this.Bairro,
                MunicipioCobrancaId = this.Cidade.MunicipioId,
                CepCobranca = this.Cep,
                CaixaPostal = String.Empty,
                TelefoneComercial = this.TelefoneComercial,
                TelefoneCelular = this.TelefoneCelular,
                TelefoneResidencial = this.TelefoneResidencial,
                TelefoneFax = String.Empty,
                Email = this.Email,
                WebSite = this.WebSite,
                Observacoes = this.Observacoes,
                Situacao = SituacaoPessoa.Ativo
            };
        }

        #endregion
    }
}

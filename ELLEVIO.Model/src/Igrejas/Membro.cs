/*
 * Full member record holding personal, document, contact, church and ordination data, plus lists
 * of dependents and occurrence movements. The constructor creates the photo, audit object and both
 * lists, so they are not null after construction. The add methods reject duplicates and stamp the
 * current MembroId onto the child. Removing a dependent only flags it. The three conversions build
 * a grid DTO, a credential DTO and a Pessoa from this data. They read related objects such as
 * Cargo, Cidade, Igreja and Naturalidade, which must be loaded first.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Model.Igrejas.Tipos;
using Newtonsoft.Json;

namespace ELLEVIO.Model.Igrejas
{
    public class Membro
    {
        #region Atributos

        public int MembroId { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public Municipio Cidade { get; set; }
        public string Cep { get; set; }
        public DateTime? DataNascimento { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips every property marked JsonIgnore. The related objects below
        /// therefore never appear in this member's serialized JSON.
        /// </summary>
        [JsonIgnore]
        public Municipio    Naturalidade { get; set; }
        public Nacionalidade Nacionalidade { get; set; }
        public Sexo Sexo { get; set; }
        public EstadoCivil EstadoCivil { get; set; }
        public DateTime? DataCasamento { get; set; }
        [JsonIgnore]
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
        public ClsIgreja Igreja { get; set; }
        public DateTime? DataAceitacao { get; set; }
        [JsonIgnore]
        public Funcao Funcao { get; set; }
        [JsonIgnore]
        public Cargo Cargo { get; set; }
        public string Procedencia { get; set; }
        public DateTime? DataBatismoAguas { get; set; }
        public DateTime? DataBatismoEspiritoSanto { get; set; }
        public string RegistroConvencao { get; set; }
        public string RegistroConvencaoGeral { get; set; }
        public Curso CursoEetad { get; set; }
        public Curso CursoTeologia { get; set; }
        public string Observacoes { get; set; }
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
        public IList<Dependente> Dependentes { get; set; }
        public IList<MovimentoOcorrencia> MovimentoOcorrencias { get; set; }
        public Situacao Situacao { get; set; }
        [JsonIgnore]
        public Foto Foto { get; set; }
        public Auditoria Auditoria { get; set; }

        #endregion

        #region Construtor

        /// <summary>
        /// Initializes the collections and child objects so that the add methods and Foto.Imagem
        /// can be used right away on a new member.
        /// </summary>
        public Membro()
        {
            Foto = new Foto();
            Auditoria = new Auditoria();
            Dependentes = new List<Dependente>();
            MovimentoOcorrencias = new List<MovimentoOcorrencia>();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Duplicates are found by exact, case-sensitive name match. "Ana" and "ana" are both
        /// accepted. The current MembroId is copied into the dependent when it is added, so adding
        /// before the member has an id stores 0.
        /// </summary>
        public void AdicionarDependente(Dependente dependente)
        {
            if (Dependentes.Where(x => x.Nome.Equals(dependente.Nome)).FirstOrDefault() != null)
                throw new ArgumentOutOfRangeException("Dependente já informado");

            dependente.MembroId = MembroId;
            Dependentes.Add(dependente);
        }

        /// <summary>
        /// Leaves the dependent in Dependentes and only sets MarcadoParaDelecao. It does not check
        /// that the dependent belongs to this member.
        /// </summary>
        public void RemoverDependente(Dependente dependente)
        {
            dependente.MarcadoParaDelecao = true;
        }

        /// <summary>
        /// Duplicates are found by MovimentoId. Two new movements that both still have MovimentoId
        /// 0 therefore clash, and the second one throws. As with dependents, the current MembroId
        /// is copied in when the movement is added.
        /// </summary>
        public void AdicionarMovimentoOcorrencia(MovimentoOcorrencia movimentoOcorrencia)
        {
            if (MovimentoOcorrencias.Where(x => x.MovimentoId.Equals(movimentoOcorrencia.MovimentoId)).FirstOrDefault() != null)
                throw new ArgumentOutOfRangeException("Registro de movimentação de ocorrência já informado");

            movimentoOcorrencia.MembroId = MembroId;
            MovimentoOcorrencias.Add(movimentoOcorrencia);
        }

        /// <summary>
        /// Builds a display row with zero-padded codes. For example, Cargo 7 becomes "007 - " plus
        /// its description, and city 42 becomes "0042 - " plus its name. Cargo, Cidade, Igreja,
        /// Foto and Cep must not be null.
        /// </summary>
        public MembroDto ConverterParaDto()
        {
            var dto = new MembroDto
            {
                MembroId = MembroId,
                Nome = Nome,
                Cargo = Cargo.CargoId.ToString("000") + " - " + Cargo.Descricao,
                Endereco = Endereco,
                Bairro = Bairro,
                Cidade = Cidade.MunicipioId.ToString("0000") + " - " + Cidade.Nome,
                Estado = Cidade.Estado,
                Cep = Cep.FormatarCep(),
                IgrejaRazaoSocial = Igreja.IgrejaId.ToString("000") + " - " + Igreja.RazaoSocial,
                TelefoneCelular = TelefoneCelular.FormatarTelefone(),
                TelefoneResidencial = TelefoneResidencial.FormatarTelefone(),
                DataNascimento = DataNascimento,
                Cpf = Cpf.FormatarCPF(),
                Foto = Foto.Imagem
            };

            return dto;
        }

        /// <summary>
        /// Builds credential data. The code is padded to five digits, so 123 becomes "00123". Dates
        /// are formatted dd/MM/yyyy, and a missing date gives an empty string. The sede name is
        /// filled only when a head church is passed in.
        /// </summary>
        public CredencialDto ConverterParaCredencial(ClsIgreja igrejaSede)
        {
            var dto = new CredencialDto
            {
                codigo = MembroId.ToString("00000"),
                nome = Nome,
                igreja = Igreja.RazaoSocial
            };

            if (igrejaSede != null)
                dto.sede = igrejaSede.RazaoSocial;

            dto.rg = Rg;
            dto.data_expedicao = RgDataExpedicao.HasValue ? RgDataExpedicao.ToDateTime().ToString("dd/MM/yyyy") : string.Empty;
            dto.rgorgao = RgOrgao;
            dto.cpf = Cpf.FormatarCPF();
            // Produces "Name -UF" with no space after the dash. Naturalidade must be loaded.
            dto.naturalidade = Naturalidade.Nome + " -" + Naturalidade.Estado;
            dto.data_nascimento = DataNascimento.HasValue ? DataNascimento.ToDateTime().ToString("dd/MM/yyyy") : string.Empty;

            // Picks the masculine word only for Sexo.Masculino, and any other value gets the
            // feminine one. A marital status not listed leaves estado_civil unset.
            switch (EstadoCivil)
            {
                case Model.EstadoCivil.Solteiro:
                    dto.estado_civil = Sexo == Sexo.Masculino ? "SOLTEIRO" : "SOLTEIRA";
                    break;
                case Model.EstadoCivil.Casado:
                    dto.estado_civil = Sexo == Sexo.Masculino ? "CASADO" : "CASADA";
                    break;
                case Model.EstadoCivil.Divorciado:
                    dto.estado_civil = Sexo == Sexo.Masculino ? "DIVORCIADO" : "DIVORCIADA";
                    break;
                case Model.EstadoCivil.Viuvo:
                    dto.estado_civil = Sexo == Sexo.Masculino ? "VIÚVO" : "VIÚVA";
                    break;
            }

            dto.data_batismo_aguas = DataBatismoAguas.HasValue ? DataBatismoAguas.ToDateTime().ToString("dd/MM/yyyy") : string.Empty;
            dto.cargo = Cargo.Descricao;
            dto.membro_desde = DataAceitacao.HasValue ? DataAceitacao.ToDateTime().ToString("dd/MM/yyyy") : string.Empty;
            dto.pai = NomePai;
            dto.mae = NomeMae;
            // Any value other than Brasileira becomes "ESTRANGEIRA".
            dto.nacionalidade = Nacionalidade == Nacionalidade.Brasileira ? "BRASILEIRA" : "ESTRANGEIRA";
            // Joins the street address with the state only. The city name is not included.
            dto.endereco_cidade = Endereco + " - " + Cidade.Estado;
            // Feminino gives "F", and every other value gives "M".
            dto.sexo = Sexo == Sexo.Feminino ? "F" : "M";
            dto.foto_membro = Foto != null ? Foto.Imagem : null;

            return dto;
        }

        /// <summary>
        /// Builds a Pessoa of type Fisica. Nome fills both name fields, the address is repeated
        /// into the billing fields, and RG data and phones are copied. Cpf is copied exactly as
        /// stored, without the punctuation stripping that ClsIgreja applies to its CNPJ.
        /// </summary>
        public Pessoa ConverterParaPessoa()
        {
            var pessoa = new Pessoa
            {
                Tipo = TipoPessoa.Fisica,
                RazaoSocial = Nome,
                NomeFantasia = Nome,
                Endereco = Endereco,
                Bairro = Bairro,
                MunicipioId = Cidade.MunicipioId,
                Cep = Cep,
                CpfCnpj = Cpf,
                Rg = Rg,
                RgOrgaoEmissor = RgOrgao,
                RgDataEmissao = RgDataExpedicao,
                InscricaoEstadual = string.Empty,
                EnderecoCobranca = Endereco,
                BairroCobranca = Bairro,
                MunicipioCobrancaId = Cidade.MunicipioId,
                CepCobranca = Cep,
                CaixaPostal = string.Empty,
                TelefoneComercial = TelefoneComercial,
                TelefoneCelular = TelefoneCelular,
                TelefoneResidencial = TelefoneResidencial,
                TelefoneFax = string.Empty,
                Email = Email,
                WebSite = WebSite,
                Observacoes = Observacoes,
                Situacao = SituacaoPessoa.Ativo
            };

            return pessoa;
        }

        #endregion
    }
}

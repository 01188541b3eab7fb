/*
 * Converts a church-module member into a convention-module member, and keeps no state between
 * calls. Plain fields are copied directly. Enums are translated between the two modules' types.
 * Each lookup entity (city, birthplace, schooling, training, profession, function, role) is
 * resolved by matching its name or description against the lists the caller supplies, so those
 * lists must already be loaded. Lookups with no match stay null, except schooling and profession,
 * which fall back to the entry with the highest id. The original city, birthplace and course text
 * is also kept in the migration fields, so that information survives even when a lookup fails.
 */
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Tipos;
using EstadoCivil = ELLEVIO.Model.EstadoCivil;
using Situacao = ELLEVIO.Model.Convencao.Tipos.Situacao;

namespace ELLEVIO.Business.Convencao
{
    public class ComandoConverterMembroDeIgrejaParaConvencao
    {
        /// <summary>
        /// Returns a new convention member and does not change the church member. `Dependentes`,
        /// each dependent's `Parentesco` and `Cidade` are dereferenced without null checks, so they
        /// must be set.
        /// </summary>
        public Membro Executar(ELLEVIO.Model.Igrejas.Membro membroIgreja, IList<Municipio> listaCidades, IList<Escolaridade> listaEscolaridades, IList<Formacao> listaFormacoes, IList<Profissao> listaProfissoes, IList<Cargo> listaCargos, IList<Funcao> listaFuncoes)
        {
            var membroConvencao = new Membro();

            membroConvencao.MembroId = membroIgreja.MembroId;
            membroConvencao.Nome = membroIgreja.Nome;
            membroConvencao.Endereco = membroIgreja.Endereco;
            membroConvencao.Bairro = membroIgreja.Bairro;
            membroConvencao.Cep = membroIgreja.Cep;
            membroConvencao.DataNascimento = membroIgreja.DataNascimento;
            // Any value other than Masculino, including an unset one, becomes Feminino.
            membroConvencao.Sexo = membroIgreja.Sexo == ELLEVIO.Model.Igrejas.Tipos.Sexo.Masculino ? Model.Convencao.Tipos.Sexo.Masculino : Model.Convencao.Tipos.Sexo.Feminino;
            membroConvencao.RegistroConvencaoGeral = membroIgreja.RegistroConvencaoGeral;

            // Both sides use the same `ELLEVIO.Model.EstadoCivil` alias. A value outside these
            // four cases leaves the target at its default.
            switch (membroIgreja.EstadoCivil)
            {
                case EstadoCivil.Solteiro:
                    membroConvencao.EstadoCivil = EstadoCivil.Solteiro;
                    break;
                case EstadoCivil.Casado:
                    membroConvencao.EstadoCivil = EstadoCivil.Casado;
                    break;
                case EstadoCivil.Viuvo:
                    membroConvencao.EstadoCivil = EstadoCivil.Viuvo;
                    break;
                case EstadoCivil.Divorciado:
                    membroConvencao.EstadoCivil = EstadoCivil.Divorciado;
                    break;
            }

            // The spouse is the first dependent whose kinship code is 1. Any later dependents with
            // the same code are ignored.
            var conjuge = membroIgreja.Dependentes.Where(d => d.Parentesco.Codigo == 1).FirstOrDefault();

            if (conjuge != null)
            {
                membroConvencao.Conjuge = conjuge.Nome;
                membroConvencao.ConjugeDataNascimento = conjuge.DataNascimento;
            }
            else
            {
                // With no spouse the name becomes an empty string, and the spouse birth date keeps
                // its default.
                membroConvencao.Conjuge = string.Empty;
            }

            membroConvencao.DataCasamento = membroIgreja.DataCasamento;
            membroConvencao.NomePai = membroIgreja.NomePai;
            membroConvencao.NomeMae = membroIgreja.NomeMae;
            membroConvencao.Cpf = membroIgreja.Cpf;
            membroConvencao.Rg = membroIgreja.Rg;
            membroConvencao.RgOrgao = membroIgreja.RgOrgao;
            membroConvencao.RgDataExpedicao = membroIgreja.RgDataExpedicao;
            membroConvencao.TelefoneResidencial = membroIgreja.TelefoneResidencial;
            membroConvencao.TelefoneComercial = membroIgreja.TelefoneComercial;
            membroConvencao.TelefoneCelular = membroIgreja.TelefoneCelular;
            membroConvencao.Email = membroIgreja.Email;
            membroConvencao.WebSite = membroIgreja.WebSite;
            // The convention's affiliation date is taken from the church acceptance date.
            membroConvencao.DataFiliacao = membroIgreja.DataAceitacao;
            membroConvencao.DataBatismoAguas = membroIgreja.DataBatismoAguas;
            membroConvencao.DataBatismoEspiritoSanto = membroIgreja.DataBatismoEspiritoSanto;

            // Both modules' course enums hold the same values, so the church member's course is
            // copied as it is.
            membroConvencao.CursoTeologia = (Curso)membroIgreja.CursoTeologia;

            membroConvencao.Observacoes = membroIgreja.Observacoes;
            membroConvencao.Diacono = membroIgreja.Diacono;
            membroConvencao.DiaconoData = membroIgreja.DiaconoData;
            membroConvencao.DiaconoLocal = membroIgreja.DiaconoLocal;

            membroConvencao.Presbitero = membroIgreja.Presbitero;
            membroConvencao.PresbiteroData = membroIgreja.PresbiteroData;
            membroConvencao.PresbiteroLocal = membroIgreja.PresbiteroLocal;

            membroConvencao.Evangelista = membroIgreja.Evangelista;
            membroConvencao.EvangelistaData = membroIgreja.EvangelistaData;
            membroConvencao.EvangelistaLocal = membroIgreja.EvangelistaLocal;

            membroConvencao.Pastor = membroIgreja.Pastor;
            membroConvencao.PastorData = membroIgreja.PastorData;
            membroConvencao.PastorLocal = membroIgreja.PastorLocal;

            // Every converted member starts as Ativo, whatever the source state.
            membroConvencao.Situacao = Situacao.Ativo;

            // The city matches only when both the name (ordinal, case-sensitive string equality)
            // and the state are equal. With no match `Cidade` stays null, but the raw text still
            // reaches `Migracao` below.
            membroConvencao.Cidade = listaCidades.Where(x => x.Nome.Equals(membroIgreja.Cidade.Nome) && x.Estado.Equals(membroIgreja.Cidade.Estado)).FirstOrDefault();

            if (membroIgreja.Naturalidade != null)
            {
                membroConvencao.Naturalidade = listaCidades.Where(x => x.Nome.Equals(membroIgreja.Naturalidade.Nome) && x.Estado.Equals(membroIgreja.Naturalidade.Estado)).FirstOrDefault();
            }

            if (membroIgreja.Escolaridade != null)
            {
                membroConvencao.Escolaridade = listaEscolaridades.Where(x => x.Descricao.Equals(membroIgreja.Escolaridade.Descricao)).FirstOrDefault();
            }

            // This runs when the source had no schooling or its description matched nothing. For
            // example, with ids 1, 2 and 5 it picks 5; an empty list leaves null.
            if (membroConvencao.Escolaridade == null)
            {
                membroConvencao.Escolaridade = listaEscolaridades.OrderBy(x => x.EscolaridadeId).LastOrDefault();
            }

            // Training, function and role have no fallback, so an unmatched description leaves
            // them null.
            if (membroIgreja.Formacao != null)
            {
                membroConvencao.Formacao = listaFormacoes.Where(x => x.Descricao.Equals(membroIgreja.Formacao.Descricao)).FirstOrDefault();
            }

            if (membroIgreja.Profissao != null)
            {
                membroConvencao.Profissao = listaProfissoes.Where(x => x.Descricao.Equals(membroIgreja.Profissao.Descricao)).FirstOrDefault();
            }

            // Uses the same highest-id fallback as schooling.
            if (membroConvencao.Profissao == null)
            {
                membroConvencao.Profissao = listaProfissoes.OrderBy(x => x.ProfissaoId).LastOrDefault();
            }

            if (membroIgreja.Funcao != null)
            {
                membroConvencao.Funcao = listaFuncoes.Where(x => x.Descricao.Equals(membroIgreja.Funcao.Descricao)).FirstOrDefault();
            }

            if (membroIgreja.Cargo != null)
            {
                membroConvencao.Cargo = listaCargos.Where(x => x.Descricao.Equals(membroIgreja.Cargo.Descricao)).FirstOrDefault();
            }

            if (membroIgreja.Foto != null)
            {
                // The photo is rebuilt as a convention `Foto` owned by the same `MembroId`, with
                // its fields copied one by one.
                membroConvencao.Foto = new ELLEVIO.Model.Convencao.Foto();
                membroConvencao.Foto.MembroId = membroIgreja.MembroId;
                membroConvencao.Foto.ImagemRaw = membroIgreja.Foto.ImagemRaw;

                // A format outside Bitmap, Jpeg and Png leaves the target format at its default.
                switch (membroIgreja.Foto.Formato)
                {
                    case ELLEVIO.Model.Igrejas.Tipos.FormatoImagem.Bitmap:
                        membroConvencao.Foto.Formato = Model.Convencao.Tipos.FormatoImagem.Bitmap;
                        break;
                    case ELLEVIO.Model.Igrejas.Tipos.FormatoImagem.Jpeg:
                        membroConvencao.Foto.Formato = Model.Convencao.Tipos.FormatoImagem.Jpeg;
                        break;
                    case ELLEVIO.Model.Igrejas.Tipos.FormatoImagem.Png:
                        membroConvencao.Foto.Formato = Model.Convencao.Tipos.FormatoImagem.Png;
                        break;
                }

                membroConvencao.Foto.Largura = membroIgreja.Foto.Largura;
                membroConvencao.Foto.Altura = membroIgreja.Foto.Altura;
                membroConvencao.Foto.Tamanho = membroIgreja.Foto.Tamanho;
                membroConvencao.Foto.Data = membroIgreja.Foto.Data;
                membroConvencao.Foto.Hash = membroIgreja.Foto.Hash;
            }

            membroConvencao.Migracao.CidadeResidencial = membroIgreja.Cidade.Nome;
            membroConvencao.Migracao.EstadoResidencial = membroIgreja.Cidade.Estado;
            if (membroIgreja.Naturalidade != null)
            {
                // Stored as name, hyphen, state; for example, city "X" in state "SP" gives "X-SP".
                // Without a birthplace the field is not set.
                membroConvencao.Migracao.Naturalidade = membroIgreja.Naturalidade.Nome + "-" + membroIgreja.Naturalidade.Estado;    
            }
            
            // Holds the source enum's name; a value with no named member yields its number as
            // text.
            membroConvencao.Migracao.CursoTeologia = membroIgreja.CursoTeologia.ToString();

            return membroConvencao;
        }
    }
}

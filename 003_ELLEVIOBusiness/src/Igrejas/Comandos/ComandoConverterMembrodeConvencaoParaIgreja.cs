using System;
using System.ComponentModel.Design;
using ELLEVIO.Model.Igrejas;

namespace ELLEVIO.Business.Igrejas.Comandos
{
    /// <summary>
    /// Builds a new, unsaved church member from a convention member. Nothing is written to the
    /// database.
    /// </summary>
    public sealed class ComandoConverterMembrodeConvencaoParaIgreja
    {
        
        /// <summary>
        /// convencional must not be null, and neither may its Cidade, Escolaridade, Formacao,
        /// Profissao or Cargo. Any of these being null throws NullReferenceException.
        /// </summary>
        public Membro Executar(Model.Convencao.Membro convencional)
        {
            Membro igreja = new Membro();

            igreja.Nome = convencional.Nome;
            igreja.Endereco = convencional.Endereco;
            igreja.Bairro = convencional.Bairro;
            igreja.Cep = convencional.Cep;
           
            // Related records are new objects that carry only the id, so no entity from the
            // convention graph is shared.
            igreja.Cidade = new Model.Cadastros.Municipio { MunicipioId = convencional.Cidade.MunicipioId };

            igreja.DataNascimento = convencional.DataNascimento;
            // Place of birth is also taken from the convention member's Cidade.
            igreja.Naturalidade = new Model.Cadastros.Municipio { MunicipioId = convencional.Cidade.MunicipioId };
            // Nationality and sex are fixed values and are not read from the source.
            igreja.Nacionalidade = Model.Igrejas.Tipos.Nacionalidade.Brasileira;
            igreja.Sexo = Model.Igrejas.Tipos.Sexo.Masculino;
            // Each marital status maps to the same value. A status not listed leaves EstadoCivil
            // at its default.
            switch (convencional.EstadoCivil)
            {
                case Model.EstadoCivil.Casado:
					igreja.EstadoCivil = Model.EstadoCivil.Casado;
                    break;
                case Model.EstadoCivil.Divorciado:
					igreja.EstadoCivil = Model.EstadoCivil.Divorciado;
                    break;
                case Model.EstadoCivil.Solteiro:
					igreja.EstadoCivil = Model.EstadoCivil.Solteiro;
                    break;
                
            }
            igreja.DataCasamento = convencional.DataCasamento;
            igreja.Escolaridade = new Model.Igrejas.Escolaridade { EscolaridadeId = convencional.Escolaridade.EscolaridadeId };
            igreja.Formacao = new Model.Igrejas.Formacao { FormacaoId = convencional.Formacao.FormacaoId };
            igreja.Profissao = new Model.Igrejas.Profissao { ProfissaoId = convencional.Profissao.ProfissaoId };
            igreja.NomePai = convencional.NomePai;
            igreja.NomeMae = convencional.NomeMae;
            igreja.Cpf = convencional.Cpf;
            igreja.Rg = convencional.Rg;
            igreja.RgOrgao = convencional.RgOrgao;
            igreja.RgDataExpedicao = convencional.RgDataExpedicao;
            igreja.TelefoneResidencial = convencional.TelefoneResidencial;
            igreja.TelefoneComercial = convencional.TelefoneComercial;
            igreja.TelefoneCelular = convencional.TelefoneCelular;
            igreja.Email = convencional.Email;
            igreja.WebSite = convencional.WebSite;

            igreja.Igreja = new ClsIgreja { IgrejaId =1};
            igreja.Cargo = new Cargo { CargoId = convencional.Cargo.CargoId };
            igreja.Funcao = new Funcao { FuncaoId = 1 };
            igreja.DataAceitacao = convencional.DataFiliacao;
            igreja.DataBatismoAguas = convencional.DataBatismoAguas;
            igreja.DataBatismoEspiritoSanto = convencional.DataBatismoEspiritoSanto;
            igreja.Procedencia = String.Empty;
            // The convention id is zero-padded to five digits, so 42 becomes "00042". Ids above
            // 99999 keep all of their digits.
            igreja.RegistroConvencao =string.Format("{0:00000}",convencional.MembroId);
            igreja.RegistroConvencaoGeral = convencional.RegistroConvencaoGeral;

            igreja.Observacoes = convencional.Observacoes;
            // The two modules have separate course enums with the same values, so the value is
            // copied as it is.
            igreja.CursoTeologia = (Model.Igrejas.Tipos.Curso)(int)convencional.CursoTeologia;
            // CursoEetad always starts at the first year.
            igreja.CursoEetad = Model.Igrejas.Tipos.Curso.Ano1;
            igreja.Diacono = convencional.Diacono;
            igreja.DiaconoData = convencional.DiaconoData;
            igreja.DiaconoLocal = convencional.DiaconoLocal;
            igreja.Presbitero = convencional.Presbitero;
            igreja.PresbiteroData = convencional.PresbiteroData;
            igreja.PresbiteroLocal = convencional.PresbiteroLocal;
            igreja.Evangelista = convencional.Evangelista;

            igreja.EvangelistaData = convencional.EvangelistaData;
            igreja.EvangelistaLocal = convencional.EvangelistaLocal;
            igreja.Pastor = convencional.Pastor;
            igreja.PastorData = convencional.PastorData;
            igreja.PastorLocal = convencional.PastorLocal;

            // Converted members always start as Ativo.
            igreja.Situacao = Model.Igrejas.Tipos.Situacao.Ativo;

            // The photo is copied only when one exists, and its MembroId is the convention
            // member's id. An unlisted format leaves Formato at its default.
            if (convencional.Foto != null)
            {
                igreja.Foto = new Foto();
                igreja.Foto.MembroId = convencional.MembroId;
                igreja.Foto.ImagemRaw = convencional.Foto.ImagemRaw;
                switch (convencional.Foto.Formato)
                {
                    case Model.Convencao.Tipos.FormatoImagem.Jpeg:
                        igreja.Foto.Formato = Model.Igrejas.Tipos.FormatoImagem.Jpeg;
                        break;
                    case Model.Convencao.Tipos.FormatoImagem.Png:
                        igreja.Foto.Formato = Model.Igrejas.Tipos.FormatoImagem.Png;
                        break;
                }
                igreja.Foto.Largura = convencional.Foto.Largura;
                igreja.Foto.Altura = convencional.Foto.Altura;
                igreja.Foto.Tamanho = convencional.Foto.Tamanho;
                igreja.Foto.Data = convencional.Foto.Data;
                igreja.Foto.Hash = convencional.Foto.Hash;
            }

            return igreja;
        }

     
    }
}

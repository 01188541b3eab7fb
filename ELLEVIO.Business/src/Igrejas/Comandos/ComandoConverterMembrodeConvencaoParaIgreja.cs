/*
 * Builds a church-module Membro from a convention-module Membro without touching any database.
 * Plain fields are copied across. Related entities become new stubs that carry only the source's
 * id, so the caller's context must attach them as existing rows. Several values do not come from
 * the source at all: nationality, sex, church, function, EETAD course and situation. The returned
 * object has no id of its own.
 */
using System;
using System.ComponentModel.Design;
using ELLEVIO.Model.Igrejas;

namespace ELLEVIO.Business.Igrejas.Comandos
{
    public sealed class ComandoConverterMembrodeConvencaoParaIgreja
    {
        
        /// <summary>
        /// The source's Cidade, Escolaridade, Formacao, Profissao and Cargo are read without null
        /// checks, so all of them must be set.
        /// </summary>
        public Membro Executar(Model.Convencao.Membro convencional)
        {
            Membro membroIgreja = new Membro();

            membroIgreja.Nome = convencional.Nome;
            membroIgreja.Endereco = convencional.Endereco;
            membroIgreja.Bairro = convencional.Bairro;
            membroIgreja.Cep = convencional.Cep;
           
            // Only MunicipioId is carried; the stub has none of the source city's other data.
            membroIgreja.Cidade = new Model.Cadastros.Municipio { MunicipioId = convencional.Cidade.MunicipioId };

            membroIgreja.DataNascimento = convencional.DataNascimento;
            // Naturalidade is built from the source's Cidade id, the same as Cidade above.
            membroIgreja.Naturalidade = new Model.Cadastros.Municipio { MunicipioId = convencional.Cidade.MunicipioId };
            // Nationality and sex are fixed values, not read from the source.
            membroIgreja.Nacionalidade = Model.Igrejas.Tipos.Nacionalidade.Brasileira;
            membroIgreja.Sexo = Model.Igrejas.Tipos.Sexo.Masculino;
            // Only Casado, Divorciado and Solteiro are mapped. Any other state leaves EstadoCivil
            // at whatever a new Membro starts with.
            switch (convencional.EstadoCivil)
            {
                case Model.EstadoCivil.Casado:
					membroIgreja.EstadoCivil = Model.EstadoCivil.Casado;
                    break;
                case Model.EstadoCivil.Divorciado:
					membroIgreja.EstadoCivil = Model.EstadoCivil.Divorciado;
                    break;
                case Model.EstadoCivil.Solteiro:
					membroIgreja.EstadoCivil = Model.EstadoCivil.Solteiro;
                    break;
                
            }
            membroIgreja.DataCasamento = convencional.DataCasamento;
            membroIgreja.Escolaridade = new Model.Igrejas.Escolaridade { EscolaridadeId = convencional.Escolaridade.EscolaridadeId };
            membroIgreja.Formacao = new Model.Igrejas.Formacao { FormacaoId = convencional.Formacao.FormacaoId };
            membroIgreja.Profissao = new Model.Igrejas.Profissao { ProfissaoId = convencional.Profissao.ProfissaoId };
            membroIgreja.NomePai = convencional.NomePai;
            membroIgreja.NomeMae = convencional.NomeMae;
            membroIgreja.Cpf = convencional.Cpf;
            membroIgreja.Rg = convencional.Rg;
            membroIgreja.RgOrgao = convencional.RgOrgao;
            membroIgreja.RgDataExpedicao = convencional.RgDataExpedicao;
            membroIgreja.TelefoneResidencial = convencional.TelefoneResidencial;
            membroIgreja.TelefoneComercial = convencional.TelefoneComercial;
            membroIgreja.TelefoneCelular = convencional.TelefoneCelular;
            membroIgreja.Email = convencional.Email;
            membroIgreja.WebSite = convencional.WebSite;

            // Church and function are fixed to id 1 for every converted member; the source has no
            // say in them.
            membroIgreja.Igreja = new ClsIgreja { IgrejaId =1};
            membroIgreja.Cargo = new Cargo { CargoId = convencional.Cargo.CargoId };
            membroIgreja.Funcao = new Funcao { FuncaoId = 1 };
            // The convention filiation date becomes the acceptance date.
            membroIgreja.DataAceitacao = convencional.DataFiliacao;
            membroIgreja.DataBatismoAguas = convencional.DataBatismoAguas;
            membroIgreja.DataBatismoEspiritoSanto = convencional.DataBatismoEspiritoSanto;
            membroIgreja.Procedencia = String.Empty;
            // Zero-pads the convention MembroId to at least five digits, e.g. 42 becomes "00042".
            // An id of 123456 keeps all six digits.
            membroIgreja.RegistroConvencao =string.Format("{0:00000}",convencional.MembroId);
            membroIgreja.RegistroConvencaoGeral = convencional.RegistroConvencaoGeral;

            membroIgreja.Observacoes = convencional.Observacoes;
            // The two modules have separate course enums with the same values, so the value is
            // copied as it is.
            membroIgreja.CursoTeologia = (Model.Igrejas.Tipos.Curso)convencional.CursoTeologia;
            // CursoEetad always starts at the first year.
            membroIgreja.CursoEetad = Model.Igrejas.Tipos.Curso.Ano1;
            membroIgreja.Diacono = convencional.Diacono;
            membroIgreja.DiaconoData = convencional.DiaconoData;
            membroIgreja.DiaconoLocal = convencional.DiaconoLocal;
            membroIgreja.Presbitero = convencional.Presbitero;
            membroIgreja.PresbiteroData = convencional.PresbiteroData;
            membroIgreja.PresbiteroLocal = convencional.PresbiteroLocal;
            membroIgreja.Evangelista = convencional.Evangelista;

            membroIgreja.EvangelistaData = convencional.EvangelistaData;
            membroIgreja.EvangelistaLocal = convencional.EvangelistaLocal;
            membroIgreja.Pastor = convencional.Pastor;
            membroIgreja.PastorData = convencional.PastorData;
            membroIgreja.PastorLocal = convencional.PastorLocal;

            // Every converted member starts as Ativo.
            membroIgreja.Situacao = Model.Igrejas.Tipos.Situacao.Ativo;

            // A photo is built only when the source has one; otherwise Foto stays unset.
            if (convencional.Foto != null)
            {
                membroIgreja.Foto = new Foto();
                // Foto.MembroId takes the convention member's id, since the new church member has
                // no id yet.
                membroIgreja.Foto.MembroId = convencional.MembroId;
                membroIgreja.Foto.ImagemRaw = convencional.Foto.ImagemRaw;
                // Only Jpeg and Png are mapped; any other format leaves Formato at its default.
                switch (convencional.Foto.Formato)
                {
                    case Model.Convencao.Tipos.FormatoImagem.Jpeg:
                        membroIgreja.Foto.Formato = Model.Igrejas.Tipos.FormatoImagem.Jpeg;
                        break;
                    case Model.Convencao.Tipos.FormatoImagem.Png:
                        membroIgreja.Foto.Formato = Model.Igrejas.Tipos.FormatoImagem.Png;
                        break;
                }
                membroIgreja.Foto.Largura = convencional.Foto.Largura;
                membroIgreja.Foto.Altura = convencional.Foto.Altura;
                membroIgreja.Foto.Tamanho = convencional.Foto.Tamanho;
                membroIgreja.Foto.Data = convencional.Foto.Data;
                membroIgreja.Foto.Hash = convencional.Foto.Hash;
            }

            return membroIgreja;
        }

     
    }
}

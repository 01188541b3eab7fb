using System;
using System.Collections.Generic;
using DevExpress.XtraRichEdit.API.Native;
using ELLEVIO.Model.Associacao;
using DevExpress.XtraRichEdit;
using System.IO;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Classe responsável por gerar documentos a partir de TEXTO
    /// </summary>
    class GeradorDeDocumento
    {
        /// <summary>
        /// Método que gera o arquivo texto a partir de um modelo e variáveis do sistema
        /// </summary>
        /// <param name="arquivoDestino">Caminho do arquivo a ser gerado</param>
        /// <param name="documento">Documento modelo para ser gerado</param>
        /// <param name="matricula">Dados para serem inseridos no documento modelo</param>
        /// <param name="variaveis">Variaveis a serem preenchidas no documento texto modelo</param>
        public void Gerar(string arquivoDestino, TipoDocumento documento, Matricula matricula, IList<Variavel> variaveis)
        {
            //CRIA UM ARQUIVO TEMPORÁRIO NA MÁQUINA DO USUÁRIO
            var tempFile = Path.GetTempFileName();
            // The stored template is written to a temp file so it can be loaded by path; the temp
            // file is not deleted here.
            documento.Arquivo.WriteToFile(tempFile);
            using (var serverDocument = new RichEditDocumentServer())
            {
                // The template must be in Word binary (.doc) format; the output is saved in the
                // same format.
                serverDocument.LoadDocument(tempFile, DocumentFormat.Doc);

                var document = serverDocument.Document;

                /* PERCORRE TODAS AS VARIAVEIS PREENCHIDAS NA GERAÇÃO DO DOCUMENTO, 
                 * DEPOIS PERCORRE TODA A PÁGINA DO DOCUMENTO PROCURANDO OCORRENCIAS DA MESMA*/
                foreach (var variavel in variaveis)
                {
                    // Whole-word search means a tag embedded in a longer word is left untouched.
                    // All ranges are collected before any replacement.
                    DocumentRange[] ocorrencias = document.FindAll(variavel.Nome, SearchOptions.WholeWord, document.Range);
                    // The value is computed once per variable, so every occurrence of a tag gets
                    // the same text, including the current date.
                    string strConteudoVariavel = ObterConteudoDaVariavel(matricula, variavel);
                    foreach (var item in ocorrencias)
                    {
                        // Replacements run in the order the ranges were found; a replacement text
                        // that contains another tag name can be replaced again by a later
                        // variable.
                        document.Replace(item, strConteudoVariavel);
                    }
                }
                /* SALVA TODAS AS ALTERAÇÕES FEITAS NO DOCUMENTO*/
                document.SaveDocument(arquivoDestino, DocumentFormat.Doc);
            }
        }


        /// <summary>
        /// Método que filtra o conteúdo conforme a Váriavel que deve ser substituida, através da variável informada pelo método
        /// </summary>
        /// <param name="matricula">Objeto que contém as informações a serem substituidas</param>
        /// <param name="variavel">Variavel que possui a TAG padrão do sistema</param>
        /// <returns>O comando para substituição da TAG pelo conteúdo correlato a tag</returns>
        private string ObterConteudoDaVariavel(Matricula matricula, Variavel variavel)
        {
            if (matricula == null)
            {
                // Both arguments are checked per call, so a null matricula fails on the first
                // variable and nothing is saved.
                throw new NullReferenceException("matricula");
            }
            if (variavel == null)
            {
                throw new NullReferenceException("variavel");
            }
            switch (variavel.Nome)
            {
                case "MATRICULA_CODIGO":
                    // Zero-padded to five digits, e.g. 42 becomes "00042"; larger ids keep all
                    // their digits.
                    return matricula.MatriculaId.ToString("00000");
                case "PESSOA_MUNICIPIO":
                    // The related person, municipality, institution, course and category are
                    // dereferenced without checks; each must be loaded.
                    return matricula.Pessoa.Municipio.Nome;
                case "MATRICULA_EXERCICIO":
                    return matricula.ExercicioId.ToString("0000");
                case "SIS_DATA_EXTENSO":
                    DateTime dt = DateTime.Now;
                    // Month name follows the current culture, e.g. "05 de março de 2024" under
                    // pt-BR.
                    return dt.ToString("dd") + " de " + dt.ToString("MMMM") + " de " + dt.ToString("yyyy");
                case "PESSOA_ESTADO_CIVIL":
                    switch (matricula.Pessoa.EstadoCivil)
                    {
                        case Model.EstadoCivil.NaoInformado :
                            return string.Empty;
                        case Model.EstadoCivil.Casado :
                            return "CASADO";
                        case Model.EstadoCivil.Divorciado :
                            return "DIVORCIADO";
                        case Model.EstadoCivil.Solteiro :
                            return "SOLTEIRO";
                        case Model.EstadoCivil.Viuvo:
                            return "VIÚVO";
                            
                    }
                    // Reached for any marital status value not listed above.
                    return string.Empty;
                case "PESSOA_FONE_CELULAR":
                    return matricula.Pessoa.TelefoneCelular.FormatarTelefone();
                case "MATRICULA_INSTITUICAO":
                    return matricula.Instituicao.Nome;
                case "MATRICULA_ONIBUS_DIAS":
                    return matricula.Categoria.DiasPorSemana.ToString();
                case "MATRICULA_CURSO":
                    return matricula.Curso.Nome;
                case "PESSOA_ENDERECO":
                    return matricula.Pessoa.Endereco;
                case "PESSOA_TELEFONE":
                    // Returns the raw, unformatted mobile number, unlike PESSOA_FONE_CELULAR.
                    return matricula.Pessoa.TelefoneCelular;
                case "MATRICULA_DT_EXTENSO":
                    return matricula.Data.ToString("dd") + " de " + matricula.Data.ToString("MMMM") + " de " + matricula.Data.ToString("yyyy");
                case "PESSOA_ORGAO_EMISSOR":
                    return matricula.Pessoa.RgOrgaoEmissor;
                case "PESSOA_DT_NASCIMENTO":
                    if(matricula.Pessoa.DataNascimento.HasValue)
                        return matricula.Pessoa.DataNascimento.ToDateTime().ToString("dd/MM/yyyy");
                    return string.Empty;
                case "PESSOA_CODIGO":
                    return matricula.Pessoa.PessoaId.ToString("00000");
                case "PESSOA_BAIRRO":
                    return matricula.Pessoa.Bairro;
                case "PESSOA_UF":
                    return matricula.Pessoa.Municipio.Estado;
                case "PESSOA_RG":
                    return matricula.Pessoa.Rg;
                case "PESSOA_CEP":
                    return matricula.Pessoa.Cep;
                case "PESSOA_CPF":
                    return matricula.Pessoa.CpfCnpj.FormatarCPFOuCNPJ();
                case "SIS_DATA":
                    return DateTime.Now.ToString("dd/MM/yyyy");
                case "MATRICULA_DURACAO":
                    // Both ends count, so periods 3 to 7 give 5.
                    int duracao = (matricula.PeriodoFinal - matricula.PeriodoInicial) + 1;
                    return duracao.ToString();
                case "MATRICULA_DATA":
                    return matricula.Data.ToString("dd/MM/yyyy");
                case "PESSOA_NOME":
                    return matricula.Pessoa.RazaoSocial;
                case "PESSOA_EMAIL":
                    return matricula.Pessoa.Email;
                default:
                    // Tags with no case here are replaced with empty text, removing them from the
                    // document.
                    return string.Empty;
            }
        }
    }
}

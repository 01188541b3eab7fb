/*
 * Holds the registration data of a Filial, with computed helpers for display and for its logo.
 * EnderecoCompleto builds a one-line address from Endereco, Bairro and the linked Municipio.
 * TipoString converts Tipo to and from a one-letter code inside the assembly. CarregarLogotipo
 * checks a file's extension and size and then reads it into the Logotipo byte array.
 * LogotipoImagem turns those bytes back into an Image each time it is read.
 */
using System;
using System.Drawing;
using System.IO;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Cadastros
{
    public class Filial
    {
        public int FilialId { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        /// <summary>
        /// Excluded from Newtonsoft JSON output and input. MunicipioId still travels, and nothing
        /// here keeps it in step with this object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Municipio Municipio { get; set; }
        public string Cep { get; set; }
        /// <summary>
        /// New instances start as Fisica until Tipo or TipoString is set.
        /// </summary>
        public TipoPessoa Tipo { get; set; } = TipoPessoa.Fisica;
        public string CpfCnpj { get; set; }
        public string Rg { get; set; }
        public string RgOrgaoEmissor { get; set; }
        public DateTime? RgDataEmissao { get; set; }
        public string InscricaoEstadual { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Celular { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string JucegRegistro { get; set; }
        public DateTime? JucegData { get; set; }
        public string Titular { get; set; }
        public string TitularCpf { get; set; }
        public string TitularCargo { get; set; }
        public string Contador { get; set; }
        public string ContadorCpf { get; set; }
        public string ContadorCrc { get; set; }
        public string ContadorEmail { get; set; }
        public string ContadorFone { get; set; }
        public int PlanoGraus { get; set; }
        public int PlanoGrau1 { get; set; }
        public int PlanoGrau2 { get; set; }
        public int PlanoGrau3 { get; set; }
        public int PlanoGrau4 { get; set; }
        public int PlanoGrau5 { get; set; }
        public string InscricaoMunicipal { get; set; }
        public bool EntregaECD { get; set; }
        public bool EntregaLCDPR { get; set; }
        public bool UsarIntegracaoContabil { get; set; }
        public DateTime? DataInicioIntegracaoContabil { get; set; }

        /// <summary>
        /// Raw logo bytes, filled by CarregarLogotipo and excluded from JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public byte[] Logotipo { get; set; }
        public bool ExibirLogotipoNoRecibo { get; set; }
        public int MunicipioId { get; set; }
        public string EnderecoCompleto
        {
            get
            {
                // Numero and Complemento are not part of this text. Example: Endereco "Rua A",
                // Bairro "Centro", Municipio Nome "Cidade" and Estado "UF" give "Rua A - Centro -
                // Cidade - UF".
                var endereco = new System.Text.StringBuilder();
                // The street and district are written only when both are non-empty, so with either
                // missing only the municipality part remains. With Municipio null, the text ends
                // in a trailing " - " or is empty.
                if (Endereco != null && Bairro != null && Endereco.Length > 0 && Bairro.Length > 0)
                    endereco.Append(Endereco + " - " + Bairro + " - ");

                if (Municipio != null)
                    endereco.Append(Municipio.Nome + " - " + Municipio.Estado);

                return endereco.ToString();
            }
        }
        internal string TipoString
        {
            get
            {
                return Tipo.ConverterParaString();
            }

            set
            {

                // Exact, case-sensitive match: only "F" and "J" are accepted. "f" throws
                // ArgumentOutOfRangeException, and a null value fails on the Equals call.
                if (value.Equals("F"))
                {
                    Tipo = TipoPessoa.Fisica;
                }
                else if (value.Equals("J"))
                {
                    Tipo = TipoPessoa.Juridica;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("value");
                }
            }
        }

        public Image LogotipoImagem
        {
            get
            {
                // With no logo loaded this returns null rather than an empty image.
                if (Logotipo == null)
                {
                    return null;
                }

                // A new stream and Image are built from the bytes on every read of this property.
                MemoryStream stream = new MemoryStream(Logotipo);
                return Image.FromStream(stream);
            }
        }

        /// <summary>
        /// Validates a logo file and loads it into Logotipo. If any step throws, Logotipo keeps its
        /// previous value, because the assignment is the last step.
        /// </summary>
        public void CarregarLogotipo(string arquivo)
        {
            // The file is opened as an image first, so a file that cannot be decoded fails here
            // before the extension check runs.
            using (Image imagem = Image.FromFile(arquivo))
            {
                // Only the last three characters are compared, after upper-casing. "logo.png"
                // passes, while "logo.jpeg" yields "PEG" and is rejected.
                if (!arquivo.Substring(arquivo.Length - 3).ToUpper().EqualsAny(new string[] { "JPG", "PNG", "BMP" }))
                {
                    throw new RegraDeNegocioException("Formato de arquivo inválido");
                }
            }

            FileInfo info = new FileInfo(arquivo);
            // 131072 bytes is 128 × 1024. A file of exactly 131072 bytes is accepted, and one of
            // 131073 is rejected.
            if (info.Length > 131072)
            {
                throw new RegraDeNegocioException("Tamanho do arquivo não pode ser maior que 128 Kilobytes");
            }

            using (FileStream fs = new FileStream(arquivo, FileMode.Open))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // Reads the whole file in one call; the size check above keeps the length well
                    // inside int range.
                    Logotipo = br.ReadBytes((int)fs.Length);
                }
            }
        }

    }
}

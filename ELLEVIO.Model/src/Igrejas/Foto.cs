/*
 * Holds a member's photo as raw bytes plus metadata. CarregarArquivoDeImagem fills every field
 * from an image file, Imagem decodes the bytes again on each read, and Limpar resets everything to
 * an empty state.
 */
using System;
using System.Drawing;
using System.IO;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class Foto : IEntidadeNaoAuditavel
    {
        #region Atributos

        public int MembroId { get; set; }
        public byte[] ImagemRaw { get; set; }
        public FormatoImagem Formato { get; set; }
        public short Largura { get; set; }
        public short Altura { get; set; }
        public int Tamanho { get; set; }
        public DateTime? Data { get; set; }
        /// <summary>
        /// Returns a new Image on every read, so the caller owns each instance. It returns null
        /// while no bytes are loaded.
        /// </summary>
        public Image Imagem
        {
            get
            {
                if (ImagemRaw == null)
                    return null;

                // The stream is left open because GDI+ expects the stream to stay open for the
                // image's lifetime.
                var ms = new MemoryStream(ImagemRaw);
                return Image.FromStream(ms);
            }
        }
        public string Hash { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Carrega os dados de um arquivo de imagem para esta propriedade.
        /// </summary>
        /// <param name="arquivo">Caminho e nome do arquivo de imagem.</param>
        public void CarregarArquivoDeImagem(string arquivo)
        {
            // Decoding the file first ensures it is a readable image before a format is chosen.
            // The using block releases the file before it is opened again below.
            using (var imagem = Image.FromFile(arquivo))
            {
                // The format comes from the last three characters of the path, uppercased. For
                // example, "foto.jpg" gives "JPG", which maps to Jpeg. "foto.jpeg" gives "PEG" and
                // lands in default, which throws.
                switch (arquivo.Substring(arquivo.Length - 3).ToUpper())
                {
                    case "JPG":
                        Formato = FormatoImagem.Jpeg;
                        break;
                    case "PNG":
                        Formato = FormatoImagem.Png;
                        break;
                    case "BMP":
                        Formato = FormatoImagem.Bitmap;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("Formato de arquivo inválido");
                }

                // Width and height are cast to short. In the default unchecked context, a
                // dimension above 32767 wraps to a negative number.
                Largura = (short) imagem.Size.Width;
                Altura = (short) imagem.Size.Height;
            }

            Tamanho = (int) new FileInfo(arquivo).Length;
            Data = DateTime.Now;

            // Reads the whole file into ImagemRaw, then computes Hash from those exact bytes. The
            // hash therefore always matches the stored content.
            using (var fs = new FileStream(arquivo, FileMode.Open, FileAccess.Read))
            {
                using (var br = new BinaryReader(fs))
                {
                    ImagemRaw = br.ReadBytes((int) fs.Length);

                    Hash = ImagemRaw.CalculateSHA1();
                }
            }
        }

        /// <summary>
        /// Limpa todas as propriedades da classe.
        /// </summary>
        public void Limpar()
        {
            // Data is reset to the current time rather than null. Formato falls back to Jpeg, and
            // Hash becomes empty.
            ImagemRaw = null;
            Formato = FormatoImagem.Jpeg;
            Largura = 0;
            Altura = 0;
            Tamanho = 0;
            Data = DateTime.Now;
            Hash = string.Empty;
        }

        #endregion
    }
}

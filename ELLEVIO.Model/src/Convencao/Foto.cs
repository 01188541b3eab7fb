/*
 * Stores a member's photo as raw bytes plus its format, dimensions, size, load date and SHA-1
 * hash. CarregarArquivoDeImagem fills every field from a file path. It opens the file as an image
 * to read the dimensions and takes the format from the extension, then reads the whole file into
 * ImagemRaw and hashes it. Imagem decodes ImagemRaw back into an Image each time it is read, and
 * Limpar resets everything to an empty Jpeg.
 */
using System;
using System.Drawing;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Model.Interfaces;
using System.IO;

namespace ELLEVIO.Model.Convencao
{
    public class Foto : IEntidadeNaoAuditavel
    {
        public int MembroId { get; set; }
        public byte[] ImagemRaw { get; set; }
        public FormatoImagem Formato { get; set; }
        public short Largura { get; set; }
        public short Altura { get; set; }
        public int Tamanho { get; set; }
        public DateTime? Data { get; set; }
        public string Hash { get; set; }

        /// <summary>
        /// Converte o byte[] da foto em Image
        /// </summary>
        public Image Imagem
        {
            // Each access decodes the bytes into a new Image; it returns null when no bytes are
            // loaded.
            get
            {
                if (this.ImagemRaw != null)
                {
                    return Image.FromStream(new MemoryStream(this.ImagemRaw));
                }

                return null;
            }
        }

        /// <summary>
        /// Detecta dados de imagem a partir de um arquivo
        /// </summary>
        /// <param name="arquivo">Caminho do arquivo</param>
        public void CarregarArquivoDeImagem(string arquivo)
        {
            // detectar formato de imagem
            using (Image img = Image.FromFile(arquivo))
            {
                // Only the last three characters of the path are compared, upper-cased: "foto.jpg"
                // gives Jpeg, while a path ending in ".jpeg" or ".gif" throws before any field of
                // this Foto has been changed.
                switch (arquivo.Substring(arquivo.Length - 3).ToUpper())
                {
                    case "JPG":
                        this.Formato = FormatoImagem.Jpeg;
                        break;
                    case "PNG":
                        this.Formato = FormatoImagem.Png;
                        break;
                    case "BMP":
                        this.Formato = FormatoImagem.Bitmap;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("Formato de arquivo inválido");
                }
                this.Largura = (Int16)img.Size.Width;
                this.Altura = (Int16)img.Size.Height;
            }

            // Tamanho is the file length in bytes, and Data is the moment of loading, not the
            // file's own date.
            FileInfo fi = new FileInfo(arquivo);
            this.Tamanho = (int)fi.Length;
            this.Data = DateTime.Now;

            // detectar dados binários
            using (FileStream fs = new FileStream(arquivo, FileMode.Open))
            using (BinaryReader br = new BinaryReader(fs))
            {
                // Reads the whole file; the hash below is computed over exactly these bytes.
                this.ImagemRaw = br.ReadBytes((int)fs.Length);

                // calcular checksum
                this.Hash = ImagemRaw.CalculateSHA1();
            }
        }

        /// <summary>
        /// Limpa todos os dados da foto
        /// </summary>
        public void Limpar()
        {
            this.ImagemRaw = null;
            this.Formato = FormatoImagem.Jpeg;
            this.Largura = 0;
            this.Altura = 0;
            this.Tamanho = 0;
            this.Data = DateTime.Now;
            this.Hash = string.Empty;
        }
    }
}

/*
 * Records a church's movable asset: number, description, quantity, market value, status, photo
 * bytes, notes and audit fields. The flat IgrejaId is kept independently of the Igreja object.
 * ObterNomeParaAuditoria returns "Patrimônio - móvel".
 */
using System;
using System.Drawing;
using System.IO;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class PatrimonioMovel : IEntidade
    {
        #region Atributos

        public int PatrimonioId { get; set; }
        public string Numero { get; set; }
        public ClsIgreja Igreja { get; set; }
        public string Discriminacao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorVenal { get; set; }
        public PatrimonioSituacaoMovel Situacao { get; set; }
        public byte[] Foto { get; set; }
        public string Observacoes { get; set; }
        public string AuditoriaUsuarioInclusao { get; set; }
        public DateTime AuditoriaDataInclusao { get; set; }
        public string AuditoriaUsuarioAlteracao { get; set; }
        public DateTime? AuditoriaDataAlteracao { get; set; }

        #endregion

        #region Propriedades

        /// <summary>
        /// Decodes Foto on every read and copies the result into a new Bitmap. That lets the
        /// MemoryStream and the decoded image be disposed when the using blocks end, while the
        /// returned Bitmap stays usable and belongs to the caller. Null bytes give null.
        /// </summary>
        public Image FotoImagem
        {
            get
            {
                if (Foto == null)
                    return null;

                using (var ms = new MemoryStream(Foto))
                using (var img = Image.FromStream(ms))
                {
                    return new Bitmap(img);
                }
            }
        }

        #endregion

        #region Auxiliares

        public int IgrejaId { get; set; }

        #endregion

        #region "Métodos de `IEntidade`"

        public string ObterNomeParaAuditoria()
        {
            return "Patrimônio - móvel";
        }

        #endregion
    }
}

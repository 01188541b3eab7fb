/*
 * Describes a third party sharing an Imovel, with its document, counterpart type and percentage.
 */
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Model.Contabilidade
{
    public class Terceiro
    {
        public bool MarcadoParaExclusao { get; private set; }

        public int TerceiroId { get; set; }
        public Imovel Imovel { get; set; }

        public string Nome { get; set; }

        public string CpfCnpj { get; set; }

        public TipoContraparte Tipo { get; set; }

        public decimal Percentual { get; set; }
        public int ImovelId { get; set; }

        public string CpfCnpjFormatado => CpfCnpj.FormatarCPFOuCNPJ();

        /// <summary>
        /// The flag can only be raised from outside through this method, and nothing here clears
        /// it.
        /// </summary>
        public void MarcarParaExclusao()
        {
            this.MarcadoParaExclusao = true;
        }

    }
}

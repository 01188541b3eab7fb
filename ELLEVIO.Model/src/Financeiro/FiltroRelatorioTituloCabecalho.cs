/*
 * Joins already formatted filter texts into a single header line. Each filled field is appended in
 * a fixed order as a label, its text and two spaces, and the result is trimmed. The values are
 * expected to come already formatted, as GerarCabecalho in FiltroRelatorioTitulo produces them.
 */
using System;
using System.Text;

namespace ELLEVIO.Model.Financeiro
{
    /// <summary>
    /// Already formatted filter texts for the title report header; empty or null fields are
    /// omitted.
    /// </summary>
    public class FiltroRelatorioTituloCabecalho
    {
        public string Pessoa { get; set; }
        public string Destinatario { get; set; }
        public string Vencimento { get; set; }
        public string Emissao { get; set; }
        public string Pagamento { get; set; }
        public string ContaBancaria { get; set; }
        public string Conta { get; set; }
        public string Safra { get; set; }
        public int FilialId { get; set; }

        /// <summary>
        /// Rebuilt on every read with nothing cached, so a change to any field shows on the next
        /// read.
        /// </summary>
        public string Cabecalho
        {
            get
            {
                // If FilialId is not 0 and every text is empty, the result is an empty string.
                StringBuilder texto = new StringBuilder();
                // Branch 0 means all branches, and only that case is printed.
                if (FilialId == 0)
                {
                    texto.Append("Filial: TODAS  ");
                }
                // A null string makes the ?. expression null, and null > 0 is false, so null and
                // empty fields are skipped alike. Text made only of spaces is still printed.
                if (Pessoa?.Length > 0)
                {
                    texto.Append("Pessoa: " + Pessoa + "  ");
                }
                if (Destinatario?.Length > 0)
                {
                    texto.Append("Destinatário: " + Destinatario + "  ");
                }
                if (Vencimento?.Length > 0)
                {
                    texto.Append("Vencimento: " + Vencimento + "  ");
                }
                if (Emissao?.Length > 0)
                {
                    texto.Append("Emissão: " + Emissao + "  ");
                }
                if (Pagamento?.Length > 0)
                {
                    texto.Append("Pagamento: " + Pagamento + "  ");
                }
                if (ContaBancaria?.Length > 0)
                {
                    texto.Append("Conta bancária: " + ContaBancaria + "  ");
                }
                if (Conta?.Length > 0)
                {
                    texto.Append("Conta de custo/receita: " + Conta + "  ");
                }
                if (Safra?.Length > 0)
                {
                    texto.Append("Safra: " + Safra + "  ");
                }
                // Each part ends with two spaces, so Trim removes only the trailing pair.
                return texto.ToString().Trim();
            }
        }
    }
}

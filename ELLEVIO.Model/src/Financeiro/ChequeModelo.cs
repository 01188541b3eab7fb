/*
 * Stores a named print layout for cheques of one bank: lines per inch, the line and column of each
 * printed field, the spacing between cheques and a print-to-file flag. It reports "Modelo de
 * cheque" through IEntidade.
 */
namespace ELLEVIO.Model.Financeiro
{
    public class ChequeModelo : ELLEVIO.Model.Interfaces.IEntidade
    {
        public int ModeloId { get; set; }
        public int BancoId { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Line numbers below are counted in this vertical unit, and LinhasEntreCheques is the gap
        /// in lines from one cheque to the next.
        /// </summary>
        public int LinhasPorPolegada { get; set; }
        public int NumeroLinhaValor { get; set; }
        public int NumeroLinhaExtenso1 { get; set; }
        public int NumeroLinhaExtenso2 { get; set; }
        public int NumeroLinhaNominal { get; set; }
        public int NumeroLinhaCidadeData { get; set; }
        public int NumeroLinhaPreDatado { get; set; }
        public int LinhasEntreCheques { get; set; }
        public int ColunaValor { get; set; }
        public int ColunaExtenso1 { get; set; }
        public int ColunaExtenso2 { get; set; }
        public int ColunaNominal { get; set; }
        public int ColunaCidade { get; set; }
        public int ColunaDia { get; set; }
        public int ColunaMes { get; set; }
        public int ColunaAno { get; set; }
        public int ColunaPreDatado { get; set; }
        public bool ImprimirParaArquivo { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Modelo de cheque";
        }
    }
}

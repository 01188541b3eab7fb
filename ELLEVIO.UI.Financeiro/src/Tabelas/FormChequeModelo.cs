/*
 * Keeps the cheque print layouts. The grid lists each model's code, bank, name and print-to-file
 * flag, and FormChequeModeloNovo edits one. The editor asks only for numbers (lines per inch plus
 * a line or column for each printed part), with the bank typed as a plain number rather than
 * picked from a list.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormChequeModelo : FormCadastroFinanceiro<ChequeModelo>
    {
        public FormChequeModelo() : base("Modelos de cheque", new ControladorChequeModelo())
        {
            // ModeloId and BancoId both use the three-digit format, so bank 1 shows as 001.
            Coluna("ModeloId", "Código", 70, "{0:000}");
            Coluna("BancoId", "Banco", 60, "{0:000}");
            Coluna("Nome", "Nome", 300);
            Coluna("ImprimirParaArquivo", "Imprimir para arquivo", 130);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormChequeModeloNovo(id, modo, this);

        protected override object ObterId(ChequeModelo item) => item.ModeloId;
    }

    /// <summary>Line and column of each part of the cheque on the dot-matrix form.</summary>
    public class FormChequeModeloNovo : FormRegistroNovo<ChequeModelo>
    {
        public FormChequeModeloNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Modelo de cheque", new ControladorChequeModelo(), "ModeloId", 620)
        {
            Chave();
            Texto("Nome", "Nome", 60);
            Numero("BancoId", "Banco");
            AoLado();
            Numero("LinhasPorPolegada", "Linhas por polegada");
            Numero("NumeroLinhaValor", "Linha do valor");
            AoLado();
            Numero("ColunaValor", "Coluna do valor");
            // The amount in words spans two lines, Extenso1 and Extenso2, and each has its own
            // line and column.
            Numero("NumeroLinhaExtenso1", "Linha do extenso 1");
            AoLado();
            Numero("ColunaExtenso1", "Coluna do extenso 1");
            Numero("NumeroLinhaExtenso2", "Linha do extenso 2");
            AoLado();
            Numero("ColunaExtenso2", "Coluna do extenso 2");
            Numero("NumeroLinhaNominal", "Linha do nominal");
            AoLado();
            Numero("ColunaNominal", "Coluna do nominal");
            // City, day, month and year each get their own column but share the cidade/data line,
            // so one line number serves all four parts.
            Numero("NumeroLinhaCidadeData", "Linha da cidade/data");
            AoLado();
            Numero("ColunaCidade", "Coluna da cidade");
            Numero("ColunaDia", "Coluna do dia");
            AoLado();
            Numero("ColunaMes", "Coluna do mês");
            Numero("ColunaAno", "Coluna do ano");
            AoLado();
            Numero("LinhasEntreCheques", "Linhas entre cheques");
            Numero("NumeroLinhaPreDatado", "Linha do pré-datado");
            AoLado();
            Numero("ColunaPreDatado", "Coluna do pré-datado");
            Marcar("ImprimirParaArquivo", "Imprimir para arquivo");
        }
    }
}

/*
 * Reads a spreadsheet through Extensoes.ToDataTable. Each row whose value cell parses as a decimal
 * becomes a LinhaChequeDto, with name, CPF, role and value taken from fixed column positions.
 * Cheques is an empty list until LerPlanilha runs, and it is replaced only after every row has
 * been read.
 */
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;

namespace ELLEVIO.UI.Financeiro.Servicos
{
    class LeitorDePlanilhaDeCheque
    {
        public string Arquivo { get; private set; }
        public IList<LinhaChequeDto> Cheques { get; private set; }

        public LeitorDePlanilhaDeCheque(string arquivo)
        {
            Arquivo = arquivo;
            Cheques = new List<LinhaChequeDto>();
        }

        public void LerPlanilha()
        {
            var dadosPlanilha = Extensoes.ToDataTable(Arquivo);

            var quantidadeColunas = dadosPlanilha.Columns.Count;
            // These are zero-based indexes, so the fifth to eighth columns hold name, CPF, role
            // and value.
            var colunaNome = 4;
            var colunaCpf = 5;
            var colunaCargo = 6;
            var colunaValor = 7;

            if (quantidadeColunas < 7)
            {
                throw new Exception("Formato de arquivo inválido");
            }

            var chequesTemporario = new List<LinhaChequeDto>();

            foreach (System.Data.DataRow linha in dadosPlanilha.Rows)
            {
                decimal valor;
                var valorCelula = linha[colunaValor].ToString();
                // decimal.TryParse uses the current culture. Rows that fail to parse, such as a
                // header or blank rows, are skipped without an error.
                if (decimal.TryParse(valorCelula, out valor))
                {
                    var cheque = new LinhaChequeDto();
                    // Name and role are trimmed and upper-cased; the CPF is kept as written.
                    cheque.Nome = linha[colunaNome].ToString().Trim().ToUpper();
                    cheque.Cpf = linha[colunaCpf].ToString();
                    cheque.Cargo = linha[colunaCargo].ToString().Trim().ToUpper();

                    var valorEntrada = linha[colunaValor].ToString();
                    // Digits after the comma are cut to at most two, not rounded. Example: 123,456
                    // becomes 123,45 and 123,4 stays 123,4. Values without a comma are passed on
                    // unchanged.
                    var indice = valorEntrada.IndexOf(',');

                    if (indice >= 0)
                    {
                        if (valorEntrada.Length >= indice + 3)
                        {
                            valorEntrada = valorEntrada.Substring(0, indice) + "," + valorEntrada.Substring(indice + 1, 2);
                        }
                        else
                        {
                            valorEntrada = valorEntrada.Substring(0, indice) + "," + valorEntrada.Substring(indice + 1, 1);
                        }
                    }

                    cheque.Valor = valorEntrada.ToDecimal();

                    chequesTemporario.Add(cheque);

                }
            }

            // This is assigned last, so an exception partway through leaves the previous list in
            // place.
            Cheques = chequesTemporario;
        }
    }
}

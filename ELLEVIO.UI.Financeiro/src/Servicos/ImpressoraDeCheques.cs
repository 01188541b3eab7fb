/*
 * Prints a batch of cheques onto preprinted forms through ImpressoraMatricial, and also prints a
 * numbered ruler sheet for working out form positions. Imprimir goes through each cheque from top
 * to bottom with a running line counter. Each field is pushed down to the line ChequeModelo gives
 * it and padded out to its column. DivideExtenso builds the two amount-in-words lines and
 * MontarStringLocalEData builds the city and date line. Both public methods start the printer job
 * before writing and finish it before the job text is read or sent.
 */
using EscritaPorExtenso.Moeda;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;


namespace ELLEVIO.UI.Financeiro.Servicos
{
    public class ImpressoraDeCheques
    {
        /// <summary>
        /// Checks the input, then writes every cheque into one print job. Returns the job text and,
        /// unless modelo.ImprimirParaArquivo is set, also sends it to dispositivo. Each cheque's
        /// Numero is overwritten in list order with numeroInicial, numeroInicial + 1, and so on.
        /// </summary>
        public string Imprimir(IList<Cheque> cheques, ChequeModelo modelo, string dispositivo, int numeroInicial, string cidadeEmissao)
        {
            if (cheques == null || cheques.Count == 0)
            {
                throw new RegraDeNegocioException("Não há cheques para imprimir");
            }

            if (modelo == null)
            {
                throw new RegraDeNegocioException("Não foi informado um modelo de cheque");
            }

            ImpressoraMatricial impressora = new ImpressoraMatricial();
            impressora.Dispositivo = dispositivo;
            // With this set, the printer's LimparTexto rewrites the accented letters in the amount
            // in words, the payee and the month name before they reach the ASCII job file.
            impressora.RemoverCaracteresEspeciais = true;

            impressora.IniciarTrabalho();

            // Any value other than 8 sends the sequence for the other spacing, so the model's line
            // numbers are counted in whichever spacing is picked here.
            if (modelo.LinhasPorPolegada == 8)
            {
                impressora.ImprimirTexto(impressora.Liga8LinhasPorPolegada);
            }
            else
            {
                impressora.ImprimirTexto(impressora.Desliga8LinhasPorPolegada);
            }

            int numeroCheque = numeroInicial;
            string texto = string.Empty;
            foreach (var cheque in cheques)
            {
                // linhaCorrente is 1-based and names the line the next write lands on. It restarts
                // for each cheque, so every model line number is counted from the top of that
                // cheque's block, which starts after the previous cheque's LinhasEntreCheques
                // blank lines.
                int linhaCorrente = 1;
                // Each field first skips blank lines down to its model line. If the model line is
                // at or above the current line, nothing is skipped and the field lands on the next
                // line. Example: NumeroLinhaValor 3 skips 2 lines and sets linhaCorrente to 3;
                // after printing it is 4.
                if (modelo.NumeroLinhaValor > linhaCorrente)
                {
                    impressora.Pular(modelo.NumeroLinhaValor - linhaCorrente);
                    linhaCorrente += (modelo.NumeroLinhaValor - linhaCorrente);
                }
                // Columns are 1-based, so ColunaValor - 1 spaces come first. n2 follows the
                // current culture, e.g. 1234.5 prints as 1.234,50 under pt-BR.
                texto = " ".Repeat(modelo.ColunaValor - 1) + cheque.Valor.ToString("n2");
                impressora.ImprimirTextoLF(texto);
                linhaCorrente++;

                // Divide o extenso em duas partes para caber no formulário
                var parteDoExtenso = DivideExtenso(cheque.Valor.PorExtensoDeReal().ToUpper(), 56, 64);
                string primeiraLinha = parteDoExtenso.Primeira;
                string segundaLinha = parteDoExtenso.Segunda;

                // parte 1
                if (modelo.NumeroLinhaExtenso1 > linhaCorrente)
                {
                    impressora.Pular(modelo.NumeroLinhaExtenso1 - linhaCorrente);
                    linhaCorrente += (modelo.NumeroLinhaExtenso1 - linhaCorrente);
                }
                // Both parts come back star-filled and fixed in width from DivideExtenso, so they
                // are printed here without further padding.
                texto = " ".Repeat(modelo.ColunaExtenso1 - 1) + primeiraLinha;
                impressora.ImprimirTextoLF(texto);
                linhaCorrente++;

                // parte 2
                if (modelo.NumeroLinhaExtenso2 > linhaCorrente)
                {
                    impressora.Pular(modelo.NumeroLinhaExtenso2 - linhaCorrente);
                    linhaCorrente += (modelo.NumeroLinhaExtenso2 - linhaCorrente);
                }
                texto = " ".Repeat(modelo.ColunaExtenso2 - 1) + segundaLinha;
                impressora.ImprimirTextoLF(texto);
                linhaCorrente++;

                if (modelo.NumeroLinhaNominal > linhaCorrente)
                {
                    impressora.Pular(modelo.NumeroLinhaNominal - linhaCorrente);
                    linhaCorrente += (modelo.NumeroLinhaNominal - linhaCorrente);
                }

                // deixando apenas o limite dos 60 caracteres no máximo pois o limite deve ser 127 caracteres.. mais dados apagam a existência de caracteres subsequentes..
                if (cheque.Favorecido.Length > 60)
                {
                    texto = " ".Repeat(modelo.ColunaNominal - 1) + cheque.Favorecido.Substring(0, 60);
                } else
                {
                    texto = " ".Repeat(modelo.ColunaNominal - 1) + cheque.Favorecido;
                }
                

                impressora.ImprimirTextoLF(texto);
                linhaCorrente++;

                if (modelo.NumeroLinhaCidadeData > linhaCorrente)
                {
                    impressora.Pular(modelo.NumeroLinhaCidadeData - linhaCorrente);
                    linhaCorrente += (modelo.NumeroLinhaCidadeData - linhaCorrente);
                }
                // The city and date line brings its own leading padding from
                // MontarStringLocalEData.
                texto = MontarStringLocalEData(cheque, modelo, cidadeEmissao) ?? "";
                impressora.ImprimirTextoLF(texto);
                linhaCorrente++;

                if (modelo.NumeroLinhaPreDatado > linhaCorrente)
                {
                    impressora.Pular(modelo.NumeroLinhaPreDatado - linhaCorrente);
                    linhaCorrente += (modelo.NumeroLinhaPreDatado - linhaCorrente);
                }

                // The line is written even when there is no pre-date, so every cheque uses the
                // same number of lines.
                if (cheque.DataPreDatado.HasValue)
                {
                    texto = " ".Repeat(modelo.ColunaPreDatado - 1) + cheque.DataPreDatado.ToDateTime().ToString("dd/MM/yyyy");
                } else
                {
                    texto = "";
                }

                impressora.ImprimirTextoLF(texto);
                linhaCorrente++;

                // Pular does nothing for a zero or negative count.
                impressora.Pular(modelo.LinhasEntreCheques);

                // The number is only stored on the cheque object; it is not printed on the form.
                cheque.Numero = numeroCheque;
                numeroCheque++;
            }
            // The job has to be finished first, because Trabalho returns an empty string while the
            // job is still open.
            impressora.FinalizarTrabalho();

            string saida = impressora.Trabalho;
            if (!modelo.ImprimirParaArquivo)
            {
                impressora.EnviarTrabalhoParaDispositivo();
            }

            return saida;
        }


        /// <summary>
        /// Splits the upper-cased amount in words into a first line of tamanhoLinha1 characters and
        /// a second line of at least tamanhoLinha2 characters, filling unused space with stars.
        /// </summary>
        private (string Primeira, string Segunda) DivideExtenso(string extenso, int tamanhoLinha1, int tamanhoLinha2)
        {
            string primeiraLinha = string.Empty;
            string segundaLinha = string.Empty;

            // Short text: stars fill the rest of line one and all of line two. Example: 40
            // characters gives the text plus 16 stars, then 64 stars.
            if (extenso.Length <= tamanhoLinha1)
            {
                primeiraLinha = extenso.PadRight(tamanhoLinha1, '*');
                segundaLinha = "*".Repeat(tamanhoLinha2);
                return (primeiraLinha, segundaLinha);
            }

            // Longer text is split at the last space at or before index tamanhoLinha1, and that
            // space is dropped.
            var indice = ProcurarEspacoDaDireitaParaEsquerda(extenso, tamanhoLinha1);

            // The first part gets its stars on the left and the second part gets them on the
            // right. Example: a 70-character text whose last fitting space is at index 50 gives 6
            // stars + 50 characters, then 19 characters + 45 stars. PadRight never cuts, so a
            // remainder longer than tamanhoLinha2 prints in full.
            primeiraLinha = extenso.Substring(0, indice).Trim().PadLeft(tamanhoLinha1, '*');
            segundaLinha = extenso.Substring(indice + 1).Trim().PadRight(tamanhoLinha2, '*');
            return (primeiraLinha, segundaLinha);
        }


        /// <summary>
        /// Scans from posicaoInicial, clamped to the last index, down to 0 and returns the first
        /// space it finds. If that range has no space, or the text is empty, it throws
        /// RegraDeNegocioException.
        /// </summary>
        private int ProcurarEspacoDaDireitaParaEsquerda(string texto, int posicaoInicial)
        {
            for (int indice = Math.Min(posicaoInicial, texto.Length - 1); indice >= 0; indice--)
            {
                if (texto[indice].Equals(' '))
                {
                    return indice;
                }
            }

            throw new RegraDeNegocioException("Tamanho do extenso excesso o limite suportado");
        }
        /// <summary>
        /// Builds the city, day, month and year line so that each part starts at its model column.
        /// Example: ColunaCidade 10, ColunaDia 30, ColunaMes 35 and ColunaAno 50 give 9 spaces, the
        /// city cut or padded to 20 characters, the two-digit day at column 30, 3 spaces, a month
        /// name of length L, then 15 - L spaces so the year starts at column 50.
        /// </summary>
        private string MontarStringLocalEData(Cheque cheque, ChequeModelo modelo, string cidadeEmissao)
        {
            var formatado = " ".Repeat(modelo.ColunaCidade - 1);
            // The city field is as wide as the gap between the city column and the day column.
            // Longer names are cut and shorter ones are padded with spaces.
            int tamanhoCidade = modelo.ColunaDia - modelo.ColunaCidade;
            if (cidadeEmissao.Length > tamanhoCidade)
            {
                formatado += cidadeEmissao.Substring(0, tamanhoCidade);
            } else
            {
                formatado += cidadeEmissao.PadRight(tamanhoCidade, ' ');
            }

            formatado += cheque.DataEmissao.ToString("dd");
            // The 2 makes up for the two-digit day.
            formatado += " ".Repeat(modelo.ColunaMes - modelo.ColunaDia - 2);

            // MMMM is the full month name in the current culture, and its length sets the padding
            // before the year.
            formatado += cheque.DataEmissao.ToString("MMMM");
            formatado += " ".Repeat(modelo.ColunaAno - modelo.ColunaMes - cheque.DataEmissao.ToString("MMMM").Length);

            formatado += cheque.DataEmissao.ToString("yyyy");

            return formatado;
        }


        /// <summary>
        /// Prints the MontarGuia ruler sheet in the chosen spacing. Each efeitos string is written
        /// first, unchanged and without a line break, so it comes before the whole sheet;
        /// RemoverCaracteresEspeciais stays off, so LimparTexto leaves all text alone. Unlike
        /// Imprimir, this always sends the job to the device.
        /// </summary>
        public void ImprimirFolhaGuiaDeReferencia(string dispositivo, int linhasPorPolegada, params string[] efeitos)
        {
            if (linhasPorPolegada != 6 && linhasPorPolegada != 8)
            {
                throw new RegraDeNegocioException("A quantidade de linhas por polegada deve ser 6 ou 8");
            }

            ImpressoraMatricial impressora = new ImpressoraMatricial();
            impressora.Dispositivo = dispositivo;
            impressora.IniciarTrabalho();

            if (linhasPorPolegada == 8)
            {
                impressora.ImprimirTexto(impressora.Liga8LinhasPorPolegada);
            }
            else
            {
                impressora.ImprimirTexto(impressora.Desliga8LinhasPorPolegada);
            }

            foreach (var efeito in efeitos)
            {
                impressora.ImprimirTexto(efeito);
            }

            var linhas = MontarGuia(linhasPorPolegada);
            foreach (var linha in linhas)
            {
                impressora.ImprimirTextoLF(linha);
            }


            
            impressora.ImprimirTextoLF($"{linhasPorPolegada} linhas por polegada.");


            impressora.FinalizarTrabalho();
            string saida = impressora.Trabalho;

            impressora.EnviarTrabalhoParaDispositivo();
        }

        private IList<string> MontarGuia(int linhasPorPolegada)
        {
            // 63 rows at 6 lines per inch and 84 rows at 8 lines per inch both come to 10.5
            // inches.
            int alturaDaFolha = linhasPorPolegada == 6 ? 63 : 84;

            // Each rule is 78 characters long. After the two-digit line number, a mark falls on
            // every tenth column from 10 to 80, under the header labels.
            var traco = "-------|---------|---------|---------|---------|---------|---------|---------|";
            var tracoMaisMais = "-------+---------+---------+---------+---------+---------+---------+---------+";

            List<string> guia = new List<string>();
            // The header counts as row 1, so the numbered rows start at 2.
            guia.Add("        10        20        30        40        50        60        70        80");
            for (int linha = 2; linha <= alturaDaFolha; linha++)
            {
                // Even rows use '|' marks and odd rows use '+'.
                if (linha % 2 == 0)
                {
                    guia.Add(linha.ToString("00") + traco);
                }
                else
                {
                    guia.Add(linha.ToString("00") + tracoMaisMais);
                }
            }


            return guia;
        }


    }
}

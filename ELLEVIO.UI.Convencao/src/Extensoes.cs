/*
 * Extension methods turn a registration DTO into printable outputs: a three-line label and a
 * receipt. The label takes its fields from the visitor record or from the member fields, and the
 * receipt is built only for a nonzero total, with history text chosen by which fee amounts are
 * positive.
 */
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using System;

namespace ELLEVIO.UI.Convencao
{
    public static class Extensoes
    {
        /// <summary>
        /// Converte os dados de uma inscrição para uma etiqueta de 3 linhas
        /// </summary>
        public static Etiqueta3Linha ConverterParaEtiqueta(this InscricaoDto inscricao)
        {
            Etiqueta3Linha etiqueta = new Etiqueta3Linha();
            // Visitors take every label field from the nested Visitante object; members use the
            // DTO's own fields and their role abbreviation.
            if(inscricao.EhVisitante)
            {
                etiqueta.Linha1 = inscricao.Visitante.Nome;
                etiqueta.Linha2 = inscricao.Visitante.Cidade + " - " + inscricao.Visitante.UF;

                etiqueta.Linha3 = "Cargo: " + inscricao.Visitante.Cargo +
                    "       [" + inscricao.MaterialEntregueSequencia + "]";
            }
            else
            {
                etiqueta.Linha1 = inscricao.Cargo.Sigla + ". " + inscricao.Nome;
                etiqueta.Linha2 = inscricao.Cidade + " - " + inscricao.Estado;
                // The "00000" format left-pads the member id to five digits, so 42 prints as
                // "00042".
                etiqueta.Linha3 = "Código: " + inscricao.MembroId.ToString("00000") +
                    "               [" + inscricao.MaterialEntregueSequencia + "]";
            }

            return etiqueta;
        }

        public static Recibo GerarRecibo(this InscricaoDto inscricao, string localEmissao)
        {
            if (inscricao == null)
                return null;

            // A zero total returns null, just as a null input does, so callers must handle null.
            if (inscricao.ValorTotal == 0)
                return null;

            Recibo recibo = new Recibo();

            recibo.Numero = 0;
            recibo.Data = DateTime.Now;
            recibo.Cedente = inscricao.Nome;

            recibo.EmitenteNome = "ORGX - Organização Exemplar Regional";
            recibo.EmitenteLocal = localEmissao;
            recibo.EmitenteDocumento = "00.000.000/0001-00";

            recibo.Valor = inscricao.ValorTotal;

            // "n2" formats with two decimals and culture group separators. If neither amount is
            // positive, Historico is left unset.
            if (inscricao.ValorAnuidade > 0 && inscricao.ValorInscricao == 0)
            {
                recibo.Historico = $"Recebimento de anuidades no valor de {inscricao.ValorAnuidade.ToString("n2")} referente ao(s) período(s) '{inscricao.ReferenciaAnuidade}'.";
            }
            else if (inscricao.ValorInscricao > 0 && inscricao.ValorAnuidade == 0)
            {
                recibo.Historico = $"Recebimento de inscrição no valor de {inscricao.ValorInscricao.ToString("n2")}.";
            }
            else if (inscricao.ValorAnuidade > 0 && inscricao.ValorInscricao > 0)
            {
                recibo.Historico = $"Recebimento de inscrição no valor de {inscricao.ValorInscricao.ToString("n2")} e anuidades no valor de {inscricao.ValorAnuidade.ToString("n2")} referente ao(s) período(s) '{inscricao.ReferenciaAnuidade}'.";
            }

            return recibo;
        }
    }
}

/*
 * Builds Portuguese messages saying the cash register is locked for changes on one date or on a
 * list of dates, with dates written as day/month/year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ELLEVIO.Model.Servicos
{
    public static class ServicoMensagemValidacaoSingleton
    {
        public static string MontarMensagemCaixaBloqueado(DateTime data)
        {
            return string.Format("O caixa está bloqueado para modificação na data {0:dd/MM/yyyy}", data);
        }

        public static string MontarMensagemCaixaBloqueado(IList<DateTime> datas)
        {
            var mensagem = new StringBuilder();

            // Up to five dates are listed one per line in list order. Six or more collapse into an
            // earliest-to-latest range, which also covers days that are not in the list.
            if (datas.Count > 5)
            {
                var dataInicial = datas.Min();
                var dataFinal = datas.Max();

                mensagem.Append("O caixa está bloqueado para modificação no período a seguir:\n");
                mensagem.Append(string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy}.", dataInicial, dataFinal));
            }
            else
            {
                mensagem.Append("O caixa está bloqueado para modificação nas data(s) abaixo:\n");
                // The first element is read directly, so an empty list throws here.
                mensagem.Append(string.Format("   {0:dd/MM/yyyy}", datas[0]));

                for (int index = 1; index < datas.Count; index++)
                {
                    mensagem.Append(string.Format("\n   {0:dd/MM/yyyy}", datas[index]));
                }
            }
            return mensagem.ToString();
        }
    }
}

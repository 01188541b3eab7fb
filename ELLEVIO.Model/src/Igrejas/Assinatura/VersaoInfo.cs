/*
 * Decides whether an advertised version is newer than the running one by comparing four
 * dot-separated numeric parts; both the version text and the URL must be present.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Assinatura
{
    public class VersaoInfo
    {
        public string Versao { get; set; }
        public string Url { get; set; }

        public bool PrecisaAtualizar(string versaoAtual)
        {
            if (string.IsNullOrWhiteSpace(Versao) || string.IsNullOrWhiteSpace(Url)) return false;

            var partesVersaoAtual = versaoAtual.Split('.');
            var partesOutraVersao = Versao.Split('.');

            // A version without exactly four parts on either side never asks for an update.
            if (partesOutraVersao.Length != 4) return false;
            if (partesVersaoAtual.Length != 4) return false;

            for (int i = 0; i < partesOutraVersao.Length; i++)
            {
                var maiorDoQueAtual = Convert.ToInt32(partesOutraVersao[i]) > Convert.ToInt32(partesVersaoAtual[i]);
                if (maiorDoQueAtual) return true;

                var menorDoQueAtual = Convert.ToInt32(partesOutraVersao[i]) < Convert.ToInt32(partesVersaoAtual[i]);
                if (menorDoQueAtual) return false;
            }
            return false;
        }
    }
}

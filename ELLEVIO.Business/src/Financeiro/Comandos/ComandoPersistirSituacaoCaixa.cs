/*
 * Locks or unlocks the cash for a date range of the logged-in branch. Both methods pass the same
 * arguments to RepositorioCaixa.ExecutarBloqueioELiberacao and differ only in the final flag,
 * which is true to lock and false to unlock.
 */
using ELLEVIO.Dal.Caixa;
using System;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoPersistirSituacaoCaixa
    {
        public void Bloquear(DateTime dataInicial, DateTime dataFinal, string usuario) 
        {
            var repo = new RepositorioCaixa();

            repo.ExecutarBloqueioELiberacao(FilialSingleton.Instancia.FilialLogada.FilialId, dataInicial, dataFinal, usuario, true);
        }

        public void Liberar(DateTime dataInicial, DateTime dataFinal, string usuario)
        {
            var repo = new RepositorioCaixa();

            repo.ExecutarBloqueioELiberacao(FilialSingleton.Instancia.FilialLogada.FilialId, dataInicial, dataFinal, usuario, false);
        }
    }
}

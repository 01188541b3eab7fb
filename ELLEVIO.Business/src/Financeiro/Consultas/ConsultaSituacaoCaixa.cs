/*
 * Tells whether the cash is locked on a day for the logged-in branch, by finding that day's
 * SituacaoCaixa row; a missing row means unlocked. Some variants open their own context, some run
 * on the thread pool, and the internal ones use the caller's context. Batch variants load all rows
 * between the earliest and latest date in one query and return the locked dates. Every variant
 * drops the time of day first, so only the day is compared.
 */
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Cadastros.Dto;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Servicos;

namespace ELLEVIO.Business.Financeiro.Consultas
{
    public class ConsultaSituacaoCaixa
    {
        /// <summary>
        /// Returns all situations of every branch from a new context that stays open for the
        /// caller's query.
        /// </summary>
        public IQueryable<SituacaoCaixa> Executar()
        {
            return EllevioContext.Default().Situacoes;
        }

        public bool VerificarBloqueio(DateTime data)
        {
            // A time such as 14:30 is dropped, so any moment of a day matches that day's row.
            data = data.Date;

            using (var contexto = EllevioContext.Default())
            {
                var situacaoCaixa = contexto.Situacoes.Where(s => s.Data.Equals(data) && s.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).FirstOrDefault();

                if (situacaoCaixa is not null)
                    return situacaoCaixa.Bloqueado;
            }

            return false;
        }

        /// <summary>
        /// Finds the latest locked day across all branches, with no branch filter; returns null
        /// when nothing is locked.
        /// </summary>
        public SituacaoCaixa? ConsultarUltimoBloqueio()
        {
            using var contexto = EllevioContext.Default();

            return contexto.Situacoes.Where(x => x.Bloqueado == true).OrderByDescending(x => x.Data).Take(1).FirstOrDefault();
        }

        public async Task<bool> VerificarBloqueioAsync(DateTime data)
        {
            data = data.Date;

            // Runs the same synchronous lookup on a thread-pool thread.
            return await Task.Run(() =>
            {
                using (var contexto = EllevioContext.Default())
                {
                    var situacaoCaixa = contexto.Situacoes.Where(s => s.Data.Equals(data) && s.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).FirstOrDefault();

                    return situacaoCaixa is not null ? situacaoCaixa.Bloqueado : false;
                }
            });
        }

        internal bool VerificarBloqueioInterno(DateTime data, EllevioContext context)
        {
            data = data.Date;

            // AsNoTracking keeps the row out of the caller's context, so the caller's SaveChanges
            // does not include it.
            var situacaoCaixa = context.Situacoes.Where(s => s.Data.Equals(data) && s.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).AsNoTracking().FirstOrDefault();

            return situacaoCaixa is not null ? situacaoCaixa.Bloqueado : false;
        }

        public async Task<IList<DateTime>> VerificarBloqueioAsync(IList<DateTime> datas)
        {
            return await Task.Run(() =>
            {
                // Needed because Min and Max throw on an empty list.
                if (datas.Count == 0)
                {
                    return new List<DateTime>();
                }

                // Overwrites each entry of the caller's list with its date part.
                for (int i = 0; i < datas.Count; ++i)
                {
                    datas[i] = datas[i].Date;
                }

                var retorno = new List<DateTime>();

                // For inputs on days 3 and 10 of a month, all rows from day 3 through day 10 are
                // loaded in one query and matched in memory.
                var inicio = datas.Min();
                var final = datas.Max();

                using (var contexto = EllevioContext.Default())
                {
                    var situacoes = contexto.Situacoes.Where(s => s.Data >= inicio && s.Data <= final && s.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).ToList();

                    foreach (var data in datas)
                    {
                        var situacaoCaixa = situacoes.Where(x => x.Data == data).FirstOrDefault();

                        // One result is added per locked input date, so a date given twice is
                        // returned twice.
                        if (situacaoCaixa is not null && situacaoCaixa.Bloqueado)
                        {
                            retorno.Add(situacaoCaixa.Data);
                        }
                    }
                }

                return retorno;
            });
        }

        /// <summary>
        /// Same batch logic as the async version, but it runs on the caller's context, and the
        /// loaded rows are tracked there.
        /// </summary>
        internal IList<DateTime> VerificarBloqueioInterno(IList<DateTime> datas, EllevioContext context)
        {
            if (datas.Count == 0)
            {
                return new List<DateTime>();
            }

            for (int i = 0; i < datas.Count; ++i)
            {
                datas[i] = datas[i].Date;
            }

            var retorno = new List<DateTime>();

            var inicio = datas.Min();
            var final = datas.Max();

            var situacoes = context.Situacoes.Where(s => s.Data >= inicio && s.Data <= final && s.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).ToList();

            foreach (var data in datas)
            {
                DateTime dataParaVerificar;
                if (data.Hour > 0 || data.Minute > 0 || data.Second > 0)
                {
                    // Se tiver tempo, extrair apenas a parte da data.
                    dataParaVerificar = new DateTime(data.Year, data.Month, data.Day);
                }
                else
                {
                    // Se não tiver tempo, o DateTime é exatamente igual ao definido na declaração da variável.
                    dataParaVerificar = data;
                }

                var situacaoCaixa = situacoes.Where(x => x.Data == dataParaVerificar).FirstOrDefault();

                if (situacaoCaixa is not null && situacaoCaixa.Bloqueado)
                {
                    retorno.Add(situacaoCaixa.Data);
                }
            }

            return retorno;
        }
    }
}

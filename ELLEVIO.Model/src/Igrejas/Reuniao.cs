/*
 * Represents a church meeting with times, leader, status and the workers present. New meetings
 * start as EmAndamento. Workers live in an ImmutableList, and each add or remove replaces that
 * list with a new instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class Reuniao : IEntidade
    {
        public int Codigo { get; set; }
        public int IgrejaId { get; set; }
        public string NomeReuniao { get; set; }
        public DateTime? Data { get; set; }
        public string HoraInicial { get; set; }
        public string HoraFinal { get; set; }
        public int DirigenteId { get; set; }
        public string Observacao { get; set; }
        public SituacaoReuniao Situacao { get; set; }

        #region Coleções

        /// <summary>
        /// Never mutated in place. Each change swaps the reference, so an enumeration obtained
        /// earlier from Obreiros keeps the older snapshot.
        /// </summary>
        internal ImmutableList<ReuniaoObreiro> ObreirosInterno { get; set; }

        public IEnumerable<ReuniaoObreiro> Obreiros
        {
            get { return ObreirosInterno.AsEnumerable(); }
        }

        #endregion

        #region Construtores

        public Reuniao()
        {
            Situacao = SituacaoReuniao.EmAndamento;

            ObreirosInterno = ImmutableList.Create<ReuniaoObreiro>();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Rejects a membroId of 0 or below and any member already present. The new entry points
        /// back to this meeting and gets RegistroId 0. Hora is stored without checks.
        /// </summary>
        public void AdicionarObreiro(int membroId, string hora)
        {
            if (membroId <= 0)
                throw new ArgumentNullException("membroId");


            if (ObreirosInterno.Where(x => x.MembroId == membroId).FirstOrDefault() != null)
                throw new ArgumentOutOfRangeException("Obreiro já informado");

            var obreiro = new ReuniaoObreiro()
            {
                Reuniao = this,
                RegistroId = 0,
                MembroId = membroId,
                Hora = hora
            };
            ObreirosInterno = ObreirosInterno.Add(obreiro);
        }

        /// <summary>
        /// Runs the same checks as the overload above but keeps the supplied RegistroId instead of
        /// 0.
        /// </summary>
        public void AdicionarObreiro(int registroId, int membroId, string hora)
        {
            if (membroId <= 0)
                throw new ArgumentNullException("membroId");


            if (ObreirosInterno.Where(x => x.MembroId == membroId).FirstOrDefault() != null)
                throw new ArgumentOutOfRangeException("Obreiro já informado");

            var obreiro = new ReuniaoObreiro()
            {
                Reuniao = this,
                RegistroId = registroId,
                MembroId = membroId,
                Hora = hora
            };
            ObreirosInterno = ObreirosInterno.Add(obreiro);
        }

        /// <summary>
        /// Removes the entry for that member if present. An unknown id leaves the list unchanged.
        /// </summary>
        public void RemoverObreiro(int membroId)
        {
            var item = ObreirosInterno.Where(x => x.MembroId == membroId).FirstOrDefault();
            if (item != null)
                ObreirosInterno = ObreirosInterno.Remove(item);
        }
        #endregion



        public string ObterNomeParaAuditoria()
        {
            return "Reunião";
        }
    }
}

/*
 * Registration row for a meeting that flattens member, church and payment details. The total is
 * derived from the registration and annual-fee amounts. The annual-fee years are parsed on demand
 * from a comma-separated string.
 */
using System;
using System.Collections.Generic;
namespace ELLEVIO.Model.Convencao.Dto
{
    public class InscricaoDto
    {
        public InscricaoDto()
        {
            // Creates an empty Visitante, so the property is non-null unless a caller later sets
            // it to null.
            Visitante = new Visitante();
        }

        public int InscricaoId { get; set; }
        public int ReuniaoId { get; set; }
        public int MembroId { get; set; }
        public string Nome { get; set; }
        public Cargo Cargo { get; set; }
        public Campo Campo { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public int IgrejaId { get; set; }
        public DateTime Data { get; set; }
        public decimal ValorInscricao { get; set; }
        public decimal ValorAnuidade { get; set; }
        public string ReferenciaAnuidade { get; set; }
        public decimal ValorTotal => ValorInscricao + ValorAnuidade;
        public Visitante Visitante { get; set; }
        /// <summary>
        /// True only for MembroId 1913. MembroDto uses the same id, so both checks must change
        /// together.
        /// </summary>
        public bool EhVisitante => MembroId == 1913;
        public TipoInscricao Tipo { get; set; }
        public bool Quitado { get; set; }
        public bool CreditadoEmContaCorrente { get; set; }
        public bool MaterialEntregue { get; set; }
        public DateTime? MaterialEntregueData { get; set; }
        public string MaterialEntregueSequencia { get; set; }
        public string StripePaymentIntentId { get; set; }
        public string StripeMetadata { get; set; }
        public int UsuarioId { get; set; }
        public string BoletoId { get; set; }
        public int TituloId { get; set; }
        /// <summary>
        /// Parses ReferenciaAnuidade again on every read and returns a new list, so changing the
        /// list does not change the string. Null or empty input gives an empty list. Each
        /// comma-separated part that ToIntOrZero turns into zero or less is dropped. For example,
        /// if the parts convert to 2019, 0 and 2021, the result is [2019, 2021].
        /// </summary>
        public IList<int> Anuidades
        {
            get
            {
                if ((ReferenciaAnuidade?.Length ?? 0) <= 0)
                {
                    return new List<int>();
                }

                var referencias = ReferenciaAnuidade.Split(',');
                IList<int> anuidades = new List<int>();
                foreach (var @ref in referencias)
                {
                    var valor = @ref.ToIntOrZero();
                    if (valor > 0)
                    {
                        anuidades.Add(valor);
                    }
                }
                return anuidades;
            }
        }
    }
}

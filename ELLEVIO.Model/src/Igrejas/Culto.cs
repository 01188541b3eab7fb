/*
 * Records one worship service, with times, visitor counts, offering and tithe amounts, plus its
 * lists of workers and conversions. The lists are immutable, so each add or remove replaces the
 * stored list. A sequence already taken from Obreiros or Conversoes keeps its old contents.
 * Workers are unique by MembroId, but conversions are not checked for duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Immutable;

namespace ELLEVIO.Model.Igrejas
{
    public class Culto
    {
        #region [ variaveis internas ]
        /// <summary>
        /// Internal setters let code in the same assembly replace the whole list, for example when
        /// loading stored records.
        /// </summary>
        internal ImmutableList<CultoObreiro> ObreirosInterno { get; set; }

        internal ImmutableList<CultoConversao> ConversoesInterno { get; set; }
        #endregion

        #region [ .. Propriedades .. ]
        public int Codigo { get; set; } 
        public int IgrejaId { get; set; }
        public string NomeCulto { get; set; }
        public DateTime? Data { get; set; }
        public string HoraInicial { get; set; }
        public string HoraFinal { get; set; }
        public int DirigenteId { get; set; }
        public string Preletor { get; set; }
        public string HoraInicioPrelecao { get; set; }
        public string HoraFinalPrelecao { get; set; }
        public int QuantidadeVisitantesAmigos { get; set; }
        public int QuantidadeVisitantesCrentes { get; set; }
        public decimal QuantidadeOfertas { get; set; }
        public decimal QuantidadeDizimos { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// Returns the immutable list itself, so a caller can neither change it nor see later
        /// additions through it.
        /// </summary>
        public IEnumerable<CultoObreiro> Obreiros => ObreirosInterno.AsEnumerable();
        public IEnumerable<CultoConversao> Conversoes => ConversoesInterno.AsEnumerable();

       
        #endregion

        #region [ .. Construtor .. ]
        public Culto()
        {
            // Both lists start empty, so Obreiros and Conversoes can be read right after
            // construction.
            ObreirosInterno = ImmutableList.Create<CultoObreiro>();
            ConversoesInterno = ImmutableList.Create<CultoConversao>();
        }
        #endregion

        #region [ .. Metodos .. ]

        /// <summary>
        /// Uses registroId 0 for a worker who is not yet stored. The id check is repeated in the
        /// overload, so only that one needs to stay.
        /// </summary>
        public void AdicionarObreiro(int membroId, string hora)
        {
            if (membroId <= 0)
            {
                // A zero or negative id is rejected with ArgumentNullException, even though the
                // value is not null.
                throw new ArgumentNullException(nameof(membroId));
            }

            AdicionarObreiro(0, membroId, hora);
        }
        public void AdicionarObreiro(int registroId, int membroId, string hora)
        {
            if (membroId <= 0)
            {
                throw new ArgumentNullException(nameof(membroId));
            }

            //Pesquisa pelo obreiro, não deixa duplicar
            var pesquisa = ObreirosInterno.Where(x => x.MembroId == membroId).FirstOrDefault();
            // The same member cannot be added twice. A second add throws, and the list stays
            // unchanged.
            if (pesquisa != null)
            {
                throw new ArgumentOutOfRangeException("Obreiro já informado");
            }

            CultoObreiro obreiro = new CultoObreiro
            {
                RegistroId = registroId,
                MembroId = membroId,
                Hora = hora
            };

            // Add returns a new list, and the result must be assigned back, or the worker is lost.
            ObreirosInterno = ObreirosInterno.Add(obreiro);
        }
        /// <summary>
        /// Does nothing if the member is not in the list.
        /// </summary>
        public void RemoverObreiro(int membroId)
        {
            var obreiro = ObreirosInterno.Where(x => x.MembroId == membroId).FirstOrDefault();
            
            if (obreiro != null)
            {
                ObreirosInterno = ObreirosInterno.Remove(obreiro);
            }
        }
        public void AdicionarConversao(string nome, string endereco, string bairro, string telefone)
        {
            AdicionarConversao(0, nome, endereco, bairro, telefone);
        }
        /// <summary>
        /// Nothing is checked: null fields and repeated people are accepted.
        /// </summary>
        public void AdicionarConversao(int registroId, string nome, string endereco, string bairro, string telefone)
        {
            CultoConversao conversao = new CultoConversao()
            {
                RegistroId = registroId,
                Nome = nome,
                Endereco = endereco,
                Bairro = bairro,
                Telefone = telefone
            };

            ConversoesInterno = ConversoesInterno.Add(conversao);
        }
        public void RemoverConversao(CultoConversao conversao)
        {
           // Matches with the default equality, and CultoConversao does not override it here, so
           // the caller must pass the same instance read from Conversoes. If there is no match,
           // the list is left as it was.
           ConversoesInterno = ConversoesInterno.Remove(conversao);         
        }
        #endregion
    }
}

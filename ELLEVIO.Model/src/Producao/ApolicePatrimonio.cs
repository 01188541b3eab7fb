/*
 * Links one insured asset to a policy, with its own Guid key and a one-way deletion flag that the
 * policy sets instead of dropping the link.
 */
using System;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Producao
{
    public class ApolicePatrimonio : IEntidade
    {
        #region Construtores

        public ApolicePatrimonio()
        {
            // Each new instance gets a fresh Guid, so the key exists before any save; the public
            // setter still lets a loader replace it.
            ApolicePatrimonioId = Guid.NewGuid();
        }
        #endregion

        #region Propriedades

        public System.Guid ApolicePatrimonioId { get; set; }

        public Apolice Apolice { get; set; }

        public PatrimonioProducao Patrimonio { get; set; }

        public int ApoliceId { get; set; }

        public int PatrimonioId { get; set; }

        public bool MarcadoParaExclusao { get; private set; }

        #endregion
        public string ObterNomeParaAuditoria() => "Item da apólice";

        #region Metodos

        public void MarcarParaExclusao()
        {
            MarcadoParaExclusao = true;
        }

        #endregion
    }
}

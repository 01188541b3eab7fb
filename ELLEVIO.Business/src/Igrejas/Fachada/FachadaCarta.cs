/*
 * Archives a letter (Carta) and applies its effect on the member in one transaction. A transfer
 * letter moves the member to the destination church, a change letter removes the member with the
 * given Ocorrencia, and other letter types are only archived.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Tipos;
using System.Data;
using System.Transactions;


namespace ELLEVIO.Business.Igrejas.Fachada
{
    public class FachadaCarta
    {
        public void Arquivar(Carta carta, Ocorrencia ocorrenciaMudanca = null)
        {
            using (TransactionScope escopo = new TransactionScope())
            {
                // The connection is created inside the TransactionScope, so its work joins the
                // transaction.
                using (IDbConnection conn = DbConnectionFactory.Create())
                {
                    RepositorioCarta repCarta = new RepositorioCarta(conn);
                    RepositorioMembro repMembro = new RepositorioMembro(conn);

                    repCarta.Arquivar(carta);

                    if (carta.Tipo == TipoCarta.Transferencia)
                    {
                        repMembro.Transferir(carta.Membro, carta.IgrejaDestino);
                    }
                    else if(carta.Tipo == TipoCarta.Mudanca)
                    {
                        if (ocorrenciaMudanca == null)
                        {
                            // Thrown after the letter was archived but before Complete, so the
                            // archiving is rolled back as well.
                            throw new RegraDeNegocioException("O parâmetro ocorrência para carta de mudança não foi configurado");
                        }
                        repMembro.Excluir(carta.Membro, ocorrenciaMudanca, carta.DataEmissao, carta.Observacao);
                    }
                }
                escopo.Complete();
            }
        }
    }
}

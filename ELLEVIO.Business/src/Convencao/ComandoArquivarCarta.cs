/*
 * Archives a letter and then applies the member change that its type calls for, inside one
 * transaction. A transfer letter moves the member to the destination church. A change letter
 * removes the member and needs an occurrence. Any other type is only archived.
 */
using System;
using System.Transactions;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.Business.Convencao
{
    public class ComandoArquivarCarta
    {
        public void Executar(Carta carta, OcorrenciaConvencao ocorrenciaMudanca =null)
        {
            using (var scope = new TransactionScope())
            {
                // The connection is opened inside the scope so that it enlists in the transaction,
                // and both repositories share it.
                using (var connection = DbConnectionFactory.Create())
                {
                    var repositorioCarta = new RepositorioCarta(connection);
                    var repositorioMembro = new RepositorioMembro(connection);
                    repositorioCarta.Arquivar(carta);
                    if (carta.Tipo == TipoCarta.Transferencia)
                        repositorioMembro.Transferir(carta.Membro, carta.IgrejaDestino);
                    else if (carta.Tipo == TipoCarta.Mudanca)
                    {
                        // This throws after the letter was already archived, so Complete is never
                        // reached and the scope rolls back the archive.
                        if (ocorrenciaMudanca == null)
                            throw new ArgumentNullException(nameof(ocorrenciaMudanca));
                        repositorioMembro.Excluir(carta.Membro, ocorrenciaMudanca, carta.DataEmissao, carta.Observacao);
                    }
                }
                scope.Complete();
            }
        }
    }
}

/*
 * Stores and searches audit records, which can only be added: Excluir always throws, and the
 * context-based Salvar refuses a RegistroId that is already stored. The Registrar methods build a
 * record for the current user and the logged branch through RegistroAuditoria.Criar and save it
 * through that Salvar. The overload that takes a DbConnection writes through RepositorioAuditoria
 * instead, on a connection the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using ELLEVIO.Dal;
using ELLEVIO.Dal.Sistema;
using ELLEVIO.Model.Sistema;

namespace ELLEVIO.Business.Geral
{
    public sealed class ControladorAuditoria : IControlador<RegistroAuditoria>
    {
        public IQueryable<RegistroAuditoria> Consultar()
        {
            return EllevioContext.Default().Auditoria;
        }

        public IList<RegistroAuditoria> Consultar(DateTime dataInicial, DateTime dataFinal, string filtro, IList<TipoAuditoria> tipos)
        {
            // The range is widened to whole days: a start of 14:30 becomes 00:00:00 that day and
            // an end of 09:10 becomes 23:59:59 that day, so both end days are included.
            dataInicial = new DateTime(dataInicial.Year, dataInicial.Month, dataInicial.Day, 0, 0, 0);
            dataFinal   = new DateTime(dataFinal.Year, dataFinal.Month, dataFinal.Day, 23, 59, 59);

            // Only records whose type is in tipos match, so an empty list returns no records.
            IQueryable<RegistroAuditoria> consulta = Consultar().Where(x => x.DataHora >= dataInicial && x.DataHora <= dataFinal && tipos.Contains(x.Tipo));

            if (! string.IsNullOrWhiteSpace(filtro))
                consulta = consulta.Where(x => x.Metadados.IndexOf(filtro) >= 0); // the provider sends Contains(variable) as LIKE '%p__linq__0%'

            // Results come newest first by RegistroId and are fully loaded into a list before
            // returning.
            return consulta.OrderByDescending(x => x.RegistroId).ToList();
        }

        public void Excluir(RegistroAuditoria entidade)
        {
            // Audit records can't be deleted through this controller.
            throw new NotSupportedException();
        }

        public void Salvar(RegistroAuditoria entidade)
        {
            using (EllevioContext ctx = EllevioContext.Default())
            {
                // A record whose RegistroId is already stored makes the save fail instead of
                // overwriting the stored record.
                RegistroAuditoria registroAuditoria = ctx.Auditoria.Where(x => x.RegistroId.Equals(entidade.RegistroId)).FirstOrDefault();
                if (registroAuditoria != null)
                    throw new NotSupportedException();

                ctx.Entry(entidade).State = System.Data.Entity.EntityState.Added;

                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Skips both the EF context and the duplicate check, writing through RepositorioAuditoria
        /// on the caller's connection.
        /// </summary>
        public void Salvar(RegistroAuditoria entidade, DbConnection connection)
        {
            RepositorioAuditoria repositorio = new RepositorioAuditoria(connection);
            repositorio.Salvar(entidade);
        }

        public void RegistrarOperacaoLoginEfetuado()
        {
            // Needs a logged branch, since FilialLogada.FilialId is read here; a login record
            // carries empty metadata.
            RegistroAuditoria auditoria = RegistroAuditoria.Criar(TipoAuditoria.Outros,
                                                                  Preferencias.Instancia.UsuarioNome,
                                                                  FilialSingleton.Instancia.FilialLogada.FilialId,
                                                                  "Login efetuado",
                                                                  string.Empty);
            Salvar(auditoria);
        }

        public void RegistrarOperacaoBackupEfetuado(string metadados)
        {
            RegistroAuditoria auditoria = RegistroAuditoria.Criar(TipoAuditoria.Outros,
                                                                  Preferencias.Instancia.UsuarioNome,
                                                                  FilialSingleton.Instancia.FilialLogada.FilialId,
                                                                  "Backup do banco de dados",
                                                                  metadados);
            Salvar(auditoria);
        }

        public void RegistrarOperacaoReprocessamentoRegimeDeCaixa(string metadados)
        {
            // This is logged as a critical operation, while login and backup are logged as
            // other operations.
            RegistroAuditoria auditoria = RegistroAuditoria.Criar(TipoAuditoria.OperacoesCriticas,
                                                                  Preferencias.Instancia.UsuarioNome,
                                                                  FilialSingleton.Instancia.FilialLogada.FilialId,
                                                                  "Rotina de reprocessamento do regime de caixa",
                                                                  metadados);
            Salvar(auditoria);
        }
    }
}

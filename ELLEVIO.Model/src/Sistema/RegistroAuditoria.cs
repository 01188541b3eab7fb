/*
 * Describes one audit entry, with Criar building it from the current context: local time, machine
 * name and operating-system user, with text fields capped through SecureSubstring. Every instance
 * gets a sequential Guid in its constructor, and since object initializers run after the
 * constructor, records from Criar carry one too. ToString renders the entry as labelled lines for
 * display.
 */
using System;
using System.Text;
using ELLEVIO.Model.Interfaces;
using Zaabee.SequentialGuid;

namespace ELLEVIO.Model.Sistema
{
    /// <summary>
    /// Registro de auditoria, registro de ALTERAÇÃO, INSERÇÃO e REMOÇÃO.
    /// </summary>
    public class RegistroAuditoria : IEntidadeNaoAuditavel
    {
        public Guid RegistroId { get; set; }

        /// <summary>
        /// Tipo do Registro.
        /// </summary>
        public TipoAuditoria Tipo { get; set; }

        public int FilialId { get; set; }

        /// <summary>
        ///     Data e Hora.
        /// </summary>
        public DateTime DataHora { get; set; }

        /// <summary>
        ///     Usuário.
        /// </summary>
        public string Usuario { get; set; }

        /// <summary>
        ///     Descrição.
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        ///     Computador.
        /// </summary>
        public string Computador { get; set; }

        /// <summary>
        ///     UsuarioWindows.
        /// </summary>
        public string UsuarioWindows { get; set; }

        /// <summary>
        ///     Metadados.
        /// </summary>
        public string Metadados { get; set; }

        public RegistroAuditoria()
        {
            // A COMB Guid of the SequentialAsString kind is used so that ids generated one after
            // another are ordered rather than random.
            RegistroId = SequentialGuidHelper.GenerateComb(SequentialGuidType.SequentialAsString);
        }


        /// <summary>
        /// Cria um Registro de Auditoria.
        /// </summary>
        /// <param name="tipo">Tipo.</param>
        /// <param name="usuario">Usuário.</param>
        /// <param name="descricao">Descrição.</param>
        /// <param name="metadados">Metadados.</param>
        /// <returns>Registro criado.</returns>
        public static RegistroAuditoria Criar(TipoAuditoria tipo, string usuario, int filialId, string descricao, string metadados)
        {
            // Descricao is capped at 100 characters and the user, computer and Windows user at 30,
            // while Metadados is stored as given with no limit applied here. DataHora uses
            // DateTime.Now, the local clock, not UTC.
            return new RegistroAuditoria
            {
                Tipo = tipo,
                FilialId = filialId,
                DataHora = DateTime.Now,
                Descricao =  descricao.SecureSubstring(100),
                Usuario = usuario.SecureSubstring(30),
                Computador = Environment.MachineName.SecureSubstring(30),
                UsuarioWindows = Environment.UserName.SecureSubstring(30),
                Metadados = metadados
            };
        }

        /// <summary>
        /// String.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine(string.Format("Tipo: {0}", Tipo));
            builder.AppendLine(string.Format("Filial: {0}", FilialId));
            // Only minutes are shown; seconds are dropped.
            builder.AppendLine(string.Format("Data: {0:dd/MM/yyyy HH:mm}", DataHora));
            builder.AppendLine("Descrição: " + Descricao);
            builder.AppendLine("Usuário: " + Usuario);
            builder.AppendLine("Computador: " + Computador);
            builder.AppendLine("Usuário Windows: " + UsuarioWindows);
            // Metadados starts on its own line so multi-line content is not run together with the
            // label.
            builder.AppendLine("Metadados: " + Environment.NewLine + Metadados);
            return builder.ToString();
        }
    }
}

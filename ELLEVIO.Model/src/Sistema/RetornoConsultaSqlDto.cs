using System;
using System.Data;

namespace ELLEVIO.Model.Sistema
{
    /// <summary>
    /// Retorno Consulta SQL DTO.
    /// </summary>
    public sealed class RetornoConsultaSqlDto
    {
        /// <summary>
        /// Tempo.
        /// </summary>
        public TimeSpan Tempo { get; set; }

        /// <summary>
        /// Registros.
        /// </summary>
        public DataTable Dados { get; set; }
    }
}

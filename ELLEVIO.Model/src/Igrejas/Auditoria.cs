/*
 * Plain holder for who created and last changed a record and when; both dates may be null.
 */
using System;

namespace ELLEVIO.Model.Igrejas
{
    public class Auditoria
    {
        public string UsuarioInclusao { get; set; }
        public DateTime? DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }
    }
}

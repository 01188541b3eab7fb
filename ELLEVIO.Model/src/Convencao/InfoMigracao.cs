/*
 * Free-text location and course values; Membro reads Naturalidade and CidadeResidencial from here
 * for credentials when its Municipio fields hold one fixed id.
 */
namespace ELLEVIO.Model.Convencao
{
    public class InfoMigracao
    {
        public string CidadeResidencial { get; set; }

        public string EstadoResidencial { get; set; }

        public string Naturalidade { get; set; }

        public string CursoTeologia { get; set; }
    }
}

/*
 * Pairs an Ano year value with a Baixar flag; it holds data only.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    public class BaixaAnuidadeDto
    {
        public bool Baixar { get; set; }
        public int Ano { get; set; }
    }
}

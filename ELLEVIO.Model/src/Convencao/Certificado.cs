/*
 * Holds a presentation certificate's data and can reduce it to a CertificadoDto.
 */
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.Model.Convencao
{
  public class Certificado
  {
    public int CertificadoId { get; set; }
  
    public string Nome { get; set; }

    public Sexo Sexo { get; set; }

    public System.DateTime DataApresentacao { get; set; }

    public System.DateTime DataNascimento { get; set; }

    public string Naturalidade { get; set; }

    public string Mae { get; set; }

    public string Pai { get; set; }

    public string Oficiante { get; set; }

    /// <summary>
    /// Every Sexo value other than Feminino is described as "Masculino".
    /// </summary>
    public string SexoDescricao => Sexo == Sexo.Feminino ? "Feminino" : "Masculino";

    public CertificadoDto ConverterParaDto()
    {
      // Copies only Nome, DataApresentacao and Sexo; parents, birth data, naturalidade and
      // oficiante are not carried over.
      return new CertificadoDto { Nome = Nome, Data = DataApresentacao, Sexo = Sexo };
    }
  }
}

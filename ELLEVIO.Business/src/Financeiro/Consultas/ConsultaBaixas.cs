/*
 * Thin query layer over RepositorioConsultaBaixas. Each method builds a new repository and hands
 * back its result unchanged, so the filtering and shape of the data come from the repository
 * alone.
 */
using System.Collections.Generic;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaBaixas
  {
    public Baixa ConsultarBaixaCompleta(int baixaId)
    {
      var consulta = new RepositorioConsultaBaixas();
      return consulta.ConsultarBaixaCompleta(baixaId);
    }

    /// <summary>
    /// Also used by ConsultaFechamentoDeCaixa, once with a Recebimento filter and once with a
    /// Pagamento filter.
    /// </summary>
    public IList<BaixaDto> ConsultarBaixas(FiltroRelatorioTitulo filtro)
    {
      var consulta = new RepositorioConsultaBaixas();
      return consulta.Consultar(filtro);
    }

    public IList<BaixaDto> ConsultarBaixasPorTitulo(int tituloId)
    {
      var consulta = new RepositorioConsultaBaixas();
      return consulta.ConsultarPorTitulo(tituloId);
    }

    public IList<BaixaDto> ConsultarBaixasPorLancamentoBancario(int lancamentoId)
    {
      var consulta = new RepositorioConsultaBaixas();
      return consulta.ConsultarPorLancamentoBancario(lancamentoId);
    }
  }
}

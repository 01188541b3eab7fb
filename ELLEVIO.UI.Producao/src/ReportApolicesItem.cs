namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Insured assets of one policy, printed inside ReportApolices; DataSource is Apolice.Itens.
    /// </summary>
    public class ReportApolicesItem : ReportItens
    {
        public ReportApolicesItem()
            : base(("Patrimonio.PatrimonioId", "Código", 160, "{0:00000}"),
                ("Patrimonio.Nome", "Patrimônio segurado", 700, null),
                ("Patrimonio.Placa", "Placa", 200, null),
                ("Patrimonio.Modelo", "Modelo", 500, null))
        {
        }
    }
}

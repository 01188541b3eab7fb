namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Machines of the activity sheet; DataSource is Atividade.Maquinas with their assets.
    /// </summary>
    public class ReportFichaAtividadeMaquinas : ReportItens
    {
        public ReportFichaAtividadeMaquinas()
            : base(("Patrimonio.PatrimonioId", "Código", 160, "{0:00000}"),
                ("Patrimonio.Nome", "Máquina", 1000, null),
                ("HorimetroInicial", "Horímetro inicial", 330, "{0:n1}"),
                ("HorimetroFinal", "Horímetro final", 330, "{0:n1}"))
        {
        }
    }
}

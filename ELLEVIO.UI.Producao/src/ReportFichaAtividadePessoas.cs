namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// People of the activity sheet; DataSource is Atividade.Equipe with their persons.
    /// </summary>
    public class ReportFichaAtividadePessoas : ReportItens
    {
        public ReportFichaAtividadePessoas()
            : base(("Pessoa.PessoaId", "Código", 160, "{0:00000}"),
                ("Pessoa.RazaoSocial", "Nome", 1660, null))
        {
        }
    }
}

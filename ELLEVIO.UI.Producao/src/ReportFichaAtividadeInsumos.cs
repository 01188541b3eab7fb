namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Inputs of the activity sheet; DataSource is Atividade.Insumos with products and deposits.
    /// </summary>
    public class ReportFichaAtividadeInsumos : ReportItens
    {
        public ReportFichaAtividadeInsumos()
            : base(("Produto.ProdutoId", "Código", 160, "{0:00000}"),
                ("Produto.Descricao", "Produto", 700, null),
                ("Produto.UnidadeMedida.Sigla", "Un.", 100, null),
                ("Deposito.Nome", "Depósito", 400, null),
                ("Dosagem", "Dosagem", 230, "{0:n4}"),
                ("Quantidade", "Quantidade", 230, "{0:n4}"))
        {
        }
    }
}

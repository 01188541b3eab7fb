namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// How an edit screen was opened. The screens name the same mode in several ways, so the
    /// names of one mode share its value.
    /// </summary>
    public enum ModoTela
    {
        Inserir = 0, Incluir = 0, Inclusao = 0, Insercao = 0, Incluindo = 0, Novo = 0, Adicionar = 0,
        Alterar = 1, Alteracao = 1, Alterando = 1, Editar = 1, Edicao = 1, Editando = 1,
        Consultar = 2, Consulta = 2, Visualizar = 2, Visualizacao = 2, Visualizando = 2, Detalhes = 2, Somente_Visualizar = 2,
        Apagando = 3
    }
}

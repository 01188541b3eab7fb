namespace ELLEVIO.Business.Cadastros.Comandos
{
    /// <summary>
    /// Interface para determinar o processo para adição de uma pessoa que foi excluída no Edit Unique (EU)
    /// </summary>
    public interface IComandoAdicionarPessoa
    {
        /// <summary>
        /// Permitido has a setter, so callers can allow or block the command before calling
        /// Adicionar.
        /// </summary>
        bool Adicionar();
        bool Permitido { get; set; }
    }
}

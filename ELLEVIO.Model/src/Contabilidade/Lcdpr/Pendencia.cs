/*
 * Holds one issue found in a register: the register, the offending content and a message, all
 * assigned in the constructor behind private setters.
 */
namespace ELLEVIO.Model.Contabilidade.Lcdpr
{
    public sealed class Pendencia
    {
        public string Registro { get; private set; }

        public string Conteudo { get; private set; }

        public string Mensagem { get; private set; }

        public Pendencia(string registro, string conteudo, string mensagem)
        {
            this.Registro = registro;
            this.Conteudo = conteudo;
            this.Mensagem = mensagem;
        }
    }
}

using ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Participante de reunião que não é membro cadastrado; seus dados ficam na própria inscrição.
    /// </summary>
    public class Visitante
    {
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public Sexo Sexo { get; set; }
        public string Cargo { get; set; }
        public Campo Campo { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
    }
}

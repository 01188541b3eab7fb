/*
 * One conversion recorded during a Culto: the person's name, address, district and phone.
 * RegistroId is internal, and 0 means not yet stored.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class CultoConversao
    {
        internal int RegistroId { get; set; }

        public Culto Culto { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }      
        public string Bairro { get; set; }
        public string Telefone { get; set; }
    }
}

using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Dal.Configurations.Cadastros
{
    /// <summary>
    /// Configuração do mapeamento do município
    /// </summary>
    internal class MunicipioConfiguration : EntityTypeConfiguration<Municipio>
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public MunicipioConfiguration()
        {
            // Chave primária
            HasKey(x => x.MunicipioId);

            // Definição da tabela
            ToTable("cad_municipio");
        }
    }
}

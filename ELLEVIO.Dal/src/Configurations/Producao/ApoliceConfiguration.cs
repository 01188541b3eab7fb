/*
 * Maps Apolice to prod_apolice with required Seguradora and Corretor links and a collection of
 * Itens, and keeps four properties out of the table.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class ApoliceConfiguration : EntityTypeConfiguration<Apolice>
    {
        public ApoliceConfiguration()
        {
            HasKey(x => x.ApoliceId);
            Property(x => x.ApoliceId).HasColumnName("ApoliceId");
            HasRequired(x => x.Seguradora).WithMany().HasForeignKey(x => x.SeguradoraId);
            HasRequired(x => x.Corretor).WithMany().HasForeignKey(x => x.CorretorId);
            // Each item must point back to its Apolice; the foreign key column on the item table
            // is named by EF conventions.
            HasMany(x => x.Itens).WithRequired(x => x.Apolice);
            // Ignored members are neither saved nor loaded, and using them inside a LINQ to
            // Entities query fails at run time.
            Ignore(x => x.BindingItens);
            Ignore(x => x.Situacao);
            Ignore(x => x.Sinalizacao);
            Ignore(x => x.MensagemVencimento);
            ToTable("prod_apolice");
        }
    }
}

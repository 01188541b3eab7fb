/*
 * Maps Atividade to prod_atividade under a required Plantio and sets up its three child
 * collections; the child mappings only set keys and rely on these calls for the relationship.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class AtividadeConfiguration : EntityTypeConfiguration<Atividade>
    {
        public AtividadeConfiguration()
        {
            HasKey(x => x.AtividadeId);
            Property(x => x.AtividadeId).HasColumnName("AtividadeId");
            HasRequired(x => x.Plantio).WithMany().HasForeignKey(x => x.PlantioId);
            // WithRequired makes each child row belong to exactly one Atividade; its foreign key
            // name comes from EF conventions.
            HasMany(x => x.Insumos).WithRequired(x => x.Atividade);
            HasMany(x => x.Maquinas).WithRequired(x => x.Atividade);
            HasMany(x => x.Equipe).WithRequired(x => x.Atividade);
            // The Binding lists are left out of the model, so they are never persisted.
            Ignore(x => x.BindingInsumos);
            Ignore(x => x.BindingMaquinas);
            Ignore(x => x.BindingPessoas);
            ToTable("prod_atividade");
        }
    }
}

/*
 * Maps RelacaoContaBancariaXPlanoConta to table ctb_relacao_conta_bancaria_plano_conta. Each row
 * pairs one bank account with one accounting-plan account, and both links are required foreign
 * keys.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Contabilidade;
namespace ELLEVIO.Dal.Configurations.Contabilidade
{
        class RelacaoContaBancariaXPlanoContaConfiguration : EntityTypeConfiguration<RelacaoContaBancariaXPlanoConta>
        {
                public RelacaoContaBancariaXPlanoContaConfiguration()
                {
                        HasKey(x => x.RelacaoId);
                        Property(x => x.RelacaoId).HasColumnName("RelacaoId");

                        // WithMany() with no argument gives ContaBancaria no back-collection, so
                        // the link can be followed only from this entity. The same holds for
                        // ContaContabil below.
                        HasRequired(x => x.ContaBancaria)
                            .WithMany()
                            .HasForeignKey(x => x.ContaBancariaId);

                        HasRequired(x => x.ContaContabil)
                            .WithMany()
                            .HasForeignKey(x => x.ContaContabilId);

                        ToTable("ctb_relacao_conta_bancaria_plano_conta");
                }
        }
}

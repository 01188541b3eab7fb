/*
 * Persists letters issued to a member in cnv_carta. Mapear turns one row from SqlSelect into a
 * Carta whose Membro, Igreja and IgrejaDestino hold only their ids, and ConsultarPorId then
 * replaces those with full objects loaded by the member and church repositories on the same
 * connection. Salvar picks SqlInsert or SqlUpdate by whether CartaId is 0, and both statements
 * take their values from MontarParametros, which turns Tipo into its integer and Situacao into a
 * one-letter code. Listing all letters is not supported, and archiving is a direct update of
 * situacao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioCarta : RepositorioGenericoBase<Carta>
    {
        public RepositorioCarta(IDbConnection connection) : base(connection)
        {
        }

        public override void Salvar(Carta entidade)
        {
            // CartaId 0 marks a letter not yet stored; any other value updates the row with that
            // id.
            SalvarInterno(entidade.CartaId == 0 ? this.SqlInsert : this.SqlUpdate, entidade, this.MontarParametros);  
        }

        public override void Excluir(int id)
        {
            this.ExcluirInterno("DELETE FROM cnv_carta WHERE cartaid=@cartaid", "@cartaid", id);
        }

        public override Carta ConsultarPorId(int id)
        {
            // Filters on the ct alias that SqlSelect gives cnv_carta.
            var carta = ConsultarPorIdInterno(this.SqlSelect + " WHERE ct.cartaid=@cartaid", "@cartaid", id);

            // Three further queries replace the id-only objects from Mapear with full ones;
            // IgrejaDestino is loaded by whatever id the row holds, including the 0 that
            // MontarParametros stores when there is no destination.
            carta.Membro = new RepositorioMembro(this.Connection).ConsultarPorId(carta.Membro.MembroId);
            carta.Igreja = new RepositorioIgreja(this.Connection).ConsultarPorId(carta.Igreja.IgrejaId);
            carta.IgrejaDestino = new RepositorioIgreja(this.Connection).ConsultarPorId(carta.IgrejaDestino.IgrejaId);

            return carta;
        }

        public override IList<Carta> Consultar()
        {
            // Only single letters by id can be read through this repository.
            throw new NotSupportedException();
        }

        public void Arquivar(Carta carta)
        {
            // Writes the same "A" code that MontarParametros uses for any state other than Normal,
            // so an archived letter reads back as Arquivada.
            var sql = "UPDATE cnv_carta SET situacao = 'A' WHERE cartaid = @cartaid";

            this.ExecutarComandoSql(sql, "@cartaid", carta.CartaId);
        }

        protected override Carta Mapear(IDataRecord record)
        {
            var carta = new Carta();

            // Every column is read through the ct_ aliases in SqlSelect, so a column added there
            // needs the same prefix here.
            carta.CartaId = record["ct_cartaid"].ToInt();
            carta.DataEmissao = record["ct_dataemissao"].ToDateTime();
            // DataValidade may be absent and is read as nullable, while DataEmissao is read as a
            // required date.
            carta.DataValidade = record["ct_datavalidade"].ToDateTimeOrNull();
            carta.Destino = record["ct_destino"].ToString();
            carta.Observacao = record["ct_observacao"].ToString();
            carta.Assinatura1Cargo = record["ct_assinatura1cargo"].ToStringOrEmpty();
            carta.Assinatura1Nome = record["ct_assinatura1nome"].ToStringOrEmpty();
            carta.Assinatura2Cargo = record["ct_assinatura2cargo"].ToStringOrEmpty();
            carta.Assinatura2Nome = record["ct_assinatura2nome"].ToStringOrEmpty();

            // tipoid holds TipoCarta's own values, as MontarParametros writes them. An unknown
            // tipoid leaves Tipo at its default value.
            switch (record["ct_tipoid"].ToInt())
            {
                case (int)TipoCarta.Recomendacao:
                    carta.Tipo = TipoCarta.Recomendacao; 
                    break;
                case (int)TipoCarta.Mudanca: 
                    carta.Tipo = TipoCarta.Mudanca; 
                    break;
                case (int)TipoCarta.Transferencia: 
                    carta.Tipo = TipoCarta.Transferencia; 
                    break;
            }

            // Only the ids are filled in here; ConsultarPorId swaps these for full objects, but
            // any other caller of Mapear gets just the ids.
            carta.Membro = new Membro { MembroId = record["ct_convencionalid"].ToIntOrZero() };
            carta.Igreja = new ClsConvencaoIgreja { IgrejaId = record["ct_igrejaid"].ToIntOrZero() };
            carta.IgrejaDestino = new ClsConvencaoIgreja { IgrejaId = record["ct_igrejadestinoid"].ToIntOrZero() };

            // "A" is read back as an archived state, so that saving writes "A" again.
            carta.Situacao = record["ct_situacao"].ToString() == "A" ? SituacaoCarta.Arquivada : SituacaoCarta.Normal;

            return carta;
        }

        private void MontarParametros(IDbCommand command, Carta entidade)
        {
            // A new letter sends null instead of 0 as @cartaid to the INSERT; SqlUpdate is only
            // chosen when CartaId is non-zero, so there the parameter carries the real id.
            this.AdicionarParametro(command, "@cartaid", entidade.CartaId == 0 ? null : (object) entidade.CartaId);
            this.AdicionarParametro(command, "@convencionalid", entidade.Membro.MembroId);

            // Tipo is written as its own integer value, which the switch in Mapear reads back; a
            // Tipo outside these three cases adds no @tipoid parameter.
            switch (entidade.Tipo)
            {
                case TipoCarta.Recomendacao: this.AdicionarParametro(command, "@tipoid", (int)TipoCarta.Recomendacao); break;
                case TipoCarta.Mudanca: this.AdicionarParametro(command, "@tipoid", (int)TipoCarta.Mudanca); break;
                case TipoCarta.Transferencia: this.AdicionarParametro(command, "@tipoid", (int)TipoCarta.Transferencia); break;
            }

            this.AdicionarParametro(command, "@dataemissao", entidade.DataEmissao);
            // Igreja must be set, while a null IgrejaDestino is stored as id 0.
            this.AdicionarParametro(command, "@igrejaid", entidade.Igreja.IgrejaId);
            this.AdicionarParametro(command, "@igrejadestinoid", entidade.IgrejaDestino != null ? entidade.IgrejaDestino.IgrejaId : 0);
            this.AdicionarParametro(command, "@destino", entidade.Destino);
            this.AdicionarParametro(command, "@datavalidade", entidade.DataValidade);
            this.AdicionarParametro(command, "@observacao", entidade.Observacao);
            this.AdicionarParametro(command, "@assinatura1cargo", entidade.Assinatura1Cargo);
            this.AdicionarParametro(command, "@assinatura1nome", entidade.Assinatura1Nome);
            this.AdicionarParametro(command, "@assinatura2cargo", entidade.Assinatura2Cargo);
            this.AdicionarParametro(command, "@assinatura2nome", entidade.Assinatura2Nome);
            // Only Normal is written as "N"; every other state is stored as archived, "A".
            this.AdicionarParametro(command, "@situacao", entidade.Situacao == SituacaoCarta.Normal ? "N" : "A");
        }

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                // Each column gets a ct_ prefix that Mapear reads by name; the FROM line comes
                // last so ConsultarPorId can append its WHERE clause directly.
                sql.AppendLine(" SELECT ct.cartaid as ct_cartaid, ");
                sql.AppendLine("        ct.convencionalid as ct_convencionalid, ");
                sql.AppendLine("        ct.tipoid as ct_tipoid, ");
                sql.AppendLine("        ct.dataemissao as ct_dataemissao, ");
                sql.AppendLine("        ct.igrejaid as ct_igrejaid, ");
                sql.AppendLine("        ct.igrejadestinoid as ct_igrejadestinoid, ");
                sql.AppendLine("        ct.destino as ct_destino, ");
                sql.AppendLine("        ct.datavalidade as ct_datavalidade, ");
                sql.AppendLine("        ct.observacao as ct_observacao, ");
                sql.AppendLine("        ct.assinatura1cargo as ct_assinatura1cargo, ");
                sql.AppendLine("        ct.assinatura1nome as ct_assinatura1nome, ");
                sql.AppendLine("        ct.assinatura2cargo as ct_assinatura2cargo, ");
                sql.AppendLine("        ct.assinatura2nome as ct_assinatura2nome, ");
                sql.AppendLine("        ct.situacao as ct_situacao ");
                sql.AppendLine("   FROM cnv_carta ct ");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                // cartaid is listed as an inserted column, so it receives the null @cartaid that
                // MontarParametros sends for a new letter.
                sql.AppendLine("INSERT INTO cnv_carta (cartaid, convencionalid, tipoid, ");
                sql.AppendLine("   dataemissao, igrejaid, igrejadestinoid, destino, datavalidade, ");
                sql.AppendLine("   observacao, assinatura1cargo, assinatura1nome, assinatura2cargo, assinatura2nome, situacao) ");
                sql.AppendLine(" VALUES (@cartaid, @convencionalid, @tipoid, @dataemissao, ");
                sql.AppendLine("        @igrejaid, @igrejadestinoid, @destino, @datavalidade, ");
                sql.AppendLine("        @observacao,  ");
                sql.AppendLine("        @assinatura1cargo, @assinatura1nome,  ");
                sql.AppendLine("        @assinatura2cargo, @assinatura2nome, @situacao) ");

                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                // Every column but cartaid is overwritten on each save, situacao included, from
                // the entity's current values; cartaid only locates the row.
                sql.AppendLine("UPDATE cnv_carta SET ");
                sql.AppendLine("       convencionalid=@convencionalid, ");
                sql.AppendLine("       tipoid=@tipoid, ");
                sql.AppendLine("       dataemissao=@dataemissao, ");
                sql.AppendLine("       igrejaid=@igrejaid, ");
                sql.AppendLine("       igrejadestinoid=@igrejadestinoid, ");
                sql.AppendLine("       destino=@destino, ");
                sql.AppendLine("       datavalidade=@datavalidade,");
                sql.AppendLine("       observacao=@observacao, ");
                sql.AppendLine("       assinatura1nome = @assinatura1nome, ");
                sql.AppendLine("       assinatura1cargo = @assinatura1cargo, ");
                sql.AppendLine("       assinatura2nome = @assinatura2nome, ");
                sql.AppendLine("       assinatura2cargo = @assinatura2cargo, ");
                sql.AppendLine("       situacao=@situacao ");
                sql.AppendLine(" WHERE cartaid=@cartaid");

                return sql.ToString();
            }
        }
    }
}

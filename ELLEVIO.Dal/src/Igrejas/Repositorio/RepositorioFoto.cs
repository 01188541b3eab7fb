/*
 * Stores and loads a member's photo in table igr_foto, keyed by membroid rather than by an id of
 * its own. Salvar first reads the stored hash for the member and then chooses to insert, update or
 * write nothing. Reads and deletes also filter on membroid. MontarParametros and Mapear turn the
 * image format into the one-letter codes J, B and P and back again, so the two must change
 * together. Listing every photo is not offered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Tipos;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    public class RepositorioFoto : RepositorioGenericoBase<Foto>
    {
        public RepositorioFoto(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(Foto entidade)
        {
            // When no row exists for the member, this gives null, which is how an unsaved photo is
            // told apart from a stored one.
            object hash = ExecutarScalar(
                "SELECT hash FROM igr_foto WHERE membroid=@membroid",
                "@membroid", entidade.MembroId);

            if (hash == null)
            {
                SalvarInterno(SqlInsert, entidade, MontarParametros);
            }
            else
            {
                // Writes only when the image changed: with a stored hash h1 and an entity hash h1,
                // nothing is sent to the database.
                if (!hash.ToString().Equals(entidade.Hash))
                {
                    SalvarInterno(SqlUpdate, entidade, MontarParametros);
                }
            }
        }

        public override void Excluir(int id)
        {
            const string sql = "DELETE FROM igr_foto WHERE membroid=@membroid";
            ExcluirInterno(sql, "@membroid", id);
        }

        public override Foto ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE membroid=@membroid", "@membroid", id);
        }

        public override IList<Foto> Consultar()
        {
            // Every call throws, so callers can reach photos only one member at a time through
            // ConsultarPorId.
            throw new NotSupportedException();
        }

        protected override Foto Mapear(IDataRecord record)
        {
            int membroId = record["membroid"].ToIntOrZero();
            // A record whose membroid converts to zero yields an empty Foto instead of a mapped
            // one.
            if (membroId == 0) return new Foto();

            var foto = new Foto();
            foto.MembroId = record["membroid"].ToInt();
            foto.ImagemRaw = (byte[])record["imagemraw"];
            foto.Largura = record["largura"].ToShortOrZero();
            foto.Altura = record["altura"].ToShortOrZero();
            foto.Data = record["data"].ToDateTimeOrNull();
            foto.Hash = record["hash"].ToStringOrEmpty();

            // Any letter other than J, B or P leaves Formato at whatever value a new Foto starts
            // with.
            string formato = record["formato"].ToString();
            if (formato.Equals("J")) foto.Formato = FormatoImagem.Jpeg;
            else if (formato.Equals("B")) foto.Formato = FormatoImagem.Bitmap;
            else if (formato.Equals("P")) foto.Formato = FormatoImagem.Png;

            return foto;
        }

        private void MontarParametros(IDbCommand command, Foto foto)
        {
            AdicionarParametro(command, "@membroid", foto.MembroId);
            AdicionarParametro(command, "@imagemraw", foto.ImagemRaw);
            AdicionarParametro(command, "@largura", foto.Largura);
            AdicionarParametro(command, "@altura", foto.Altura);
            AdicionarParametro(command, "@tamanho", foto.Tamanho);
            AdicionarParametro(command, "@data", foto.Data);
            AdicionarParametro(command, "@hash", foto.Hash);

            // Starts at J so that an enum value not listed below is stored as Jpeg.
            var formato = "J";
            switch (foto.Formato)
            {
                case FormatoImagem.Bitmap: formato = "B"; break;
                case FormatoImagem.Jpeg: formato = "J"; break;
                case FormatoImagem.Png: formato = "P"; break;
            }
            AdicionarParametro(command, "@formato", formato);
        }

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT * FROM igr_foto ");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                // No column list is given, so the parameters must stay in the table's column
                // order: membroid, imagemraw, formato, largura, altura, tamanho, data, hash.
                sql.AppendLine("INSERT INTO igr_foto VALUES (@membroid, ");
                sql.AppendLine("  @imagemraw, @formato, @largura, ");
                sql.AppendLine("  @altura, @tamanho, @data, @hash) ");

                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("UPDATE igr_foto SET ");
                sql.AppendLine("  imagemraw=@imagemraw, formato=@formato, largura=@largura, ");
                sql.AppendLine("  altura=@altura, tamanho=@tamanho, data=@data, hash=@hash ");
                sql.AppendLine("  WHERE membroid=@membroid");

                return sql.ToString();
            }
        }
    }
}

/*
 * Stores and reads member photos in table cnv_foto, keyed by convencionalid, which maps to
 * Foto.MembroId. The class relies on the helpers of RepositorioGenericoBase. Salvar reads the
 * stored hash first. It inserts when no row comes back and updates only when the hash has changed.
 * Mapear turns a row into a Foto, and MontarParametros fills the command parameters for the SQL
 * built by the private properties at the end. Both use the same one-letter image format codes, J,
 * B and P.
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
    public class RepositorioFoto : RepositorioGenericoBase<Foto>
    {
        public RepositorioFoto(IDbConnection connection)
            : base(connection)
        {
        }

        #region IRepositorio<Foto> Members

        public override void Salvar(Foto entidade)
        {
            // Reading the hash first lets an unchanged image skip rewriting its binary data.
            var hashBanco = ExecutarScalar("SELECT hash FROM cnv_foto WHERE convencionalid=@convencionalid", "@convencionalid", entidade.MembroId);

            // A null scalar is taken to mean the member has no photo row yet, so the insert path
            // runs.
            if (hashBanco == null)
                SalvarInterno(SqlInsert, entidade, MontarParametros);
            else
            {
                // The comparison is case-sensitive and ordinal. For example, a stored "ab12" and
                // an entity hash "AB12" count as different and lead to an update. A null entity
                // hash also counts as different.
                if (!hashBanco.ToString().Equals(entidade.Hash))//Salvar somente se forem diferentes
                    SalvarInterno(SqlUpdate, entidade, MontarParametros);
            }
                
        }

        public override void Excluir(int id)
        {
            // One member has at most the one row addressed here, so the id passed is the member
            // id, not a separate photo id.
            ExcluirInterno("DELETE FROM cnv_foto WHERE convencionalid=@convencionalid", "@convencionalid", id);
        }

        public override Foto ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE convencionalid=@convencionalid", "@convencionalid", id);
        }

        public override IList<Foto> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }


        #endregion



        #region IRepositorioMapeador<Foto> Members

        /// <summary>
        /// Maps a cnv_foto row back to a Foto. Its one-letter format decoding must stay in step
        /// with the encoding in MontarParametros.
        /// </summary>
        protected override Foto Mapear(IDataRecord record)
        {
            // A row whose convencionalid reads as zero yields an empty Foto rather than a partly
            // mapped one, so callers still get an object and never null.
            if (record["convencionalid"].ToIntOrZero() == 0)
                return new Foto();

            var foto = new Foto();
            foto.MembroId = record["convencionalid"].ToInt();
            // The direct cast requires imagemraw to hold a byte array. A database null would make
            // the cast throw instead of yielding an empty image.
            foto.ImagemRaw = (byte[])record["imagemraw"];
            foto.Largura = record["largura"].ToShortOrZero();
            foto.Altura = record["altura"].ToShortOrZero();
            foto.Data = record["data"].ToDateTimeOrNull();
            foto.Hash = record["hash"].ToStringOrEmpty();

            // Any code other than J, B or P leaves Formato at the value a new Foto already has.
            var formato = record["formato"].ToString();
            if (formato.Equals("J"))
                foto.Formato = FormatoImagem.Jpeg;
            else if (formato.Equals("B"))
                foto.Formato = FormatoImagem.Bitmap;
            else if (formato.Equals("P"))
                foto.Formato = FormatoImagem.Png;            
            return foto;
        }

        private void MontarParametros(IDbCommand command, Foto foto)
        {
            AdicionarParametro(command, "@convencionalid", foto.MembroId);
            AdicionarParametro(command, "@imagemraw", foto.ImagemRaw);
            AdicionarParametro(command, "@largura", foto.Largura);
            AdicionarParametro(command, "@altura", foto.Altura);
            AdicionarParametro(command, "@tamanho", foto.Tamanho);
            AdicionarParametro(command, "@data", foto.Data);
            AdicionarParametro(command, "@hash", foto.Hash);
            // Starts at "J", so a format value not matched by the switch is stored as JPEG.
            var formato = "J";
            switch (foto.Formato)
            {
                case FormatoImagem.Jpeg: formato = "J"; break;
                case FormatoImagem.Bitmap: formato = "B"; break;
                case FormatoImagem.Png: formato = "P"; break;                
            }
            AdicionarParametro(command, "@formato", formato);
        }


        #endregion

        #region SQL

        private String SqlSelect
        {
            get
            {

                var sql = new StringBuilder();
                // Uses SELECT *, so Mapear depends on the table's column names, not on any order
                // in this text.
                sql.AppendLine("SELECT * FROM cnv_foto ");
                return sql.ToString();
            }
        }


        private String SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                // No column list is given, so the values must follow the table's own column order:
                // id, image, format, width, height, size, date, hash.
                sql.AppendLine("INSERT INTO cnv_foto VALUES (@convencionalid, ");
                sql.AppendLine("  @imagemraw, @formato, @largura, ");
                sql.AppendLine("  @altura, @tamanho, @data, @hash) ");

                return sql.ToString();
            }
        }

        private String SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("UPDATE cnv_foto SET ");
                sql.AppendLine("  imagemraw=@imagemraw, formato=@formato, largura=@largura, ");
                sql.AppendLine("  altura=@altura, tamanho=@tamanho, data=@data, hash=@hash ");
                // The member id is the only key, so each update rewrites every other column of
                // that one row.
                sql.AppendLine("  WHERE convencionalid=@convencionalid");
                return sql.ToString();
            }
        }
        #endregion
    }
}

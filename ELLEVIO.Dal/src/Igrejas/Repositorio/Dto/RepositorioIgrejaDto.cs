/*
 * Reads church summary rows for display. Every query starts from the SqlSelect text, which joins
 * each church to its municipality and, when one exists, to the member recorded as pastor. Mapear
 * then turns each returned record into a ClsIgrejaDto. Saving and deleting throw
 * NotSupportedException, so only the queries can be used. ConsultarComPermissao narrows the list
 * with an SQL fragment taken from ServicoPermissoesIgrejaSingleton.
 */
using ELLEVIO.Dal.Igrejas.Servicos;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio.Dto
{
    public class RepositorioIgrejaDto :
        RepositorioGenericoBase<ClsIgrejaDto>
    {
        public RepositorioIgrejaDto(IDbConnection connection) : base(connection) { }

        public override void Salvar(ClsIgrejaDto entidade)
        {
            throw new NotSupportedException();
        }

        public override void Excluir(int id)
        {
            throw new NotSupportedException();
        }

        public override ClsIgrejaDto ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(
                $"{SqlSelect} WHERE i.igrejaid=@igrejaid ",
                "@igrejaid", id);
        }

        public override IList<ClsIgrejaDto> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        public IList<ClsIgrejaDto> ConsultarComPermissao()
        {
            // The fragment from ServicoPermissoesIgrejaSingleton.Sql is pasted directly after
            // "i.igrejaid", so it must supply the rest of that condition itself. It is
            // concatenated text, not a bound parameter.
            return ConsultarInterno($@"{SqlSelect} 
WHERE i.igrejaid {ServicoPermissoesIgrejaSingleton.Sql}");
        }

        protected override ClsIgrejaDto Mapear(IDataRecord record)
        {
            return new ClsIgrejaDto
            {
                IgrejaId = record["igrejaid"].ToInt(),
                RazaoSocial = record["razaosocial"].ToString(),
                Pastor = record["nomedirigente"].ToStringOrEmpty(),
                Cidade = record["nome"].ToStringOrEmpty(),
                UF = record["estado"].ToStringOrEmpty(),
                Fone = record["telefone"].ToString(),
                Endereco = record["endereco"].ToString(),
            };
        }

        private string SqlSelect
        {
            get
            {
                var select = new StringBuilder();

                select.Append("SELECT i.igrejaid, i.razaosocial, i.telefone, i.endereco, ");
                select.Append("c.nome, c.estado, m.nome as NomeDirigente ");
                select.Append(" FROM igr_igreja i ");
                // This INNER JOIN leaves out any church whose municipioid has no row in
                // cad_municipio.
                select.Append(" INNER JOIN cad_municipio c ON c.municipioid = i.municipioid ");
                select.Append(" LEFT JOIN igr_membro m ON m.membroid = i.pastorid ");

                return select.ToString();
            }
        }
    }
}

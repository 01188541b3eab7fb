/*
 * Reads and writes LCDPR demonstrative entries for the branch that FilialSingleton reports as
 * logged in. Listings come either as an EF query with property, bank account and participant
 * loaded, or as raw SQL projected onto flat DTOs for a date range. The yearly summary fills
 * missing months and builds a running balance. Each write opens a fresh context and swaps
 * navigation objects for their key values before attaching. Deletion is refused for an entry tied
 * to an accounting posting. RegistrarNoContext only marks an insert in a caller's context and
 * leaves SaveChanges to the caller.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Contabilidade;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.Model.Exceptions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorDemonstrativo : IControlador<Demonstrativo>
    {

        #region IControlador<Demonstrativo> Members

        /// <summary>
        /// Returns a deferred query on the default context, limited to entries whose property
        /// belongs to the logged-in branch; the Include calls load the property with its branch,
        /// the bank account and the participant when the query is enumerated.
        /// </summary>
        public IQueryable<Demonstrativo> Consultar()
        {

            return EllevioContext.Default().LcdprDemonstrativos.Include(x => x.Imovel.Filial).Include(x => x.ContaBancaria).Include(x => x.Participante).Where(x => x.Imovel.Filial.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);

        }

        /// <summary>
        /// Raw SQL gives the DTO flat columns: the entry, its property data, the participant name
        /// and CPF/CNPJ, and the bank account details. SqlQuery fills {0} to {2} as parameters from
        /// the branch id, start date and end date, and between includes both ends.
        /// </summary>
        public IList<DemonstrativoDto> ConsultarDto(DateTime dataInicial, DateTime dataFinal)
        {

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select d.*, i.filialid, i.nome as ImovelNome, i.caepf, i.tipoexploracao, i.percentualparticipacao, ");
            sql.AppendLine("	      p.razaosocial as ParticipanteNome, p.cpfcnpj as ParticipanteDocumento, ");
            // The left join keeps entries with no bank account; ifnull turns their missing bank id
            // into an empty string, while agency and number come back null.
            sql.AppendLine("       ifnull(c.bancoid, '') as ContaBancariaBanco, c.agencia as ContaBancariaAgencia, c.numero as ContaBancariaNumero  ");
            sql.AppendLine(" from  ctb_lcdpr_demonstrativo d ");
            sql.AppendLine("       join ctb_lcdpr_imovel i on i.imovelid = d.imovelid ");
            sql.AppendLine("		  join cad_pessoa p on p.pessoaid = d.participanteid ");
            sql.AppendLine("		  left join fin_conta_bancaria c on c.contabancariaid = d.contabancariaid ");
            sql.AppendLine(" where i.filialid = {0} ");
            sql.AppendLine(" and   (d.data between {1} and {2})");
            sql.AppendLine(" order by d.data ");

            return EllevioContext.Default().Database.SqlQuery<DemonstrativoDto>(sql.ToString(), FilialSingleton.Instancia.FilialLogada.FilialId, dataInicial, dataFinal).ToList();

        }

        /// <summary>
        /// Lists participant and document number pairs for the period, sorted by CPF/CNPJ and then
        /// by number, so rows for the same participant document sit next to each other.
        /// </summary>
        public IList<DocumentoDemonstrativoDto> ConsultarLancamentosDoPeriodo(DateTime dataInicial, DateTime dataFinal)
        {

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select d.ParticipanteId, p.CpfCnpj as ParticipanteCpfCnpj, d.NumeroDocumento ");
            sql.AppendLine(" from ctb_lcdpr_demonstrativo d ");
            sql.AppendLine(" join cad_pessoa p on p.PessoaId = d.ParticipanteId ");
            sql.AppendLine(" join ctb_lcdpr_imovel i on i.ImovelId = d.ImovelId ");
            sql.AppendLine(" join cad_filial f on f.FilialId = i.FilialId");
            sql.AppendLine(" where f.FilialId = {0}");
            // LENGTH of a null is null, so this condition drops both null and empty document
            // numbers.
            sql.AppendLine(" and LENGTH(d.NumeroDocumento) > 0");
            sql.AppendLine(" and   (d.data between {1} and {2})");
            sql.AppendLine(" order by p.CpfCnpj, d.NumeroDocumento");

            return EllevioContext.Default().Database.SqlQuery<DocumentoDemonstrativoDto>(sql.ToString(), FilialSingleton.Instancia.FilialLogada.FilialId, dataInicial, dataFinal).ToList();

        }

        /// <summary>
        /// Builds the twelve-month summary for a fiscal year from the repository's per-month totals
        /// for the logged-in branch.
        /// </summary>
        public IList<DemonstrativoAnualDto> ConsultarResumoAnual(int exercicio)
        {

            var repositorio = new RepositorioDemonstrativoLCDPR();

            IList<DemonstrativoAnualDto> consulta = repositorio.ConsultarResumoAnual(FilialSingleton.Instancia.FilialLogada.FilialId, exercicio);

            // Garantir que todos os meses do ano estejam preenchidos na consulta
            for(int i = 1;i <= 12; i++)
            {

                // A month absent from the repository result gets a zero row, so after the sort the
                // list has at least twelve items ordered by Mes.
                if(consulta.Where(x => x.Mes == i).FirstOrDefault() == null)
                {
                     consulta.Add(new DemonstrativoAnualDto() { Mes = i, Entradas = 0, Saidas = 0 });                    
                }

            }

            // Ordenar pelo mês
            consulta = consulta.OrderBy(x => x.Mes).ToList();

            // Calcular o saldo acumulado...
            decimal saldoAcumulado = 0;
            // Running balance example: January with Entradas 100 and Saidas 30 gives 70, a missing
            // February stays at 70, and March with Saidas 50 gives 20. Only the first twelve items
            // after the sort receive a SaldoAcumulado.
            for(int i = 0; i < 12; i++)
            {

                DemonstrativoAnualDto item = consulta[i];
                saldoAcumulado += item.Entradas - item.Saidas;
                item.SaldoAcumulado = saldoAcumulado;

            }

            return consulta;

        }

        /// <summary>
        /// Finds participants with a null or empty CPF/CNPJ that appear in the branch's entries for
        /// the given year. The filter runs in the database, the loop drops repeats through
        /// Contains, and the result is sorted by RazaoSocial.
        /// </summary>
        public IList<Pessoa> ConsultarParticipantesComCadastroIncompleto(int exercicio)
        {
            List<Pessoa> result = new List<Pessoa>();

            foreach (var item in Consultar().Where(x => (x.Participante.CpfCnpj == null || x.Participante.CpfCnpj == string.Empty) && x.Data.Year == exercicio).ToList())
            {

                if (!result.Contains(item.Participante))
                {
                    result.Add(item.Participante);
                }

            }

            return result.OrderBy(x => x.RazaoSocial).ToList();
        }

        /// <summary>
        /// True when any partida has this entry's LancamentoId on its debit or its credit side;
        /// this check has no branch filter. AsNoTracking is used because the rows are only counted.
        /// </summary>
        public bool PossuiLancamentoContabilRelacionado(DemonstrativoDto lancamento)
        {

            using (var context = EllevioContext.Default())
            {

                return context.PartidasContabeis.Include(x => x.LancamentoDebito).Include(x => x.LancamentoCredito).AsNoTracking()
                                                .Where(x => (x.LancamentoDebito.LancamentoId == lancamento.LancamentoId) ||
                                                            (x.LancamentoCredito.LancamentoId == lancamento.LancamentoId)).Count() > 0;

            }
            
        }

        public void Excluir(Demonstrativo entidade)
        {

            using (EllevioContext context = EllevioContext.Default())
            {

                // An entry with a LancamentoId above zero is never deleted here. The related
                // partida is loaded only to put its debit and credit posting numbers into the
                // exception message.
                if ((entidade != null) && (entidade.LancamentoId > 0))
                {
                    Partida partida = context.PartidasContabeis.Include(x => x.LancamentoDebito).Include(x => x.LancamentoCredito).AsNoTracking()
                                                                .Where(x => (x.LancamentoDebito.LancamentoId == entidade.LancamentoId) ||
                                                                            (x.LancamentoCredito.LancamentoId == entidade.LancamentoId)).FirstOrDefault();

                    StringBuilder mensagem = new StringBuilder();
                    mensagem.AppendLine("Este lançamento está associado a um lançamento contábil.");
                    mensagem.AppendLine("Para excluí-lo, é necessário remover o lançamento contábil relacionado.");
                    // The 000000 format pads to six digits, so 42 prints as 000042; the month
                    // below is padded to two digits, so 3 prints as 03.
                    mensagem.AppendLine(string.Format("\n\nNúmero dos lançamentos: {0:000000} e {1:000000}", partida.LancamentoDebito.Numero, partida.LancamentoCredito.Numero));
                    mensagem.AppendLine(string.Format("Período de lançamento: {0:00}/{1}", entidade.Data.Month, entidade.Data.Year));

                    throw new RegraDeNegocioException(mensagem.ToString());
                }

                // Attaching the entry as Deleted makes SaveChanges issue a DELETE by key without
                // loading the row first.
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();

            }

        }

        /// <summary>
        /// Inserts when DemonstrativoId is 0 and otherwise updates every column. Imovel and
        /// Participante must be set. A missing ContaBancaria clears the link, and a missing
        /// Lancamento leaves LancamentoId as it was.
        /// </summary>
        public void Salvar(Demonstrativo entidade)
        {

            using (EllevioContext context = EllevioContext.Default())
            {

                // Copying the keys and nulling the navigation objects keeps the fresh context from
                // attaching the related property, account, participant and posting along with the
                // entry.
                entidade.ImovelId = entidade.Imovel.ImovelId;
                entidade.Imovel = null;

                if (entidade.ContaBancaria != null)
                {
                    entidade.ContaBancariaId = entidade.ContaBancaria.ContaId;
                    entidade.ContaBancaria = null;
                }
                else 
                {
                    entidade.ContaBancariaId = null;
                }
                
                entidade.ParticipanteId = entidade.Participante.PessoaId;
                entidade.Participante = null;

                if (entidade.Lancamento != null)
                {
                    entidade.LancamentoId = entidade.Lancamento.LancamentoId;
                    entidade.Lancamento = null;
                }

                context.Entry(entidade).State = entidade.DemonstrativoId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                context.SaveChanges();

            }

        }

        /// <summary>
        /// Marks a new entry as Added in a context owned by the caller, without saving, so the
        /// caller's SaveChanges writes it together with the rest of that context; an entry whose id
        /// is above zero throws NotSupportedException.
        /// </summary>
        public static void RegistrarNoContext(EllevioContext context, Demonstrativo entidade)
        {

            if (entidade.DemonstrativoId > 0)
            {
                throw new NotSupportedException();
            }

            entidade.ImovelId = entidade.Imovel.ImovelId;
            entidade.Imovel = null;

            if (entidade.ContaBancaria != null)
            {
                entidade.ContaBancariaId = entidade.ContaBancaria.ContaId;
                entidade.ContaBancaria = null;
            }
            else
            {
                entidade.ContaBancariaId = null;
            }

            // Unlike Salvar, a missing Participante is accepted here and leaves ParticipanteId
            // unchanged.
            if (entidade.Participante != null)
            {
                entidade.ParticipanteId = entidade.Participante.PessoaId;
                entidade.Participante = null;
            }
            
            if (entidade.Lancamento != null)
            {
                entidade.LancamentoId = entidade.Lancamento.LancamentoId;
                entidade.Lancamento = null;
            }

            context.Entry(entidade).State = System.Data.Entity.EntityState.Added;
        }

        #endregion

    }
}

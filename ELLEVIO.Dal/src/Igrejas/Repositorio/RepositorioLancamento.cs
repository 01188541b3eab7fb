/*
 * Reads and writes cash-book entries (Lancamento) in the igr_caixa table over an IDbConnection
 * that is passed to the base repository. Saving chooses INSERT or UPDATE by whether LancamentoId
 * is zero, binds the values through MontarParametros, and after an insert reads back the generated
 * key. Reads run one wide SELECT. It joins each entry to its church, that church's municipality
 * and its account, and left-joins a member together with the member's lookups, church and photo.
 * Mapear then splits the flat row by column prefix: li and lci for the entry's church, lcc for the
 * account, and tm, tc, tn, te, tf, tp, tg, tu, ti, tci and ft for the member.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    /// <summary>
    /// Specialises RepositorioGenericoBase for Lancamento by supplying the SQL text, the parameter
    /// binding and the row mapping that the base's ...Interno helpers are given.
    /// </summary>
    public class RepositorioLancamento : RepositorioGenericoBase<Lancamento>
    {
        /// <summary>
        /// The connection goes straight to the base, and this class declares no fields of its own.
        /// </summary>
        public RepositorioLancamento(IDbConnection connection) : base(connection)
        {

        }

        public override void Salvar(Lancamento entidade)
        {
            // A LancamentoId of 0 marks a new entry and selects SqlInsert, with @lancamentoid
            // bound as NULL by MontarParametros. Any other value updates the row with that id. If
            // no such row exists, the UPDATE simply matches nothing.
            SalvarInterno(entidade.LancamentoId == 0 ? SqlInsert : SqlUpdate, entidade, MontarParametros);
            // The id is still 0 right after an insert, so this second check fires only for new
            // entries. It copies the auto-increment value into the entity, so an entry saved with
            // id 0 comes back holding the key its row received. It must follow SalvarInterno,
            // because before the insert there is no new key to read.
            if(entidade.LancamentoId == 0)
                entidade.LancamentoId = (int) CapturarUltimoIdAutoInc();
        }

        public override void Excluir(int id)
        {
            // Removes only the igr_caixa row. The church, account and member it points to are left
            // untouched, and the id is bound as a parameter rather than concatenated into the
            // text.
            ExcluirInterno("DELETE FROM igr_caixa WHERE lancamentoid=@lancamentoid", "@lancamentoid", id);
        }

        public override Lancamento ConsultarPorId(int id)
        {
            // Filters the wide join down to one entry id. An entry whose church, church
            // municipality or account row is missing is excluded by the inner joins, so it is not
            // found here even though the row exists.
            return ConsultarPorIdInterno(SqlSelect + " WHERE lancamentoid=@lancamentoid", "@lancamentoid", id);
        }

        protected override Lancamento Mapear(IDataRecord record)
        {
            var lancamento = new Lancamento();

            // lancamentoid, data and valor come unprefixed from l.* and go through Convert, which
            // throws on DBNull, so these columns must hold values for every entry.
            lancamento.LancamentoId = Convert.ToInt32(record["lancamentoid"]);
            lancamento.Data = Convert.ToDateTime(record["data"]);
            lancamento.Valor = Convert.ToDecimal(record["valor"]);
            lancamento.Historico = record["historico"].ToStringOrEmpty();
            lancamento.Observacao = record["observacao"].ToStringOrEmpty();
            lancamento.Nome = record["nome"].ToStringOrEmpty();
            
            // The church and the account are always mapped, because their joins are inner and
            // their columns are therefore filled on every returned row.
            lancamento.Igreja = MapearIgreja(record);
            lancamento.Conta = MapearConta(record);
            // membroid here is the entry's own column from l.*. When it is not above zero, Membro
            // stays unset instead of being built from the all-NULL left-joined columns, which
            // MapearMembro's Convert.ToInt32 calls could not read.
            if(record["membroid"].ToIntOrZero() > 0)
                lancamento.Membro = MapearMembro(record);

            return lancamento;
        }

        /// <summary>
        /// Builds the entry's church from the li_ columns and its municipality from the lci_
        /// columns. IgrejaId and CodigoSistemaConvencao go through Convert.ToInt32, so a NULL in
        /// either makes the read throw.
        /// </summary>
        private ClsIgreja MapearIgreja(IDataRecord record)
        {
            var igreja = new ClsIgreja();
            igreja.IgrejaId = Convert.ToInt32(record["li_igrejaid"]);
            igreja.RazaoSocial = record["li_razaosocial"].ToStringOrEmpty();
            igreja.Endereco = record["li_endereco"].ToStringOrEmpty();
            igreja.Bairro = record["li_bairro"].ToStringOrEmpty();
            igreja.Cep = record["li_cep"].ToStringOrEmpty().FormatarCep();
            igreja.Registro = record["li_registro"].ToStringOrEmpty();
            igreja.CNPJ = record["li_cnpj"].ToStringOrEmpty().FormatarCNPJ();
            igreja.Telefone = record["li_telefone"].ToStringOrEmpty();
            igreja.Fax = record["li_fax"].ToStringOrEmpty();
            igreja.EMail = record["li_email"].ToStringOrEmpty();
            igreja.WebSite = record["li_website"].ToStringOrEmpty();
            igreja.CodigoPastor = record["li_pastor"].ToIntOrZero();
            igreja.CodigoSistemaConvencao = Convert.ToInt32(record["li_CodigoSistemaConvencao"]);
            igreja.Municipio = new Municipio();
            igreja.Municipio.MunicipioId = record["lci_MunicipioId"].ToInt();
            igreja.Municipio.Nome = record["lci_nome"].ToString();
            igreja.Municipio.Estado = record["lci_estado"].ToString();
            igreja.Municipio.CepPadrao = record["lci_ceppadrao"].ToStringOrEmpty().FormatarCep();

            return igreja;
        }

        private Conta MapearConta(IDataRecord record)
        {
            var conta = new Conta();
            // Codigo is taken exactly as stored. On save, MontarParametros passes it through
            // LimparEspacosEPontuacao before binding.
            conta.Codigo = record["lcc_contaid"].ToString();
            conta.CodigoReduzido = record["lcc_codigoreduzido"].ToStringOrEmpty();
            conta.ContaPai = record["lcc_ContaPai"].ToStringOrEmpty();
            conta.Descricao = record["lcc_descricao"].ToString();
            // Tipo codes 1, 2 and 3 map to Grupo, SubGrupo and Conta. Any other value
            // leaves Tipo at its default.
            if (record["lcc_tipo"].ToInt() == 1)
                conta.Tipo = TipoConta.Grupo;
            else if (record["lcc_tipo"].ToInt() == 2)
                conta.Tipo = TipoConta.SubGrupo;
            else if (record["lcc_tipo"].ToInt() == 3)
                conta.Tipo = TipoConta.Conta;
            var operacao = record["lcc_sinal"].ToStringOrEmpty();
            // The comparison is exact and case-sensitive: "c" or a blank sign becomes Nenhuma,
            // and saving then writes it back as "D".
            if (operacao.Equals("C"))
                conta.Operacao = TipoOperacao.Credito;
            else if (operacao.Equals("D"))
                conta.Operacao = TipoOperacao.Debito;
            else
                conta.Operacao = TipoOperacao.Nenhuma;
            // Dizimo and Oferta are true only for an exact "S"; "s", "N" or any other text gives
            // false.
            conta.Dizimo = record["lcc_dizimo"].ToString().Equals("S");
            conta.Oferta = record["lcc_oferta"].ToString().Equals("S");

            return conta;
        }

        /// <summary>
        /// Builds the full member from the left-joined columns and is called only when the entry
        /// names a member. tm_membroid, ti_igrejaid and ti_CodigoSistemaConvencao go through
        /// Convert.ToInt32. A membroid with no matching igr_membro row, or a member whose church
        /// join finds nothing, therefore makes this throw.
        /// </summary>
        private Membro MapearMembro(IDataRecord record)
        {
            var membro = new Membro();
            membro.MembroId = Convert.ToInt32(record["tm_membroid"]);
            membro.Nome = record["tm_nome"].ToString();
            membro.Endereco = record["tm_endereco"].ToString();
            membro.Bairro = record["tm_bairro"].ToString();
            membro.Cep = record["tm_cep"].ToString();
            membro.DataNascimento = record["tm_datanascimento"].ToDateTimeOrNull();
            // Upper-casing first means "b" also counts as Brasileira, and every other value, empty
            // included, falls to Estrangeira. Sexo on the next line works the same way, with
            // anything other than F or f read as Masculino.
            membro.Nacionalidade = record["tm_nacionalidade"].ToString().ToUpper().Equals("B") ? Model.Igrejas.Tipos.Nacionalidade.Brasileira : Model.Igrejas.Tipos.Nacionalidade.Estrangeira;
            membro.Sexo = record["tm_sexo"].ToString().ToUpper().Equals("F") ? Model.Igrejas.Tipos.Sexo.Feminino : Model.Igrejas.Tipos.Sexo.Masculino;
            // Marital status is compared without upper-casing and has no else branch. A lower-case
            // or unknown code leaves EstadoCivil at whatever value the new Membro starts with.
            if (record["tm_estadocivil"].ToString().Equals("S"))
                membro.EstadoCivil = Model.EstadoCivil.Solteiro;
            else if (record["tm_estadocivil"].ToString() == "C")
                membro.EstadoCivil = Model.EstadoCivil.Casado;
            else if (record["tm_estadocivil"].ToString() == "D")
                membro.EstadoCivil = Model.EstadoCivil.Divorciado;
            else if (record["tm_estadocivil"].ToString() == "V")
                membro.EstadoCivil = Model.EstadoCivil.Viuvo;
            membro.DataCasamento = record["tm_datacasamento"].ToDateTimeOrNull();
            membro.NomePai = record["tm_nomepai"].ToString();
            membro.NomeMae = record["tm_nomemae"].ToString();
            membro.Cpf = record["tm_cpf"].ToString();
            membro.Rg = record["tm_rg"].ToString();
            membro.RgOrgao = record["tm_rgorgao"].ToString();
            membro.RgDataExpedicao = record["tm_rgdataexpedicao"].ToDateTimeOrNull();
            membro.TelefoneResidencial = record["tm_telefoneresidencial"].ToString();
            membro.TelefoneComercial = record["tm_telefonecomercial"].ToString();
            membro.TelefoneCelular = record["tm_telefonecelular"].ToString();
            membro.Email = record["tm_email"].ToString();
            membro.WebSite = record["tm_website"].ToString();
            membro.DataAceitacao = record["tm_aceitacaodata"].ToDateTimeOrNull();
            membro.DataBatismoAguas = record["tm_databatismoaguas"].ToDateTimeOrNull();
            membro.DataBatismoEspiritoSanto = record["tm_DataBatismoEspiritoSanto"].ToDateTimeOrNull();
            membro.Procedencia = record["tm_procedencia"].ToString();
            membro.RegistroConvencao = record["tm_registroconvencao"].ToString();
            membro.RegistroConvencaoGeral = record["tm_registroconvencaogeral"].ToString();
            // The course codes are 1, 2, 3, B and C, compared after upper-casing, so "b" and "c"
            // also match. Anything else, empty included, maps to Nenhum.
            if (record["tm_cursoeetad"].ToString().ToUpper() == "1")
                membro.CursoEetad = Model.Igrejas.Tipos.Curso.Ano1;
            else if (record["tm_cursoeetad"].ToString().ToUpper() == "2")
                membro.CursoEetad = Model.Igrejas.Tipos.Curso.Ano2;
            else if (record["tm_cursoeetad"].ToString().ToUpper() == "3")
                membro.CursoEetad = Model.Igrejas.Tipos.Curso.Ano3;
            else if (record["tm_cursoeetad"].ToString().ToUpper() == "B")
                membro.CursoEetad = Model.Igrejas.Tipos.Curso.Bacharel;
            else if (record["tm_cursoeetad"].ToString().ToUpper() == "C")
                membro.CursoEetad = Model.Igrejas.Tipos.Curso.Correspondencia;
            else
                membro.CursoEetad = Model.Igrejas.Tipos.Curso.Nenhum;
            if (record["tm_cursoteologia"].ToString().ToUpper() == "1")
                membro.CursoTeologia = Model.Igrejas.Tipos.Curso.Ano1;
            else if (record["tm_cursoteologia"].ToString().ToUpper() == "2")
                membro.CursoTeologia = Model.Igrejas.Tipos.Curso.Ano2;
            else if (record["tm_cursoteologia"].ToString().ToUpper() == "3")
                membro.CursoTeologia = Model.Igrejas.Tipos.Curso.Ano3;
            else if (record["tm_cursoteologia"].ToString().ToUpper() == "B")
                membro.CursoTeologia = Model.Igrejas.Tipos.Curso.Bacharel;
            else if (record["tm_cursoteologia"].ToString().ToUpper() == "C")
                membro.CursoTeologia = Model.Igrejas.Tipos.Curso.Correspondencia;
            else
                membro.CursoTeologia = Model.Igrejas.Tipos.Curso.Nenhum;
            membro.Observacoes = record["tm_observacaoeclesiastica"].ToString();
            // Each of the four ministry flags (Diacono, Presbitero, Evangelista, Pastor) is true
            // only for an exact "S". Their dates and places are read whatever the flag says.
            membro.Diacono = record["tm_diacono"].ToString() == "S";
            membro.DiaconoData = record["tm_diaconodata"].ToDateTimeOrNull();
            membro.DiaconoLocal = record["tm_diaconolocal"].ToString();
            membro.Presbitero = record["tm_presbitero"].ToString() == "S";
            membro.PresbiteroData = record["tm_presbiterodata"].ToDateTimeOrNull();
            membro.PresbiteroLocal = record["tm_presbiterolocal"].ToString();
            membro.Evangelista = record["tm_evangelista"].ToString() == "S";
            membro.EvangelistaData = record["tm_evangelistadata"].ToDateTimeOrNull();
            membro.EvangelistaLocal = record["tm_evangelistalocal"].ToString();
            membro.Pastor = record["tm_pastor"].ToString() == "S";
            membro.PastorData = record["tm_pastordata"].ToDateTimeOrNull();
            membro.PastorLocal = record["tm_pastorlocal"].ToString();
            // Only an exact "A" means Ativo; "a", NULL or any other text reads as Inativo.
            membro.Situacao = record["tm_situacao"].ToString() == "A" ? Model.Igrejas.Tipos.Situacao.Ativo : Model.Igrejas.Tipos.Situacao.Inativo;
            membro.Auditoria.UsuarioInclusao = record["tm_auditoriausuarioinclusao"].ToStringOrEmpty();
            membro.Auditoria.DataInclusao = record["tm_auditoriadatainclusao"].ToDateTimeOrNull();
            membro.Auditoria.UsuarioAlteracao = record["tm_auditoriausuarioalteracao"].ToStringOrEmpty();
            membro.Auditoria.DataAlteracao = record["tm_auditoriadataalteracao"].ToDateTimeOrNull();

            // Each lookup below gets a fresh object even when its left join found nothing. Cidade,
            // Naturalidade, Escolaridade, Formacao, Profissao, Funcao, Cargo, Foto and Igreja are
            // therefore never null on a mapped member.
            membro.Cidade = new Municipio();
            membro.Cidade.MunicipioId = record["tc_municipioid"].ToInt();
            membro.Cidade.Nome = record["tc_nome"].ToString();
            membro.Cidade.Estado = record["tc_estado"].ToString();
            membro.Cidade.CepPadrao = record["tc_ceppadrao"].ToStringOrEmpty().FormatarCep();

            membro.Naturalidade = new Municipio();
            membro.Naturalidade.MunicipioId = record["tn_municipioid"].ToInt();
            membro.Naturalidade.Nome = record["tn_nome"].ToString();
            membro.Naturalidade.Estado = record["tn_estado"].ToString();
            membro.Naturalidade.CepPadrao = record["tn_ceppadrao"].ToStringOrEmpty().FormatarCep();

            membro.Escolaridade = new Escolaridade();
            membro.Escolaridade.EscolaridadeId = record["te_escolaridadeid"].ToInt();
            membro.Escolaridade.Descricao = record["te_descricao"].ToString();

            membro.Formacao = new Formacao();
            membro.Formacao.FormacaoId = record["tf_formacaoid"].ToInt();
            membro.Formacao.Descricao = record["tf_descricao"].ToString();

            membro.Profissao = new Profissao();
            membro.Profissao.ProfissaoId = record["tp_profissaoid"].ToInt();
            membro.Profissao.Descricao = record["tp_descricao"].ToString();

            membro.Funcao = new Funcao();
            membro.Funcao.FuncaoId = record["tu_funcaoid"].ToInt();
            membro.Funcao.Descricao = record["tu_descricao"].ToString();
            membro.Funcao.Ordem = record["tu_ordem"].ToInt();

            membro.Cargo = new Cargo();
            membro.Cargo.CargoId = record["tg_cargoid"].ToIntOrZero();
            membro.Cargo.Descricao = record["tg_nome"].ToString();
            membro.Cargo.Sigla = record["tg_sigla"].ToString();
            membro.Cargo.Fixo = record["tg_fixo"].ToString().Equals("S");
            // The cargo's account code is kept as stored, with none of the cleaning that
            // MontarParametros applies to an entry's own account.
            membro.Cargo.CodigoConta = record["tg_contaid"].ToString();

            // Foto is always created, but it is filled only when the member id is positive. When
            // the member has no igr_foto row, only MembroId is set and the image fields keep their
            // defaults.
            membro.Foto = new Foto();
            if (record["tm_membroid"].ToIntOrZero() > 0)
            {
                membro.Foto.MembroId = record["tm_membroid"].ToInt();
                // Checked against DBNull before the cast, because casting DBNull.Value to byte[]
                // would throw.
                if (record["ft_imagemraw"] != DBNull.Value)
                {
                    membro.Foto.ImagemRaw = (byte[])record["ft_imagemraw"];
                    membro.Foto.Largura = record["ft_largura"].ToShortOrZero();
                    membro.Foto.Altura = record["ft_altura"].ToShortOrZero();
                    membro.Foto.Tamanho = record["ft_tamanho"].ToInt();
                    membro.Foto.Data = record["ft_data"].ToDateTimeOrNull();
                    membro.Foto.Hash = record["ft_hash"].ToStringOrEmpty();
                    var formato = record["ft_formato"].ToString();
                    // The format codes J, B and P are exact and case-sensitive; any other code
                    // leaves Formato at its default.
                    if (formato.Equals("J"))
                        membro.Foto.Formato = Model.Igrejas.Tipos.FormatoImagem.Jpeg;
                    else if (formato.Equals("B"))
                        membro.Foto.Formato = Model.Igrejas.Tipos.FormatoImagem.Bitmap;
                    else if (formato.Equals("P"))
                        membro.Foto.Formato = Model.Igrejas.Tipos.FormatoImagem.Png;
                }
            }
            // The member's church comes from its own joins (ti and tci), separate from the entry's
            // church (li and lci). Nothing here requires the two to be the same church, and each
            // is mapped independently.
            membro.Igreja = new ClsIgreja();
            membro.Igreja.IgrejaId = Convert.ToInt32(record["ti_igrejaid"]);
            membro.Igreja.RazaoSocial = record["ti_razaosocial"].ToStringOrEmpty();
            membro.Igreja.Endereco = record["ti_endereco"].ToStringOrEmpty();
            membro.Igreja.Bairro = record["ti_bairro"].ToStringOrEmpty();
            membro.Igreja.Cep = record["ti_cep"].ToStringOrEmpty().FormatarCep();
            membro.Igreja.Registro = record["ti_registro"].ToStringOrEmpty();
            membro.Igreja.CNPJ = record["ti_cnpj"].ToStringOrEmpty().FormatarCNPJ();
            membro.Igreja.Telefone = record["ti_telefone"].ToStringOrEmpty();
            membro.Igreja.Fax = record["ti_fax"].ToStringOrEmpty();
            membro.Igreja.EMail = record["ti_email"].ToStringOrEmpty();
            membro.Igreja.WebSite = record["ti_website"].ToStringOrEmpty();
            membro.Igreja.CodigoPastor = record["ti_pastor"].ToIntOrZero();
            membro.Igreja.CodigoSistemaConvencao = Convert.ToInt32(record["ti_CodigoSistemaConvencao"]);
            membro.Igreja.Municipio = new Municipio();
            membro.Igreja.Municipio.MunicipioId = record["tci_MunicipioId"].ToInt();
            membro.Igreja.Municipio.Nome = record["tci_nome"].ToString();
            membro.Igreja.Municipio.Estado = record["tci_estado"].ToString();
            membro.Igreja.Municipio.CepPadrao = record["tci_ceppadrao"].ToStringOrEmpty().FormatarCep();

            return membro;
        }

        /// <summary>
        /// Binds all ten parameters; SqlInsert and SqlUpdate both reference every one of them.
        /// Igreja and Conta are dereferenced without a null check, so both must be set before
        /// Salvar is called.
        /// </summary>
        private void MontarParametros(IDbCommand command, Lancamento entidade)
        {
            // NULL on a new entry leaves the key to the database. On an update, the same parameter
            // feeds the WHERE clause.
            AdicionarParametro(command, "@lancamentoid", entidade.LancamentoId == 0 ? null : (object)entidade.LancamentoId);
            AdicionarParametro(command, "@igrejaid", entidade.Igreja.IgrejaId);
            // A missing member, or one whose id is 0 or less, is stored as NULL. This matches the
            // read side, which builds Membro only when membroid is above zero.
            if(entidade.Membro != null && entidade.Membro.MembroId > 0)
                AdicionarParametro(command, "@membroid", entidade.Membro.MembroId);
            else
                AdicionarParametro(command, "@membroid", null);

            // The account code is bound after LimparEspacosEPontuacao, while MapearConta reads
            // lcc_contaid as stored. Because the join to igr_plano is inner, an entry whose stored
            // value matches no account disappears from reads.
            AdicionarParametro(command, "@contaid", entidade.Conta.Codigo.LimparEspacosEPontuacao());
            AdicionarParametro(command, "@nome", entidade.Nome);
            AdicionarParametro(command, "@data", entidade.Data);
                // Any operation other than Credito, including Nenhuma, is stored as "D". The
                // sign always comes from the account's operation and never from the entry itself.
                AdicionarParametro(command, "@sinal", entidade.Conta.Operacao == TipoOperacao.Credito ? "C" : "D");
            AdicionarParametro(command, "@valor", entidade.Valor);
            AdicionarParametro(command, "@historico", entidade.Historico);
            AdicionarParametro(command, "@observacao", entidade.Observacao);
        }

        /// <summary>
        /// Rebuilt on every read. Each joined column gets a prefixed alias so that it cannot clash
        /// with the unprefixed entry columns from l.*, and Mapear looks columns up by those
        /// aliases, so renaming an alias means changing the matching record[...] lookup. The
        /// entry's church, its municipality and the account use inner joins. The member chain uses
        /// only left joins, so an entry without a member still comes back, with those columns NULL.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("select l.*,  ");
                sb.AppendLine("       li.igrejaid as li_igrejaid,  ");
                sb.AppendLine("		  li.razaosocial as li_razaosocial,  ");
                sb.AppendLine("       li.endereco as li_endereco,  ");
                sb.AppendLine("       li.bairro as li_bairro,  ");
                sb.AppendLine("       li.municipioid as li_municipioid,  ");
                sb.AppendLine("       li.cep as li_cep,  ");
                sb.AppendLine("       li.registro as li_registro,  ");
                sb.AppendLine("       li.cnpj as li_cnpj,  ");
                sb.AppendLine("       li.telefone as li_telefone,  ");
                sb.AppendLine("       li.fax as li_fax,  ");
                sb.AppendLine("       li.email as li_email,  ");
                sb.AppendLine("       li.website as li_website,  ");
                sb.AppendLine("       li.pastorid as li_pastor,  ");
                sb.AppendLine("       li.CodigoSistemaConvencao as li_CodigoSistemaConvencao, ");
                sb.AppendLine(" ");
                sb.AppendLine("       lci.MunicipioId as lci_MunicipioId,  ");
                sb.AppendLine("       lci.nome as lci_nome,  ");
                sb.AppendLine("       lci.estado as lci_estado,  ");
                sb.AppendLine("       lci.ceppadrao as lci_ceppadrao, ");
                sb.AppendLine(" ");
                sb.AppendLine("       lcc.contaid as lcc_contaid,  ");
                sb.AppendLine("       lcc.ContaPai as lcc_ContaPai,  ");
                sb.AppendLine("       lcc.codigoreduzido as lcc_codigoreduzido,  ");
                sb.AppendLine("       lcc.descricao as lcc_descricao,  ");
                sb.AppendLine("       lcc.tipo as lcc_tipo,  ");
                sb.AppendLine("       lcc.sinal as lcc_sinal,  ");
                sb.AppendLine("       lcc.dizimo as lcc_dizimo,  ");
                sb.AppendLine("       lcc.oferta as lcc_oferta,  ");
                sb.AppendLine(" ");
                sb.AppendLine("       tm.membroid AS tm_membroid,  ");
                sb.AppendLine("       tm.nome as tm_nome, ");
                sb.AppendLine("       tm.endereco as tm_endereco,  ");
                sb.AppendLine("       tm.bairro as tm_bairro,  ");
                sb.AppendLine("       tm.cep as tm_cep, ");
                sb.AppendLine("       tm.datanascimento as tm_datanascimento,  ");
                sb.AppendLine("       tm.nacionalidade as tm_nacionalidade,  ");
                sb.AppendLine("       tm.sexo as tm_sexo,  ");
                sb.AppendLine("       tm.estadocivil as tm_estadocivil,  ");
                sb.AppendLine("       tm.datacasamento as tm_datacasamento,  ");
                sb.AppendLine("       tm.nomepai as tm_nomepai,  ");
                sb.AppendLine("       tm.nomemae as tm_nomemae,  ");
                sb.AppendLine("       tm.cpf as tm_cpf, ");
                sb.AppendLine("       tm.rg as tm_rg,  ");
                sb.AppendLine("       tm.rgorgao as tm_rgorgao,  ");
                sb.AppendLine("       tm.rgdataexpedicao as tm_rgdataexpedicao,  ");
                sb.AppendLine("       tm.telefoneresidencial as tm_telefoneresidencial, ");
                sb.AppendLine("       tm.telefonecomercial as tm_telefonecomercial, ");
                sb.AppendLine("       tm.telefonecelular as tm_telefonecelular, ");
                sb.AppendLine("       tm.email as tm_email,  ");
                sb.AppendLine("       tm.website as tm_website,  ");
                sb.AppendLine("       tm.aceitacaodata as tm_aceitacaodata,  ");
                sb.AppendLine("       tm.databatismoaguas as tm_databatismoaguas,  ");
                sb.AppendLine("       tm.DataBatismoEspiritoSanto as tm_DataBatismoEspiritoSanto,  ");
                sb.AppendLine("       tm.procedencia as tm_procedencia, ");
                sb.AppendLine("       tm.registroconvencao as tm_registroconvencao, ");
                sb.AppendLine("       tm.registroconvencaogeral as tm_registroconvencaogeral, ");
                sb.AppendLine("       tm.cursoeetad as tm_cursoeetad, ");
                sb.AppendLine("       tm.cursoteologia as tm_cursoteologia,  ");
                sb.AppendLine("       tm.observacaoeclesiastica as tm_observacaoeclesiastica,  ");
                sb.AppendLine("       tm.diacono as tm_diacono,  ");
                sb.AppendLine("       tm.diaconodata as tm_diaconodata,  ");
                sb.AppendLine("       tm.diaconolocal as tm_diaconolocal,  ");
                sb.AppendLine("       tm.presbitero as tm_presbitero,  ");
                sb.AppendLine("       tm.presbiterodata as tm_presbiterodata,  ");
                sb.AppendLine("       tm.presbiterolocal as tm_presbiterolocal,  ");
                sb.AppendLine("       tm.evangelista as tm_evangelista,  ");
                sb.AppendLine("       tm.evangelistadata as tm_evangelistadata,  ");
                sb.AppendLine("       tm.evangelistalocal as tm_evangelistalocal,  ");
                sb.AppendLine("       tm.pastor as tm_pastor,  ");
                sb.AppendLine("       tm.pastordata as tm_pastordata,  ");
                sb.AppendLine("       tm.pastorlocal as tm_pastorlocal,  ");
                sb.AppendLine("       tm.situacao as tm_situacao, ");
                sb.AppendLine("       tm.auditoriausuarioinclusao as tm_auditoriausuarioinclusao, ");
                sb.AppendLine("       tm.auditoriadatainclusao as tm_auditoriadatainclusao, ");
                sb.AppendLine("       tm.auditoriausuarioalteracao as tm_auditoriausuarioalteracao, ");
                sb.AppendLine("       tm.auditoriadataalteracao as tm_auditoriadataalteracao, ");
                sb.AppendLine(" ");
                sb.AppendLine("       tm.municipioid as tm_municipioid,  ");
                sb.AppendLine("       tc.MunicipioId as tc_MunicipioId,  ");
                sb.AppendLine("       tc.nome as tc_nome,  ");
                sb.AppendLine("       tc.estado as tc_estado,  ");
                sb.AppendLine("       tc.ceppadrao as tc_ceppadrao,  ");
                sb.AppendLine(" ");
                sb.AppendLine("	      tm.naturalidade as tm_naturalidade, ");
                sb.AppendLine("       tn.MunicipioId as tn_MunicipioId,  ");
                sb.AppendLine("       tn.nome as tn_nome,  ");
                sb.AppendLine("       tn.estado as tn_estado,  ");
                sb.AppendLine("       tn.ceppadrao as tn_ceppadrao,  ");
                sb.AppendLine(" ");
                sb.AppendLine("	      tm.escolaridadeid as tm_escolaridadeid, ");
                sb.AppendLine("       te.escolaridadeid as te_escolaridadeid,   ");
                sb.AppendLine("       te.descricao as te_descricao,  ");
                sb.AppendLine("       te.fixo as te_fixo,  ");
                sb.AppendLine(" ");
                sb.AppendLine("       tm.formacaoid as tm_formacaoid,  ");
                sb.AppendLine("       tf.formacaoid as tf_formacaoid,  ");
                sb.AppendLine("       tf.descricao as tf_descricao,  ");
                sb.AppendLine(" ");
                sb.AppendLine("       tm.profissaoid as tm_profissaoid,  ");
                sb.AppendLine("       tp.profissaoid as tp_profissaoid,  ");
                sb.AppendLine("       tp.descricao as tp_descricao,  ");
                sb.AppendLine(" ");
                sb.AppendLine("       tm.cargoid as tm_cargoid,  ");
                sb.AppendLine("       tg.cargoid as tg_cargoid,  ");
                sb.AppendLine("       tg.nome as tg_nome,  ");
                sb.AppendLine("       tg.sigla as tg_sigla,  ");
                sb.AppendLine("       tg.contaid as tg_contaid,  ");
                sb.AppendLine("       tg.fixo as tg_fixo,  ");
                sb.AppendLine(" ");
                sb.AppendLine("       tm.funcaoid as tm_funcaoid,  ");
                sb.AppendLine("       tu.funcaoid as tu_funcaoid,  ");
                sb.AppendLine("       tu.descricao as tu_descricao, ");
                sb.AppendLine("       tu.ordem as tu_ordem,  ");
                sb.AppendLine(" ");
                sb.AppendLine("       tm.igrejaid as tm_igrejaid,  ");
                sb.AppendLine("       ti.igrejaid as ti_igrejaid,  ");
                sb.AppendLine("		  ti.razaosocial as ti_razaosocial,  ");
                sb.AppendLine("       ti.endereco as ti_endereco,  ");
                sb.AppendLine("       ti.bairro as ti_bairro,  ");
                sb.AppendLine("       ti.municipioid as ti_municipioid,  ");
                sb.AppendLine("       ti.cep as ti_cep,  ");
                sb.AppendLine("       ti.registro as ti_registro,  ");
                sb.AppendLine("       ti.cnpj as ti_cnpj,  ");
                sb.AppendLine("       ti.telefone as ti_telefone,  ");
                sb.AppendLine("       ti.fax as ti_fax,  ");
                sb.AppendLine("       ti.email as ti_email,  ");
                sb.AppendLine("       ti.website as ti_website,  ");
                sb.AppendLine("       ti.pastorid as ti_pastor,  ");
                sb.AppendLine("       ti.CodigoSistemaConvencao as ti_CodigoSistemaConvencao, ");
                sb.AppendLine(" ");
                sb.AppendLine("       tci.MunicipioId as tci_MunicipioId,  ");
                sb.AppendLine("       tci.nome as tci_nome,  ");
                sb.AppendLine("       tci.estado as tci_estado,  ");
                sb.AppendLine("       tci.ceppadrao as tci_ceppadrao, ");
                sb.AppendLine("       ft.membroid as ft_membroid, ");
                sb.AppendLine("       ft.imagemraw as ft_imagemraw, ");
                sb.AppendLine("       ft.formato as ft_formato, ");
                sb.AppendLine("       ft.largura as ft_largura, ");
                sb.AppendLine("       ft.altura as ft_altura, ");
                sb.AppendLine("       ft.tamanho as ft_tamanho, ");
                sb.AppendLine("       ft.data as ft_data, ");
                sb.AppendLine("       ft.hash as ft_hash ");
                // igr_caixa is the driving table, so the query yields one row per entry per
                // matching join combination. If igr_foto ever held several rows for one member, an
                // entry with that member would appear once for each of them.
                sb.AppendLine("from igr_caixa l  ");
                sb.AppendLine("   join igr_igreja li ON l.igrejaid = li.igrejaid  ");
                sb.AppendLine("   join cad_municipio lci ON li.municipioid = lci.MunicipioId ");
                sb.AppendLine("   join igr_plano lcc ON l.contaid = lcc.contaid ");
                sb.AppendLine("   left join igr_membro tm ON l.membroid = tm.membroid  ");
                sb.AppendLine("                          left join cad_municipio tc ON tm.municipioid = tc.MunicipioId  ");
                sb.AppendLine("                          left join cad_municipio tn ON tm.naturalidade = tn.MunicipioId ");
                sb.AppendLine("                          left join igr_escolaridade te ON tm.escolaridadeid = te.escolaridadeid ");
                sb.AppendLine("                          left join igr_formacao tf ON tm.formacaoid = tf.formacaoid ");
                sb.AppendLine("                          left join igr_profissao tp ON tm.profissaoid = tp.profissaoid ");
                sb.AppendLine("                          left join igr_cargo tg ON tm.cargoid = tg.cargoid ");
                sb.AppendLine("                          left join igr_funcao tu ON tm.funcaoid = tu.funcaoid ");
                sb.AppendLine("                          left join igr_igreja ti ON tm.igrejaid = ti.igrejaid  ");
                sb.AppendLine("                          left join cad_municipio tci ON ti.municipioid = tci.MunicipioId ");
                sb.AppendLine("                          left join igr_foto ft on ft.membroid = tm.membroid ");
                // The trailing blank line lets ConsultarPorId append its WHERE clause directly to
                // this text.
                sb.AppendLine(" ");

                return sb.ToString();
            }
        }

        /// <summary>
        /// lancamentoid is always listed, so for a new entry the database receives the NULL bound
        /// by MontarParametros for the key. Salvar then reads the generated id back.
        /// </summary>
        private string SqlInsert
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("INSERT INTO igr_caixa (lancamentoid, igrejaid, ");
                sb.AppendLine("   membroid, contaid, nome, data, sinal, valor, ");
                sb.AppendLine("   historico, observacao) ");
                sb.AppendLine(" VALUES (@lancamentoid, @igrejaid, @membroid, @contaid, ");
                sb.AppendLine("         @nome, @data, @sinal, ");
                sb.AppendLine("         @valor, @historico, @observacao) ");
                return sb.ToString();
            }
        }

        /// <summary>
        /// lancamentoid appears only in the WHERE clause, so an existing entry's key never changes.
        /// Every other column is overwritten, including membroid, which becomes NULL when the
        /// entity has no member.
        /// </summary>
        private string SqlUpdate
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("UPDATE igr_caixa SET igrejaid=@igrejaid, ");
                sb.AppendLine("    membroid=@membroid, contaid=@contaid, ");
                sb.AppendLine("    nome=@nome, data=@data, sinal=@sinal, valor=@valor,  ");
                sb.AppendLine("    historico=@historico, observacao=@observacao ");
                sb.AppendLine(" WHERE lancamentoid=@lancamentoid");
                return sb.ToString();
            }
        }
    }
}

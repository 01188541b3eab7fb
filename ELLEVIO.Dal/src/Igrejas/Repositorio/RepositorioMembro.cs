/*
 * Maps church members between the igr_membro table and Membro objects over one IDbConnection. The
 * member row is joined with municipality, schooling, training, profession, cargo, function, church
 * and photo tables. Salvar uses MembroId 0 to choose between insert and update and stamps the
 * audit fields. It then writes the row through the base SalvarInterno with MontarParametros, and
 * finally saves or deletes the photo and each dependent under that member id. ConsultarPorId reads
 * one row through Mapear and then attaches dependents and occurrence movements, while Consultar
 * returns bare rows. Excluir with an occurrence and Readmitir record a MovimentoOcorrencia and
 * switch situacao between 'I' and 'A', and Transferir moves the member to another church. The
 * single-letter codes written by MontarParametros are the ones Mapear decodes, so the two must
 * change together.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Dal.Igrejas.Servicos;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Tipos;
using MySql.Data.MySqlClient;

#endregion

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    /// <summary>
    /// Every related repository this class creates (photo, dependent, occurrence movement) is built
    /// on the same Connection it received, so all reads and writes for one member go through that
    /// one connection.
    /// </summary>
    public class RepositorioMembro: RepositorioGenericoBase<Membro>
    {
        public RepositorioMembro(IDbConnection connection) : base(connection)
        {
        }

        /// <summary>
        /// A MembroId of 0 marks a new member, and any other value is treated as an existing row to
        /// update. The member row is written first, and only after it do the photo and the
        /// dependents get saved, each carrying the member id set here.
        /// </summary>
        public override void Salvar(Membro entidade)
        {
            Boolean inserir = false;

            if (entidade.MembroId == 0)
            {
                // The next id is the highest id below 99999 plus one: if the largest such id is
                // 1500, the new member gets 1501. Ids of 99999 or more are ignored by this query,
                // so numbering continues below that bound regardless of what lies above it.
                const string sqlUltimoId =
                    "SELECT membroid FROM igr_membro WHERE membroid < 99999 ORDER BY membroid DESC LIMIT 1";

                Int32 novoId = ExecutarScalar(sqlUltimoId).ToIntOrZero() + 1;
                entidade.MembroId = novoId;
                // An insert stamps the creation date and the user login from
                // ServicoPermissoesIgrejaSingleton, and clears both change fields. This ensures a
                // new row never carries alteration values left on the object.
                entidade.Auditoria.DataInclusao = DateTime.Now;
                entidade.Auditoria.UsuarioInclusao = ServicoPermissoesIgrejaSingleton.UserLoginName;
                entidade.Auditoria.DataAlteracao = null;
                entidade.Auditoria.UsuarioAlteracao = null;
                inserir = true;
            }
            else
            {
                // An update only sets the change stamp. SqlUpdate also writes the creation fields
                // back from the object, so they keep their stored values only if the object still
                // holds them, as a Membro loaded through Mapear does.
                entidade.Auditoria.DataAlteracao = DateTime.Now;
                entidade.Auditoria.UsuarioAlteracao = ServicoPermissoesIgrejaSingleton.UserLoginName;
              
            }

            // Both statements share one parameter builder. SqlInsert uses @membroid as a column
            // value, while SqlUpdate uses it only in its WHERE clause.
            SalvarInterno(inserir ? SqlInsert : SqlUpdate, entidade, MontarParametros);

            //------------- foto -------------------

            if (inserir)
            {
                // On insert, a photo is written only when the Foto exists and has image bytes. A
                // Foto with no bytes is skipped and nothing reaches igr_foto.
                if (entidade.Foto != null)
                {
                    if (entidade.Foto.ImagemRaw != null)
                    {
                        entidade.Foto.MembroId = entidade.MembroId;
                        new RepositorioFoto(Connection).Salvar(entidade.Foto);
                    }
                }
            }
            else
            {
                // On update, a null Foto leaves the stored photo untouched, a Foto with bytes is
                // saved, and a Foto without bytes deletes the stored photo by member id. Mapear
                // always creates a Foto, so a member loaded without a photo and saved again takes
                // the delete branch.
                if (entidade.Foto != null)
                {
                    entidade.Foto.MembroId = entidade.MembroId;

                    if (entidade.Foto.ImagemRaw != null)
                    {
                        new RepositorioFoto(Connection).Salvar(entidade.Foto);
                    }
                    else
                    {
                        new RepositorioFoto(Connection).Excluir(entidade.MembroId);
                    }
                }
            }

            //----------- Dependentes -------------------------

            var repositorioDependente = new RepositorioDependente(Connection);

            // Each dependent first receives the member id, which on insert is the id just
            // generated. Dependents marked for deletion are removed by their DependenteId, and all
            // others go through the dependent repository's Salvar.
            foreach (var dependente in entidade.Dependentes)
            {
                dependente.MembroId = entidade.MembroId;

                if (!dependente.MarcadoParaDelecao)
                {
                    repositorioDependente.Salvar(dependente);
                }
                else
                {
                    repositorioDependente.Excluir(dependente.DependenteId);
                }
            }
        }

        /// <summary>
        /// Removing a member by id alone is refused with NotSupportedException. Members leave the
        /// active list only through the overload below, which records an occurrence and keeps the
        /// row.
        /// </summary>
        public override void Excluir(int id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The movement is saved first, with its Movimentacao copied from the given occurrence, so
        /// ocorrencia must not be null. Then situacao is set to 'I', the row stays in igr_membro,
        /// and Mapear reads it back as Inativo. No audit stamp is written.
        /// </summary>
        public void Excluir(Membro membro, Ocorrencia ocorrencia, DateTime data, String observacao)
        {

            MovimentoOcorrencia movimentoOcorrencia = new MovimentoOcorrencia()
            {
                MembroId = membro.MembroId,
                Data = data,
                Ocorrencia = ocorrencia,
                Movimentacao = ocorrencia.Movimentacao,
                Observacao = observacao

            };

            RepositorioMovimentoOcorrencia repMovimento = new RepositorioMovimentoOcorrencia(Connection);


            repMovimento.Salvar(movimentoOcorrencia);


            const String sql =
                                    "UPDATE igr_membro SET situacao = 'I' WHERE membroid=@membroid";

            ExecutarComandoSql(sql, "@membroid", membro.MembroId);

        }


        /// <summary>
        /// Only igrejaid changes here. Unlike Excluir and Readmitir, no occurrence movement and no
        /// audit stamp are written.
        /// </summary>
        public void Transferir(Membro membro, ClsIgreja igrejaDestino)
        {
            const String sql = "UPDATE igr_membro SET igrejaid = @igrejaid WHERE membroid=@membroid";

            ExecutarComandoSql(sql, new Dictionary<string, object>
            {
                { "@membroid", membro.MembroId },
                { "@igrejaid", igrejaDestino.IgrejaId },

            });
        }

        /// <summary>
        /// Mirrors the Excluir overload: it writes the occurrence movement first and then sets
        /// situacao back to 'A', which Mapear reads as Ativo.
        /// </summary>
        public void Readmitir(Membro membro, Ocorrencia ocorrencia, DateTime data, String observacao)
        {

            MovimentoOcorrencia movimentoOcorrencia = new MovimentoOcorrencia()
            {
                MembroId = membro.MembroId,
                Data = data,
                Ocorrencia = ocorrencia,
                Movimentacao = ocorrencia.Movimentacao,
                Observacao = observacao

            };

            RepositorioMovimentoOcorrencia repMovimento = new RepositorioMovimentoOcorrencia(Connection);

            repMovimento.Salvar(movimentoOcorrencia);


            const String sql =
                                    "UPDATE igr_membro SET situacao = 'A' WHERE membroid=@membroid";

            ExecutarComandoSql(sql, "@membroid", membro.MembroId);

        }



        /// <summary>
        /// Filters SqlSelect by member id. Dependents and occurrence movements are fetched through
        /// their own repositories and added one by one, and only when a member row came back.
        /// </summary>
        public override Membro ConsultarPorId(int id)
        {
            var membro = ConsultarPorIdInterno(
                SqlSelect  + " WHERE tm.membroid=@membroid",
                "@membroid", id);

            if (membro != null)
            {
                var dependentes = new RepositorioDependente(Connection).ConsultarPorMembro(membro.MembroId);
                var movimentos = new RepositorioMovimentoOcorrencia(Connection).BuscarPorMembro(membro.MembroId);

                foreach (var dependente in dependentes)
                {
                    membro.AdicionarDependente(dependente);
                }

                foreach (var movimento in movimentos)
                {
                    membro.AdicionarMovimentoOcorrencia(movimento);
                }

            }

            return membro;
        }

        /// <summary>
        /// Returns every member that SqlSelect's joins produce, without dependents or movements;
        /// only ConsultarPorId fills those lists.
        /// </summary>
        public override IList<Membro> Consultar()
        {
            return ConsultarInterno(SqlSelect); 
        }

        /// <summary>
        /// Reads columns by the aliases given in SqlSelect, where each prefix matches a table alias
        /// there, so a renamed alias must be renamed here too. Every nested lookup object is
        /// created fresh for each row.
        /// </summary>
        protected override Membro Mapear(IDataRecord record)
        {
            var membro = new Membro();

            membro.MembroId = Convert.ToInt32(record["tm_membroid"]);
            membro.Nome = record["tm_nome"].ToString();
            membro.Endereco = record["tm_endereco"].ToString();
            membro.Bairro = record["tm_bairro"].ToString();
            membro.Cep = record["tm_cep"].ToString();
            membro.DataNascimento = record["tm_datanascimento"].ToDateTimeOrNull();
            // Only 'B', in any case, gives Brasileira, and anything else, empty included, gives
            // Estrangeira. Sexo works the same way: only 'F' gives Feminino, and all other values
            // give Masculino.
            membro.Nacionalidade = record["tm_nacionalidade"].ToString().ToUpper().Equals("B")
                ? Nacionalidade.Brasileira : Nacionalidade.Estrangeira;
            membro.Sexo = record["tm_sexo"].ToString().ToUpper().Equals("F") ? Sexo.Feminino : Sexo.Masculino;

            // These comparisons are case-sensitive. A value other than S, C, D or V leaves
            // EstadoCivil unassigned here, whereas MontarParametros writes 'S' for any value it
            // does not list.
            if (record["tm_estadocivil"].ToString().Equals("S"))
                membro.EstadoCivil = EstadoCivil.Solteiro;
            else if (record["tm_estadocivil"].ToString() == "C")
                membro.EstadoCivil = EstadoCivil.Casado;
            else if (record["tm_estadocivil"].ToString() == "D")
                membro.EstadoCivil = EstadoCivil.Divorciado;
            else if (record["tm_estadocivil"].ToString() == "V")
                membro.EstadoCivil = EstadoCivil.Viuvo;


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
            // Codes 1, 2, 3, B and C map to course states. Anything else, including the empty
            // string written for Nenhum, reads back as Nenhum.
            if (record["tm_cursoeetad"].ToString().ToUpper() == "1")
                membro.CursoEetad = Curso.Ano1;
            else if (record["tm_cursoeetad"].ToString().ToUpper() == "2")
                membro.CursoEetad = Curso.Ano2;
            else if (record["tm_cursoeetad"].ToString().ToUpper() == "3")
                membro.CursoEetad = Curso.Ano3;
            else if (record["tm_cursoeetad"].ToString().ToUpper() == "B")
                membro.CursoEetad = Curso.Bacharel;
            else if (record["tm_cursoeetad"].ToString().ToUpper() == "C")
                membro.CursoEetad = Curso.Correspondencia;
            else
                membro.CursoEetad = Curso.Nenhum;

            // Uses the same code table as CursoEetad above, and likewise falls back to Nenhum for
            // empty or unknown codes.
            if (record["tm_cursoteologia"].ToString().ToUpper() == "1")
                membro.CursoTeologia = Curso.Ano1;
            else if (record["tm_cursoteologia"].ToString().ToUpper() == "2")
                membro.CursoTeologia = Curso.Ano2;
            else if (record["tm_cursoteologia"].ToString().ToUpper() == "3")
                membro.CursoTeologia = Curso.Ano3;
            else if (record["tm_cursoteologia"].ToString().ToUpper() == "B")
                membro.CursoTeologia = Curso.Bacharel;
            else if (record["tm_cursoteologia"].ToString().ToUpper() == "C")
                membro.CursoTeologia = Curso.Correspondencia;
            else
                membro.CursoTeologia = Curso.Nenhum;

            membro.Observacoes = record["tm_observacaoeclesiastica"].ToString();
            // Each ministry flag is true only for an exact 'S', which matches the 'S'/'N' that
            // MontarParametros writes.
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
            // Any value other than an exact 'A' reads as Inativo.
            membro.Situacao = record["tm_situacao"].ToString() == "A" ? Situacao.Ativo : Situacao.Inativo;
          
            membro.Auditoria.UsuarioInclusao = record["tm_auditoriausuarioinclusao"].ToStringOrEmpty();
            membro.Auditoria.DataInclusao = record["tm_auditoriadatainclusao"].ToDateTimeOrNull();
            membro.Auditoria.UsuarioAlteracao = record["tm_auditoriausuarioalteracao"].ToStringOrEmpty();
            membro.Auditoria.DataAlteracao = record["tm_auditoriadataalteracao"].ToDateTimeOrNull();

            // Cidade and Naturalidade both come from cad_municipio, read through the separate
            // aliases tc and tn so their columns do not collide.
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
            // The cargo description is read from the column aliased plainly as nome, which is how
            // SqlSelect names it, not with a tg_ prefix.
            membro.Cargo.Descricao = record["nome"].ToString();
            membro.Cargo.Sigla = record["tg_sigla"].ToString();
            membro.Cargo.Fixo = record["tg_fixo"].ToString().Equals("S");
            membro.Cargo.CodigoConta = record["tg_contaid"].ToString();

            // Foto is always assigned, even when no photo exists. Its fields are filled only when
            // the left join matched a photo row, which is why Salvar checks ImagemRaw rather than
            // Foto for null.
            membro.Foto = new Foto();

            // A value above zero means the left join to igr_foto found a row for this member.
            if (record["ft_membroid"].ToIntOrZero() > 0)
            {
                membro.Foto.MembroId = record["tm_membroid"].ToInt();
                membro.Foto.ImagemRaw = (byte[]) record["ft_imagemraw"];
                membro.Foto.Largura = record["ft_largura"].ToShortOrZero();
                membro.Foto.Altura = record["ft_altura"].ToShortOrZero();
                membro.Foto.Tamanho = record["ft_tamanho"].ToInt();
                membro.Foto.Data = record["ft_data"].ToDateTimeOrNull();
                membro.Foto.Hash = record["ft_hash"].ToStringOrEmpty();
                var formato = record["ft_formato"].ToString();

                // A format code other than J, B or P leaves Formato as the new Foto left it.
                if (formato.Equals("J"))
                    membro.Foto.Formato = FormatoImagem.Jpeg;

                if (formato.Equals("B"))
                    membro.Foto.Formato = FormatoImagem.Bitmap;

                if (formato.Equals("P"))
                    membro.Foto.Formato = FormatoImagem.Png;

            }

            // The church and its municipality come from the inner joins on igr_igreja and
            // cad_municipio tci, and the CEP and CNPJ values are passed through their formatting
            // helpers.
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
        /// Binds every placeholder that appears in SqlInsert and SqlUpdate. Cidade, Naturalidade,
        /// Escolaridade, Formacao, Profissao, Igreja, Funcao, Cargo and Auditoria are all
        /// dereferenced, so each must be set before Salvar is called.
        /// </summary>
        private void MontarParametros(IDbCommand command, Membro membro)
        {
            AdicionarParametro(command, "@membroid", membro.MembroId);
            AdicionarParametro(command, "@nome", membro.Nome);
            AdicionarParametro(command, "@endereco", membro.Endereco);
            AdicionarParametro(command, "@bairro", membro.Bairro);
            AdicionarParametro(command, "@municipioid", membro.Cidade.MunicipioId);
            AdicionarParametro(command, "@cep", membro.Cep);
            AdicionarParametro(command, "@datanascimento", membro.DataNascimento);
            AdicionarParametro(command, "@naturalidade", membro.Naturalidade.MunicipioId);
            // Encodes the same letters Mapear decodes: 'B'/'E' for nationality and 'F'/'M' for
            // sex. Changing one side alone changes what reads back.
            AdicionarParametro(command, "@nacionalidade", membro.Nacionalidade == Nacionalidade.Brasileira ? "B" : "E");
            AdicionarParametro(command, "@sexo", membro.Sexo == Sexo.Feminino ? "F" : "M");

            // Starts as 'S', so an EstadoCivil outside the four listed cases is stored, and later
            // read back, as Solteiro.
            var estadoCivil = "S";

            switch (membro.EstadoCivil)
            {
                case EstadoCivil.Solteiro: estadoCivil = "S"; break;
                case EstadoCivil.Casado: estadoCivil = "C"; break;
                case EstadoCivil.Divorciado: estadoCivil = "D"; break;
                case EstadoCivil.Viuvo: estadoCivil = "V"; break;
            }

            AdicionarParametro(command, "@estadocivil", estadoCivil);
            AdicionarParametro(command, "@datacasamento", membro.DataCasamento);
            AdicionarParametro(command, "@escolaridadeid", membro.Escolaridade.EscolaridadeId);
            AdicionarParametro(command, "@formacaoid", membro.Formacao.FormacaoId);
            AdicionarParametro(command, "@profissaoid", membro.Profissao.ProfissaoId);
            AdicionarParametro(command, "@nomepai", membro.NomePai);
            AdicionarParametro(command, "@nomemae", membro.NomeMae);
            AdicionarParametro(command, "@cpf", membro.Cpf);
            AdicionarParametro(command, "@rg", membro.Rg);
            AdicionarParametro(command, "@rgorgao", membro.RgOrgao);
            AdicionarParametro(command, "@rgdataexpedicao", membro.RgDataExpedicao);
            AdicionarParametro(command, "@telefoneresidencial", membro.TelefoneResidencial);
            AdicionarParametro(command, "@telefonecomercial", membro.TelefoneComercial);
            AdicionarParametro(command, "@telefonecelular", membro.TelefoneCelular);
            AdicionarParametro(command, "@email", membro.Email);
            AdicionarParametro(command, "@website", membro.WebSite);
            AdicionarParametro(command, "@igrejaid", membro.Igreja.IgrejaId);
            AdicionarParametro(command, "@aceitacaodata", membro.DataAceitacao);
            AdicionarParametro(command, "@funcaoid", membro.Funcao.FuncaoId);
            AdicionarParametro(command, "@cargoid", membro.Cargo.CargoId);

            AdicionarParametro(command, "@databatismoaguas", membro.DataBatismoAguas);
            AdicionarParametro(command, "@DataBatismoEspiritoSanto", membro.DataBatismoEspiritoSanto);
            AdicionarParametro(command, "@procedencia", membro.Procedencia);
            AdicionarParametro(command, "@registroconvencao", membro.RegistroConvencao);
            AdicionarParametro(command, "@registroconvencaogeral", membro.RegistroConvencaoGeral);

            // Nenhum, and any other unlisted value, is written as an empty string. Mapear reads
            // an empty string back as Nenhum.
            var cursoEetad = string.Empty;

            switch (membro.CursoEetad)
            {
                case Curso.Ano1: cursoEetad = "1"; break;
                case Curso.Ano2: cursoEetad = "2"; break;
                case Curso.Ano3: cursoEetad = "3"; break;
                case Curso.Bacharel: cursoEetad = "B"; break;
                case Curso.Correspondencia: cursoEetad = "C"; break;
            }

            AdicionarParametro(command, "@cursoeetad", cursoEetad);

            var cursoTeologia = string.Empty;

            switch (membro.CursoTeologia)
            {
                case Curso.Ano1: cursoTeologia = "1"; break;
                case Curso.Ano2: cursoTeologia = "2"; break;
                case Curso.Ano3: cursoTeologia = "3"; break;
                case Curso.Bacharel: cursoTeologia = "B"; break;
                case Curso.Correspondencia: cursoTeologia = "C"; break;
            }
            
            AdicionarParametro(command, "@cursoteologia", cursoTeologia);
            AdicionarParametro(command, "@observacaoeclesiastica", membro.Observacoes);

            // Booleans are stored as 'S' or 'N' and Situacao as 'A' or 'I', matching the exact
            // comparisons in Mapear.
            AdicionarParametro(command, "@diacono", membro.Diacono ? "S" : "N");
            AdicionarParametro(command, "@diaconodata", membro.DiaconoData);
            AdicionarParametro(command, "@diaconolocal", membro.DiaconoLocal);
            AdicionarParametro(command, "@presbitero", membro.Presbitero ? "S" : "N");
            AdicionarParametro(command, "@presbiterodata", membro.PresbiteroData);
            AdicionarParametro(command, "@presbiterolocal", membro.PresbiteroLocal);
            AdicionarParametro(command, "@evangelista", membro.Evangelista ? "S" : "N");
            AdicionarParametro(command, "@evangelistadata", membro.EvangelistaData);
            AdicionarParametro(command, "@evangelistalocal", membro.EvangelistaLocal);
            AdicionarParametro(command, "@pastor", membro.Pastor ? "S" : "N");
            AdicionarParametro(command, "@pastordata", membro.PastorData);
            AdicionarParametro(command, "@pastorlocal", membro.PastorLocal);
            AdicionarParametro(command, "@situacao", membro.Situacao == Situacao.Ativo ? "A" : "I");

            // Binds the audit values that Salvar prepared, with the change fields being null on
            // insert.
            AdicionarParametro(command, "@auditoriausuarioinclusao", membro.Auditoria.UsuarioInclusao);
            AdicionarParametro(command, "@auditoriadatainclusao", membro.Auditoria.DataInclusao);
            AdicionarParametro(command, "@auditoriausuarioalteracao", membro.Auditoria.UsuarioAlteracao);
            AdicionarParametro(command, "@auditoriadataalteracao", membro.Auditoria.DataAlteracao);
        }

        /// <summary>
        /// Each column gets a table-prefixed alias so Mapear can tell apart same-named columns from
        /// different joins, such as nome, estado and ceppadrao. All joins except igr_foto are
        /// inner, so a member missing any lookup, church or church-city row is not returned. The
        /// photo join is a left join so members without a photo still appear.
        /// </summary>
        private String SqlSelect =>
            "select tm.membroid AS tm_membroid,  " +
            "       tm.nome as tm_nome, " +
            "       tm.endereco as tm_endereco,  " +
            "       tm.bairro as tm_bairro,  " +
            "       tm.cep as tm_cep, " +
            "       tm.datanascimento as tm_datanascimento,  " +
            "       tm.nacionalidade as tm_nacionalidade,  " +
            "       tm.sexo as tm_sexo,  " +
            "       tm.estadocivil as tm_estadocivil,  " +
            "       tm.datacasamento as tm_datacasamento,  " +
            "       tm.nomepai as tm_nomepai,  " +
            "       tm.nomemae as tm_nomemae,  " +
            "       tm.cpf as tm_cpf, " +
            "       tm.rg as tm_rg,  " +
            "       tm.rgorgao as tm_rgorgao,  " +
            "       tm.rgdataexpedicao as tm_rgdataexpedicao,  " +
            "       tm.telefoneresidencial as tm_telefoneresidencial, " +
            "       tm.telefonecomercial as tm_telefonecomercial, " +
            "       tm.telefonecelular as tm_telefonecelular, " +
            "       tm.email as tm_email,  " +
            "       tm.website as tm_website,  " +
            "       tm.aceitacaodata as tm_aceitacaodata,  " +
            "       tm.databatismoaguas as tm_databatismoaguas,  " +
            "       tm.DataBatismoEspiritoSanto as tm_DataBatismoEspiritoSanto,  " +
            "       tm.procedencia as tm_procedencia, " +
            "       tm.registroconvencao as tm_registroconvencao, " +
            "       tm.registroconvencaogeral as tm_registroconvencaogeral, " +
            "       tm.cursoeetad as tm_cursoeetad, " +
            "       tm.cursoteologia as tm_cursoteologia,  " +
            "       tm.observacaoeclesiastica as tm_observacaoeclesiastica,  " +
            "       tm.diacono as tm_diacono,  " +
            "       tm.diaconodata as tm_diaconodata,  " +
            "       tm.diaconolocal as tm_diaconolocal,  " +
            "       tm.presbitero as tm_presbitero,  " +
            "       tm.presbiterodata as tm_presbiterodata,  " +
            "       tm.presbiterolocal as tm_presbiterolocal,  " +
            "       tm.evangelista as tm_evangelista,  " +
            "       tm.evangelistadata as tm_evangelistadata,  " +
            "       tm.evangelistalocal as tm_evangelistalocal,  " +
            "       tm.pastor as tm_pastor,  " +
            "       tm.pastordata as tm_pastordata,  " +
            "       tm.pastorlocal as tm_pastorlocal,  " +
            "       tm.situacao as tm_situacao, " +
            "       tm.auditoriausuarioinclusao as tm_auditoriausuarioinclusao, " +
            "       tm.auditoriadatainclusao as tm_auditoriadatainclusao, " +
            "       tm.auditoriausuarioalteracao as tm_auditoriausuarioalteracao, " +
            "       tm.auditoriadataalteracao as tm_auditoriadataalteracao, " +
            "       tm.municipioid as tm_municipioid,  " +
            "	    tm.escolaridadeid as tm_escolaridadeid, " +
            "	    tm.naturalidade as tm_naturalidade, " +
            "       tm.formacaoid as tm_formacaoid,  " +
            "       tm.profissaoid as tm_profissaoid,  " + 
            "       tm.cargoid as tm_cargoid,  " +
            "       tm.funcaoid as tm_funcaoid,  " +
            "       tm.igrejaid as tm_igrejaid,  " +
            "       tc.MunicipioId as tc_MunicipioId,  " +
            "       tc.nome as tc_nome,  " +
            "       tc.estado as tc_estado,  " +
            "       tc.ceppadrao as tc_ceppadrao,  " +
            "       tn.MunicipioId as tn_MunicipioId,  " +
            "       tn.nome as tn_nome,  " +
            "       tn.estado as tn_estado,  " +
            "       tn.ceppadrao as tn_ceppadrao,  " +
            "       te.escolaridadeid as te_escolaridadeid,   " +
            "       te.descricao as te_descricao,  " +
            "       te.fixo as te_fixo,  " +
            "       tf.formacaoid as tf_formacaoid,  " +
            "       tf.descricao as tf_descricao,  " +
            "       tp.profissaoid as tp_profissaoid,  " +
            "       tp.descricao as tp_descricao,  " +
            "       tg.cargoid as tg_cargoid,  " +
            "       tg.nome as nome,  " +
            "       tg.sigla as tg_sigla,  " +
            "       tg.fixo as tg_fixo,  " +
            "       tg.contaid as tg_contaid,  " +
            "       tu.funcaoid as tu_funcaoid,  " +
            "       tu.descricao as tu_descricao, " +
            "       tu.ordem as tu_ordem,  " +
            "       ti.igrejaid as ti_igrejaid,  " +
            "		  ti.razaosocial as ti_razaosocial,  " +
            "       ti.endereco as ti_endereco,  " +
            "       ti.bairro as ti_bairro,  " +
            "       ti.municipioid as ti_municipioid,  " +
            "       ti.cep as ti_cep,  " +
            "       ti.registro as ti_registro,  " +
            "       ti.cnpj as ti_cnpj,  " +
            "       ti.telefone as ti_telefone,  " +
            "       ti.fax as ti_fax,  " +
            "       ti.email as ti_email,  " +
            "       ti.website as ti_website,  " +
            "       ti.pastorid as ti_pastor,  " +
            "       ti.CodigoSistemaConvencao as ti_CodigoSistemaConvencao, " +
            "       tci.MunicipioId as tci_MunicipioId,  " +
            "       tci.nome as tci_nome,  " +
            "       tci.estado as tci_estado,  " +
            "       tci.ceppadrao as tci_ceppadrao, " +
            "       ft.membroid as ft_membroid, " +
            "       ft.imagemraw as ft_imagemraw, " +
            "       ft.formato as ft_formato, " +
            "       ft.largura as ft_largura, " +
            "       ft.altura as ft_altura, " +
            "       ft.tamanho as ft_tamanho, " +
            "       ft.data as ft_data, " +
            "       ft.hash as ft_hash " +
            " from igr_membro tm " +
            "      join cad_municipio tc on tc.MunicipioId = tm.municipioid " +
            "      join cad_municipio tn on tn.MunicipioId = tm.naturalidade " +
            "      join igr_escolaridade te on te.escolaridadeid = tm.escolaridadeid " +
            "      join igr_formacao tf on tf.formacaoid = tm.formacaoid " +
            "      join igr_profissao tp on tp.profissaoid = tm.profissaoid " +
            "      join igr_cargo tg on tg.cargoid = tm.cargoid " +
            "      join igr_funcao tu on tu.funcaoid = tm.funcaoid " +
            "      join igr_igreja ti on ti.igrejaid = tm.igrejaid " +
            "      join cad_municipio tci on tci.MunicipioId = ti.municipioid " +
            "      left join igr_foto ft on ft.membroid = tm.membroid ";

        /// <summary>
        /// Supplies membroid explicitly, using the id Salvar computed, instead of leaving it for
        /// the database to assign.
        /// </summary>
        private String SqlInsert =>
            "INSERT INTO igr_membro " +
            "     (membroid, nome, " +
            "      endereco, bairro, " +
            "      municipioid, cep, " +
            "      datanascimento, naturalidade, " +
            "      nacionalidade, sexo, " +
            "      estadocivil, datacasamento, " +
            "      escolaridadeid, formacaoid, " +
            "      profissaoid, nomepai, " +
            "      nomemae, cpf," +
            "      rg, rgorgao, " +
            "      rgdataexpedicao, " +
            "      telefoneresidencial, " +
            "      telefonecomercial, " +
            "      telefonecelular, " +
            "      email, website, " +
            "      igrejaid, aceitacaodata, " +
            "      cargoid, funcaoid, " +
            "      databatismoaguas, " +
            "      DataBatismoEspiritoSanto, " +
            "      procedencia, registroconvencao, " +
            "      registroconvencaogeral, " +
            "      cursoeetad, cursoteologia, " +
            "      observacaoeclesiastica, " +
            "      diacono, diaconodata, diaconolocal, " +
            "      presbitero, presbiterodata, presbiterolocal, " +
            "      evangelista, evangelistadata, evangelistalocal, " +
            "      pastor, pastordata, pastorlocal, " +
            "      situacao, auditoriausuarioinclusao, auditoriadatainclusao, " +
            "      auditoriausuarioalteracao, auditoriadataalteracao ) " +
            "     VALUES (@membroid, @nome, " +
            "      @endereco, @bairro, " +
            "      @municipioid, @cep, " +
            "      @datanascimento, @naturalidade, " +
            "      @nacionalidade, @sexo, " +
            "      @estadocivil, @datacasamento, " +
            "      @escolaridadeid, @formacaoid, " +
            "      @profissaoid, @nomepai, " +
            "      @nomemae, @cpf," +
            "      @rg, @rgorgao, " +
            "      @rgdataexpedicao, " +
            "      @telefoneresidencial, " +
            "      @telefonecomercial, " +
            "      @telefonecelular, " +
            "      @email, @website, " +
            "      @igrejaid, @aceitacaodata, " +
            "      @cargoid, @funcaoid, " +
            "      @databatismoaguas, " +
            "      @DataBatismoEspiritoSanto, " +
            "      @procedencia, @registroconvencao, " +
            "      @registroconvencaogeral, " +
            "      @cursoeetad, @cursoteologia, " +
            "      @observacaoeclesiastica, " +
            "      @diacono, @diaconodata, @diaconolocal, " +
            "      @presbitero, @presbiterodata, @presbiterolocal, " +
            "      @evangelista, @evangelistadata, @evangelistalocal, " +
            "      @pastor, @pastordata, @pastorlocal, " +
            "      @situacao,  " +
            "      @auditoriausuarioinclusao,  " +
            "      @auditoriadatainclusao,  " +
            "      @auditoriausuarioalteracao,  " +
            "      @auditoriadataalteracao) ";

        /// <summary>
        /// Rewrites every column from the object, the creation audit fields included, with membroid
        /// used only in the WHERE clause to select the row.
        /// </summary>
        private String SqlUpdate =>
            "UPDATE igr_membro SET " + 
            "      nome=@nome, " +
            "      endereco=@endereco, bairro=@bairro, " +
            "      municipioid=@municipioid, cep=@cep, " +
            "      datanascimento=@datanascimento, naturalidade=@naturalidade, " +
            "      nacionalidade=@nacionalidade, sexo=@sexo, " +
            "      estadocivil=@estadocivil, datacasamento=@datacasamento, " +
            "      escolaridadeid=@escolaridadeid, formacaoid=@formacaoid, " +
            "      profissaoid=@profissaoid, nomepai=@nomepai, " +
            "      nomemae=@nomemae, cpf=@cpf," +
            "      rg=@rg, rgorgao=@rgorgao, " +
            "      rgdataexpedicao=@rgdataexpedicao, " +
            "      telefoneresidencial=@telefoneresidencial, " +
            "      telefonecomercial=@telefonecomercial, " +
            "      telefonecelular=@telefonecelular, " +
            "      email=@email, website=@website, " +
            "      igrejaid=@igrejaid, aceitacaodata=@aceitacaodata, " +
            "      cargoid=@cargoid, funcaoid=@funcaoid, " +
            "      databatismoaguas=@databatismoaguas, " +
            "      DataBatismoEspiritoSanto=@DataBatismoEspiritoSanto, " +
            "      procedencia=@procedencia, registroconvencao=@registroconvencao, " +
            "      registroconvencaogeral=@registroconvencaogeral, " +
            "      cursoeetad=@cursoeetad, cursoteologia=@cursoteologia, " +
            "      observacaoeclesiastica=@observacaoeclesiastica, " +
            "      diacono=@diacono, diaconodata=@diaconodata, diaconolocal=@diaconolocal, " +
            "      presbitero=@presbitero, presbiterodata=@presbiterodata, presbiterolocal=@presbiterolocal, " +
            "      evangelista=@evangelista, evangelistadata=@evangelistadata, evangelistalocal=@evangelistalocal, " +
            "      pastor=@pastor, pastordata=@pastordata, pastorlocal=@pastorlocal, " +
            "      situacao=@situacao, " +
            "      auditoriausuarioinclusao=@auditoriausuarioinclusao, " +
            "      auditoriadatainclusao=@auditoriadatainclusao, " +
            "      auditoriausuarioalteracao=@auditoriausuarioalteracao, " +
            "      auditoriadataalteracao=@auditoriadataalteracao " +
            "  WHERE membroid = @membroid ";
    }
}

/*
 * Turns imported net-pay records into payment titles that are already paid, one per record. Each
 * title has one settlement for its full value and one cost line on the given account. Each title's
 * person is then matched against the database by the chosen key, and new person records are
 * created for unknown valid CPFs. The whole batch is refused if any title number already exists
 * for the same person. Otherwise all titles are persisted together and their count is returned.
 * Person matching must run before the duplicate check, which compares resolved person ids.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.Model.Servicos;
using System.Collections.Generic;
using System;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoImportarLiquidosPersonalizado
    {
        public int Executar(IList<RegistroPagamentoPersonalizadoDto> registros,
                            ChaveImportacaoLiquidos chaveImportacao,
                            string prefixoNumeroTitulo,
                            string competencia,
                            DateTime dataEmissao,
                            DateTime dataVencimento,
                            Pessoa destinatario,
                            Documento documento,
                            Conta contaCusto,
                            CentroResultado resultado,
                            ContaBancaria contaBancaria,
                            Historico historicoBancario,
                            DateTime? dataConciliacao,
                            Safra safra,
                            ClassificacaoContabil classificacaoContabil,
                            Imovel imovel)
        {
            // A cost account without a CentroCusto is rejected before any record is read.
            if (contaCusto.CentroCusto == null)
            {
                throw new RegraDeNegocioException("Conta de custo de receita não pode ser usada para lançamento de título de pagamento");
            }

            // An empty list is refused instead of returning zero.
            if (registros.Count == 0)
            {
                throw new RegraDeNegocioException("Não há registros para importar");
            }

            var titulos = new List<Titulo>();

            foreach (RegistroPagamentoPersonalizadoDto registro in registros)
            {
                Titulo titulo = new Titulo();

                // Every record gets the same number, prefix followed by competencia, so titles in
                // a batch are told apart only by person.
                string numeroTitulo = prefixoNumeroTitulo + competencia;

                titulo.Filial = FilialSingleton.Instancia.FilialLogada;
                // This new Pessoa holds only the lookup key and the name until
                // SincronizarCadastroPessoas replaces it with a database record.
                titulo.Pessoa = new Pessoa();

                // Only the fields of the chosen key are filled; CpfCodigo sets both, so either can
                // match later.
                switch (chaveImportacao)
                {
                    case ChaveImportacaoLiquidos.Cpf:
                        titulo.Pessoa.CpfCnpj = registro.CPF;
                        break;
                    case ChaveImportacaoLiquidos.Codigo:
                        titulo.Pessoa.PessoaId = registro.CodigoPessoa;
                        break;
                    case ChaveImportacaoLiquidos.CpfCodigo:
                        titulo.Pessoa.PessoaId = registro.CodigoPessoa;
                        titulo.Pessoa.CpfCnpj = registro.CPF;
                        break;
                }

                titulo.Pessoa.RazaoSocial = registro.NomeFuncionario;

                titulo.NotaFiscal = string.Empty;

                titulo.Documento = documento;
                titulo.NumeroTitulo = numeroTitulo;
                titulo.DataEmissao = dataEmissao;
                titulo.DataVencimento = dataVencimento;
                titulo.Valor = registro.Valor;
                titulo.Parcela = 1;
                titulo.Parcelas = 1;

                titulo.Historico = "PAGTO. " + registro.NomeFuncionario;

                titulo.Destinatario = destinatario;
                titulo.Classificacao = Classificacao.Pagamento;

                titulo.ClassificacaoContabil = classificacaoContabil;
                titulo.Imovel = imovel;
                // Marked Quitado because the settlement added just below settles the full value at
                // emission.
                titulo.Situacao = SituacaoTitulo.Quitado;

                titulo.Baixas = new List<Baixa>();

                titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                // A bank entry is created only when both the bank account and the bank history are
                // given; otherwise the title is settled without one.
                if (contaBancaria != null && historicoBancario != null)
                {
                    titulo.AdicionarBaixaComLancamentoBancario(dataEmissao, titulo.Valor, 0, 0, contaBancaria, historicoBancario, numeroTitulo, titulo.Historico, dataConciliacao, SegurancaSingleton.Instancia.CurrentUser.Id);
                }
                else
                {
                    titulo.AdicionarBaixaSemLancamentoBancario(dataEmissao, titulo.Valor, 0, 0, SegurancaSingleton.Instancia.CurrentUser.Id);
                }

                // One cost line carries the whole title value, so cost and title totals match.
                Custo custo = new Custo();
                custo.Titulo = titulo;
                custo.Valor = titulo.Valor;
                custo.Conta = contaCusto;
                custo.CentroResultado = resultado;
                custo.Safra = safra;
                titulo.Custos = new List<Custo>() { custo };

                titulos.Add(titulo);
            }

            SincronizarCadastroPessoas(titulos, chaveImportacao);

            // Checked after person matching, because only resolved persons have the ids this check
            // compares.
            if (ExisteTitulo(titulos))
            {
                throw new RegraDeNegocioException("Os líquidos informados já foram importados");
            }

            ComandoPersistirTitulo comandoTitulo = new();

            comandoTitulo.PersistirTituloAvulsoNovoEmLote(titulos);

            // Equals the number of input records, since each record yields exactly one title.
            return titulos.Count;
        }

        /// <summary>
        /// Uses one context for all titles and saves once at the end. If an exception stops the
        /// loop, no new person is saved.
        /// </summary>
        private void SincronizarCadastroPessoas(IList<Titulo> titulos, ChaveImportacaoLiquidos chaveImportacao)
        {
            using var context = EllevioContext.Default();
            foreach (var titulo in titulos)
            {
                Pessoa pessoa = null;

                switch (chaveImportacao)
                {
                    // By CPF, an existing person is reused. A missing person whose CPF fails IsCPF
                    // stops the import. A missing person with a valid CPF falls through to be
                    // created.
                    case ChaveImportacaoLiquidos.Cpf:
                        pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(titulo.Pessoa.CpfCnpj)).FirstOrDefault();
                        if (pessoa != null)
                        {
                            titulo.Pessoa = pessoa;
                            continue;
                        }
                        else if (titulo.Pessoa.CpfCnpj.IsCPF() == false)
                        {
                            throw new RegraDeNegocioException("Cadastro de pessoa não encontrado no sistema!" + "\n\n" + "Nome:" + titulo.Pessoa.RazaoSocial);
                        }
                        break;
                    // By code, a missing person always stops the import; no record is ever created
                    // on this key.
                    case ChaveImportacaoLiquidos.Codigo:
                        pessoa = context.Pessoas.Where(p => p.PessoaId == titulo.Pessoa.PessoaId).FirstOrDefault();
                        if (pessoa != null)
                        {
                            titulo.Pessoa = pessoa;
                            continue;
                        }
                        else
                        {
                            throw new RegraDeNegocioException("Cadastro de pessoa não encontrado no sistema!" + "\n\n" + "Nome:" + titulo.Pessoa.RazaoSocial);
                        }
                    case ChaveImportacaoLiquidos.CpfCodigo:
                        // The first person matching either the CPF or the code is taken, so the
                        // two keys may resolve to a record that matches only one of them.
                        pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(titulo.Pessoa.CpfCnpj) || p.PessoaId == titulo.Pessoa.PessoaId).FirstOrDefault();
                        if (pessoa != null)
                        {
                            titulo.Pessoa = pessoa;
                            continue;
                        }
                        else if (titulo.Pessoa.CpfCnpj.IsCPF() == false)
                        {
                            throw new RegraDeNegocioException("Cadastro de pessoa não encontrado no sistema!" + "\n\n" + "Nome:" + titulo.Pessoa.RazaoSocial);
                        }
                        break;
                    default:
                        break;
                }

                // Reached only for an unmatched valid CPF or an unlisted key. The new person is a
                // physical, active employee, with both municipalities taken from the logged-in
                // branch.
                if (pessoa == null)
                {
                    pessoa = new Pessoa();
                    pessoa.Tipo = TipoPessoa.Fisica;
                    pessoa.MunicipioId = FilialSingleton.Instancia.FilialLogada.MunicipioId;
                    pessoa.MunicipioCobrancaId = FilialSingleton.Instancia.FilialLogada.MunicipioId;
                    pessoa.RazaoSocial = titulo.Pessoa.RazaoSocial;
                    pessoa.NomeFantasia = titulo.Pessoa.RazaoSocial;
                    pessoa.CpfCnpj = titulo.Pessoa.CpfCnpj;
                    pessoa.Situacao = SituacaoPessoa.Ativo;
                    pessoa.AtributoFuncionario = true;
                    context.Pessoas.Add(pessoa);
                }

                titulo.Pessoa = pessoa;
            }

            // Saving assigns ids to the new persons, and ExisteTitulo then uses these ids.
            context.SaveChanges();
        }

        /// <summary>
        /// Returns true at the first title whose number already exists for the same person. It runs
        /// one count query per title, and returns false for a null list.
        /// </summary>
        private bool ExisteTitulo(IList<Titulo> titulos)
        {
            if (titulos == null)
            {
                return false;
            }

            using var context = EllevioContext.Default();
            foreach (var titulo in titulos)
            {
                if (context.Titulos.Where(t => t.NumeroTitulo.Equals(titulo.NumeroTitulo) && t.Pessoa.PessoaId == titulo.Pessoa.PessoaId).AsNoTracking().Count() > 0)
                {
                    return true;
                }
            }

            return false;
        }
    }
}

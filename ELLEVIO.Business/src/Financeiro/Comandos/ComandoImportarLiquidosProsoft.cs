/*
 * Imports net payroll payments from a fixed-width Prosoft text file as paid-off payment titles,
 * one per employee line. Executar validates the cost account and rejects an empty file or one
 * whose keys already exist as title numbers. It then builds each title with a baixa and one cost
 * entry, and replaces each title's placeholder person with a stored one before persisting the
 * batch through ComandoPersistirTitulo. Each title is numbered with a key computed from its record
 * and the competência, which is what the duplicate check compares.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using ELLEVIO.Dal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Dal.Financeiro.Integracao;
using ELLEVIO.Dal.Financeiro;
using System.Data.Entity.Validation;
using System.Data.Entity;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoImportarLiquidosProsoft
    {
        /// <summary>
        /// Rejects, in this order, a cost account without a cost center, a file with no records and
        /// a file already imported; returns the number of titles persisted.
        /// </summary>
        public int Executar(string arquivo, string competencia, DateTime dataEmissao,DateTime dataVencimento, Pessoa destinatario, Documento documento, Conta contaCusto, CentroResultado resultado, ContaBancaria contaBancaria, Historico historicoBancario, Safra safra, ClassificacaoContabil classificacaoContabil, Imovel imovel, DateTime? dataConciliacao)
        {

            if (contaCusto.CentroCusto == null)
            {
                throw new RegraDeNegocioException("Conta de custo de receita não pode ser usada para lançamento de título de pagamento");
            }

            var registros = ListarRegistros(arquivo);

            if (registros.Count == 0)
            {
                throw new RegraDeNegocioException("Não há registros para importar");
            }

            // A single matching key is enough to refuse the whole file.
            if (ExisteTitulo(competencia, registros))
            {
                throw new RegraDeNegocioException("Os líquidos informados já foram importados");
            }


            var titulos = new List<Titulo>();

            foreach (var reg in registros)
            {
                var titulo = new Titulo();
                var chave = reg.CalcularChave(competencia);

                titulo.Filial = FilialSingleton.Instancia.FilialLogada;
                // A placeholder person holding only CPF and name; SincronizarCadastroPessoas swaps
                // it for a stored record.
                titulo.Pessoa = new Pessoa { CpfCnpj = reg.CPF };
                titulo.Pessoa.RazaoSocial = reg.NomeFuncionario;
                titulo.NotaFiscal = string.Empty;
                titulo.Documento = documento;
                titulo.NumeroTitulo = chave;
                titulo.DataEmissao = dataEmissao;
                titulo.DataVencimento = dataVencimento;
                titulo.Valor = reg.Valor;
                titulo.Parcela = 1;
                titulo.Parcelas = 1;
                titulo.Historico = "PAGTO. " + reg.NomeFuncionario;
                titulo.Destinatario = destinatario;
                titulo.Classificacao = Classificacao.Pagamento;
                titulo.ClassificacaoContabil = classificacaoContabil;
                titulo.Imovel = imovel;
                titulo.Situacao = SituacaoTitulo.Quitado;
                titulo.Baixas = new List<Baixa>();
                titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                // The baixa is dated on the issue date and covers the full value; a bank entry is
                // added only when both an account and a history are given.
                if (contaBancaria != null && historicoBancario != null)
                    titulo.AdicionarBaixaComLancamentoBancario(dataEmissao, titulo.Valor, 0, 0, contaBancaria, historicoBancario, chave, titulo.Historico, dataConciliacao, SegurancaSingleton.Instancia.CurrentUser.Id);
                else
                    titulo.AdicionarBaixaSemLancamentoBancario(dataEmissao, titulo.Valor, 0, 0, SegurancaSingleton.Instancia.CurrentUser.Id);

                var custo = new Custo();
                custo.Titulo = titulo;
                custo.Valor = titulo.Valor;
                custo.Conta = contaCusto;
                custo.CentroResultado = resultado;
                // Unlike the card imports, this cost entry carries the chosen harvest.
                custo.Safra = safra;

                titulo.Custos = new List<Custo>() { custo };
                titulos.Add(titulo);

            }

            // Must run after the loop, because it reads each title's placeholder person, and
            // before persisting, so that every title references a stored person.
            SincronizarCadastroPessoas(titulos);

            new ComandoPersistirTitulo().PersistirTituloAvulsoNovoEmLote(titulos);
            return titulos.Count;
        }

        /// <summary>
        /// Looks each CPF up among stored people. When none is found, it creates an active
        /// individual flagged as an employee, takes both municipalities from the logged filial, and
        /// uses the name as both legal and trade name. SaveChanges runs for each new person, so a
        /// CPF repeated later in the file finds the record just added. These people are saved in
        /// their own context, apart from the title batch.
        /// </summary>
        private void SincronizarCadastroPessoas(IList<Titulo> titulos)
        {
            using (var context = EllevioContext.Default())
            {
                foreach (var titulo in titulos)
                {
                    var pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(titulo.Pessoa.CpfCnpj)).FirstOrDefault();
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
                        context.SaveChanges();
                    }

                    titulo.Pessoa = pessoa;
                }
            }
        }

        /// <summary>
        /// Computes each record's key for the competência and returns true at the first key already
        /// used as a number by any title, since the query has no filial filter. A null list gives
        /// false.
        /// </summary>
        private bool ExisteTitulo(string competencia, IList<RegistroPagamentoProsoftDto> registros)
        {
            if (registros == null)
            {
                return false;
            }

            using (var context = EllevioContext.Default())
            {
                foreach(var r in registros)
                {
                    var chave = r.CalcularChave(competencia);
                    var titulo = context.Titulos.Where(t => t.NumeroTitulo.Equals(chave)).FirstOrDefault();

                    if (titulo != null)
                    {
                        return true;
                    }
                }
            }


            return false;
        }

        /// <summary>
        /// Tabs are stripped, then fields are cut at fixed offsets: company 0-3, employee code 4-8,
        /// name 25-94, CPF 95-108 without spaces or punctuation, role 109-128 in upper case, and
        /// the value from 129 to the end. The value's comma becomes a dot, so 1500,00 becomes
        /// 1500.00 before conversion. Lines that fail the code test are skipped.
        /// </summary>
        public IList<RegistroPagamentoProsoftDto> ListarRegistros(string arquivo)
        {
            var lista = new List<RegistroPagamentoProsoftDto>();
            var linhas = File.ReadAllLines(arquivo);

            foreach (var linha in linhas)
            {
                //como o prosoft formata os arquivos com tabulações, trocamos os espaços das tabulações por vazio
                //(na prática os tamanhos dos campos continuam ok no arquivo modificado)
                var linhaFormatada = linha.Replace("\t", "");

                DebugHelper.WriteLine(linhaFormatada);

                //registros começam em uma linha com codigo do funcionário na quarta posição
                if (linhaFormatada.SecureSubstring(4).ToIntOrZero() > 0)
                {
                    var reg = new RegistroPagamentoProsoftDto();

                    reg.Empresa = linhaFormatada.Substring(0, 4).ToInt();
                    reg.CodigoFuncionario = linhaFormatada.Substring(4, 5).ToInt();
                    reg.NomeFuncionario = linhaFormatada.Substring(25, 70).Trim();
                    reg.CPF = linhaFormatada.Substring(95, 14).LimparEspacosEPontuacao().Trim();
                    reg.Cargo = linhaFormatada.Substring(109, 20).Trim().ToUpper();

                    reg.Valor = linhaFormatada.Substring(129).Replace(",", ".").Trim().ToDecimal();

                    lista.Add(reg);
                }
            }

            return lista;
        }

    }
}

/*
 * Imports spreadsheet cheque rows as payment titles that are already paid. Executar validates the
 * configuration and the batch, then builds one Titulo per cheque from the cheque's first TituloDto
 * and the shared configuration, with a full-value settlement and a single cost line. It then
 * resolves each title's person in two passes, saves all titles in one batch call and returns how
 * many were built. The first pass creates missing persons and saves them; the second, in a fresh
 * context, reattaches each title to the stored person by CpfCnpj or, without one, by RazaoSocial.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoImportarChequesPlanilha
    {
        public int Executar(ConfiguracaoPlanilhaDto configuracao, IList<Cheque> cheques)
        {
            // A Conta without CentroCusto is rejected first, before the cheques list is even
            // checked.
            if(configuracao.Conta.CentroCusto == null)
            {
                throw new RegraDeNegocioException("Conta de receita não pode ser usada para lançamento de título de pagamento");
            }

            if(cheques == null || cheques.Count == 0)
            {
                throw new RegraDeNegocioException("Não há registros para importar");
            }

            // The duplicate check uses only the first cheque's first title number; other rows are
            // not checked, and a null number counts as not existing.
            if (this.ExisteTitulo(cheques[0].Titulos[0].NumeroTitulo))
            {
                throw new RegraDeNegocioException("Já existe lançamento para esta competência");
            }

            var titulosParaSeremDigitados = new List<Titulo>();
            foreach (var cheque in cheques)
            {
                var titulo = new Titulo();
                titulo.Filial = FilialSingleton.Instancia.FilialLogada;
                // Only CpfCnpj and RazaoSocial are filled; this Pessoa is replaced by a database
                // entity during the synchronization passes.
                titulo.Pessoa = new Pessoa()
                {
                    CpfCnpj = cheque.Titulos[0].Pessoa.CpfCnpj.LimparEspacosEPontuacao()
                };
                titulo.Pessoa.RazaoSocial = cheque.Titulos[0].Pessoa.RazaoSocial;
                titulo.NotaFiscal = cheque.Titulos[0].NotaFiscal;
                titulo.Documento = cheque.Titulos[0].Documento;
                titulo.NumeroTitulo = cheque.Titulos[0].NumeroTitulo;
                titulo.DataEmissao = configuracao.DataEmissao;
                titulo.DataVencimento = configuracao.DataVencimento;
                titulo.Valor = cheque.Valor;
                titulo.Parcela = 1;
                titulo.Parcelas = 1;
                titulo.Historico = cheque.Titulos[0].Historico;
                titulo.Destinatario = configuracao.Destinatario;
                titulo.Classificacao = Classificacao.Pagamento;
                titulo.ClassificacaoContabil = configuracao.ClassificacaoContabil;
                titulo.Imovel = configuracao.Imovel;
                // Titles are created already Quitado, matching the full-value settlement added
                // next.
                titulo.Situacao = SituacaoTitulo.Quitado;
                titulo.Baixas = new List<Baixa>();

                // The settlement gets a bank entry only when both ContaBancaria and Historico are
                // configured; otherwise it is added without one.
                if(configuracao.ContaBancaria != null && configuracao.Historico != null)
                {
                    titulo.AdicionarBaixaComLancamentoBancario(configuracao.DataEmissao, titulo.Valor, 0, 0,
                    configuracao.ContaBancaria, configuracao.Historico, titulo.NumeroTitulo, titulo.Historico, null, SegurancaSingleton.Instancia.CurrentUser.Id);
                }
                else
                {
                    titulo.AdicionarBaixaSemLancamentoBancario(configuracao.DataEmissao, titulo.Valor, 0, 0, SegurancaSingleton.Instancia.CurrentUser.Id);
                }
                
                // One cost line carries the whole title value into the configured account, result
                // center and Safra.
                var custo = new Custo();
                custo.Titulo = titulo;
                custo.Valor = titulo.Valor;
                custo.Conta = configuracao.Conta;
                custo.CentroResultado = configuracao.CentroResultado;
                custo.Safra = configuracao.Safra;
                titulo.Custos = new List<Custo>() { custo };

                titulosParaSeremDigitados.Add(titulo);
            }

            // Order matters: the CPF pass saves new persons, which the second pass then finds by
            // querying the database.
            this.SincronizarCadastroPessoasPorCPF(titulosParaSeremDigitados);
            this.SincronizarCadastroPessoasPorRazaoSocial(titulosParaSeremDigitados);

            var comandoPersistirTitulo = new ComandoPersistirTitulo();
            comandoPersistirTitulo.PersistirTituloAvulsoNovoEmLote(titulosParaSeremDigitados);

            return titulosParaSeremDigitados.Count;
        }
        
        /// <summary>
        /// Uses its own context. Local is searched first so two rows for the same person share one
        /// new Pessoa: the first row adds it, the second finds it in Local. A non-empty CpfCnpj
        /// matches by CPF; an empty one matches a Local person with null CpfCnpj and the same
        /// RazaoSocial.
        /// </summary>
        private void SincronizarCadastroPessoasPorCPF(IList<Titulo> titulos)
        {
            using (var context = EllevioContext.Default())
            {
                foreach (var titulo in titulos)
                {
                    Pessoa pessoaDb = context.Pessoas.Local.FirstOrDefault(p => titulo.Pessoa.CpfCnpj.Length > 0
                            ? titulo.Pessoa.CpfCnpj.Equals(p.CpfCnpj)
                            : p.CpfCnpj == null && p.RazaoSocial == titulo.Pessoa.RazaoSocial)
                        ?? context.Pessoas.Where(p => p.CpfCnpj.Equals(titulo.Pessoa.CpfCnpj)).FirstOrDefault();

                    // New persons are Fisica and Ativo, with both municipality ids taken from the
                    // logged branch; an empty CpfCnpj is stored as null.
                    if (pessoaDb == null)
                    {
                        pessoaDb = new Pessoa();
                        pessoaDb.Tipo = TipoPessoa.Fisica;
                        pessoaDb.MunicipioId = FilialSingleton.Instancia.FilialLogada.MunicipioId;
                        pessoaDb.MunicipioCobrancaId = FilialSingleton.Instancia.FilialLogada.MunicipioId;
                        pessoaDb.RazaoSocial = titulo.Pessoa.RazaoSocial;
                        pessoaDb.NomeFantasia = titulo.Pessoa.RazaoSocial;

                        if(titulo.Pessoa.CpfCnpj.Length > 0)
                        {
                            pessoaDb.CpfCnpj = titulo.Pessoa.CpfCnpj;
                        }
                        else
                        {
                            pessoaDb.CpfCnpj = null;
                        }
                        pessoaDb.Situacao = SituacaoPessoa.Ativo;
                        context.Pessoas.Add(pessoaDb);
                    }

                    titulo.Pessoa = pessoaDb;
                }

                // A single SaveChanges inserts all new persons after the loop.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Runs in a fresh context so each title ends up referencing a Pessoa loaded from the
        /// database; throws, naming the title number, when no person is found.
        /// </summary>
        private void SincronizarCadastroPessoasPorRazaoSocial(IList<Titulo> titulos)
        {
            using (var context = EllevioContext.Default())
            {
                foreach (var titulo in titulos)
                {
                    // A null CpfCnpj, which the first pass stores for empty ones, skips the CPF
                    // query; an unmatched CPF also falls through to the RazaoSocial lookup.
                    Pessoa pessoaDb = titulo.Pessoa.CpfCnpj == null ? null
                        : context.Pessoas.Where(p => p.CpfCnpj.Equals(titulo.Pessoa.CpfCnpj)).FirstOrDefault();

                    if(pessoaDb != null)
                    {
                        titulo.Pessoa = pessoaDb;
                        continue;
                    }

                    pessoaDb = context.Pessoas.Where(p => p.RazaoSocial.Equals(titulo.Pessoa.RazaoSocial) && p.CpfCnpj == null).FirstOrDefault();

                    if (pessoaDb == null)
                    {
                        throw new RegraDeNegocioException("Não foi possível encontrar o cadastro de pessoa associado ao título " + titulo.NumeroTitulo);
                    }

                    titulo.Pessoa = pessoaDb;
                }
            }
        }

        private bool ExisteTitulo(string numeroTitulo)
        {
            if(numeroTitulo != null)
            {
                using (var context = EllevioContext.Default())
                {
                    var titulo = context.Titulos.Where(t => t.NumeroTitulo.Equals(numeroTitulo)).FirstOrDefault();

                    if (titulo != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}

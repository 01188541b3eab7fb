/*
 * Turns an Excel file into LancamentoElmeza entries. LerPlanilha converts the file to a DataTable
 * and keeps only rows that pass a date, CPF/CNPJ and amount test. It maps fixed column positions
 * onto each entry, then matches the entry against the given origin relations and people. A missing
 * origin marks the entry Erro, and a missing person only leaves PessoaId untouched. No state is
 * kept between calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;

namespace ELLEVIO.Business.Contabilidade.Integracao.Elmeza
{
    public sealed class LeitorPlanilhaElmeza
    {
        /// <summary>
        /// Returns one entry per qualifying row, in sheet order, or an empty list when none
        /// qualify. Entries with no matching origin are still returned, marked Erro.
        /// </summary>
        public IList<LancamentoElmeza> LerPlanilha(string arquivoExcel, IList<RelacaoOrigemElmeza> listaOrigens, IList<Pessoa> listaPessoas)
        {
            List<LancamentoElmeza> listaLancamentos = new List<LancamentoElmeza>();

            foreach (DataRow linha in arquivoExcel.ToDataTable().Rows)
            {
                // All three tests must pass. Column 1 is stripped of spaces and punctuation before
                // the CPF and CNPJ checks. A row with zero in both columns 20 and 21 is dropped.
                if (linha[3].IsDateTime() //quarta coluna é uma data
                    && (linha[1].ToStringOrEmpty()  // segunda coluna é um CNPJ/CPF de pessoa
                        .LimparEspacosEPontuacao()
                        .IsCPF() || linha[1].ToStringOrEmpty().LimparEspacosEPontuacao()
                            .IsCNPJ())
                    && (linha[21].ToDecimalOrZero() != 0
                        || linha[20].ToDecimalOrZero() != 0))
                {
                    var lancamento = new LancamentoElmeza();
                    // Starts as Pendente. The origin check below may change it to Erro.
                    lancamento.Situacao = SituacaoIntegracao.Pendente;
                    lancamento.PessoaCpfCnpj = linha[1].ToStringOrEmpty();
                    lancamento.PessoaRazaoSocial = linha[0].ToStringOrEmpty();
                    lancamento.Data = linha[4].ToDateTime();

                    // With text in column 10, the number is the trimmed grouping title, a slash
                    // and the column 11 installment: "A12 " and 3 give "A12/3". Otherwise column
                    // 8, trimmed, is used.
                    if (linha[10].ToStringOrEmpty().Length > 0)
                        lancamento.NumeroTitulo =
                            $"{linha[10].ToStringOrEmpty().Trim()}/{linha[11].ToIntOrZero()}"; //Título agrupador
                    else
                        lancamento.NumeroTitulo = linha[8].ToStringOrEmpty().Trim(); // Número

                    lancamento.Parcela = linha[11].ToIntOrZero();
                    lancamento.TipoDocumento = linha[12].ToStringOrEmpty();
                    lancamento.Historico = linha[14].ToStringOrEmpty();
                    lancamento.CodigoLancamento = linha[5].ToIntOrZero();
                    lancamento.CodigoCusto = linha[15].ToIntOrZero();
                    lancamento.CodigoGrupo = linha[17].ToIntOrZero();
                    lancamento.CodigoOrigem = linha[18].ToIntOrZero();
                    lancamento.DescricaoOrigem = linha[19].ToStringOrEmpty();
                    lancamento.ValorReceita = linha[21].ToDecimalOrZero();
                    lancamento.ValorDespesa = linha[20].ToDecimalOrZero();
                    // Only revenue decides the type. Revenue 50 with expense 20 gives Receita.
                    // Revenue 0 with expense 20 gives Despesa, and so does revenue -5.
                    lancamento.TipoLancamento = lancamento.ValorReceita > 0 ? TipoLancamentoElmeza.Receita : TipoLancamentoElmeza.Despesa;
                    lancamento.TipoDocumentoLcdpr = lancamento.ConverterParaDocumentoLcdpr();

                    // Must follow the Pendente assignment, because a missing relation overwrites
                    // the state with Erro.
                    VerificarRelacionamentoPlanoContas(lancamento, listaOrigens);
                    ProcurarParticipante(lancamento, listaPessoas);
                    listaLancamentos.Add(lancamento);
                }
            }

            return listaLancamentos;
        }

        private void VerificarRelacionamentoPlanoContas(LancamentoElmeza lancamento, IList<RelacaoOrigemElmeza> listaOrigens)
        {
            // Both group and origin must match. If the list holds duplicates, the first match
            // wins.
            var origem = listaOrigens
                .Where(x => x.GrupoId == lancamento.CodigoGrupo && x.OrigemId == lancamento.CodigoOrigem)
                .FirstOrDefault();
            if (origem != null)
            {
                lancamento.RelacaoOrigemXPlano = origem;
            }
            else
            {
                lancamento.Situacao = SituacaoIntegracao.Erro;
            }
        }

        private void ProcurarParticipante(LancamentoElmeza lancamento, IList<Pessoa> listaPessoas)
        {
            // PessoaCpfCnpj keeps the sheet's formatting, so it is cleaned here before the exact
            // comparison with Pessoa.CpfCnpj. Only the first matching person is used.
            var cpfCnpj = lancamento.PessoaCpfCnpj.ToStringOrEmpty().LimparEspacosEPontuacao();
            var pessoa = listaPessoas.Where(x => x.CpfCnpj == cpfCnpj).FirstOrDefault();
            if (pessoa != null)
            {
                lancamento.PessoaId = pessoa.PessoaId;
            }
        }
    }
}

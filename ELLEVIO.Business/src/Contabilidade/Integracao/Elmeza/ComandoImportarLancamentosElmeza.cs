/*
 * Turns Elmeza import rows into debit/credit accounting postings for the logged branch. Executar
 * only posts rows whose status is Pendente, which ValidarLancamentos sets by checking postings
 * already saved in the same month, so validation is expected to run first. Executar then creates
 * any missing people by CPF/CNPJ and fills each row's PessoaId. It builds a posting pair per
 * pending row through GerarLancamentoContabil and derives an optional LCDPR statement line from
 * whichever side holds the LCDPR fields. Finally it persists the pairs in batches of 50 while
 * reporting progress; the constructor's configuration supplies the bank accounts and property
 * stamped on the postings.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Shared.Services;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ELLEVIO.Business.Contabilidade.Integracao.Elmeza
{
  public sealed class ComandoImportarLancamentosElmeza
  {
    /// <summary>
    /// Supplies the accounting bank account, the LCDPR bank account and its type, and the Imovel
    /// used by every posting this command builds.
    /// </summary>
    private readonly ConfiguracaoImportacaoElmeza _configuracao;
    public ComandoImportarLancamentosElmeza(ConfiguracaoImportacaoElmeza configuracao) =>
      _configuracao = configuracao;

    /// <summary>
    /// Throws when the list is empty. jaExistentes is total minus imported, so it counts every
    /// entry not Pendente, not only those marked Importado.
    /// </summary>
    public (int importados, int jaExistentes, int pessoasCriadas) Executar(
      IList<LancamentoElmeza> lancamentos, IList<RelacaoContaBancariaXPlanoConta> contasXPlano, IRibbonStateManager stateManager)
    {
      AdvancedStopwatch stopwatch = AdvancedStopwatch.StartNew();

      var totalArquivo = lancamentos.Count;
      var quantidadeNoLote = 0;
      var quantidadeImportado = 0;

      if (lancamentos.Count == 0)
      {
        throw new RegraDeNegocioException("Não há registros para importar");
      }

      stateManager.UpdateProgress("Processando: sincronizando cadastro de pessoas", 0);
      // Must run before the posting loop: GerarLancamentoContabil copies each row's PessoaId,
      // which this call fills in for every row, pending or not.
      var pessoasCriadas = SincronizarCadastroPessoas(lancamentos);

      stopwatch.RegisterMeasure("Sincronizar cadastro de pessoas");
      var controladorLancamentoContabil = new ControladorLancamentoContabil();

      // Holds the finished batches; all pairs are built before any is persisted, so an error while
      // building leaves no postings saved.
      var lancamentosParaGravar = new List<List<ParLancamentoContabilLcdprDto>>();
      var lancamentosParaGravarLote = new List<ParLancamentoContabilLcdprDto>();

      for (var i = 0; i < lancamentos.Count; i++)
      {
        var lancamentoElmeza = lancamentos[i];
        // Entries not Pendente are only marked Ignorado and produce no posting.
        if (lancamentoElmeza.Situacao != SituacaoIntegracao.Pendente)
        {
          // When the final row is skipped the open batch is still flushed, so rows gathered since
          // the last full batch are saved too.
          if(i == lancamentos.Count - 1)
          {
            lancamentosParaGravar.Add(lancamentosParaGravarLote);
          }

          lancamentoElmeza.Situacao = SituacaoIntegracao.Ignorado;
          continue;
        }

        var lancamentosContabeis = GerarLancamentoContabil(lancamentoElmeza, contasXPlano);
        // The statement line follows the side that received the LCDPR fields: the debit when its
        // account is LCDPR-enabled, otherwise the credit; when neither is, GerarLancamentoLCDPR
        // finds no Imovel and returns null.
        var demonstrativoLCDPR = lancamentosContabeis.debito.ContaContabil.HabilitaLcdpr
          ? GerarLancamentoLCDPR(lancamentosContabeis.debito)
          : GerarLancamentoLCDPR(lancamentosContabeis.credito);

        lancamentosParaGravarLote.Add(new ParLancamentoContabilLcdprDto
        {
          Debito = lancamentosContabeis.debito
        , Credito = lancamentosContabeis.credito
        , Demonstrativo = demonstrativoLCDPR
        , LancamentoElmeza = lancamentoElmeza
        });

        quantidadeNoLote++;
        quantidadeImportado++;

        // Example: 120 pending rows give batches of 50, 50 and 20, the last closed by the
        // final-index check; progress then reports 33%, 66% and 100%.
        if (quantidadeNoLote == 50 || i == lancamentos.Count - 1)
        {
          lancamentosParaGravar.Add(lancamentosParaGravarLote);
          lancamentosParaGravarLote = new List<ParLancamentoContabilLcdprDto>();
          quantidadeNoLote = 0;
        }
      }

      // Reused as a count of persisted batches to drive the progress percentage.
      quantidadeNoLote = 0;
      foreach (var lancamentosLote in lancamentosParaGravar)
      {
        // Each batch is saved by one call, so progress advances per batch, not per row.
        controladorLancamentoContabil.PersitirPartidaDobradaDeImportacaoElmezaEmLote(lancamentosLote);

        quantidadeNoLote++;

        AtualizarProgresso(quantidadeNoLote, lancamentosParaGravar.Count, stateManager);
      }

      stopwatch.RegisterMeasure("Gerar lançamentos contábeis e LCDPR");
      stopwatch.Print();

      return (quantidadeImportado, totalArquivo - quantidadeImportado, pessoasCriadas);
    }

    /// <summary>
    /// Marks each row not already Erro as Importado, linking the matched posting, or as Pendente.
    /// Existing postings are searched only for the logged branch, with an import key, inside the
    /// calendar month of the first row, so rows from other months never match and stay Pendente. An
    /// empty list does nothing.
    /// </summary>
    public void ValidarLancamentos(IList<LancamentoElmeza> planilha)
    {
      if (planilha.Count == 0)
      {
        return;
      }

      // DaysInMonth gives the last day, so a 30-day month spans days 1 to 30.
      var dataInicial = new DateTime(year: planilha[0].Data.Year, month: planilha[0].Data.Month, day: 1);
      var dataFinal = new DateTime(year: planilha[0].Data.Year, month: planilha[0].Data.Month, day: DateTime.DaysInMonth(planilha[0].Data.Year, planilha[0].Data.Month));

      // Materialized once so the per-row matching below runs in memory instead of issuing a query
      // per row.
      var lancamentosJaImportados = new ControladorLancamentoContabil()
        .Consultar()
        .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId && (x.Data >= dataInicial && x.Data <= dataFinal) && x.ChaveImportacaoElmeza != null)
        .OrderBy(x => x.ParticipanteId)
        .ThenBy(x => x.NumeroDocumento)
        .ToList();

      foreach (var lancamento in planilha)
      {
        // Entries already flagged Erro keep that status.
        if (lancamento.Situacao != SituacaoIntegracao.Erro)
        {
          // Takes the expense amount when positive, otherwise the income amount; a match needs the
          // key, this amount and the exact date to agree.
          var valor = lancamento.ValorDespesa > 0 ? lancamento.ValorDespesa : lancamento.ValorReceita;
          var lancamentoJaIntegrado = lancamentosJaImportados.Where(x => x.ChaveImportacaoElmeza == lancamento.Chave && x.Valor == valor && x.Data == lancamento.Data).FirstOrDefault();

          if (lancamentoJaIntegrado == null)
          {
            lancamento.Situacao = SituacaoIntegracao.Pendente;
          }
          else
          {
            lancamento.Situacao = SituacaoIntegracao.Importado;
            // Keeps the id of the matched posting on the row.
            lancamento.LancamentoContabilId = lancamentoJaIntegrado.LancamentoId;
          }
        }
      }
    }

    private void AtualizarProgresso(int posicao, int total, IRibbonStateManager stateManager)
    {
      int porcentagem;
      // Decimal division avoids integer truncation to 0; batch 3 of 4 gives 0.75 × 100 = 75. total
      // is at least 1 here because the caller only reports while looping over existing batches.
      porcentagem = (int)(((decimal)posicao / total) * 100);
      stateManager.UpdateProgress($"Processando: {porcentagem}% concluído", porcentagem);
    }

    /// <summary>
    /// Builds a debit and a credit posting sharing amount, date, history, document and participant,
    /// with accounts taken from the row's RelacaoOrigemXPlano. The bank side (debit for Receita,
    /// credit for Despesa) switches to the account linked to the configured bank account when the
    /// list has one. Then at most one side gets the LCDPR fields and the other has them cleared, so
    /// GerarLancamentoLCDPR reads them from a single posting.
    /// </summary>
    private (LancamentoContabil debito, LancamentoContabil credito) GerarLancamentoContabil(LancamentoElmeza lancamento, IList<RelacaoContaBancariaXPlanoConta> relacaoContasXPlano)
    {
      var lancamentoDebito = new LancamentoContabil();

      lancamentoDebito.Filial = FilialSingleton.Instancia.FilialLogada;
      lancamentoDebito.Data = lancamento.Data;
      lancamentoDebito.Fechamento = "N";
      lancamentoDebito.ContaBancaria = _configuracao.ContaBancariaParaContabilidade;
      lancamentoDebito.Sinal = "D";
      lancamentoDebito.Valor = lancamento.TipoLancamento == TipoLancamentoElmeza.Despesa
        ? lancamento.ValorDespesa
        : lancamento.ValorReceita;
      lancamentoDebito.Historico = lancamento.RelacaoOrigemXPlano.Historico;
      lancamentoDebito.ContaContabil = lancamento.RelacaoOrigemXPlano.ContaParaDebitar;
      lancamentoDebito.TipoDocumento = lancamento.TipoDocumentoLcdpr;
      lancamentoDebito.NumeroDocumento = lancamento.NumeroTitulo;
      lancamentoDebito.Participante = new Pessoa { PessoaId = lancamento.PessoaId };
      // Complemento is the history description cut to 500 characters, or empty when the
      // description is null.
      lancamentoDebito.Complemento = StringExtensions.SecureSubstring(lancamentoDebito.Historico.Descricao ?? "", 500);
      lancamentoDebito.ChaveImportacaoElmeza = lancamento.Chave;

      //Se for lançar um Débito, o crédito será a conta bancária
      if(lancamento.TipoLancamento == TipoLancamentoElmeza.Receita)
      {
        var contaVinculadaABancoDebito = relacaoContasXPlano.Where(x => x.ContaBancaria.ContaId == lancamentoDebito.ContaBancaria.ContaId).FirstOrDefault();
        if (contaVinculadaABancoDebito != null)
        {
          lancamentoDebito.ContaContabil = contaVinculadaABancoDebito.ContaContabil;
        }
      }

      var lancamentoCredito = new LancamentoContabil();
      lancamentoCredito.Filial = FilialSingleton.Instancia.FilialLogada;
      lancamentoCredito.Data = lancamento.Data;
      lancamentoCredito.Fechamento = "N";
      lancamentoCredito.ContaBancaria = _configuracao.ContaBancariaParaContabilidade;
      lancamentoCredito.Sinal = "C";
      lancamentoCredito.Valor = lancamento.TipoLancamento == TipoLancamentoElmeza.Despesa
        ? lancamento.ValorDespesa
        : lancamento.ValorReceita;
      lancamentoCredito.Historico = lancamento.RelacaoOrigemXPlano.Historico;
      lancamentoCredito.ContaContabil = lancamento.RelacaoOrigemXPlano.ContaParaCreditar;
      lancamentoCredito.TipoDocumento = lancamento.TipoDocumentoLcdpr;
      lancamentoCredito.NumeroDocumento = lancamento.NumeroTitulo;
      lancamentoCredito.Participante = new Pessoa { PessoaId = lancamento.PessoaId };
      lancamentoCredito.Complemento = StringExtensions.SecureSubstring(lancamentoCredito.Historico.Descricao ?? "", 500);
      lancamentoCredito.ChaveImportacaoElmeza = lancamento.Chave;

      if (lancamento.TipoLancamento == TipoLancamentoElmeza.Despesa)
      {
        // Matches on the debit posting's bank account, which still equals the configured
        // accounting account here because the LCDPR block below, which may null or replace it, has
        // not run yet.
        var contaVinculadaABancoCredito = relacaoContasXPlano.Where(x => x.ContaBancaria.ContaId == lancamentoDebito.ContaBancaria.ContaId).FirstOrDefault();
        if (contaVinculadaABancoCredito != null)
        {
          lancamentoCredito.ContaContabil = contaVinculadaABancoCredito.ContaContabil;
        }
      }

      // The debit side wins when both accounts are LCDPR-enabled; when neither is, both sides keep
      // their bank account and no Imovel, so no statement line is produced.
      if (lancamentoDebito.ContaContabil.HabilitaLcdpr)
      {
        lancamentoDebito.Imovel = _configuracao.Imovel;
        // Cash entries carry no bank account; otherwise the LCDPR bank account is used with the
        // ContaBancaria form.
        if (_configuracao.TipoContaBancariaParaLCDPR == ETipoContaBancariaLCDPR.NumerarioEmTransito)
        {
          lancamentoDebito.ContaBancaria = null;
          lancamentoDebito.FormaPagamentoRecebimento = FormaPagamentoRecebimentoDemonstrativo.Especie;
        }
        else
        {
          lancamentoDebito.ContaBancaria = _configuracao.ContaBancariaParaLCDPR;
          lancamentoDebito.FormaPagamentoRecebimento = FormaPagamentoRecebimentoDemonstrativo.ContaBancaria;
        }
        // Despesa rows become DespesasDeCusteioInvestimento and every other type becomes
        // ReceitaAtividadeRural.
        lancamentoDebito.TipoLancamento = lancamento.TipoLancamento == TipoLancamentoElmeza.Despesa ? TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento : TipoLancamentoDemonstrativo.ReceitaAtividadeRural;

        lancamentoCredito.Imovel = null;
        lancamentoCredito.ContaBancaria = null;
        lancamentoCredito.FormaPagamentoRecebimento = null;
        lancamentoCredito.TipoLancamento = null;
      }
      else if (lancamentoCredito.ContaContabil.HabilitaLcdpr)
      {
        lancamentoCredito.Imovel = _configuracao.Imovel;
        if (_configuracao.TipoContaBancariaParaLCDPR == ETipoContaBancariaLCDPR.NumerarioEmTransito)
        {
          lancamentoCredito.ContaBancaria = null;
          lancamentoCredito.FormaPagamentoRecebimento = FormaPagamentoRecebimentoDemonstrativo.Especie;
        }
        else
        {
          lancamentoCredito.ContaBancaria = _configuracao.ContaBancariaParaLCDPR;
          lancamentoCredito.FormaPagamentoRecebimento = FormaPagamentoRecebimentoDemonstrativo.ContaBancaria;
        }
        lancamentoCredito.TipoLancamento = lancamento.TipoLancamento == TipoLancamentoElmeza.Despesa ? TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento : TipoLancamentoDemonstrativo.ReceitaAtividadeRural;

        lancamentoDebito.Imovel = null;
        lancamentoDebito.ContaBancaria = null;
        lancamentoDebito.FormaPagamentoRecebimento = null;
        lancamentoDebito.TipoLancamento = null;
      }

      return (lancamentoDebito, lancamentoCredito);
    }

    /// <summary>
    /// Returns null unless the posting carries an Imovel, which only the LCDPR block of
    /// GerarLancamentoContabil sets. The two .Value reads require FormaPagamentoRecebimento and
    /// TipoDocumento; the first is always set on that path, and the second comes from the row's
    /// TipoDocumentoLcdpr.
    /// </summary>
    private Demonstrativo GerarLancamentoLCDPR(LancamentoContabil lancamento)
    {
      if(lancamento.Imovel == null)
      {
        return null;
      }

      var demonstrativoLCDPR = new Demonstrativo();

      demonstrativoLCDPR.Imovel = lancamento.Imovel;
      demonstrativoLCDPR.Data = lancamento.Data;
      demonstrativoLCDPR.NumeroDocumento = lancamento.NumeroDocumento;
      // The statement history is the complement cut further to 255 characters.
      demonstrativoLCDPR.Historico = lancamento.Complemento.SecureSubstring(255);
      demonstrativoLCDPR.Participante = lancamento.Participante;
      demonstrativoLCDPR.FormaPagamentoRecebimento = lancamento.FormaPagamentoRecebimento.Value;
      demonstrativoLCDPR.ContaBancaria = lancamento.ContaBancaria;
      // Postings from GerarLancamentoContabil carry only the first two types; a type matching no
      // case sets neither a statement type nor an amount.
      switch (lancamento.TipoLancamento)
      {
        case TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento:
          demonstrativoLCDPR.TipoLancamento = TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento;
          // Payments fill the outgoing amount. Both kinds of receipt fill the incoming
          // amount.
          demonstrativoLCDPR.ValorSaida = lancamento.Valor;
          break;

        case TipoLancamentoDemonstrativo.ReceitaAtividadeRural:
          demonstrativoLCDPR.TipoLancamento = TipoLancamentoDemonstrativo.ReceitaAtividadeRural;
          demonstrativoLCDPR.ValorEntrada = lancamento.Valor;
          break;

        case TipoLancamentoDemonstrativo.ReceitaProdutosEntregueAdiantamento:
          demonstrativoLCDPR.TipoLancamento = TipoLancamentoDemonstrativo.ReceitaProdutosEntregueAdiantamento;
          demonstrativoLCDPR.ValorEntrada = lancamento.Valor;
          break;
      }
      demonstrativoLCDPR.TipoDocumento = lancamento.TipoDocumento.Value;
      // Links the statement back to the posting it came from.
      demonstrativoLCDPR.Lancamento = lancamento;

      return demonstrativoLCDPR;
    }

    /// <summary>
    /// Sincroniza cadastro de pessoas a partir de CNPJ. Caso não exista, cria Pessoa automaticamente
    /// </summary>
    /// <param name="lancamentos"></param>
    /// <returns>Quantidade de Pessoas criadas</returns>
    private int SincronizarCadastroPessoas(IList<LancamentoElmeza> lancamentos)
    {
      int pessoasCriadas = 0;

      // One context serves the whole loop.
      using (var context = EllevioContext.Default())
      {
        foreach (var lancamento in lancamentos)
        {
          var cpfCnpj = DocumentExtensions.LimparEspacosEPontuacao(lancamento.PessoaCpfCnpj);
          // Compares the stored CpfCnpj with the cleaned document, the same form that new people
          // are saved with below.
          var pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(cpfCnpj)).FirstOrDefault();

          if (pessoa == null)
          {
            // New people are always created as legal entities in the logged branch's municipality,
            // with the company name reused as trade name.
            pessoa = new Pessoa();
            pessoa.Tipo = TipoPessoa.Juridica;
            pessoa.MunicipioId = FilialSingleton.Instancia.FilialLogada.MunicipioId;
            pessoa.MunicipioCobrancaId = FilialSingleton.Instancia.FilialLogada.MunicipioId;
            pessoa.RazaoSocial = lancamento.PessoaRazaoSocial;
            pessoa.NomeFantasia = lancamento.PessoaRazaoSocial;
            pessoa.CpfCnpj = DocumentExtensions.LimparEspacosEPontuacao(lancamento.PessoaCpfCnpj);
            pessoa.Situacao = SituacaoPessoa.Ativo;

            context.Pessoas.Add(pessoa);
            // Saving each new person at once assigns PessoaId immediately and lets a later row
            // with the same document find this person instead of creating a second one.
            context.SaveChanges();
            pessoasCriadas++;
          }

          // Set for every row, including rows that are not Pendente.
          lancamento.PessoaId = pessoa.PessoaId;
        }
      }

      return pessoasCriadas;
    }
  }
}

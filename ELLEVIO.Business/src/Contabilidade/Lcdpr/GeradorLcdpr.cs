/*
 * Builds a pipe-delimited text file for a rural producer and checks its data as it goes.
 * GerarArquivo calls one method per record group in a fixed order: 0000, 0010, 0030, 0040 with its
 * 0045 lines, 0050, Q100 with its Q200 summaries, then 9999. Each method appends CRLF-terminated
 * lines to an in-memory list, which is finally joined into ArquivoLcdprString. Header data comes
 * from the logged-in branch, and the other data comes from the property, third-party, bank-account
 * and entry controllers. Data problems do not stop generation; they are collected in Pendencias,
 * and a non-empty list makes GerarArquivo return false.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Lcdpr;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ELLEVIO.Business.Contabilidade.Lcdpr
{
    public class GeradorLcdpr
    {
        /// <summary>
        /// Holds the file as one string per record, in write order. Each entry already ends with
        /// FINAL_LINHA, so joining them needs no separator. Its Count is the line total that 9999
        /// reports.
        /// </summary>
        private IList<string> ArquivoLcdprLista { get; set; }
        public string ArquivoLcdprString { get; private set; }
        /// <summary>
        /// Data problems found while writing records, as (record field, offending value, message)
        /// triples. A problem leaves the field empty or filled in but does not stop the file.
        /// </summary>
        public IList<Pendencia> Pendencias { get; private set; }
        /// <summary>
        /// Maps a person id on an entry to a participant whose CPF/CNPJ replaces the entry's own
        /// document in Q100.
        /// </summary>
        public IList<RelacaoPessoaXParticipante> PessoasXParticipantes { get; private set; }

        /// <summary>
        /// Every record ends with CR+LF. The 9999 count relies on one list entry per line, but 0045
        /// lines share a list entry with their 0040 line.
        /// </summary>
        private string FINAL_LINHA = "\r\n";

        public GeradorLcdpr()
        {
            ArquivoLcdprLista = new List<string>();
        }

        /// <summary>
        /// Returns true only when no problem was recorded. The file string is built either way, so
        /// callers can show Pendencias alongside a partial file. A legal-entity branch makes
        /// Registro_0000 throw before any line is added.
        /// </summary>
        public bool GerarArquivo(DateTime dataInicial, DateTime dataFinal,
            LcdprIndicadorInicioPeriodo indicadorInicio, LcdprIndicadorSituacaoEspecial indicadorSituacao,
            DateTime? dataSituacaoEspecial, LcdprFormaApuracao formaApuracao,
            IList<RelacaoPessoaXParticipante> pessoasXParticipantes)
        {
            // Pendencias is reset before the record methods run, because AdicionarPendencia reads
            // it for duplicate checks.
            Pendencias = new List<Pendencia>();
            ArquivoLcdprString = string.Empty;
            // Kept in a property because Registro_Q100 looks participants up here for every entry.
            PessoasXParticipantes = pessoasXParticipantes;

            Registro_0000(dataInicial, dataFinal, indicadorInicio, indicadorSituacao, dataSituacaoEspecial, formaApuracao);
            Registro_0010(formaApuracao);
            Registro_0030();
            Registro_0040();
            Registro_0050();
            Registro_Q100(dataInicial, dataFinal);

            // Must stay the last record written, because its count field is taken from the size of
            // ArquivoLcdprLista at this point.
            Registro_9999();
            
            StringBuilder arquivoSB = new StringBuilder();
            foreach (string registro in ArquivoLcdprLista)
            {
                arquivoSB.Append(registro);
            }
            ArquivoLcdprString = arquivoSB.ToString();

            // Each problem triple counts once because AdicionarPendencia skips exact duplicates.
            return this.Pendencias.Count == 0;
        }

        private void AdicionarRegistro(string registro)
        {
            ArquivoLcdprLista.Add(registro);
        }

        /// <summary>
        /// Adds the problem only if no existing entry has the same record, content and message. For
        /// example, several properties in the same municipality with no IBGE code produce a single
        /// 0040.COD_MUN entry.
        /// </summary>
        private void AdicionarPendencia(string registro, string conteudo, string mensagem)
        {
            if (Pendencias.Where(p => p.Registro.Equals(registro) && p.Conteudo.Equals(conteudo) && p.Mensagem.Equals(mensagem)).FirstOrDefault() == null)
            {
                Pendencias.Add(new Pendencia(registro, conteudo, mensagem));
            }
        }

        /// <summary>
        /// Header record with layout tag, branch CPF, name, period indicators and period dates. The
        /// apuracao parameter is not written here; 0010 carries it.
        /// </summary>
        private void Registro_0000(DateTime dataInicial, DateTime dataFinal, LcdprIndicadorInicioPeriodo indicadorInicio, LcdprIndicadorSituacaoEspecial indicadorSituacao, DateTime? dataSituacaoEspecial, LcdprFormaApuracao apuracao)
        {
            var registro = new StringBuilder();

            registro.Append("0000|");
            registro.Append("LCDPR|");
            registro.Append("0013|");

            // The record only supports individuals, so a legal-entity branch aborts the whole
            // generation with a business-rule exception.
            if (FilialSingleton.Instancia.FilialLogada.Tipo == TipoPessoa.Juridica)
            {
                throw new ELLEVIO.Model.Exceptions.RegraDeNegocioException("Não é permitido a geração de LCDPR para pessoa jurídica");
            }

            registro.Append(FilialSingleton.Instancia.FilialLogada.CpfCnpj + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.RazaoSocial + "|");

            // Enum fields are written as their integer values.
            registro.Append(string.Format("{0}|", (int)indicadorInicio));
            registro.Append(string.Format("{0}|", (int)indicadorSituacao));

            // With a normal situation, the special-situation date field stays empty but keeps its
            // separator. Otherwise the nullable date is converted and written as ddMMyyyy.
            if (indicadorSituacao == LcdprIndicadorSituacaoEspecial.Normal)
            {
                registro.Append("|");
            }
            else
            {
                registro.Append(dataSituacaoEspecial.ToDateTime().ToString("ddMMyyyy") + "|");
            }
            registro.Append(dataInicial.ToString("ddMMyyyy") + "|");
            // The last field of a record has no trailing pipe, a pattern every record method
            // follows.
            registro.Append(dataFinal.ToString("ddMMyyyy"));

            registro.Append(this.FINAL_LINHA);

            AdicionarRegistro(registro.ToString());
        }

        private void Registro_0010(LcdprFormaApuracao apuracao)
        {
            // Single-field record carrying the integer value of the chosen calculation form.
            AdicionarRegistro(string.Format("0010|{0}{1}", (int)apuracao, FINAL_LINHA));
        }

        /// <summary>
        /// Branch address and contact record. A missing municipality code or e-mail is reported but
        /// the line is still written with that field empty.
        /// </summary>
        private void Registro_0030()
        {
            var registro = new StringBuilder();

            registro.Append("0030|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.Endereco + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.Numero + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.Complemento + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.Bairro + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.Municipio.Estado + "|");
            // Only a code of exactly 7 characters is written; any other length leaves the field
            // blank and records 0030.COD_MUN.
            if (FilialSingleton.Instancia.FilialLogada.Municipio.CodigoIBGE.Length != 7)
            {
                AdicionarPendencia("0030.COD_MUN", "", "Código do município inválido ou não informado para a filial");
                registro.Append("|");
            }
            else
            {
                registro.Append(FilialSingleton.Instancia.FilialLogada.Municipio.CodigoIBGE + "|");
            }
            registro.Append(FilialSingleton.Instancia.FilialLogada.Cep + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.Telefone + "|");
            // An empty or blank e-mail ends the line right after the phone separator, so the field
            // is present but empty.
            if (FilialSingleton.Instancia.FilialLogada.Email.Trim().Length == 0)
            {
                AdicionarPendencia("0030.EMAIL", "", "E-mail do contribuinte (filial) não informado");
                registro.Append(FINAL_LINHA);
            }
            else
            {
                registro.Append(FilialSingleton.Instancia.FilialLogada.Email + FINAL_LINHA);
            }

            AdicionarRegistro(registro.ToString());
        }

        /// <summary>
        /// Writes one 0040 line per property and, for shared properties whose shares add up, one
        /// 0045 line per third party. The 0040 line is added before the share checks, so it appears
        /// even when those checks fail.
        /// </summary>
        private void Registro_0040()
        {
            var imoveis = new ControladorImovel().Consultar().ToList();

            foreach (var imovel in imoveis)
            {
                var registro = new StringBuilder();

                registro.Append("0040|");
                // Property id is zero-padded to three digits, e.g. 7 becomes 007. The same code
                // links the 0045 lines and the Q100 entries to this property.
                registro.Append(imovel.ImovelId.ToString("000") + "|");
                registro.Append(imovel.Pais.Sigla + "|");
                registro.Append(imovel.Moeda.Sigla + "|");
                registro.Append(imovel.CAFIR + "|");
                // CAEPF is only written for individually exploited properties in Brazil. It must
                // be 14 characters long, or the field stays empty and a problem is recorded.
                if (imovel.TipoExploracao == TipoExploracao.ExploracaoIndividual && imovel.Pais.Sigla == "BR")
                {
                    if (imovel.CAEPF.Length != 14)
                    {
                        AdicionarPendencia("0040.CAEPF", "", "CAEPF não informado para o imóvel '" + imovel.Nome + "'");
                        registro.Append("|");
                    }
                    else
                    {
                        registro.Append(imovel.CAEPF + "|");
                    }
                }
                else
                {
                    registro.Append("|");
                }
                // Registration number is stripped of punctuation and spaces, e.g. 12.345.678-9
                // becomes 123456789.
                registro.Append(TirarEspacosEPontuacao(imovel.InscricaoEstadual) + "|");
                registro.Append(imovel.Nome + "|");
                registro.Append(imovel.Endereco + "|");
                registro.Append(imovel.Numero + "|");
                registro.Append(imovel.Complemento + "|");
                registro.Append(imovel.Bairro + "|");
                registro.Append(imovel.Municipio.Estado + "|");
                if (imovel.Municipio.CodigoIBGE.Length != 7)
                {
                    AdicionarPendencia("0040.COD_MUN", "", "Código do IBGE para o município '" + imovel.Municipio.Nome + " - " + imovel.Municipio.Estado + "' não informado");
                    registro.Append("|");
                }
                else
                {
                    registro.Append(imovel.Municipio.CodigoIBGE + "|");
                }
                registro.Append(imovel.Cep + "|");
                registro.Append(string.Format("{0}|", (int)imovel.TipoExploracao));
                // Share percentage written as digits with two implied decimals and padded to 5,
                // e.g. 100 becomes 10000 and 50 becomes 5000, then 05000.
                registro.Append(FormatarCampoNumerico(imovel.PercentualParticipacao).PadLeft(5, '0'));
                registro.Append(FINAL_LINHA);
                AdicionarRegistro(registro.ToString());

                // Validar percentual de participação
                if (imovel.TipoExploracao == TipoExploracao.ExploracaoIndividual)
                {
                    // An individually exploited property must be held at 100%; any other share
                    // only raises a problem.
                    if (imovel.PercentualParticipacao != 100)
                    {
                        AdicionarPendencia("0040.PARTICIPACAO", imovel.PercentualParticipacao.ToString(), 
                            string.Format("Percentual de participação para o imóvel '{0} - {1}'\n deve ser igual a 100%", imovel.ImovelId, imovel.Nome));
                    }
                }
                else
                {
                    if (imovel.PercentualParticipacao == 100)
                    {
                        AdicionarPendencia("0040.PARTICIPACAO", imovel.PercentualParticipacao.ToString("n2"), 
                            string.Format("Percentual de participação para o imóvel '{0} - {1}'\n deve ser inferior a 100% para imóveis que não são de exploração individual.", imovel.ImovelId, imovel.Nome));
                    }
                    else
                    {
                        // Loads all third parties and keeps those linked to this property, once
                        // per non-individual property with a share below 100.
                        var terceiros = new ControladorTerceiro().Consultar().Where(x => x.ImovelId == imovel.ImovelId).ToList();
                        // Owner share plus third-party shares, e.g. 60 + 25 = 85, which is below
                        // 100: a 0045.TERCEIRO problem is recorded and no 0045 line is written. A
                        // total of 100 or more writes the lines.
                        decimal soma = imovel.PercentualParticipacao + terceiros.Sum(x => x.Percentual);
                        if (soma < 100)
                        {
                            AdicionarPendencia("0045.TERCEIRO", soma.ToString("n2"),
                            string.Format("Percentual de participação inválido para o imóvel '{0} - {1}'. Verifique o percentual de participação dos terceiros para este imóvel.", imovel.ImovelId, imovel.Nome));
                        }
                        else
                        {
                            foreach (var terceiro in terceiros)
                            {
                                registro = new StringBuilder();

                                registro.Append("0045|");
                                // Each 0045 line repeats the property code, so it is tied to the
                                // 0040 line written just before it.
                                registro.Append(imovel.ImovelId.ToString("000") + "|");
                                registro.Append(string.Format("{0}|", (int)terceiro.Tipo));
                                registro.Append(terceiro.CpfCnpj + "|");
                                registro.Append(terceiro.Nome + "|");
                                registro.Append(FormatarCampoNumerico(terceiro.Percentual).PadLeft(5, '0'));
                                registro.Append(FINAL_LINHA);

                                AdicionarRegistro(registro.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one 0050 line per current account, using the account id as its three-digit code,
        /// which is what the Q100 lines refer to.
        /// </summary>
        private void Registro_0050()
        {
            // Only current accounts are listed (cash and cash in transit have the codes 000 and 999),
            // in bank order.
            var contas = new ELLEVIO.Business.Financeiro.ControladorContaBancaria().Consultar().
                Where(x => x.TipoContaLcdpr == TipoContaLcdpr.ContaCorrente).
                OrderBy(x => x.Banco.BancoId).
                ToList();

            foreach (var conta in contas)
            {
                var registro = new StringBuilder();

                registro.Append("0050|");
                registro.Append(conta.ContaId.ToString("000") + "|");
                registro.Append("BR|");
                // The country is fixed as BR, and the bank code is padded to three digits.
                registro.Append(conta.BancoId.ToString("000") + "|");
                registro.Append(conta.Banco.Nome.SecureSubstring(30) + "|");
                // After removing punctuation and spaces, an agency longer than 4 characters is
                // left out with a problem recorded. Shorter ones are written as they are, without
                // padding.
                if (TirarEspacosEPontuacao(conta.Agencia).Length > 4)
                {
                    AdicionarPendencia("0050.AGENCIA", conta.Agencia, "Código da agência da conta '" + conta.Numero + "' deve ter 4 dígitos");
                    registro.Append("|");
                }
                else
                {
                    registro.Append(TirarEspacosEPontuacao(conta.Agencia) + "|");
                }

                // The account number is stripped and zero-padded to 16 characters, e.g. 12345-6
                // becomes 123456 and then 0000000000123456. Longer numbers write 16 'x' characters
                // so the field keeps its width.
                if (TirarEspacosEPontuacao(conta.Numero).Length > 16)
                {
                    AdicionarPendencia("0050.NUM_CONTA", conta.Numero, "Código da conta " + conta.Numero + " deve ter no máximo 16 dígitos");
                    registro.Append("xxxxxxxxxxxxxxxx");
                }
                else
                {
                    registro.Append(TirarEspacosEPontuacao(conta.Numero).PadLeft(16, '0'));
                }

                registro.Append(FINAL_LINHA);

                AdicionarRegistro(registro.ToString());
            }
        }

        /// <summary>
        /// Writes one Q100 line per cash entry of the period, ordered by date and then property
        /// name, and afterwards one Q200 line per month. Both come from a running balance and
        /// monthly totals kept in the loop.
        /// </summary>
        private void Registro_Q100(DateTime dataInicial, DateTime dataFinal)
        {
            // Measures and prints how long loading the entries took, with the entry count in the
            // label.
            var stopwatch = Shared.Services.AdvancedStopwatch.StartNew();
            var lancamentos = new ControladorDemonstrativo().ConsultarDto(dataInicial, dataFinal).
                OrderBy(x => x.Data).
                ThenBy(x => x.ImovelNome).
                ToList();

            stopwatch.RegisterMeasure($"Carga de lançamentos da LCDPR ({lancamentos.Count} lançamentos)");
            stopwatch.Print();

            // Somatoria para geração do registro Q200
            int mesDoRegistroAtual = 0;
            // Monthly totals go back to zero whenever the month of the entry changes. The balance
            // is never reset, so it carries from month to month.
            decimal totalEntradasMensal = 0;
            decimal totalSaidasMensal = 0;
            decimal saldo = 0;
            // Gera resumo Q200
            var q200s = new List<RegistroQ200>();

            foreach (var lancamento in lancamentos)
            {
                // The first entry only sets the current month. Later entries reset the totals when
                // their month differs from the previous entry's month.
                if (mesDoRegistroAtual == 0) 
                {
                    mesDoRegistroAtual = lancamento.Data.Month;
                } else if (mesDoRegistroAtual != lancamento.Data.Month) 
                {
                    mesDoRegistroAtual = lancamento.Data.Month;
                    totalEntradasMensal = 0;
                    totalSaidasMensal = 0; 
                }

                var registro = new StringBuilder();

                registro.Append("Q100|");
                registro.Append(lancamento.Data.ToString("ddMMyyyy") + "|");
                registro.Append(lancamento.ImovelId.ToString("000") + "|");
                // The account field is 000 for cash, 999 for cash in transit, or the account id
                // padded to three digits. A missing id gives 000 through ToIntOrZero.
                switch (lancamento.FormaPagamentoRecebimento)
                {
                    case FormaPagamentoRecebimentoDemonstrativo.Especie:
                        registro.Append("000|");
                        break;
                    case FormaPagamentoRecebimentoDemonstrativo.ContaBancaria:
                        registro.Append(lancamento.ContaBancariaId.ToIntOrZero().ToString("000") + "|");
                        break;
                    case FormaPagamentoRecebimentoDemonstrativo.NumerarioEmTransito:
                        registro.Append("999|");
                        break;
                }
                registro.Append(TirarAspas(lancamento.NumeroDocumento) + "|");
                registro.Append(string.Format("{0}|", (int)lancamento.TipoDocumento));
                // Description loses quote characters, and line breaks and pipes become spaces, so
                // the text cannot split the record or its fields.
                string historico = TirarAspas(lancamento.Historico);
                historico = historico.Replace(Environment.NewLine, " ");
                historico = historico.Replace("|", " ");
                historico = historico.Replace("'", " ");
                registro.Append(historico + "|");
                // The first mapped participant for the entry's person wins; its CPF/CNPJ is
                // written without further checks.
                var participante = PessoasXParticipantes.Where(x => x.PessoaId == lancamento.ParticipanteId).FirstOrDefault();

                if (participante != null)
                {
                    registro.Append(participante.Participante.CpfCnpj + "|");
                }
                else
                {
                    // Without a mapping, the entry's own document is written as is. An empty value
                    // or one that is neither CPF nor CNPJ only records a Q100.ID_PARTIC problem.
                    registro.Append(lancamento.ParticipanteDocumento + "|");
                    if (string.IsNullOrEmpty(lancamento.ParticipanteDocumento))
                    {
                        AdicionarPendencia("Q100.ID_PARTIC", "",
                            string.Format("CPF/CNPJ ausente para o participante '{0:00000} - {1}'", lancamento.ParticipanteId, lancamento.ParticipanteNome));
                    }
                    else if (!lancamento.ParticipanteDocumento.IsCPF() && !lancamento.ParticipanteDocumento.IsCNPJ())
                    {
                        AdicionarPendencia("Q100.ID_PARTIC", lancamento.ParticipanteDocumento,
                            string.Format("CPF/CNPJ inválido para o participante '{0:00000} - {1}'", lancamento.ParticipanteId, lancamento.ParticipanteNome));
                    }
                }
                registro.Append(string.Format("{0}|", (int)lancamento.TipoLancamento));

                RegistroQ200 q200;

                // Only expense entries count as outflows. Every other entry type is added as an
                // inflow using ValorEntrada.
                if (lancamento.TipoLancamento == TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento)
                {
                    totalSaidasMensal += lancamento.ValorSaida;
                    saldo -= lancamento.ValorSaida;
                    // Expense lines write 000 as the inflow and the outflow amount. The balance
                    // field is always positive, and P or N carries its sign. For example, a
                    // balance of 1000.00 followed by an expense of 1500.00 gives
                    // 000|150000|50000|N.
                    registro.Append("000|");
                    registro.Append(FormatarCampoNumerico(lancamento.ValorSaida) + "|");
                    decimal saldoAux = saldo;
                    if (saldoAux < 0)
                    {
                        saldoAux *= -1;
                    }
                    registro.Append(FormatarCampoNumerico(saldoAux) + "|");
                    if (saldo >= 0)
                    {
                        registro.Append("P");
                    }
                    else
                    {
                        registro.Append("N");
                    }
                }
                else
                {
                    totalEntradasMensal += lancamento.ValorEntrada;
                    saldo += lancamento.ValorEntrada;
                    // Inflow lines mirror the expense case. Starting from 0, an inflow of 1500.00
                    // writes 150000|000|150000|P.
                    registro.Append(FormatarCampoNumerico(lancamento.ValorEntrada) + "|");
                    registro.Append("000|");
                    decimal saldoAux = saldo;
                    if (saldoAux < 0)
                    {
                        saldoAux *= -1;
                    }
                    registro.Append(FormatarCampoNumerico(saldoAux) + "|");
                    if (saldo >= 0)
                    {
                        registro.Append("P");
                    }
                    else
                    {
                        registro.Append("N");
                    }
                }
                registro.Append(FINAL_LINHA);

                AdicionarRegistro(registro.ToString());

                // The Q200 summary is looked up by month number. Because it is overwritten after
                // every entry, it ends with that month's last totals and the running balance after
                // the month's last entry.
                q200 = q200s.Where(x => x.Mes == lancamento.Data.Month).FirstOrDefault();
                if (q200 == null)
                {
                    q200 = new RegistroQ200();
                    q200.Mes = lancamento.Data.Month;
                    q200s.Add(q200);
                }
                q200.TotalEntradas = totalEntradasMensal;
                q200.TotalSaidas = totalSaidasMensal;
                // The balance is stored as a positive value, with its nature P (zero or positive)
                // or N (negative).
                if (saldo < 0)
                {
                    q200.Saldo = saldo * -1;
                    q200.Natureza = "N";
                }
                else
                {
                    q200.Saldo = saldo;
                    q200.Natureza = "P";
                }
            }

            if (q200s.Count > 0)
            {
                // Finalizar Q200 - Resumo
                foreach (var q200 in q200s)
                {
                    var q200sb = new StringBuilder();
                    q200sb.Append("Q200|");
                    // Period is the two-digit month followed by the year of dataFinal, e.g. month
                    // 5 with a final date in 2017 gives 052017.
                    q200sb.Append(string.Format("{0}{1}|", q200.Mes.ToString("00"), dataFinal.Year)); // Mes (05) + Ano (2017)
                    q200sb.Append(FormatarCampoNumerico(q200.TotalEntradas) + "|");
                    q200sb.Append(FormatarCampoNumerico(q200.TotalSaidas) + "|");
                    q200sb.Append(FormatarCampoNumerico(q200.Saldo) + "|");
                    q200sb.Append(q200.Natureza);
                    q200sb.Append(FINAL_LINHA);
                    AdicionarRegistro(q200sb.ToString());
                }
            }
        }

        /// <summary>
        /// Closing record with the accountant's name, CPF, registration, e-mail and phone from the
        /// branch, followed by the line count.
        /// </summary>
        private void Registro_9999()
        {
            var registro = new StringBuilder();

            registro.Append("9999|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.Contador + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.ContadorCpf + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.ContadorCrc + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.ContadorEmail  + "|");
            registro.Append(FilialSingleton.Instancia.FilialLogada.ContadorFone + "|");
            // Adds one so the count includes this record itself. For example, 10 lines already in
            // the list give 11.
            registro.Append(string.Format("{0}", ContarRegistrosDoArquivo() + 1));
            registro.Append(FINAL_LINHA);

            AdicionarRegistro(registro.ToString());
        }

        private int ContarRegistrosDoArquivo()
        {
            return ArquivoLcdprLista.Count;
        }

        #region Utils

        /// <summary>
        /// Returns an empty string for null; otherwise removes punctuation and then spaces, e.g.
        /// 12.345-6 becomes 123456.
        /// </summary>
        private string TirarEspacosEPontuacao(string texto)
        {
            if (texto == null)
            {
                return string.Empty;
            }
            else
            {
                return TirarEspacos(TirarPontuacao(texto));
            }
        }

        private string TirarEspacos(string texto)
        {
            if (texto == null)
            {
                return string.Empty;
            }
            else
            {
                return texto.Replace(" ", "");
            }
        }

        /// <summary>
        /// Removes single quotes, double quotes and the acute accent; null becomes an empty string.
        /// </summary>
        private string TirarAspas(string texto)
        {
            if (texto == null)
            {
                return string.Empty;
            }
            else
            {
                texto = texto.Replace("'", "");
                texto = texto.Replace("\"", "");
                texto = texto.Replace("´", "");
                return texto;
            }
        }

        /// <summary>
        /// Removes the characters , . ; - / \ | and : and leaves everything else, including spaces,
        /// unchanged.
        /// </summary>
        private string TirarPontuacao(string texto)
        {
            if (texto == null)
            {
                return string.Empty;
            }
            else
            {
                texto = texto.Replace(",", "");
                texto = texto.Replace(".", "");
                texto = texto.Replace(";", "");
                texto = texto.Replace("-", "");
                texto = texto.Replace("/", "");
                texto = texto.Replace("\\", "");
                texto = texto.Replace("|", "");
                texto = texto.Replace(":", "");

                return texto;
            }
        }

        /// <summary>
        /// Keeps only characters that are not the pipe (code 124) and not control characters (codes
        /// below 32). A null input would throw when it is enumerated.
        /// </summary>
        private string LimparCampoAlfanumerico(string texto)
        {
            var sb = new StringBuilder();
            foreach (char c in texto)
            {
                int x = Convert.ToInt32(c);
                if (x != 124 && x > 31)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Formats with two decimals in the current culture and then drops both comma and dot, so
        /// the result is an integer string with two implied decimals in either pt-BR or en-US. For
        /// example, 1234.5 gives 1.234,50 or 1,234.50, and both become 123450. A negative value
        /// keeps its minus sign.
        /// </summary>
        private string FormatarCampoNumerico(decimal valor)
        {
            return valor.ToString("n2").Replace(",", "").Replace(".", "");
        }
        #endregion
    }
}

/*
 * Builds the default-profile DevExpress reports for the church, treasury and member listings. Each
 * builder creates a report with the shared Logotipo and Organizacao, fills in the filter captions,
 * attaches the caller's data as DataSource and returns the report. Certificates are handed to the
 * handler in Proximo, and two document types throw a business-rule exception. The cash report
 * builds up to three documents (credits, debits and a summary), renders each one, and merges their
 * pages into a single returned report.
 */
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil01;
using ELLEVIO.UI.Igrejas.Tesouraria.Reports;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Igrejas.Relatorios.Gerenciador
{
    /// <summary>
    /// Default handler in a chain of IGerenciadorDeRelatorio instances, linked through Proximo.
    /// </summary>
    public class Gerenciador01_Padrao : IGerenciadorDeRelatorio
    {

        #region Atributos   
        /// <summary>
        /// Next handler in the chain. Only the certificate builders use it, and when it is null
        /// they return null.
        /// </summary>
        public IGerenciadorDeRelatorio Proximo { get; set; }

        /// <summary>
        /// Logo passed to the constructor of most reports built here, so it must be set before any
        /// builder runs.
        /// </summary>
        public Image Logotipo { get; set; }

        public string Organizacao { get; set; }

        /// <summary>
        /// Fixed profile this handler serves, always Perfil.Padrao whatever PerfilAtivo holds.
        /// </summary>
        public Perfil Perfil
        {
            get
            {
                return Perfil.Padrao;
            }
        }

        /// <summary>
        /// Settable by callers; nothing in this class reads it.
        /// </summary>
        public Perfil PerfilAtivo { get; set; }

        #endregion

        #region Relatórios de igreja

        public XtraReport MontarRelatorioAniversariantes(ClsIgrejaDto igreja, Cargo cargo, object dados)
        {
            ReportAniversariantes relatorio = new ReportAniversariantes(this.Logotipo, this.Organizacao);

            if (igreja is not null)
            {
                // Fills the "@igreja" placeholder in the designed label with the zero-padded id
                // and name, e.g. id 7 and "Sede" give "007 - Sede". If the label has no
                // placeholder, Replace leaves it unchanged.
                relatorio.lblFiltroIgreja.Text = relatorio.lblFiltroIgreja.Text.Replace("@igreja", igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial);
            }
            else
            {
                relatorio.lblFiltroIgreja.Text = relatorio.lblFiltroIgreja.Text.Replace("@igreja", "TODAS");
            }

            if (cargo is not null)
            {
                // Pads the cargo id to two digits, e.g. 5 gives "05 - Descricao". Ids of 100 or
                // more print in full.
                relatorio.lblFiltroCargo.Text = relatorio.lblFiltroCargo.Text.Replace("@cargo", cargo.CargoId.ToString("00") + " - " + cargo.Descricao);

            }
            else
            {
                relatorio.lblFiltroCargo.Text = relatorio.lblFiltroCargo.Text.Replace("@cargo", "TODOS");
            }

            relatorio.DataSource = dados;
            return relatorio;
        }

        /// <summary>
        /// The plain list builders below differ only in report class: each binds dados untouched
        /// and sets no captions.
        /// </summary>
        public XtraReport MontarRelatorioIgrejas(object dados)
        {
            return new ReportIgrejas(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        public XtraReport MontarRelatorioCargos(object dados)
        {
            return new ReportCargos(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        public XtraReport MontarRelatorioFuncoes(object dados)
        {
            return new ReportFuncoes(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        public XtraReport MontarRelatorioCidades(object dados)
        {
            return new ReportCidades(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        public XtraReport MontarRelatorioOcorrencias(object dados)
        {
            return new ReportOcorrencias(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        public XtraReport MontarRelatorioEscolaridades(object dados)
        {
            return new ReportEscolaridades(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        public XtraReport MontarRelatorioFormacoes(object dados)
        {
            return new ReportFormacoes(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        public XtraReport MontarRelatorioProfissoes(object dados)
        {
            return new ReportProfissoes(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        /// <summary>
        /// This report is built without the logo or organization name, and igrejaSede is not passed
        /// to it.
        /// </summary>
        public XtraReport MontarRelatorioFichaDeMembro(object dados, ClsIgreja igrejaSede)
        {
            return new ReportFichaMembro()
            {
                DataSource = dados
            };
        }

        /// <summary>
        /// The headquarters church object is given to the report constructor, which the plain list
        /// builders do not receive.
        /// </summary>
        public XtraReport MontarRelatorioFichaVeltavex(object dados, ClsIgreja igrejaSede)
        {
            return new ReportFichaVeltavex(igrejaSede)
            {
                DataSource = dados
            };
        }

        public XtraReport MontarRelatorioFichaRalvavex(object dados, ClsIgreja igrejaSede)
        {
            return new ReportFichaRalvavex(igrejaSede)
            {
                DataSource = dados
            };
        }

        #endregion

        #region Relatórios do módulo tesouraria

        public XtraReport MontarRelatorioPlanoContas(object dados)
        {
            return new ReportPlanoContasSimplificada(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        #endregion

        #region Demais relatórios

        /// <summary>
        /// Filters arrive as raw ids and texts rather than objects, so zero or a negative id marks
        /// "all" instead of null.
        /// </summary>
        public XtraReport MontarRelatorioMembros(object dados, int igrejaId, string razaoSocial, int cargoId, string descricaoCargo, Model.TipoSituacao situacao, OrdemRelatorioMembro ordem)
        {
            ReportMembros relatorio = new ReportMembros(this.Logotipo, this.Organizacao);

            // igrejaId of 0 or less prints TODAS and razaoSocial is ignored. A positive id is
            // padded to three digits, e.g. 42 gives "042 - razaoSocial".
            if (igrejaId > 0)
            {
                relatorio.lblFiltroIgreja.Text = relatorio.lblFiltroIgreja.Text.Replace("@igreja", igrejaId.ToString("000") + " - " + razaoSocial);
            }
            else
            {
                relatorio.lblFiltroIgreja.Text = relatorio.lblFiltroIgreja.Text.Replace("@igreja", "TODAS");
            }

            if (cargoId > 0)
            {
                relatorio.lblFiltroCargo.Text = relatorio.lblFiltroCargo.Text.Replace("@cargo", cargoId.ToString("00") + " - " + descricaoCargo);
            }
            else
            {
                relatorio.lblFiltroCargo.Text = relatorio.lblFiltroCargo.Text.Replace("@cargo", "TODOS");
            }

            string textoSituacao = "ATIVOS";
            switch (situacao)
            {
                case Model.TipoSituacao.Inativos:
                    textoSituacao = "INATIVOS";
                    break;
                case Model.TipoSituacao.Todos:
                    textoSituacao = "TODOS";
                    break;
            }
            relatorio.lblFiltroSituacao.Text = relatorio.lblFiltroSituacao.Text.Replace("@situacao", textoSituacao);

            // CÓDIGO is the fallback for any ordem not listed. The caption only describes the
            // order; this method does not sort dados.
            string descricaoOrdem = "CÓDIGO";
            switch (ordem)
            {
                case OrdemRelatorioMembro.Nome:
                    descricaoOrdem = "NOME";
                    break;
                case OrdemRelatorioMembro.Cargo:
                    descricaoOrdem = "CARGO";
                    break;
                case OrdemRelatorioMembro.Igreja:
                    descricaoOrdem = "IGREJA";
                    break;
            }
            relatorio.lblOrdem.Text = relatorio.lblOrdem.Text.Replace("@ordem", descricaoOrdem);

            relatorio.DataSource = dados;

            return relatorio;
        }

        #endregion

        #region Documentos a serem implementados

        /// <summary>
        /// Letters and credentials are not available in the default profile, so callers get a
        /// RegraDeNegocioException rather than a null report.
        /// </summary>
        public XtraReport MontarRelatorioCarta(object dados)
        {
            throw new RegraDeNegocioException("Leiaute de relatório não implementado para o perfil ativo.");
        }

        public XtraReport MontarCredencial(object dados, Image frente, Image verso)
        {
            throw new RegraDeNegocioException("Leiaute de relatório não implementado para o perfil ativo.");
        }

        public XtraReport MontarListagemDeCredenciais(object dados)
        {
            return new ReportListagemCredenciais(this.Logotipo, this.Organizacao)
            {
                DataSource = dados
            };
        }

        /// <summary>
        /// Certificates are delegated entirely to the next handler. With no Proximo the caller
        /// receives null and must handle that case.
        /// </summary>
        public XtraReport MontarCertificadoApresentacaoCrianca(object dados)
        {
            if (Proximo is not null)
            {
                return Proximo.MontarCertificadoApresentacaoCrianca(dados);
            }

            return null;
        }

        public XtraReport MontarCertificadoConsagracaoObreiro(object dados)
        {
            if (Proximo is not null)
            {
                return Proximo.MontarCertificadoConsagracaoObreiro(dados);
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Each of entradas, saidas and resumo adds a section. igreja chooses between the
        /// single-church layouts and the grouped "TODAS" layouts. Sections are rendered separately
        /// and merged in the order credits, debits, summary. If all three flags are false the
        /// result is null.
        /// </summary>
        public XtraReport MontarRelatorioCaixa(Model.Igrejas.Caixa caixa, ClsIgrejaDto igreja, bool entradas, bool saidas, bool resumo)
        {

            // These stay null when their flag is off. The merge step at the end relies on that to
            // pick the base report.
            XtraReport entrada = null;
            XtraReport saida = null;
            ReportFinanceiroSinteticoSimplificada resumoReport = null;

            if (entradas)
            {
                if (igreja is not null)
                {
                    // Only entries whose Sinal is exactly "C" are credits. Within a single church
                    // they are listed by cargo code, then name, then member code.
                    var entradasToPrint = caixa.Lancamentos.Where(x => x.Sinal.Equals("C"))
                                        .OrderBy(x => x.CodigoCargo)
                                        .ThenBy(x => x.Nome)
                                        .ThenBy(x => x.CodigoMembro).ToList();

                    ReportEntradasSimplificada entradaReport = new ReportEntradasSimplificada(this.Logotipo, this.Organizacao);
                    entradaReport.DataSource = entradasToPrint;
                    // Header captions are assigned whole here, unlike the list reports, which
                    // replace placeholders inside designed text.
                    entradaReport.lblFiltroIgreja.Text = "Igreja: " + igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial;
                    entradaReport.lblFiltroPeriodo.Text = "Período: " + caixa.DataInicial.ToString("dd/MM/yyyy") + " até " + caixa.DataFinal.ToString("dd/MM/yyyy");
                    // Totals use a grouped two-decimal pattern, e.g. 1234.5 prints with a
                    // thousands separator and ".50"-style decimals. The separators follow the
                    // current culture.
                    entradaReport.lblTotalEntradasDoPeriodo.Text = caixa.Creditos.ToString("###,###,##0.00");
                    entradaReport.lblSaldoAnterior.Text = caixa.SaldoAnterior.ToString("###,###,##0.00");
                    entradaReport.lblTotalDespesasDoPeriodo.Text = caixa.Debitos.ToString("###,###,##0.00");
                    entradaReport.lblSaldoFinalDoPeriodo.Text = caixa.SaldoAtual.ToString("###,###,##0.00");
                    // The dotted tail pads the caption out toward the value column.
                    entradaReport.lblSaldoEm.Text = "SALDO EM " + caixa.DataFinal.ToString("dd/MM/yyyy") + "..................:";
                    // A negative balance also sets a separate "(-)" sign label next to the amount.
                    // Zero and positive balances leave the label as designed.
                    if (caixa.SaldoAnterior < decimal.Zero)
                    {
                        entradaReport.lblSinalSaldoAnterior.Text = "(-)";
                    }
                    if (caixa.SaldoAtual < decimal.Zero)
                    {
                        entradaReport.lblSinalSaldoFinal.Text = "(-)";
                    }

                    // Page numbering keeps running across documents, so pages appended from the
                    // other sections continue the count.
                    entradaReport.PrintingSystem.ContinuousPageNumbering = true;
                    // The document is rendered now because its Pages collection is what gets
                    // merged below. Without this call, there would be no pages to combine.
                    entradaReport.CreateDocument();

                    entrada = entradaReport;
                }
                else
                {
                    // The second OrderBy starts a new primary sort, so the list ends up ordered by
                    // church, cargo, member code and name. Because LINQ sorting is stable, date
                    // only decides between entries equal on all four keys.
                    var entradasToPrint = caixa.Lancamentos.Where(x => x.Sinal.Equals("C"))
                                        .OrderBy(x => x.Data)
                                        .OrderBy(x => x.CodigoIgreja)
                                        .ThenBy(x => x.CodigoCargo)
                                        .ThenBy(x => x.CodigoMembro)
                                        .ThenBy(x => x.Nome).ToList();

                    // The grouped layout is used when no church is chosen, and its caption reads
                    // TODAS.
                    ReportEntradasAgrupadoSimplificada entradaReport = new ReportEntradasAgrupadoSimplificada(this.Logotipo, this.Organizacao);
                    entradaReport.DataSource = entradasToPrint;
                    entradaReport.lblFiltroIgreja.Text = "Igreja: TODAS";
                    entradaReport.lblFiltroPeriodo.Text = "Período: " + caixa.DataInicial.ToString("dd/MM/yyyy") + " até " + caixa.DataFinal.ToString("dd/MM/yyyy");
                    entradaReport.lblTotalEntradasDoPeriodo.Text = caixa.Creditos.ToString("###,###,##0.00");
                    entradaReport.lblSaldoAnterior.Text = caixa.SaldoAnterior.ToString("###,###,##0.00");
                    entradaReport.lblTotalDespesasDoPeriodo.Text = caixa.Debitos.ToString("###,###,##0.00");
                    entradaReport.lblSaldoFinalDoPeriodo.Text = caixa.SaldoAtual.ToString("###,###,##0.00");
                    entradaReport.lblSaldoEm.Text = "SALDO EM " + caixa.DataFinal.ToString("dd/MM/yyyy") + "..................:";
                    if (caixa.SaldoAnterior < decimal.Zero)
                    {
                        entradaReport.lblSinalSaldoAnterior.Text = "(-)";
                    }
                    if (caixa.SaldoAtual < decimal.Zero)
                    {
                        entradaReport.lblSinalSaldoFinal.Text = "(-)";
                    }

                    entradaReport.PrintingSystem.ContinuousPageNumbering = true;
                    entradaReport.CreateDocument();

                    entrada = entradaReport;
                }
            }

            if (saidas)
            {
                // Debits (Sinal exactly "D") are sorted once, by date, church, account code and
                // name, and both layouts below share this list.
                var saidasToPrint = caixa.Lancamentos.Where(x => x.Sinal.Equals("D"))
                                    .OrderBy(x => x.Data)
                                    .ThenBy(x => x.CodigoIgreja)
                                    .ThenBy(x => x.CodigoConta)
                                    .ThenBy(x => x.Nome).ToList();

                if (igreja is not null)
                {
                    ReportSaidasSimplificada saidaReport = new ReportSaidasSimplificada(this.Logotipo, this.Organizacao);
                    saidaReport.DataSource = saidasToPrint;
                    saidaReport.lblFiltroIgreja.Text = "Igreja: " + igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial;
                    saidaReport.lblFiltroPeriodo.Text = "Período: " + caixa.DataInicial.ToString("dd/MM/yyyy") + " até " + caixa.DataFinal.ToString("dd/MM/yyyy");
                    // The debit layouts name their labels per month (DoMes), but they receive the
                    // same period totals as the credit report.
                    saidaReport.lblTotalEntradasDoMes.Text = caixa.Creditos.ToString("###,###,##0.00");
                    saidaReport.lblSaldoMesAnterior.Text = caixa.SaldoAnterior.ToString("###,###,##0.00");
                    saidaReport.lblTotalDespesasDoMes.Text = caixa.Debitos.ToString("###,###,##0.00");
                    saidaReport.lblSaldoFinal.Text = caixa.SaldoAtual.ToString("###,###,##0.00");
                    saidaReport.lblSaldoEm.Text = "SALDO EM " + caixa.DataFinal.ToString("dd/MM/yyyy") + "..................:";
                    if (caixa.SaldoAnterior < decimal.Zero)
                    {
                        saidaReport.lblSinalSaldoAnterior.Text = "(-)";
                    }
                    if (caixa.SaldoAtual < decimal.Zero)
                    {
                        saidaReport.lblSinalSaldoFinal.Text = "(-)";
                    }

                    saidaReport.PrintingSystem.ContinuousPageNumbering = true;
                    saidaReport.CreateDocument();

                    saida = saidaReport;
                }
                else
                {
                    ReportSaidasAgrupadoSimplificada saidaReport = new ReportSaidasAgrupadoSimplificada(this.Logotipo, this.Organizacao);
                    saidaReport.DataSource = saidasToPrint;
                    saidaReport.lblFiltroIgreja.Text = "Igreja: TODAS";
                    saidaReport.lblFiltroPeriodo.Text = "Período: " + caixa.DataInicial.ToString("dd/MM/yyyy") + " até " + caixa.DataFinal.ToString("dd/MM/yyyy");
                    saidaReport.lblTotalEntradasDoMes.Text = caixa.Creditos.ToString("###,###,##0.00");
                    saidaReport.lblSaldoMesAnterior.Text = caixa.SaldoAnterior.ToString("###,###,##0.00");
                    saidaReport.lblTotalDespesasDoMes.Text = caixa.Debitos.ToString("###,###,##0.00");
                    saidaReport.lblSaldoFinal.Text = caixa.SaldoAtual.ToString("###,###,##0.00");
                    saidaReport.lblSaldoEm.Text = "SALDO EM " + caixa.DataFinal.ToString("dd/MM/yyyy") + "..................:";
                    if (caixa.SaldoAnterior < decimal.Zero)
                    {
                        saidaReport.lblSinalSaldoAnterior.Text = "(-)";
                    }
                    if (caixa.SaldoAtual < decimal.Zero)
                    {
                        saidaReport.lblSinalSaldoFinal.Text = "(-)";
                    }

                    saidaReport.PrintingSystem.ContinuousPageNumbering = true;
                    saidaReport.CreateDocument();

                    saida = saidaReport;
                }
            }

            if (resumo)
            {
                // The summary binds caixa.Resumo rather than the individual entries. It is built
                // the same way whether or not a church is chosen; only the church caption differs.
                resumoReport = new ReportFinanceiroSinteticoSimplificada(this.Logotipo, this.Organizacao);
                resumoReport.DataSource = caixa.Resumo;

                if (igreja is not null)
                {
                    resumoReport.lblFiltroIgreja.Text = "Igreja: " + igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial;
                }
                else
                {
                    resumoReport.lblFiltroIgreja.Text = "Igreja: TODAS";
                }

                resumoReport.lblFiltroPeriodo.Text = "Período: " + caixa.DataInicial.ToString("dd/MM/yyyy") + " até " + caixa.DataFinal.ToString("dd/MM/yyyy");
                resumoReport.lblTotalEntradasDoPeriodo.Text = caixa.Creditos.ToString("###,###,##0.00");
                resumoReport.lblSaldoAnterior.Text = caixa.SaldoAnterior.ToString("###,###,##0.00");
                resumoReport.lblTotalDespesasDoPeriodo.Text = caixa.Debitos.ToString("###,###,##0.00");
                resumoReport.lblSaldoFinal.Text = caixa.SaldoAtual.ToString("###,###,##0.00");
                resumoReport.lblSaldoEm.Text = "SALDO EM " + caixa.DataFinal.ToString("dd/MM/yyyy") + "..................:";
                if (caixa.SaldoAnterior < decimal.Zero)
                {
                    resumoReport.lblSinalSaldoAnterior.Text = "(-)";
                }
                if (caixa.SaldoAtual < decimal.Zero)
                {
                    resumoReport.lblSinalSaldoFinal.Text = "(-)";
                }

                // Needed so numbering continues when these pages are appended after the credit or
                // debit pages.
                resumoReport.PrintingSystem.ContinuousPageNumbering = true;

                resumoReport.CreateDocument();
            }

            // The first section that exists becomes the base, and later sections' rendered pages
            // are appended to it. For example, with only saidas and resumo set, the summary pages
            // follow the debit pages and the debit report is returned.
            if (entrada is not null)
            {
                if (saida is not null)
                {
                    // Pages are moved after each source has been rendered. Appending before
                    // CreateDocument would find no pages.
                    entrada.Pages.AddRange(saida.Pages);
                }
                if (resumoReport is not null)
                {
                    entrada.Pages.AddRange(resumoReport.Pages);
                }

                return entrada;
            }
            else if (saida is not null)
            {
                if (resumoReport is not null)
                {
                    saida.Pages.AddRange(resumoReport.Pages);
                }

                return saida;
            }
            else
            {
                // Reached when neither credits nor debits were requested. This returns the summary
                // alone, or null if it was not requested either.
                return resumoReport;
            }
        }

    }
}

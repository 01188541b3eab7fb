/*
 * Builds the LanmeRix letter and credential reports and hands every other request to the next
 * IGerenciadorDeRelatorio in Proximo. Both of those methods compare PerfilAtivo directly with
 * Perfil.LanmeRix. On a mismatch, the letter falls back to Proximo, or returns null when none is
 * set, while the credential forwards without a null check. The credential path accepts optional
 * front and back images from the caller, renders each face as its own report, and folds the back
 * pages into the front report so they print alternately.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil04;
using ELLEVIO.UI.Shared;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing;


namespace ELLEVIO.UI.Igrejas.Relatorios.Gerenciador
{
    public class Gerenciador04_LanmeRix : IGerenciadorDeRelatorio
    {
        /// <summary>
        /// Next handler. Most forwards call it without checking for null; the letter and
        /// certificate methods return null when it is absent.
        /// </summary>
        public IGerenciadorDeRelatorio Proximo { get; set; }
        public Image Logotipo { get;  set; }
        public string Organizacao { get; set; }

        public Perfil Perfil
        {
            get { return Perfil.LanmeRix; }
        }

        public Perfil PerfilAtivo { get; set; }

        public XtraReport MontarRelatorioAniversariantes(ClsIgrejaDto igreja, Cargo cargo, object dados)
        {
            return Proximo.MontarRelatorioAniversariantes(igreja, cargo, dados);
        }

        public XtraReport MontarRelatorioIgrejas(object dados)
        {
            return Proximo.MontarRelatorioIgrejas(dados);
        }

        public XtraReport MontarRelatorioCargos(object dados)
        {
            return Proximo.MontarRelatorioCargos(dados);
        }

        public XtraReport MontarRelatorioFuncoes(object dados)
        {
            return Proximo.MontarRelatorioFuncoes(dados);
        }

        public XtraReport MontarRelatorioOcorrencias(object dados)
        {
            return Proximo.MontarRelatorioOcorrencias(dados);

        }

        public XtraReport MontarRelatorioEscolaridades(object dados)
        {
            return Proximo.MontarRelatorioEscolaridades(dados);
        }

        public XtraReport MontarRelatorioFormacoes(object dados)
        {
            return Proximo.MontarRelatorioFormacoes(dados);
        }

        public XtraReport MontarRelatorioProfissoes(object dados)
        {
            return Proximo.MontarRelatorioProfissoes(dados);
        }

        public XtraReport MontarRelatorioFichaVeltavex(object dados, ClsIgreja igrejaSede)
        {
            return Proximo.MontarRelatorioFichaVeltavex(dados, igrejaSede);
        }

        public XtraReport MontarRelatorioFichaRalvavex(object dados, ClsIgreja igrejaSede)
        {
            return Proximo.MontarRelatorioFichaRalvavex(dados, igrejaSede);
        }

        public XtraReport MontarRelatorioPlanoContas(object dados)
        {
            return Proximo.MontarRelatorioPlanoContas(dados);
        }

        public XtraReport MontarRelatorioMembros(object dados, int igrejaId, string razaoSocial, int cargoId, string descricaoCargo, TipoSituacao situacao, OrdemRelatorioMembro ordem)
        {
            return Proximo.MontarRelatorioMembros(dados, igrejaId, razaoSocial, cargoId, descricaoCargo, situacao, ordem);
        }

        public XtraReport MontarRelatorioCarta(object dados)
        {
            // This check runs first, so the handler builds the letter whenever LanmeRix is active,
            // even if a next handler exists.
            if (this.PerfilAtivo == Perfil.LanmeRix)
            {
                // Only the CartaDto under key 1 is bound, as a one-element list. A missing key
                // throws KeyNotFoundException, and if dados is not a dictionary, the cast gives
                // null and the lookup throws NullReferenceException.
                var regionalDados = dados as IDictionary<int, object>;
                var listaDados = new List<CartaDto>() { regionalDados[1] as CartaDto };


                var report = new ReportPerfil04_Carta();
                report.DataSource = listaDados;

                return report;
            }

            if (this.Proximo != null)
            {
                return this.Proximo.MontarRelatorioCarta(dados);
            }
            return null;

        }

        public XtraReport MontarCredencial(object dados, Image frente, Image verso)
        {
            if (this.PerfilAtivo != Perfil.LanmeRix)
                return Proximo.MontarCredencial(dados, frente, verso);

            var reportFrente = new ReportPerfil04_Credencial_Frente();
            // A null frente keeps the image already set on picFundo in the report.
            if (frente != null)
                reportFrente.picFundo.Image = frente;

            // SetBackgroundImage is called only when a back image is supplied, so otherwise the
            // report keeps its own background.
            var reportVerso = new ReportPerfil04_Credencial_Verso();
            if (verso != null)
                reportVerso.SetBackgroundImage(verso);

            reportFrente.DataSource = dados;
            reportFrente.PrintingSystem.ShowMarginsWarning = false;
            reportFrente.PrintingSystem.ShowPrintStatusDialog = false;
            // CreateDocument must run before Pages is read. The flags suppress the margin warning
            // and the progress dialog during rendering.
            reportFrente.CreateDocument();

            reportVerso.DataSource = dados;
            reportVerso.PrintingSystem.ShowMarginsWarning = false;
            reportVerso.PrintingSystem.ShowPrintStatusDialog = false;
            reportVerso.CreateDocument();

            // Back page k is placed after front page k. For two of each, V1 inserted at index 1
            // gives F1 V1 F2, and V2, the last, is appended to give F1 V1 F2 V2. The front needs
            // enough pages for every insert index to be in range.
            if (reportVerso.Pages.Count > 1)
            {
                var i = 1;
                var k = 1;
                var limite = reportVerso.Pages.Count;
                foreach (DevExpress.XtraPrinting.Page page in reportVerso.Pages)
                {
                    if (k != limite) reportFrente.Pages.Insert(i, page);
                    else reportFrente.Pages.Add(page);
                    i += 2;
                    k += 1;
                }
            }
            else
            {
                // A single back page, or none, is appended after all front pages.
                reportFrente.Pages.AddRange(reportVerso.Pages);
            }

            return reportFrente;

        }

        public XtraReport MontarListagemDeCredenciais(object dados)
        {

            return Proximo.MontarListagemDeCredenciais(dados);
        }

        public XtraReport MontarCertificadoApresentacaoCrianca(object dados)
        {
            // Certificates are never built here; they go to Proximo, or the call returns null.
            if (this.Proximo != null)
            {
                return this.Proximo.MontarCertificadoApresentacaoCrianca(dados);
            }

            return null;
        }


        public XtraReport MontarCertificadoConsagracaoObreiro(object dados)
        {
            if (this.Proximo != null)
            {
                return this.Proximo.MontarCertificadoConsagracaoObreiro(dados);
            }

            return null;
        }

        public XtraReport MontarRelatorioCaixa(Caixa caixa, ClsIgrejaDto igreja, bool entradas, bool saidas, bool resumo)
        {
            return Proximo.MontarRelatorioCaixa(caixa, igreja, entradas, saidas, resumo);
        }

        public XtraReport MontarRelatorioFichaDeMembro(object dados, ClsIgreja igrejaSede)
        {
            return Proximo.MontarRelatorioFichaDeMembro(dados, igrejaSede);
        }
    }

}

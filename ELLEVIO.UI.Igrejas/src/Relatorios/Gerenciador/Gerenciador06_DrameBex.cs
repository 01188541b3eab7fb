/*
 * Builds the DrameBex two-sided credential and forwards every other report request to the next
 * IGerenciadorDeRelatorio in Proximo. Only MontarCredencial checks PerfilAtivo, comparing it with
 * Perfil.DrameBex. The letter and certificate methods forward when Proximo is set and return null
 * otherwise, and the remaining methods call Proximo without a check. The credential applies
 * optional front and back images, renders each face separately, and merges the back pages into the
 * front report so they print alternately.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil06;
using ELLEVIO.UI.Shared;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing;


namespace ELLEVIO.UI.Igrejas.Relatorios.Gerenciador
{
    public class Gerenciador06_DrameBex : IGerenciadorDeRelatorio
    {
        /// <summary>
        /// Next handler. The forwards that call it without a null check require it to be set.
        /// </summary>
        public IGerenciadorDeRelatorio Proximo { get; set; }
        public Image Logotipo { get; set; }
        public string Organizacao { get; set; }

        public Perfil Perfil
        {
            get { return Perfil.DrameBex; }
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

        public XtraReport MontarRelatorioMembros(object dados, int igrejaId, string razaoSocial, int cargoId, string descricaoCargo, TipoSituacao situacao, OrdemRelatorioMembro ordem)
        {
            return Proximo.MontarRelatorioMembros(dados, igrejaId, razaoSocial, cargoId, descricaoCargo, situacao, ordem);
        }

        /// <summary>
        /// The letter is never built here, whatever profile is active.
        /// </summary>
        public XtraReport MontarRelatorioCarta(object dados)
        {
            if (this.Proximo != null)
            {
                return this.Proximo.MontarRelatorioCarta(dados);
            }
            return null;

        }

        public XtraReport MontarRelatorioPlanoContas(object dados)
        {
            return Proximo.MontarRelatorioPlanoContas(dados);
        }

        public XtraReport MontarCredencial(object dados, Image frente, Image verso)
        {
            // When another profile is active, the credential is forwarded without a null check on
            // Proximo.
            if (this.PerfilAtivo != Perfil.DrameBex)
                return Proximo.MontarCredencial(dados, frente, verso);

            var reportFrente = new ReportPerfil06_Credencial_Frente();
            // A null frente keeps the report's own image on picFundo.
            if (frente != null)
                reportFrente.picFundo.Image = frente;

            var reportVerso = new ReportPerfil06_Credencial_Verso();
            // The back background is replaced only when an image is supplied.
            if (verso != null)
                reportVerso.SetBackgroundImage(verso);

            reportFrente.DataSource = dados;
            reportFrente.PrintingSystem.ShowMarginsWarning = false;
            reportFrente.PrintingSystem.ShowPrintStatusDialog = false;
            // Pages exist only after CreateDocument runs. The two flags keep rendering from
            // showing the margin warning and the progress dialog.
            reportFrente.CreateDocument();

            reportVerso.DataSource = dados;
            reportVerso.PrintingSystem.ShowMarginsWarning = false;
            reportVerso.PrintingSystem.ShowPrintStatusDialog = false;
            reportVerso.CreateDocument();

            // With more than one back page, back page k is placed right after front page k. With
            // three front and three back pages, inserts at indices 1 and 3 give F1 V1 F2 V2 F3,
            // and the last back page is appended, ending F1 V1 F2 V2 F3 V3. Each insert index must
            // stay within the front's page count at that moment.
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
                // With a single back page, it simply follows every front page.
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
            // Certificates are left to the rest of the chain, which ends in null when no handler
            // follows.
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

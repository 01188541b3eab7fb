/*
 * Builds the LanraRa versions of the letter and the credential reports, and passes every other
 * report request down a chain of IGerenciadorDeRelatorio handlers through Proximo. Each handler
 * compares the shared PerfilAtivo, which the caller sets, with its own Perfil. Here only the
 * letter and credential methods act on a match; the rest forward without looking at the profile.
 * The credential path renders the front and the back as separate reports, then merges the back
 * pages into the front report so the two faces print alternately.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil02;
using ELLEVIO.UI.Shared;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing;


namespace ELLEVIO.UI.Igrejas.Relatorios.Gerenciador
{
    public class Gerenciador02_LanraRa : IGerenciadorDeRelatorio
    {
        /// <summary>
        /// Next handler in the chain. The unconditional forwards call it with no null check, so it
        /// must be set for them, while the two certificate methods return null when it is absent.
        /// </summary>
        public IGerenciadorDeRelatorio Proximo { get; set; }
        public Image Logotipo { get;  set; }
        public string Organizacao { get; set; }

        public Perfil Perfil
        {
            get { return Perfil.LanraRa; }
        }

        /// <summary>
        /// Profile chosen for the current run. It is compared against Perfil to decide whether this
        /// handler builds the letter and the credential itself.
        /// </summary>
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
            // When another profile is active, the request moves on unchanged.
            if (this.PerfilAtivo != this.Perfil)
                return Proximo.MontarRelatorioCarta(dados);

            // dados is expected to be a dictionary keyed by int, and only the entry under key 1 is
            // read. A missing key throws KeyNotFoundException, and an entry that is not a CartaDto
            // becomes a null item in the one-element list.
            var regionalDados = dados as IDictionary<int, object>;
            var listaDados = new List<CartaDto>() { regionalDados[1] as CartaDto };
 
 
            var report = new ReportPerfil02_Carta();
            report.DataSource = listaDados;

            return report;

        }

        public XtraReport MontarCredencial(object dados, Image frente, Image verso)
        {
            if (this.PerfilAtivo != this.Perfil)
                return Proximo.MontarCredencial(dados, frente, verso);

            var reportFrente = new ReportPerfil02_Credencial_Frente();
            var reportVerso = new ReportPerfil02_Credencial_Verso();

            reportFrente.DataSource = dados;
            reportFrente.PrintingSystem.ShowMarginsWarning = false;
            reportFrente.PrintingSystem.ShowPrintStatusDialog = false;
            // CreateDocument fills Pages, which the merge below reads. The two flags keep
            // rendering from showing the margin warning and the print progress dialog.
            reportFrente.CreateDocument();

            reportVerso.DataSource = dados;
            reportVerso.PrintingSystem.ShowMarginsWarning = false;
            reportVerso.PrintingSystem.ShowPrintStatusDialog = false;
            reportVerso.CreateDocument();

            // With several back pages, each back page k goes right after front page k. For three
            // of each, V1 inserted at index 1 gives F1 V1 F2 F3, V2 at index 3 gives F1 V1 F2 V2
            // F3, and V3, the last, is appended to end F1 V1 F2 V2 F3 V3. Each insert index must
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
                // With a single back page, it is appended after all front pages, so one card
                // prints front then back.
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
            // Unlike the forwards above, the certificate requests end with null when no next
            // handler is set.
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

/*
 * Report handler for the ObvaVo profile value. It forwards nearly every report request to the next
 * IGerenciadorDeRelatorio in Proximo and builds only the member record sheet itself. None of its
 * methods compare PerfilAtivo with Perfil, so the sheet is built whatever profile is active, and
 * every other request moves on. Proximo must be set before any forwarding method is called,
 * because none of them check it for null.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil03;
using ELLEVIO.UI.Shared;
using Newtonsoft.Json;
using System.Drawing;


namespace ELLEVIO.UI.Igrejas.Relatorios.Gerenciador
{
    public class Gerenciador03_WelleVel : IGerenciadorDeRelatorio
    {
        /// <summary>
        /// Next handler. Every method except the member sheet calls it without a null check.
        /// </summary>
        public IGerenciadorDeRelatorio Proximo { get; set; }
        public Image Logotipo { get;  set; }
        public string Organizacao { get; set; }

        public Perfil Perfil
        {
            // This is the value the handler reports as its profile, but no method here compares it
            // with PerfilAtivo.
            get { return Perfil.ObvaVo; }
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

        /// <summary>
        /// Letter and credential requests, which some other handlers build themselves, always pass
        /// through this handler.
        /// </summary>
        public XtraReport MontarRelatorioCarta(object dados)
        {
            return Proximo.MontarRelatorioCarta(dados);
        }

        public XtraReport MontarCredencial(object dados, Image frente, Image verso)
        {
            return Proximo.MontarCredencial(dados, frente, verso);
        }

        public XtraReport MontarListagemDeCredenciais(object dados)
        {
            return Proximo.MontarListagemDeCredenciais(dados);
        }

        /// <summary>
        /// There is no null fallback here: if Proximo is missing, the call throws
        /// NullReferenceException instead of returning null.
        /// </summary>
        public XtraReport MontarCertificadoApresentacaoCrianca(object dados)
        {
            return Proximo.MontarCertificadoApresentacaoCrianca(dados);
        }


        public XtraReport MontarCertificadoConsagracaoObreiro(object dados)
        {
            return Proximo.MontarCertificadoConsagracaoObreiro(dados);
        }

        public XtraReport MontarRelatorioCaixa(Caixa caixa, ClsIgrejaDto igreja, bool entradas, bool saidas, bool resumo)
        {
            return Proximo.MontarRelatorioCaixa(caixa, igreja, entradas, saidas, resumo);
        }

        public XtraReport MontarRelatorioFichaDeMembro(object dados, ClsIgreja igrejaSede)
        {
            // The sheet is built with no profile check and no call to Proximo, so any chain that
            // reaches this handler ends here for the member sheet. dados is bound unchanged as the
            // data source, and the report is returned without CreateDocument having been called.
            var report = new ReportPerfil03_FichaMembro();
            report.DataSource = dados;
            return report;

        }


  
        
    }

}

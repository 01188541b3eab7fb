/*
 * Contract shared by every handler in the chain that FabricaDeGerenciadorDeRelatorio builds. It
 * offers a Proximo link, the branding values the factory copies in (Logotipo, Organizacao,
 * PerfilAtivo), a read-only Perfil of the handler's own, and one builder per report that returns
 * an XtraReport. Most builders take their rows as object, so the concrete type each one expects is
 * fixed by the implementation, not by the signature.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI;

namespace ELLEVIO.UI.Igrejas.Relatorios.Gerenciador
{
    public interface IGerenciadorDeRelatorio
    {
        /// <summary>
        /// Null on the last handler; the factory assigns it after construction.
        /// </summary>
        IGerenciadorDeRelatorio Proximo { get; set; }
        System.Drawing.Image Logotipo { get; set; }
        string Organizacao { get; set; }
        /// <summary>
        /// Read-only, unlike PerfilAtivo, which the factory sets from preferences.
        /// </summary>
        Perfil Perfil { get; }
        Perfil PerfilAtivo { get; set; }
        XtraReport MontarRelatorioIgrejas(object dados);
        XtraReport MontarRelatorioCargos(object dados);
        XtraReport MontarRelatorioFuncoes(object dados);
        XtraReport MontarRelatorioOcorrencias(object dados);
        XtraReport MontarRelatorioEscolaridades(object dados);
        XtraReport MontarRelatorioFormacoes(object dados);
        XtraReport MontarRelatorioProfissoes(object dados);
        XtraReport MontarRelatorioMembros(object dados, int igrejaId, string razaoSocial, int cargoId, string descricaoCargo, TipoSituacao situacao, OrdemRelatorioMembro ordem);
        XtraReport MontarRelatorioFichaDeMembro(object dados, ClsIgreja igrejaSede);
        XtraReport MontarRelatorioFichaVeltavex(object dados, ClsIgreja igrejaSede);
        XtraReport MontarRelatorioFichaRalvavex(object dados, ClsIgreja igrejaSede);
        XtraReport MontarRelatorioAniversariantes(ClsIgrejaDto igreja, Cargo cargo, object dados);
        XtraReport MontarRelatorioPlanoContas(object dados);
        XtraReport MontarRelatorioCaixa(Caixa caixa, ClsIgrejaDto igreja, bool entradas, bool saidas, bool resumo);
        XtraReport MontarRelatorioCarta(object dados);
        XtraReport MontarCredencial(object dados, System.Drawing.Image frente, System.Drawing.Image verso);
        XtraReport MontarListagemDeCredenciais(object dados);
        XtraReport MontarCertificadoApresentacaoCrianca(object dados);
        XtraReport MontarCertificadoConsagracaoObreiro(object dados);
    }
}

/*
 * Builds the ValsaLio letter, the credential and both certificate reports, and forwards every
 * other request to the next IGerenciadorDeRelatorio in Proximo. Each of those four methods builds
 * its report only when PerfilAtivo matches this handler's profile. Otherwise the letter and the
 * certificates fall back to Proximo, or return null, while the credential forwards without a null
 * check. Unlike the two-sided credential handlers, this one produces the credential as a single A4
 * report rendered in one pass.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil05;
using ELLEVIO.UI.Shared;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing;


namespace ELLEVIO.UI.Igrejas.Relatorios.Gerenciador
{
    public class Gerenciador05_ValsaLio : IGerenciadorDeRelatorio
    {
        /// <summary>
        /// Next handler. The unconditional forwards call it without a null check.
        /// </summary>
        public IGerenciadorDeRelatorio Proximo { get; set; }
        public Image Logotipo { get;  set; }
        public string Organizacao { get; set; }

        public Perfil Perfil
        {
            get { return Perfil.ValsaLio; }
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
            // The letter reads only the CartaDto under key 1 of the int-keyed dictionary in dados
            // and binds it as a one-element list. A missing key throws KeyNotFoundException.
            if (this.PerfilAtivo == Perfil.ValsaLio)
            {
                var regionalDados = dados as IDictionary<int, object>;
                var listaDados = new List<CartaDto>() { regionalDados[1] as CartaDto };


                var report = new ReportPerfil05_Carta();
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
            if (this.PerfilAtivo != Perfil.ValsaLio)
                return Proximo.MontarCredencial(dados, frente, verso);

            // The nested PrintingSystem initializer sets the two flags on the report's existing
            // printing system, which suppresses the margin warning and the progress dialog.
            // CreateDocument then renders the pages before the report is returned.
            var report = new ReportPerfil05_Credencial_A4() { DataSource=dados, PrintingSystem = { ShowMarginsWarning = false, ShowPrintStatusDialog = false } };
            report.CreateDocument();

            return report;

        }

        public XtraReport MontarListagemDeCredenciais(object dados)
        {

            return Proximo.MontarListagemDeCredenciais(dados);
        }

        public XtraReport MontarCertificadoApresentacaoCrianca(object dados)
        {
            // dados must be a List<Certificado> here. Each item is converted with ConverterParaDto
            // in list order, and an empty list gives a report with no rows. If the cast yields
            // null, the foreach throws NullReferenceException.
            if (this.PerfilAtivo == this.Perfil)
            {
                var listaCert=new List<CertificadoDto>();
                foreach(var c in dados as List<Certificado>)
                {
                    listaCert.Add(c.ConverterParaDto());
                }
                var report = new ReportPerfil05_CertificadoApresentacaoCrianca();
                report.DataSource = listaCert;
                return report;
            }

            // Falls back to the next handler, or returns null when the chain ends here.
            if (this.Proximo != null)
            {
                return this.Proximo.MontarCertificadoApresentacaoCrianca(dados);
            }

            return null;
        }


        public XtraReport MontarCertificadoConsagracaoObreiro(object dados)
        {
            if (this.PerfilAtivo == this.Perfil)
            {
                // The consecration certificate binds dados as given, with no conversion, unlike
                // the child presentation certificate above.
                var report = new ReportPerfil05_CertificadoConsagracao();
                report.DataSource = dados;
                return report;
            }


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

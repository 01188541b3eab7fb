using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AutoUpdaterDotNET;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ELLEVIO.Business;
using ELLEVIO.Interfaces;
using ELLEVIO.Shared;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Estoque;
using ELLEVIO.UI.Financeiro;
using ELLEVIO.UI.Producao;
using ELLEVIO.UI.Shared;
using Cursors = System.Windows.Forms.Cursors;

namespace ELLEVIO.UI.Sistema
{
    public partial class FormSistema : RibbonForm, IRibbonStateManager, ISegurancaOperacoes
    {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeIgrejaProducaoItems()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSistema));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            this.btnIgreja_EmissaoCarta.Caption = "Emissão de cartas";
            this.btnIgreja_EmissaoCarta.Id = 656;
            this.btnIgreja_EmissaoCarta.Name = "btnIgreja_EmissaoCarta";
            this.btnIgreja_EmissaoCarta.Tag = "SEC_I_CARTA_VISUALIZAR";
            this.btnIgreja_EmissaoCarta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_EmissaoCarta_ItemClick);
            // 
            // btnIgreja_CertificadoConsagracao
            // 
            this.btnIgreja_CertificadoConsagracao.Caption = "Certificado de consagração";
            this.btnIgreja_CertificadoConsagracao.Id = 657;
            this.btnIgreja_CertificadoConsagracao.Name = "btnIgreja_CertificadoConsagracao";
            this.btnIgreja_CertificadoConsagracao.Tag = "SEC_I_CERTIFICADO_CONSAGRACAO";
            this.btnIgreja_CertificadoConsagracao.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnIgreja_CertificadoConsagracao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_CertificadoConsagracao_ItemClick);
            // 
            // btnIgreja_CertificadoApresentacaoCriancas
            // 
            this.btnIgreja_CertificadoApresentacaoCriancas.Caption = "Certificado de apresentação de crianças";
            this.btnIgreja_CertificadoApresentacaoCriancas.Id = 658;
            this.btnIgreja_CertificadoApresentacaoCriancas.Name = "btnIgreja_CertificadoApresentacaoCriancas";
            this.btnIgreja_CertificadoApresentacaoCriancas.Tag = "SEC_I_APRESENTACAO_CRIANCA";
            this.btnIgreja_CertificadoApresentacaoCriancas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_CertificadoApresentacaoCriancas_ItemClick);
            // 
            // btnIgreja_PlanoContas
            // 
            this.btnIgreja_PlanoContas.Caption = "Plano de contas";
            this.btnIgreja_PlanoContas.Id = 648;
            this.btnIgreja_PlanoContas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_PlanoContas.ImageOptions.LargeImage")));
            this.btnIgreja_PlanoContas.Name = "btnIgreja_PlanoContas";
            this.btnIgreja_PlanoContas.Tag = "TES_V_PLANO_CONTA";
            this.btnIgreja_PlanoContas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_PlanoContas_ItemClick);
            // 
            // btnIgreja_Caixa
            // 
            this.btnIgreja_Caixa.Caption = "Movimento de caixa";
            this.btnIgreja_Caixa.Id = 649;
            this.btnIgreja_Caixa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Caixa.ImageOptions.LargeImage")));
            this.btnIgreja_Caixa.Name = "btnIgreja_Caixa";
            this.btnIgreja_Caixa.Tag = "TES_V_CAIXA";
            this.btnIgreja_Caixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Caixa_ItemClick);
            // 
            // btnIgreja_QuadroDizimistas
            // 
            this.btnIgreja_QuadroDizimistas.Caption = "Quadro de dizimistas";
            this.btnIgreja_QuadroDizimistas.Id = 650;
            this.btnIgreja_QuadroDizimistas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_QuadroDizimistas.ImageOptions.LargeImage")));
            this.btnIgreja_QuadroDizimistas.Name = "btnIgreja_QuadroDizimistas";
            this.btnIgreja_QuadroDizimistas.Tag = "TES_V_CAIXA";
            this.btnIgreja_QuadroDizimistas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_QuadroDizimistas_ItemClick);
            // 
            // btnIgreja_MenuAnalises
            // 
            this.btnIgreja_MenuAnalises.Caption = "Análises";
            this.btnIgreja_MenuAnalises.Id = 652;
            this.btnIgreja_MenuAnalises.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_MenuAnalises.ImageOptions.LargeImage")));
            this.btnIgreja_MenuAnalises.Name = "btnIgreja_MenuAnalises";
            this.btnIgreja_MenuAnalises.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnIgreja_MenuAnalises.VisibleInSearchMenu = false;
            // 
            // btnIgreja_MenuRelatorios
            // 
            this.btnIgreja_MenuRelatorios.Caption = "Relatórios";
            this.btnIgreja_MenuRelatorios.Id = 654;
            this.btnIgreja_MenuRelatorios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_MenuRelatorios.ImageOptions.LargeImage")));
            this.btnIgreja_MenuRelatorios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelatorioIgrejaListaIgrejas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Cargos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Funcoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Ocorrencias),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Escolaridades, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Formacoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Profissoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Membros, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Obreiros),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_FichaMembro, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_FichaVELTAVEX, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Ficha_RALVAVEX),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Aniversariantes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Agenda),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_Tesouraria, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem14, true)});
            this.btnIgreja_MenuRelatorios.Name = "btnIgreja_MenuRelatorios";
            // 
            // btnIgreja_Relatorio_Cargos
            // 
            this.btnIgreja_Relatorio_Cargos.Caption = "Cargos";
            this.btnIgreja_Relatorio_Cargos.Id = 664;
            this.btnIgreja_Relatorio_Cargos.Name = "btnIgreja_Relatorio_Cargos";
            this.btnIgreja_Relatorio_Cargos.Tag = "SEC_I_RELATORIO_CARGOS";
            this.btnIgreja_Relatorio_Cargos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Cargos_ItemClick);
            // 
            // btnIgreja_Relatorio_Funcoes
            // 
            this.btnIgreja_Relatorio_Funcoes.Caption = "Funções";
            this.btnIgreja_Relatorio_Funcoes.Id = 665;
            this.btnIgreja_Relatorio_Funcoes.Name = "btnIgreja_Relatorio_Funcoes";
            this.btnIgreja_Relatorio_Funcoes.Tag = "SEC_I_RELATORIO_FUNCOES";
            this.btnIgreja_Relatorio_Funcoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Funcoes_ItemClick);
            // 
            // btnIgreja_Relatorio_Ocorrencias
            // 
            this.btnIgreja_Relatorio_Ocorrencias.Caption = "Ocorrências";
            this.btnIgreja_Relatorio_Ocorrencias.Id = 666;
            this.btnIgreja_Relatorio_Ocorrencias.Name = "btnIgreja_Relatorio_Ocorrencias";
            this.btnIgreja_Relatorio_Ocorrencias.Tag = "SEC_I_RELATORIO_OCORRENCIAS";
            this.btnIgreja_Relatorio_Ocorrencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Ocorrencias_ItemClick);
            // 
            // btnIgreja_Relatorio_Escolaridades
            // 
            this.btnIgreja_Relatorio_Escolaridades.Caption = "Escolaridades";
            this.btnIgreja_Relatorio_Escolaridades.Id = 667;
            this.btnIgreja_Relatorio_Escolaridades.Name = "btnIgreja_Relatorio_Escolaridades";
            this.btnIgreja_Relatorio_Escolaridades.Tag = "SEC_I_RELATORIO_ESCOLARIDADES";
            this.btnIgreja_Relatorio_Escolaridades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Escolaridades_ItemClick);
            // 
            // btnIgreja_Relatorio_Formacoes
            // 
            this.btnIgreja_Relatorio_Formacoes.Caption = "Formações acadêmicas";
            this.btnIgreja_Relatorio_Formacoes.Id = 668;
            this.btnIgreja_Relatorio_Formacoes.Name = "btnIgreja_Relatorio_Formacoes";
            this.btnIgreja_Relatorio_Formacoes.Tag = "SEC_I_RELATORIO_FORMACOES";
            this.btnIgreja_Relatorio_Formacoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Formacoes_ItemClick);
            // 
            // btnIgreja_Relatorio_Profissoes
            // 
            this.btnIgreja_Relatorio_Profissoes.Caption = "Profissões";
            this.btnIgreja_Relatorio_Profissoes.Id = 669;
            this.btnIgreja_Relatorio_Profissoes.Name = "btnIgreja_Relatorio_Profissoes";
            this.btnIgreja_Relatorio_Profissoes.Tag = "SEC_I_RELATORIO_PROFISSOES";
            this.btnIgreja_Relatorio_Profissoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Profissoes_ItemClick);
            // 
            // btnIgreja_Relatorio_Membros
            // 
            this.btnIgreja_Relatorio_Membros.Caption = "Membros";
            this.btnIgreja_Relatorio_Membros.Id = 670;
            this.btnIgreja_Relatorio_Membros.Name = "btnIgreja_Relatorio_Membros";
            this.btnIgreja_Relatorio_Membros.Tag = "SEC_I_RELATORIO_MEMBROS";
            this.btnIgreja_Relatorio_Membros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Membros_ItemClick);
            // 
            // btnIgreja_Relatorio_Obreiros
            // 
            this.btnIgreja_Relatorio_Obreiros.Caption = "Obreiros";
            this.btnIgreja_Relatorio_Obreiros.Id = 671;
            this.btnIgreja_Relatorio_Obreiros.Name = "btnIgreja_Relatorio_Obreiros";
            this.btnIgreja_Relatorio_Obreiros.Tag = "SEC_I_RELATORIO_OBREIROS";
            this.btnIgreja_Relatorio_Obreiros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Obreiros_ItemClick);
            // 
            // btnIgreja_Relatorio_FichaMembro
            // 
            this.btnIgreja_Relatorio_FichaMembro.Caption = "Ficha de membro";
            this.btnIgreja_Relatorio_FichaMembro.Id = 683;
            this.btnIgreja_Relatorio_FichaMembro.Name = "btnIgreja_Relatorio_FichaMembro";
            this.btnIgreja_Relatorio_FichaMembro.Tag = "SEC_I_RELATORIO_FICHA_MEMBRO";
            this.btnIgreja_Relatorio_FichaMembro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_FichaMembro_ItemClick);
            // 
            // btnIgreja_Relatorio_FichaVELTAVEX
            // 
            this.btnIgreja_Relatorio_FichaVELTAVEX.Caption = "Ficha VELTAVEX";
            this.btnIgreja_Relatorio_FichaVELTAVEX.Id = 672;
            this.btnIgreja_Relatorio_FichaVELTAVEX.Name = "btnIgreja_Relatorio_FichaVELTAVEX";
            this.btnIgreja_Relatorio_FichaVELTAVEX.Tag = "SEC_I_RELATORIO_FICHA_VELTAVEX";
            this.btnIgreja_Relatorio_FichaVELTAVEX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_FichaVELTAVEX_ItemClick);
            // 
            // btnIgreja_Relatorio_Ficha_RALVAVEX
            // 
            this.btnIgreja_Relatorio_Ficha_RALVAVEX.Caption = "Ficha RALVAVEX";
            this.btnIgreja_Relatorio_Ficha_RALVAVEX.Id = 673;
            this.btnIgreja_Relatorio_Ficha_RALVAVEX.Name = "btnIgreja_Relatorio_Ficha_RALVAVEX";
            this.btnIgreja_Relatorio_Ficha_RALVAVEX.Tag = "SEC_I_RELATORIO_FICHA_RALVAVEX";
            this.btnIgreja_Relatorio_Ficha_RALVAVEX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Ficha_RALVAVEX_ItemClick);
            // 
            // btnIgreja_Relatorio_Aniversariantes
            // 
            this.btnIgreja_Relatorio_Aniversariantes.Caption = "Aniversariantes";
            this.btnIgreja_Relatorio_Aniversariantes.Id = 674;
            this.btnIgreja_Relatorio_Aniversariantes.Name = "btnIgreja_Relatorio_Aniversariantes";
            this.btnIgreja_Relatorio_Aniversariantes.Tag = "SEC_I_RELATORIO_MEMBROS";
            this.btnIgreja_Relatorio_Aniversariantes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Aniversariantes_ItemClick);
            // 
            // btnIgreja_Relatorio_Agenda
            // 
            this.btnIgreja_Relatorio_Agenda.Caption = "Agenda";
            this.btnIgreja_Relatorio_Agenda.Id = 675;
            this.btnIgreja_Relatorio_Agenda.Name = "btnIgreja_Relatorio_Agenda";
            this.btnIgreja_Relatorio_Agenda.Tag = "SEC_I_AGENDA";
            this.btnIgreja_Relatorio_Agenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_Agenda_ItemClick);
            // 
            // btnIgreja_Relatorio_Tesouraria
            // 
            this.btnIgreja_Relatorio_Tesouraria.Caption = "Tesouraria";
            this.btnIgreja_Relatorio_Tesouraria.Id = 678;
            this.btnIgreja_Relatorio_Tesouraria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_PlanoContas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_EntradasSaidas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_ListagemContribuicoesIndividual),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Relatorio_QuadroDizimistas, true)});
            this.btnIgreja_Relatorio_Tesouraria.Name = "btnIgreja_Relatorio_Tesouraria";
            this.btnIgreja_Relatorio_Tesouraria.Tag = "";
            // 
            // btnIgreja_Relatorio_PlanoContas
            // 
            this.btnIgreja_Relatorio_PlanoContas.Caption = "Plano de contas";
            this.btnIgreja_Relatorio_PlanoContas.Id = 679;
            this.btnIgreja_Relatorio_PlanoContas.Name = "btnIgreja_Relatorio_PlanoContas";
            this.btnIgreja_Relatorio_PlanoContas.Tag = "TES_I_PLANO";
            this.btnIgreja_Relatorio_PlanoContas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_PlanoContas_ItemClick);
            // 
            // btnIgreja_Relatorio_EntradasSaidas
            // 
            this.btnIgreja_Relatorio_EntradasSaidas.Caption = "Entradas e saídas";
            this.btnIgreja_Relatorio_EntradasSaidas.Id = 680;
            this.btnIgreja_Relatorio_EntradasSaidas.Name = "btnIgreja_Relatorio_EntradasSaidas";
            this.btnIgreja_Relatorio_EntradasSaidas.Tag = "TES_I_CAIXA";
            this.btnIgreja_Relatorio_EntradasSaidas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_EntradasSaidas_ItemClick);
            // 
            // btnIgreja_Relatorio_ListagemContribuicoesIndividual
            // 
            this.btnIgreja_Relatorio_ListagemContribuicoesIndividual.Caption = "Listagem individual de contribuições";
            this.btnIgreja_Relatorio_ListagemContribuicoesIndividual.Id = 681;
            this.btnIgreja_Relatorio_ListagemContribuicoesIndividual.Name = "btnIgreja_Relatorio_ListagemContribuicoesIndividual";
            this.btnIgreja_Relatorio_ListagemContribuicoesIndividual.Tag = "TES_I_CONTRIB_INDIVIDUAL";
            this.btnIgreja_Relatorio_ListagemContribuicoesIndividual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_ListagemContribuicoesIndividual_ItemClick);
            // 
            // btnIgreja_Relatorio_QuadroDizimistas
            // 
            this.btnIgreja_Relatorio_QuadroDizimistas.Caption = "Quadro de dizimistas";
            this.btnIgreja_Relatorio_QuadroDizimistas.Id = 682;
            this.btnIgreja_Relatorio_QuadroDizimistas.Name = "btnIgreja_Relatorio_QuadroDizimistas";
            this.btnIgreja_Relatorio_QuadroDizimistas.Tag = "TES_I_CAIXA";
            this.btnIgreja_Relatorio_QuadroDizimistas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Relatorio_QuadroDizimistas_ItemClick);
            // 
            // barSubItem14
            // 
            this.barSubItem14.Caption = "Patrimônio";
            this.barSubItem14.Id = 690;
            this.barSubItem14.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgrejas_RelatorioPatrimonio_Moveis),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgrejas_RelatorioPatrimonio_Imoveis)});
            this.barSubItem14.Name = "barSubItem14";
            // 
            // btnIgrejas_RelatorioPatrimonio_Moveis
            // 
            this.btnIgrejas_RelatorioPatrimonio_Moveis.Caption = "Patrimônio - bens móveis";
            this.btnIgrejas_RelatorioPatrimonio_Moveis.Id = 689;
            this.btnIgrejas_RelatorioPatrimonio_Moveis.Name = "btnIgrejas_RelatorioPatrimonio_Moveis";
            this.btnIgrejas_RelatorioPatrimonio_Moveis.Tag = "SEC_I_BENS_MOVEIS";
            this.btnIgrejas_RelatorioPatrimonio_Moveis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgrejas_RelatorioPatrimonio_Moveis_ItemClick);
            // 
            // btnIgrejas_RelatorioPatrimonio_Imoveis
            // 
            this.btnIgrejas_RelatorioPatrimonio_Imoveis.Caption = "Patrimônio - bens imóveis";
            this.btnIgrejas_RelatorioPatrimonio_Imoveis.Id = 688;
            this.btnIgrejas_RelatorioPatrimonio_Imoveis.Name = "btnIgrejas_RelatorioPatrimonio_Imoveis";
            this.btnIgrejas_RelatorioPatrimonio_Imoveis.Tag = "SEC_I_BENS_IMOVEIS";
            this.btnIgrejas_RelatorioPatrimonio_Imoveis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgrejas_RelatorioPatrimonio_Imoveis_ItemClick);
            // 
            // btnIgreja_Agenda
            // 
            this.btnIgreja_Agenda.Caption = "Agenda";
            this.btnIgreja_Agenda.Id = 659;
            this.btnIgreja_Agenda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Agenda.ImageOptions.LargeImage")));
            this.btnIgreja_Agenda.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Agenda_Calendario),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_Agenda_Lista)});
            this.btnIgreja_Agenda.Name = "btnIgreja_Agenda";
            // 
            // btnIgreja_Agenda_Calendario
            // 
            this.btnIgreja_Agenda_Calendario.Caption = "Calendário";
            this.btnIgreja_Agenda_Calendario.Id = 660;
            this.btnIgreja_Agenda_Calendario.Name = "btnIgreja_Agenda_Calendario";
            this.btnIgreja_Agenda_Calendario.Tag = "SEC_V_AGENDA";
            this.btnIgreja_Agenda_Calendario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Agenda_Calendario_ItemClick);
            // 
            // btnIgreja_Agenda_Lista
            // 
            this.btnIgreja_Agenda_Lista.Caption = "Lista";
            this.btnIgreja_Agenda_Lista.Id = 661;
            this.btnIgreja_Agenda_Lista.Name = "btnIgreja_Agenda_Lista";
            this.btnIgreja_Agenda_Lista.Tag = "SEC_V_AGENDA";
            this.btnIgreja_Agenda_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Agenda_Lista_ItemClick);
            // 
            // btnIgreja_Cargos
            // 
            this.btnIgreja_Cargos.Caption = "Cargos";
            this.btnIgreja_Cargos.Id = 662;
            this.btnIgreja_Cargos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Cargos.ImageOptions.LargeImage")));
            this.btnIgreja_Cargos.Name = "btnIgreja_Cargos";
            this.btnIgreja_Cargos.Tag = "SEC_V_CARGOS";
            this.btnIgreja_Cargos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Cargos_ItemClick);
            // 
            // barButtonItem92
            // 
            this.barButtonItem92.Caption = "barButtonItem92";
            this.barButtonItem92.Id = 676;
            this.barButtonItem92.Name = "barButtonItem92";
            // 
            // barSubItem13
            // 
            this.barSubItem13.Caption = "Tesouraria";
            this.barSubItem13.Id = 677;
            this.barSubItem13.Name = "barSubItem13";
            // 
            // btnIgrejaBemMovel
            // 
            this.btnIgrejaBemMovel.Caption = "Bens móveis";
            this.btnIgrejaBemMovel.Id = 684;
            this.btnIgrejaBemMovel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgrejaBemMovel.ImageOptions.LargeImage")));
            this.btnIgrejaBemMovel.Name = "btnIgrejaBemMovel";
            this.btnIgrejaBemMovel.Tag = "SEC_V_BENS_MOVEIS";
            this.btnIgrejaBemMovel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgrejaBemMovel_ItemClick);
            // 
            // btnIgrejaBensImoveis
            // 
            this.btnIgrejaBensImoveis.Caption = "Bens imóveis";
            this.btnIgrejaBensImoveis.Id = 685;
            this.btnIgrejaBensImoveis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgrejaBensImoveis.ImageOptions.LargeImage")));
            this.btnIgrejaBensImoveis.Name = "btnIgrejaBensImoveis";
            this.btnIgrejaBensImoveis.Tag = "SEC_V_BENS_IMOVEIS";
            this.btnIgrejaBensImoveis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgrejaBensImoveis_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 686;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnRelatorioigreja_Patrimonio
            // 
            this.btnRelatorioigreja_Patrimonio.Caption = "Patrimônio";
            this.btnRelatorioigreja_Patrimonio.Id = 687;
            this.btnRelatorioigreja_Patrimonio.Name = "btnRelatorioigreja_Patrimonio";
            this.btnRelatorioigreja_Patrimonio.Tag = "SEC_I_BENS";
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "Temas";
            this.skinRibbonGalleryBarItem1.Id = 691;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Id = 692;
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "Áreas";
            this.barButtonItem50.Id = 693;
            this.barButtonItem50.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem50.ImageOptions.LargeImage")));
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.Tag = "PROD_V_AREAS";
            this.barButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Areas_ItemClick);
            // 
            // btnArmazem_Silos
            // 
            this.btnArmazem_Silos.Caption = "Silos";
            this.btnArmazem_Silos.Id = 694;
            this.btnArmazem_Silos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArmazem_Silos.ImageOptions.Image")));
            this.btnArmazem_Silos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnArmazem_Silos.ImageOptions.LargeImage")));
            this.btnArmazem_Silos.Name = "btnArmazem_Silos";
            // 
            // barButtonItem57
            // 
            this.barButtonItem57.Caption = "Romaneio de transferência";
            this.barButtonItem57.Id = 696;
            this.barButtonItem57.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem57.ImageOptions.LargeImage")));
            this.barButtonItem57.Name = "barButtonItem57";
            // 
            // barButtonItem58
            // 
            this.barButtonItem58.Caption = "Pesagem avulsa";
            this.barButtonItem58.Id = 697;
            this.barButtonItem58.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem58.ImageOptions.LargeImage")));
            this.barButtonItem58.Name = "barButtonItem58";
            // 
            // btnFinanceiroCondicoesPagamento
            // 
            this.btnFinanceiroCondicoesPagamento.Caption = "Condições de pagamento";
            this.btnFinanceiroCondicoesPagamento.Id = 699;
            this.btnFinanceiroCondicoesPagamento.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroCondicoesPagamento.ImageOptions.LargeImage")));
            this.btnFinanceiroCondicoesPagamento.Name = "btnFinanceiroCondicoesPagamento";
            this.btnFinanceiroCondicoesPagamento.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnCadastros_Propriedades
            // 
            this.btnCadastros_Propriedades.Caption = "Propriedades rurais";
            this.btnCadastros_Propriedades.Id = 703;
            this.btnCadastros_Propriedades.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastros_Propriedades.ImageOptions.Image")));
            this.btnCadastros_Propriedades.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCadastros_Propriedades.ImageOptions.LargeImage")));
            this.btnCadastros_Propriedades.Name = "btnCadastros_Propriedades";
            this.btnCadastros_Propriedades.Tag = "ARQ_V_PROP_RURAL";
            this.btnCadastros_Propriedades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadastros_Propriedades_ItemClick);
            // 
            // barSubItem16
            // 
            this.barSubItem16.Caption = "Sped";
            this.barSubItem16.Id = 705;
            this.barSubItem16.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem16.ImageOptions.LargeImage")));
            this.barSubItem16.Name = "barSubItem16";
            // 
            // btnEstoqueConversoesUnidadeMedida
            // 
            this.btnEstoqueConversoesUnidadeMedida.Caption = "Conversão de unidades de medida";
            this.btnEstoqueConversoesUnidadeMedida.Id = 706;
            this.btnEstoqueConversoesUnidadeMedida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstoqueConversoesUnidadeMedida.ImageOptions.Image")));
            this.btnEstoqueConversoesUnidadeMedida.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueConversoesUnidadeMedida.ImageOptions.LargeImage")));
            this.btnEstoqueConversoesUnidadeMedida.Name = "btnEstoqueConversoesUnidadeMedida";
            this.btnEstoqueConversoesUnidadeMedida.Tag = "ARQ_V_ESTQ_CONV_UNIDADE";
            this.btnEstoqueConversoesUnidadeMedida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoqueConversoesUnidadeMedida_ItemClick);
            // 
            // btnEstoqueCores
            // 
            this.btnEstoqueCores.Caption = "Cores";
            this.btnEstoqueCores.Id = 707;
            this.btnEstoqueCores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstoqueCores.ImageOptions.Image")));
            this.btnEstoqueCores.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueCores.ImageOptions.LargeImage")));
            this.btnEstoqueCores.Name = "btnEstoqueCores";
            this.btnEstoqueCores.Tag = "ARQ_V_ESTQ_CORES";
            this.btnEstoqueCores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoqueCores_ItemClick);
            // 
            // btnEstoqueTamanhos
            // 
            this.btnEstoqueTamanhos.Caption = "Tamanhos";
            this.btnEstoqueTamanhos.Id = 708;
            this.btnEstoqueTamanhos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstoqueTamanhos.ImageOptions.Image")));
            this.btnEstoqueTamanhos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueTamanhos.ImageOptions.LargeImage")));
            this.btnEstoqueTamanhos.Name = "btnEstoqueTamanhos";
            this.btnEstoqueTamanhos.Tag = "ARQ_V_ESTQ_TAMANHO";
            this.btnEstoqueTamanhos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoqueTamanhos_ItemClick);
            // 
            // btnEstoqueGradeProdutos
            // 
            this.btnEstoqueGradeProdutos.Caption = "Grade de produtos";
            this.btnEstoqueGradeProdutos.Id = 709;
            this.btnEstoqueGradeProdutos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstoqueGradeProdutos.ImageOptions.Image")));
            this.btnEstoqueGradeProdutos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueGradeProdutos.ImageOptions.LargeImage")));
            this.btnEstoqueGradeProdutos.Name = "btnEstoqueGradeProdutos";
            this.btnEstoqueGradeProdutos.Tag = "ARQ_V_ESTQ_GRADE";
            this.btnEstoqueGradeProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoqueGradeProdutos_ItemClick);
            // 
            // btnEstoque_EntradasSaidas
            // 
            this.btnEstoque_EntradasSaidas.Caption = "Movimentação de estoque";
            this.btnEstoque_EntradasSaidas.Id = 711;
            this.btnEstoque_EntradasSaidas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstoque_EntradasSaidas.ImageOptions.Image")));
            this.btnEstoque_EntradasSaidas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoque_EntradasSaidas.ImageOptions.LargeImage")));
            this.btnEstoque_EntradasSaidas.Name = "btnEstoque_EntradasSaidas";
            this.btnEstoque_EntradasSaidas.Tag = "ARQ_V_ESTQ_MOVIMENTACAO";
            this.btnEstoque_EntradasSaidas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_EntradasSaidas_ItemClick);
            // 
            // btnEstoque_ConsultarEstoque
            // 
            this.btnEstoque_ConsultarEstoque.Caption = "Estoque";
            this.btnEstoque_ConsultarEstoque.Id = 718;
            this.btnEstoque_ConsultarEstoque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstoque_ConsultarEstoque.ImageOptions.Image")));
            this.btnEstoque_ConsultarEstoque.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoque_ConsultarEstoque.ImageOptions.LargeImage")));
            this.btnEstoque_ConsultarEstoque.Name = "btnEstoque_ConsultarEstoque";
            this.btnEstoque_ConsultarEstoque.Tag = "ARQ_V_ESTQ_PRODUTO";
            this.btnEstoque_ConsultarEstoque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_ConsultarEstoque_ItemClick);
            // 
            // btnProducao_Atividades
            // 
            this.btnProducao_Atividades.Caption = "Atividades";
            this.btnProducao_Atividades.Id = 721;
            this.btnProducao_Atividades.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Atividades.ImageOptions.Image")));
            this.btnProducao_Atividades.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Atividades.ImageOptions.LargeImage")));
            this.btnProducao_Atividades.Name = "btnProducao_Atividades";
            this.btnProducao_Atividades.Tag = "PROD_V_ATIVIDADES";
            this.btnProducao_Atividades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Atividades_ItemClick);
            // 
            // btnProducao_PainelControle
            // 
            this.btnProducao_PainelControle.Caption = "Painel de controle";
            this.btnProducao_PainelControle.Id = 722;
            this.btnProducao_PainelControle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_PainelControle.ImageOptions.Image")));
            this.btnProducao_PainelControle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_PainelControle.ImageOptions.LargeImage")));
            this.btnProducao_PainelControle.Name = "btnProducao_PainelControle";
            this.btnProducao_PainelControle.Tag = "PROD_V_PAINEL_CONTROLE";
            this.btnProducao_PainelControle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_PainelControle_ItemClick);
            // 
            // btnProducao_Patrimonio
            // 
            this.btnProducao_Patrimonio.Caption = "Patrimônio";
            this.btnProducao_Patrimonio.Id = 723;
            this.btnProducao_Patrimonio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Patrimonio.ImageOptions.Image")));
            this.btnProducao_Patrimonio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Patrimonio.ImageOptions.LargeImage")));
            this.btnProducao_Patrimonio.Name = "btnProducao_Patrimonio";
            this.btnProducao_Patrimonio.Tag = "PROD_V_PATRIMONIOS";
            this.btnProducao_Patrimonio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Patrimonio_ItemClick);
            // 
            // btnProducao_Manutencoes
            // 
            this.btnProducao_Manutencoes.Caption = "Abastecimentos e manutenções";
            this.btnProducao_Manutencoes.Id = 725;
            this.btnProducao_Manutencoes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Manutencoes.ImageOptions.Image")));
            this.btnProducao_Manutencoes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Manutencoes.ImageOptions.LargeImage")));
            this.btnProducao_Manutencoes.Name = "btnProducao_Manutencoes";
            this.btnProducao_Manutencoes.Tag = "PROD_V_ABASTECIMENTOS";
            this.btnProducao_Manutencoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Manutencoes_ItemClick);
            // 
            // btnProducao_Alertas
            // 
            this.btnProducao_Alertas.Caption = "Alertas";
            this.btnProducao_Alertas.Id = 726;
            this.btnProducao_Alertas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Alertas.ImageOptions.Image")));
            this.btnProducao_Alertas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Alertas.ImageOptions.LargeImage")));
            this.btnProducao_Alertas.Name = "btnProducao_Alertas";
            this.btnProducao_Alertas.Tag = "PROD_V_ALERTAS";
            this.btnProducao_Alertas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Alertas_ItemClick);
            // 
            // btnProducao_CustoRealizado
            // 
            this.btnProducao_CustoRealizado.Caption = "Custo realizado";
            this.btnProducao_CustoRealizado.Id = 727;
            this.btnProducao_CustoRealizado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_CustoRealizado.ImageOptions.Image")));
            this.btnProducao_CustoRealizado.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_CustoRealizado.ImageOptions.LargeImage")));
            this.btnProducao_CustoRealizado.Name = "btnProducao_CustoRealizado";
            this.btnProducao_CustoRealizado.Tag = "PROD_V_CUSTO_REALIZADO";
            this.btnProducao_CustoRealizado.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnProducao_CustoRealizado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_CustoRealizado_ItemClick);
            // 
            // btnProducao_Pragas
            // 
            this.btnProducao_Pragas.Caption = "Pragas";
            this.btnProducao_Pragas.Id = 728;
            this.btnProducao_Pragas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Pragas.ImageOptions.Image")));
            this.btnProducao_Pragas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Pragas.ImageOptions.LargeImage")));
            this.btnProducao_Pragas.Name = "btnProducao_Pragas";
            this.btnProducao_Pragas.Tag = "PROD_V_PRAGAS";
            this.btnProducao_Pragas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Pragas_ItemClick);
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "barButtonItem37";
            this.barButtonItem37.Id = 730;
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // btnProducao_Producao
            // 
            this.btnProducao_Producao.Caption = "Produção";
            this.btnProducao_Producao.Id = 731;
            this.btnProducao_Producao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Producao.ImageOptions.Image")));
            this.btnProducao_Producao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Producao.ImageOptions.LargeImage")));
            this.btnProducao_Producao.Name = "btnProducao_Producao";
            this.btnProducao_Producao.Tag = "PROD_V_PRODUCAO";
            this.btnProducao_Producao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Producao_ItemClick);
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "Análise de produtividade";
            this.barButtonItem44.Id = 732;
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // btnProducao_Venda
            // 
            this.btnProducao_Venda.Caption = "Venda";
            this.btnProducao_Venda.Id = 734;
            this.btnProducao_Venda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Venda.ImageOptions.Image")));
            this.btnProducao_Venda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Venda.ImageOptions.LargeImage")));
            this.btnProducao_Venda.Name = "btnProducao_Venda";
            this.btnProducao_Venda.Tag = "PROD_V_VENDA";
            this.btnProducao_Venda.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnProducao_Venda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Venda_ItemClick);
            // 
            // btnProducaoInfestacao
            // 
            this.btnProducaoInfestacao.Caption = "Infestação";
            this.btnProducaoInfestacao.Id = 739;
            this.btnProducaoInfestacao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducaoInfestacao.ImageOptions.Image")));
            this.btnProducaoInfestacao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducaoInfestacao.ImageOptions.LargeImage")));
            this.btnProducaoInfestacao.Name = "btnProducaoInfestacao";
            this.btnProducaoInfestacao.Tag = "PROD_V_INFESTACAO";
            this.btnProducaoInfestacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducaoInfestacao_ItemClick);
            // 
            // btnUtilitarios_CargaDadosAtividadesAgricolas
            // 
            this.btnUtilitarios_CargaDadosAtividadesAgricolas.Caption = "Carga: atividades agrícolas";
            this.btnUtilitarios_CargaDadosAtividadesAgricolas.Id = 741;
            this.btnUtilitarios_CargaDadosAtividadesAgricolas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_CargaDadosAtividadesAgricolas.ImageOptions.Image")));
            this.btnUtilitarios_CargaDadosAtividadesAgricolas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_CargaDadosAtividadesAgricolas.ImageOptions.LargeImage")));
            this.btnUtilitarios_CargaDadosAtividadesAgricolas.Name = "btnUtilitarios_CargaDadosAtividadesAgricolas";
            // 
            // bnArquivo_AtualizadorBancoDados
            // 
            this.bnArquivo_AtualizadorBancoDados.Caption = "Atualizar banco de dados";
            this.bnArquivo_AtualizadorBancoDados.Id = 756;
            this.bnArquivo_AtualizadorBancoDados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bnArquivo_AtualizadorBancoDados.ImageOptions.Image")));
            this.bnArquivo_AtualizadorBancoDados.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bnArquivo_AtualizadorBancoDados.ImageOptions.LargeImage")));
            this.bnArquivo_AtualizadorBancoDados.Name = "bnArquivo_AtualizadorBancoDados";
            this.bnArquivo_AtualizadorBancoDados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bnArquivo_AtualizadorBancoDados_ItemClick);
            // 
            // btnUtilitarioCustoMedio
            // 
            this.btnUtilitarioCustoMedio.Caption = "Cálculo custo médio";
            this.btnUtilitarioCustoMedio.Id = 757;
            this.btnUtilitarioCustoMedio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilitarioCustoMedio.ImageOptions.Image")));
            this.btnUtilitarioCustoMedio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarioCustoMedio.ImageOptions.LargeImage")));
            this.btnUtilitarioCustoMedio.Name = "btnUtilitarioCustoMedio";
            this.btnUtilitarioCustoMedio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUtilitarioCustoMedio_ItemClick);
            // 
            // btnEstoque_AtualizarCustoMedio
            // 
            this.btnEstoque_AtualizarCustoMedio.Caption = "Atualizar custo médio";
            this.btnEstoque_AtualizarCustoMedio.Id = 758;
            this.btnEstoque_AtualizarCustoMedio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstoque_AtualizarCustoMedio.ImageOptions.Image")));
            this.btnEstoque_AtualizarCustoMedio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoque_AtualizarCustoMedio.ImageOptions.LargeImage")));
            this.btnEstoque_AtualizarCustoMedio.Name = "btnEstoque_AtualizarCustoMedio";
            this.btnEstoque_AtualizarCustoMedio.Tag = "ARQ_A_ESTQ_ATUALIZAR_CUSTO_MEDIO";
            this.btnEstoque_AtualizarCustoMedio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_AtualizarCustoMedio_ItemClick);
            // 
            // btnEstoque_AtualizarPrecoCompra
            // 
            this.btnEstoque_AtualizarPrecoCompra.Caption = "Atualizar preço de compra";
            this.btnEstoque_AtualizarPrecoCompra.Id = 759;
            this.btnEstoque_AtualizarPrecoCompra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstoque_AtualizarPrecoCompra.ImageOptions.Image")));
            this.btnEstoque_AtualizarPrecoCompra.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoque_AtualizarPrecoCompra.ImageOptions.LargeImage")));
            this.btnEstoque_AtualizarPrecoCompra.Name = "btnEstoque_AtualizarPrecoCompra";
            this.btnEstoque_AtualizarPrecoCompra.Tag = "ARQ_A_ESTQ_ATUALIZAR_PRECO_COMPRA";
            this.btnEstoque_AtualizarPrecoCompra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_AtualizarPrecoCompra_ItemClick);
            // 
            // btnUtilitarios_Estoque_Carga_Exemplo1
            // 
            this.btnUtilitarios_Estoque_Carga_Exemplo1.Caption = "Teste 1";
            this.btnUtilitarios_Estoque_Carga_Exemplo1.Id = 761;
            this.btnUtilitarios_Estoque_Carga_Exemplo1.Name = "btnUtilitarios_Estoque_Carga_Exemplo1";
            // 
            // btnUtilitarios_Estoque_Carga_Exemplo2
            // 
            this.btnUtilitarios_Estoque_Carga_Exemplo2.Caption = "Teste de carga";
            this.btnUtilitarios_Estoque_Carga_Exemplo2.Id = 762;
            this.btnUtilitarios_Estoque_Carga_Exemplo2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_Estoque_Carga_Exemplo2.ImageOptions.Image")));
            this.btnUtilitarios_Estoque_Carga_Exemplo2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_Estoque_Carga_Exemplo2.ImageOptions.LargeImage")));
            this.btnUtilitarios_Estoque_Carga_Exemplo2.Name = "btnUtilitarios_Estoque_Carga_Exemplo2";
            this.btnUtilitarios_Estoque_Carga_Exemplo2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUtilitarios_Estoque_Carga_Exemplo2_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Safras";
            this.barButtonItem11.Id = 765;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Incidência de pragas";
            this.barButtonItem14.Id = 767;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // btnProducao_ApolicesSeguro
            // 
            this.btnProducao_ApolicesSeguro.Caption = "Apólices de seguro";
            this.btnProducao_ApolicesSeguro.Id = 768;
            this.btnProducao_ApolicesSeguro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_ApolicesSeguro.ImageOptions.LargeImage")));
            this.btnProducao_ApolicesSeguro.Name = "btnProducao_ApolicesSeguro";
            superToolTip1.Items.Add(new DevExpress.Utils.ToolTipTitleItem() { Text = "Apólices vencendo" });
            superToolTip1.Items.Add(new DevExpress.Utils.ToolTipSeparatorItem());
            superToolTip1.Items.Add(new DevExpress.Utils.ToolTipItem() { AllowHtmlText = DevExpress.Utils.DefaultBoolean.True, Text = "Não há apólices vencendo nos próximos 15 dias." });
            this.btnProducao_ApolicesSeguro.SuperTip = superToolTip1;
            this.btnProducao_ApolicesSeguro.Tag = "ARQ_V_PROD_APOLICE";
            this.btnProducao_ApolicesSeguro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_ApolicesSeguro_ItemClick);
            // 
            // btnProducao_RelatorioApolices
            // 
            this.btnProducao_RelatorioApolices.Caption = "Apólices de seguro";
            this.btnProducao_RelatorioApolices.Id = 769;
            this.btnProducao_RelatorioApolices.Name = "btnProducao_RelatorioApolices";
            // 
            // btnContabilidade_Classificacao
            // 
            this.btnContabilidade_Classificacao.Caption = "Classificação contábil";
            this.btnContabilidade_Classificacao.Id = 778;
            this.btnContabilidade_Classificacao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnContabilidade_Classificacao.ImageOptions.Image")));
            this.btnContabilidade_Classificacao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidade_Classificacao.ImageOptions.LargeImage")));
            this.btnContabilidade_Classificacao.Name = "btnContabilidade_Classificacao";
            this.btnContabilidade_Classificacao.Tag = "ARQ_V_CTB_CLASSIFICACAO";
            this.btnContabilidade_Classificacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidade_Classificacao_ItemClick);
            // 
            // btnContabilidade_LanctosLCDPR_No_Exercicio
            // 
            this.btnContabilidade_LanctosLCDPR_No_Exercicio.Caption = "Lançamentos do exercício";
        }
    }
}

using DevExpress.XtraBars;
using ELLEVIO.Business;
using ELLEVIO.Interfaces;
using ELLEVIO.UI.Associacao;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ELLEVIO.Business.Seguranca;

namespace ELLEVIO.UI.Sistema {
    public partial class FormSistema : DevExpress.XtraBars.Ribbon.RibbonForm, IRibbonStateManager, ISegurancaOperacoes {
        /// <summary>
        /// Sets up the ribbon items. Each Tag holds a permission code, and related items share one.
        /// The debugger steps over this method.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeConvencaoEstoqueItems() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSistema));
            // 
            // btnFinanceiroLancamentosDeTitulos
            // 
            this.btnFinanceiroLancamentosDeTitulos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTituloReceberAvulso),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTituloReceberMultiplo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTituloPagarAvulso, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTituloPagarMultiplo)});
            this.btnFinanceiroLancamentosDeTitulos.Name = "btnFinanceiroLancamentosDeTitulos";
            // 
            // btnTituloReceberAvulso
            // 
            this.btnTituloReceberAvulso.Caption = "Título a receber";
            this.btnTituloReceberAvulso.Id = 233;
            this.btnTituloReceberAvulso.Name = "btnTituloReceberAvulso";
            this.btnTituloReceberAvulso.Tag = "FIN_E_CT_RECEBER";
            this.btnTituloReceberAvulso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTituloReceberAvulso_ItemClick);
            // 
            // btnTituloReceberMultiplo
            // 
            this.btnTituloReceberMultiplo.Caption = "Título a receber - parcelado";
            this.btnTituloReceberMultiplo.Id = 234;
            this.btnTituloReceberMultiplo.Name = "btnTituloReceberMultiplo";
            this.btnTituloReceberMultiplo.Tag = "FIN_E_CT_RECEBER";
            this.btnTituloReceberMultiplo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTituloReceberMultiplo_ItemClick);
            // 
            // btnTituloPagarAvulso
            // 
            this.btnTituloPagarAvulso.Caption = "Título a pagar";
            this.btnTituloPagarAvulso.Id = 235;
            this.btnTituloPagarAvulso.Name = "btnTituloPagarAvulso";
            this.btnTituloPagarAvulso.Tag = "FIN_E_CT_PAGAR";
            this.btnTituloPagarAvulso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTituloPagarAvulso_ItemClick);
            // 
            // btnTituloPagarMultiplo
            // 
            this.btnTituloPagarMultiplo.Caption = "Título a pagar - parcelado";
            this.btnTituloPagarMultiplo.Id = 236;
            this.btnTituloPagarMultiplo.Name = "btnTituloPagarMultiplo";
            this.btnTituloPagarMultiplo.Tag = "FIN_E_CT_PAGAR";
            this.btnTituloPagarMultiplo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTituloPagarMultiplo_ItemClick);
            // 
            // btnFinanceiroRelAlineas
            // 
            this.btnFinanceiroRelAlineas.Caption = "Alíneas bancárias";
            this.btnFinanceiroRelAlineas.Id = 242;
            this.btnFinanceiroRelAlineas.Name = "btnFinanceiroRelAlineas";
            this.btnFinanceiroRelAlineas.Tag = "FIN_I_REL_ALINEAS";
            // 
            // btnFinanceiroExtratoDevolvido
            // 
            this.btnFinanceiroExtratoDevolvido.Caption = "Devolvidos";
            this.btnFinanceiroExtratoDevolvido.Id = 254;
            this.btnFinanceiroExtratoDevolvido.Name = "btnFinanceiroExtratoDevolvido";
            this.btnFinanceiroExtratoDevolvido.Tag = "FIN_I_REL_EXTRATO";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "Por pessoa";
            this.barButtonItem33.Id = 257;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "Por pessoa";
            this.barButtonItem39.Id = 260;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barButtonItem73
            // 
            this.barButtonItem73.Caption = "barButtonItem73";
            this.barButtonItem73.Id = 263;
            this.barButtonItem73.Name = "barButtonItem73";
            // 
            // barButtonItem78
            // 
            this.barButtonItem78.Caption = "barButtonItem78";
            this.barButtonItem78.Id = 267;
            this.barButtonItem78.Name = "barButtonItem78";
            // 
            // btnEstoqueCategorias
            // 
            this.btnEstoqueCategorias.Caption = "Categorias";
            this.btnEstoqueCategorias.Id = 270;
            this.btnEstoqueCategorias.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueCategorias.ImageOptions.LargeImage")));
            this.btnEstoqueCategorias.Name = "btnEstoqueCategorias";
            this.btnEstoqueCategorias.Tag = "ARQ_V_ESTQ_CATEGORIA";
            this.btnEstoqueCategorias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoqueCategorias_ItemClick);
            // 
            // btnEstoqueProdutos
            // 
            this.btnEstoqueProdutos.Caption = "Produtos";
            this.btnEstoqueProdutos.Id = 271;
            this.btnEstoqueProdutos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueProdutos.ImageOptions.LargeImage")));
            this.btnEstoqueProdutos.Name = "btnEstoqueProdutos";
            this.btnEstoqueProdutos.Tag = "ARQ_V_ESTQ_PRODUTO";
            this.btnEstoqueProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoqueProdutos_ItemClick);
            // 
            // btnEstoqueMarcas
            // 
            this.btnEstoqueMarcas.Caption = "Marcas";
            this.btnEstoqueMarcas.Id = 272;
            this.btnEstoqueMarcas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueMarcas.ImageOptions.LargeImage")));
            this.btnEstoqueMarcas.Name = "btnEstoqueMarcas";
            this.btnEstoqueMarcas.Tag = "ARQ_V_ESTQ_MARCA";
            this.btnEstoqueMarcas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoqueMarcas_ItemClick);
            // 
            // btnEstoqueNFCe
            // 
            this.btnEstoqueNFCe.Caption = "NFC-e";
            this.btnEstoqueNFCe.Id = 285;
            this.btnEstoqueNFCe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueNFCe.ImageOptions.LargeImage")));
            this.btnEstoqueNFCe.Name = "btnEstoqueNFCe";
            // 
            // btnEstoqueNFe
            // 
            this.btnEstoqueNFe.Caption = "NF-e";
            this.btnEstoqueNFe.Id = 286;
            this.btnEstoqueNFe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueNFe.ImageOptions.LargeImage")));
            this.btnEstoqueNFe.Name = "btnEstoqueNFe";
            // 
            // btnEstoqueInutilizacao
            // 
            this.btnEstoqueInutilizacao.Caption = "Inutilização de NF";
            this.btnEstoqueInutilizacao.Id = 287;
            this.btnEstoqueInutilizacao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueInutilizacao.ImageOptions.LargeImage")));
            this.btnEstoqueInutilizacao.Name = "btnEstoqueInutilizacao";
            // 
            // btnConvencaoCampos
            // 
            this.btnConvencaoCampos.Caption = "Campos";
            this.btnConvencaoCampos.Id = 288;
            this.btnConvencaoCampos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoCampos.ImageOptions.LargeImage")));
            this.btnConvencaoCampos.Name = "btnConvencaoCampos";
            this.btnConvencaoCampos.Tag = "CON_V_CAMPOS";
            this.btnConvencaoCampos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoCampos_ItemClick);
            // 
            // btnConvencaoIgrejas
            // 
            this.btnConvencaoIgrejas.Caption = "Igrejas";
            this.btnConvencaoIgrejas.Id = 289;
            this.btnConvencaoIgrejas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoIgrejas.ImageOptions.LargeImage")));
            this.btnConvencaoIgrejas.Name = "btnConvencaoIgrejas";
            this.btnConvencaoIgrejas.Tag = "CON_V_IGREJAS";
            this.btnConvencaoIgrejas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoIgrejas_ItemClick);
            // 
            // btnConvencaoCargos
            // 
            this.btnConvencaoCargos.Caption = "Cargos";
            this.btnConvencaoCargos.Id = 290;
            this.btnConvencaoCargos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoCargos.ImageOptions.LargeImage")));
            this.btnConvencaoCargos.Name = "btnConvencaoCargos";
            this.btnConvencaoCargos.Tag = "CON_V_CARGOS";
            this.btnConvencaoCargos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoCargos_ItemClick);
            // 
            // btnConvencaoFuncoes
            // 
            this.btnConvencaoFuncoes.Caption = "Funções";
            this.btnConvencaoFuncoes.Id = 291;
            this.btnConvencaoFuncoes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoFuncoes.ImageOptions.LargeImage")));
            this.btnConvencaoFuncoes.Name = "btnConvencaoFuncoes";
            this.btnConvencaoFuncoes.Tag = "CON_V_FUNCOES";
            this.btnConvencaoFuncoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoFuncoes_ItemClick);
            // 
            // btnConvencaoEscolaridades
            // 
            this.btnConvencaoEscolaridades.Caption = "Escolaridades";
            this.btnConvencaoEscolaridades.Id = 293;
            this.btnConvencaoEscolaridades.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoEscolaridades.ImageOptions.LargeImage")));
            this.btnConvencaoEscolaridades.Name = "btnConvencaoEscolaridades";
            this.btnConvencaoEscolaridades.Tag = "CON_V_ESCOLARIDADES";
            this.btnConvencaoEscolaridades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoEscolaridades_ItemClick);
            // 
            // btnConvencaoFormacao
            // 
            this.btnConvencaoFormacao.Caption = "Formação acadêmica";
            this.btnConvencaoFormacao.Id = 294;
            this.btnConvencaoFormacao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoFormacao.ImageOptions.LargeImage")));
            this.btnConvencaoFormacao.Name = "btnConvencaoFormacao";
            this.btnConvencaoFormacao.Tag = "CON_V_FORMACOES";
            this.btnConvencaoFormacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoFormacao_ItemClick);
            // 
            // btnConvencaoProfissoes
            // 
            this.btnConvencaoProfissoes.Caption = "Profissões";
            this.btnConvencaoProfissoes.Id = 295;
            this.btnConvencaoProfissoes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoProfissoes.ImageOptions.LargeImage")));
            this.btnConvencaoProfissoes.Name = "btnConvencaoProfissoes";
            this.btnConvencaoProfissoes.Tag = "CON_V_PROFISSOES";
            this.btnConvencaoProfissoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoProfissoes_ItemClick);
            // 
            // btnConvencaoOcorrencias
            // 
            this.btnConvencaoOcorrencias.Caption = "Ocorrências";
            this.btnConvencaoOcorrencias.Id = 296;
            this.btnConvencaoOcorrencias.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoOcorrencias.ImageOptions.LargeImage")));
            this.btnConvencaoOcorrencias.Name = "btnConvencaoOcorrencias";
            this.btnConvencaoOcorrencias.Tag = "CON_V_OCORRENCIAS";
            this.btnConvencaoOcorrencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoOcorrencias_ItemClick);
            // 
            // btnConvencaoMembros
            // 
            this.btnConvencaoMembros.Caption = "Membros";
            this.btnConvencaoMembros.Id = 297;
            this.btnConvencaoMembros.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoMembros.ImageOptions.LargeImage")));
            this.btnConvencaoMembros.Name = "btnConvencaoMembros";
            this.btnConvencaoMembros.Tag = "CON_V_MEMBROS";
            this.btnConvencaoMembros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoMembros_ItemClick);
            // 
            // btnConvencaoInativos
            // 
            this.btnConvencaoInativos.Caption = "Inativos";
            this.btnConvencaoInativos.Id = 298;
            this.btnConvencaoInativos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoInativos.ImageOptions.LargeImage")));
            this.btnConvencaoInativos.Name = "btnConvencaoInativos";
            this.btnConvencaoInativos.Tag = "CON_V_INATIVOS";
            this.btnConvencaoInativos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoInativos_ItemClick);
            // 
            // btnConvencaoInscricoes
            // 
            this.btnConvencaoInscricoes.Caption = "Inscrições (selecionar reunião)";
            this.btnConvencaoInscricoes.Id = 305;
            this.btnConvencaoInscricoes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoInscricoes.ImageOptions.LargeImage")));
            this.btnConvencaoInscricoes.Name = "btnConvencaoInscricoes";
            this.btnConvencaoInscricoes.Tag = "CON_MOV_V_INSCRICAO";
            this.btnConvencaoInscricoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoInscricoes_ItemClick);
            // 
            // btnConvencaoMensalidades
            // 
            this.btnConvencaoMensalidades.Caption = "Mensalidades";
            this.btnConvencaoMensalidades.Id = 310;
            this.btnConvencaoMensalidades.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoMensalidades.ImageOptions.LargeImage")));
            this.btnConvencaoMensalidades.Name = "btnConvencaoMensalidades";
            this.btnConvencaoMensalidades.Tag = "CON_R_MOV_MENSALIDADES";
            this.btnConvencaoMensalidades.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnConvencaoMensalidades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoMensalidades_ItemClick);
            // 
            // btnConvencaoRelatorios
            // 
            this.btnConvencaoRelatorios.Caption = "Relatórios";
            this.btnConvencaoRelatorios.Id = 311;
            this.btnConvencaoRelatorios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoRelatorios.ImageOptions.LargeImage")));
            this.btnConvencaoRelatorios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioCampos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioCargos, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioFuncoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioEscolaridades, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioFormacoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioProfissoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioOcorrencias, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioMembros, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioInadimplentes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVeltavexRelatorioPresidentesDeCampo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioFichaVELTAVEX, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioFichaRALVAVEX),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioResultadoReuniao, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRelatorioResultadoAnual, true)});
            this.btnConvencaoRelatorios.Name = "btnConvencaoRelatorios";
            // 
            // btnConvencaoRelatorioCampos
            // 
            this.btnConvencaoRelatorioCampos.Caption = "Campos";
            this.btnConvencaoRelatorioCampos.Id = 446;
            this.btnConvencaoRelatorioCampos.Name = "btnConvencaoRelatorioCampos";
            this.btnConvencaoRelatorioCampos.Tag = "CON_I_RELATORIO_CAMPOS";
            this.btnConvencaoRelatorioCampos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioCampos_ItemClick);
            // 
            // btnConvencaoRelatorioCargos
            // 
            this.btnConvencaoRelatorioCargos.Caption = "Cargos";
            this.btnConvencaoRelatorioCargos.Id = 448;
            this.btnConvencaoRelatorioCargos.Name = "btnConvencaoRelatorioCargos";
            this.btnConvencaoRelatorioCargos.Tag = "CON_I_RELATORIO_CARGOS";
            this.btnConvencaoRelatorioCargos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioCargos_ItemClick);
            // 
            // btnConvencaoRelatorioFuncoes
            // 
            this.btnConvencaoRelatorioFuncoes.Caption = "Funções";
            this.btnConvencaoRelatorioFuncoes.Id = 449;
            this.btnConvencaoRelatorioFuncoes.Name = "btnConvencaoRelatorioFuncoes";
            this.btnConvencaoRelatorioFuncoes.Tag = "CON_I_RELATORIO_FUNCOES";
            this.btnConvencaoRelatorioFuncoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioFuncoes_ItemClick);
            // 
            // btnConvencaoRelatorioEscolaridades
            // 
            this.btnConvencaoRelatorioEscolaridades.Caption = "Escolaridades";
            this.btnConvencaoRelatorioEscolaridades.Id = 451;
            this.btnConvencaoRelatorioEscolaridades.Name = "btnConvencaoRelatorioEscolaridades";
            this.btnConvencaoRelatorioEscolaridades.Tag = "CON_I_RELATORIO_ESCOLARIDADES";
            this.btnConvencaoRelatorioEscolaridades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioEscolaridades_ItemClick);
            // 
            // btnConvencaoRelatorioFormacoes
            // 
            this.btnConvencaoRelatorioFormacoes.Caption = "Formações acadêmicas";
            this.btnConvencaoRelatorioFormacoes.Id = 452;
            this.btnConvencaoRelatorioFormacoes.Name = "btnConvencaoRelatorioFormacoes";
            this.btnConvencaoRelatorioFormacoes.Tag = "CON_I_RELATORIO_FORMACOES";
            this.btnConvencaoRelatorioFormacoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioFormacoes_ItemClick);
            // 
            // btnConvencaoRelatorioProfissoes
            // 
            this.btnConvencaoRelatorioProfissoes.Caption = "Profissões";
            this.btnConvencaoRelatorioProfissoes.Id = 453;
            this.btnConvencaoRelatorioProfissoes.Name = "btnConvencaoRelatorioProfissoes";
            this.btnConvencaoRelatorioProfissoes.Tag = "CON_I_RELATORIO_PROFISSOES";
            this.btnConvencaoRelatorioProfissoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioProfissoes_ItemClick);
            // 
            // btnConvencaoRelatorioOcorrencias
            // 
            this.btnConvencaoRelatorioOcorrencias.Caption = "Ocorrências";
            this.btnConvencaoRelatorioOcorrencias.Id = 454;
            this.btnConvencaoRelatorioOcorrencias.Name = "btnConvencaoRelatorioOcorrencias";
            this.btnConvencaoRelatorioOcorrencias.Tag = "CON_I_RELATORIO_OCORRENCIAS";
            this.btnConvencaoRelatorioOcorrencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioOcorrencias_ItemClick);
            // 
            // btnConvencaoRelatorioMembros
            // 
            this.btnConvencaoRelatorioMembros.Caption = "Membros";
            this.btnConvencaoRelatorioMembros.Id = 455;
            this.btnConvencaoRelatorioMembros.Name = "btnConvencaoRelatorioMembros";
            this.btnConvencaoRelatorioMembros.Tag = "CON_I_RELATORIO_MEMBROS";
            this.btnConvencaoRelatorioMembros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioMembros_ItemClick);
            // 
            // btnConvencaoRelatorioInadimplentes
            // 
            this.btnConvencaoRelatorioInadimplentes.Caption = "Membros inadimplentes";
            this.btnConvencaoRelatorioInadimplentes.Id = 456;
            this.btnConvencaoRelatorioInadimplentes.Name = "btnConvencaoRelatorioInadimplentes";
            this.btnConvencaoRelatorioInadimplentes.Tag = "CON_I_RELATORIO_MEMBROS";
            this.btnConvencaoRelatorioInadimplentes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioInadimplentes_ItemClick);
            // 
            // btnVeltavexRelatorioPresidentesDeCampo
            // 
            this.btnVeltavexRelatorioPresidentesDeCampo.Caption = "Presidentes de campo";
            this.btnVeltavexRelatorioPresidentesDeCampo.Id = 809;
            this.btnVeltavexRelatorioPresidentesDeCampo.Name = "btnVeltavexRelatorioPresidentesDeCampo";
            this.btnVeltavexRelatorioPresidentesDeCampo.Tag = "CON_I_RELATORIO_MEMBROS";
            this.btnVeltavexRelatorioPresidentesDeCampo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVeltavexRelatorioPresidentesDeCampo_ItemClick);
            // 
            // btnConvencaoRelatorioFichaVELTAVEX
            // 
            this.btnConvencaoRelatorioFichaVELTAVEX.Caption = "Ficha VELTAVEX";
            this.btnConvencaoRelatorioFichaVELTAVEX.Id = 457;
            this.btnConvencaoRelatorioFichaVELTAVEX.Name = "btnConvencaoRelatorioFichaVELTAVEX";
            this.btnConvencaoRelatorioFichaVELTAVEX.Tag = "CON_I_RELATORIO_FICHA_VELTAVEX";
            this.btnConvencaoRelatorioFichaVELTAVEX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioFichaVELTAVEX_ItemClick);
            // 
            // btnConvencaoRelatorioFichaRALVAVEX
            // 
            this.btnConvencaoRelatorioFichaRALVAVEX.Caption = "Ficha RALVAVEX";
            this.btnConvencaoRelatorioFichaRALVAVEX.Id = 458;
            this.btnConvencaoRelatorioFichaRALVAVEX.Name = "btnConvencaoRelatorioFichaRALVAVEX";
            this.btnConvencaoRelatorioFichaRALVAVEX.Tag = "CON_I_RELATORIO_FICHA_RALVAVEX";
            this.btnConvencaoRelatorioFichaRALVAVEX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioFichaRALVAVEX_ItemClick);
            // 
            // btnConvencaoRelatorioResultadoReuniao
            // 
            this.btnConvencaoRelatorioResultadoReuniao.Caption = "Resultado de reunião";
            this.btnConvencaoRelatorioResultadoReuniao.Id = 487;
            this.btnConvencaoRelatorioResultadoReuniao.Name = "btnConvencaoRelatorioResultadoReuniao";
            this.btnConvencaoRelatorioResultadoReuniao.Tag = "CON_I_RELATORIO_RESULTADO_REUNIAO";
            this.btnConvencaoRelatorioResultadoReuniao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioResultadoReuniao_ItemClick);
            // 
            // btnConvencaoRelatorioResultadoAnual
            // 
            this.btnConvencaoRelatorioResultadoAnual.Caption = "Resultado do período";
            this.btnConvencaoRelatorioResultadoAnual.Id = 700;
            this.btnConvencaoRelatorioResultadoAnual.Name = "btnConvencaoRelatorioResultadoAnual";
            this.btnConvencaoRelatorioResultadoAnual.Tag = "CON_I_MEMBROS_ADCON_I_RELATORIO_RESULTADO_ANUAL";
            this.btnConvencaoRelatorioResultadoAnual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRelatorioResultadoAnual_ItemClick);
            // 
            // btnConvencaoRegistroOcorrencias
            // 
            this.btnConvencaoRegistroOcorrencias.Caption = "Livro de ocorrências";
            this.btnConvencaoRegistroOcorrencias.Id = 328;
            this.btnConvencaoRegistroOcorrencias.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoRegistroOcorrencias.ImageOptions.LargeImage")));
            this.btnConvencaoRegistroOcorrencias.Name = "btnConvencaoRegistroOcorrencias";
            this.btnConvencaoRegistroOcorrencias.Tag = "CON_R_LIVRO_OCO";
            this.btnConvencaoRegistroOcorrencias.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnConvencaoRegistroOcorrencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRegistroOcorrencias_ItemClick);
            // 
            // barButtonItem157
            // 
            this.barButtonItem157.Caption = "Distritos";
            this.barButtonItem157.Id = 334;
            this.barButtonItem157.Name = "barButtonItem157";
            // 
            // barButtonItem158
            // 
            this.barButtonItem158.Caption = "Redes";
            this.barButtonItem158.Id = 335;
            this.barButtonItem158.Name = "barButtonItem158";
            // 
            // barButtonItem159
            // 
            this.barButtonItem159.Caption = "Áreas";
            this.barButtonItem159.Id = 336;
            this.barButtonItem159.Name = "barButtonItem159";
            // 
            // barButtonItem160
            // 
            this.barButtonItem160.Caption = "Setores";
            this.barButtonItem160.Id = 337;
            this.barButtonItem160.Name = "barButtonItem160";
            // 
            // btnEstoqueFiscal
            // 
            this.btnEstoqueFiscal.Caption = "Tabelas fiscais";
            this.btnEstoqueFiscal.Id = 353;
            this.btnEstoqueFiscal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueFiscal.ImageOptions.LargeImage")));
            this.btnEstoqueFiscal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem170, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstoqueNCM, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem171),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem172),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem173),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem102, true)});
            this.btnEstoqueFiscal.Name = "btnEstoqueFiscal";
            // 
            // barButtonItem170
            // 
            this.barButtonItem170.Caption = "Tributação";
            this.barButtonItem170.Id = 357;
            this.barButtonItem170.Name = "barButtonItem170";
            // 
            // btnEstoqueNCM
            // 
            this.btnEstoqueNCM.Caption = "NCM";
            this.btnEstoqueNCM.Id = 356;
            this.btnEstoqueNCM.Name = "btnEstoqueNCM";
            this.btnEstoqueNCM.Tag = "ARQ_V_ESTQ_NCM";
            this.btnEstoqueNCM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoqueNCM_ItemClick);
            // 
            // barButtonItem171
            // 
            this.barButtonItem171.Caption = "CFOP";
            this.barButtonItem171.Id = 358;
            this.barButtonItem171.Name = "barButtonItem171";
            // 
            // barButtonItem172
            // 
            this.barButtonItem172.Caption = "CST";
            this.barButtonItem172.Id = 359;
            this.barButtonItem172.Name = "barButtonItem172";
            // 
            // barButtonItem173
            // 
            this.barButtonItem173.Caption = "CSOSN (Simples)";
            this.barButtonItem173.Id = 360;
            this.barButtonItem173.Name = "barButtonItem173";
            // 
            // barButtonItem93
            // 
            this.barButtonItem93.Caption = "Configuração de NFC-e";
            this.barButtonItem93.Id = 366;
            this.barButtonItem93.Name = "barButtonItem93";
            // 
            // barButtonItem102
            // 
            this.barButtonItem102.Caption = "Configuração de NF-e";
            this.barButtonItem102.Id = 367;
            this.barButtonItem102.Name = "barButtonItem102";
            // 
            // btnEstoqueRelatorios
            // 
            this.btnEstoqueRelatorios.Caption = "Relatórios";
            this.btnEstoqueRelatorios.Id = 361;
            this.btnEstoqueRelatorios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueRelatorios.ImageOptions.LargeImage")));
            this.btnEstoqueRelatorios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstoque_RelatorioMovimentacaoEstoque, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstoque_RelatorioMovimentacaoItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstoque_RelatorioExtratoDeposito),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstoque_RelatorioEstoqueAtual, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstoque_RelatorioProdutos, true)});
            this.btnEstoqueRelatorios.Name = "btnEstoqueRelatorios";
            // 
            // btnEstoque_RelatorioMovimentacaoEstoque
            // 
            this.btnEstoque_RelatorioMovimentacaoEstoque.Caption = "Movimentação de estoque";
            this.btnEstoque_RelatorioMovimentacaoEstoque.Id = 742;
            this.btnEstoque_RelatorioMovimentacaoEstoque.Name = "btnEstoque_RelatorioMovimentacaoEstoque";
            this.btnEstoque_RelatorioMovimentacaoEstoque.Tag = "EST_I_REL_MOV_ESTOQUE";
            this.btnEstoque_RelatorioMovimentacaoEstoque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_RelatorioMovimentacaoEstoque_ItemClick);
            // 
            // btnEstoque_RelatorioMovimentacaoItem
            // 
            this.btnEstoque_RelatorioMovimentacaoItem.Caption = "Movimentação de item";
            this.btnEstoque_RelatorioMovimentacaoItem.Id = 743;
            this.btnEstoque_RelatorioMovimentacaoItem.Name = "btnEstoque_RelatorioMovimentacaoItem";
            this.btnEstoque_RelatorioMovimentacaoItem.Tag = "EST_I_REL_MOV_ITEM";
            this.btnEstoque_RelatorioMovimentacaoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_RelatorioMovimentacaoItem_ItemClick);
            // 
            // btnEstoque_RelatorioExtratoDeposito
            // 
            this.btnEstoque_RelatorioExtratoDeposito.Caption = "Movimentação por depósito";
            this.btnEstoque_RelatorioExtratoDeposito.Id = 744;
            this.btnEstoque_RelatorioExtratoDeposito.Name = "btnEstoque_RelatorioExtratoDeposito";
            this.btnEstoque_RelatorioExtratoDeposito.Tag = "EST_I_REL_MOV_DEPOSITO";
            this.btnEstoque_RelatorioExtratoDeposito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_RelatorioExtratoDeposito_ItemClick);
            // 
            // btnEstoque_RelatorioEstoqueAtual
            // 
            this.btnEstoque_RelatorioEstoqueAtual.Caption = "Estoque atual";
            this.btnEstoque_RelatorioEstoqueAtual.Id = 746;
            this.btnEstoque_RelatorioEstoqueAtual.Name = "btnEstoque_RelatorioEstoqueAtual";
            this.btnEstoque_RelatorioEstoqueAtual.Tag = "EST_I_REL_ESTOQUE";
            this.btnEstoque_RelatorioEstoqueAtual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_RelatorioEstoqueAtual_ItemClick);
            // 
            // btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica
            // 
            this.btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica.Caption = "Estoque atual por localização física";
            this.btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica.Id = 795;
            this.btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica.Name = "btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica";
            this.btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica.Tag = "EST_I_REL_ESTOQUE";
            this.btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica_ItemClick);
            // 
            // btnEstoque_RelatorioProdutos
            // 
            this.btnEstoque_RelatorioProdutos.Caption = "Produtos";
            this.btnEstoque_RelatorioProdutos.Id = 745;
            this.btnEstoque_RelatorioProdutos.Name = "btnEstoque_RelatorioProdutos";
            this.btnEstoque_RelatorioProdutos.Tag = "EST_I_REL_PRODUTOS";
            this.btnEstoque_RelatorioProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstoque_RelatorioProdutos_ItemClick);
            // 
            // btnFinanceiroContadorDinheiro
            // 
            this.btnFinanceiroContadorDinheiro.Caption = "Contador de dinheiro";
            this.btnFinanceiroContadorDinheiro.Id = 362;
            this.btnFinanceiroContadorDinheiro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroContadorDinheiro.ImageOptions.LargeImage")));
            this.btnFinanceiroContadorDinheiro.Name = "btnFinanceiroContadorDinheiro";
            this.btnFinanceiroContadorDinheiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroContadorDinheiro_ItemClick);
            // 
            // btnEmail
            // 
            this.btnEmail.Caption = "E-mail";
            this.btnEmail.Id = 365;
            this.btnEmail.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEmail.ImageOptions.LargeImage")));
            this.btnEmail.Name = "btnEmail";
            // 
            // btnEstoqueAnalises
            // 
            this.btnEstoqueAnalises.Caption = "Análises";
            this.btnEstoqueAnalises.Id = 368;
            this.btnEstoqueAnalises.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstoqueAnalises.ImageOptions.LargeImage")));
            this.btnEstoqueAnalises.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstoque_Analise_MovimentacaoItem)});
            this.btnEstoqueAnalises.Name = "btnEstoqueAnalises";
            this.btnEstoqueAnalises.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnEstoque_Analise_MovimentacaoItem
            // 
            this.btnEstoque_Analise_MovimentacaoItem.Caption = "Movimentação de item";
            this.btnEstoque_Analise_MovimentacaoItem.Id = 747;
            this.btnEstoque_Analise_MovimentacaoItem.Name = "btnEstoque_Analise_MovimentacaoItem";
            // 
            // btnFinanceiroBloquearCaixa
            // 
            this.btnFinanceiroBloquearCaixa.Caption = "Bloquear caixa";
            this.btnFinanceiroBloquearCaixa.Id = 373;
            this.btnFinanceiroBloquearCaixa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroBloquearCaixa.ImageOptions.LargeImage")));
            this.btnFinanceiroBloquearCaixa.Name = "btnFinanceiroBloquearCaixa";
            this.btnFinanceiroBloquearCaixa.Tag = "FIN_V_BLOQUEAR_CAIXA";
            this.btnFinanceiroBloquearCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroBloquearCaixa_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Devolução";
            this.barButtonItem17.Id = 375;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "Compra (manual)";
            this.barButtonItem31.Id = 376;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "Compra (XML)";
            this.barButtonItem40.Id = 377;
            this.barButtonItem40.Name = "barButtonItem40";
            // 
            // barButtonItem42
            // 
            this.barButtonItem42.Caption = "Ajuste de estoque";
            this.barButtonItem42.Id = 378;
            this.barButtonItem42.Name = "barButtonItem42";
            // 
            // barButtonItem103
            // 
            this.barButtonItem103.Caption = "Devolução para fornecedor";
            this.barButtonItem103.Id = 380;
            this.barButtonItem103.Name = "barButtonItem103";
            // 
            // barButtonItem110
            // 
            this.barButtonItem110.Caption = "Remessa para conserto";
            this.barButtonItem110.Id = 381;
            this.barButtonItem110.Name = "barButtonItem110";
            // 
            // barButtonItem174
            // 
            this.barButtonItem174.Caption = "Outras saídas";
            this.barButtonItem174.Id = 382;
            this.barButtonItem174.Name = "barButtonItem174";
            // 
            // barButtonItem175
            // 
            this.barButtonItem175.Caption = "Ajuste de estoque";
            this.barButtonItem175.Id = 383;
            this.barButtonItem175.Name = "barButtonItem175";
            // 
            // barButtonItem176
            // 
            this.barButtonItem176.Caption = "Transferência entre filiais";
            this.barButtonItem176.Id = 384;
            this.barButtonItem176.Name = "barButtonItem176";
            // 
            // barButtonItem177
            // 
            this.barButtonItem177.Caption = "Transferência entre filiais";
            this.barButtonItem177.Id = 385;
            this.barButtonItem177.Name = "barButtonItem177";
            // 
            // btnFinanceiroAnalises
            // 
            this.btnFinanceiroAnalises.Caption = "Análises";
            this.btnFinanceiroAnalises.Id = 388;
            this.btnFinanceiroAnalises.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroAnalises.ImageOptions.LargeImage")));
            this.btnFinanceiroAnalises.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroAnaliseConsultaLancamentosCusto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroAnaliseGraficoProdutividadePorUsuario)});
            this.btnFinanceiroAnalises.Name = "btnFinanceiroAnalises";
            // 
            // btnFinanceiroAnaliseConsultaLancamentosCusto
            // 
            this.btnFinanceiroAnaliseConsultaLancamentosCusto.Caption = "Consulta lançamentos de custo";
            this.btnFinanceiroAnaliseConsultaLancamentosCusto.Id = 463;
            this.btnFinanceiroAnaliseConsultaLancamentosCusto.Name = "btnFinanceiroAnaliseConsultaLancamentosCusto";
            this.btnFinanceiroAnaliseConsultaLancamentosCusto.Tag = "FIN_I_ANL_CUSTOS";
            this.btnFinanceiroAnaliseConsultaLancamentosCusto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroAnaliseConsultaLancamentosCustoDespesas_ItemClick);
            // 
            // btnFinanceiroAnaliseGraficoProdutividadePorUsuario
            // 
            this.btnFinanceiroAnaliseGraficoProdutividadePorUsuario.Caption = "Gráfico de produtividade por usuário";
            this.btnFinanceiroAnaliseGraficoProdutividadePorUsuario.Id = 567;
            this.btnFinanceiroAnaliseGraficoProdutividadePorUsuario.Name = "btnFinanceiroAnaliseGraficoProdutividadePorUsuario";
            this.btnFinanceiroAnaliseGraficoProdutividadePorUsuario.Tag = "FIN_I_ANL_GRAF_PROD_USUARIO";
            this.btnFinanceiroAnaliseGraficoProdutividadePorUsuario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroAnaliseGraficoProdutividadePorUsuario_ItemClick);
            // 
            // btnFinanceiroImpressaoDocumentos
            // 
            this.btnFinanceiroImpressaoDocumentos.Caption = "Impressão";
            this.btnFinanceiroImpressaoDocumentos.Id = 389;
            this.btnFinanceiroImpressaoDocumentos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroImpressaoDocumentos.ImageOptions.LargeImage")));
            this.btnFinanceiroImpressaoDocumentos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroModeloCheques),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroChequeAvulso, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroFormulario),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroImpressaoImportarPlanilhaParaCheques, true)});
            this.btnFinanceiroImpressaoDocumentos.Name = "btnFinanceiroImpressaoDocumentos";
            // 
            // btnFinanceiroModeloCheques
            // 
            this.btnFinanceiroModeloCheques.Caption = "Modelos de cheque";
            this.btnFinanceiroModeloCheques.Id = 443;
            this.btnFinanceiroModeloCheques.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroModeloCheques.ImageOptions.Image")));
            this.btnFinanceiroModeloCheques.Name = "btnFinanceiroModeloCheques";
            this.btnFinanceiroModeloCheques.Tag = "FIN_V_MODELO_CHEQUE";
            this.btnFinanceiroModeloCheques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModelosCheques_ItemClick);
            // 
            // btnFinanceiroChequeAvulso
            // 
            this.btnFinanceiroChequeAvulso.Caption = "Cheque avulso";
            this.btnFinanceiroChequeAvulso.Id = 390;
            this.btnFinanceiroChequeAvulso.Name = "btnFinanceiroChequeAvulso";
            this.btnFinanceiroChequeAvulso.Tag = "FIN_V_CHEQUE_AVULSO";
            this.btnFinanceiroChequeAvulso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroChequeAvulso_ItemClick);
            // 
            // btnFinanceiroFormulario
            // 
            this.btnFinanceiroFormulario.Caption = "Cheque formulário contínuo";
            this.btnFinanceiroFormulario.Id = 391;
            this.btnFinanceiroFormulario.Name = "btnFinanceiroFormulario";
            this.btnFinanceiroFormulario.Tag = "FIN_V_CHEQUE_FORMULARIO";
            this.btnFinanceiroFormulario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroFormulario_ItemClick);
            // 
            // btnFinanceiroImpressaoImportarPlanilhaParaCheques
            // 
            this.btnFinanceiroImpressaoImportarPlanilhaParaCheques.Caption = "Importar planilha para impressão de cheques";
            this.btnFinanceiroImpressaoImportarPlanilhaParaCheques.Id = 599;
            this.btnFinanceiroImpressaoImportarPlanilhaParaCheques.Name = "btnFinanceiroImpressaoImportarPlanilhaParaCheques";
            this.btnFinanceiroImpressaoImportarPlanilhaParaCheques.Tag = "FIN_V_CHEQUE_PLANILHA";
            this.btnFinanceiroImpressaoImportarPlanilhaParaCheques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFinanceiroImpressaoImportarPlanilhaParaCheques_ItemClick);
            // 
            // btnFinanceiroRecibos
            // 
            this.btnFinanceiroRecibos.Caption = "Recibos";
            this.btnFinanceiroRecibos.Id = 392;
            this.btnFinanceiroRecibos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroRecibos.ImageOptions.LargeImage")));
            this.btnFinanceiroRecibos.Name = "btnFinanceiroRecibos";
            this.btnFinanceiroRecibos.Tag = "FIN_V_RECIBO";
            this.btnFinanceiroRecibos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroRecibos_ItemClick);
            // 
            // btnFinanceiroAnaliseFinanceiroGeral
            // 
            this.btnFinanceiroAnaliseFinanceiroGeral.Caption = "Financeiro sintético";
            this.btnFinanceiroAnaliseFinanceiroGeral.Id = 395;
            this.btnFinanceiroAnaliseFinanceiroGeral.Name = "btnFinanceiroAnaliseFinanceiroGeral";
            // 
            // btnFinanceiroAnaliseFinanceiroPorConta
            // 
            this.btnFinanceiroAnaliseFinanceiroPorConta.Caption = "Financeiro analítico por conta";
            this.btnFinanceiroAnaliseFinanceiroPorConta.Id = 396;
            this.btnFinanceiroAnaliseFinanceiroPorConta.Name = "btnFinanceiroAnaliseFinanceiroPorConta";
            // 
            // btnFinanceiroAnaliseFinanceiroPorGrupoOuCentro
            // 
            this.btnFinanceiroAnaliseFinanceiroPorGrupoOuCentro.Caption = "Financeiro analítico por grupo ou centro de resultado";
            this.btnFinanceiroAnaliseFinanceiroPorGrupoOuCentro.Id = 397;
            this.btnFinanceiroAnaliseFinanceiroPorGrupoOuCentro.Name = "btnFinanceiroAnaliseFinanceiroPorGrupoOuCentro";
            // 
            // btnFinanceiroAnaliseFechamentoCaixa
            // 
            this.btnFinanceiroAnaliseFechamentoCaixa.Caption = "Fechamento de caixa";
            this.btnFinanceiroAnaliseFechamentoCaixa.Id = 398;
            this.btnFinanceiroAnaliseFechamentoCaixa.Name = "btnFinanceiroAnaliseFechamentoCaixa";
            // 
            // barButtonItem184
            // 
            this.barButtonItem184.Caption = "Diretoria";
            this.barButtonItem184.Id = 400;
            this.barButtonItem184.Name = "barButtonItem184";
            // 
            // btnConvencaoDocumentos
            // 
            this.btnConvencaoDocumentos.Caption = "Documentos";
            this.btnConvencaoDocumentos.Id = 401;
            this.btnConvencaoDocumentos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoDocumentos.ImageOptions.LargeImage")));
            this.btnConvencaoDocumentos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoRemessaCredenciais),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoEmissaoCartas)});
            this.btnConvencaoDocumentos.Name = "btnConvencaoDocumentos";
            // 
            // btnConvencaoRemessaCredenciais
            // 
            this.btnConvencaoRemessaCredenciais.Caption = "Remessas (credenciais)";
            this.btnConvencaoRemessaCredenciais.Id = 402;
            this.btnConvencaoRemessaCredenciais.Name = "btnConvencaoRemessaCredenciais";
            this.btnConvencaoRemessaCredenciais.Tag = "CON_R_DOC_REMESSACRED";
            this.btnConvencaoRemessaCredenciais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoRemessaCredenciais_ItemClick);
            // 
            // btnConvencaoEmissaoCartas
            // 
            this.btnConvencaoEmissaoCartas.Caption = "Emissão de cartas";
            this.btnConvencaoEmissaoCartas.Id = 403;
            this.btnConvencaoEmissaoCartas.Name = "btnConvencaoEmissaoCartas";
            this.btnConvencaoEmissaoCartas.Tag = "CON_R_DOC_CARTAS";
            this.btnConvencaoEmissaoCartas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoEmissaoCartas_ItemClick);
            // 
            // btnConvencaoAnalises
            // 
            this.btnConvencaoAnalises.Caption = "Análises";
            this.btnConvencaoAnalises.Id = 404;
            this.btnConvencaoAnalises.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoAnalises.ImageOptions.LargeImage")));
            this.btnConvencaoAnalises.Name = "btnConvencaoAnalises";
            this.btnConvencaoAnalises.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnConvencaoAnalises.VisibleInSearchMenu = false;
            // 
            // btnConvencaoEventos
            // 
            this.btnConvencaoEventos.Caption = "Eventos";
            this.btnConvencaoEventos.Id = 406;
            this.btnConvencaoEventos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoEventos.ImageOptions.LargeImage")));
            this.btnConvencaoEventos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoExercicios),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvencaoReunioes)});
            this.btnConvencaoEventos.Name = "btnConvencaoEventos";
            // 
            // btnConvencaoExercicios
            // 
            this.btnConvencaoExercicios.Caption = "Exercícios";
            this.btnConvencaoExercicios.Id = 407;
            this.btnConvencaoExercicios.Name = "btnConvencaoExercicios";
        }
    }
}

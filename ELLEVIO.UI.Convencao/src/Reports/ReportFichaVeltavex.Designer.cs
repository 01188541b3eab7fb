namespace ELLEVIO.UI.Convencao.Reports
{
    public partial class ReportFichaVeltavex
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFichaVeltavex));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblPastor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEvangelista = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPresbitero = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiacono = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataBatismoEspiritoSanto = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataBatismoAguas = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCursoTeologico = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEscolaridade = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAnoEmissao = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMesEmissao = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiaEmissao = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLocalEmissao = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPastorLocal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPastorData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEvangelistaLocal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEvangelistaData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPresbiteroLocal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPresbiteroData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiaconoLocal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiaconoData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaPastorPresidente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaFone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaBairro = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaEndereco = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaCep = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaEstado = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaCidade = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaNome = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIgrejaCampo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmailIgreja = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmailPessoal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFoneCelular = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFoneComercial = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFoneResidencial = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEnderecoBairro = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEndereco = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEnderecoCep = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEnderecoEstado = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEnderecoCidade = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataCasamento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataNascimentoEsposa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEsposa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstadoCivil = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMae = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPai = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProfissao = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNaturalidadeEstado = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNaturalidade = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataNascimento = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIdentidadeDataExpedicao = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIdentidadeOrgao = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIdentidade = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCPF = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRALVAVEX = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRegistroVeltavex = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNome = new DevExpress.XtraReports.UI.XRLabel();
            this.XrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.BindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPastor,
            this.lblEvangelista,
            this.lblPresbitero,
            this.lblDiacono,
            this.lblDataBatismoEspiritoSanto,
            this.lblDataBatismoAguas,
            this.lblCursoTeologico,
            this.lblEscolaridade,
            this.lblAnoEmissao,
            this.lblMesEmissao,
            this.lblDiaEmissao,
            this.lblLocalEmissao,
            this.lblPastorLocal,
            this.lblPastorData,
            this.lblEvangelistaLocal,
            this.lblEvangelistaData,
            this.lblPresbiteroLocal,
            this.lblPresbiteroData,
            this.lblDiaconoLocal,
            this.lblDiaconoData,
            this.lblIgrejaPastorPresidente,
            this.lblIgrejaFone,
            this.lblIgrejaBairro,
            this.lblIgrejaEndereco,
            this.lblIgrejaCep,
            this.lblIgrejaEstado,
            this.lblIgrejaCidade,
            this.lblIgrejaNome,
            this.lblIgrejaCampo,
            this.lblEmailIgreja,
            this.lblEmailPessoal,
            this.lblFoneCelular,
            this.lblFoneComercial,
            this.lblFoneResidencial,
            this.lblEnderecoBairro,
            this.lblEndereco,
            this.lblEnderecoCep,
            this.lblEnderecoEstado,
            this.lblEnderecoCidade,
            this.lblDataCasamento,
            this.lblDataNascimentoEsposa,
            this.lblEsposa,
            this.lblEstadoCivil,
            this.lblMae,
            this.lblPai,
            this.lblProfissao,
            this.lblNaturalidadeEstado,
            this.lblNaturalidade,
            this.lblDataNascimento,
            this.lblIdentidadeDataExpedicao,
            this.lblIdentidadeOrgao,
            this.lblIdentidade,
            this.lblCPF,
            this.lblRALVAVEX,
            this.lblRegistroVeltavex,
            this.lblNome,
            this.XrPictureBox1});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
            this.Detail.HeightF = 2654F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblPastor
            // 
            this.lblPastor.CanGrow = false;
            this.lblPastor.Dpi = 254F;
            this.lblPastor.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblPastor.LocationFloat = new DevExpress.Utils.PointFloat(1470F, 1878F);
            this.lblPastor.Name = "lblPastor";
            this.lblPastor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPastor.SizeF = new System.Drawing.SizeF(28F, 39F);
            this.lblPastor.StylePriority.UseFont = false;
            this.lblPastor.Text = "x";
            // 
            // lblEvangelista
            // 
            this.lblEvangelista.CanGrow = false;
            this.lblEvangelista.Dpi = 254F;
            this.lblEvangelista.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEvangelista.LocationFloat = new DevExpress.Utils.PointFloat(1045F, 1878F);
            this.lblEvangelista.Name = "lblEvangelista";
            this.lblEvangelista.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEvangelista.SizeF = new System.Drawing.SizeF(28F, 39F);
            this.lblEvangelista.StylePriority.UseFont = false;
            this.lblEvangelista.Text = "x";
            // 
            // lblPresbitero
            // 
            this.lblPresbitero.CanGrow = false;
            this.lblPresbitero.Dpi = 254F;
            this.lblPresbitero.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblPresbitero.LocationFloat = new DevExpress.Utils.PointFloat(641F, 1878F);
            this.lblPresbitero.Name = "lblPresbitero";
            this.lblPresbitero.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPresbitero.SizeF = new System.Drawing.SizeF(28F, 39F);
            this.lblPresbitero.StylePriority.UseFont = false;
            this.lblPresbitero.Text = "x";
            // 
            // lblDiacono
            // 
            this.lblDiacono.CanGrow = false;
            this.lblDiacono.Dpi = 254F;
            this.lblDiacono.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDiacono.LocationFloat = new DevExpress.Utils.PointFloat(148F, 1878F);
            this.lblDiacono.Name = "lblDiacono";
            this.lblDiacono.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDiacono.SizeF = new System.Drawing.SizeF(28F, 39F);
            this.lblDiacono.StylePriority.UseFont = false;
            this.lblDiacono.Text = "x";
            // 
            // lblDataBatismoEspiritoSanto
            // 
            this.lblDataBatismoEspiritoSanto.CanGrow = false;
            this.lblDataBatismoEspiritoSanto.Dpi = 254F;
            this.lblDataBatismoEspiritoSanto.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDataBatismoEspiritoSanto.LocationFloat = new DevExpress.Utils.PointFloat(1437F, 1393F);
            this.lblDataBatismoEspiritoSanto.Name = "lblDataBatismoEspiritoSanto";
            this.lblDataBatismoEspiritoSanto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataBatismoEspiritoSanto.SizeF = new System.Drawing.SizeF(352F, 40F);
            this.lblDataBatismoEspiritoSanto.StylePriority.UseFont = false;
            // 
            // lblDataBatismoAguas
            // 
            this.lblDataBatismoAguas.CanGrow = false;
            this.lblDataBatismoAguas.Dpi = 254F;
            this.lblDataBatismoAguas.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDataBatismoAguas.LocationFloat = new DevExpress.Utils.PointFloat(1034F, 1393F);
            this.lblDataBatismoAguas.Name = "lblDataBatismoAguas";
            this.lblDataBatismoAguas.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataBatismoAguas.SizeF = new System.Drawing.SizeF(333F, 39F);
            this.lblDataBatismoAguas.StylePriority.UseFont = false;
            // 
            // lblCursoTeologico
            // 
            this.lblCursoTeologico.CanGrow = false;
            this.lblCursoTeologico.Dpi = 254F;
            this.lblCursoTeologico.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblCursoTeologico.LocationFloat = new DevExpress.Utils.PointFloat(162F, 1378F);
            this.lblCursoTeologico.Name = "lblCursoTeologico";
            this.lblCursoTeologico.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCursoTeologico.SizeF = new System.Drawing.SizeF(28F, 39F);
            this.lblCursoTeologico.StylePriority.UseFont = false;
            this.lblCursoTeologico.Text = "x";
            this.lblCursoTeologico.Visible = false;
            // 
            // lblEscolaridade
            // 
            this.lblEscolaridade.CanGrow = false;
            this.lblEscolaridade.Dpi = 254F;
            this.lblEscolaridade.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEscolaridade.LocationFloat = new DevExpress.Utils.PointFloat(116F, 1269F);
            this.lblEscolaridade.Name = "lblEscolaridade";
            this.lblEscolaridade.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEscolaridade.SizeF = new System.Drawing.SizeF(26F, 39F);
            this.lblEscolaridade.StylePriority.UseFont = false;
            this.lblEscolaridade.Text = "x";
            // 
            // lblAnoEmissao
            // 
            this.lblAnoEmissao.CanGrow = false;
            this.lblAnoEmissao.Dpi = 254F;
            this.lblAnoEmissao.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblAnoEmissao.LocationFloat = new DevExpress.Utils.PointFloat(1418F, 2315F);
            this.lblAnoEmissao.Name = "lblAnoEmissao";
            this.lblAnoEmissao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAnoEmissao.SizeF = new System.Drawing.SizeF(294F, 42F);
            this.lblAnoEmissao.StylePriority.UseFont = false;
            // 
            // lblMesEmissao
            // 
            this.lblMesEmissao.CanGrow = false;
            this.lblMesEmissao.Dpi = 254F;
            this.lblMesEmissao.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblMesEmissao.LocationFloat = new DevExpress.Utils.PointFloat(929F, 2315F);
            this.lblMesEmissao.Name = "lblMesEmissao";
            this.lblMesEmissao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMesEmissao.SizeF = new System.Drawing.SizeF(400F, 42F);
            this.lblMesEmissao.StylePriority.UseFont = false;
            // 
            // lblDiaEmissao
            // 
            this.lblDiaEmissao.CanGrow = false;
            this.lblDiaEmissao.Dpi = 254F;
            this.lblDiaEmissao.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDiaEmissao.LocationFloat = new DevExpress.Utils.PointFloat(736F, 2315F);
            this.lblDiaEmissao.Name = "lblDiaEmissao";
            this.lblDiaEmissao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDiaEmissao.SizeF = new System.Drawing.SizeF(98F, 42F);
            this.lblDiaEmissao.StylePriority.UseFont = false;
            // 
            // lblLocalEmissao
            // 
            this.lblLocalEmissao.CanGrow = false;
            this.lblLocalEmissao.Dpi = 254F;
            this.lblLocalEmissao.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblLocalEmissao.LocationFloat = new DevExpress.Utils.PointFloat(283F, 2315F);
            this.lblLocalEmissao.Name = "lblLocalEmissao";
            this.lblLocalEmissao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblLocalEmissao.SizeF = new System.Drawing.SizeF(402F, 40F);
            this.lblLocalEmissao.StylePriority.UseFont = false;
            // 
            // lblPastorLocal
            // 
            this.lblPastorLocal.CanGrow = false;
            this.lblPastorLocal.Dpi = 254F;
            this.lblPastorLocal.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblPastorLocal.LocationFloat = new DevExpress.Utils.PointFloat(676F, 2224F);
            this.lblPastorLocal.Name = "lblPastorLocal";
            this.lblPastorLocal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPastorLocal.SizeF = new System.Drawing.SizeF(1145F, 42F);
            this.lblPastorLocal.StylePriority.UseFont = false;
            this.lblPastorLocal.Text = " ";
            // 
            // lblPastorData
            // 
            this.lblPastorData.CanGrow = false;
            this.lblPastorData.Dpi = 254F;
            this.lblPastorData.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblPastorData.LocationFloat = new DevExpress.Utils.PointFloat(116F, 2224F);
            this.lblPastorData.Name = "lblPastorData";
            this.lblPastorData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPastorData.SizeF = new System.Drawing.SizeF(468F, 42F);
            this.lblPastorData.StylePriority.UseFont = false;
            this.lblPastorData.Text = " ";
            // 
            // lblEvangelistaLocal
            // 
            this.lblEvangelistaLocal.CanGrow = false;
            this.lblEvangelistaLocal.Dpi = 254F;
            this.lblEvangelistaLocal.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEvangelistaLocal.LocationFloat = new DevExpress.Utils.PointFloat(676F, 2140F);
            this.lblEvangelistaLocal.Name = "lblEvangelistaLocal";
            this.lblEvangelistaLocal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEvangelistaLocal.SizeF = new System.Drawing.SizeF(1145F, 42F);
            this.lblEvangelistaLocal.StylePriority.UseFont = false;
            this.lblEvangelistaLocal.Text = " ";
            // 
            // lblEvangelistaData
            // 
            this.lblEvangelistaData.CanGrow = false;
            this.lblEvangelistaData.Dpi = 254F;
            this.lblEvangelistaData.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEvangelistaData.LocationFloat = new DevExpress.Utils.PointFloat(116F, 2140F);
            this.lblEvangelistaData.Name = "lblEvangelistaData";
            this.lblEvangelistaData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEvangelistaData.SizeF = new System.Drawing.SizeF(471F, 42F);
            this.lblEvangelistaData.StylePriority.UseFont = false;
            this.lblEvangelistaData.Text = " ";
            // 
            // lblPresbiteroLocal
            // 
            this.lblPresbiteroLocal.CanGrow = false;
            this.lblPresbiteroLocal.Dpi = 254F;
            this.lblPresbiteroLocal.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblPresbiteroLocal.LocationFloat = new DevExpress.Utils.PointFloat(676F, 2058F);
            this.lblPresbiteroLocal.Name = "lblPresbiteroLocal";
            this.lblPresbiteroLocal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPresbiteroLocal.SizeF = new System.Drawing.SizeF(1145F, 42F);
            this.lblPresbiteroLocal.StylePriority.UseFont = false;
            this.lblPresbiteroLocal.Text = " ";
            // 
            // lblPresbiteroData
            // 
            this.lblPresbiteroData.CanGrow = false;
            this.lblPresbiteroData.Dpi = 254F;
            this.lblPresbiteroData.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblPresbiteroData.LocationFloat = new DevExpress.Utils.PointFloat(116F, 2058F);
            this.lblPresbiteroData.Name = "lblPresbiteroData";
            this.lblPresbiteroData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPresbiteroData.SizeF = new System.Drawing.SizeF(474F, 42F);
            this.lblPresbiteroData.StylePriority.UseFont = false;
            this.lblPresbiteroData.Text = " ";
            // 
            // lblDiaconoLocal
            // 
            this.lblDiaconoLocal.CanGrow = false;
            this.lblDiaconoLocal.Dpi = 254F;
            this.lblDiaconoLocal.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDiaconoLocal.LocationFloat = new DevExpress.Utils.PointFloat(676F, 1976F);
            this.lblDiaconoLocal.Name = "lblDiaconoLocal";
            this.lblDiaconoLocal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDiaconoLocal.SizeF = new System.Drawing.SizeF(1145F, 42F);
            this.lblDiaconoLocal.StylePriority.UseFont = false;
            this.lblDiaconoLocal.Text = " ";
            // 
            // lblDiaconoData
            // 
            this.lblDiaconoData.CanGrow = false;
            this.lblDiaconoData.Dpi = 254F;
            this.lblDiaconoData.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDiaconoData.LocationFloat = new DevExpress.Utils.PointFloat(116F, 1976F);
            this.lblDiaconoData.Name = "lblDiaconoData";
            this.lblDiaconoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDiaconoData.SizeF = new System.Drawing.SizeF(474F, 42F);
            this.lblDiaconoData.StylePriority.UseFont = false;
            this.lblDiaconoData.Text = " ";
            // 
            // lblIgrejaPastorPresidente
            // 
            this.lblIgrejaPastorPresidente.CanGrow = false;
            this.lblIgrejaPastorPresidente.Dpi = 254F;
            this.lblIgrejaPastorPresidente.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaPastorPresidente.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1760F);
            this.lblIgrejaPastorPresidente.Name = "lblIgrejaPastorPresidente";
            this.lblIgrejaPastorPresidente.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaPastorPresidente.SizeF = new System.Drawing.SizeF(1240F, 42F);
            this.lblIgrejaPastorPresidente.StylePriority.UseFont = false;
            // 
            // lblIgrejaFone
            // 
            this.lblIgrejaFone.CanGrow = false;
            this.lblIgrejaFone.Dpi = 254F;
            this.lblIgrejaFone.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaFone.LocationFloat = new DevExpress.Utils.PointFloat(102F, 1760F);
            this.lblIgrejaFone.Name = "lblIgrejaFone";
            this.lblIgrejaFone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaFone.SizeF = new System.Drawing.SizeF(427F, 42F);
            this.lblIgrejaFone.StylePriority.UseFont = false;
            // 
            // lblIgrejaBairro
            // 
            this.lblIgrejaBairro.CanGrow = false;
            this.lblIgrejaBairro.Dpi = 254F;
            this.lblIgrejaBairro.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaBairro.LocationFloat = new DevExpress.Utils.PointFloat(1332F, 1679F);
            this.lblIgrejaBairro.Name = "lblIgrejaBairro";
            this.lblIgrejaBairro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaBairro.SizeF = new System.Drawing.SizeF(482F, 39F);
            this.lblIgrejaBairro.StylePriority.UseFont = false;
            // 
            // lblIgrejaEndereco
            // 
            this.lblIgrejaEndereco.CanGrow = false;
            this.lblIgrejaEndereco.Dpi = 254F;
            this.lblIgrejaEndereco.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaEndereco.LocationFloat = new DevExpress.Utils.PointFloat(104F, 1679F);
            this.lblIgrejaEndereco.Name = "lblIgrejaEndereco";
            this.lblIgrejaEndereco.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaEndereco.SizeF = new System.Drawing.SizeF(801F, 42F);
            this.lblIgrejaEndereco.StylePriority.UseFont = false;
            // 
            // lblIgrejaCep
            // 
            this.lblIgrejaCep.CanGrow = false;
            this.lblIgrejaCep.Dpi = 254F;
            this.lblIgrejaCep.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaCep.LocationFloat = new DevExpress.Utils.PointFloat(1368F, 1593F);
            this.lblIgrejaCep.Name = "lblIgrejaCep";
            this.lblIgrejaCep.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaCep.SizeF = new System.Drawing.SizeF(452F, 42F);
            this.lblIgrejaCep.StylePriority.UseFont = false;
            // 
            // lblIgrejaEstado
            // 
            this.lblIgrejaEstado.CanGrow = false;
            this.lblIgrejaEstado.Dpi = 254F;
            this.lblIgrejaEstado.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaEstado.LocationFloat = new DevExpress.Utils.PointFloat(952F, 1595F);
            this.lblIgrejaEstado.Name = "lblIgrejaEstado";
            this.lblIgrejaEstado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaEstado.SizeF = new System.Drawing.SizeF(392F, 42F);
            this.lblIgrejaEstado.StylePriority.UseFont = false;
            // 
            // lblIgrejaCidade
            // 
            this.lblIgrejaCidade.CanGrow = false;
            this.lblIgrejaCidade.Dpi = 254F;
            this.lblIgrejaCidade.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaCidade.LocationFloat = new DevExpress.Utils.PointFloat(108F, 1595F);
            this.lblIgrejaCidade.Name = "lblIgrejaCidade";
            this.lblIgrejaCidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaCidade.SizeF = new System.Drawing.SizeF(811F, 39F);
            this.lblIgrejaCidade.StylePriority.UseFont = false;
            // 
            // lblIgrejaNome
            // 
            this.lblIgrejaNome.CanGrow = false;
            this.lblIgrejaNome.Dpi = 254F;
            this.lblIgrejaNome.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaNome.LocationFloat = new DevExpress.Utils.PointFloat(974F, 1513F);
            this.lblIgrejaNome.Name = "lblIgrejaNome";
            this.lblIgrejaNome.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaNome.SizeF = new System.Drawing.SizeF(845F, 42F);
            this.lblIgrejaNome.StylePriority.UseFont = false;
            // 
            // lblIgrejaCampo
            // 
            this.lblIgrejaCampo.CanGrow = false;
            this.lblIgrejaCampo.Dpi = 254F;
            this.lblIgrejaCampo.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblIgrejaCampo.LocationFloat = new DevExpress.Utils.PointFloat(108F, 1513F);
            this.lblIgrejaCampo.Name = "lblIgrejaCampo";
            this.lblIgrejaCampo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIgrejaCampo.SizeF = new System.Drawing.SizeF(836F, 42F);
            this.lblIgrejaCampo.StylePriority.UseFont = false;
            // 
            // lblEmailIgreja
            // 
            this.lblEmailIgreja.CanGrow = false;
            this.lblEmailIgreja.Dpi = 254F;
            this.lblEmailIgreja.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEmailIgreja.LocationFloat = new DevExpress.Utils.PointFloat(977F, 1155F);
            this.lblEmailIgreja.Name = "lblEmailIgreja";
            this.lblEmailIgreja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEmailIgreja.SizeF = new System.Drawing.SizeF(847F, 42F);
            this.lblEmailIgreja.StylePriority.UseFont = false;
            // 
            // lblEmailPessoal
            // 
            this.lblEmailPessoal.CanGrow = false;
            this.lblEmailPessoal.Dpi = 254F;
            this.lblEmailPessoal.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEmailPessoal.LocationFloat = new DevExpress.Utils.PointFloat(106F, 1155F);
            this.lblEmailPessoal.Name = "lblEmailPessoal";
            this.lblEmailPessoal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEmailPessoal.SizeF = new System.Drawing.SizeF(845F, 42F);
            this.lblEmailPessoal.StylePriority.UseFont = false;
            // 
            // lblFoneCelular
            // 
            this.lblFoneCelular.CanGrow = false;
            this.lblFoneCelular.Dpi = 254F;
            this.lblFoneCelular.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblFoneCelular.LocationFloat = new DevExpress.Utils.PointFloat(1270F, 1074F);
            this.lblFoneCelular.Name = "lblFoneCelular";
            this.lblFoneCelular.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFoneCelular.SizeF = new System.Drawing.SizeF(547F, 42F);
            this.lblFoneCelular.StylePriority.UseFont = false;
            // 
            // lblFoneComercial
            // 
            this.lblFoneComercial.CanGrow = false;
            this.lblFoneComercial.Dpi = 254F;
            this.lblFoneComercial.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblFoneComercial.LocationFloat = new DevExpress.Utils.PointFloat(681F, 1074F);
            this.lblFoneComercial.Name = "lblFoneComercial";
            this.lblFoneComercial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFoneComercial.SizeF = new System.Drawing.SizeF(552F, 42F);
            this.lblFoneComercial.StylePriority.UseFont = false;
            // 
            // lblFoneResidencial
            // 
            this.lblFoneResidencial.CanGrow = false;
            this.lblFoneResidencial.Dpi = 254F;
            this.lblFoneResidencial.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblFoneResidencial.LocationFloat = new DevExpress.Utils.PointFloat(108F, 1074F);
            this.lblFoneResidencial.Name = "lblFoneResidencial";
            this.lblFoneResidencial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFoneResidencial.SizeF = new System.Drawing.SizeF(549F, 42F);
            this.lblFoneResidencial.StylePriority.UseFont = false;
            // 
            // lblEnderecoBairro
            // 
            this.lblEnderecoBairro.CanGrow = false;
            this.lblEnderecoBairro.Dpi = 254F;
            this.lblEnderecoBairro.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEnderecoBairro.LocationFloat = new DevExpress.Utils.PointFloat(1337F, 990F);
            this.lblEnderecoBairro.Name = "lblEnderecoBairro";
            this.lblEnderecoBairro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEnderecoBairro.SizeF = new System.Drawing.SizeF(485F, 42F);
            this.lblEnderecoBairro.StylePriority.UseFont = false;
            // 
            // lblEndereco
            // 
            this.lblEndereco.CanGrow = false;
            this.lblEndereco.Dpi = 254F;
            this.lblEndereco.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEndereco.LocationFloat = new DevExpress.Utils.PointFloat(106F, 990F);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEndereco.SizeF = new System.Drawing.SizeF(803F, 42F);
            this.lblEndereco.StylePriority.UseFont = false;
            // 
            // lblEnderecoCep
            // 
            this.lblEnderecoCep.CanGrow = false;
            this.lblEnderecoCep.Dpi = 254F;
            this.lblEnderecoCep.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEnderecoCep.LocationFloat = new DevExpress.Utils.PointFloat(1363F, 908F);
            this.lblEnderecoCep.Name = "lblEnderecoCep";
            this.lblEnderecoCep.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEnderecoCep.SizeF = new System.Drawing.SizeF(459F, 42F);
            this.lblEnderecoCep.StylePriority.UseFont = false;
            // 
            // lblEnderecoEstado
            // 
            this.lblEnderecoEstado.CanGrow = false;
            this.lblEnderecoEstado.Dpi = 254F;
            this.lblEnderecoEstado.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEnderecoEstado.LocationFloat = new DevExpress.Utils.PointFloat(952F, 908F);
            this.lblEnderecoEstado.Name = "lblEnderecoEstado";
            this.lblEnderecoEstado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEnderecoEstado.SizeF = new System.Drawing.SizeF(383F, 42F);
            this.lblEnderecoEstado.StylePriority.UseFont = false;
            // 
            // lblEnderecoCidade
            // 
            this.lblEnderecoCidade.CanGrow = false;
            this.lblEnderecoCidade.Dpi = 254F;
            this.lblEnderecoCidade.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEnderecoCidade.LocationFloat = new DevExpress.Utils.PointFloat(104F, 908F);
            this.lblEnderecoCidade.Name = "lblEnderecoCidade";
            this.lblEnderecoCidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEnderecoCidade.SizeF = new System.Drawing.SizeF(817F, 42F);
            this.lblEnderecoCidade.StylePriority.UseFont = false;
            // 
            // lblDataCasamento
            // 
            this.lblDataCasamento.CanGrow = false;
            this.lblDataCasamento.Dpi = 254F;
            this.lblDataCasamento.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDataCasamento.LocationFloat = new DevExpress.Utils.PointFloat(1527F, 788F);
            this.lblDataCasamento.Name = "lblDataCasamento";
            this.lblDataCasamento.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataCasamento.SizeF = new System.Drawing.SizeF(296F, 42F);
            this.lblDataCasamento.StylePriority.UseFont = false;
            // 
            // lblDataNascimentoEsposa
            // 
            this.lblDataNascimentoEsposa.CanGrow = false;
            this.lblDataNascimentoEsposa.Dpi = 254F;
            this.lblDataNascimentoEsposa.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDataNascimentoEsposa.LocationFloat = new DevExpress.Utils.PointFloat(1230F, 788F);
            this.lblDataNascimentoEsposa.Name = "lblDataNascimentoEsposa";
            this.lblDataNascimentoEsposa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataNascimentoEsposa.SizeF = new System.Drawing.SizeF(270F, 42F);
            this.lblDataNascimentoEsposa.StylePriority.UseFont = false;
            // 
            // lblEsposa
            // 
            this.lblEsposa.CanGrow = false;
            this.lblEsposa.Dpi = 254F;
            this.lblEsposa.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEsposa.LocationFloat = new DevExpress.Utils.PointFloat(365F, 788F);
            this.lblEsposa.Name = "lblEsposa";
            this.lblEsposa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEsposa.SizeF = new System.Drawing.SizeF(841F, 42F);
            this.lblEsposa.StylePriority.UseFont = false;
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.CanGrow = false;
            this.lblEstadoCivil.Dpi = 254F;
            this.lblEstadoCivil.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblEstadoCivil.LocationFloat = new DevExpress.Utils.PointFloat(111F, 788F);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEstadoCivil.SizeF = new System.Drawing.SizeF(225F, 42F);
            this.lblEstadoCivil.StylePriority.UseFont = false;
            // 
            // lblMae
            // 
            this.lblMae.CanGrow = false;
            this.lblMae.Dpi = 254F;
            this.lblMae.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblMae.LocationFloat = new DevExpress.Utils.PointFloat(990F, 698F);
            this.lblMae.Name = "lblMae";
            this.lblMae.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMae.SizeF = new System.Drawing.SizeF(833F, 42F);
            this.lblMae.StylePriority.UseFont = false;
            // 
            // lblPai
            // 
            this.lblPai.CanGrow = false;
            this.lblPai.Dpi = 254F;
            this.lblPai.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblPai.LocationFloat = new DevExpress.Utils.PointFloat(108F, 698F);
            this.lblPai.Name = "lblPai";
            this.lblPai.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPai.SizeF = new System.Drawing.SizeF(848F, 42F);
            this.lblPai.StylePriority.UseFont = false;
            // 
            // lblProfissao
            // 
            this.lblProfissao.CanGrow = false;
            this.lblProfissao.Dpi = 254F;
            this.lblProfissao.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblProfissao.LocationFloat = new DevExpress.Utils.PointFloat(1535F, 622F);
            this.lblProfissao.Name = "lblProfissao";
            this.lblProfissao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblProfissao.SizeF = new System.Drawing.SizeF(287F, 42F);
            this.lblProfissao.StylePriority.UseFont = false;
            // 
            // lblNaturalidadeEstado
            // 
            this.lblNaturalidadeEstado.CanGrow = false;
            this.lblNaturalidadeEstado.Dpi = 254F;
            this.lblNaturalidadeEstado.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblNaturalidadeEstado.LocationFloat = new DevExpress.Utils.PointFloat(1229F, 622F);
            this.lblNaturalidadeEstado.Name = "lblNaturalidadeEstado";
            this.lblNaturalidadeEstado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNaturalidadeEstado.SizeF = new System.Drawing.SizeF(274F, 42F);
            this.lblNaturalidadeEstado.StylePriority.UseFont = false;
            // 
            // lblNaturalidade
            // 
            this.lblNaturalidade.CanGrow = false;
            this.lblNaturalidade.Dpi = 254F;
            this.lblNaturalidade.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblNaturalidade.LocationFloat = new DevExpress.Utils.PointFloat(635F, 622F);
            this.lblNaturalidade.Name = "lblNaturalidade";
            this.lblNaturalidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNaturalidade.SizeF = new System.Drawing.SizeF(571F, 42F);
            this.lblNaturalidade.StylePriority.UseFont = false;
            // 
            // lblDataNascimento
            // 
            this.lblDataNascimento.CanGrow = false;
            this.lblDataNascimento.Dpi = 254F;
            this.lblDataNascimento.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.lblDataNascimento.LocationFloat = new DevExpress.Utils.PointFloat(108F, 622F);
            this.lblDataNascimento.Name = "lblDataNascimento";
            this.lblDataNascimento.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDataNascimento.SizeF = new System.Drawing.SizeF(505F, 42F);
            this.lblDataNascimento.StylePriority.UseFont = false;
            // 
            // lblIdentidadeDataExpedicao
            // 
            this.lblIdentidadeDataExpedicao.CanGrow = false;
            this.lblIdentidadeDataExpedicao.Dpi = 254F;
            this.lblIdentidadeDataExpedicao.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblIdentidadeDataExpedicao.LocationFloat = new DevExpress.Utils.PointFloat(1536F, 536F);
            this.lblIdentidadeDataExpedicao.Name = "lblIdentidadeDataExpedicao";
            this.lblIdentidadeDataExpedicao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIdentidadeDataExpedicao.SizeF = new System.Drawing.SizeF(285F, 42F);
            this.lblIdentidadeDataExpedicao.StylePriority.UseFont = false;
            // 
            // lblIdentidadeOrgao
            // 
            this.lblIdentidadeOrgao.CanGrow = false;
            this.lblIdentidadeOrgao.Dpi = 254F;
            this.lblIdentidadeOrgao.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblIdentidadeOrgao.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 536F);
            this.lblIdentidadeOrgao.Name = "lblIdentidadeOrgao";
            this.lblIdentidadeOrgao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIdentidadeOrgao.SizeF = new System.Drawing.SizeF(275F, 42F);
            this.lblIdentidadeOrgao.StylePriority.UseFont = false;
            // 
            // lblIdentidade
            // 
            this.lblIdentidade.CanGrow = false;
            this.lblIdentidade.Dpi = 254F;
            this.lblIdentidade.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblIdentidade.LocationFloat = new DevExpress.Utils.PointFloat(659F, 536F);
            this.lblIdentidade.Name = "lblIdentidade";
            this.lblIdentidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIdentidade.SizeF = new System.Drawing.SizeF(549F, 42F);
            this.lblIdentidade.StylePriority.UseFont = false;
            // 
            // lblCPF
            // 
            this.lblCPF.CanGrow = false;
            this.lblCPF.Dpi = 254F;
            this.lblCPF.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblCPF.LocationFloat = new DevExpress.Utils.PointFloat(107F, 536F);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCPF.SizeF = new System.Drawing.SizeF(505F, 42F);
            this.lblCPF.StylePriority.UseFont = false;
            // 
            // lblRALVAVEX
            // 
            this.lblRALVAVEX.CanGrow = false;
            this.lblRALVAVEX.Dpi = 254F;
            this.lblRALVAVEX.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblRALVAVEX.LocationFloat = new DevExpress.Utils.PointFloat(1537F, 423F);
            this.lblRALVAVEX.Name = "lblRALVAVEX";
            this.lblRALVAVEX.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRALVAVEX.SizeF = new System.Drawing.SizeF(283F, 42F);
            this.lblRALVAVEX.StylePriority.UseFont = false;
            // 
            // lblRegistroVeltavex
            // 
            this.lblRegistroVeltavex.CanGrow = false;
            this.lblRegistroVeltavex.Dpi = 254F;
            this.lblRegistroVeltavex.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblRegistroVeltavex.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 423F);
            this.lblRegistroVeltavex.Name = "lblRegistroVeltavex";
            this.lblRegistroVeltavex.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRegistroVeltavex.SizeF = new System.Drawing.SizeF(275F, 42F);
            this.lblRegistroVeltavex.StylePriority.UseFont = false;
            // 
            // lblNome
            // 
            this.lblNome.CanGrow = false;
            this.lblNome.Dpi = 254F;
            this.lblNome.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblNome.LocationFloat = new DevExpress.Utils.PointFloat(106F, 423F);
            this.lblNome.Name = "lblNome";
            this.lblNome.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNome.SizeF = new System.Drawing.SizeF(1101F, 42F);
            this.lblNome.StylePriority.UseFont = false;
            // 
            // XrPictureBox1
            // 
            this.XrPictureBox1.Dpi = 254F;
            this.XrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("XrPictureBox1.ImageSource"));
            this.XrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
            this.XrPictureBox1.Name = "XrPictureBox1";
            this.XrPictureBox1.SizeF = new System.Drawing.SizeF(1852F, 2619F);
            this.XrPictureBox1.Tag = "X=21  Y=21";
            // 
            // PageHeader
            // 
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BindingSource1
            // 
            this.BindingSource1.DataSource = typeof(ELLEVIO.Model.Convencao.Membro);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 79F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 79F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportFichaVeltavex
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.DataSource = this.BindingSource1;
            this.DesignerOptions.ShowExportWarnings = false;
            this.Dpi = 254F;
            this.Margins = new DevExpress.Drawing.DXMargins(99F, 99F, 79F, 79F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.SnappingMode = DevExpress.XtraReports.UI.SnappingMode.None;
            this.Tag = "Ficha da Veltavex";
            this.Version = "22.2";
            this.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        internal DevExpress.XtraReports.UI.DetailBand Detail;
        internal DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.XRPictureBox XrPictureBox1;
        internal DevExpress.XtraReports.UI.XRLabel lblNome;
        internal DevExpress.XtraReports.UI.XRLabel lblRALVAVEX;
        internal DevExpress.XtraReports.UI.XRLabel lblRegistroVeltavex;
        internal DevExpress.XtraReports.UI.XRLabel lblIdentidade;
        internal DevExpress.XtraReports.UI.XRLabel lblCPF;
        internal DevExpress.XtraReports.UI.XRLabel lblIdentidadeDataExpedicao;
        internal DevExpress.XtraReports.UI.XRLabel lblIdentidadeOrgao;
        internal DevExpress.XtraReports.UI.XRLabel lblDataCasamento;
        internal DevExpress.XtraReports.UI.XRLabel lblDataNascimentoEsposa;
        internal DevExpress.XtraReports.UI.XRLabel lblEsposa;
        internal DevExpress.XtraReports.UI.XRLabel lblEstadoCivil;
        internal DevExpress.XtraReports.UI.XRLabel lblMae;
        internal DevExpress.XtraReports.UI.XRLabel lblPai;
        internal DevExpress.XtraReports.UI.XRLabel lblProfissao;
        internal DevExpress.XtraReports.UI.XRLabel lblNaturalidadeEstado;
        internal DevExpress.XtraReports.UI.XRLabel lblNaturalidade;
        internal DevExpress.XtraReports.UI.XRLabel lblDataNascimento;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaCampo;
        internal DevExpress.XtraReports.UI.XRLabel lblEmailIgreja;
        internal DevExpress.XtraReports.UI.XRLabel lblEmailPessoal;
        internal DevExpress.XtraReports.UI.XRLabel lblFoneCelular;
        internal DevExpress.XtraReports.UI.XRLabel lblFoneComercial;
        internal DevExpress.XtraReports.UI.XRLabel lblFoneResidencial;
        internal DevExpress.XtraReports.UI.XRLabel lblEnderecoBairro;
        internal DevExpress.XtraReports.UI.XRLabel lblEndereco;
        internal DevExpress.XtraReports.UI.XRLabel lblEnderecoCep;
        internal DevExpress.XtraReports.UI.XRLabel lblEnderecoEstado;
        internal DevExpress.XtraReports.UI.XRLabel lblEnderecoCidade;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaEndereco;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaCep;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaEstado;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaCidade;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaNome;
        internal DevExpress.XtraReports.UI.XRLabel lblAnoEmissao;
        internal DevExpress.XtraReports.UI.XRLabel lblMesEmissao;
        internal DevExpress.XtraReports.UI.XRLabel lblDiaEmissao;
        internal DevExpress.XtraReports.UI.XRLabel lblLocalEmissao;
        internal DevExpress.XtraReports.UI.XRLabel lblPastorLocal;
        internal DevExpress.XtraReports.UI.XRLabel lblPastorData;
        internal DevExpress.XtraReports.UI.XRLabel lblEvangelistaLocal;
        internal DevExpress.XtraReports.UI.XRLabel lblEvangelistaData;
        internal DevExpress.XtraReports.UI.XRLabel lblPresbiteroLocal;
        internal DevExpress.XtraReports.UI.XRLabel lblPresbiteroData;
        internal DevExpress.XtraReports.UI.XRLabel lblDiaconoLocal;
        internal DevExpress.XtraReports.UI.XRLabel lblDiaconoData;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaPastorPresidente;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaFone;
        internal DevExpress.XtraReports.UI.XRLabel lblIgrejaBairro;
        internal DevExpress.XtraReports.UI.XRLabel lblEscolaridade;
        internal DevExpress.XtraReports.UI.XRLabel lblDataBatismoEspiritoSanto;
        internal DevExpress.XtraReports.UI.XRLabel lblDataBatismoAguas;
        internal DevExpress.XtraReports.UI.XRLabel lblCursoTeologico;
        internal DevExpress.XtraReports.UI.XRLabel lblPastor;
        internal DevExpress.XtraReports.UI.XRLabel lblEvangelista;
        internal DevExpress.XtraReports.UI.XRLabel lblPresbitero;
        internal DevExpress.XtraReports.UI.XRLabel lblDiacono;
        internal System.Windows.Forms.BindingSource BindingSource1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    }
}

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports {
    partial class ReportPatrimonioFichaImovelFolha2 {
        private void InitializeComponentPart3() {
            // 
            // lblTipoOcupacaoComodato
            // 
            lblTipoOcupacaoComodato.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoOcupacaoComodato.StylePriority.UseBorders = false;
            lblTipoOcupacaoComodato.StylePriority.UseFont = false;
            lblTipoOcupacaoComodato.StylePriority.UseTextAlignment = false;
            lblTipoOcupacaoComodato.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel122
            // 
            xrLabel122.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel122.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(81.00536F, 116.0001F);
            xrLabel122.Name = "xrLabel122";
            xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel122.SizeF = new System.Drawing.SizeF(127.3938F, 15F);
            xrLabel122.StylePriority.UseBorders = false;
            xrLabel122.StylePriority.UseFont = false;
            xrLabel122.StylePriority.UseTextAlignment = false;
            xrLabel122.Text = "Comodato para terceiros";
            xrLabel122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoOcupacaoCultos
            // 
            lblTipoOcupacaoCultos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoOcupacaoCultos.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoOcupacaoCultos.LocationFloat = new DevExpress.Utils.PointFloat(65.02056F, 136.0001F);
            lblTipoOcupacaoCultos.Name = "lblTipoOcupacaoCultos";
            lblTipoOcupacaoCultos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoOcupacaoCultos.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoOcupacaoCultos.StylePriority.UseBorders = false;
            lblTipoOcupacaoCultos.StylePriority.UseFont = false;
            lblTipoOcupacaoCultos.StylePriority.UseTextAlignment = false;
            lblTipoOcupacaoCultos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel124
            // 
            xrLabel124.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel124.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(81.00536F, 136.0001F);
            xrLabel124.Name = "xrLabel124";
            xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel124.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel124.StylePriority.UseBorders = false;
            xrLabel124.StylePriority.UseFont = false;
            xrLabel124.StylePriority.UseTextAlignment = false;
            xrLabel124.Text = "Cultos";
            xrLabel124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTipoOcupacaoEmprestadoTerceiros
            // 
            lblTipoOcupacaoEmprestadoTerceiros.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblTipoOcupacaoEmprestadoTerceiros.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblTipoOcupacaoEmprestadoTerceiros.LocationFloat = new DevExpress.Utils.PointFloat(244.3759F, 76.00006F);
            lblTipoOcupacaoEmprestadoTerceiros.Name = "lblTipoOcupacaoEmprestadoTerceiros";
            lblTipoOcupacaoEmprestadoTerceiros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTipoOcupacaoEmprestadoTerceiros.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblTipoOcupacaoEmprestadoTerceiros.StylePriority.UseBorders = false;
            lblTipoOcupacaoEmprestadoTerceiros.StylePriority.UseFont = false;
            lblTipoOcupacaoEmprestadoTerceiros.StylePriority.UseTextAlignment = false;
            lblTipoOcupacaoEmprestadoTerceiros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel126
            // 
            xrLabel126.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel126.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel126.LocationFloat = new DevExpress.Utils.PointFloat(260.3607F, 76.00006F);
            xrLabel126.Name = "xrLabel126";
            xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel126.SizeF = new System.Drawing.SizeF(108.9932F, 15F);
            xrLabel126.StylePriority.UseBorders = false;
            xrLabel126.StylePriority.UseFont = false;
            xrLabel126.StylePriority.UseTextAlignment = false;
            xrLabel126.Text = "Emprestado a terceiros";
            xrLabel126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAverbadoSim
            // 
            lblAverbadoSim.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblAverbadoSim.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblAverbadoSim.LocationFloat = new DevExpress.Utils.PointFloat(65.02063F, 52F);
            lblAverbadoSim.Name = "lblAverbadoSim";
            lblAverbadoSim.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAverbadoSim.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblAverbadoSim.StylePriority.UseBorders = false;
            lblAverbadoSim.StylePriority.UseFont = false;
            lblAverbadoSim.StylePriority.UseTextAlignment = false;
            lblAverbadoSim.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel114
            // 
            xrLabel114.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel114.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(81.00542F, 52F);
            xrLabel114.Name = "xrLabel114";
            xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel114.SizeF = new System.Drawing.SizeF(37.05511F, 15F);
            xrLabel114.StylePriority.UseBorders = false;
            xrLabel114.StylePriority.UseFont = false;
            xrLabel114.StylePriority.UseTextAlignment = false;
            xrLabel114.Text = "Sim";
            xrLabel114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAverbadoNao
            // 
            lblAverbadoNao.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblAverbadoNao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblAverbadoNao.LocationFloat = new DevExpress.Utils.PointFloat(118.0605F, 52F);
            lblAverbadoNao.Name = "lblAverbadoNao";
            lblAverbadoNao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAverbadoNao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblAverbadoNao.StylePriority.UseBorders = false;
            lblAverbadoNao.StylePriority.UseFont = false;
            lblAverbadoNao.StylePriority.UseTextAlignment = false;
            lblAverbadoNao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel116
            // 
            xrLabel116.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel116.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel116.LocationFloat = new DevExpress.Utils.PointFloat(134.0454F, 52F);
            xrLabel116.Name = "xrLabel116";
            xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel116.SizeF = new System.Drawing.SizeF(54.35376F, 15F);
            xrLabel116.StylePriority.UseBorders = false;
            xrLabel116.StylePriority.UseFont = false;
            xrLabel116.StylePriority.UseTextAlignment = false;
            xrLabel116.Text = "Não";
            xrLabel116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel110
            // 
            xrLabel110.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel110.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(13.14988F, 52F);
            xrLabel110.Name = "xrLabel110";
            xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel110.SizeF = new System.Drawing.SizeF(51.87071F, 14.99997F);
            xrLabel110.StylePriority.UseBorders = false;
            xrLabel110.StylePriority.UseFont = false;
            xrLabel110.StylePriority.UseTextAlignment = false;
            xrLabel110.Text = "Averbado";
            xrLabel110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel109
            // 
            xrLabel109.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel109.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(13.14988F, 76F);
            xrLabel109.Name = "xrLabel109";
            xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel109.SizeF = new System.Drawing.SizeF(51.87071F, 14.99997F);
            xrLabel109.StylePriority.UseBorders = false;
            xrLabel109.StylePriority.UseFont = false;
            xrLabel109.StylePriority.UseTextAlignment = false;
            xrLabel109.Text = "Ocupação";
            xrLabel109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSituacaoOutros
            // 
            lblSituacaoOutros.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblSituacaoOutros.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblSituacaoOutros.LocationFloat = new DevExpress.Utils.PointFloat(461.1168F, 10.00003F);
            lblSituacaoOutros.Name = "lblSituacaoOutros";
            lblSituacaoOutros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSituacaoOutros.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblSituacaoOutros.StylePriority.UseBorders = false;
            lblSituacaoOutros.StylePriority.UseFont = false;
            lblSituacaoOutros.StylePriority.UseTextAlignment = false;
            lblSituacaoOutros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel112
            // 
            xrLabel112.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel112.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(477.1016F, 10.00003F);
            xrLabel112.Name = "xrLabel112";
            xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel112.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            xrLabel112.StylePriority.UseBorders = false;
            xrLabel112.StylePriority.UseFont = false;
            xrLabel112.StylePriority.UseTextAlignment = false;
            xrLabel112.Text = "Outros";
            xrLabel112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSituacaoQuitado
            // 
            lblSituacaoQuitado.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblSituacaoQuitado.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblSituacaoQuitado.LocationFloat = new DevExpress.Utils.PointFloat(328.1361F, 30.00009F);
            lblSituacaoQuitado.Name = "lblSituacaoQuitado";
            lblSituacaoQuitado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSituacaoQuitado.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblSituacaoQuitado.StylePriority.UseBorders = false;
            lblSituacaoQuitado.StylePriority.UseFont = false;
            lblSituacaoQuitado.StylePriority.UseTextAlignment = false;
            lblSituacaoQuitado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel106
            // 
            xrLabel106.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel106.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(344.121F, 30.00009F);
            xrLabel106.Name = "xrLabel106";
            xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel106.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel106.StylePriority.UseBorders = false;
            xrLabel106.StylePriority.UseFont = false;
            xrLabel106.StylePriority.UseTextAlignment = false;
            xrLabel106.Text = "Quitado";
            xrLabel106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSituacaoPenhorado
            // 
            lblSituacaoPenhorado.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblSituacaoPenhorado.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblSituacaoPenhorado.LocationFloat = new DevExpress.Utils.PointFloat(328.1362F, 10.00003F);
            lblSituacaoPenhorado.Name = "lblSituacaoPenhorado";
            lblSituacaoPenhorado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSituacaoPenhorado.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblSituacaoPenhorado.StylePriority.UseBorders = false;
            lblSituacaoPenhorado.StylePriority.UseFont = false;
            lblSituacaoPenhorado.StylePriority.UseTextAlignment = false;
            lblSituacaoPenhorado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel108
            // 
            xrLabel108.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel108.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(344.121F, 10.00003F);
            xrLabel108.Name = "xrLabel108";
            xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel108.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            xrLabel108.StylePriority.UseBorders = false;
            xrLabel108.StylePriority.UseFont = false;
            xrLabel108.StylePriority.UseTextAlignment = false;
            xrLabel108.Text = "Penhorado";
            xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSituacaoEmPagamento
            // 
            lblSituacaoEmPagamento.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblSituacaoEmPagamento.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblSituacaoEmPagamento.LocationFloat = new DevExpress.Utils.PointFloat(192.4143F, 30.00009F);
            lblSituacaoEmPagamento.Name = "lblSituacaoEmPagamento";
            lblSituacaoEmPagamento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSituacaoEmPagamento.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblSituacaoEmPagamento.StylePriority.UseBorders = false;
            lblSituacaoEmPagamento.StylePriority.UseFont = false;
            lblSituacaoEmPagamento.StylePriority.UseTextAlignment = false;
            lblSituacaoEmPagamento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel42
            // 
            xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel42.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(208.3991F, 30.00009F);
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel42.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel42.StylePriority.UseBorders = false;
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = "Em pagamento";
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSituacaoHipotecado
            // 
            lblSituacaoHipotecado.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblSituacaoHipotecado.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblSituacaoHipotecado.LocationFloat = new DevExpress.Utils.PointFloat(192.4143F, 10.00003F);
            lblSituacaoHipotecado.Name = "lblSituacaoHipotecado";
            lblSituacaoHipotecado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSituacaoHipotecado.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblSituacaoHipotecado.StylePriority.UseBorders = false;
            lblSituacaoHipotecado.StylePriority.UseFont = false;
            lblSituacaoHipotecado.StylePriority.UseTextAlignment = false;
            lblSituacaoHipotecado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel104
            // 
            xrLabel104.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel104.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(208.3992F, 10.00003F);
            xrLabel104.Name = "xrLabel104";
            xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel104.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            xrLabel104.StylePriority.UseBorders = false;
            xrLabel104.StylePriority.UseFont = false;
            xrLabel104.StylePriority.UseTextAlignment = false;
            xrLabel104.Text = "Hipotecado";
            xrLabel104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel40
            // 
            xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel40.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(13.14988F, 10F);
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel40.SizeF = new System.Drawing.SizeF(51.87071F, 14.99997F);
            xrLabel40.StylePriority.UseBorders = false;
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.Text = "Situação";
            xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSituacaoAlienado
            // 
            lblSituacaoAlienado.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblSituacaoAlienado.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblSituacaoAlienado.LocationFloat = new DevExpress.Utils.PointFloat(65.02059F, 10.00003F);
            lblSituacaoAlienado.Name = "lblSituacaoAlienado";
            lblSituacaoAlienado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSituacaoAlienado.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblSituacaoAlienado.StylePriority.UseBorders = false;
            lblSituacaoAlienado.StylePriority.UseFont = false;
            lblSituacaoAlienado.StylePriority.UseTextAlignment = false;
            lblSituacaoAlienado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(81.00542F, 10.00003F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(92.6246F, 14.99997F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Alienado";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSituacaoDemandaJudicial
            // 
            lblSituacaoDemandaJudicial.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblSituacaoDemandaJudicial.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            lblSituacaoDemandaJudicial.LocationFloat = new DevExpress.Utils.PointFloat(65.02055F, 30.00009F);
            lblSituacaoDemandaJudicial.Name = "lblSituacaoDemandaJudicial";
            lblSituacaoDemandaJudicial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSituacaoDemandaJudicial.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
            lblSituacaoDemandaJudicial.StylePriority.UseBorders = false;
            lblSituacaoDemandaJudicial.StylePriority.UseFont = false;
            lblSituacaoDemandaJudicial.StylePriority.UseTextAlignment = false;
            lblSituacaoDemandaJudicial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(81.00539F, 30.00009F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(92.62463F, 15F);
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Demanda judicial";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable3
            // 
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(25.62472F, 802.6158F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            xrTable3.SizeF = new System.Drawing.SizeF(723.4758F, 115.2778F);
            xrTable3.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell6,
            xrTableCell7,
            xrTableCell10});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel9});
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.Weight = 4.301687831877246D;
            // 
            // xrLabel9
            // 
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(9.999996F, 90.27786F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(180.0001F, 14.99994F);
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Local e data";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel10});
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.Weight = 5.735885181239728D;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(9.999985F, 90.27789F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(242.4114F, 14.99994F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Pastor presidente";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel13});
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.Weight = 5.706599852906303D;
            // 
            // xrLabel13
            // 
            xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(10F, 90.27777F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(234.4634F, 15F);
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "Pastor da igreja local";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel5
            // 
            xrLabel5.BackColor = System.Drawing.Color.Black;
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel5.CanGrow = false;
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel5.ForeColor = System.Drawing.Color.White;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(25.62478F, 625.4147F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(35.8337F, 18.00002F);
            xrLabel5.StylePriority.UseBackColor = false;
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "8";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel7.CanGrow = false;
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(61.45846F, 625.4148F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(687.642F, 18F);
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "IMPOSTO";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(25.62472F, 259.1509F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow6,
            xrTableRow7,
            xrTableRow8,
            xrTableRow9,
            xrTableRow10});
            xrTable1.SizeF = new System.Drawing.SizeF(723.4758F, 187.5001F);
            xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3,
            xrTableCell4,
            xrTableCell13,
            xrTableCell27});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel6,
            xrLabel18});
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.Weight = 4.377774397353351D;
            // 
            // xrLabel6
            // 
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel6.CanGrow = false;
            xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EscrituraCartorio")});
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(4.999996F, 15.00003F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(405.2825F, 15F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(6.29425E-05F, 0F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(173.63F, 15F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = "Cartório de registro de imóveis";
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel8,
            xrLabel19});
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.Weight = 1.4711727517219462D;
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel8.CanGrow = false;
            xrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EscrituraNumero")});
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(4.999878F, 15.00015F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(126.6392F, 14.99997F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            // 
            // xrLabel19
            // 
            xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(9.155273E-05F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(77.73151F, 15F);
            xrLabel19.StylePriority.UseBorders = false;
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.Text = "Nº da escritura";
            // 
            // xrTableCell13
            // 
            xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel20,
            xrLabel78});
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.Weight = 0.8652766908464204D;
            // 
            // xrLabel20
            // 
            xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel20.CanGrow = false;
            xrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EscrituraLivro")});
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.00015F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new System.Drawing.SizeF(73.30566F, 14.99997F);
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseFont = false;
            // 
            // xrLabel78
            // 
            xrLabel78.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel78.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel78.Name = "xrLabel78";
            xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel78.SizeF = new System.Drawing.SizeF(60.55853F, 15F);
            xrLabel78.StylePriority.UseBorders = false;
            xrLabel78.StylePriority.UseFont = false;
            xrLabel78.Text = "Livro";
            // 
            // xrTableCell27
            // 
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel35,
            xrLabel79});
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.Weight = 0.8003582255699652D;
            // 
            // xrLabel35
            // 
            xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel35.CanGrow = false;
            xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EscrituraFolhas")});
            xrLabel35.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.00015F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.SizeF = new System.Drawing.SizeF(73.30566F, 14.99997F);
            xrLabel35.StylePriority.UseBorders = false;
            xrLabel35.StylePriority.UseFont = false;
            // 
            // xrLabel79
            // 
            xrLabel79.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel79.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel79.Name = "xrLabel79";
            xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel79.SizeF = new System.Drawing.SizeF(37.23401F, 15F);
            xrLabel79.StylePriority.UseBorders = false;
            xrLabel79.StylePriority.UseFont = false;
            xrLabel79.Text = "Folhas";
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell16,
            xrTableCell14});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel15,
            xrLabel21});
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.Weight = 4.597980126660558D;
            // 
            // xrLabel15
            // 
            xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel15.CanGrow = false;
            xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TituloPublicoNumero")});
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(5.000008F, 15F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(226.1586F, 15.00003F);
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseFont = false;
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        }
    }
}

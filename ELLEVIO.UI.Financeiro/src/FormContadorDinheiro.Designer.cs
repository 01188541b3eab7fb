namespace ELLEVIO.UI.Financeiro
{
    partial class FormContadorDinheiro
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContadorDinheiro));
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnZerar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalGeral = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_11 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_10 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_9 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_8 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_7 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_6 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_5 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_4 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_3 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_2 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_1 = new DevExpress.XtraEditors.TextEdit();
            this.txtValorTotal_0 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_11 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_10 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_9 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_8 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_7 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_6 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_5 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_4 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCedula_0 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_11 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_10 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_9 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_8 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_7 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_6 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_5 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_4 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_3 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_2 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_1 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantidade_0 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGeral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFechar.Location = new System.Drawing.Point(308, 526);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(100, 26);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.TabStop = false;
            this.btnFechar.Text = "&Fechar   (ESC)";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnZerar
            // 
            this.btnZerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZerar.Location = new System.Drawing.Point(12, 526);
            this.btnZerar.Name = "btnZerar";
            this.btnZerar.Size = new System.Drawing.Size(100, 26);
            this.btnZerar.TabIndex = 1;
            this.btnZerar.TabStop = false;
            this.btnZerar.Text = "&Zerar   (F2)";
            this.btnZerar.Click += new System.EventHandler(this.btnZerar_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.separatorControl1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtTotalGeral);
            this.groupControl1.Controls.Add(this.txtValorTotal_11);
            this.groupControl1.Controls.Add(this.txtValorTotal_10);
            this.groupControl1.Controls.Add(this.txtValorTotal_9);
            this.groupControl1.Controls.Add(this.txtValorTotal_8);
            this.groupControl1.Controls.Add(this.txtValorTotal_7);
            this.groupControl1.Controls.Add(this.txtValorTotal_6);
            this.groupControl1.Controls.Add(this.txtValorTotal_5);
            this.groupControl1.Controls.Add(this.txtValorTotal_4);
            this.groupControl1.Controls.Add(this.txtValorTotal_3);
            this.groupControl1.Controls.Add(this.txtValorTotal_2);
            this.groupControl1.Controls.Add(this.txtValorTotal_1);
            this.groupControl1.Controls.Add(this.txtValorTotal_0);
            this.groupControl1.Controls.Add(this.txtCedula_11);
            this.groupControl1.Controls.Add(this.txtCedula_10);
            this.groupControl1.Controls.Add(this.txtCedula_9);
            this.groupControl1.Controls.Add(this.txtCedula_8);
            this.groupControl1.Controls.Add(this.txtCedula_7);
            this.groupControl1.Controls.Add(this.txtCedula_6);
            this.groupControl1.Controls.Add(this.txtCedula_5);
            this.groupControl1.Controls.Add(this.txtCedula_4);
            this.groupControl1.Controls.Add(this.txtCedula_3);
            this.groupControl1.Controls.Add(this.txtCedula_2);
            this.groupControl1.Controls.Add(this.txtCedula_1);
            this.groupControl1.Controls.Add(this.txtCedula_0);
            this.groupControl1.Controls.Add(this.txtQuantidade_11);
            this.groupControl1.Controls.Add(this.txtQuantidade_10);
            this.groupControl1.Controls.Add(this.txtQuantidade_9);
            this.groupControl1.Controls.Add(this.txtQuantidade_8);
            this.groupControl1.Controls.Add(this.txtQuantidade_7);
            this.groupControl1.Controls.Add(this.txtQuantidade_6);
            this.groupControl1.Controls.Add(this.txtQuantidade_5);
            this.groupControl1.Controls.Add(this.txtQuantidade_4);
            this.groupControl1.Controls.Add(this.txtQuantidade_3);
            this.groupControl1.Controls.Add(this.txtQuantidade_2);
            this.groupControl1.Controls.Add(this.txtQuantidade_1);
            this.groupControl1.Controls.Add(this.txtQuantidade_0);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(396, 508);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(134, 441);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(248, 18);
            this.separatorControl1.TabIndex = 46;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(143, 463);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "Total geral:";
            // 
            // txtTotalGeral
            // 
            this.txtTotalGeral.EditValue = "0,00";
            this.txtTotalGeral.EnterMoveNextControl = true;
            this.txtTotalGeral.Location = new System.Drawing.Point(262, 460);
            this.txtTotalGeral.Name = "txtTotalGeral";
            this.txtTotalGeral.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalGeral.Properties.Appearance.Options.UseFont = true;
            this.txtTotalGeral.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalGeral.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalGeral.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalGeral.Properties.ReadOnly = true;
            this.txtTotalGeral.Size = new System.Drawing.Size(111, 28);
            this.txtTotalGeral.TabIndex = 44;
            this.txtTotalGeral.TabStop = false;
            // 
            // txtValorTotal_11
            // 
            this.txtValorTotal_11.EditValue = "0,00";
            this.txtValorTotal_11.EnterMoveNextControl = true;
            this.txtValorTotal_11.Location = new System.Drawing.Point(262, 409);
            this.txtValorTotal_11.Name = "txtValorTotal_11";
            this.txtValorTotal_11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_11.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_11.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_11.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_11.Properties.ReadOnly = true;
            this.txtValorTotal_11.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_11.TabIndex = 43;
            this.txtValorTotal_11.TabStop = false;
            // 
            // txtValorTotal_10
            // 
            this.txtValorTotal_10.EditValue = "0,00";
            this.txtValorTotal_10.EnterMoveNextControl = true;
            this.txtValorTotal_10.Location = new System.Drawing.Point(262, 375);
            this.txtValorTotal_10.Name = "txtValorTotal_10";
            this.txtValorTotal_10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_10.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_10.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_10.Properties.ReadOnly = true;
            this.txtValorTotal_10.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_10.TabIndex = 42;
            this.txtValorTotal_10.TabStop = false;
            // 
            // txtValorTotal_9
            // 
            this.txtValorTotal_9.EditValue = "0,00";
            this.txtValorTotal_9.EnterMoveNextControl = true;
            this.txtValorTotal_9.Location = new System.Drawing.Point(262, 341);
            this.txtValorTotal_9.Name = "txtValorTotal_9";
            this.txtValorTotal_9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_9.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_9.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_9.Properties.ReadOnly = true;
            this.txtValorTotal_9.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_9.TabIndex = 41;
            this.txtValorTotal_9.TabStop = false;
            // 
            // txtValorTotal_8
            // 
            this.txtValorTotal_8.EditValue = "0,00";
            this.txtValorTotal_8.EnterMoveNextControl = true;
            this.txtValorTotal_8.Location = new System.Drawing.Point(262, 307);
            this.txtValorTotal_8.Name = "txtValorTotal_8";
            this.txtValorTotal_8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_8.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_8.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_8.Properties.ReadOnly = true;
            this.txtValorTotal_8.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_8.TabIndex = 40;
            this.txtValorTotal_8.TabStop = false;
            // 
            // txtValorTotal_7
            // 
            this.txtValorTotal_7.EditValue = "0,00";
            this.txtValorTotal_7.EnterMoveNextControl = true;
            this.txtValorTotal_7.Location = new System.Drawing.Point(262, 273);
            this.txtValorTotal_7.Name = "txtValorTotal_7";
            this.txtValorTotal_7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_7.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_7.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_7.Properties.ReadOnly = true;
            this.txtValorTotal_7.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_7.TabIndex = 39;
            this.txtValorTotal_7.TabStop = false;
            // 
            // txtValorTotal_6
            // 
            this.txtValorTotal_6.EditValue = "0,00";
            this.txtValorTotal_6.EnterMoveNextControl = true;
            this.txtValorTotal_6.Location = new System.Drawing.Point(262, 239);
            this.txtValorTotal_6.Name = "txtValorTotal_6";
            this.txtValorTotal_6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_6.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_6.Properties.ReadOnly = true;
            this.txtValorTotal_6.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_6.TabIndex = 38;
            this.txtValorTotal_6.TabStop = false;
            // 
            // txtValorTotal_5
            // 
            this.txtValorTotal_5.EditValue = "0,00";
            this.txtValorTotal_5.EnterMoveNextControl = true;
            this.txtValorTotal_5.Location = new System.Drawing.Point(262, 205);
            this.txtValorTotal_5.Name = "txtValorTotal_5";
            this.txtValorTotal_5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_5.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_5.Properties.ReadOnly = true;
            this.txtValorTotal_5.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_5.TabIndex = 37;
            this.txtValorTotal_5.TabStop = false;
            // 
            // txtValorTotal_4
            // 
            this.txtValorTotal_4.EditValue = "0,00";
            this.txtValorTotal_4.EnterMoveNextControl = true;
            this.txtValorTotal_4.Location = new System.Drawing.Point(262, 171);
            this.txtValorTotal_4.Name = "txtValorTotal_4";
            this.txtValorTotal_4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_4.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_4.Properties.ReadOnly = true;
            this.txtValorTotal_4.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_4.TabIndex = 36;
            this.txtValorTotal_4.TabStop = false;
            // 
            // txtValorTotal_3
            // 
            this.txtValorTotal_3.EditValue = "0,00";
            this.txtValorTotal_3.EnterMoveNextControl = true;
            this.txtValorTotal_3.Location = new System.Drawing.Point(262, 137);
            this.txtValorTotal_3.Name = "txtValorTotal_3";
            this.txtValorTotal_3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_3.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_3.Properties.ReadOnly = true;
            this.txtValorTotal_3.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_3.TabIndex = 35;
            this.txtValorTotal_3.TabStop = false;
            // 
            // txtValorTotal_2
            // 
            this.txtValorTotal_2.EditValue = "0,00";
            this.txtValorTotal_2.EnterMoveNextControl = true;
            this.txtValorTotal_2.Location = new System.Drawing.Point(262, 103);
            this.txtValorTotal_2.Name = "txtValorTotal_2";
            this.txtValorTotal_2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_2.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_2.Properties.ReadOnly = true;
            this.txtValorTotal_2.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_2.TabIndex = 34;
            this.txtValorTotal_2.TabStop = false;
            // 
            // txtValorTotal_1
            // 
            this.txtValorTotal_1.EditValue = "0,00";
            this.txtValorTotal_1.EnterMoveNextControl = true;
            this.txtValorTotal_1.Location = new System.Drawing.Point(262, 69);
            this.txtValorTotal_1.Name = "txtValorTotal_1";
            this.txtValorTotal_1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_1.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_1.Properties.ReadOnly = true;
            this.txtValorTotal_1.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_1.TabIndex = 33;
            this.txtValorTotal_1.TabStop = false;
            // 
            // txtValorTotal_0
            // 
            this.txtValorTotal_0.EditValue = "0,00";
            this.txtValorTotal_0.EnterMoveNextControl = true;
            this.txtValorTotal_0.Location = new System.Drawing.Point(262, 35);
            this.txtValorTotal_0.Name = "txtValorTotal_0";
            this.txtValorTotal_0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal_0.Properties.Appearance.Options.UseFont = true;
            this.txtValorTotal_0.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorTotal_0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorTotal_0.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorTotal_0.Properties.ReadOnly = true;
            this.txtValorTotal_0.Size = new System.Drawing.Size(111, 28);
            this.txtValorTotal_0.TabIndex = 32;
            this.txtValorTotal_0.TabStop = false;
            // 
            // txtCedula_11
            // 
            this.txtCedula_11.EditValue = "0,05";
            this.txtCedula_11.EnterMoveNextControl = true;
            this.txtCedula_11.Location = new System.Drawing.Point(16, 409);
            this.txtCedula_11.Name = "txtCedula_11";
            this.txtCedula_11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_11.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_11.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_11.Properties.ReadOnly = true;
            this.txtCedula_11.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_11.TabIndex = 31;
            this.txtCedula_11.TabStop = false;
            // 
            // txtCedula_10
            // 
            this.txtCedula_10.EditValue = "0,10";
            this.txtCedula_10.EnterMoveNextControl = true;
            this.txtCedula_10.Location = new System.Drawing.Point(16, 375);
            this.txtCedula_10.Name = "txtCedula_10";
            this.txtCedula_10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_10.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_10.Properties.ReadOnly = true;
            this.txtCedula_10.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_10.TabIndex = 30;
            this.txtCedula_10.TabStop = false;
            // 
            // txtCedula_9
            // 
            this.txtCedula_9.EditValue = "0,25";
            this.txtCedula_9.EnterMoveNextControl = true;
            this.txtCedula_9.Location = new System.Drawing.Point(16, 341);
            this.txtCedula_9.Name = "txtCedula_9";
            this.txtCedula_9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_9.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_9.Properties.ReadOnly = true;
            this.txtCedula_9.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_9.TabIndex = 29;
            this.txtCedula_9.TabStop = false;
            // 
            // txtCedula_8
            // 
            this.txtCedula_8.EditValue = "0,50";
            this.txtCedula_8.EnterMoveNextControl = true;
            this.txtCedula_8.Location = new System.Drawing.Point(16, 307);
            this.txtCedula_8.Name = "txtCedula_8";
            this.txtCedula_8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_8.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_8.Properties.ReadOnly = true;
            this.txtCedula_8.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_8.TabIndex = 28;
            this.txtCedula_8.TabStop = false;
            // 
            // txtCedula_7
            // 
            this.txtCedula_7.EditValue = "1";
            this.txtCedula_7.EnterMoveNextControl = true;
            this.txtCedula_7.Location = new System.Drawing.Point(16, 273);
            this.txtCedula_7.Name = "txtCedula_7";
            this.txtCedula_7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_7.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_7.Properties.ReadOnly = true;
            this.txtCedula_7.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_7.TabIndex = 27;
            this.txtCedula_7.TabStop = false;
            // 
            // txtCedula_6
            // 
            this.txtCedula_6.EditValue = "2";
            this.txtCedula_6.EnterMoveNextControl = true;
            this.txtCedula_6.Location = new System.Drawing.Point(16, 239);
            this.txtCedula_6.Name = "txtCedula_6";
            this.txtCedula_6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_6.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_6.Properties.ReadOnly = true;
            this.txtCedula_6.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_6.TabIndex = 26;
            this.txtCedula_6.TabStop = false;
            // 
            // txtCedula_5
            // 
            this.txtCedula_5.EditValue = "5";
            this.txtCedula_5.EnterMoveNextControl = true;
            this.txtCedula_5.Location = new System.Drawing.Point(16, 205);
            this.txtCedula_5.Name = "txtCedula_5";
            this.txtCedula_5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_5.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_5.Properties.ReadOnly = true;
            this.txtCedula_5.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_5.TabIndex = 25;
            this.txtCedula_5.TabStop = false;
            // 
            // txtCedula_4
            // 
            this.txtCedula_4.EditValue = "10";
            this.txtCedula_4.EnterMoveNextControl = true;
            this.txtCedula_4.Location = new System.Drawing.Point(16, 171);
            this.txtCedula_4.Name = "txtCedula_4";
            this.txtCedula_4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_4.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_4.Properties.ReadOnly = true;
            this.txtCedula_4.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_4.TabIndex = 24;
            this.txtCedula_4.TabStop = false;
            // 
            // txtCedula_3
            // 
            this.txtCedula_3.EditValue = "20";
            this.txtCedula_3.EnterMoveNextControl = true;
            this.txtCedula_3.Location = new System.Drawing.Point(16, 137);
            this.txtCedula_3.Name = "txtCedula_3";
            this.txtCedula_3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_3.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_3.Properties.ReadOnly = true;
            this.txtCedula_3.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_3.TabIndex = 23;
            this.txtCedula_3.TabStop = false;
            // 
            // txtCedula_2
            // 
            this.txtCedula_2.EditValue = "50";
            this.txtCedula_2.EnterMoveNextControl = true;
            this.txtCedula_2.Location = new System.Drawing.Point(16, 103);
            this.txtCedula_2.Name = "txtCedula_2";
            this.txtCedula_2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_2.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_2.Properties.ReadOnly = true;
            this.txtCedula_2.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_2.TabIndex = 22;
            this.txtCedula_2.TabStop = false;
            // 
            // txtCedula_1
            // 
            this.txtCedula_1.EditValue = "100";
            this.txtCedula_1.EnterMoveNextControl = true;
            this.txtCedula_1.Location = new System.Drawing.Point(16, 69);
            this.txtCedula_1.Name = "txtCedula_1";
            this.txtCedula_1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_1.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_1.Properties.ReadOnly = true;
            this.txtCedula_1.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_1.TabIndex = 21;
            this.txtCedula_1.TabStop = false;
            // 
            // txtCedula_0
            // 
            this.txtCedula_0.EditValue = "200";
            this.txtCedula_0.EnterMoveNextControl = true;
            this.txtCedula_0.Location = new System.Drawing.Point(16, 35);
            this.txtCedula_0.Name = "txtCedula_0";
            this.txtCedula_0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCedula_0.Properties.Appearance.Options.UseFont = true;
            this.txtCedula_0.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCedula_0.Properties.ReadOnly = true;
            this.txtCedula_0.Size = new System.Drawing.Size(95, 28);
            this.txtCedula_0.TabIndex = 20;
            this.txtCedula_0.TabStop = false;
            // 
            // txtQuantidade_11
            // 
            this.txtQuantidade_11.EditValue = "0";
            this.txtQuantidade_11.EnterMoveNextControl = true;
            this.txtQuantidade_11.Location = new System.Drawing.Point(143, 409);
            this.txtQuantidade_11.Name = "txtQuantidade_11";
            this.txtQuantidade_11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_11.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_11.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_11.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_11.Properties.MaxLength = 4;
            this.txtQuantidade_11.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_11.TabIndex = 12;
            this.txtQuantidade_11.Tag = "Quantidade";
            this.txtQuantidade_11.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_10
            // 
            this.txtQuantidade_10.EditValue = "0";
            this.txtQuantidade_10.EnterMoveNextControl = true;
            this.txtQuantidade_10.Location = new System.Drawing.Point(143, 375);
            this.txtQuantidade_10.Name = "txtQuantidade_10";
            this.txtQuantidade_10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_10.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_10.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_10.Properties.MaxLength = 4;
            this.txtQuantidade_10.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_10.TabIndex = 11;
            this.txtQuantidade_10.Tag = "Quantidade";
            this.txtQuantidade_10.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_9
            // 
            this.txtQuantidade_9.EditValue = "0";
            this.txtQuantidade_9.EnterMoveNextControl = true;
            this.txtQuantidade_9.Location = new System.Drawing.Point(143, 341);
            this.txtQuantidade_9.Name = "txtQuantidade_9";
            this.txtQuantidade_9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_9.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_9.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_9.Properties.MaxLength = 4;
            this.txtQuantidade_9.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_9.TabIndex = 10;
            this.txtQuantidade_9.Tag = "Quantidade";
            this.txtQuantidade_9.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_8
            // 
            this.txtQuantidade_8.EditValue = "0";
            this.txtQuantidade_8.EnterMoveNextControl = true;
            this.txtQuantidade_8.Location = new System.Drawing.Point(143, 307);
            this.txtQuantidade_8.Name = "txtQuantidade_8";
            this.txtQuantidade_8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_8.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_8.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_8.Properties.MaxLength = 4;
            this.txtQuantidade_8.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_8.TabIndex = 9;
            this.txtQuantidade_8.Tag = "Quantidade";
            this.txtQuantidade_8.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_7
            // 
            this.txtQuantidade_7.EditValue = "0";
            this.txtQuantidade_7.EnterMoveNextControl = true;
            this.txtQuantidade_7.Location = new System.Drawing.Point(143, 273);
            this.txtQuantidade_7.Name = "txtQuantidade_7";
            this.txtQuantidade_7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_7.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_7.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_7.Properties.MaxLength = 4;
            this.txtQuantidade_7.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_7.TabIndex = 8;
            this.txtQuantidade_7.Tag = "Quantidade";
            this.txtQuantidade_7.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_6
            // 
            this.txtQuantidade_6.EditValue = "0";
            this.txtQuantidade_6.EnterMoveNextControl = true;
            this.txtQuantidade_6.Location = new System.Drawing.Point(143, 240);
            this.txtQuantidade_6.Name = "txtQuantidade_6";
            this.txtQuantidade_6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_6.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_6.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_6.Properties.MaxLength = 4;
            this.txtQuantidade_6.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_6.TabIndex = 7;
            this.txtQuantidade_6.Tag = "Quantidade";
            this.txtQuantidade_6.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_5
            // 
            this.txtQuantidade_5.EditValue = "0";
            this.txtQuantidade_5.EnterMoveNextControl = true;
            this.txtQuantidade_5.Location = new System.Drawing.Point(143, 205);
            this.txtQuantidade_5.Name = "txtQuantidade_5";
            this.txtQuantidade_5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_5.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_5.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_5.Properties.MaxLength = 4;
            this.txtQuantidade_5.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_5.TabIndex = 6;
            this.txtQuantidade_5.Tag = "Quantidade";
            this.txtQuantidade_5.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_4
            // 
            this.txtQuantidade_4.EditValue = "0";
            this.txtQuantidade_4.EnterMoveNextControl = true;
            this.txtQuantidade_4.Location = new System.Drawing.Point(143, 171);
            this.txtQuantidade_4.Name = "txtQuantidade_4";
            this.txtQuantidade_4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_4.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_4.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_4.Properties.MaxLength = 4;
            this.txtQuantidade_4.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_4.TabIndex = 5;
            this.txtQuantidade_4.Tag = "Quantidade";
            this.txtQuantidade_4.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_3
            // 
            this.txtQuantidade_3.EditValue = "0";
            this.txtQuantidade_3.EnterMoveNextControl = true;
            this.txtQuantidade_3.Location = new System.Drawing.Point(143, 137);
            this.txtQuantidade_3.Name = "txtQuantidade_3";
            this.txtQuantidade_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_3.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_3.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_3.Properties.MaxLength = 4;
            this.txtQuantidade_3.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_3.TabIndex = 4;
            this.txtQuantidade_3.Tag = "Quantidade";
            this.txtQuantidade_3.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_2
            // 
            this.txtQuantidade_2.EditValue = "0";
            this.txtQuantidade_2.EnterMoveNextControl = true;
            this.txtQuantidade_2.Location = new System.Drawing.Point(143, 103);
            this.txtQuantidade_2.Name = "txtQuantidade_2";
            this.txtQuantidade_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_2.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_2.Properties.MaxLength = 4;
            this.txtQuantidade_2.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_2.TabIndex = 3;
            this.txtQuantidade_2.Tag = "Quantidade";
            this.txtQuantidade_2.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_1
            // 
            this.txtQuantidade_1.EditValue = "0";
            this.txtQuantidade_1.EnterMoveNextControl = true;
            this.txtQuantidade_1.Location = new System.Drawing.Point(143, 69);
            this.txtQuantidade_1.Name = "txtQuantidade_1";
            this.txtQuantidade_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_1.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_1.Properties.MaxLength = 4;
            this.txtQuantidade_1.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_1.TabIndex = 2;
            this.txtQuantidade_1.Tag = "Quantidade";
            this.txtQuantidade_1.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // txtQuantidade_0
            // 
            this.txtQuantidade_0.EditValue = "0";
            this.txtQuantidade_0.EnterMoveNextControl = true;
            this.txtQuantidade_0.Location = new System.Drawing.Point(143, 35);
            this.txtQuantidade_0.Name = "txtQuantidade_0";
            this.txtQuantidade_0.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_0.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidade_0.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade_0.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidade_0.Properties.MaskSettings.Set("mask", "n0");
            this.txtQuantidade_0.Properties.MaxLength = 4;
            this.txtQuantidade_0.Size = new System.Drawing.Size(84, 28);
            this.txtQuantidade_0.TabIndex = 1;
            this.txtQuantidade_0.Tag = "Quantidade";
            this.txtQuantidade_0.EditValueChanged += new System.EventHandler(this.QuantidadeModificada_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(262, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Valor total";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(143, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Quantidade";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(16, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Cédula / moeda";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Financeiro.DinheiroDto);
            // 
            // FormContadorDinheiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 557);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnZerar);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormContadorDinheiro.IconOptions.Image")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContadorDinheiro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Contador de dinheiro";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormContadorDinheiro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGeral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCedula_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btnZerar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_3;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_2;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_1;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_0;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_11;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_10;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_9;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_8;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_7;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_6;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_5;
        private DevExpress.XtraEditors.TextEdit txtQuantidade_4;
        private DevExpress.XtraEditors.TextEdit txtCedula_11;
        private DevExpress.XtraEditors.TextEdit txtCedula_10;
        private DevExpress.XtraEditors.TextEdit txtCedula_9;
        private DevExpress.XtraEditors.TextEdit txtCedula_8;
        private DevExpress.XtraEditors.TextEdit txtCedula_7;
        private DevExpress.XtraEditors.TextEdit txtCedula_6;
        private DevExpress.XtraEditors.TextEdit txtCedula_5;
        private DevExpress.XtraEditors.TextEdit txtCedula_4;
        private DevExpress.XtraEditors.TextEdit txtCedula_3;
        private DevExpress.XtraEditors.TextEdit txtCedula_2;
        private DevExpress.XtraEditors.TextEdit txtCedula_1;
        private DevExpress.XtraEditors.TextEdit txtCedula_0;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_0;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_11;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_10;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_9;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_8;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_7;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_6;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_5;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_4;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_3;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_2;
        private DevExpress.XtraEditors.TextEdit txtValorTotal_1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTotalGeral;
    }
}

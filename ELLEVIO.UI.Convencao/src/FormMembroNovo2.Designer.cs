using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    partial class FormMembroNovo2
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Six tabs, each headed by the member's code, name and photo: personal data, address and
        /// contact, ecclesiastical data, occurrences, payments and audit.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Text = "Membro";
            ClientSize = new Size(820, 600);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            openFileDialog1 = new OpenFileDialog { Filter = "Cadastro de membro (*.json)|*.json" };
            marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
            Panel2 = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            btnImportarMembroIgreja = new SimpleButton { Text = "&Importar membro da igreja...", Location = new Point(12, 9), Size = new Size(190, 26) };
            btnSalvar = new SimpleButton { Text = "&Salvar", Location = new Point(652, 9), Size = new Size(75, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnCancelar = new SimpleButton { Text = "&Cancelar", Location = new Point(733, 9), Size = new Size(75, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Panel2.Controls.AddRange(new Control[] { btnImportarMembroIgreja, btnSalvar, btnCancelar });
            xtraTabControl1 = new XtraTabControl { Dock = DockStyle.Fill };
            pageDadosPessoais = Pagina("Dados pessoais", txtCodigo1 = Codigo(), txtNome1 = Texto(60), ctlFoto1 = new PictureEdit());
            pageEndereco = Pagina("Endereço e contato", txtCodigo2 = Codigo(), txtNome2 = Codigo(), ctlFoto2 = new PictureEdit());
            pageDadosEclesiasticos = Pagina("Dados eclesiásticos", txtCodigo3 = Codigo(), txtNome3 = Codigo(), ctlFoto3 = new PictureEdit());
            pageOcorrencias = Pagina("Ocorrências", txtCodigo4 = Codigo(), txtNome4 = Codigo(), ctlFoto5 = new PictureEdit());
            pageFinanceiro = Pagina("Financeiro", txtCodigo5 = Codigo(), txtNome5 = Codigo(), ctlFoto6 = new PictureEdit());
            pageAuditoria = Pagina("Auditoria", txtCodigo6 = Codigo(), txtNome6 = Codigo(), ctlFoto7 = new PictureEdit());

            var p = pageDadosPessoais;
            btnCarregarFoto = Campo(p, null, new SimpleButton { Text = "Carregar..." }, 690, 148, 110);
            btnLimparFoto = Campo(p, null, new SimpleButton { Text = "Limpar" }, 690, 178, 110);
            txtCpf = Campo(p, "CPF", Texto(14), 12, 60, 130);
            txtRg = Campo(p, "RG", Texto(20), 150, 60, 130);
            txtRgOrgaoEmissor = Campo(p, "Órgão emissor", Texto(10), 288, 60, 100);
            txtRgDataEmissao = Campo(p, "Emissão", Data(), 396, 60, 100);
            txtDataNascimento = Campo(p, "Nascimento", Data(), 504, 60, 100);
            ctlNaturalidade = Lookup(p, "Naturalidade", 12, 104, txtNomeNaturalidade = Codigo());
            cboEstadoCivil = Campo(p, "Estado civil", Opcoes("SOLTEIRO(A)", "CASADO(A)", "VIÚVO(A)", "DIVORCIADO(A)"), 504, 104, 130);
            txtConjuge = Campo(p, "Cônjuge", Texto(60), 12, 148, 380);
            txtConjugeDataNascimento = Campo(p, "Nascimento do cônjuge", Data(), 400, 148, 130);
            txtDataCasamento = Campo(p, "Casamento", Data(), 538, 148, 100);
            txtPai = Campo(p, "Pai", Texto(60), 12, 192, 380);
            txtMae = Campo(p, "Mãe", Texto(60), 12, 236, 380);
            ctlEscolaridade = Lookup(p, "Escolaridade", 12, 280, txtDescricaoEscolaridade = Codigo());
            ctlFormacao = Lookup(p, "Formação acadêmica", 12, 324, txtDescricaoFormacao = Codigo());
            ctlProfissao = Lookup(p, "Profissão", 12, 368, txtNomeProfissao = Codigo());
            ctlProfissao.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus) });

            p = pageEndereco;
            txtEndereco = Campo(p, "Endereço", Texto(60), 12, 60, 420);
            txtBairro = Campo(p, "Bairro", Texto(40), 440, 60, 230);
            ctlCidade = Lookup(p, "Cidade", 12, 104, txtNomeCidade = Codigo());
            txtCep = Campo(p, "CEP", Texto(9), 440, 104, 100);
            txtCep.EditValue = "";
            txtTelefone = Campo(p, "Telefone residencial", Texto(15), 12, 148, 140);
            txtTelefoneCelular = Campo(p, "Celular", Texto(15), 160, 148, 140);
            txtTelefoneComercial = Campo(p, "Telefone comercial", Texto(15), 308, 148, 140);
            txtEmail = Campo(p, "E-mail", Texto(60, false), 12, 192, 436);

            p = pageDadosEclesiasticos;
            ctlIgreja = Lookup(p, "Igreja", 12, 60, txtNomeIgreja = Codigo());
            ctlCargo = Lookup(p, "Cargo", 12, 104, txtDescricaoCargo = Codigo());
            ctlFuncao = Lookup(p, "Função", 12, 148, txtDescricaoFuncao = Codigo());
            txtDataFiliacao = Campo(p, "Filiação", Data(), 440, 104, 100);
            txtRegRalvavex = Campo(p, "Registro RALVAVEX", Texto(20), 548, 104, 130);
            txtDataBatismoAguas = Campo(p, "Batismo nas águas", Data(), 440, 148, 120);
            txtDataBatismoEspiritoSanto = Campo(p, "Batismo no Espírito Santo", Data(), 568, 148, 150);
            cboCursoTeologiaLocal = Campo(p, "Curso de teologia", Opcoes("MONITOR", "BÁSICO", "MÉDIO", "TÉCNICO", "BACHAREL", "DOUTORADO"), 12, 192, 150);
            Ordenacao(p, "Diácono", 236, out cboDiacono, out txtDataDiacono, out txtLocalDiacono);
            Ordenacao(p, "Presbítero", 280, out cboPresbitero, out txtDataPresbitero, out txtLocalPresbitero);
            Ordenacao(p, "Evangelista", 324, out cboEvangelista, out txtDataEvangelista, out txtLocalEvangelista);
            Ordenacao(p, "Pastor", 368, out cboPastor, out txtDataPastor, out txtLocalPastor);
            txtObservacoes = Campo(p, "Observações", new MemoEdit { Height = 60 }, 12, 412, 660);

            grdOcorrencias = Grade(pageOcorrencias, gridView10 = new GridView(), ("Data", "Data", 90), ("Ocorrencia.Descricao", "Ocorrência", 260), ("Movimentacao", "Movimentação", 100), ("Observacao", "Observação", 300));
            btnImprimirOcorrencias = Campo(pageOcorrencias, null, new SimpleButton { Text = "Imprimir" }, 690, 148, 110);
            grdFinanceiro = Grade(pageFinanceiro, gridView13 = new GridView(), ("Data", "Data", 90), ("ReuniaoId", "Reunião", 70), ("ValorInscricao", "Inscrição", 90), ("ValorAnuidade", "Anuidade", 90),
                ("ReferenciaAnuidade", "Referência", 90), ("Quitado", "Quitado", 60), ("MaterialEntregue", "Material entregue", 110));
            btnImprimirHistoricoFinanceiro = Campo(pageFinanceiro, null, new SimpleButton { Text = "Imprimir" }, 690, 148, 110);

            p = pageAuditoria;
            txtUsuarioInclusao = Campo(p, "Incluído por", Codigo(), 12, 60, 300);
            txtDataInclusao = Campo(p, "em", Codigo(), 320, 60, 130);
            txtUsuarioAlteracao = Campo(p, "Alterado por", Codigo(), 12, 104, 300);
            txtDataAlteracao = Campo(p, "em", Codigo(), 320, 104, 130);
            txtLiberadoUsuario = Campo(p, "Cadastro aprovado por", Codigo(), 12, 148, 300);
            txtLiberadoData = Campo(p, "em", Codigo(), 320, 148, 130);

            xtraTabControl1.TabPages.AddRange(new TabPage[] { pageDadosPessoais, pageEndereco, pageDadosEclesiasticos, pageOcorrencias, pageFinanceiro, pageAuditoria });
            Controls.AddRange(new Control[] { xtraTabControl1, Panel2, marqueeProgressBarControl1 });
            Load += FormMembroNovo_Load;
            btnSalvar.Click += btnSalvar_Click;
            btnCancelar.Click += btnCancelar_Click;
            btnCarregarFoto.Click += btnCarregarFoto_Click;
            btnLimparFoto.Click += btnLimparFoto_Click;
            btnImportarMembroIgreja.Click += btnImportarMembroIgreja_Click;
            ctlProfissao.ButtonClick += ctlProfissao_ButtonClick;
            txtNome1.EditValueChanged += (s, e) => AtualizarCodigoENomeDoMembro();
        }

        private static XtraTabPage Pagina(string titulo, TextEdit codigo, TextEdit nome, PictureEdit foto)
        {
            var pagina = new XtraTabPage { Text = titulo };
            Campo(pagina, "Código", codigo, 12, 12, 70);
            Campo(pagina, "Nome", nome, 90, 12, 480);
            foto.SizeMode = PictureBoxSizeMode.Zoom;
            foto.BorderStyle = BorderStyle.FixedSingle;
            foto.Height = 140;
            Campo(pagina, null, foto, 690, 0, 110);
            return pagina;
        }

        private static T Campo<T>(Control pai, string rotulo, T controle, int x, int y, int largura) where T : Control
        {
            if (rotulo != null) pai.Controls.Add(new LabelControl { Text = rotulo, Location = new Point(x, y) });
            controle.Location = new Point(x, y + 16);
            controle.Width = largura;
            pai.Controls.Add(controle);
            return controle;
        }

        private static SearchLookUpEdit Lookup(Control pai, string rotulo, int x, int y, TextEdit descricao)
        {
            Campo(pai, null, descricao, x + 84, y, 330);
            return Campo(pai, rotulo, new SearchLookUpEdit { EnterMoveNextControl = true }, x, y, 80);
        }

        private static void Ordenacao(Control pai, string titulo, int y, out ComboBoxEdit consagrado, out TextEdit data, out TextEdit local)
        {
            consagrado = Campo(pai, titulo, Opcoes("SIM", "NÃO"), 12, y, 80);
            data = Campo(pai, "Data", Data(), 100, y, 100);
            local = Campo(pai, "Local", Texto(60), 208, y, 400);
        }

        private static GridControl Grade(Control pai, GridView vista, params (string Campo, string Titulo, int Largura)[] colunas)
        {
            var grade = new GridControl { Location = new Point(12, 148), Size = new Size(670, 360), MainView = vista };
            vista.GridControl = grade;
            vista.OptionsBehavior.AutoPopulateColumns = false;
            vista.OptionsBehavior.Editable = false;
            foreach (var c in colunas) vista.Columns.Add(new GridColumn { FieldName = c.Campo, Caption = c.Titulo, Width = c.Largura, Visible = true });
            pai.Controls.Add(grade);
            return grade;
        }

        private static TextEdit Texto(int tamanho, bool maiusculas = true)
        {
            var texto = new TextEdit { EnterMoveNextControl = true };
            texto.Properties.MaxLength = tamanho;
            if (maiusculas) texto.Properties.CharacterCasing = CharacterCasing.Upper;
            return texto;
        }

        private static TextEdit Codigo()
        {
            var texto = new TextEdit { TabStop = false };
            texto.Properties.ReadOnly = true;
            return texto;
        }

        private static TextEdit Data()
        {
            var texto = new TextEdit { EnterMoveNextControl = true };
            texto.Properties.Mask.MaskType = MaskType.DateTime;
            texto.Properties.Mask.EditMask = "dd/MM/yyyy";
            return texto;
        }

        private static ComboBoxEdit Opcoes(params object[] itens)
        {
            var combo = new ComboBoxEdit { EnterMoveNextControl = true };
            combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            combo.Properties.Items.AddRange(itens);
            return combo;
        }
    }
}

/*
 * Lists movable property in a grid ordered by code and edits one item at a time in
 * FormPatrimonioMovelNovo; both sides go through ControladorBensMoveis. The editor links a
 * searchable church picker to a text box that shows the church's name, and loads the church list
 * asynchronously in CarregarDependenciasAsync. Popular copies an entity into the fields, and
 * PopularEntidade copies them back with numbers parsed leniently. Validar requires a church and a
 * description before Salvar runs.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Business.Igrejas.Controladores;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>Movable property of the churches.</summary>
    public class FormPatrimonioMovel : FormCadastroGrid<PatrimonioMovelDto>
    {
        public FormPatrimonioMovel(IReportViewer reportViewer) : base("Patrimônio - bens móveis")
        {
            Coluna("PatrimonioId", "Código", 60, "{0:000000}");
            Coluna("Numero", "Número", 80);
            Coluna("Igreja.RazaoSocial", "Igreja", 240);
            Coluna("Discriminacao", "Discriminação", 300);
            Coluna("Quantidade", "Quantidade", 80, "{0:n2}");
            Coluna("ValorVenal", "Valor venal", 100, "{0:n2}");
            Coluna("Situacao", "Situação", 80);
        }

        protected override IEnumerable<PatrimonioMovelDto> Consultar() => new ControladorBensMoveis().ConsultarDto().OrderBy(x => x.PatrimonioId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormPatrimonioMovelNovo(id, modo, this);

        protected override object ObterId(PatrimonioMovelDto item) => item.PatrimonioId;

        /// <summary>
        /// The controller receives a new entity that carries only the id.
        /// </summary>
        protected override void Excluir(PatrimonioMovelDto item) => new ControladorBensMoveis().Excluir(new PatrimonioMovel { PatrimonioId = item.PatrimonioId });
    }

    public class FormPatrimonioMovelNovo : FormEdicao
    {
        private readonly TextEdit txtPatrimonioId, txtNumero, txtNomeIgreja, txtDiscriminacao, txtQuantidade, txtValorVenal;
        private readonly MemoEdit txtObservacoes;
        private readonly ComboBoxEdit cboSituacao;
        private readonly SearchLookUpEdit ctlIgreja;
        private readonly IDXSearchLookUpEditController<ClsIgreja> _igreja = new DXSearchLookUpEditController<ClsIgreja>();

        public FormPatrimonioMovelNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Bem móvel", 600, 300)
        {
            txtPatrimonioId = Campo("Código", Codigo(), 12, 16, 80);
            txtNumero = Campo("Número", Texto(20), 100, 16, 120);
            // The index is cast to and from PatrimonioSituacaoMovel, so these options must stay in
            // the enum's order.
            cboSituacao = Campo("Situação", Opcoes("ATIVO", "VENDIDO"), 228, 16, 120);
            ctlIgreja = Campo("Igreja", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 60, 80);
            // Shows the chosen church's name; the picker to its left holds only the id.
            txtNomeIgreja = Campo(null, Codigo(), 96, 60, 492);
            txtDiscriminacao = Campo("Discriminação", Texto(100), 12, 104, 576);
            txtQuantidade = Campo("Quantidade", Texto(12), 12, 148, 120);
            txtValorVenal = Campo("Valor venal", Texto(15), 140, 148, 120);
            txtObservacoes = Campo("Observações", new MemoEdit(), 12, 192, 576);
            txtObservacoes.Height = 50;
            // Binds the picker to church records: the stored value is IgrejaId, and the text
            // placed in txtNomeIgreja is RazaoSocial.
            _igreja.Control(ctlIgreja).ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(txtNomeIgreja).DisplayLenght(3);
        }

        protected override Control PrimeiroCampo => txtNumero;

        protected override object NovaEntidade() => new PatrimonioMovel();

        /// <summary>
        /// Reads the whole list and picks by id, giving null when no item has that id.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorBensMoveis().Consultar().FirstOrDefault(x => x.PatrimonioId == id);

        protected override void Salvar(object entidade) => new ControladorBensMoveis().Salvar((PatrimonioMovel)entidade);

        public override async Task CarregarDependenciasAsync()
        {
            // The church query runs on a background task; until UpdateDataSource receives its
            // result, the picker has nothing to select.
            _igreja.UpdateDataSource(await Task.Run(() => new ControladorIgreja().Consultar().OrderBy(x => x.IgrejaId).ToList()));
        }

        public override void Popular()
        {
            var e = (PatrimonioMovel)Entidade;
            txtPatrimonioId.EditValue = e.PatrimonioId;
            txtNumero.EditValue = e.Numero;
            cboSituacao.SelectedIndex = (int)e.Situacao;
            // An entity without a church leaves the picker empty.
            ctlIgreja.EditValue = e.Igreja?.IgrejaId;
            txtDiscriminacao.EditValue = e.Discriminacao;
            // Numbers are shown with two decimals and read back by ToDecimalOrZero, so a blank or
            // unreadable box saves as 0.
            txtQuantidade.EditValue = e.Quantidade.ToString("0.00");
            txtValorVenal.EditValue = e.ValorVenal.ToString("0.00");
            txtObservacoes.EditValue = e.Observacoes;
        }

        public override void PopularEntidade()
        {
            var e = (PatrimonioMovel)Entidade;
            e.Numero = txtNumero.Text;
            // SelectedIndex -1, meaning nothing is chosen, becomes 0, the first option.
            e.Situacao = (PatrimonioSituacaoMovel)System.Math.Max(cboSituacao.SelectedIndex, 0);
            // The church comes from the picker's selected item, so it is null when nothing is
            // chosen.
            e.Igreja = _igreja.GetSelectedItem();
            e.Discriminacao = txtDiscriminacao.Text;
            e.Quantidade = txtQuantidade.Text.ToDecimalOrZero();
            e.ValorVenal = txtValorVenal.Text.ToDecimalOrZero();
            e.Observacoes = txtObservacoes.Text;
        }

        public override void LimparCampos()
        {
            foreach (var texto in new[] { txtNumero, txtDiscriminacao, txtQuantidade, txtValorVenal, txtObservacoes })
                texto.EditValue = string.Empty;
            txtPatrimonioId.EditValue = 0;
            cboSituacao.SelectedIndex = 0;
            ctlIgreja.EditValue = null;
        }

        public override bool Validar()
        {
            // The checks short-circuit, so only the first missing field is reported.
            return Exigir(_igreja.GetSelectedItem() != null, "Informe a igreja.", ctlIgreja)
                && Exigir(!string.IsNullOrWhiteSpace(txtDiscriminacao.Text), "Informe a discriminação do bem.", txtDiscriminacao);
        }
    }
}

/*
 * Edits one Carta and supplies these overrides to the shared FormEdicao frame: NovaEntidade and
 * ConsultarEntidade provide the entity, Popular and LimparCampos fill the controls, Validar and
 * PopularEntidade check the controls and copy them back, and Salvar stores the letter. The member
 * is held in _membro rather than in a control; the "..." picker or Popular sets it, and both the
 * member and the issuing church are taken from it. The destination-church lookup gets its rows
 * from CarregarDependenciasAsync.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Letter of one member (picked with "..."); it is issued by the member's church. A transfer
    /// names the destination church, the other kinds a free-text destination.
    /// </summary>
    public class FormCartaNovo : FormEdicao
    {
        private readonly TextEdit txtCartaId, txtMembroId, txtNomeMembro, txtDataEmissao, txtDataValidade, txtNomeIgrejaDestino, txtDestino,
            txtAssinatura1Cargo, txtAssinatura1Nome, txtAssinatura2Cargo, txtAssinatura2Nome;
        private readonly MemoEdit txtObservacao;
        private readonly ComboBoxEdit cboTipo;
        private readonly SearchLookUpEdit ctlIgrejaDestino;
        private readonly IDXSearchLookUpEditController<ClsConvencaoIgreja> _lookupIgreja = new DXSearchLookUpEditController<ClsConvencaoIgreja>();
        /// <summary>
        /// Source of Membro and Igreja in PopularEntidade; Validar refuses a save while it is null.
        /// </summary>
        private Membro _membro;

        public FormCartaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Carta", 640, 420)
        {
            txtCartaId = Campo("Número", Codigo(), 12, 16, 70);
            cboTipo = Campo("Tipo", Opcoes("RECOMENDAÇÃO", "MUDANÇA", "TRANSFERÊNCIA"), 90, 16, 150);
            txtDataEmissao = Campo("Emissão", Data(), 248, 16, 110);
            txtDataValidade = Campo("Validade", Data(), 366, 16, 110);
            txtMembroId = Campo("Membro", Codigo(), 12, 60, 70);
            txtNomeMembro = Campo(null, Codigo(), 86, 60, 380);
            var btnMembro = Campo(null, new SimpleButton { Text = "..." }, 470, 76, 30);
            ctlIgrejaDestino = Campo("Igreja de destino", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 104, 80);
            txtNomeIgrejaDestino = Campo(null, Codigo(), 96, 104, 380);
            txtDestino = Campo("Destino", Texto(100), 12, 148, 616);
            txtObservacao = Campo("Observação", new MemoEdit { Height = 60 }, 12, 192, 616);
            txtAssinatura1Cargo = Campo("1ª assinatura: cargo", Texto(40), 12, 272, 200);
            txtAssinatura1Nome = Campo("nome", Texto(60), 220, 272, 408);
            txtAssinatura2Cargo = Campo("2ª assinatura: cargo", Texto(40), 12, 316, 200);
            txtAssinatura2Nome = Campo("nome", Texto(60), 220, 316, 408);
            // Binds the destination lookup by IgrejaId and shows the chosen church's RazaoSocial
            // in the read-only box next to it.
            _lookupIgreja.Control(ctlIgrejaDestino).ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(txtNomeIgrejaDestino).DisplayLenght(3);
            // A null result from the picker keeps the current member.
            btnMembro.Click += (s, e) => MostrarMembro(new SelecionadorMembroDialog().Mostrar(TipoSituacao.Ativos) ?? _membro);
        }

        protected override Control PrimeiroCampo => cboTipo;

        protected override object NovaEntidade() => new Carta { DataEmissao = DateTime.Today };

        protected override object ConsultarEntidade(int id)
        {
            var carta = new ControladorCarta().ConsultarPorId(id);
            // When the letter names a member, that member is reloaded in full by id and replaces
            // the one that came with the letter; a letter that isn't found is returned as null.
            if (carta?.Membro?.MembroId > 0) carta.Membro = new ControladorMembro().ConsultarPorId(carta.Membro.MembroId);
            return carta;
        }

        protected override void Salvar(object entidade) => new ControladorCarta().Salvar((Carta)entidade);

        public override async Task CarregarDependenciasAsync()
        {
            var igrejas = await Task.Run(() => new ControladorIgreja().Consultar().OrderBy(x => x.IgrejaId).ToList());
            // Churches are loaded off the UI thread, ordered by id, and become the lookup's rows.
            _lookupIgreja.UpdateDataSource(igrejas);
        }

        private void MostrarMembro(Membro membro)
        {
            _membro = membro;
            txtMembroId.EditValue = membro?.MembroId;
            txtNomeMembro.EditValue = membro?.Nome;
        }

        public override void Popular()
        {
            var e = (Carta)Entidade;
            txtCartaId.EditValue = e.CartaId;
            // The combo order follows the enum values less one: a Tipo of 3 selects index 2,
            // TRANSFERÊNCIA, and PopularEntidade adds the one back.
            cboTipo.SelectedIndex = (int)e.Tipo - 1;
            txtDataEmissao.EditValue = e.DataEmissao.ToString("dd/MM/yyyy");
            // A missing validity date leaves the field empty.
            txtDataValidade.EditValue = e.DataValidade?.ToString("dd/MM/yyyy");
            MostrarMembro(e.Membro);
            ctlIgrejaDestino.EditValue = e.IgrejaDestino?.IgrejaId;
            txtDestino.EditValue = e.Destino;
            txtObservacao.EditValue = e.Observacao;
            txtAssinatura1Cargo.EditValue = e.Assinatura1Cargo;
            txtAssinatura1Nome.EditValue = e.Assinatura1Nome;
            txtAssinatura2Cargo.EditValue = e.Assinatura2Cargo;
            txtAssinatura2Nome.EditValue = e.Assinatura2Nome;
        }

        public override void PopularEntidade()
        {
            var e = (Carta)Entidade;
            e.Tipo = (TipoCarta)(cboTipo.SelectedIndex + 1);
            // Validar has already required that this text parses as a date.
            e.DataEmissao = txtDataEmissao.Text.ToDateTime();
            e.DataValidade = txtDataValidade.Text.ToDateTimeOrNull();
            e.Membro = _membro;
            // Reads through _membro, so this relies on Validar having required a member.
            e.Igreja = _membro.Igreja;
            // The destination church is saved for any kind of letter when one is selected, not
            // only for transfers.
            e.IgrejaDestino = _lookupIgreja.GetSelectedItem();
            e.Destino = txtDestino.Text;
            e.Observacao = txtObservacao.Text;
            e.Assinatura1Cargo = txtAssinatura1Cargo.Text;
            e.Assinatura1Nome = txtAssinatura1Nome.Text;
            e.Assinatura2Cargo = txtAssinatura2Cargo.Text;
            e.Assinatura2Nome = txtAssinatura2Nome.Text;
        }

        public override void LimparCampos()
        {
            foreach (var texto in new TextEdit[] { txtDataValidade, txtDestino, txtObservacao, txtAssinatura1Cargo, txtAssinatura1Nome, txtAssinatura2Cargo, txtAssinatura2Nome })
                texto.EditValue = string.Empty;
            // Number 0 and the first kind, RECOMENDAÇÃO, are the defaults for a blank form.
            txtCartaId.EditValue = 0;
            cboTipo.SelectedIndex = 0;
            txtDataEmissao.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
            ctlIgrejaDestino.EditValue = null;
            // Also clears _membro, so a later save can't reuse the previous member.
            MostrarMembro(null);
        }

        public override bool Validar()
        {
            // The checks stop at the first failure. The destination church is required only at
            // index 2, TRANSFERÊNCIA; the other kinds pass that check with or without one.
            return Exigir(_membro != null, "Selecione o membro.", txtMembroId)
                && Exigir(txtDataEmissao.Text.ToDateTimeOrNull() != null, "Informe a data de emissão.", txtDataEmissao)
                && Exigir(cboTipo.SelectedIndex != 2 || _lookupIgreja.GetSelectedItem() != null, "Informe a igreja de destino da transferência.", ctlIgrejaDestino);
        }
    }
}

/*
 * Lists member letters, edits them and runs the print and filing actions on the focused row.
 * FormCarta loads CartaDto rows, only those allowed by the congregation permissions when the
 * preference asks for it. Both actions work on a worker thread: printing builds a report from the
 * focused row, and filing reloads the full Carta and hands it to FachadaCarta, with an occurrence
 * when it is a moving letter. FormCartaNovo fills the church and member lookups, then moves a
 * Carta between entity and fields, with the type stored one above the combo index.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Business.Igrejas.Fachada;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>
    /// Letters of the members (recommendation, moving, transfer). "Imprimir" prints the focused
    /// letter in the layout of the active profile; "Arquivar" files it, and a transfer moves the
    /// member to the church of destination, a moving takes him out with the occurrence set in the
    /// preferences.
    /// </summary>
    public class FormCarta : FormListaIgreja<CartaDto>
    {
        private readonly IReportViewer _reportViewer;
        private readonly IPreferencias _preferencias;

        public FormCarta(IReportViewer reportViewer, IPreferencias preferencias) : base("Emissão de cartas")
        {
            _reportViewer = reportViewer;
            _preferencias = preferencias;
            // Letter numbers are padded to five digits, so 42 shows as 00042.
            Coluna("Numero", "Número", 60, "{0:00000}");
            Coluna("DataEmissao", "Emissão", 80);
            Coluna("Tipo", "Tipo", 110);
            Coluna("MembroNome", "Membro", 260);
            Coluna("Igreja", "Igreja", 220);
            Coluna("Destino", "Destino", 200);
            Coluna("Arquivada", "Arquivada", 70);
            Acao("&Imprimir", async c =>
            {
                // The focused row is passed to the report builder under key 1; the build runs off
                // the UI thread and the viewer is shown once it completes.
                var report = await Task.Run(() => FabricaDeGerenciadorDeRelatorio.Criar().MontarRelatorioCarta(new Dictionary<int, object> { { 1, c } }));
                _reportViewer.Show(report, "Carta");
                // Printing changes no data, so it returns false; only a completed filing returns
                // true.
                return false;
            });
            Acao("A&rquivar", async c =>
            {
                // A letter already filed, or any answer other than Yes, ends the action with no
                // change.
                if (c.Arquivada || CustomMessageBox.Instance.ShowQuestionMessage("Confirma o arquivamento da carta?", "Arquivar") != DialogResult.Yes) return false;
                await Task.Run(() =>
                {
                    // The grid holds only the DTO, so the full letter is read again by its number
                    // before filing.
                    var carta = new ControladorCarta().ConsultarPorId(c.Numero);
                    // Only a moving letter gets the occurrence whose code is kept in the
                    // preferences; every other type passes null.
                    var mudanca = carta.Tipo == TipoCarta.Mudanca ? new ControladorOcorrencia().ConsultarPorId(_preferencias.ParametroIgrejaCodigoOcorrenciaMudanca) : null;
                    new FachadaCarta().Arquivar(carta, mudanca);
                });
                return true;
            });
        }

        protected override IEnumerable<CartaDto> Consultar()
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                var repositorio = new RepositorioCartaDto(trabalho.Connection);
                // The preference chooses between the permission-filtered query and the full list;
                // the connection lives only while the query runs.
                return _preferencias.ParametroIgrejaExigePermissaoPorCongregacao ? repositorio.ConsultarComPermissao() : repositorio.Consultar();
            }
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCartaNovo(id, modo, this);

        protected override object ObterId(CartaDto item) => item.Numero;

        protected override void Excluir(CartaDto item) => new ControladorCarta().Excluir(item.Numero);
    }

    public class FormCartaNovo : FormEdicao
    {
        private readonly TextEdit txtNumero, txtNumeroInterno, txtDataEmissao, txtDataValidade, txtNomeMembro, txtNomeIgreja, txtNomeIgrejaDestino, txtDestino,
            txtDestinoCidade, txtDestinoUF, txtAssinatura1Cargo, txtAssinatura1Nome, txtAssinatura2Cargo, txtAssinatura2Nome, txtObservacao;
        private readonly ComboBoxEdit cboTipo;
        private readonly SearchLookUpEdit ctlMembro, ctlIgreja, ctlIgrejaDestino;
        private readonly IDXSearchLookUpEditController<MembroDto> _membro = new DXSearchLookUpEditController<MembroDto>();
        private readonly IDXSearchLookUpEditController<ClsIgreja> _igreja = new DXSearchLookUpEditController<ClsIgreja>();
        private readonly IDXSearchLookUpEditController<ClsIgreja> _igrejaDestino = new DXSearchLookUpEditController<ClsIgreja>();

        public FormCartaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Carta", 600, 430)
        {
            txtNumero = Campo("Número", Codigo(), 12, 16, 80);
            txtNumeroInterno = Campo("Número interno", Texto(20), 100, 16, 110);
            cboTipo = Campo("Tipo", Opcoes("RECOMENDAÇÃO", "MUDANÇA", "TRANSFERÊNCIA"), 218, 16, 150);
            txtDataEmissao = Campo("Emissão", Data(), 376, 16, 100);
            txtDataValidade = Campo("Validade", Data(), 484, 16, 104);
            ctlMembro = Campo("Membro", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 60, 80);
            txtNomeMembro = Campo(null, Codigo(), 96, 60, 492);
            ctlIgreja = Campo("Igreja", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 104, 80);
            txtNomeIgreja = Campo(null, Codigo(), 96, 104, 492);
            ctlIgrejaDestino = Campo("Igreja de destino (transferência)", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 148, 80);
            txtNomeIgrejaDestino = Campo(null, Codigo(), 96, 148, 492);
            txtDestino = Campo("Destino", Texto(60), 12, 192, 300);
            txtDestinoCidade = Campo("Cidade", Texto(40), 320, 192, 210);
            txtDestinoUF = Campo("UF", Texto(2), 538, 192, 50);
            txtAssinatura1Nome = Campo("Assinatura 1", Texto(60), 12, 236, 300);
            txtAssinatura1Cargo = Campo("Cargo", Texto(40), 320, 236, 268);
            txtAssinatura2Nome = Campo("Assinatura 2", Texto(60), 12, 280, 300);
            txtAssinatura2Cargo = Campo("Cargo", Texto(40), 320, 280, 268);
            txtObservacao = Campo("Observação", Texto(200), 12, 324, 576);
            _membro.Control(ctlMembro).ValueProperty(x => x.MembroId).TextProperty(x => x.Nome).TextControl(txtNomeMembro).DisplayLenght(5);
            _igreja.Control(ctlIgreja).ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(txtNomeIgreja).DisplayLenght(3);
            _igrejaDestino.Control(ctlIgrejaDestino).ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(txtNomeIgrejaDestino).DisplayLenght(3);
        }

        protected override Control PrimeiroCampo => cboTipo;

        protected override object NovaEntidade() => new Carta();

        protected override object ConsultarEntidade(int id) => new ControladorCarta().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorCarta().Salvar((Carta)entidade);

        /// <summary>
        /// Churches are queried once, and the same ordered list feeds both the church and
        /// destination lookups; members are the active ones, all inside one unit of work on a
        /// worker thread.
        /// </summary>
        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    var igrejas = new ControladorIgreja(trabalho).Consultar().OrderBy(x => x.IgrejaId).ToList();
                    _igreja.UpdateDataSource(igrejas);
                    _igrejaDestino.UpdateDataSource(igrejas);
                    _membro.UpdateDataSource(new RepositorioMembroDto(trabalho.Connection).ConsultarAtivos());
                }
            });
        }

        public override void Popular()
        {
            var e = (Carta)Entidade;
            txtNumero.EditValue = e.CartaId;
            txtNumeroInterno.EditValue = e.NumeroInterno;
            // TipoCarta values sit one above the combo indexes: a value of 1 selects RECOMENDAÇÃO
            // at index 0, and 3 selects TRANSFERÊNCIA at index 2.
            cboTipo.SelectedIndex = (int)e.Tipo - 1;
            txtDataEmissao.EditValue = e.DataEmissao.ToString("dd/MM/yyyy");
            // Validity is optional; a null date leaves the field empty.
            txtDataValidade.EditValue = e.DataValidade?.ToString("dd/MM/yyyy");
            // A missing member, church or destination clears its lookup.
            ctlMembro.EditValue = e.Membro?.MembroId;
            ctlIgreja.EditValue = e.Igreja?.IgrejaId;
            ctlIgrejaDestino.EditValue = e.IgrejaDestino?.IgrejaId;
            txtDestino.EditValue = e.Destino;
            txtDestinoCidade.EditValue = e.DestinoCidade;
            txtDestinoUF.EditValue = e.DestinoUF;
            txtAssinatura1Nome.EditValue = e.Assinatura1Nome;
            txtAssinatura1Cargo.EditValue = e.Assinatura1Cargo;
            txtAssinatura2Nome.EditValue = e.Assinatura2Nome;
            txtAssinatura2Cargo.EditValue = e.Assinatura2Cargo;
            txtObservacao.EditValue = e.Observacao;
        }

        public override void PopularEntidade()
        {
            var e = (Carta)Entidade;
            e.NumeroInterno = txtNumeroInterno.Text;
            // The inverse of Popular: index 2, TRANSFERÊNCIA, is stored as 3.
            e.Tipo = (TipoCarta)(cboTipo.SelectedIndex + 1);
            e.DataEmissao = txtDataEmissao.Text.ToDateTime();
            // Emission goes through ToDateTime, which Validar requires to succeed, while validity
            // may be blank and goes through ToDateTimeOrNull.
            e.DataValidade = txtDataValidade.Text.ToDateTimeOrNull();
            // Only the member's id is carried, in a new Membro; this line assumes a member is
            // selected, which Validar demands.
            e.Membro = new Membro { MembroId = _membro.GetSelectedItem().MembroId };
            e.Igreja = _igreja.GetSelectedItem();
            // The destination may be null, which Validar allows for every type except
            // TRANSFERÊNCIA.
            e.IgrejaDestino = _igrejaDestino.GetSelectedItem();
            e.Destino = txtDestino.Text;
            e.DestinoCidade = txtDestinoCidade.Text;
            e.DestinoUF = txtDestinoUF.Text;
            e.Assinatura1Nome = txtAssinatura1Nome.Text;
            e.Assinatura1Cargo = txtAssinatura1Cargo.Text;
            e.Assinatura2Nome = txtAssinatura2Nome.Text;
            e.Assinatura2Cargo = txtAssinatura2Cargo.Text;
            e.Observacao = txtObservacao.Text;
        }

        public override void LimparCampos()
        {
            foreach (var texto in new[] { txtNumeroInterno, txtDataValidade, txtDestino, txtDestinoCidade, txtDestinoUF, txtAssinatura1Nome, txtAssinatura1Cargo,
                txtAssinatura2Nome, txtAssinatura2Cargo, txtObservacao })
                texto.EditValue = string.Empty;
            // A new letter shows number 0, type RECOMENDAÇÃO and today as its emission date.
            txtNumero.EditValue = 0;
            cboTipo.SelectedIndex = 0;
            txtDataEmissao.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
            ctlMembro.EditValue = null;
            ctlIgreja.EditValue = null;
            ctlIgrejaDestino.EditValue = null;
        }

        public override bool Validar()
        {
            // Checks run in order and stop at the first failure; the last one needs a destination
            // church only when index 2, TRANSFERÊNCIA, is chosen.
            return Exigir(cboTipo.SelectedIndex >= 0, "Informe o tipo da carta.", cboTipo)
                && Exigir(txtDataEmissao.Text.IsDateTime(), "Informe a data de emissão.", txtDataEmissao)
                && Exigir(_membro.GetSelectedItem() != null, "Informe o membro.", ctlMembro)
                && Exigir(_igreja.GetSelectedItem() != null, "Informe a igreja.", ctlIgreja)
                && Exigir(cboTipo.SelectedIndex != 2 || _igrejaDestino.GetSelectedItem() != null, "Informe a igreja de destino.", ctlIgrejaDestino);
        }
    }
}

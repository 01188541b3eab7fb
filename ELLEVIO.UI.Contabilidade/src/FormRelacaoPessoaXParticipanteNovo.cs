/*
 * Edits one person to participant relation with two lookups that both draw on the same person
 * list. CarregarDependenciasAsync loads the list once on a worker thread, sorted by RazaoSocial,
 * and PopularDependencias binds it to both lookups. Popular selects by PessoaId and
 * ParticipanteId, PopularEntidade stores the chosen Pessoa objects, and Validar demands both.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>The person whose entries go to the LCDPR under another person, the participant.</summary>
    public class FormRelacaoPessoaXParticipanteNovo : FormEdicaoContabil
    {
        private readonly SearchLookUpEdit ctlPessoa, ctlParticipante;
        private readonly IDXSearchLookUpEditController<Pessoa> _lookupPessoa, _lookupParticipante;
        /// <summary>
        /// Shared by both lookups, so the same person can be chosen on both sides; Validar only
        /// checks that each side is filled.
        /// </summary>
        private IList<Pessoa> _pessoas;

        public FormRelacaoPessoaXParticipanteNovo(object id, ModoTela modo, ITelaGrid telaGrid)
            : base(id, modo, telaGrid, "Relação pessoa x participante", 560, 170)
        {
            _lookupPessoa = Lookup<Pessoa>("Pessoa", 12, 16, 536, x => x.PessoaId, x => x.RazaoSocial, out ctlPessoa);
            // Both lookups key on PessoaId, so assigning ParticipanteId in Popular selects a
            // person from the same list.
            _lookupParticipante = Lookup<Pessoa>("Participante", 12, 60, 536, x => x.PessoaId, x => x.RazaoSocial, out ctlParticipante);
            _lookupPessoa.DisplayLenght(5);
            _lookupParticipante.DisplayLenght(5);
        }

        protected override Control PrimeiroCampo => ctlPessoa;

        protected override object NovaEntidade() => new RelacaoPessoaXParticipante();

        /// <summary>
        /// Reads every relation and keeps the one with this RelacaoId, or null when none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorRelacaoPessoaXParticipante().Consultar().FirstOrDefault(x => x.RelacaoId == id);

        protected override void Salvar(object entidade) => new ControladorRelacaoPessoaXParticipante().Salvar((RelacaoPessoaXParticipante)entidade);

        /// <summary>
        /// Runs off the UI thread; the list is only stored here and is bound later by
        /// PopularDependencias.
        /// </summary>
        public override Task CarregarDependenciasAsync() => Task.Run(() => _pessoas = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList());

        public override void PopularDependencias()
        {
            _lookupPessoa.UpdateDataSource(_pessoas);
            _lookupParticipante.UpdateDataSource(_pessoas);
        }

        public override void Popular()
        {
            var e = (RelacaoPessoaXParticipante)Entidade;
            ctlPessoa.EditValue = e.PessoaId;
            ctlParticipante.EditValue = e.ParticipanteId;
        }

        public override void PopularEntidade()
        {
            var e = (RelacaoPessoaXParticipante)Entidade;
            e.Pessoa = _lookupPessoa.GetSelectedItem();
            e.Participante = _lookupParticipante.GetSelectedItem();
        }

        public override void LimparCampos()
        {
            ctlPessoa.EditValue = null;
            ctlParticipante.EditValue = null;
        }

        public override bool Validar()
        {
            // The checks run in screen order; the first empty lookup gets the message and the
            // chain stops.
            return Exigir(_lookupPessoa.GetSelectedItem() != null, "Informe a pessoa.", ctlPessoa)
                && Exigir(_lookupParticipante.GetSelectedItem() != null, "Informe o participante.", ctlParticipante);
        }
    }
}

using DevExpress.XtraEditors;
using ELLEVIO.Business.Associacao;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Enrolment editor: exercise, semester, member, guarantor (optional), institution, course and
    /// category. The monthly situations are kept as loaded.
    /// </summary>
    public class FormMatriculaNovo : FormEdicao
    {
        private readonly TextEdit txtMatriculaId, txtData, txtPeriodoInicial, txtPeriodoFinal;
        private readonly ComboBoxEdit cboExercicio, cboSemestre;
        private readonly SearchLookUpEdit ctlPessoa, ctlResponsavel, ctlInstituicao, ctlCurso, ctlCategoria;
        private readonly IDXSearchLookUpEditController<Pessoa> _lookupPessoa, _lookupResponsavel;
        private readonly IDXSearchLookUpEditController<Instituicao> _lookupInstituicao;
        private readonly IDXSearchLookUpEditController<Curso> _lookupCurso;
        private readonly IDXSearchLookUpEditController<Categoria> _lookupCategoria;
        private IList<Exercicio> _exercicios;
        private IList<Pessoa> _pessoas;
        private IList<Instituicao> _instituicoes;
        private IList<Curso> _cursos;
        private IList<Categoria> _categorias;

        public FormMatriculaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Matrícula", 520, 370)
        {
            txtMatriculaId = Campo("Código", Codigo(), 12, 16, 70);
            cboExercicio = Campo("Exercício", Opcoes(), 90, 16, 90);
            cboSemestre = Campo("Semestre", Opcoes(1, 2), 188, 16, 70);
            txtData = Campo("Data", Data(), 266, 16, 100);
            _lookupPessoa = Lookup<Pessoa>("Associado", 60, x => x.PessoaId, x => x.RazaoSocial, out ctlPessoa);
            _lookupResponsavel = Lookup<Pessoa>("Responsável (menor de idade)", 104, x => x.PessoaId, x => x.RazaoSocial, out ctlResponsavel);
            _lookupInstituicao = Lookup<Instituicao>("Instituição de ensino", 148, x => x.InstituicaoId, x => x.Nome, out ctlInstituicao);
            _lookupCurso = Lookup<Curso>("Curso", 192, x => x.CursoId, x => x.Nome, out ctlCurso);
            _lookupCategoria = Lookup<Categoria>("Categoria", 236, x => x.CategoriaId, x => x.Nome, out ctlCategoria);
            txtPeriodoInicial = Campo("Período inicial", Texto(2), 12, 280, 100);
            txtPeriodoFinal = Campo("Período final", Texto(2), 120, 280, 100);
        }

        private IDXSearchLookUpEditController<T> Lookup<T>(string rotulo, int y, Expression<Func<T, object>> valor, Expression<Func<T, object>> texto, out SearchLookUpEdit controle) where T : class
        {
            controle = Campo(rotulo, new SearchLookUpEdit { EnterMoveNextControl = true }, 12, y, 80);
            var nome = Campo(null, Codigo(), 96, y, 412);
            return new DXSearchLookUpEditController<T>().Control(controle).ValueProperty(valor).TextProperty(texto).TextControl(nome).DisplayLenght(5);
        }

        protected override Control PrimeiroCampo => cboExercicio;

        protected override object NovaEntidade() => new Matricula();

        protected override object ConsultarEntidade(int id) => new ControladorMatricula().Consultar().FirstOrDefault(x => x.MatriculaId == id);

        protected override void Salvar(object entidade) => new ControladorMatricula().Salvar((Matricula)entidade);

        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                _exercicios = new ControladorExercicio().Consultar().OrderBy(x => x.ExercicioId).ToList();
                _pessoas = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
                _instituicoes = new ControladorInstituicao().Consultar().ToList();
                _cursos = new ControladorCurso().Consultar().ToList();
                _categorias = new ControladorCategoria().Consultar().ToList();
            });
        }

        public override void PopularDependencias()
        {
            cboExercicio.Properties.Items.AddRange(_exercicios.Select(x => (object)x.ExercicioId).ToArray());
            _lookupPessoa.UpdateDataSource(_pessoas);
            _lookupResponsavel.UpdateDataSource(_pessoas);
            _lookupInstituicao.UpdateDataSource(_instituicoes);
            _lookupCurso.UpdateDataSource(_cursos);
            _lookupCategoria.UpdateDataSource(_categorias);
        }

        public override void Popular()
        {
            var e = (Matricula)Entidade;
            txtMatriculaId.EditValue = e.MatriculaId;
            cboExercicio.EditValue = e.ExercicioId;
            cboSemestre.EditValue = e.Semestre;
            txtData.EditValue = e.Data.ToString("dd/MM/yyyy");
            ctlPessoa.EditValue = e.PessoaId;
            ctlResponsavel.EditValue = e.ResponsavelId;
            ctlInstituicao.EditValue = e.InstituicaoId;
            ctlCurso.EditValue = e.CursoId;
            ctlCategoria.EditValue = e.CategoriaId;
            txtPeriodoInicial.EditValue = e.PeriodoInicial;
            txtPeriodoFinal.EditValue = e.PeriodoFinal;
        }

        public override void PopularEntidade()
        {
            var e = (Matricula)Entidade;
            e.Exercicio = _exercicios.FirstOrDefault(x => x.ExercicioId == cboExercicio.Text.ToIntOrZero());
            e.Semestre = cboSemestre.Text.ToIntOrZero();
            e.Data = txtData.EditValue.ToDateTimeOrNull() ?? DateTime.Now;
            e.Pessoa = _lookupPessoa.GetSelectedItem();
            e.Responsavel = _lookupResponsavel.GetSelectedItem();
            if (e.Responsavel == null) e.ResponsavelId = null;
            e.Instituicao = _lookupInstituicao.GetSelectedItem();
            e.Curso = _lookupCurso.GetSelectedItem();
            e.Categoria = _lookupCategoria.GetSelectedItem();
            e.PeriodoInicial = txtPeriodoInicial.Text.ToIntOrZero();
            e.PeriodoFinal = txtPeriodoFinal.Text.ToIntOrZero();
        }

        public override void LimparCampos()
        {
            txtMatriculaId.EditValue = 0;
            cboExercicio.EditValue = _exercicios.Count > 0 ? (object)_exercicios.Last().ExercicioId : null;
            cboSemestre.EditValue = null;
            txtData.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
            foreach (var controle in new[] { ctlPessoa, ctlResponsavel, ctlInstituicao, ctlCurso, ctlCategoria }) controle.EditValue = null;
            txtPeriodoInicial.EditValue = string.Empty;
            txtPeriodoFinal.EditValue = string.Empty;
        }

        public override bool Validar()
        {
            return Exigir(_exercicios.Any(x => x.ExercicioId == cboExercicio.Text.ToIntOrZero()), "Selecione o exercício.", cboExercicio)
                && Exigir(cboSemestre.Text == "1" || cboSemestre.Text == "2", "Informe o semestre referente à matrícula.", cboSemestre)
                && Exigir(txtData.EditValue.ToDateTimeOrNull().HasValue, "Informe a data da matrícula.", txtData)
                && Exigir(_lookupPessoa.GetSelectedItem() != null, "Selecione o associado.", ctlPessoa)
                && Exigir(_lookupInstituicao.GetSelectedItem() != null, "Selecione a instituição de ensino.", ctlInstituicao)
                && Exigir(_lookupCurso.GetSelectedItem() != null, "Selecione o curso.", ctlCurso)
                && Exigir(_lookupCategoria.GetSelectedItem() != null, "Selecione a categoria.", ctlCategoria);
        }
    }
}

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Igrejas.Relatorios
{
    /// <summary>
    /// Settings dialog of a report of the church module: the filters are read on the UI thread
    /// (Preparar), the report is built on a worker thread and handed to the viewer, and the dialog
    /// closes.
    /// </summary>
    public abstract class FormRelatorioIgreja : FormDialogo, ITelaRelatorio
    {
        private readonly IReportViewer _viewer;
        private Func<XtraReport> _montar;
        private XtraReport _report;
        private IDXSearchLookUpEditController<ClsIgrejaDto> _igreja;
        private IDXSearchLookUpEditController<Cargo> _cargo;

        protected FormRelatorioIgreja(IReportViewer viewer, string titulo, int altura) : base(titulo, "&Visualizar", 480, altura)
        {
            _viewer = viewer;
        }

        /// <summary>Title shown by the viewer.</summary>
        protected abstract string TituloRelatorio { get; }

        /// <summary>Checks and reads the filters on the UI thread; the function returned builds the report on a worker thread.</summary>
        protected abstract Func<XtraReport> Preparar();

        protected static Image Logotipo => Preferencias.Instancia.ParametroGeralLogotipoImagem;

        protected static string Organizacao => Preferencias.Instancia.FilialRazaoSocial;

        #region Campos

        protected static ComboBoxEdit Opcoes(params object[] itens)
        {
            var combo = new ComboBoxEdit { EnterMoveNextControl = true };
            combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            combo.Properties.Items.AddRange(itens);
            combo.SelectedIndex = 0;
            return combo;
        }

        /// <summary>Church picker; left empty, the report takes all churches.</summary>
        protected IDXSearchLookUpEditController<ClsIgrejaDto> Igreja(int y)
        {
            var nome = Campo(null, new TextEdit { TabStop = false }, 96, y, 372);
            nome.Properties.ReadOnly = true;
            _igreja = new DXSearchLookUpEditController<ClsIgrejaDto>();
            return _igreja.Control(Campo("Igreja (vazio: todas)", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, y, 80))
                .ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(nome).DisplayLenght(3);
        }

        /// <summary>Position picker; left empty, the report takes all positions.</summary>
        protected IDXSearchLookUpEditController<Cargo> Cargo(int y)
        {
            var nome = Campo(null, new TextEdit { TabStop = false }, 96, y, 372);
            nome.Properties.ReadOnly = true;
            _cargo = new DXSearchLookUpEditController<Cargo>();
            return _cargo.Control(Campo("Cargo (vazio: todos)", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, y, 80))
                .ValueProperty(x => x.CargoId).TextProperty(x => x.Descricao).TextControl(nome).DisplayLenght(2);
        }

        #endregion

        protected override bool Validar() => (_montar = Preparar()) != null;

        protected override async Task<bool> ConfirmarAsync()
        {
            await ProcessarAsync();
            FinalizarOperacao();
            Hide();
            _viewer.Show(_report, TituloRelatorio);
            return true;
        }

        #region Interface ITelaRelatorio

        /// <summary>Fills the church and position pickers that the dialog has.</summary>
        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                _igreja?.UpdateDataSource(new ControladorIgrejaDto().Consultar().OrderBy(x => x.IgrejaId).ToList());
                _cargo?.UpdateDataSource(new ControladorCargo().Consultar().OrderBy(x => x.CargoId).ToList());
            });
        }

        public async Task ProcessarAsync()
        {
            _report = await Task.Run(_montar);
        }

        #endregion
    }
}

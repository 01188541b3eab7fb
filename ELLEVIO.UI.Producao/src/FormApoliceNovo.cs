/*
 * Edits one insurance policy. The constructor lays out the fields, two person lookups, the asset
 * lookup and the grid of insured assets. CarregarDependenciasAsync fills the list fields on a pool
 * thread, and PopularDependencias binds them to the lookups, so it needs the load to have
 * finished. Popular copies the entity into the controls, PopularEntidade copies it back, Validar
 * checks the required fields and Salvar persists. The + and - buttons change the entity's items at
 * once through Executar.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Insurance policy editor: insurer, broker, validity, values and the insured assets.
    /// </summary>
    public class FormApoliceNovo : FormEdicaoProducao
    {
        private readonly TextEdit txtApoliceId, txtNumero, txtDataInicial, txtDataFinal, txtTelefone, txtValor, txtFranquia;
        private readonly SearchLookUpEdit ctlSeguradora, ctlCorretor, ctlPatrimonio;
        private readonly IDXSearchLookUpEditController<Pessoa> LookupSeguradora, LookupCorretor;
        private readonly IDXSearchLookUpEditController<PatrimonioProducao> LookupPatrimonio;
        private readonly GridControl gridItens;
        /// <summary>
        /// This one list feeds both the insurer and the broker lookups.
        /// </summary>
        private List<Pessoa> _listaPessoa;
        private List<PatrimonioProducao> _listaPatrimonio;

        public FormApoliceNovo(object id, ModoTela modo, ITelaGrid telaGrid, ITelaCadastro telaCadastroPessoa) : base(id, modo, telaGrid, "Apólice de seguro", 640, 430)
        {
            txtApoliceId = Campo("Código", Codigo(), 12, 16, 70);
            txtNumero = Campo("Número da apólice", Texto(30), 90, 16, 180);
            txtDataInicial = Campo("Início da vigência", Data(), 278, 16, 110);
            txtDataFinal = Campo("Fim da vigência", Data(), 396, 16, 110);
            LookupSeguradora = Lookup<Pessoa>("Seguradora", 12, 60, 616, x => x.PessoaId, x => x.RazaoSocial, out ctlSeguradora);
            LookupCorretor = Lookup<Pessoa>("Corretor", 12, 104, 616, x => x.PessoaId, x => x.RazaoSocial, out ctlCorretor);
            txtTelefone = Campo("Telefone de emergência", Texto(15), 12, 148, 150);
            txtValor = Campo("Valor da apólice", Numero(), 170, 148, 120);
            txtFranquia = Campo("Valor da franquia", Numero(), 298, 148, 120);
            LookupPatrimonio = Lookup<PatrimonioProducao>("Patrimônio segurado", 12, 192, 540, x => x.PatrimonioId, x => x.Nome, out ctlPatrimonio);
            // Adds the selected asset to the policy's items. Executar then clears the asset lookup
            // and rebinds the grid.
            Botao("+", 560, 192, 32, (s, e) => Executar(() => ((Apolice)Entidade).AdicionarItem(LookupPatrimonio.GetSelectedItem())));
            // Removes the asset in the focused grid row. With no row, null is passed to
            // RemoverItem.
            Botao("-", 596, 192, 32, (s, e) => Executar(() => ((Apolice)Entidade).RemoverItem(LinhaSelecionada<ApolicePatrimonio>(gridItens)?.Patrimonio)));
            // Each column spec reads "field|caption|format", and the format part is optional.
            gridItens = Grade("Itens", 12, 236, 616, 130, "Patrimonio.PatrimonioId|Código|00000", "Patrimonio.Nome|Patrimônio", "Patrimonio.Placa|Placa", "Patrimonio.Modelo|Modelo");
            CadastroRapido(ctlSeguradora, telaCadastroPessoa, true);
            CadastroRapido(ctlCorretor, telaCadastroPessoa, true);
        }

        protected override Control PrimeiroCampo => txtNumero;

        protected override object NovaEntidade() => new Apolice();

        protected override object ConsultarEntidade(int id) => new ControladorApolice().Consultar().FirstOrDefault(x => x.ApoliceId == id);

        protected override void Salvar(object entidade) => new ControladorApolice().Salvar((Apolice)entidade);

        /// <summary>
        /// Runs an item change. Only on success does it clear the asset lookup and rebind the grid
        /// to BindingItens. On an exception, TratadorDeErro handles it and the current selection
        /// stays as it was.
        /// </summary>
        private void Executar(Action acao)
        {
            try
            {
                acao();
                ctlPatrimonio.EditValue = null;
                gridItens.DataSource = ((Apolice)Entidade).BindingItens;
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        public override Task CarregarDependenciasAsync()
        {
            return Task.Run(() =>
            {
                // Both lists are sorted by name here, so the lookups show them in that order.
                _listaPessoa = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
                _listaPatrimonio = new ControladorPatrimonio().Consultar().OrderBy(x => x.Nome).ToList();
            });
        }

        public override void PopularDependencias()
        {
            LookupSeguradora.UpdateDataSource(_listaPessoa);
            LookupCorretor.UpdateDataSource(_listaPessoa);
            LookupPatrimonio.UpdateDataSource(_listaPatrimonio);
        }

        public override void Popular()
        {
            var e = (Apolice)Entidade;
            txtApoliceId.EditValue = e.ApoliceId;
            txtNumero.EditValue = e.NumeroApolice;
            txtDataInicial.EditValue = e.DataVigenciaInicial;
            txtDataFinal.EditValue = e.DataVigenciaFinal;
            // The lookups are set by id. The matching item is found in the lists bound by
            // PopularDependencias.
            ctlSeguradora.EditValue = e.SeguradoraId;
            ctlCorretor.EditValue = e.CorretorId;
            txtTelefone.EditValue = e.TelefoneEmergencia;
            txtValor.EditValue = e.ValorApolice;
            txtFranquia.EditValue = e.ValorFranquia;
            // The grid is bound to the entity's own binding list, so item changes on the entity
            // show up in the grid.
            gridItens.DataSource = e.BindingItens;
        }

        public override void PopularEntidade()
        {
            var e = (Apolice)Entidade;
            // Only a new policy (id 0) takes the logged-in branch. An existing policy keeps the
            // branch it already has.
            if (e.ApoliceId == 0) e.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            e.NumeroApolice = txtNumero.Text;
            // Validar has already checked both dates before they are converted here.
            e.DataVigenciaInicial = txtDataInicial.EditValue.ToDateTime();
            e.DataVigenciaFinal = txtDataFinal.EditValue.ToDateTime();
            // The entity receives the selected Pessoa objects themselves, not only their ids.
            e.Seguradora = LookupSeguradora.GetSelectedItem();
            e.Corretor = LookupCorretor.GetSelectedItem();
            // The emergency phone number is stored without spaces or punctuation.
            e.TelefoneEmergencia = txtTelefone.Text.LimparEspacosEPontuacao();
            e.ValorApolice = txtValor.EditValue.ToDecimalOrZero();
            e.ValorFranquia = txtFranquia.EditValue.ToDecimalOrZero();
        }

        public override void LimparCampos()
        {
            // Clears every TextEdit in the form's Controls. The code is then set back to 0 so a
            // new record shows id 0.
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            Limpar(ctlSeguradora, ctlCorretor, ctlPatrimonio);
            txtApoliceId.EditValue = 0;
            // Rebinds the grid to the items of the entity that is now current.
            gridItens.DataSource = ((Apolice)Entidade).BindingItens;
        }

        public override bool Validar()
        {
            // The checks run in order and stop at the first failure, which names the field to fix.
            // Phone, values and insured items are not required.
            return Exigir(!string.IsNullOrEmpty(txtNumero.Text), "Informe o número da apólice.", txtNumero)
                && Exigir(txtDataInicial.EditValue.IsDateTime(), "Informe o início da vigência.", txtDataInicial)
                && Exigir(txtDataFinal.EditValue.IsDateTime(), "Informe o fim da vigência.", txtDataFinal)
                && Exigir(LookupSeguradora.GetSelectedItem() != null, "Informe a seguradora.", ctlSeguradora)
                && Exigir(LookupCorretor.GetSelectedItem() != null, "Informe o corretor.", ctlCorretor);
        }
    }
}

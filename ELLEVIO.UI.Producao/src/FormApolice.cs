/*
 * Lists the insurance policies in a grid. The overrides supply the query, the editor, the key and
 * the delete call. The person-registration screen given to the constructor is passed on to each
 * editor, so an insurer or broker can be added from there.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Insurance policies of the logged-in branch, the latest to expire first.
    /// </summary>
    public class FormApolice : FormCadastroGrid<Apolice>
    {
        /// <summary>
        /// This field is kept only to be passed on to FormApoliceNovo.
        /// </summary>
        private readonly ITelaCadastro _telaCadastroPessoa;

        public FormApolice(ITelaCadastro telaCadastroPessoa) : base("Apólices de seguro")
        {
            _telaCadastroPessoa = telaCadastroPessoa;
            Coluna("ApoliceId", "Código", 60, "{0:00000}");
            Coluna("NumeroApolice", "Número", 120);
            Coluna("Seguradora.RazaoSocial", "Seguradora", 220);
            Coluna("Corretor.RazaoSocial", "Corretor", 200);
            Coluna("DataVigenciaInicial", "Início", 90);
            Coluna("DataVigenciaFinal", "Fim", 90);
            Coluna("MensagemVencimento", "Situação", 110);
            Coluna("ValorApolice", "Valor", 90, "{0:n2}");
        }

        /// <summary>
        /// Sorting descending on DataVigenciaFinal puts the policy with the latest end date first.
        /// </summary>
        protected override IEnumerable<Apolice> Consultar() => new ControladorApolice().Consultar().OrderByDescending(x => x.DataVigenciaFinal);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormApoliceNovo(id, modo, this, _telaCadastroPessoa);

        protected override object ObterId(Apolice item) => item.ApoliceId;

        protected override void Excluir(Apolice item) => new ControladorApolice().Excluir(item);
    }
}

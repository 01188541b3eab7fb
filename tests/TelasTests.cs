using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Convencao.Reports;
using ELLEVIO.UI.Servicos.Lookups.Cadastro;
using ELLEVIO.UI.Sistema;
using Xunit;

namespace ELLEVIO.Tests
{
    public class TelasTests
    {
        [Fact]
        public void UmRelatorioMostraAsLinhasDoSeuDataSourceNasPaginas()
        {
            var tela = Tela.Instancia;
            var relatorio = tela.Executar(() => new ReportCampos(null, "FILIAL")
            {
                DataSource = new List<Campo> { new Campo { CampoId = 7, Nome = "CAMPO NORTE" }, new Campo { CampoId = 8, Nome = "CAMPO SUL" } }
            });

            var abertas = tela.Abrir(() => new ReportViewer(null).Show(relatorio, "Campos"));

            Assert.Equal("PrintPreviewFormEx", abertas.FirstOrDefault());
            var textos = relatorio.Pages.SelectMany(p => p.Bricks).Select(b => b.Text).ToList();
            Assert.Contains(textos, t => t != null && t.Contains("CAMPO NORTE"));
            Assert.Contains(textos, t => t != null && t.Contains("CAMPO SUL"));
        }

        [Fact]
        public void OLookupDeMunicipiosSelecionaALinhaDoValor()
        {
            var selecionado = Tela.Instancia.Executar(() =>
            {
                var edit = new SearchLookUpEdit();
                var lookup = new LookupMunicipio(edit, null);
                lookup.UpdateData(new List<Municipio> { new Municipio { MunicipioId = 1, Nome = "A", Estado = "SP" }, new Municipio { MunicipioId = 2, Nome = "B", Estado = "MG" } });
                edit.EditValue = 2;
                return lookup.LookupController.GetSelectedItem();
            });

            Assert.Equal("B", selecionado?.Nome);
        }
    }
}

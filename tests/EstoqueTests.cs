using System;
using System.Linq;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.UI.Estoque;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using Xunit;

namespace ELLEVIO.Tests
{
    public class EstoqueTests
    {
        [Fact]
        public void UmDepositoNovoRegistraSuaOperacaoEOAdministradorPodeUsalo()
        {
            var tela = Tela.Instancia;
            tela.AbrirSistema();
            var nome = "DEP " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            FormDepositoNovo editor = null;
            tela.Abrir(() => { editor = new FormDepositoNovo(null, ModoTela.Incluir, null); editor.Show(); }, manter: true);
            tela.Executar(() => { ((TextEdit)Tela.Campo(editor, "txtNome")).Text = nome; return 0; });
            var vistas = tela.Abrir(() => ((SimpleButton)Tela.Campo(editor, "btnConfirmar")).PerformClick());
            tela.Executar(() => { editor.Dispose(); return 0; });

            Assert.DoesNotContain(vistas, v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
            var deposito = new ControladorDeposito().Consultar().First(x => x.Nome == nome);
            Assert.Equal(1L, Convert.ToInt64(Banco.Valor("select count(*) from goperacao where Identificador = @i", ("@i", deposito.ObterIdentificadorDeOperacaoDeSeguranca()))));
            var permitido = UsuarioLogadoSingleton.TemPermissaoParaDeposito(deposito);
            Banco.Valor("delete from est_deposito where DepositoId = @d; delete from goperacao where Identificador = @i", ("@d", deposito.DepositoId), ("@i", deposito.ObterIdentificadorDeOperacaoDeSeguranca()));
            Assert.True(permitido);
        }

        [Fact]
        public void OsLancamentosDoEstoqueTrazemOMovimentoDeCadaItem()
        {
            Tela.Instancia.AbrirSistema();
            var filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            var unidade = Convert.ToInt32(Banco.Valor("insert into est_unidade_medida (Nome, Sigla) values ('UNIDADE', 'UN'); select last_insert_id()"));
            var produto = Convert.ToInt32(Banco.Valor("insert into est_produto (Descricao, UnidadeMedidaId, Ativo, AuditoriaDataInclusao) values ('PRODUTO', @u, 1, now()); select last_insert_id()", ("@u", unidade)));
            var pessoa = Convert.ToInt32(Banco.Valor("insert into cad_pessoa (RazaoSocial) values ('FORNECEDOR'); select last_insert_id()"));
            var movimento = Convert.ToInt32(Banco.Valor("insert into est_movimento (FilialId, Tipo, DataEmissao, PessoaId) values (@f, 1, '2001-02-03', @p); select last_insert_id()", ("@f", filialId), ("@p", pessoa)));
            Banco.Valor("insert into est_movimento_item (MovimentoId, ProdutoId, Quantidade) values (@m, @p, 1)", ("@m", movimento), ("@p", produto));

            var itens = new ControladorMovimentoEstoque().ObterLancamentosDoEstoque(new ParametrosMovimentacaoEstoque
            {
                Filial = FilialSingleton.Instancia.FilialLogada, DataInicial = new DateTime(2001, 2, 3), DataFinal = new DateTime(2001, 2, 3), Tipo = TipoMovimentacaoEstoque.Entrada
            });

            Banco.Valor("delete from est_movimento_item where MovimentoId = @m; delete from est_movimento where MovimentoId = @m; delete from est_produto where ProdutoId = @p; delete from est_unidade_medida where UnidadeMedidaId = @u; delete from cad_pessoa where PessoaId = @e",
                ("@m", movimento), ("@p", produto), ("@u", unidade), ("@e", pessoa));
            Assert.Contains(itens, x => x.ProdutoId == produto && x.MovimentoId == movimento);
        }
    }
}

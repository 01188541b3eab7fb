/*
 * Exercises stock features end to end. It saves a deposit through its editor form, queries stock
 * entries through the movement controller, edits EPI control records from their list window, and
 * posts three kinds of movement through the entries screen. After each step it checks the
 * database. Every test shares the Tela singleton. Each instance records the forms already open
 * when it is built, and Dispose hands that list to FecharNovas once the test ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Estoque;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using Xunit;
using static ELLEVIO.Tests.CadastrosTests;
using static ELLEVIO.Tests.Tela;

namespace ELLEVIO.Tests
{
    public class EstoqueTests : IDisposable
    {
        static readonly Tela tela = Tela.Instancia;
        /// <summary>
        /// xUnit builds a new instance for every test, so this list is taken just before each test
        /// runs. It is read inside tela.Executar, which returns the lambda's value.
        /// </summary>
        readonly List<Form> _abertas = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());

        /// <summary>
        /// Dispose runs after every test, pass or fail, with the list taken before that test.
        /// </summary>
        public void Dispose() => FecharNovas(_abertas);

        [Fact]
        public void UmDepositoNovoRegistraSuaOperacaoEOAdministradorPodeUsalo()
        {
            // The local variable hides the static field, but both hold the same Tela.Instancia.
            var tela = Tela.Instancia;
            tela.AbrirSistema();
            // Uses "DEP " plus 8 uppercase hex characters of a new GUID, so the First lookup by
            // name further down finds only this run's deposit.
            var nome = "DEP " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            FormDepositoNovo editor = null;
            // The editor is captured by the closure so the next steps can reach its private fields
            // through Tela.Campo.
            tela.Abrir(() => { editor = new FormDepositoNovo(null, ModoTela.Incluir, null); editor.Show(); }, manter: true);
            // Executar takes a Func, so the lambda returns a dummy 0 after typing the name.
            tela.Executar(() => { ((TextEdit)Tela.Campo(editor, "txtNome")).Text = nome; return 0; });
            // Abrir returns the list of what appeared while confirming. The assertion below needs
            // no entry starting with "ERRO" or "MessageBox".
            var vistas = tela.Abrir(() => ((SimpleButton)Tela.Campo(editor, "btnConfirmar")).PerformClick());
            tela.Executar(() => { editor.Dispose(); return 0; });

            Assert.DoesNotContain(vistas, v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
            // First throws if confirming did not save a deposit with the unique name.
            var deposito = new ControladorDeposito().Consultar().First(x => x.Nome == nome);
            // Exactly one goperacao row may carry the deposit's security-operation identifier.
            // Zero rows or a duplicate fails the count.
            Assert.Equal(1L, Convert.ToInt64(Banco.Valor("select count(*) from goperacao where Identificador = @i", ("@i", deposito.ObterIdentificadorDeOperacaoDeSeguranca()))));
            // The permission is read before the rows are deleted, and asserted only after, so a
            // failing check still leaves no deposit behind.
            var permitido = UsuarioLogadoSingleton.TemPermissaoParaDeposito(deposito);
            Banco.Valor("delete from est_deposito where DepositoId = @d; delete from goperacao where Identificador = @i", ("@d", deposito.DepositoId), ("@i", deposito.ObterIdentificadorDeOperacaoDeSeguranca()));
            Assert.True(permitido);
        }

        [Fact]
        public void OsLancamentosDoEstoqueTrazemOMovimentoDeCadaItem()
        {
            Tela.Instancia.AbrirSistema();
            // AbrirSistema must run first so FilialSingleton holds the logged branch used for the
            // movement and the query.
            var filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            // Each insert batch ends with select last_insert_id(), so the value read back is the
            // new key.
            var unidade = Convert.ToInt32(Banco.Valor("insert into est_unidade_medida (Nome, Sigla) values ('UNIDADE', 'UN'); select last_insert_id()"));
            var produto = Convert.ToInt32(Banco.Valor("insert into est_produto (Descricao, UnidadeMedidaId, Ativo, AuditoriaDataInclusao) values ('PRODUTO', @u, 1, now()); select last_insert_id()", ("@u", unidade)));
            var pessoa = Convert.ToInt32(Banco.Valor("insert into cad_pessoa (RazaoSocial) values ('FORNECEDOR'); select last_insert_id()"));
            // The movement is dated on the single day the query below spans, because DataInicial
            // and DataFinal are the same day.
            var movimento = Convert.ToInt32(Banco.Valor("insert into est_movimento (FilialId, Tipo, DataEmissao, PessoaId) values (@f, 1, '2001-02-03', @p); select last_insert_id()", ("@f", filialId), ("@p", pessoa)));
            Banco.Valor("insert into est_movimento_item (MovimentoId, ProdutoId, Quantidade) values (@m, @p, 1)", ("@m", movimento), ("@p", produto));

            var itens = new ControladorMovimentoEstoque().ObterLancamentosDoEstoque(new ParametrosMovimentacaoEstoque
            {
                Filial = FilialSingleton.Instancia.FilialLogada, DataInicial = new DateTime(2001, 2, 3), DataFinal = new DateTime(2001, 2, 3), Tipo = TipoMovimentacaoEstoque.Entrada
            });

            // Item rows are deleted before the movement, product and person they reference. The
            // cleanup runs before the assertion, so a failed check still removes the rows.
            Banco.Valor("delete from est_movimento_item where MovimentoId = @m; delete from est_movimento where MovimentoId = @m; delete from est_produto where ProdutoId = @p; delete from est_unidade_medida where UnidadeMedidaId = @u; delete from cad_pessoa where PessoaId = @e",
                ("@m", movimento), ("@p", produto), ("@u", unidade), ("@e", pessoa));
            // Passes when any returned entry pairs the new product with the new movement.
            Assert.Contains(itens, x => x.ProdutoId == produto && x.MovimentoId == movimento);
        }

        [Fact]
        public void AlterarUmControleDeEpiMantemSeuNumeroDeControle()
        {
            // Eight hex characters make the control numbers and the employee name unique for this
            // run.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var pessoa = Id("INSERT INTO cad_pessoa (RazaoSocial, Situacao, MunicipioId, Tipo, EstadoCivil) VALUES (@n, 1, 1, 'F', 'N')", ("@n", "FUNCIONARIO " + marca));
            // Two EPI records, "A"+marca and "B"+marca, for the same person, who is both
            // FuncionarioId and ResponsavelId.
            var ids = new[] { "A", "B" }.Select(n => Id("INSERT INTO prod_consumo_epi (NumeroControle, Data, FilialId, FuncionarioId, ResponsavelId) VALUES (@n, '2026-03-02', 1, @p, @p)",
                ("@n", n + marca), ("@p", pessoa))).ToList();
            var lista = Janela<Form>("btnProducao_ControleEPI");
            foreach (var id in ids)
            {
                // Each pass focuses one record, edits it, saves, closes the editor and hands the
                // list to Ocioso before the next record is focused.
                Focar<ConsumoEpi>(lista, x => x.Id == id);
                var editor = Dialogo<Form>(() => Botao(lista, "&Alterar").PerformClick());
                Valor(editor, "txtObservacoes", "LUVAS");
                Nada(Clicar(editor, "btnSalvar"));
                tela.Fechar(editor);
                Ocioso(lista);
            }

            // Rows are ordered by Id and read as "NumeroControle Observacoes". Each must keep its
            // own number with the new text, e.g. "A" + marca + " LUVAS".
            Assert.Equal(new[] { "A" + marca + " LUVAS", "B" + marca + " LUVAS" }, Linhas<ConsumoEpi>(lista).Where(x => ids.Contains(x.Id)).OrderBy(x => x.Id).Select(x => x.NumeroControle + " " + x.Observacoes));
            tela.Fechar(lista);
            // Only this run's employee matches. GROUP_CONCAT orders by ConsumoId and joins with
            // '|', giving "A<marca> LUVAS|B<marca> LUVAS".
            Assert.Equal($"A{marca} LUVAS|B{marca} LUVAS", Banco.Valor("SELECT GROUP_CONCAT(CONCAT(NumeroControle, ' ', Observacoes) ORDER BY ConsumoId SEPARATOR '|') FROM prod_consumo_epi WHERE FuncionarioId = @p", ("@p", pessoa)));
        }

        [Fact]
        public void AjusteETransferenciaNaoMudamOPrecoDeCompraDadoPelaEntrada()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var unidade = Id("INSERT INTO est_unidade_medida (Nome, Sigla) VALUES ('UNIDADE', 'UN')");
            var categoria = Id("INSERT INTO est_categoria (Nome) VALUES ('CATEGORIA')");
            var fabricante = Id("INSERT INTO est_marca (Nome) VALUES ('MARCA')");
            var produtos = new[] { "A", "B" }.Select(p => Id("INSERT INTO est_produto (Descricao, UnidadeMedidaId, CategoriaId, MarcaId, Ativo, AuditoriaDataInclusao) VALUES (@d, @u, @c, @m, 1, NOW())",
                ("@d", p + marca), ("@u", unidade), ("@c", categoria), ("@m", fabricante))).ToList();
            // Index 0 is the origin deposit and index 1 the destination, both on branch 1.
            var depositos = new[] { "ORIGEM", "DESTINO" }.Select(d => Id("INSERT INTO est_deposito (Nome, FilialId) VALUES (@n, 1)", ("@n", d + marca))).ToList();
            var pessoa = Id("INSERT INTO cad_pessoa (RazaoSocial, Situacao, MunicipioId, Tipo, EstadoCivil) VALUES (@n, 1, 1, 'J', 'N')", ("@n", "FORNECEDOR " + marca));
            var lista = Janela<Form>("btnEstoque_EntradasSaidas");
            // Entrada into the origin deposit, then an adjustment out of it and a transfer to the other one, each of both products.
            foreach (var (tipo, dia, quantidade, valor) in new[] { (0, 2, 10m, 12.5m), (2, 3, 1m, 0m), (1, 4, 1m, 0m) })
            {
                var editor = Dialogo<Form>(() => Botao(lista, "&Incluir").PerformClick());
                Valor(editor, "cboTipo", tipo);
                Valor(editor, "txtDataEmissao", new DateTime(2026, 3, dia));
                Valor(editor, "ctlPessoa", pessoa);
                Valor(editor, "ctlOrigem", depositos[0]);
                // The destination is the origin itself only when tipo is 0. The other two passes
                // point at the second deposit.
                Valor(editor, "ctlDestino", depositos[tipo == 0 ? 0 : 1]);
                foreach (var produto in produtos)
                {
                    Valor(editor, "ctlProduto", produto);
                    Valor(editor, "txtQuantidade", quantidade);
                    Valor(editor, "txtValorUnitario", valor);
                    // Both products are added as separate items of the same movement before it is
                    // confirmed.
                    Nada(Clicar(editor, "+"));
                }
                Nada(Clicar(editor, "btnConfirmar"));
                tela.Fechar(editor);
                Ocioso(lista);
            }
            tela.Fechar(lista);

            // The unit created here belongs only to these two products. Each must still show 12.50
            // and the date of the first pass.
            Assert.Equal("12.50 2026-03-02|12.50 2026-03-02", Banco.Valor("SELECT GROUP_CONCAT(CONCAT(PrecoDeCompra, ' ', DATE(DataUltimoPrecoCompra)) SEPARATOR '|') FROM est_produto WHERE UnidadeMedidaId = @u", ("@u", unidade)));
        }
    }
}

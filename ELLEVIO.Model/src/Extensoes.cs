/*
 * Static extension methods that turn model enums into short codes or labels, turn an imported
 * document code into an enum, serialize entities to JSON, spread a stock movement's discount
 * across its items, and double a member list. The enum converters are independent of one another.
 * Each non-nullable one throws for an unlisted value, while the two nullable ones return an empty
 * string. DistribuirDescontoEntreItens changes the movement it receives, replacing and reordering
 * its item list. No method keeps state between calls.
 */
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Model.Estoque;
using TipoMovimentacao = ELLEVIO.Model.Convencao.Tipos.TipoMovimentacao;
using ELLEVIO.Model.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Model
{
    public static class Extensoes
    {
        /// <summary>
        /// Maps a person type to one letter; any other value, such as a cast integer, falls out of
        /// the switch and throws ArgumentOutOfRangeException.
        /// </summary>
        public static string ConverterParaString(this TipoPessoa tipoPessoa)
        {
            switch (tipoPessoa)
            {
                case TipoPessoa.Fisica:
                    return "F";
                case TipoPessoa.Juridica:
                    return "J";
            }
            throw new ArgumentOutOfRangeException("tipoPessoa");
        }

        /// <summary>
        /// NaoInformado has its own code N, so only values outside the five listed members throw.
        /// </summary>
        public static string ConverterParaString(this EstadoCivil estado)
        {
            switch (estado)
            {
                case EstadoCivil.Solteiro:
                    return "S";
                case EstadoCivil.Casado:
                    return "C";
                case EstadoCivil.Divorciado:
                    return "D";
                case EstadoCivil.Viuvo:
                    return "V";
                case EstadoCivil.NaoInformado:
                    return "N";
            }
            throw new ArgumentOutOfRangeException("estado");
        }

        /// <summary>
        /// C and D also appear in other mappings here, so a stored letter can only be read back
        /// when the enum it came from is known.
        /// </summary>
        public static string ConverterParaString(this Sinal sinal)
        {
            switch (sinal)
            {
                case Sinal.Credito:
                    return "C";
                case Sinal.Debito:
                    return "D";
            }
            throw new ArgumentOutOfRangeException("sinal");
        }

        public static string ConverterParaString(this Classificacao classificacao)
        {
            switch (classificacao)
            {
                case Classificacao.Pagamento:
                    return "P";
                case Classificacao.Recebimento:
                    return "R";
            }
            throw new ArgumentOutOfRangeException("classificacao");
        }

        /// <summary>
        /// P here means Parcial while Classificacao also maps Pagamento to P; letters are unique
        /// only within one enum.
        /// </summary>
        public static string ConverterParaString(this SituacaoTitulo situacao)
        {
            switch (situacao)
            {
                case SituacaoTitulo.Aberto:
                    return "A";
                case SituacaoTitulo.Parcial:
                    return "P";
                case SituacaoTitulo.Quitado:
                    return "Q";
            }
            throw new ArgumentOutOfRangeException("situacao");
        }

        /// <summary>
        /// Enviada maps to V, not E, because E already stands for Emitida; any reverse mapping must
        /// follow the same pairs.
        /// </summary>
        public static string ConverterParaString(this SituacaoRemessa situacao)
        {
            switch (situacao)
            {
                case SituacaoRemessa.Emitida:
                    return "E";
                case SituacaoRemessa.Enviada:
                    return "V";
            }
            throw new ArgumentOutOfRangeException("situacao");
        }

        /// <summary>
        /// Unlike the non-nullable converters, this returns an empty string both for null and for
        /// any unlisted value, so it never throws and callers cannot tell the two cases apart.
        /// </summary>
        public static string ConverterParaString(this TipoLancamentoDemonstrativo? tipo)
        {
            if (tipo == null)
                return string.Empty;

            switch (tipo.Value)
            {
                case TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento:
                    return "Despesas de custeio da atividade rural";
                case TipoLancamentoDemonstrativo.ReceitaAtividadeRural:
                    return "Receita da atividade rural";
                case TipoLancamentoDemonstrativo.ReceitaProdutosEntregueAdiantamento:
                    return "Receita da atividade rural - adiantamento";
            }
            return string.Empty;
        }

        /// <summary>
        /// Produces display labels rather than codes; null or unlisted values yield an empty string
        /// instead of an exception.
        /// </summary>
        public static string ConverterParaString(this TipoDocumentoDemonstrativo? tipo)
        {
            if (tipo == null)
                return string.Empty;

            switch (tipo.Value)
            {
                case TipoDocumentoDemonstrativo.NotaFiscal:
                    return "Nota fiscal";
                case TipoDocumentoDemonstrativo.Fatura:
                    return "Fatura";
                case TipoDocumentoDemonstrativo.Recibo:
                    return "Recibo";
                case TipoDocumentoDemonstrativo.Contrato:
                    return "Contrato";
                case TipoDocumentoDemonstrativo.FolhaDePagamento:
                    return "Folha de pagamento";
                case TipoDocumentoDemonstrativo.Outros:
                    return "Outros";
            }
            return string.Empty;
        }

        /// <summary>
        /// Writes indented JSON with ReferenceLoopHandling.Ignore, so a property pointing back to
        /// an object already being written is skipped instead of Json.NET throwing a
        /// self-referencing loop error.
        /// </summary>
        public static string ConverterParaJson(this IEntidade entidade)
        {
            return JsonConvert.SerializeObject(entidade,
                Newtonsoft.Json.Formatting.Indented,
                new JsonSerializerSettings {ReferenceLoopHandling = ReferenceLoopHandling.Ignore});
        }

        public static string ConverterParaString(this TipoMovimentacao movimentacao)
        {
            switch (movimentacao)
            {
                case TipoMovimentacao.Nenhum:
                    return "N";
                case TipoMovimentacao.Entrada:
                    return "E";
                case TipoMovimentacao.Saida:
                    return "S";
            }
            throw new ArgumentOutOfRangeException("movimentacao");
        }

        /// <summary>
        /// Classifies the document-type code of an imported entry into a demonstrative document
        /// kind; a null entry throws ArgumentNullException.
        /// </summary>
        public static TipoDocumentoDemonstrativo ConverterParaDocumentoLcdpr(
            this LancamentoElmeza lancamento)
        {
            if (lancamento == null)
                throw new ArgumentNullException("lancamento");
            // Trimming lets padded codes such as " NFE " match, but the string comparison is
            // case-sensitive, and a null TipoDocumento throws NullReferenceException at Trim.
            switch (lancamento.TipoDocumento.Trim())
            {
                case "13":
                    return TipoDocumentoDemonstrativo.FolhaDePagamento;
                case "ADCV":
                    return TipoDocumentoDemonstrativo.Outros;
                case "ADF":
                    return TipoDocumentoDemonstrativo.Outros;
                case "AGRU":
                    return TipoDocumentoDemonstrativo.Outros;
                case "BONU":
                    return TipoDocumentoDemonstrativo.Outros;
                case "CAP":
                    return TipoDocumentoDemonstrativo.Outros;
                case "CF":
                    return TipoDocumentoDemonstrativo.NotaFiscal;
                case "CONS":
                    return TipoDocumentoDemonstrativo.Outros;
                case "CONT":
                    return TipoDocumentoDemonstrativo.Contrato;
                case "CTE":
                    return TipoDocumentoDemonstrativo.NotaFiscal;
                case "DP":
                    return TipoDocumentoDemonstrativo.Outros;
                case "DP01":
                    return TipoDocumentoDemonstrativo.Outros;
                case "EMPR":
                    return TipoDocumentoDemonstrativo.Outros;
                case "FATU":
                    return TipoDocumentoDemonstrativo.Outros;
                case "FERI":
                    return TipoDocumentoDemonstrativo.FolhaDePagamento;
                case "FGTS":
                    return TipoDocumentoDemonstrativo.FolhaDePagamento;
                case "FINA":
                    return TipoDocumentoDemonstrativo.Outros;
                case "FOLH":
                    return TipoDocumentoDemonstrativo.FolhaDePagamento;
                case "GRRF":
                    return TipoDocumentoDemonstrativo.Outros;
                case "IISF":
                    return TipoDocumentoDemonstrativo.Outros;
                case "IMP":
                    return TipoDocumentoDemonstrativo.Outros;
                case "INSS":
                    return TipoDocumentoDemonstrativo.Outros;
                case "IRPF":
                    return TipoDocumentoDemonstrativo.Outros;
                case "IRRF":
                    return TipoDocumentoDemonstrativo.Outros;
                case "JURO":
                    return TipoDocumentoDemonstrativo.Outros;
                case "NFA":
                    return TipoDocumentoDemonstrativo.NotaFiscal;
                case "NFE":
                    return TipoDocumentoDemonstrativo.NotaFiscal;
                case "NFSE":
                    return TipoDocumentoDemonstrativo.NotaFiscal;
                case "NG":
                    return TipoDocumentoDemonstrativo.Outros;
                case "PREV":
                    return TipoDocumentoDemonstrativo.Outros;
                case "PROV":
                    return TipoDocumentoDemonstrativo.Outros;
                case "PS":
                    return TipoDocumentoDemonstrativo.Outros;
                case "RECI":
                    return TipoDocumentoDemonstrativo.Recibo;
                case "RESC":
                    return TipoDocumentoDemonstrativo.Outros;
                case "TRIB":
                    return TipoDocumentoDemonstrativo.Outros;
                // Any unlisted code, including an empty one, falls back to Outros, so the explicit
                // Outros cases above give the same result as the default.
                default:
                    return TipoDocumentoDemonstrativo.Outros;
            }
        }

        /// <summary>
        /// Splits the movement's total discount across its items in proportion to each item's gross
        /// value, rewriting ValorDesconto and ValorTotal on every item and leaving the list ordered
        /// by MovimentoItemId.
        /// </summary>
        public static void DistribuirDescontoEntreItens(this MovimentoEstoque movimento)
        {
            // Sorting by the current ValorTotal, largest first, puts the smallest item last, so
            // the rounding remainder lands on it.
            movimento.Produtos = movimento.Produtos.OrderByDescending(x => x.ValorTotal).ToList();
            var total = movimento.Descontos;
            // Discount per unit of product value; for Descontos 10 and ValorTotalProdutos 30 it is
            // one third.
            var percentual = movimento.Descontos/movimento.ValorTotalProdutos;

            foreach (var movimentoItem in movimento.Produtos)
            {
                // Items before the last get their proportional share; the last receives whatever
                // is left, so the item discounts add up exactly to Descontos.
                if (movimento.Produtos.Last() != movimentoItem)
                {
                    // With the figures above, an item of quantity 1 at 20 gives 20 × 1/3 = 6.666…,
                    // which passes through Truncar(2) before being subtracted from the running
                    // total.
                    movimentoItem.ValorDesconto = (movimentoItem.ValorUnitario*movimentoItem.Quantidade*percentual).Truncar(2);
                    movimentoItem.ValorTotal = (movimentoItem.ValorUnitario*movimentoItem.Quantidade) -
                                               movimentoItem.ValorDesconto;
                    total -= movimentoItem.ValorDesconto;
                }
                else
                {
                    // Continuing the example, if the first share became 6.66, the last item at 10
                    // receives 10 − 6.66 = 3.34 rather than 3.333…; a single item receives the
                    // whole discount, and an empty list assigns nothing.
                    movimentoItem.ValorDesconto = total;
                    movimentoItem.ValorTotal = (movimentoItem.ValorUnitario*movimentoItem.Quantidade) -
                                               movimentoItem.ValorDesconto;
                    total = 0;
                }
            }
            // The earlier sort replaced the list, so the order by id is restored here.
            movimento.Produtos = movimento.Produtos.OrderBy(x => x.MovimentoItemId).ToList();
        }

        /// <summary>
        /// Returns a new list in which each element appears twice in a row, e.g. [a, b] becomes [a,
        /// a, b, b]; the input is left unchanged, and a null list throws when enumerated.
        /// </summary>
        public static IList<MembroDto> Duplicar(this IList<MembroDto> lista)
        {
            var novaLista = new List<MembroDto>();
            foreach (var item in lista)
            {
                novaLista.Add(item);
                novaLista.Add(item);
            }
            return novaLista;
        }
    }
}

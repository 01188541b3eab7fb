/*
 * Creates ClsBoleto records for receivable titles, either from a TituloDto or from a Titulo and
 * Pessoa already in hand. Both paths refuse payable titles, titles that are not open and titles
 * that already have a boleto. They then take a boleto number from RepositorioBoleto, build the
 * boleto with Titulo.MontarBoleto and pass it through MontadorDeBoleto only to copy back the
 * NossoNumero that BoletoNet computes. The boleto is then marked Added on the context.
 */
using System;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Financeiro.Cobranca;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Cobranca;

namespace ELLEVIO.Business.Financeiro.Cobranca
{
    /// <summary>
    /// Overloads that take a EllevioContext only stage changes and leave SaveChanges to the
    /// caller. Overloads without one open their own context and save before returning.
    /// </summary>
    public class GeradorDeBoleto
    {
        #region Contexto passado

        /// <summary>
        ///     Gera o boleto para o título informado
        /// </summary>
        public ClsBoleto GerarBoletoDeTitulo(EllevioContext context, ClsCarteira cart, TituloDto dto, OrigemBoleto origem)
        {
            return GerarBoletoDeTituloInterno(context, cart, dto, origem);
        }

        #endregion

        #region Contexto interno

        /// <summary>
        ///     Gera o boleto para o título informado
        /// </summary>
        public ClsBoleto GerarBoletoDeTitulo(ClsCarteira cart, TituloDto dto, OrigemBoleto origem)
        {
            ClsBoleto boleto;

            using (var context = EllevioContext.Default())
            {
                boleto = GerarBoletoDeTituloInterno(context, cart, dto, origem);

                context.SaveChanges();
            }

            return boleto;
        }

        #endregion

        #region Implementação

        /// <summary>
        ///     Gera o boleto para o título informado
        /// </summary>
        private ClsBoleto GerarBoletoDeTituloInterno(EllevioContext context, ClsCarteira cart, TituloDto dto,
            OrigemBoleto origem)
        {
            if (cart == null)
                throw new ArgumentNullException("cart");

            if (dto.Classificacao == Classificacao.Pagamento)
                throw new RegraDeNegocioException("Não é permitido gerar boleto de título a pagar");

            if (dto.Situacao != SituacaoTitulo.Aberto)
                throw new RegraDeNegocioException(
                    "Não é permitido gerar boleto de título com registro de baixa parcial ou total");

            // A non-empty BoletoId on the dto counts as an existing boleto. This overload trusts
            // the dto instead of querying the database as the Titulo overload does.
            if (dto.BoletoId.Length > 0)
                throw new RegraDeNegocioException("Já existe um boleto gerado para este título");

            var boleto = default(ClsBoleto);
            // Reloads the carteira by id with its cedente and bank-account municipalities
            // eager-loaded, so the passed cart supplies only its CarteiraId and all later steps
            // use the loaded entity.
            var carteira = context.Carteiras.Include(c => c.CedenteMunicipio).Include(c => c.ContaBancaria.Filial.Municipio).Where(c => c.CarteiraId == cart.CarteiraId).FirstOrDefault();

            // The title is reloaded by id with its filial, person and municipality, document and
            // destinatário, rather than taken from the dto.
            var titulo =
                context.Titulos.Include(t => t.Filial)
                    .Include(t => t.Pessoa.Municipio)
                    .Include(t => t.Documento)
                    .Include(t => t.Destinatario)
                    .Where(t => t.TituloId == dto.TituloId)
                    .FirstOrDefault();

            // Address and neighbourhood are checked before a boleto number is requested, so a
            // missing field stops the call before the repository is asked for a number.
            if (string.IsNullOrWhiteSpace(titulo.Pessoa.Endereco))
                throw new RegraDeNegocioException("Informe o endereço da pessoa relacionada ao título");

            if (string.IsNullOrWhiteSpace(titulo.Pessoa.Bairro))
                throw new RegraDeNegocioException("Informe o bairro da pessoa relacionada ao título");


            var proximoNumeroDoBoleto = new RepositorioBoleto(context, carteira).ObterProximoNumeroDeBoleto();
            boleto = titulo.MontarBoleto(carteira, proximoNumeroDoBoleto);

            var montador = new MontadorDeBoleto(carteira);
            // The BoletoNet boleto is used only for its NossoNumero; nothing else from it is kept.
            var boletoNet = montador.MontarParaImpressao(boleto);

            boleto.NossoNumero = boletoNet.NossoNumero;
            boleto.TituloId = titulo.TituloId;
            boleto.Origem = origem;

            // Setting Added stages the boleto; nothing reaches the database until the context
            // saves.
            context.Entry(boleto).State = EntityState.Added;
            // Marking the title Modified makes EF write all of its scalar properties on save, not
            // only those that changed.
            context.Entry(titulo).State = EntityState.Modified;

            return boleto;
        }

        #endregion

        #region Título e pessoa

        /// <summary>
        ///     Gera o boleto para o título informado
        /// </summary>
        public ClsBoleto GerarBoletoDeTitulo(EllevioContext context, ClsCarteira cart, Titulo titulo, Pessoa pessoa,
            OrigemBoleto origem, int numeroBoleto = 0)
        {
            return GerarBoletoDeTituloInterno(context, cart, titulo, pessoa, origem, numeroBoleto);
        }

        /// <summary>
        ///     Gera o boleto para o título informado
        /// </summary>
        public ClsBoleto GerarBoletoDeTitulo(ClsCarteira cart, Titulo titulo, Pessoa pessoa, OrigemBoleto origem,
            int numeroBoleto = 0)
        {
            ClsBoleto boleto;

            using (var context = EllevioContext.Default())
            {
                boleto = GerarBoletoDeTituloInterno(context, cart, titulo, pessoa, origem, numeroBoleto);

                context.SaveChanges();
            }

            return boleto;
        }

        /// <summary>
        ///     Gera o boleto para o título informado
        /// </summary>
        private ClsBoleto GerarBoletoDeTituloInterno(EllevioContext context, ClsCarteira cart, Titulo titulo, Pessoa pessoa,
            OrigemBoleto origem, int numeroBoleto = 0)
        {
            if (cart == null)
                throw new ArgumentNullException("cart");

            if (titulo.Classificacao == Classificacao.Pagamento)
                throw new RegraDeNegocioException("Não é permitido gerar boleto de título a pagar");

            if (titulo.Situacao != SituacaoTitulo.Aberto)
                throw new RegraDeNegocioException(
                    "Não é permitido gerar boleto de título com registro de baixa parcial ou total");

            // Unlike the dto overload, an existing boleto is detected by querying the repository
            // for the title id.
            if (new RepositorioBoleto(context, cart).VerificarSeJaExisteBoletoParaTitulo(titulo.TituloId))
                throw new RegraDeNegocioException("Já existe um boleto gerado para este título");

            // Zero means take the next number from the repository; any other value is used as
            // given, so a caller passing 1500 gets boleto number 1500 without a repository lookup.
            if (numeroBoleto == 0)
                numeroBoleto = new RepositorioBoleto(context, cart).ObterProximoNumeroDeBoleto();

            // The payer comes from the pessoa argument, not from the title's navigation property,
            // so the title need not have Pessoa loaded.
            var boleto = titulo.MontarBoleto(cart, numeroBoleto, pessoa);

            var montador = new MontadorDeBoleto(cart);
            var boletoNet = montador.MontarParaImpressao(boleto);

            boleto.NossoNumero = boletoNet.NossoNumero;
            boleto.TituloId = titulo.TituloId;
            boleto.Origem = origem;

            // Only the boleto is staged here; the title is not marked Modified, unlike the dto
            // overload.
            context.Entry(boleto).State = EntityState.Added;

            return boleto;
        }
        #endregion
    }
}

/*
 * Turns a Lancamento into a flat LancamentoDto by reading its church, optional member and account.
 * Igreja and Conta must be loaded before calling it.
 */
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas.Tipos;

namespace ELLEVIO.Model.Igrejas
{
    public static class Extensoes
    {
        /// <summary>
        /// A member counts as linked only when Membro is not null and MembroId is non-zero. In that
        /// case Cargo and Funcao must be loaded as well. Otherwise the entry's free-text Nome is
        /// used, SiglaCargo is set empty, and the member and function codes keep their defaults.
        /// </summary>
        public static LancamentoDto ConverterParaLancamentoDto(this Lancamento lancamento)
        {
            var dto = new LancamentoDto
            {
                Numero = lancamento.LancamentoId,
                CodigoIgreja = lancamento.Igreja.IgrejaId,
                RazaoSocial = lancamento.Igreja.RazaoSocial,
            };

            if (lancamento.Membro != null && lancamento.Membro.MembroId != 0)
            {
                dto.CodigoMembro = lancamento.Membro.MembroId;
                dto.Nome = lancamento.Membro.Nome;
                dto.CodigoCargo = lancamento.Membro.Cargo.CargoId;
                dto.DescricaoCargo = lancamento.Membro.Cargo.Descricao;
                dto.SiglaCargo = lancamento.Membro.Cargo.Sigla;
                dto.CodigoFuncao = lancamento.Membro.Funcao.FuncaoId;
                dto.DescricaoFuncao = lancamento.Membro.Funcao.Descricao;
            }
            else
            {
                dto.Nome = lancamento.Nome;
                dto.SiglaCargo = string.Empty;
            }

            dto.CodigoConta = lancamento.Conta.Codigo;
            dto.DescricaoConta = lancamento.Conta.Descricao;
            dto.Data = lancamento.Data;
            // Credito gives "C". Any other operation value gives "D".
            dto.Sinal = lancamento.Conta.Operacao == TipoOperacao.Credito ? "C" : "D";
            dto.Valor = lancamento.Valor;
            dto.Historico = lancamento.Historico;
            dto.Observacao = lancamento.Observacao;

            return dto;
        }
    }
}

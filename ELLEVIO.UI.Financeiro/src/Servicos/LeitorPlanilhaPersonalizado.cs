/*
 * Reads payment rows from a spreadsheet whose column layout comes from the
 * ConfiguracaoImportacaoLiquidos given at construction. Each row's value cell is cut to two
 * decimal places and converted. Only rows with a positive value become
 * RegistroPagamentoPersonalizadoDto entries, and each call to LerPlanilha returns a new list.
 */
using System;
using System.Collections.Generic;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.UI.Financeiro.Servicos
{
    sealed internal class LeitorPlanilhaPersonalizado
    {
        private ConfiguracaoImportacaoLiquidos _configuracao;

        public LeitorPlanilhaPersonalizado(ConfiguracaoImportacaoLiquidos configuracao)
        {
            _configuracao = configuracao;
        }

        public IList<RegistroPagamentoPersonalizadoDto> LerPlanilha(string arquivo)
        {
            var dadosPlanilha = Extensoes.ToDataTable(arquivo);
            var registros = new List<RegistroPagamentoPersonalizadoDto>();

            foreach (System.Data.DataRow linha in dadosPlanilha.Rows)
            {
                // The configured column indexes are 1-based, hence the - 1.
                var valorEntrada = linha[_configuracao.IndiceColunaValor - 1].ToString();
                var indice = valorEntrada.IndexOf(',');
                // Same cut as in the cheque reader: 10,999 becomes 10,99, not rounded.
                if (indice >= 0)
                {
                    if (valorEntrada.Length >= indice + 3)
                    {
                        valorEntrada = valorEntrada.Substring(0, indice) + "," + valorEntrada.Substring(indice + 1, 2);
                    }
                    else
                    {
                        valorEntrada = valorEntrada.Substring(0, indice) + "," + valorEntrada.Substring(indice + 1, 1);
                    }
                }

                var valor = valorEntrada.ToDecimalOrZero();
                // Rows whose converted value is zero or less are dropped.
                if (valor > 0)
                {
                    var pagamento = new RegistroPagamentoPersonalizadoDto();
                    pagamento.NomeFuncionario = linha[_configuracao.IndiceColunaNome - 1].ToString().Trim().ToUpper();
                    // The CPF goes through LimparEspacosEPontuacao, while the name is only trimmed
                    // and upper-cased.
                    pagamento.CPF = linha[_configuracao.IndiceColunaCpf - 1].ToStringOrEmpty().LimparEspacosEPontuacao();
                    pagamento.CodigoPessoa = linha[_configuracao.IndiceColunaCodigoPessoa - 1].ToIntOrZero();
                    pagamento.Valor = valor;

                    registros.Add(pagamento);
                    
                }
            }

            return registros;
        }
    }
}

/*
 * Looks up a CNPJ on the ReceitaWS public API and deserializes the JSON reply into
 * ConsultaReceitawsDto.
 */
using ELLEVIO.Model.Cadastros.Dto;
using Newtonsoft.Json;
using System;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Threading.Tasks;

namespace ELLEVIO.Business.Cadastros.Servicos
{
    public class ServicoConsultaCnpjReceitaWS
    {
        /// <summary>
        /// One HttpClient per service instance; its Bearer authorization header is set once in the
        /// constructor and sent on every request.
        /// </summary>
        HttpClient _client = new HttpClient();

        public ServicoConsultaCnpjReceitaWS()
        {
            _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", "YOUR_RECEITAWS_TOKEN");
        }

        public async Task<ConsultaReceitawsDto> Consultar(string cnpj)
        {
            // Checked before any request is sent.
            if (!(cnpj.IsCNPJ())) throw new Exception("CNPJ inválido");
            var url = $"https://www.receitaws.com.br/v1/cnpj/{cnpj}";

            // GetStringAsync throws HttpRequestException on a non-success status, so errors from
            // the service surface as exceptions rather than as a DTO.
            var result = await _client.GetStringAsync(url);
            return JsonConvert.DeserializeObject<ConsultaReceitawsDto>(result);
        }
    }
}

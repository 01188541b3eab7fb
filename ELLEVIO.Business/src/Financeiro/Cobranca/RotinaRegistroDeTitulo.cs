/*
 * Applies bank return records that confirm registration. Only records with Motivo 2 or 11 are
 * kept, and each is matched to a slip by NossoNumero within the given carteira. Slips in
 * AguardandoRegistro or Rejeitado become Registrado with RemessaId cleared. A missing slip yields
 * Falha and any other state yields Ignorado, and each outcome is recorded on the return record.
 */
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;

using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Cobranca
{
    public class RotinaRegistroDeTitulo
    {
        public void Registrar(ClsCarteira carteira, IList<ClsBoletoRetorno> retornos)
        {
            // The parameter is rebound to a filtered copy, so the caller's list is untouched and
            // records with other Motivo values get no result here.
            retornos = retornos.Where(b => b.Motivo == 2 || b.Motivo == 11).ToList();

            if (retornos.Count == 0)
                return;

            // One context serves every record and is disposed when the loop ends.
            using (EllevioContext context = EllevioContext.Default())
            {
                ControladorBoleto controladorBoleto = new ControladorBoleto();
                foreach (ClsBoletoRetorno boletoRetorno in retornos)
                {
                    boletoRetorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.NaoProcessado;
                    ClsBoleto boleto = controladorBoleto.Consultar(context).Where(x => x.NossoNumero == boletoRetorno.NossoNumero && x.CarteiraId == carteira.CarteiraId).FirstOrDefault();
                    if (boleto == null)
                    {
                        boletoRetorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Falha;
                        boletoRetorno.ResultadoProcessamentoMensagem = "Boleto não encontrado";
                    }
                    else if (boleto.Situacao == SituacaoBoleto.AguardandoRegistro || boleto.Situacao == SituacaoBoleto.Rejeitado)
                    {
                        boleto.Situacao = SituacaoBoleto.Registrado;
                        boleto.RemessaId = null;
                        context.Entry(boleto).State = EntityState.Modified;
                        // Each registration is saved on its own, so records already saved stay
                        // saved if a later one throws.
                        context.SaveChanges();
                        boletoRetorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Sucesso;
                    }
                    else
                    {
                        boletoRetorno.ResultadoProcessamento = ResultadoProcessamentoRetorno.Ignorado;
                        boletoRetorno.ResultadoProcessamentoMensagem = "Boleto já se encontra registrado ou liquidado";
                    }
                }
            }
        }
    }
}

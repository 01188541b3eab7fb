/*
 * Carries a subscription's expiry date, tolerance date and expired flag together with a server
 * date that is fixed at construction and cannot be changed afterwards.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Assinatura
{
    public class AssinaturaInfo
    {
        private readonly DateTime _dataServidor;

        public AssinaturaInfo(DateTime dataServidor)
        {
            _dataServidor = dataServidor;
        }

        public DateTime DataExpiracao { get; set; }
        public DateTime DataTolerancia { get; set; }
        public bool Expirado { get; set; }
        public DateTime DataServidor
        {
            get { return _dataServidor; }
        }
    }
}

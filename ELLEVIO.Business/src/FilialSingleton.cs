using ELLEVIO.Dal;
using System;
using Filial = ELLEVIO.Model.Cadastros.Filial;

namespace ELLEVIO.Business
{
    /// <summary>
    /// É preciso logar no sistema para poder ter acesso à classe.
    /// </summary>
    public class FilialSingleton
    {
        private Filial _filialLogada;

        public Filial FilialLogada
        {
            get { return _filialLogada; }
            // Setting the branch also replaces the account validator and hands that same object to
            // the formatting service, as the validator implements IFormatadorContaContabil. The
            // branch id is then copied to the data layer variables.
            set
            {
                _filialLogada = value;
                Singleton.ValidadorContaContabilSingleton.Instancia.Validador = new Contabilidade.Configuracao.ValidadorContaContabil();
                ELLEVIO.Model.Servicos.ServicoFormatacaoContaContabilSingleton.Instancia.FormatadorContaContabil = Singleton.ValidadorContaContabilSingleton.Instancia.Validador;
                VariaveisSingleton.Instancia.FilialId = _filialLogada.FilialId;
            }
        }

        private FilialSingleton() { }

        private static readonly Lazy<FilialSingleton> _instancia = new Lazy<FilialSingleton>(() => new FilialSingleton());

        public static FilialSingleton Instancia => _instancia.Value;
    }
}

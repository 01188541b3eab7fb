using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Compartilhado
{
    /// <summary>
    /// Registro de configurações do sistema
    /// </summary>
    public sealed class Configuracao : IEntidadeNaoAuditavel
    {
        /// <summary>
        /// Backing fields, so that the setters can track changes.
        /// </summary>
        private string _valorTexto;
        private byte[] _valorBlob;

        /// <summary>
        /// ID do registro
        /// </summary>
        public int ConfiguracaoId { get; set; }

        /// <summary>
        /// Chave da configuração
        /// </summary>
        public string Chave { get; set; }

        /// <summary>
        /// Indica se os dados foram modificados
        /// </summary>
        public bool Modificado { get; private set; }

        /// <summary>
        /// Valor de texto para chave em específico
        /// </summary>
        public string ValorTexto
        {
            get { return _valorTexto; }
            set
            {
                // Marks the setting as modified only when the value really changes. Setting the
                // same text again leaves it clean.
                if (_valorTexto != value) Modificado = true;
                _valorTexto = value;
            }
        }

        /// <summary>
        /// Valor em binário para chave em específico
        /// </summary>
        public byte[] ValorBlob
		{
            get { return _valorBlob; }
            set
            {
                // Arrays are compared by reference, so a different array with the same bytes still
                // counts as a change.
                if (_valorBlob != value) Modificado = true;
                _valorBlob = value;
            }
        }

        /// <summary>
        /// Limpa estado de modificações
        /// </summary>
        public void LimparEstado()
        {
            Modificado = false;
        }

        /// <summary>
        /// Monta um nome a partir do objeto para uso nos logs de auditoria
        /// </summary>
        public string ObterNomeParaAuditoria()
        {
            return "Configuração do sistema";
        }
    }
}

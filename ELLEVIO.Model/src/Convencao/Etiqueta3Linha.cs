using System;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Dados de impressão de etiqueta de identificação
    /// </summary>
    public sealed class Etiqueta3Linha
    {
        public string Linha1 { get; set; }
        public string Linha2 { get; set; }
        public string Linha3 { get; set; }

        /// <summary>
        /// Monta etiqueta com informações para impressão de teste
        /// </summary>
        /// <param name="usuario">Usuário que está emitindo a etiqueta de teste</param>
        /// <returns></returns>
        public static Etiqueta3Linha MontarEtiquetaDeTeste(string usuario)
        {
            // Linha3 uses the current culture's default DateTime format, so the printed test date
            // depends on the machine.
            return new Etiqueta3Linha {
                Linha1 = "Impressão de teste de etiqueta",
                Linha2 = "Usuário: " + usuario,
                Linha3 = String.Format("Data: {0}", DateTime.Now),
            };
        }
    }
}

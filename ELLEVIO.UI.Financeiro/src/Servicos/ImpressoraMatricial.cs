/*
 * Builds printer output in a temporary file and later copies that file to a device path. A job
 * runs IniciarTrabalho, then any Imprimir*, Pular or Ejetar writes, then FinalizarTrabalho. Writes
 * made while no job is open are ignored, and Trabalho returns the file text only after the job is
 * closed. Text goes through LimparTexto, which, when RemoverCaracteresEspeciais is set, rewrites
 * accented letters as plain character sequences before they reach the ASCII-encoded stream.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using ELLEVIO.Shared;


namespace ELLEVIO.UI.Financeiro.Servicos
{
    class ImpressoraMatricial
    {
        /// <summary>
        /// EnviarTrabalhoParaDispositivo copies the job file to Dispositivo this many times.
        /// </summary>
        public int Copias { get; set; } = 1;
        public string Dispositivo { get; set; } = "LPT1";
        public bool RemoverCaracteresEspeciais { get; set; }


        /// <summary>
        /// Control strings built from character codes through Chr, meant to be written with
        /// ImprimirTexto. LimparTexto leaves them unchanged, because it only replaces its listed
        /// letters.
        /// </summary>
        public string Normal { get { return Chr(18); } }
        public string Comprimido17 { get { return Chr(15); } }
        public string Comprimido20 { get { return (Chr(27) + "M" + Chr(15)); } }
        public string Expandido { get { return Chr(14); } }
        public string ExpandidoNormal { get { return Chr(20); } }
        public string LigaNegrito { get { return (Chr(27) + Chr(69)); } }
        public string DesligaNegrito { get { return (Chr(27) + Chr(70)); } }
        public string Liga8LinhasPorPolegada { get { return (Chr(27) + "0"); } }
        public string Desliga8LinhasPorPolegada { get { return (Chr(27) + "2"); } }
        public string Ejecao { get { return (Chr(27) + "W" + Chr(1)); } }
        /// <summary>
        /// A single character. ImprimirTextoLF and Pular write the StreamWriter's own newline
        /// instead, which is Environment.NewLine by default.
        /// </summary>
        public string QuebraDeLinha { get { return Encoding.ASCII.GetString(new byte[] { 13 }); } }


        /// <summary>
        /// The temp file holds the whole job. _ativo marks an open job and gates every write, and
        /// _stream is open only while _ativo is true.
        /// </summary>
        private readonly string _arquivoTemporario;
        private bool _ativo;
        private StreamWriter _stream;

        public ImpressoraMatricial()
        {
            // GetTempFileName creates the empty file right away, so Trabalho can read it even if
            // no job ever ran.
            _arquivoTemporario = Path.GetTempFileName();
        }

        public string Trabalho
        {
            get
            {
                // While the job is open its text is incomplete, so an empty string is returned
                // instead.
                if (_ativo)
                {
                    return string.Empty;
                }

                var saida = File.ReadAllText(_arquivoTemporario);

                DebugHelper.WriteLine(saida);
                DebugHelper.WriteLine(_arquivoTemporario);

                return saida;
            }
        }

        /// <summary>
        /// Turns a character code into a one-character string.
        /// </summary>
        private string Chr(int asc)
        {
            return string.Format("{0}", Convert.ToChar(asc));
        }

        /// <summary>
        /// With RemoverCaracteresEspeciais off, the text comes back untouched. Otherwise each
        /// listed accented letter becomes a sign from idioma, the idioma[1] character, then the
        /// bare letter; ç and Ç use a comma as the sign. Example: ã becomes til, somAgd, a. ü and Ü
        /// just lose their mark, and º and ª become .o and .a. Letters not on the list stay as they
        /// are, and the ASCII writer turns them into '?'.
        /// </summary>
        public string LimparTexto(string texto)
        {
            if (!RemoverCaracteresEspeciais)
            {
                return texto;
            }

            byte[] idioma = { 126, 8, 96, 39, 94 };
            //0x7E, 0x08, 0x60, 0x27, 0x5E

            string til = Encoding.ASCII.GetString(idioma, 0, 1);
            string somAgd = Encoding.ASCII.GetString(idioma, 1, 1);
            string agAgudoDir = Encoding.ASCII.GetString(idioma, 2, 1);
            string agAgudoEsq = Encoding.ASCII.GetString(idioma, 3, 1);
            string gaDir = Encoding.ASCII.GetString(idioma, 4, 1);

            var strBuilder = new StringBuilder(texto.Length);
            strBuilder.Append(texto);
            return strBuilder.Replace("à", agAgudoDir + somAgd + "a")
                .Replace("â", gaDir + somAgd + "a")
                .Replace("ê", agAgudoDir + somAgd + "e")
                .Replace("ô", agAgudoDir + somAgd + "o")
                .Replace("û", agAgudoDir + somAgd + "u")
                .Replace("ã", til + somAgd + "a")
                .Replace("õ", til + somAgd + "o")
                .Replace("á", agAgudoEsq + somAgd + "a")
                .Replace("é", agAgudoEsq + somAgd + "e")
                .Replace("í", agAgudoEsq + somAgd + "i")
                .Replace("ó", agAgudoEsq + somAgd + "o")
                .Replace("ú", agAgudoEsq + somAgd + "u")
                .Replace("ç", "," + somAgd + "c")
                .Replace("ü", "u")

                .Replace("À", agAgudoDir + somAgd + "A")
                .Replace("Â", gaDir + somAgd + "A")
                .Replace("Ê", gaDir + somAgd + "E")
                .Replace("Ô", gaDir + somAgd + "O")
                .Replace("Û", gaDir + somAgd + "U")
                .Replace("Ã", til + somAgd + "A")
                .Replace("Õ", til + somAgd + "O")
                .Replace("Á", agAgudoEsq + somAgd + "A")
                .Replace("É", agAgudoEsq + somAgd + "E")
                .Replace("Í", agAgudoEsq + somAgd + "I")
                .Replace("Ó", agAgudoEsq + somAgd + "O")
                .Replace("Ú", agAgudoEsq + somAgd + "U")
                .Replace("Ç", "," + somAgd + "C")
                .Replace("Ü", "U")
                .Replace("º", ".o")
                .Replace("ª", ".a")

                .ToString();
        }

        /// <summary>
        /// Returns false and changes nothing if a job is already open. Otherwise it opens the temp
        /// file with append off, so text from an earlier job on this instance is thrown away.
        /// </summary>
        public bool IniciarTrabalho()
        {
            if (_ativo)
            {
                return false;
            }

            _ativo = true;
            _stream = new StreamWriter(_arquivoTemporario, false, Encoding.ASCII);

            return true;
        }

        /// <summary>
        /// Closing the writer flushes the file. With no open job this does nothing.
        /// </summary>
        public void FinalizarTrabalho()
        {
            if (_ativo)
            {
                _stream.Close();
                _ativo = false;
            }
        }

        /// <summary>
        /// Closes any open job and opens the job file in notepad.exe. If notepad cannot be started,
        /// the exception is caught and nothing else happens.
        /// </summary>
        public void Visualizar()
        {
            if (_ativo)
            {
                FinalizarTrabalho();
            }

            Process programa = new Process();
            programa.StartInfo.FileName = "notepad.exe";
            programa.StartInfo.Arguments = _arquivoTemporario;

            try
            {
                programa.Start();
            } catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes any open job, then copies the job file to Dispositivo once for each of Copias. A
        /// zero or negative Copias sends nothing.
        /// </summary>
        public void EnviarTrabalhoParaDispositivo()
        {
            if (_ativo)
            {
                FinalizarTrabalho();
            }

            for (int t = 0; t < Copias; t++)
            {
                // Overwrite is false, so File.Copy throws IOException if Dispositivo names an
                // existing ordinary file.
                File.Copy(_arquivoTemporario, Dispositivo, false);
            }
        }

        public void ImprimirTextoCentralizado(string texto, int colunaInicial, int tamanhoDoCampo)
        {
            if (!_ativo)
            {
                return;
            }

            // Uses integer division, and the start is clamped at 0 when the text is wider than the
            // field. Example: colunaInicial 10, a field of 20 and a 4-character text give 18
            // leading spaces.
            var posicaoInicial = colunaInicial + (tamanhoDoCampo - texto.Length) / 2;
            ImprimirTexto(new string(' ', Math.Max(0, posicaoInicial)) + texto);
        }

        public void ImprimirTextoCentralizadoLF(string texto, int colunaInicial, int tamanhoDoCampo)
        {
            if (!_ativo)
            {
                return;
            }

            var posicaoInicial = colunaInicial + (tamanhoDoCampo - texto.Length) / 2;
            ImprimirTextoLF(new string(' ', Math.Max(0, posicaoInicial)) + texto);
        }

        public void ImprimirTextoDireita(string texto, int colunaInicial, int tamanhoDoCampo)
        {
            if (!_ativo)
            {
                return;
            }

            // The text ends at colunaInicial + tamanhoDoCampo. Example: 10, 20 and a 4-character
            // text give 26 spaces.
            var posicaoInicial = colunaInicial + tamanhoDoCampo - texto.Length;
            ImprimirTexto(new string(' ', Math.Max(0, posicaoInicial)) + texto);
        }

        public void ImprimirTextoDireitaLF(string texto, int colunaInicial, int tamanhoDoCampo)
        {
            if (!_ativo)
            {
                return;
            }

            var posicaoInicial = colunaInicial + tamanhoDoCampo - texto.Length;
            ImprimirTextoLF(new string(' ', Math.Max(0, posicaoInicial)) + texto);
        }


        /// <summary>
        /// Each write is flushed at once, so the temp file always holds everything written so far.
        /// </summary>
        public void ImprimirTexto(string texto)
        {
            if (!_ativo)
            {
                return;
            }

            texto = LimparTexto(texto);
            _stream.Write(texto);
            _stream.Flush();
        }

        public void ImprimirTextoLF(string texto)
        {
            if (!_ativo)
            {
                return;
            }

            texto = LimparTexto(texto);
            _stream.WriteLine(texto);
            _stream.Flush();
        }

        /// <summary>
        /// Writes the given number of empty lines. A zero or negative count, or a closed job,
        /// writes nothing.
        /// </summary>
        public void Pular(int linhas)
        {
            if (!_ativo || linhas <= 0)
            {
                return;
            }

            for (int i = 0; i < linhas; i++)
            {
                _stream.WriteLine("");
            }
            _stream.Flush();
        }

        /// <summary>
        /// Writes the Ejecao control string without a newline.
        /// </summary>
        public void Ejetar()
        {
            if (!_ativo)
            {
                return;
            }

            ImprimirTexto(Ejecao);
        }
    }
}

/*
 * Produces the title and two paragraphs of an opening or closing term for a Livro Diário, choosing
 * the wording from TermoDeAbertura. Exercicio, NumeroFinalDePagina and NumeroDoLivroDiario are
 * plain settable values that the text properties read on demand. Set them before reading Titulo,
 * TextoAbertura or TextoEncerramento; unset, they are all 0.
 */
using System;
using System.Linq;
using System.Text;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class TermoDto
    {
        /// <summary>
        /// False by default, so a new TermoDto yields the closing wording until TermoDeAbertura is
        /// set.
        /// </summary>
        private bool _TermoDeAbertura;
        public string Titulo
        {
            get
            {
                if (TermoDeAbertura)
                {
                    return "TERMO DE ABERTURA";
                }
                else
                {
                    return "TERMO DE ENCERRAMENTO";
                }
            }
        }
        public string TextoAbertura
        {
            get
            {
                StringBuilder texto = new StringBuilder();
                // Both branches end with "da firma: " and carry no firm name. They differ only in
                // "fichas"/"servirão" versus "folhas"/"serviram".
                if (TermoDeAbertura)
                {
                    texto.Append("Estas fichas numeradas por processamento eletrônico servirão ");
                    texto.Append("para registro do Diário Contábil da firma: ");
                }
                else
                {
                    texto.Append("Estas folhas numeradas por processamento eletrônico serviram ");
                    texto.Append("para registro do Diário Contábil da firma: ");
                }
                
                return texto.ToString();
            }
        }
        public string TextoEncerramento
        {
            get
            {
                StringBuilder texto = new StringBuilder();
                // The two branches differ only in "registra" versus "registrou"; the period, page
                // range and book number are built the same way.
                if (TermoDeAbertura)
                {
                    texto.Append("Este documento, impresso conforme portaria nº 14/72 do D.N.R.C., ");
                    // The period always spans the whole Exercicio year: with Exercicio set to N
                    // the text reads "01/01/N a 31/12/N". An unset Exercicio prints 0.
                    texto.Append("registra as escriturações contábeis realizadas no período de 01/01/" + Convert.ToString(_exercicio));
                    texto.Append(" a 31/12/" + Convert.ToString(_exercicio));
                    texto.Append(", contendo as folhas já totalmente escrituradas do número 001 à ");
                    // Pads to at least three digits: 7 gives "007", 45 gives "045" and 1234 stays
                    // "1234".
                    texto.Append(NumeroFinalDePagina.ToString("000"));
                    texto.Append(" no Livro Diário número " + Convert.ToString(NumeroDoLivroDiario));
                    texto.Append(".");
                }
                else
                {
                    texto.Append("Este documento, impresso conforme portaria nº 14/72 do D.N.R.C., ");
                    texto.Append("registrou as escriturações contábeis realizadas no período de 01/01/" + Convert.ToString(_exercicio));
                    texto.Append(" a 31/12/" + Convert.ToString(_exercicio));
                    texto.Append(", contendo as folhas já totalmente escrituradas do número 001 à ");
                    texto.Append(NumeroFinalDePagina.ToString("000"));
                    texto.Append(" no Livro Diário número " + Convert.ToString(NumeroDoLivroDiario));
                    texto.Append(".");
                }

                return texto.ToString();
            }
        }
        public bool TermoDeAbertura
        {
            get { return _TermoDeAbertura; }
            set { _TermoDeAbertura = value; }
        }
        private int _exercicio;
        public int Exercicio 
        { 
            get { return _exercicio; } 
            set { _exercicio = value; } 
        }
        private int _numeroFinalDePagina;
        public int NumeroFinalDePagina 
        { 
            get { return _numeroFinalDePagina; } 
            set { _numeroFinalDePagina = value; } 
        }
        private int _numeroLivroDiario;
        public int NumeroDoLivroDiario 
        { 
            get { return _numeroLivroDiario; } 
            set { _numeroLivroDiario = value; }
        }
    }
}

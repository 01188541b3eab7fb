// Stand-in for BoletoNet (not served): lays a bank slip out (payer receipt, delivery receipt,
// compensation slip with the Interleaved 2 of 5 barcode) and renders it as a self-contained HTML
// page or as a PDF written here by hand.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace BoletoNet
{
    public class BoletoBancario
    {
        private static readonly CultureInfo Br = new CultureInfo("pt-BR");
        private static readonly string[] I25 = { "nnwwn", "wnnnw", "nwnnw", "wwnnn", "nnwnw", "wnwnn", "nwwnn", "nnnww", "wnnwn", "nwnwn" };
        private const string TextoImpressao = "Instruções de impressão: imprima em impressora jato de tinta ou laser, em papel A4, sem redução de tamanho, e corte na linha indicada.";

        public short CodigoBanco { get; set; }
        public bool MostrarEnderecoCedente { get; set; }
        public Boleto Boleto { get; set; }

        #region Layout

        private class Celula
        {
            public string Rotulo, Valor;
            public float Largura;
            public Celula(string rotulo, string valor, float largura) { Rotulo = rotulo; Valor = valor ?? ""; Largura = largura; }
        }

        private class Parte
        {
            public string Direita, Rodape;
            public bool CodigoDeBarras;
            public List<Celula[]> Linhas = new List<Celula[]>();
        }

        private static Celula C(string rotulo, string valor, float largura) => new Celula(rotulo, valor, largura);

        private static string Documento(string doc)
        {
            var d = Calculo.Digitos(doc);
            return d.Length == 11 ? Convert.ToUInt64(d).ToString(@"000\.000\.000\-00") : d.Length == 14 ? Convert.ToUInt64(d).ToString(@"00\.000\.000\/0000\-00") : doc;
        }

        private List<Parte> Montar(bool comprovanteDeEntrega, bool reciboDoSacado, bool codigoDeBarras)
        {
            var b = Boleto ?? throw new Exception("Boleto não informado");
            if (b.LinhaDigitavel == null) b.Valida();
            var conta = b.Cedente.ContaBancaria;
            var codigoCedente = b.Banco.Codigo == 237
                ? conta.Agencia + (string.IsNullOrEmpty(conta.DigitoAgencia) ? "" : "-" + conta.DigitoAgencia) + " / " + conta.Conta + "-" + conta.DigitoConta
                : conta.Agencia + " / " + Calculo.ClienteSicoob(b.Cedente);
            var e = b.Cedente.Endereco;
            var cedente = b.Cedente.Nome + " - CPF/CNPJ: " + Documento(b.Cedente.CPFCNPJ)
                          + (MostrarEnderecoCedente && e != null ? "\n" + e.End + ", " + e.Bairro + " - " + e.CEP + " - " + e.Cidade + "/" + e.UF : "");
            var s = b.Sacado.Endereco;
            var sacado = b.Sacado.Nome + " - CPF/CNPJ: " + Documento(b.Sacado.CPFCNPJ)
                         + (s == null ? "" : "\n" + s.End + ", " + s.Bairro + "\n" + s.CEP + " - " + s.Cidade + "/" + s.UF);
            var venc = b.DataVencimento.ToString("dd/MM/yyyy");
            var valor = b.ValorBoleto.ToString("n2", Br);
            var partes = new List<Parte>();
            if (reciboDoSacado)
            {
                var p = new Parte { Direita = "Recibo do Pagador", Rodape = "Autenticação mecânica" };
                p.Linhas.Add(new[] { C("Beneficiário", cedente, .55f), C("Agência/Código do Beneficiário", codigoCedente, .25f), C("Vencimento", venc, .2f) });
                p.Linhas.Add(new[] { C("Pagador", b.Sacado.Nome, .55f), C("Nosso Número", b.NossoNumero, .25f), C("(=) Valor do Documento", valor, .2f) });
                p.Linhas.Add(new[] { C("Nº do Documento", b.NumeroDocumento, .3f), C("Data do Documento", b.DataDocumento.ToString("dd/MM/yyyy"), .25f),
                                     C("Data do Processamento", b.DataProcessamento.ToString("dd/MM/yyyy"), .25f), C("(=) Valor Cobrado", "", .2f) });
                partes.Add(p);
            }
            if (comprovanteDeEntrega)
            {
                var p = new Parte { Direita = "Comprovante de Entrega" };
                p.Linhas.Add(new[] { C("Beneficiário", b.Cedente.Nome, .4f), C("Nosso Número", b.NossoNumero, .2f), C("Vencimento", venc, .2f), C("Valor do Documento", valor, .2f) });
                p.Linhas.Add(new[] { C("Pagador", b.Sacado.Nome, .4f), C("Data do Recebimento", "", .2f), C("Assinatura do Recebedor", "", .4f) });
                partes.Add(p);
            }
            var f = new Parte { Direita = b.LinhaDigitavel, Rodape = "Autenticação mecânica - Ficha de Compensação", CodigoDeBarras = codigoDeBarras };
            f.Linhas.Add(new[] { C("Local de Pagamento", "Pagável em qualquer banco até o vencimento", .75f), C("Vencimento", venc, .25f) });
            f.Linhas.Add(new[] { C("Beneficiário", cedente, .75f), C("Agência/Código do Beneficiário", codigoCedente, .25f) });
            f.Linhas.Add(new[] { C("Data do Documento", b.DataDocumento.ToString("dd/MM/yyyy"), .15f), C("Nº do Documento", b.NumeroDocumento, .2f),
                                 C("Espécie Doc.", b.EspecieDocumento?.Sigla ?? "DM", .1f), C("Aceite", "N", .1f),
                                 C("Data do Processamento", b.DataProcessamento.ToString("dd/MM/yyyy"), .2f), C("Nosso Número", b.NossoNumero, .25f) });
            f.Linhas.Add(new[] { C("Uso do Banco", "", .15f), C("Carteira", b.Carteira, .1f), C("Espécie", "R$", .1f), C("Quantidade", "", .2f),
                                 C("Valor", "", .2f), C("(=) Valor do Documento", valor, .25f) });
            f.Linhas.Add(new[] { C("Instruções (texto de responsabilidade do beneficiário)", string.Join("\n", b.Instrucoes.Select(i => i.Descricao)), .75f),
                                 C("(-) Desconto/Abatimento", b.OutrosDescontos > 0 ? b.OutrosDescontos.ToString("n2", Br) : "", .25f) });
            f.Linhas.Add(new[] { C("", "", .75f), C("(+) Mora/Multa", "", .25f) });
            f.Linhas.Add(new[] { C("", "", .75f), C("(=) Valor Cobrado", "", .25f) });
            f.Linhas.Add(new[] { C("Pagador", sacado, 1f) });
            partes.Add(f);
            return partes;
        }

        /// <summary>Barras do Interleaved 2 of 5: larguras (1 estreita, 3 larga), alternando barra e espaço, começando por barra.</summary>
        private static List<int> Barras(string codigo)
        {
            var r = new List<int> { 1, 1, 1, 1 };
            for (int i = 0; i + 1 < codigo.Length; i += 2)
                for (int k = 0; k < 5; k++)
                {
                    r.Add(I25[codigo[i] - '0'][k] == 'w' ? 3 : 1);
                    r.Add(I25[codigo[i + 1] - '0'][k] == 'w' ? 3 : 1);
                }
            r.AddRange(new[] { 3, 1, 1 });
            return r;
        }

        #endregion

        #region HTML

        public string MontaHtmlEmbedded(bool mostrarInstrucoesDeImpressao, bool mostrarComprovanteDeEntrega, bool mostrarReciboDoSacado, bool mostrarCodigoDeBarras)
        {
            var h = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Boleto</title><style>"
                + "body{font-family:Arial,sans-serif;width:190mm;margin:5mm auto}table{width:100%;border-collapse:collapse}"
                + "td{border:1px solid #000;vertical-align:top;padding:1px 3px}.l{font-size:7pt}.v{font-size:9pt;font-weight:bold}"
                + ".c{font-size:8pt;text-align:right;margin-bottom:4mm}.t{border:0;border-bottom:2px solid #000;font-size:13pt;font-weight:bold}"
                + ".corte{border-top:1px dashed #000;margin:4mm 0}.b{display:inline-block;height:13mm}</style></head><body>");
            var enc = (Func<string, string>) (t => WebUtility.HtmlEncode(t ?? "").Replace("\n", "<br>"));
            var banco = new Banco(Boleto.Banco?.Codigo ?? CodigoBanco);
            if (mostrarInstrucoesDeImpressao) h.Append("<p class=\"l\">" + enc(TextoImpressao) + "</p>");
            foreach (var p in Montar(mostrarComprovanteDeEntrega, mostrarReciboDoSacado, mostrarCodigoDeBarras))
            {
                // The bank appears as its name in plain text, where BoletoNet's embedded HTML
                // shows the bank logo as an embedded image.
                h.Append("<table><tr><td class=\"t\" style=\"width:25%\">" + enc(banco.Nome) + "</td><td class=\"t\" style=\"width:10%\">"
                         + banco.Codigo.ToString("000") + "-" + banco.Digito + "</td><td class=\"t\" style=\"text-align:right\">" + enc(p.Direita) + "</td></tr></table>");
                foreach (var linha in p.Linhas)
                {
                    h.Append("<table><tr>");
                    foreach (var c in linha)
                        h.Append("<td style=\"width:" + (c.Largura * 100).ToString("0", CultureInfo.InvariantCulture) + "%\"><div class=\"l\">" + enc(c.Rotulo)
                                 + "&nbsp;</div><div class=\"v\">" + enc(c.Valor) + "&nbsp;</div></td>");
                    h.Append("</tr></table>");
                }
                if (p.CodigoDeBarras)
                {
                    h.Append("<div style=\"margin:2mm 0\">");
                    var barra = true;
                    // The barcode is drawn as a row of black and white spans, where BoletoNet
                    // embeds it in the page as an image.
                    foreach (var w in Barras(Boleto.CodigoBarra))
                    {
                        h.Append("<span class=\"b\" style=\"width:" + (w * 0.33).ToString("0.00", CultureInfo.InvariantCulture) + "mm;background:" + (barra ? "#000" : "#fff") + "\"></span>");
                        barra = !barra;
                    }
                    h.Append("</div>");
                }
                if (p.Rodape != null) h.Append("<div class=\"c\">" + enc(p.Rodape) + "</div>");
                h.Append("<div class=\"corte\"></div>");
            }
            return h.Append("</body></html>").ToString();
        }

        #endregion

        #region PDF

        public byte[] MontaBytesListaBoletosPDF(List<BoletoBancario> boletos, string titulo, string autor, string assunto,
                                               bool mostrarInstrucoesDeImpressao, bool mostrarComprovanteDeEntrega, int copias, float escala)
        {
            var paginas = new List<string>();
            foreach (var bb in boletos)
            {
                var conteudo = bb.PaginaPdf(mostrarInstrucoesDeImpressao, mostrarComprovanteDeEntrega, escala <= 0 ? 1f : escala / 100f);
                for (int i = 0; i < Math.Max(copias, 1); i++) paginas.Add(conteudo);
            }
            return Pdf(paginas, titulo, autor, assunto);
        }

        private string PaginaPdf(bool instrucoesDeImpressao, bool comprovanteDeEntrega, float escala)
        {
            var c = new StringBuilder();
            var inv = CultureInfo.InvariantCulture;
            const float x0 = 30, largura = 535;
            float y = 30;
            void Texto(float x, float yy, float tam, bool negrito, string t, float max)
            {
                var n = (int) (max / (tam * 0.5f));
                if (t.Length > n) t = t.Substring(0, Math.Max(n, 0));
                c.AppendFormat(inv, "BT /{0} {1} Tf {2:0.##} {3:0.##} Td ({4}) Tj ET\n", negrito ? "F2" : "F1", tam, x, 842 - yy, Esc(t));
            }
            void Ret(float x, float yy, float w, float hh, bool cheio) => c.AppendFormat(inv, "{0:0.##} {1:0.##} {2:0.##} {3:0.##} re {4}\n", x, 842 - yy - hh, w, hh, cheio ? "f" : "S");
            c.AppendFormat(inv, "q {0} 0 0 {0} 0 {1:0.##} cm 0.5 w\n", escala, 842 * (1 - escala));
            var banco = new Banco(Boleto.Banco?.Codigo ?? CodigoBanco);
            if (instrucoesDeImpressao) { Texto(x0, y + 8, 7, false, TextoImpressao, largura); y += 16; }
            foreach (var p in Montar(comprovanteDeEntrega, true, true))
            {
                Texto(x0, y + 14, 12, true, banco.Nome, 130);
                Texto(x0 + 135, y + 14, 12, true, banco.Codigo.ToString("000") + "-" + banco.Digito, 60);
                Texto(x0 + 200, y + 14, 10, true, p.Direita, 340);
                Ret(x0, y + 17, largura, 1.2f, true);
                y += 18;
                foreach (var linha in p.Linhas)
                {
                    var linhas = linha.Max(cel => cel.Valor.Split('\n').Length);
                    var altura = 9 + 10 * linhas;
                    float x = x0;
                    foreach (var cel in linha)
                    {
                        var w = cel.Largura * largura;
                        Ret(x, y, w, altura, false);
                        Texto(x + 2, y + 6, 5.5f, false, cel.Rotulo, w - 4);
                        var v = cel.Valor.Split('\n');
                        for (int i = 0; i < v.Length; i++) Texto(x + 2, y + 15 + 10 * i, 8, true, v[i], w - 4);
                        x += w;
                    }
                    y += altura;
                }
                if (p.CodigoDeBarras)
                {
                    float x = x0, modulo = 0.95f;
                    var barra = true;
                    foreach (var w in Barras(Boleto.CodigoBarra))
                    {
                        if (barra) Ret(x, y + 4, w * modulo, 37, true);
                        x += w * modulo;
                        barra = !barra;
                    }
                    y += 42;
                }
                if (p.Rodape != null) Texto(x0 + largura - 200, y + 9, 6.5f, false, p.Rodape, 200);
                y += 16;
                c.AppendFormat(inv, "[3 2] 0 d {0} {1:0.##} m {2} {1:0.##} l S [] 0 d\n", x0, 842 - y, x0 + largura);
                y += 10;
            }
            return c.Append("Q\n").ToString();
        }

        private static string Esc(string t) => (t ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

        private static byte[] Pdf(List<string> paginas, string titulo, string autor, string assunto)
        {
            var latin1 = Encoding.GetEncoding("iso-8859-1");
            var objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((_, i) => (6 + 2 * i) + " 0 R")) + "] /Count " + paginas.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>",
                "<< /Title (" + Esc(titulo) + ") /Author (" + Esc(autor) + ") /Subject (" + Esc(assunto) + ") /Producer (BoletoNet) >>"
            };
            for (int i = 0; i < paginas.Count; i++)
            {
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (7 + 2 * i) + " 0 R >>");
                objetos.Add("<< /Length " + latin1.GetByteCount(paginas[i]) + " >>\nstream\n" + paginas[i] + "endstream");
            }
            using (var ms = new MemoryStream())
            {
                void Escrever(string t) { var bytes = latin1.GetBytes(t); ms.Write(bytes, 0, bytes.Length); }
                Escrever("%PDF-1.4\n");
                var posicoes = new List<long>();
                for (int i = 0; i < objetos.Count; i++)
                {
                    posicoes.Add(ms.Position);
                    Escrever((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
                }
                var xref = ms.Position;
                Escrever("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(posicoes.Select(p => p.ToString("0000000000") + " 00000 n \n"))
                         + "trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R /Info 5 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return ms.ToArray();
            }
        }

        #endregion
    }
}

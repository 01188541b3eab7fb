/*
 * Lists presidents in four columns: campo, code padded to five digits, name and mobile phone. A
 * null ReuniaoDto gives the plain title. Otherwise the title carries the meeting's church and
 * start date.
 */
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>Field presidents; with a meeting, the title names it (only those present are listed).</summary>
    public class ReportListagemPresidentes : ReportListagem
    {
        public ReportListagemPresidentes(Image logotipo, string filial, ReuniaoDto reuniao)
            : base(logotipo, filial, reuniao == null ? "Presidentes de campo" : $"Presidentes de campo presentes - {reuniao.Igreja} ({reuniao.DataInicial:dd/MM/yyyy})",
                  ("NomeCampo", "Campo", 400f, null), ("MembroId", "Código", 130f, "{0:00000}"), ("Nome", "Presidente", 640f, null),
                  ("TelefoneCelular", "Celular", 250f, null))
        {
        }
    }
}

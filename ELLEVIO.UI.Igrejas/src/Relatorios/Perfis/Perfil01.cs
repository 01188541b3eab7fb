/*
 * Declares the report layouts of profile 01 of the church module as thin subclasses. List reports
 * pass ReportLista a title and column tuples of field, caption, width and format. Record reports
 * pass ReportFicha tuples of caption, field and format. The member record builds its lines in a
 * static helper so derived records can insert their own lines between the shared fields and the
 * closing observations line.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Igrejas;
using System.Drawing;

namespace ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil01
{
    /// <summary>Churches; DataSource is a list of ClsIgrejaDto.</summary>
    public class ReportIgrejas : ReportLista
    {
        /// <summary>
        /// The code format pads to three digits, so 7 prints as "007". The six widths sum to 1820,
        /// the same width ReportFicha uses between its margins.
        /// </summary>
        public ReportIgrejas(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de igrejas", ("IgrejaId", "Código", 150, "{0:000}"), ("RazaoSocial", "Igreja", 530, null),
                  ("Pastor", "Pastor", 440, null), ("Cidade", "Cidade", 380, null), ("UF", "UF", 70, null), ("Fone", "Telefone", 250, null))
        {
        }
    }

    public class ReportCargos : ReportLista
    {
        /// <summary>
        /// The two-digit format prints 5 as "05", while 123 still prints in full as "123". The
        /// widths sum to 1460.
        /// </summary>
        public ReportCargos(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de cargos", ("CargoId", "Código", 160, "{0:00}"), ("Descricao", "Descrição", 1100, null), ("Sigla", "Sigla", 200, null))
        {
        }
    }

    public class ReportFuncoes : ReportLista
    {
        /// <summary>
        /// Same layout as cargos, with Ordem instead of Sigla in the third column.
        /// </summary>
        public ReportFuncoes(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de funções", ("FuncaoId", "Código", 160, "{0:00}"), ("Descricao", "Descrição", 1100, null), ("Ordem", "Ordem", 200, null))
        {
        }
    }

    /// <summary>Municipalities; DataSource is a list of Municipio.</summary>
    public class ReportCidades : ReportLista
    {
        /// <summary>
        /// The four-digit format prints 42 as "0042". The Estado field is shown under the UF
        /// caption.
        /// </summary>
        public ReportCidades(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de cidades", ("MunicipioId", "Código", 160, "{0:0000}"), ("Nome", "Nome", 1000, null), ("Estado", "UF", 100, null), ("CepPadrao", "CEP", 250, null))
        {
        }
    }

    public class ReportOcorrencias : ReportLista
    {
        /// <summary>
        /// The third column shows the occurrence's Movimentacao value under the caption
        /// Movimentação.
        /// </summary>
        public ReportOcorrencias(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de ocorrências", ("OcorrenciaId", "Código", 160, "{0:00}"), ("Descricao", "Descrição", 1100, null), ("Movimentacao", "Movimentação", 400, null))
        {
        }
    }

    public class ReportEscolaridades : ReportLista
    {
        /// <summary>
        /// Two columns only: the two-digit code and a 1300-wide description.
        /// </summary>
        public ReportEscolaridades(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de escolaridades", ("EscolaridadeId", "Código", 160, "{0:00}"), ("Descricao", "Descrição", 1300, null))
        {
        }
    }

    public class ReportFormacoes : ReportLista
    {
        /// <summary>
        /// Three-digit codes: 12 prints as "012".
        /// </summary>
        public ReportFormacoes(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de formações acadêmicas", ("FormacaoId", "Código", 160, "{0:000}"), ("Descricao", "Descrição", 1300, null))
        {
        }
    }

    public class ReportProfissoes : ReportLista
    {
        /// <summary>
        /// Same shape as formações, with three-digit profession codes.
        /// </summary>
        public ReportProfissoes(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de profissões", ("ProfissaoId", "Código", 160, "{0:000}"), ("Descricao", "Descrição", 1300, null))
        {
        }
    }

    /// <summary>Chart of accounts of the treasury; DataSource is a list of Conta.</summary>
    public class ReportPlanoContasSimplificada : ReportLista
    {
        /// <summary>
        /// The code column carries no format; the indented text comes as is from
        /// CodigoFormatadoComIndentacao.
        /// </summary>
        public ReportPlanoContasSimplificada(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Plano de contas", ("CodigoFormatadoComIndentacao", "Código", 400, null), ("Descricao", "Descrição", 1000, null), ("Tipo", "Tipo", 300, null))
        {
        }
    }

    /// <summary>Members; the filter labels hold the placeholders @igreja, @cargo, @situacao and @ordem.</summary>
    public class ReportMembros : ReportLista
    {
        /// <summary>
        /// Internal so code in the same assembly can reach each filter label created in the
        /// constructor.
        /// </summary>
        internal readonly XRLabel lblFiltroIgreja, lblFiltroCargo, lblFiltroSituacao, lblOrdem;

        /// <summary>
        /// The widths 150, 600, 130, 500, 240 and 200 sum to 1820. Birth dates print as
        /// day/month/year.
        /// </summary>
        public ReportMembros(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de membros", ("MembroId", "Código", 150, "{0:00000}"), ("Nome", "Nome", 600, null), ("SiglaCargo", "Cargo", 130, null),
                  ("IgrejaRazaoSocial", "Igreja", 500, null), ("TelefoneCelular", "Celular", 240, null), ("DataNascimento", "Nascimento", 200, "{0:dd/MM/yyyy}"))
        {
            // One label per filter, in the order igreja, cargo, situação, ordem.
            lblFiltroIgreja = Filtro("Igreja: @igreja");
            lblFiltroCargo = Filtro("Cargo: @cargo");
            lblFiltroSituacao = Filtro("Situação: @situacao");
            lblOrdem = Filtro("Ordem: @ordem");
        }
    }

    /// <summary>Birthdays; DataSource is a list of MembroDto.</summary>
    public class ReportAniversariantes : ReportLista
    {
        /// <summary>
        /// Only church and position filters exist for this report.
        /// </summary>
        internal readonly XRLabel lblFiltroIgreja, lblFiltroCargo;

        /// <summary>
        /// The day column shows only day and month, so 7 March prints as "07/03". The widths sum to
        /// 1820.
        /// </summary>
        public ReportAniversariantes(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Relatório de aniversariantes", ("DataNascimento", "Dia", 150, "{0:dd/MM}"), ("MembroId", "Código", 150, "{0:00000}"), ("Nome", "Nome", 620, null),
                  ("SiglaCargo", "Cargo", 130, null), ("IgrejaRazaoSocial", "Igreja", 500, null), ("TelefoneCelular", "Celular", 270, null))
        {
            lblFiltroIgreja = Filtro("Igreja: @igreja");
            lblFiltroCargo = Filtro("Cargo: @cargo");
        }
    }

    /// <summary>Credentials issued; DataSource is a list of CredencialDto.</summary>
    public class ReportListagemCredenciais : ReportLista
    {
        /// <summary>
        /// Binds lowercase field names matching CredencialDto. No column has a format, and the
        /// widths sum to 1820.
        /// </summary>
        public ReportListagemCredenciais(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Listagem de credenciais", ("codigo", "Código", 150, null), ("nome", "Nome", 650, null), ("cargo", "Cargo", 350, null),
                  ("igreja", "Igreja", 420, null), ("cpf", "CPF", 250, null))
        {
        }
    }

    /// <summary>Member record; DataSource is a list of Membro.</summary>
    public class ReportFichaMembro : ReportFicha
    {
        /// <summary>
        /// No logo, an empty organization line and no extra lines.
        /// </summary>
        public ReportFichaMembro() : this(null, "", "Ficha de membro")
        {
        }

        /// <summary>
        /// Protected so derived records can supply their own heading and extra lines.
        /// </summary>
        protected ReportFichaMembro(Image logotipo, string organizacao, string titulo, params (string, string, string)[] extras)
            : base(logotipo, organizacao, titulo, Campos(extras))
        {
        }

        /// <summary>
        /// Order is fixed: 22 shared lines, then the extras, then Observações last. A record with
        /// two extras has 25 lines, and ReportFicha makes its detail band 60 + 25 × 50 = 1310 high.
        /// </summary>
        private static (string, string, string)[] Campos((string, string, string)[] extras)
        {
            var campos = new System.Collections.Generic.List<(string, string, string)> {
                ("Código", "MembroId", "{0:00000}"), ("Nome", "Nome", null), ("Endereço", "Endereco", null), ("Bairro", "Bairro", null),
                ("Cidade", "Cidade.Nome", null), ("CEP", "Cep", null), ("Nascimento", "DataNascimento", "{0:dd/MM/yyyy}"), ("Naturalidade", "Naturalidade.Nome", null),
                ("CPF", "Cpf", null), ("RG", "Rg", null), ("Pai", "NomePai", null), ("Mãe", "NomeMae", null), ("Telefone", "TelefoneResidencial", null),
                ("Celular", "TelefoneCelular", null), ("E-mail", "Email", null), ("Igreja", "Igreja.RazaoSocial", null), ("Cargo", "Cargo.Descricao", null),
                ("Função", "Funcao.Descricao", null), ("Membro desde", "DataAceitacao", "{0:dd/MM/yyyy}"), ("Batismo nas águas", "DataBatismoAguas", "{0:dd/MM/yyyy}"),
                ("Batismo no Espírito Santo", "DataBatismoEspiritoSanto", "{0:dd/MM/yyyy}"), ("Procedência", "Procedencia", null) };
            // Extras are appended after Procedência in the order given.
            campos.AddRange(extras);
            // Added after the extras so observations always close the record.
            campos.Add(("Observações", "Observacoes", null));
            return campos.ToArray();
        }
    }

    /// <summary>Member record for the VELTAVEX registration, headed by the main church.</summary>
    public class ReportFichaVeltavex : ReportFichaMembro
    {
        /// <summary>
        /// A null main church passes a null organization, which ReportFicha prints as empty. The
        /// two extras follow Procedência.
        /// </summary>
        public ReportFichaVeltavex(ClsIgreja igrejaSede)
            : base(null, igrejaSede?.RazaoSocial, "Ficha VELTAVEX", ("Registro VELTAVEX", "RegistroConvencao", null), ("Curso de teologia (EETAD)", "CursoEetad", null))
        {
        }
    }

    /// <summary>Member record for the RALVAVEX registration, headed by the main church and its pastor.</summary>
    public class ReportFichaRalvavex : ReportFichaMembro
    {
        /// <summary>
        /// A null main church gives an empty heading. Otherwise the heading is the church name, " -
        /// PASTOR: " and the pastor's name.
        /// </summary>
        public ReportFichaRalvavex(ClsIgreja igrejaSede)
            : base(null, igrejaSede == null ? "" : igrejaSede.RazaoSocial + " - PASTOR: " + igrejaSede.NomePastor, "Ficha RALVAVEX",
                  ("Registro RALVAVEX", "RegistroConvencaoGeral", null), ("Registro VELTAVEX", "RegistroConvencao", null))
        {
        }
    }
}

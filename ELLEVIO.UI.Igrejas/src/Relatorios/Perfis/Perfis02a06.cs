/*
 * Defines the shared letter layout and the report classes of profiles 02 to 06. Most profile
 * classes are empty subclasses that reuse a shared card, letter or member-record layout under a
 * profile-specific type. Profile 05 builds its own card listing and child certificate as records.
 */
namespace ELLEVIO.UI.Igrejas.Relatorios.Perfis
{
    /// <summary>Letter of a member (recommendation, transfer); DataSource is a list of CartaDto.</summary>
    public class ReportCarta : ReportFicha
    {
        /// <summary>
        /// Sixteen lines give a detail band of 60 + 16 × 50 = 860. The last four have empty
        /// captions, so only the bound signature names and positions print.
        /// </summary>
        public ReportCarta()
            : base(null, "", "Carta", ("Tipo", "Tipo", null), ("Membro", "MembroNome", null), ("RG", "MembroRg", null), ("Igreja", "Igreja", null), ("Destino", "Destino", null),
                  ("Membro desde", "DataMembroDesde", "{0:dd/MM/yyyy}"), ("Batismo nas águas", "DataBatismoAguas", "{0:dd/MM/yyyy}"), ("Emissão", "DataEmissao", "{0:dd/MM/yyyy}"),
                  ("Validade", "DataValidade", "{0:dd/MM/yyyy}"), ("Observação", "Observacao", null), ("Secretário(a)", "NomeSecretario", null), ("Pastor", "NomePastor", null),
                  ("", "Assinatura1Nome", null), ("", "Assinatura1Cargo", null), ("", "Assinatura2Nome", null), ("", "Assinatura2Cargo", null))
        {
        }
    }
}

namespace ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil02
{
    /// <summary>
    /// Same letter layout as ReportCarta.
    /// </summary>
    public class ReportPerfil02_Carta : ReportCarta { }

    public class ReportPerfil02_Credencial_Verso : ReportCredencialVerso { }
}

namespace ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil03
{
    /// <summary>
    /// Reuses the profile 01 member record through its parameterless constructor.
    /// </summary>
    public class ReportPerfil03_FichaMembro : Perfil01.ReportFichaMembro { }
}

namespace ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil04
{
    public class ReportPerfil04_Carta : ReportCarta { }

    /// <summary>
    /// Front and back share the common card layouts unchanged.
    /// </summary>
    public class ReportPerfil04_Credencial_Frente : ReportCredencialFrente { }

    public class ReportPerfil04_Credencial_Verso : ReportCredencialVerso { }
}

namespace ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil05
{
    /// <summary>Cards listed on A4 pages, one after the other; DataSource is a list of CredencialDto.</summary>
    public class ReportPerfil05_Credencial_A4 : ReportFicha
    {
        /// <summary>
        /// No format strings are given, so dates and codes print as their default text.
        /// </summary>
        public ReportPerfil05_Credencial_A4()
            : base(null, "", "Credenciais", ("Código", "codigo", null), ("Nome", "nome", null), ("Cargo", "cargo", null), ("Igreja", "igreja", null), ("RG", "rg", null),
                  ("CPF", "cpf", null), ("Nascimento", "data_nascimento", null), ("Membro desde", "membro_desde", null))
        {
        }
    }

    /// <summary>Certificate of presentation of a child; DataSource is a list of CertificadoDto.</summary>
    public class ReportPerfil05_CertificadoApresentacaoCrianca : ReportFicha
    {
        /// <summary>
        /// Three lines, so the detail band is 60 + 3 × 50 = 210 high.
        /// </summary>
        public ReportPerfil05_CertificadoApresentacaoCrianca()
            : base(null, "", "Certificado de apresentação", ("Nome", "Nome", null), ("Data", "Data", null), ("Sexo", "Sexo", null))
        {
        }
    }
}

namespace ELLEVIO.UI.Igrejas.Relatorios.Perfis.Perfil06
{
    /// <summary>
    /// Same common front and back layouts as profile 04.
    /// </summary>
    public class ReportPerfil06_Credencial_Frente : ReportCredencialFrente { }

    public class ReportPerfil06_Credencial_Verso : ReportCredencialVerso { }
}

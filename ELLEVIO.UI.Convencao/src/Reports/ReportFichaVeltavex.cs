/*
 * Fills a fixed-layout A4 form, one page per Membro row. The form is a full-page background
 * picture with labels placed over it. The constructor keeps the headquarters church that is passed
 * in. Detail_BeforePrint then runs before each detail band prints: it reads the current row and
 * writes the member's data, the headquarters church block, the ordination marks and the issue date
 * into those labels. The labels are shared by every row, so each field is written or cleared on
 * every pass.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting.Drawing;
using EscritaPorExtenso;
using ELLEVIO.Model.Convencao;
using System;
using System.ComponentModel;
using System.Drawing;

namespace ELLEVIO.UI.Convencao.Reports
{
    public partial class ReportFichaVeltavex : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Headquarters church that supplies the church-address block; when null, that block is
        /// printed empty.
        /// </summary>
        private ClsConvencaoIgreja _igrejaSede = null;

        public ReportFichaVeltavex(ClsConvencaoIgreja igrejaSede)
        {
            InitializeComponent();

            _igrejaSede = igrejaSede;
        }       
        
        /// <summary>
        /// Runs once per data row, before the band prints. It works only by setting label Text,
        /// Location and Visible, never by data bindings. Values left unset keep whatever the
        /// previous row wrote.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // GetCurrentRow returns the record being printed; the cast matches the Membro type
                // that the binding source declares as its data source.
                Membro membro = (Membro)GetCurrentRow();

                // Dados do Obreiro
                lblNome.Text = membro.Nome;
                // Pads the id to five digits with leading zeros, e.g. 42 becomes "00042"; ids with
                // more digits print in full.
                lblRegistroVeltavex.Text = membro.MembroId.ToString("00000");
                lblRALVAVEX.Text = membro.RegistroConvencaoGeral;
                lblCPF.Text = membro.Cpf.FormatarCPF();
                lblIdentidade.Text = membro.Rg;
                lblIdentidadeOrgao.Text = membro.RgOrgao;

                // Each optional date is printed only when IsDateTime accepts it, and is blanked
                // otherwise.
                if (membro.RgDataExpedicao.IsDateTime())
                    lblIdentidadeDataExpedicao.Text = ((DateTime)membro.RgDataExpedicao).ToString("dd/MM/yyyy");
                else
                    lblIdentidadeDataExpedicao.Text = string.Empty;

                if (membro.DataNascimento.IsDateTime())
                    lblDataNascimento.Text = ((DateTime)membro.DataNascimento).ToString("dd/MM/yyyy");
                else
                    lblDataNascimento.Text = string.Empty;

                lblNaturalidade.Text = membro.Naturalidade?.Nome;
                lblNaturalidadeEstado.Text = membro.Naturalidade?.Estado;
                lblProfissao.Text = membro.Profissao?.Descricao;
                lblPai.Text = membro.NomePai;
                lblMae.Text = membro.NomeMae;

                // Only these four values set the text; any other value leaves the label's previous
                // text in place.
                switch (membro.EstadoCivil)
                {
                    case Model.EstadoCivil.Casado:
                        lblEstadoCivil.Text = "CASADO"; break;

                    case Model.EstadoCivil.Divorciado:
                        lblEstadoCivil.Text = "DIVORCIADO"; break;
                    
                    case Model.EstadoCivil.Solteiro:
                        lblEstadoCivil.Text = "SOLTEIRO"; break;

                    case Model.EstadoCivil.Viuvo:
                        lblEstadoCivil.Text = "VIÚVO"; break;
                }

                lblEsposa.Text = membro.Conjuge;

                // Same date rule as above, using the ToDateTime extension instead of a cast.
                lblDataNascimentoEsposa.Text = membro.ConjugeDataNascimento.IsDateTime() ? membro.ConjugeDataNascimento.ToDateTime().ToString("dd/MM/yyyy") : string.Empty;

                // Always printed blank.
                lblDataCasamento.Text = string.Empty;

                lblEnderecoCidade.Text = membro.Cidade?.Nome;
                lblEnderecoEstado.Text = membro.Cidade?.Estado;
                lblEnderecoCep.Text = membro.Cep.FormatarCep();
                lblEndereco.Text = membro.Endereco;
                lblEnderecoBairro.Text = membro.Bairro;
                
                // Each phone is formatted in its own try block, so a value that FormatarTelefone
                // cannot handle blanks only that one label.
                try
                {
                    lblFoneResidencial.Text = membro.TelefoneResidencial.FormatarTelefone();
                }
                catch (Exception)
                {
                    lblFoneResidencial.Text = string.Empty;
                }

                try
                {
                    lblFoneComercial.Text = membro.TelefoneComercial.FormatarTelefone();
                }
                catch (Exception)
                {
                    lblFoneComercial.Text = string.Empty;
                }

                try
                {
                    lblFoneCelular.Text = membro.TelefoneCelular.FormatarTelefone();
                }
                catch (Exception)
                {
                    lblFoneCelular.Text = string.Empty;
                }

                // The null-conditional operators print an empty label when the email or the church
                // is missing.
                lblEmailPessoal.Text = membro.Email?.ToLower();
                lblEmailIgreja.Text = membro.Igreja?.EMail?.ToLower();

                // Made visible again on every row because the default case below hides the label,
                // and that state would otherwise carry over to the next member.
                lblEscolaridade.Visible = true;

                // One "x" label serves as the schooling checkbox and is moved onto one of six
                // boxes. The boxes sit in two rows (y 1244 or 1269) and three columns (x 16, 725
                // or 1290). For example, id 5 lands at (725, 1269). Any unlisted id, or a null
                // Escolaridade, hides the mark.
                switch (membro.Escolaridade?.EscolaridadeId)
                {
                    case 4:
                        lblEscolaridade.Location = new Point(16, 1244);
                        break;

                    case 3:
                        lblEscolaridade.Location = new Point(16, 1269);
                        break;

                    case 6:
                        lblEscolaridade.Location = new Point(725, 1244);
                        break;

                    case 5:
                        lblEscolaridade.Location = new Point(725, 1269);
                        break;

                    case 9:
                        lblEscolaridade.Location = new Point(1290, 1244);
                        break;

                    // Ids 8, 10 and 11 share the same box.
                    case 8:
                    case 10:
                    case 11:
                        lblEscolaridade.Location = new Point(1290, 1269);
                        break;

                    default:
                        lblEscolaridade.Visible = false;
                        break;
                }

                if (membro.DataBatismoAguas.IsDateTime())
                    lblDataBatismoAguas.Text = ((DateTime)membro.DataBatismoAguas).ToString("dd/MM/yyyy");
                else
                    lblDataBatismoAguas.Text = string.Empty;


                if (membro.DataBatismoEspiritoSanto.IsDateTime())
                    lblDataBatismoEspiritoSanto.Text = ((DateTime)membro.DataBatismoEspiritoSanto).ToString("dd/MM/yyyy");
                else                    
                    lblDataBatismoEspiritoSanto.Text = string.Empty;

                // The church block comes from the constructor argument, not from the member row.
                // Only lblIgrejaNome below comes from the member's own church.
                if (_igrejaSede != null)
                {
                    lblIgrejaCampo.Text = _igrejaSede.RazaoSocial;
                    lblIgrejaCidade.Text = _igrejaSede.Cidade.Nome;
                    lblIgrejaEstado.Text = _igrejaSede.Cidade.Estado;
                    lblIgrejaCep.Text = _igrejaSede.Cidade.CepPadrao.FormatarCep();
                    lblIgrejaEndereco.Text = _igrejaSede.Endereco;
                    lblIgrejaBairro.Text = _igrejaSede.Bairro;
                    lblIgrejaFone.Text =  _igrejaSede.Telefone.FormatarTelefone();
                    lblIgrejaPastorPresidente.Text = _igrejaSede.CodigoPastor.ToStringOrEmpty();
                }
                else
                {
                    // Cleared explicitly so the issue place derived from these labels further down
                    // also comes out empty.
                    lblIgrejaCampo.Text = string.Empty;
                    lblIgrejaCidade.Text = string.Empty;
                    lblIgrejaEstado.Text = string.Empty;
                    lblIgrejaCep.Text = string.Empty;
                    lblIgrejaEndereco.Text = string.Empty;
                    lblIgrejaBairro.Text = string.Empty;
                    lblIgrejaFone.Text = string.Empty;
                    lblIgrejaPastorPresidente.Text = string.Empty;
                }

                lblIgrejaNome.Text = membro.Igreja?.RazaoSocial;

                // Diaconos
                if (membro.Diacono)
                {
                    // The same pattern repeats for the four roles. A set flag prints "x" in its
                    // checkbox, plus the place and an optional date. An unset flag blanks all
                    // three labels so nothing from the previous row remains.
                    lblDiacono.Text = "x";
                    lblDiaconoLocal.Text = membro.DiaconoLocal;

                    if (membro.DiaconoData.IsDateTime())
                        lblDiaconoData.Text = ((DateTime)membro.DiaconoData).ToString("dd/MM/yyyy");
                    else
                        lblDiaconoData.Text = string.Empty;
                }
                else
                {
                    lblDiacono.Text = string.Empty;
                    lblDiaconoData.Text = string.Empty;
                    lblDiaconoLocal.Text = string.Empty;
                }

                // Presbitero
                if (membro.Presbitero)
                {
                    lblPresbitero.Text = "x";
                    lblPresbiteroLocal.Text = membro.PresbiteroLocal;

                    if (membro.PresbiteroData.IsDateTime())
                        lblPresbiteroData.Text = ((DateTime)membro.PresbiteroData).ToString("dd/MM/yyyy");
                    else
                        lblPresbiteroData.Text = string.Empty;
                }
                else
                {
                    lblPresbitero.Text = string.Empty;
                    lblPresbiteroData.Text = string.Empty;
                    lblPresbiteroLocal.Text = string.Empty;
                }

                // Evangelista
                if (membro.Evangelista)
                {
                    lblEvangelista.Text = "x";
                    lblEvangelistaLocal.Text = membro.EvangelistaLocal;

                    if (membro.EvangelistaData.IsDateTime())
                        lblEvangelistaData.Text = ((DateTime)membro.EvangelistaData).ToString("dd/MM/yyyy");
                    else
                        lblEvangelistaData.Text = string.Empty;
                }
                else
                {
                    lblEvangelista.Text = string.Empty;
                    lblEvangelistaData.Text = string.Empty;
                    lblEvangelistaLocal.Text = string.Empty;
                }

                // Pastor
                if (membro.Pastor)
                {
                    lblPastor.Text = "x";
                    lblPastorLocal.Text = membro.PastorLocal;

                    if (membro.PastorData.IsDateTime())
                        lblPastorData.Text = ((DateTime)membro.PastorData).ToString("dd/MM/yyyy");
                    else
                        lblPastorData.Text = string.Empty;
                }
                else
                {
                    lblPastor.Text = string.Empty;
                    lblPastorData.Text = string.Empty;
                    lblPastorLocal.Text = string.Empty;
                }

                // Must run after the church block, since it reuses the label texts already set
                // there. With city "Campinas" and state "SP" it prints "Campinas - SP"; with an
                // empty state only the city is printed.
                lblLocalEmissao.Text = lblIgrejaCidade.Text;
                if (lblIgrejaEstado.Text != string.Empty)
                    lblLocalEmissao.Text = lblLocalEmissao.Text + " - " + lblIgrejaEstado.Text;

                // The issue date is the current clock time at print time, split into day, month
                // and year labels.
                lblDiaEmissao.Text = DateTime.Now.ToString("dd");
                // "MMMM" gives the full month name in the current culture, not a number.
                lblMesEmissao.Text = DateTime.Now.ToString("MMMM");
                lblAnoEmissao.Text = DateTime.Now.ToString("yyyy");
            }
            catch (Exception)
            {

            }
        }
    }
}

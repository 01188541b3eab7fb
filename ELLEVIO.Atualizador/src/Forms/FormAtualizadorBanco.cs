/*
 * Runs the database update from a dialog. Once the user confirms, it reloads the preferences,
 * builds a ServicoDeAtualizacao from the stored database version and awaits ExecutarAsync. The
 * service reports progress through Notificar, which swaps the icons of four step labels using
 * images kept on three hidden template labels. A count of zero only shows a message and closes the
 * form, while a positive count reloads preferences and restarts the application. On failure, the
 * error goes to TratadorDeErro, the log button appears and both buttons are re-enabled for another
 * try.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Atualizador.Implementacao;
using ELLEVIO.Business;
using ELLEVIO.Shared.Services;

namespace ELLEVIO.Atualizador.Forms;

public partial class FormAtualizadorBanco : XtraForm, Interfaces.IAtualizacaoProgresso
{
   private IPreferencias _preferencias;

   private ServicoDeAtualizacao _servicoAtualizacao;


   /// <summary>
   /// The service built here uses the version read when the form opens; the Executar click replaces
   /// it before running.
   /// </summary>
   public FormAtualizadorBanco(IPreferencias preferencias)
   {
      InitializeComponent();
      _preferencias = preferencias;

      _servicoAtualizacao = new ServicoDeAtualizacao(this, _preferencias.ParametroGeralVersaoBanco);

      lblVersaoAtual.Text = "Versão atual: " + _preferencias.ParametroGeralVersaoBanco;
      lblVersaoAtualizada.Text = $"Versão para atualizar: {ServicoDeAtualizacao.UltimaVersao()}";
   }

   public void Notificar(Interfaces.EstagioAtualizacao estagio, string mensagem)
   {
      // Marshalled to the UI thread so calls made from a background task can touch the controls.
      // labelFase2's image marks the current step and labelFase3's marks finished ones; for
      // example, AplicandoAtualizacoes marks steps 1 and 2 finished and step 3 current.
      this.RunOnUIThread(() =>
      {
         switch (estagio)
         {
            case Interfaces.EstagioAtualizacao.Preparando:
               labelPasso1.ImageOptions.Image = labelFase2.ImageOptions.Image;
               break;
            case Interfaces.EstagioAtualizacao.VerificandoVersaoAtual:
               labelPasso1.ImageOptions.Image = labelFase3.ImageOptions.Image;
               labelPasso2.ImageOptions.Image = labelFase2.ImageOptions.Image;
               break;
            case Interfaces.EstagioAtualizacao.AplicandoAtualizacoes:
               labelPasso1.ImageOptions.Image = labelFase3.ImageOptions.Image;
               labelPasso2.ImageOptions.Image = labelFase3.ImageOptions.Image;
               labelPasso3.ImageOptions.Image = labelFase2.ImageOptions.Image;
               // A null or blank message keeps the previous text of step 3.
               if (!string.IsNullOrWhiteSpace(mensagem)) labelPasso3.Text = mensagem;
               break;
            case Interfaces.EstagioAtualizacao.Pronto:
               labelPasso1.ImageOptions.Image = labelFase3.ImageOptions.Image;
               labelPasso2.ImageOptions.Image = labelFase3.ImageOptions.Image;
               labelPasso3.ImageOptions.Image = labelFase3.ImageOptions.Image;
               labelPasso4.ImageOptions.Image = labelFase3.ImageOptions.Image;
               break;
         }
      });
   }

   #region UI
   private void btnCancelar_Click(object sender, EventArgs e) => Close();

   private async void btnExecutar_Click(object sender, EventArgs e)
   {
      if (CustomMessageBox.Instance.ShowQuestionMessage(
             "Confirma atualização do banco de dados?\nCuidado, pois esta acão é IRREVERSÍVEL!",
             "Confirmar atualização?") == DialogResult.No)
         return;

      // Both buttons stay disabled while the update runs, so neither can be pressed twice.
      btnExecutar.Enabled = btnCancelar.Enabled = false;
      // Resets every step to labelFase1's image before showing them, so a retry starts with no
      // step marked.
      MostrarLabels();

      try
      {
         // The version is read again so that a retry starts after the scripts already applied.
         await Task.Run(() => _preferencias.Recarregar());
         _servicoAtualizacao = new ServicoDeAtualizacao(this, _preferencias.ParametroGeralVersaoBanco);
         int contagem = await _servicoAtualizacao.ExecutarAsync();

         if (contagem == 0)
         {
            CustomMessageBox.Instance.ShowInformationMessage(
               "Não há atualizações disponíveis para aplicar!\nSeu banco de dados já está atualizado.");
         }
         else
         {
            // recarregar preferências em background
            await Task.Run(() => _preferencias.Recarregar());

            // For contagem 1 this reads "1 atualização aplicada."; for 3 it reads "3 atualizações
            // aplicadas.".
            CustomMessageBox.Instance.ShowInformationMessage(
               $"Operação efetuada com sucesso!\n\n{contagem} atualiza{(contagem == 1 ? "ção" : "ções")} aplicada{(contagem == 1 ? "." : "s.")}\n\nA aplicação será reiniciada.");
            Application.Restart();
         }

         Close();
      }
      catch (Exception ex)
      {
         TratadorDeErro.Instancia.Tratar(ex);
         // The log button only becomes visible after a failure, and re-enabling the buttons lets
         // the user retry or cancel.
         btnLog.Visible = true;
         btnExecutar.Enabled = btnCancelar.Enabled = true;
      }
   }

   private void btnLog_Click(object sender, EventArgs e)
   {
      // The log file is looked up in the folder of the executing assembly.
      var appExe = new FileInfo(Assembly.GetExecutingAssembly().Location);
      OpenExplorerAndSelectFile(Path.Combine(appExe.Directory!.FullName, "ELLEVIO.Atualizador.log"));
   }

   private void MostrarLabels()
   {
      labelPasso1.ImageOptions.Image =
      labelPasso2.ImageOptions.Image =
      labelPasso3.ImageOptions.Image =
      labelPasso4.ImageOptions.Image = labelFase1.ImageOptions.Image;
      labelPasso1.Visible = labelPasso2.Visible = labelPasso3.Visible = labelPasso4.Visible = true;
   }

   /// <summary>
   /// Explorer's /select switch opens the folder with the file highlighted, and the path is quoted
   /// so spaces in it are kept.
   /// </summary>
   private static void OpenExplorerAndSelectFile(string filePath)
       => Process.Start("explorer.exe", $"/select, \"{filePath}\"");
   #endregion
}

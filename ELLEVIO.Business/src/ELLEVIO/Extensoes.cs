/*
 * Extension methods that turn a report filter into JSON and back, render costs and average-cost
 * calculations as text tables, and read the first sheet of an Excel file into a DataTable.
 * TratadorDeErro is a lazily created singleton for handling errors. Tratar writes the exception to
 * debug output and shows a warning built from the mapped exception type. It then calls
 * RegistrarNoLog, which writes to a log file and then calls RegistrarAuditoria to save an audit
 * record. VersaoBD must be set before logging, so each log entry carries that database version.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using Newtonsoft.Json;
using Estoque = ELLEVIO.Model.Estoque; 


namespace ELLEVIO
{
    public static class Extensoes
    {
        public static string SerializarFiltro(this FiltroRelatorioTitulo filtro)
        {
            // A null filter serializes to an empty string rather than to the JSON text "null".
            if (filtro is null)
            {
                return string.Empty;
            }

            return JsonConvert.SerializeObject(filtro);
        }

        public static FiltroRelatorioTitulo DeserializarFiltro(this string filtro)
        {
            // Null, empty or whitespace text gives null, and so does text that is not valid JSON,
            // because the exception is caught. As a result,
            // DeserializarFiltro(SerializarFiltro(null)) returns null again.
            if (filtro is null) return null;

            if (string.IsNullOrWhiteSpace(filtro))
            {
                return null;
            }

            try
            {
                return JsonConvert.DeserializeObject<FiltroRelatorioTitulo>(filtro);
            }
            catch
            {
                return null;
            }
        }

        public static string ToConsoleTable(this IEnumerable<Custo> custos)
        {
            var consoleTable = new ConsoleTable("Cód. conta", "Centro resultado", "Safra", "Valor");
            foreach (var t in custos)
            {
                // A missing result center or crop id is shown as 0 in its column.
                int centroResultado = t?.CentroResultadoId ?? 0;
                int safra = t?.SafraId ?? 0;

                // "n2" formats with two decimals and group separators taken from the current
                // culture; for example, 1234.5 becomes "1,234.50" under en-US.
                consoleTable.AddRow(t.ContaId, centroResultado, safra, t.Valor.ToString("n2"));
            }
            return consoleTable.ToStringAlternative();
        }

        public static string ToConsoleTable(this IDictionary<int, List<CalculoCustoMedioDto>> calculos)
        {
            var consoleTable = new ConsoleTable("Produto", "Data", "Qtd entrada", "Qtd saída", "Vlr unitário", "Valor total", "Qtd saldo", "Custo médio", "Valor do estoque");

            // Rows come out in the dictionary's value order, and the keys themselves are not
            // printed. The product column pads ProdutoId to five digits, so 42 becomes "00042".
            // Quantities and unit values use four decimals, and money totals use two.
            foreach (var listaDeCalculos in calculos.Values)
            {
                foreach (var t in listaDeCalculos)
                {
                    consoleTable.AddRow(t.ProdutoId.ToString("00000"),
                        t.Data.ToString("G"),
                        t.QuantidadeEntrada.ToString("n4"),
                        t.QuantidadeSaida.ToString("n4"),
                        t.ValorUnitario.ToString("n4"),
                        t.ValorTotal.ToString("n2"),
                        t.QuantidadeTotal.ToString("n4"),
                        t.ValorCustoMedio.ToString("n2"),
                        t.ValorTotalDoEstoque.ToString("n2")
                    );
                }
            }

            return consoleTable.ToStringAlternative();
        }

        public static System.Data.DataTable ToDataTable(this string arquivoDoExcel)
        {
            // The file is opened read-only. The using declarations dispose the stream and reader
            // when the method returns, after AsDataSet has already loaded every sheet into memory.
            using var stream = File.Open(arquivoDoExcel, FileMode.Open, FileAccess.Read);
            using var reader = ExcelReaderFactory.CreateReader(stream);
            var result = reader.AsDataSet();
            // Only the first sheet is returned, even when the workbook has several.
            return result.Tables[0];
        }

    }

    public sealed class TratadorDeErro
    {
        private TratadorDeErro() { }

        private static Lazy<TratadorDeErro> _instance = new Lazy<TratadorDeErro>(() => new TratadorDeErro());

        public static TratadorDeErro Instancia
        {
            get { return _instance.Value; }
        }

        /// <summary>
        /// Copied into each LogService as ApplicationDBVersion when RegistrarNoLog runs.
        /// </summary>
        public string VersaoBD { get; set; }

        public void Tratar(Exception exception)
        {
            DebugHelper.WriteLine(string.Format("TratadorDeErro.Instancia.Tratar():\n\n {0}", exception));
            // The exception is mapped to a user-facing message and title. Logging happens only
            // after ShowWarningMessage returns.
            var exceptionType = Shared.Exceptions.DBExceptionHandlerSingleton.GetExceptionType(exception);
            Shared.Services.CustomMessageBox.Instance.ShowWarningMessage(exceptionType.Message, exceptionType.Title);
            RegistrarNoLog(exception);
        }

        /// <summary>
        /// Usable without showing a message. It writes to ELLEVIO.log in the executable's folder,
        /// then to the audit.
        /// </summary>
        public void RegistrarNoLog(Exception exception)
        {
            var logger = new Shared.Exceptions.Log.LogService
            {
                ApplicationDBVersion = VersaoBD
            };
            // The log file sits in the executable's startup folder and is named ELLEVIO.log.
            logger.AddLogger(new Shared.Exceptions.Log.TextFileLogger { Filename = Path.Combine(System.Windows.Forms.Application.StartupPath, "ELLEVIO.log") });
            logger.LogException(exception);
            RegistrarAuditoria(exception);
        }

        /// <summary>
        /// Registrar o erro em BugRecord e depois salvar na auditoria
        /// </summary>
        /// <param name="exception"></param>
        private void RegistrarAuditoria(Exception exception)
        {
            try
            {
                // The bug record takes its database version from Preferencias, and the audit
                // record takes the user name and branch from the data layer variables. Any failure
                // here is swallowed, so error handling never throws a second exception.
                var bugRecord = Shared.Exceptions.Log.BugRecord.Create(exception, Business.Preferencias.Instancia.ParametroGeralVersaoBanco, "", "");
                var auditoria = Model.Sistema.RegistroAuditoria.Criar(Model.Sistema.TipoAuditoria.Erro, Dal.VariaveisSingleton.Instancia.UsuarioNome, Dal.VariaveisSingleton.Instancia.FilialId, "Erro", bugRecord.ToString());
                var controlador = new Business.Geral.ControladorAuditoria();
                controlador.Salvar(auditoria);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}

// Stand-in for ExcelDataReader.DataSet (not served): the AsDataSet extension, which reads every
// worksheet of an IExcelDataReader into a DataTable (columns Column0..ColumnN, every row as data).
using System;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            var resultado = new DataSet();
            reader.Reset();
            do
            {
                var tabela = new DataTable(string.IsNullOrEmpty(reader.Name) ? "Table" + resultado.Tables.Count : reader.Name);
                for (int i = 0; i < reader.FieldCount; i++)
                    tabela.Columns.Add("Column" + i, typeof(object));

                while (reader.Read())
                {
                    var valores = new object[tabela.Columns.Count];
                    for (int i = 0; i < valores.Length && i < reader.FieldCount; i++)
                        valores[i] = reader.GetValue(i) ?? DBNull.Value;
                    tabela.Rows.Add(valores);
                }

                resultado.Tables.Add(tabela);
            } while (reader.NextResult());

            return resultado;
        }
    }
}

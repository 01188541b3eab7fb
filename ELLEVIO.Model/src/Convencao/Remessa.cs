/*
 * Batch header with description, date, responsible person and print flag, holding RemessaItem
 * lines; Itens is not created here.
 */
using System;
using System.Collections.Generic;
namespace ELLEVIO.Model.Convencao
{
    public class Remessa
    {
        public int RemessaId { get; set; }
        public string Descricao { get; set; }
        public DateTime Data { get; set; }
        public string Responsavel { get; set; }
        public bool Impresso { get; set; }
        public IList<RemessaItem> Itens { get; set; }
    }
}

/*
 * Stores one tax-rate row for an NCM code: exception code, type, national, import, state and
 * municipal rates, state, validity start and end, key and version. It also supplies the label
 * audit records use for this entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Estoque
{
    public class NCM_IBPT : IEntidade
    {
        public int CodigoNCM { get; set; }
        public string Descricao { get; set; }
        public int ExNCMTIPI { get; set; }
        public TipoNCM_IBPT Tipo { get; set; }
        public decimal AliquotaNacional { get; set; }
        public decimal AliquotaImportacao { get; set; }
        public decimal AliquotaEstadual { get; set; }
        public decimal AliquotaMunicipal { get; set; }
        public string UF { get; set; }
        public DateTime VigenciaInicio { get; set; }

        public DateTime VigenciaFinal { get; set; }

        public string Chave { get; set; }

        public string Versao { get; set; }

        public string ObterNomeParaAuditoria() => "NCM";
    }
}

/*
 * Lists branches in a grid: the constructor declares the columns, Consultar supplies the rows from
 * ControladorFilial, and ObterId gives the key that CriarEditor passes to FormFilialNovo for the
 * chosen row. Unlike the other lists here, it passes false to the base and overrides no Excluir.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// Branches are never deleted (ControladorFilial refuses it), so this list has no Excluir.
    /// </summary>
    public class FormFilial : FormCadastroGrid<Filial>
    {
        public FormFilial() : base("Filiais", false)
        {
            Coluna("FilialId", "Código", 60, "{0:00}");
            Coluna("RazaoSocial", "Razão social", 320);
            Coluna("NomeFantasia", "Nome fantasia", 220);
            Coluna("CpfCnpj", "CPF/CNPJ", 130);
            // Municipio.Nome and Municipio.Estado are nested paths, so these cells read from each
            // branch's related Municipio.
            Coluna("Municipio.Nome", "Município", 200);
            Coluna("Municipio.Estado", "UF", 40);
            Coluna("Telefone", "Telefone", 110);
        }

        protected override IEnumerable<Filial> Consultar() => new ControladorFilial().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormFilialNovo(id, modo, this);

        protected override object ObterId(Filial item) => item.FilialId;
    }
}

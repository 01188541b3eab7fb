/*
 * Maintains bank accounts. The grid lists bank, agency, number, name, Filial and closed flag, and
 * FormContaBancariaNovo edits one, with the bank and the Filial picked from lists loaded by
 * CarregarDependenciasAsync. Accounts flagged Encerrada stay listed here, but the dialog that
 * settles a title leaves them out of its account choices.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormContaBancaria : FormCadastroFinanceiro<ContaBancaria>
    {
        public FormContaBancaria() : base("Contas bancárias", new ControladorContaBancaria())
        {
            Coluna("ContaId", "Código", 70, "{0:000}");
            // Bank code padded to three digits, so 33 shows as 033.
            Coluna("BancoId", "Banco", 60, "{0:000}");
            Coluna("Agencia", "Agência", 80);
            Coluna("Numero", "Número", 100);
            Coluna("Nome", "Nome", 250);
            Coluna("Filial.RazaoSocial", "Filial", 200);
            Coluna("Encerrada", "Encerrada", 70);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormContaBancariaNovo(id, modo, this);

        protected override object ObterId(ContaBancaria item) => item.ContaId;
    }

    public class FormContaBancariaNovo : FormRegistroNovo<ContaBancaria>
    {
        /// <summary>
        /// Bound to the Banco and Filial reference fields in the constructor and filled in place
        /// later, so they must stay these same instances.
        /// </summary>
        private readonly List<Banco> _bancos = new List<Banco>();
        private readonly List<Filial> _filiais = new List<Filial>();

        public FormContaBancariaNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Conta bancária", new ControladorContaBancaria(), "ContaId", 520)
        {
            Chave();
            Referencia("Banco", "Banco", _bancos, "BancoId", largura: 230);
            AoLado();
            // Filial is listed by its RazaoSocial, matching the grid column Filial.RazaoSocial.
            Referencia("Filial", "Filial", _filiais, "FilialId", "RazaoSocial", 234);
            Texto("Agencia", "Agência", 10, 230);
            AoLado();
            Texto("Numero", "Número", 20, 234);
            Texto("Nome", "Nome", 60);
            Texto("AgenciaFone", "Telefone da agência", 20, 230, obrigatorio: false);
            AoLado();
            Texto("AgenciaGerente", "Gerente", 40, 234, obrigatorio: false);
            Numero("LimiteCredito", "Limite de crédito");
            AoLado();
            Opcao("TipoContaLcdpr", "Tipo de conta (LCDPR)", 234);
            // The four PIX keys are separate optional fields of up to 60 characters each, so an
            // account may carry any of them or none.
            Texto("ChavePixDocumento", "Chave PIX (documento)", 60, 230, obrigatorio: false);
            AoLado();
            Texto("ChavePixCelular", "Chave PIX (celular)", 60, 234, obrigatorio: false);
            Texto("ChavePixEmail", "Chave PIX (e-mail)", 60, 230, obrigatorio: false);
            AoLado();
            Texto("ChavePixAleatoria", "Chave PIX (aleatória)", 60, 234, obrigatorio: false);
            Marcar("Encerrada", "Encerrada");
        }

        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                // Banks and Filial rows are queried in turn on one thread-pool thread; an
                // exception in either query surfaces through the awaited task.
                _bancos.AddRange(new ControladorBanco().Consultar().ToList());
                _filiais.AddRange(new ControladorFilial().Consultar().ToList());
            });
        }
    }
}

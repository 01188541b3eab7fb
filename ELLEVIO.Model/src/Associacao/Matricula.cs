using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Associacao
{
    /// <summary>
    /// Matricula enrolls a person for one fiscal year.
    /// </summary>
    public class Matricula : IEntidade
    {
        public int MatriculaId { get; set; }

        public Exercicio Exercicio { get; set; }

        /// <summary>
        /// Utilizado apenas para associado estudante.
        /// </summary>
        public int Semestre { get; set; }

        public Pessoa Pessoa { get; set; }
        public Instituicao Instituicao { get; set; }
        public Curso Curso { get; set; }
        public Categoria Categoria { get; set; }

        /// <summary>
        /// Data defaults to the local time at which the object was built, not the moment it is
        /// saved.
        /// </summary>
        public DateTime Data { get; set; } = DateTime.Now;

        /// <summary>
        /// Referência do mês de admissão do associado<br/>
        /// Dia zero (0) = não criar boleto do mês de admissão (já valendo a partir do dia primeiro do próximo mês).<br />
        /// Dia um (1) = criar boleto do mês referente (subtraindo daro primeiro o dia da cobrança. (Exemplo: Se o dia de vencimento do mês for 10, então ao admitir o associado no dia primeiro, o boleto deve valer a partir do dia 10.).<br />
        /// Se for dia maior que um, ignora o dia de vencimento do mês e cria o boleto do mês com o vencimento na data informada.
        /// </summary>
        public int PeriodoInicial { get; set; }

        /// <summary>
        /// Referência do mês de cancelamento do associado<br />
        /// Utilizar 99 na aplicação para cancelamento de residente que se formou (diferente de cancelamento por evasão, que utiliza a data do cancelamento). Essa constante utiliza 99 para gravar como NULL na base de dados
        /// </summary>
        public int PeriodoFinal { get; set; }

        /// <summary>
        /// Data do cancelamento ou formatura do associado (null)
        /// </summary>
        public DateTime? DataCancelamento { get; set; }

        /// <summary>
        /// Pessoa que responde pelo associado, sendo este menor de idade.
        /// </summary>
        public Pessoa Responsavel { get; set; }

        /// <summary>
        /// There is one state per month, and the month number lines up with the DiaVencimentoMesNN
        /// fields of Exercicio.
        /// </summary>
        public SituacaoMensalidade Mes01Situacao { get; set; }
        public SituacaoMensalidade Mes02Situacao { get; set; }
        public SituacaoMensalidade Mes03Situacao { get; set; }
        public SituacaoMensalidade Mes04Situacao { get; set; }
        public SituacaoMensalidade Mes05Situacao { get; set; }
        public SituacaoMensalidade Mes06Situacao { get; set; }
        public SituacaoMensalidade Mes07Situacao { get; set; }
        public SituacaoMensalidade Mes08Situacao { get; set; }
        public SituacaoMensalidade Mes09Situacao { get; set; }
        public SituacaoMensalidade Mes10Situacao { get; set; }
        public SituacaoMensalidade Mes11Situacao { get; set; }
        public SituacaoMensalidade Mes12Situacao { get; set; }

        public int ExercicioId { get; set; }
        public int PessoaId { get; set; }
        public int InstituicaoId { get; set; }
        public int CursoId { get; set; }
        public int CategoriaId { get; set; }
        /// <summary>
        /// ResponsavelId is nullable because a guardian is only set for minors.
        /// </summary>
        public int? ResponsavelId { get; set; }

        /// <summary>
        /// TRUE caso esteja ativo ou FALSE caso contrário
        /// </summary>
        public bool Ativa
        {
            // Ativa depends only on DataCancelamento. Setting PeriodoFinal without a date leaves
            // the enrolment active.
            get => !DataCancelamento.HasValue;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Matrícula";
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace ELLEVIO.Model.Convencao
{
  public class Culto
  {
    /// <summary>
    /// Gets or sets a código.
    /// </summary>
    public int Codigo { get; set; }

    /// <summary>
    /// Gets or sets a igreja.
    /// </summary>
    public int IgrejaId { get; set; }

    /// <summary>
    /// Gets or sets o nome culto.
    /// </summary>
    public string NomeCulto { get; set; }

    /// <summary>
    /// Gets or sets a data.
    /// </summary>
    public DateTime? Data { get; set; }

    /// <summary>
    /// Gets or sets a hora inicial.
    /// </summary>
    public string HoraInicial { get; set; }

    /// <summary>
    /// Gets or sets a hora final.
    /// </summary>
    public string HoraFinal { get; set; }

    /// <summary>
    /// Gets or sets o dirigente.
    /// </summary>
    public int DirigenteId { get; set; }

    /// <summary>
    /// Gets or sets o preletor.
    /// </summary>
    public string Preletor { get; set; }

    /// <summary>
    /// Gets or sets a hora inicio da prelecao.
    /// </summary>
    public string HoraInicioPrelecao { get; set; }

    /// <summary>
    /// Gets or sets a hora final da prelecao.
    /// </summary>
    public string HoraFinalPrelecao { get; set; }

    /// <summary>
    /// Gets or sets a quantidade de visitantes amigos.
    /// </summary>
    public int QuantidadeVisitantesAmigos { get; set; }

    /// <summary>
    /// Gets or sets a quantidade de visitantes crentes.
    /// </summary>
    public int QuantidadeVisitantesCrentes { get; set; }

    /// <summary>
    /// Gets or sets a quantidade de ofertas.
    /// </summary>
    public decimal QuantidadeOfertas { get; set; }

    /// <summary>
    /// Gets or sets the quantidade dizimos.
    /// </summary>
    public decimal QuantidadeDizimos { get; set; }

    /// <summary>
    /// Gets or sets a observação.
    /// </summary>
    public string Observacao { get; set; }

    #region Obreiros

    /// <summary>
    /// The list is immutable and is replaced on every change, so an enumeration taken earlier is
    /// not affected by later additions or removals.
    /// </summary>
    internal ImmutableList<CultoObreiro> ObreirosInterno { get; set; }

    /// <summary>
    /// Gets the obreiros.
    /// </summary>
    public IEnumerable<CultoObreiro> Obreiros
    {
      get
      {
        return ObreirosInterno.AsEnumerable();
      }
    }

    /// <summary>
    /// Adiciona um obreiro ao culto.
    /// </summary>
    /// <param name="membroId">
    /// O membro id.
    /// </param>
    /// <param name="hora">
    /// The hora do obreiro no culto.
    /// </param>
    public void AdicionarObreiro(int membroId, string hora)
    {
      // Zero or a negative id is rejected before delegating to the overload.
      if (membroId <= 0)
      {
        throw new ArgumentNullException("membroId");
      }

      // Registro 0 marks a worker that has not yet been stored.
      this.AdicionarObreiro(0, membroId, hora);
    }

    public void AdicionarObreiro(int registroId, int membroId, string hora)
    {
      if (membroId <= 0)
      {
        throw new ArgumentNullException("membroId");
      }

      // verifica se o membro já foi informado como obreiro
      var obreiroExistente = this.ObreirosInterno.Where(x => x.MembroId == membroId).FirstOrDefault();
      if (obreiroExistente != null)
      {
        throw new ArgumentOutOfRangeException("Obreiro já informado");
      }

      var item = new CultoObreiro { RegistroId = registroId, MembroId = membroId, Hora = hora };
      this.ObreirosInterno = this.ObreirosInterno.Add(item);
    }

    /// <summary>
    /// Remove um obreiro do culto.
    /// </summary>
    /// <param name="membroId">
    /// O membro id.
    /// </param>
    public void RemoverObreiro(int membroId)
    {
      // Removing a member who is not in the list does nothing.
      var obreiroParaRemover = this.ObreirosInterno.Where(x => x.MembroId == membroId).FirstOrDefault();
      if (obreiroParaRemover != null)
      {
        this.ObreirosInterno = this.ObreirosInterno.Remove(obreiroParaRemover);
      }
    }

    #endregion Obreiros

    #region Conversões

    internal ImmutableList<CultoConversao> ConversoesInterno { get; set; }

    /// <summary>
    /// Gets the conversoes.
    /// </summary>
    public IEnumerable<CultoConversao> Conversoes
    {
      get
      {
        return ConversoesInterno.AsEnumerable();
      }
    }

    /// <summary>
    /// Adiciona uma conversão ao culto.
    /// </summary>
    /// <param name="nome">
    /// O nome.
    /// </param>
    /// <param name="endereco">
    /// O endereco.
    /// </param>
    /// <param name="bairro">
    /// The bairro.
    /// </param>
    /// <param name="telefone">
    /// The telefone.
    /// </param>
    public void AdicionarConversao(string nome, string endereco, string bairro, string telefone)
    {
      this.AdicionarConversao(0, nome, endereco, bairro, telefone);
    }

    /// <summary>
    /// No duplicate check is made, so the same person can be added twice.
    /// </summary>
    public void AdicionarConversao(int registroId, string nome, string endereco, string bairro, string telefone)
    {
      var conversao = new CultoConversao
                      {
                        RegistroId = registroId,
                        Nome = nome,
                        Endereco = endereco,
                        Bairro = bairro,
                        Telefone = telefone
                      };

      ConversoesInterno = ConversoesInterno.Add(conversao);
    }

    /// <summary>
    /// Remove uma conversão do culto.
    /// </summary>
    /// <param name="conversao">
    /// The conversao para remover.
    /// </param>
    public void RemoverConversao(CultoConversao conversao)
    {
      // Removal uses the default equality of CultoConversao, which is reference equality because
      // it overrides nothing. An equal-looking copy is not removed.
      ConversoesInterno = ConversoesInterno.Remove(conversao);
    }

    #endregion Conversões

    /// <summary>
    /// Both lists start empty rather than null, so Obreiros, Conversoes and the add methods work on
    /// a new instance.
    /// </summary>
    public Culto()
    {
      this.ObreirosInterno = ImmutableList<CultoObreiro>.Empty;
      this.ConversoesInterno = ImmutableList<CultoConversao>.Empty;
    }
  }
}

/*
 * Turns the stored persons, sorted by RazaoSocial, into a list of PessoaDto objects with a
 * formatted CPF/CNPJ.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Cadastros.Dto;
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;

namespace ELLEVIO.Business.Cadastros
{
    public class ControladorPessoaDto : IControladorDto<PessoaDto>
    {
        public IQueryable<PessoaDto> Consultar()
        {
            var pessoas = EllevioContext.Default().Pessoas
                .Include(p => p.Municipio)
                .OrderBy(p => p.RazaoSocial);

            // ToList runs the query here and fetches only six fields, Municipio among them. The
            // formatting below then happens in memory, not in the database query.
            var pessoasDto = pessoas.Select(s => new { s.PessoaId, s.Tipo, s.RazaoSocial, s.NomeFantasia, s.Municipio, s.CpfCnpj }).ToList();

            var listaDto = new List<PessoaDto>();

            foreach (var pessoa in pessoasDto)
            {
                var pessoaDtoItem = new PessoaDto();

                pessoaDtoItem.PessoaId = pessoa.PessoaId;
                pessoaDtoItem.Tipo = pessoa.Tipo;
                pessoaDtoItem.RazaoSocial = pessoa.RazaoSocial;
                pessoaDtoItem.NomeFantasia = pessoa.NomeFantasia;
                pessoaDtoItem.Municipio = pessoa.Municipio;
                // Only CpfCnpj is transformed. Every other field is copied unchanged.
                pessoaDtoItem.CpfCnpj = pessoa.CpfCnpj.FormatarCPFOuCNPJ();

                listaDto.Add(pessoaDtoItem);

            };

            // The result is an in-memory queryable, so a caller's further filters do not reach the
            // database.
            return listaDto.AsQueryable();
        }
    }
}

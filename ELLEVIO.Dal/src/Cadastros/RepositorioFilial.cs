/*
 * Loads every branch (filial) with its municipality in one joined query and maps each row by
 * column name into a Filial with a nested Municipio. The connection, command and reader are each
 * disposed by their using blocks, and the list is returned only after the reader is exhausted.
 * Core columns are read first and must all be present. A later group of columns is read inside a
 * guarded block, so a failure there leaves those properties at their defaults without dropping the
 * branch.
 */
using System;
using System.Collections.Generic;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model;

namespace ELLEVIO.Dal.Cadastros {
    public class RepositorioFilial {
        public IList<Filial> Consultar() {
            using (var conn = DbConnectionFactory.Create()) {
                using (var command = conn.CreateCommand()) {
                    command.Connection = conn;

                    // The inner join leaves out any branch whose MunicipioId has no matching
                    // municipality, so the result can hold fewer rows than cad_filial.
                    command.CommandText = "SELECT f.*, m.* FROM cad_filial f JOIN cad_municipio m ON m.MunicipioId = f.MunicipioId";

                    using (var dr = command.ExecuteReader()) {
                        var retorno = new List<Filial>();

                        while (dr.Read()) {
                            var item = new Filial();
                            item.FilialId = dr["FilialId"].ToInt();
                            // Only the exact value "F" maps to Fisica; any other value becomes
                            // Juridica, including a NULL column, since DBNull.ToString() gives an
                            // empty string.
                            item.Tipo = dr["Tipo"].ToString().Equals("F") ? TipoPessoa.Fisica : TipoPessoa.Juridica;
                            item.RazaoSocial = dr["RazaoSocial"].ToString();
                            item.NomeFantasia = dr["NomeFantasia"].ToString();
                            item.Endereco = dr["Endereco"].ToStringOrEmpty();
                            item.Numero = dr["Numero"].ToStringOrEmpty();
                            item.Complemento = dr["Complemento"].ToStringOrEmpty();
                            item.Bairro = dr["Bairro"].ToStringOrEmpty();
                            item.MunicipioId = dr["MunicipioId"].ToInt();
                            item.Municipio = new Municipio();
                            // The same MunicipioId column fills both the branch's foreign key and
                            // the nested Municipio, so the two always agree for rows from this
                            // query.
                            item.Municipio.MunicipioId = dr["MunicipioId"].ToInt();
                            item.Municipio.Nome = dr["Nome"].ToString();
                            item.Municipio.Estado = dr["Estado"].ToString();
                            item.Municipio.CodigoIBGE = dr["CodigoIBGE"].ToStringOrEmpty();
                            item.Municipio.CepPadrao = dr["CepPadrao"].ToStringOrEmpty();
                            item.Cep = dr["Cep"].ToStringOrEmpty();
                            item.CpfCnpj = dr["CpfCnpj"].ToStringOrEmpty();
                            item.Rg = dr["Rg"].ToStringOrEmpty();
                            item.RgOrgaoEmissor = dr["RgOrgaoEmissor"].ToStringOrEmpty();
                            item.RgDataEmissao = dr["RgDataEmissao"].ToDateTimeOrNull();
                            item.InscricaoEstadual = dr["InscricaoEstadual"].ToStringOrEmpty();
                            item.Telefone = dr["Telefone"].ToStringOrEmpty();
                            item.Fax = dr["Fax"].ToStringOrEmpty();
                            item.Celular = dr["Celular"].ToStringOrEmpty();
                            item.Email = dr["Email"].ToStringOrEmpty();
                            item.Website = dr["Website"].ToStringOrEmpty();
                            item.JucegRegistro = dr["JucegRegistro"].ToStringOrEmpty();
                            item.JucegData = dr["JucegData"].ToDateTimeOrNull();
                            // Column names here differ from the property names (TitularNome to
                            // Titular, ContadorNome to Contador, PlanoContaGraus to PlanoGraus),
                            // so renaming either side must keep this mapping.
                            item.Titular = dr["TitularNome"].ToStringOrEmpty();
                            item.TitularCpf = dr["TitularCpf"].ToStringOrEmpty();
                            item.TitularCargo = dr["TitularCargo"].ToStringOrEmpty();
                            item.Contador = dr["ContadorNome"].ToStringOrEmpty();
                            item.ContadorCpf = dr["ContadorCpf"].ToStringOrEmpty();
                            item.ContadorCrc = dr["ContadorCrc"].ToStringOrEmpty();
                            item.ContadorEmail = dr["ContadorEmail"].ToStringOrEmpty();
                            item.ContadorFone = dr["ContadorFone"].ToStringOrEmpty();
                            item.PlanoGraus = dr["PlanoContaGraus"].ToIntOrZero();
                            item.PlanoGrau1 = dr["PlanoContaGrau1"].ToIntOrZero();
                            item.PlanoGrau2 = dr["PlanoContaGrau2"].ToIntOrZero();
                            item.PlanoGrau3 = dr["PlanoContaGrau3"].ToIntOrZero();
                            item.PlanoGrau4 = dr["PlanoContaGrau4"].ToIntOrZero();
                            item.PlanoGrau5 = dr["PlanoContaGrau5"].ToIntOrZero();
                            item.InscricaoMunicipal = dr["InscricaoMunicipal"].ToStringOrEmpty();

                            // The reads in this block stop at the first one that throws, for
                            // example on a missing column or on a DBNull in Logotipo or
                            // ExibirLogotipoNoRecibo, whose direct casts fail on DBNull. The
                            // assignments after that point keep their default values, and the item
                            // is still added.
                            try {
                                // Flags stored as integers count as true only when equal to 1;
                                // values such as 0, 2 or -1 all give false.
                                item.EntregaLCDPR = dr["EntregaLCDPR"].ToInt() == 1;
                                item.EntregaECD = dr["EntregaECD"].ToInt() == 1;
                                item.UsarIntegracaoContabil = dr["UsarIntegracaoContabil"].ToInt() == 1;
                                item.DataInicioIntegracaoContabil = dr["DataInicioIntegracaoContabil"].ToDateTimeOrNull();
                                item.Logotipo = (byte[])dr["Logotipo"];
                                item.ExibirLogotipoNoRecibo = (bool)dr["ExibirLogotipoNoRecibo"];
                            } catch { }
                            retorno.Add(item);
                        }
                        return retorno;
                    }
                }
            }
        }
    }
}

-- Financeiro
CREATE TABLE fin_baixa (
  BaixaId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  Juros decimal(18,2) NOT NULL DEFAULT 0,
  Descontos decimal(18,2) NOT NULL DEFAULT 0,
  ModoIntegracao int NOT NULL DEFAULT 0,
  AuditoriaUsuarioInclusao int,
  AuditoriaDataInclusao datetime,
  TituloId int NOT NULL DEFAULT 0,
  PRIMARY KEY (BaixaId)
);
CREATE TABLE fin_banco (
  BancoId int NOT NULL,
  Nome varchar(255),
  PRIMARY KEY (BancoId)
);
CREATE TABLE fin_boleto (
  BoletoId int NOT NULL,
  NossoNumero varchar(255),
  NumeroDocumento varchar(255),
  SacadoTipo varchar(255),
  SacadoCpfCnpj varchar(255),
  SacadoNome varchar(255),
  SacadoEndereco varchar(255),
  SacadoBairro varchar(255),
  SacadoCep varchar(255),
  SacadoCidade varchar(255),
  SacadoUF varchar(255),
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  ValorLiquidacao decimal(18,2) NOT NULL DEFAULT 0,
  ValorTarifa decimal(18,2) NOT NULL DEFAULT 0,
  DataVencimento datetime NOT NULL,
  DataLimiteDesconto datetime,
  ValorDesconto decimal(18,2) NOT NULL DEFAULT 0,
  ValorMultaPorAtraso decimal(18,2) NOT NULL DEFAULT 0,
  ValorJurosAoDia decimal(18,2) NOT NULL DEFAULT 0,
  ProtestarAposXDias int NOT NULL DEFAULT 0,
  DataLiquidacao datetime,
  Situacao int NOT NULL DEFAULT 0,
  CarteiraId int NOT NULL DEFAULT 0,
  Origem int NOT NULL DEFAULT 0,
  TituloId int,
  RemessaId int,
  PRIMARY KEY (BoletoId)
);
CREATE TABLE fin_carteira (
  CarteiraId int NOT NULL AUTO_INCREMENT,
  CedenteTipo varchar(255),
  CedenteCpfCnpj varchar(255),
  CedenteNome varchar(255),
  CedenteEndereco varchar(255),
  CedenteBairro varchar(255),
  CedenteCep varchar(255),
  CedenteCodigoBanco int NOT NULL DEFAULT 0,
  CedenteConvenio varchar(255),
  CedenteDigitoConvenio int NOT NULL DEFAULT 0,
  CedenteContaBancariaAgencia varchar(255),
  CedenteContaBancariaDigitoAgencia varchar(255),
  CedenteContaBancariaNumero varchar(255),
  CedenteContaBancariaDigitoConta varchar(255),
  CedenteNumeroCarteira varchar(255),
  CedenteModalidadeCarteira varchar(255),
  CedenteTipoDocumento varchar(255),
  MunicipioId int NOT NULL DEFAULT 0,
  ContaBancariaId int NOT NULL DEFAULT 0,
  HistoricoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (CarteiraId)
);
CREATE TABLE fin_centro_custo (
  CentroCustoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (CentroCustoId)
);
CREATE TABLE fin_centro_resultado (
  CentroResultadoId int NOT NULL AUTO_INCREMENT,
  Identificador varchar(255),
  Nome varchar(255),
  ValorContrato decimal(18,2) NOT NULL DEFAULT 0,
  Orcamento decimal(18,2) NOT NULL DEFAULT 0,
  Encerrado tinyint(1) NOT NULL DEFAULT 0,
  Anotacoes text,
  GrupoResultadoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (CentroResultadoId)
);
CREATE TABLE fin_cheque_modelo (
  ModeloId int NOT NULL AUTO_INCREMENT,
  BancoId int NOT NULL DEFAULT 0,
  Nome varchar(255),
  LinhasPorPolegada int NOT NULL DEFAULT 0,
  NumeroLinhaValor int NOT NULL DEFAULT 0,
  NumeroLinhaExtenso1 int NOT NULL DEFAULT 0,
  NumeroLinhaExtenso2 int NOT NULL DEFAULT 0,
  NumeroLinhaNominal int NOT NULL DEFAULT 0,
  NumeroLinhaCidadeData int NOT NULL DEFAULT 0,
  NumeroLinhaPreDatado int NOT NULL DEFAULT 0,
  LinhasEntreCheques int NOT NULL DEFAULT 0,
  ColunaValor int NOT NULL DEFAULT 0,
  ColunaExtenso1 int NOT NULL DEFAULT 0,
  ColunaExtenso2 int NOT NULL DEFAULT 0,
  ColunaNominal int NOT NULL DEFAULT 0,
  ColunaCidade int NOT NULL DEFAULT 0,
  ColunaDia int NOT NULL DEFAULT 0,
  ColunaMes int NOT NULL DEFAULT 0,
  ColunaAno int NOT NULL DEFAULT 0,
  ColunaPreDatado int NOT NULL DEFAULT 0,
  ImprimirParaArquivo tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (ModeloId)
);
CREATE TABLE fin_conta_bancaria (
  ContaBancariaId int NOT NULL AUTO_INCREMENT,
  Agencia varchar(255),
  Numero varchar(255),
  Nome varchar(255),
  ChavePixDocumento varchar(255),
  ChavePixCelular varchar(255),
  ChavePixEmail varchar(255),
  ChavePixAleatoria varchar(255),
  AgenciaFone varchar(255),
  AgenciaGerente varchar(255),
  LimiteCredito decimal(18,2) NOT NULL DEFAULT 0,
  TipoContaLcdpr int NOT NULL DEFAULT 0,
  Encerrada tinyint(1) NOT NULL DEFAULT 0,
  BancoId int NOT NULL DEFAULT 0,
  FilialId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ContaBancariaId)
);
CREATE TABLE fin_documento (
  DocumentoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  TipoDocumentoLcdpr int NOT NULL DEFAULT 0,
  PRIMARY KEY (DocumentoId)
);
CREATE TABLE fin_fechamento_caixa (
  Data datetime NOT NULL,
  FilialId int NOT NULL DEFAULT 0,
  Bloqueado tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (Data)
);
CREATE TABLE fin_fonte_receita (
  FonteReceitaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (FonteReceitaId)
);
CREATE TABLE fin_grupo_resultado (
  GrupoResultadoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (GrupoResultadoId)
);
CREATE TABLE fin_historico (
  HistoricoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  ChequeEmitido tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (HistoricoId)
);
CREATE TABLE fin_lancamento_bancario (
  LancamentoId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  DataConciliado datetime,
  Documento varchar(255),
  Complemento text,
  Favorecido varchar(255),
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  DataPreDatado datetime,
  IdRepasseStripe varchar(255),
  IdPagamentoStripe varchar(255),
  AuditoriaUsuarioInclusao int,
  AuditoriaDataInclusao datetime,
  AuditoriaUsuarioAlteracao int,
  AuditoriaDataAlteracao datetime,
  ContaBancariaId int NOT NULL DEFAULT 0,
  HistoricoId int NOT NULL DEFAULT 0,
  Sinal varchar(255),
  PRIMARY KEY (LancamentoId)
);
CREATE TABLE fin_movimento_custo (
  Id int NOT NULL AUTO_INCREMENT,
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  TituloId int NOT NULL DEFAULT 0,
  ContaId int NOT NULL DEFAULT 0,
  CentroResultadoId int,
  SafraId int,
  PRIMARY KEY (Id)
);
CREATE TABLE fin_pagamento (
  BaixaId int NOT NULL,
  LancamentoId int NOT NULL,
  PRIMARY KEY (BaixaId, LancamentoId)
);
CREATE TABLE fin_plano_conta (
  ContaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  Ativo tinyint(1) NOT NULL DEFAULT 0,
  IgnorarValoresAoAcumular tinyint(1) NOT NULL DEFAULT 0,
  TituloConta varchar(255),
  PosicaoConta int NOT NULL DEFAULT 0,
  SetorId int NOT NULL DEFAULT 0,
  FonteReceitaId int,
  CentroCustoId int,
  Nivel1Id int,
  Nivel2Id int,
  Nivel3Id int,
  Nivel4Id int,
  AgrupadorId int,
  Sinal varchar(255),
  PRIMARY KEY (ContaId)
);
CREATE TABLE fin_plano_conta_agrupador (
  AgrupadorId int NOT NULL AUTO_INCREMENT,
  Titulo varchar(255),
  AgruparPorPessoa tinyint(1) NOT NULL DEFAULT 0,
  Posicao int NOT NULL DEFAULT 0,
  PRIMARY KEY (AgrupadorId)
);
CREATE TABLE fin_recibo (
  ReciboId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  BeneficiarioNome varchar(255),
  BeneficiarioEndereco varchar(255),
  BeneficiarioDocumento varchar(255),
  Data datetime NOT NULL,
  PagadorNome varchar(255),
  PagadorEndereco varchar(255),
  PagadorDocumento varchar(255),
  Historico text,
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (ReciboId)
);
CREATE TABLE fin_remessa (
  RemessaId int NOT NULL,
  CarteiraId int NOT NULL DEFAULT 0,
  ConteudoArquivo text,
  Situacao varchar(255),
  PRIMARY KEY (RemessaId, CarteiraId)
);
CREATE TABLE fin_setor (
  SetorId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (SetorId)
);
CREATE TABLE fin_situacao_caixa (
  Data datetime NOT NULL,
  FilialId int NOT NULL,
  Bloqueado tinyint(1) NOT NULL DEFAULT 0,
  UsuarioOperacao varchar(255),
  DataOperacao datetime NOT NULL,
  PRIMARY KEY (Data, FilialId)
);
CREATE TABLE fin_subnivel1 (
  NivelId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (NivelId)
);
CREATE TABLE fin_subnivel2 (
  NivelId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (NivelId)
);
CREATE TABLE fin_subnivel3 (
  NivelId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (NivelId)
);
CREATE TABLE fin_subnivel4 (
  NivelId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (NivelId)
);
CREATE TABLE fin_titulo (
  TituloId int NOT NULL AUTO_INCREMENT,
  NotaFiscal text,
  NumeroTitulo varchar(255),
  Parcela int NOT NULL DEFAULT 0,
  Parcelas int NOT NULL DEFAULT 0,
  DataEmissao datetime NOT NULL,
  Historico text,
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  DataVencimento datetime NOT NULL,
  IdRepasseStripe varchar(255),
  IdPagamentoStripe varchar(255),
  AuditoriaUsuarioInclusao int,
  AuditoriaDataInclusao datetime,
  AuditoriaUsuarioAlteracao int,
  AuditoriaDataAlteracao datetime,
  FilialId int NOT NULL DEFAULT 0,
  PessoaId int NOT NULL DEFAULT 0,
  DocumentoId int NOT NULL DEFAULT 0,
  DestinatarioId int,
  ClassificacaoContabilId int,
  ImovelId int,
  Classificacao varchar(255),
  Situacao varchar(255),
  CodigoDeBarra varchar(255),
  PRIMARY KEY (TituloId)
);
CREATE TABLE rad_contrato (
  ContratoId int NOT NULL AUTO_INCREMENT,
  NumeroContrato int NOT NULL DEFAULT 0,
  Data datetime NOT NULL,
  DataVigenciaInicial datetime NOT NULL,
  DataVigenciaFinal datetime NOT NULL,
  Produto varchar(255),
  Material int NOT NULL DEFAULT 0,
  Duracao int NOT NULL DEFAULT 0,
  Horario varchar(255),
  Posicao int NOT NULL DEFAULT 0,
  Patrocinio varchar(255),
  QuantidadeInsercoesTotal int NOT NULL DEFAULT 0,
  QuantidadeInsercoesPorDia int NOT NULL DEFAULT 0,
  ValorPorInsercao decimal(18,2) NOT NULL DEFAULT 0,
  ValorDoContrato decimal(18,2) NOT NULL DEFAULT 0,
  FormaDePagamento int NOT NULL DEFAULT 0,
  FinanceiroParcelas int NOT NULL DEFAULT 0,
  FinanceiroIntervalo int NOT NULL DEFAULT 0,
  FinanceiroDataVencimento datetime,
  FinanceiroParcelasGeradas tinyint(1) NOT NULL DEFAULT 0,
  FilialId int NOT NULL DEFAULT 0,
  PessoaId int NOT NULL DEFAULT 0,
  VendedorId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ContratoId)
);

-- Contabilidade
CREATE TABLE ctb_baixa (
  BaixaId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  Motivo text,
  PatrimonioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (BaixaId)
);
CREATE TABLE ctb_classificacao (
  ClassificacaoContabilId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  Numero int NOT NULL DEFAULT 0,
  Descricao text,
  Tipo varchar(255),
  ContaParaCreditarId int NOT NULL DEFAULT 0,
  ContaParaDebitarId int NOT NULL DEFAULT 0,
  HistoricoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ClassificacaoContabilId)
);
CREATE TABLE ctb_conta_contabil (
  ContaContabilId int NOT NULL AUTO_INCREMENT,
  CodigoConta varchar(255),
  Grau int NOT NULL DEFAULT 0,
  Codred varchar(255),
  Titulo varchar(255),
  Sinal varchar(255),
  TipoLancamentoLcdpr int NOT NULL DEFAULT 0,
  HabilitaLcdpr tinyint(1) NOT NULL DEFAULT 0,
  FilialId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ContaContabilId)
);
CREATE TABLE ctb_depreciacao (
  DepreciacaoId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  ValorIndice decimal(18,4) NOT NULL DEFAULT 0,
  PatrimonioId int NOT NULL DEFAULT 0,
  IndiceId int NOT NULL DEFAULT 0,
  PRIMARY KEY (DepreciacaoId)
);
CREATE TABLE ctb_diario (
  LancamentoId int NOT NULL AUTO_INCREMENT,
  Numero int NOT NULL DEFAULT 0,
  Data datetime NOT NULL,
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  Sinal varchar(255),
  Complemento text,
  Fechamento varchar(255),
  Patrimonio varchar(255),
  TipoDocumento int,
  NumeroDocumento varchar(255),
  ChaveImportacaoElmeza varchar(255),
  ParticipanteId int,
  ContaContabilId int NOT NULL DEFAULT 0,
  HistoricoId int NOT NULL DEFAULT 0,
  FilialId int NOT NULL DEFAULT 0,
  FormaPagamentoRecebimento int,
  TipoLancamento int,
  ImovelId int,
  ContaBancariaId int,
  PRIMARY KEY (LancamentoId)
);
CREATE TABLE ctb_grupo (
  GrupoId int NOT NULL AUTO_INCREMENT,
  CodigoGrupo int NOT NULL DEFAULT 0,
  FilialId int NOT NULL DEFAULT 0,
  Descricao text,
  TaxaDepreciacao decimal(18,4) NOT NULL DEFAULT 0,
  CodigoContaPatrimonio int NOT NULL DEFAULT 0,
  CodigoContaDepreciacao int NOT NULL DEFAULT 0,
  PRIMARY KEY (GrupoId)
);
CREATE TABLE ctb_historico (
  HistoricoId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  Numero int NOT NULL DEFAULT 0,
  Descricao text,
  PRIMARY KEY (HistoricoId)
);
CREATE TABLE ctb_indice (
  IndiceId int NOT NULL AUTO_INCREMENT,
  Descricao text,
  PRIMARY KEY (IndiceId)
);
CREATE TABLE ctb_indice_valor (
  LancamentoId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  IndiceId int NOT NULL DEFAULT 0,
  PRIMARY KEY (LancamentoId)
);
CREATE TABLE ctb_lcdpr_demonstrativo (
  DemonstrativoId int NOT NULL AUTO_INCREMENT,
  FormaPagamentoRecebimento int NOT NULL DEFAULT 0,
  Data datetime NOT NULL,
  TipoDocumento int NOT NULL DEFAULT 0,
  NumeroDocumento varchar(255),
  Historico text,
  TipoLancamento int NOT NULL DEFAULT 0,
  ValorEntrada decimal(18,2) NOT NULL DEFAULT 0,
  ValorSaida decimal(18,2) NOT NULL DEFAULT 0,
  ImovelId int NOT NULL DEFAULT 0,
  ContaBancariaId int,
  ParticipanteId int NOT NULL DEFAULT 0,
  LancamentoId int,
  PRIMARY KEY (DemonstrativoId)
);
CREATE TABLE ctb_lcdpr_imovel (
  ImovelId int NOT NULL AUTO_INCREMENT,
  CAFIR varchar(255),
  CAEPF varchar(255),
  InscricaoEstadual varchar(255),
  Nome varchar(255),
  Endereco varchar(255),
  Numero varchar(255),
  Complemento text,
  Bairro varchar(255),
  Cep varchar(255),
  TipoExploracao int NOT NULL DEFAULT 0,
  PercentualParticipacao decimal(18,4) NOT NULL DEFAULT 0,
  FilialId int NOT NULL DEFAULT 0,
  PaisId int NOT NULL DEFAULT 0,
  MoedaId int NOT NULL DEFAULT 0,
  MunicipioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ImovelId)
);
CREATE TABLE ctb_lcdpr_terceiro (
  TerceiroId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  CpfCnpj varchar(255),
  Tipo int NOT NULL DEFAULT 0,
  Percentual decimal(18,4) NOT NULL DEFAULT 0,
  ImovelId int NOT NULL DEFAULT 0,
  PRIMARY KEY (TerceiroId)
);
CREATE TABLE ctb_partida (
  PartidaId int NOT NULL AUTO_INCREMENT,
  LancamentoDebitoId int NOT NULL DEFAULT 0,
  LancamentoCreditoId int NOT NULL DEFAULT 0,
  BaixaId int,
  PRIMARY KEY (PartidaId)
);
CREATE TABLE ctb_patrimonio (
  PatrimonioId int NOT NULL AUTO_INCREMENT,
  CodigoPatrimonio int NOT NULL DEFAULT 0,
  Descricao text,
  DataAquisicao datetime NOT NULL,
  DataCadastro datetime NOT NULL,
  ValorAquisicaoMoeda decimal(18,2) NOT NULL DEFAULT 0,
  ValorAquisicaoIndice decimal(18,4) NOT NULL DEFAULT 0,
  ValorDepreciacaoAnteriorIndice decimal(18,4) NOT NULL DEFAULT 0,
  ValorDepreciacaoAnteriorMoeda decimal(18,2) NOT NULL DEFAULT 0,
  GrupoId int NOT NULL DEFAULT 0,
  PessoaId int NOT NULL DEFAULT 0,
  IndiceId int NOT NULL DEFAULT 0,
  PRIMARY KEY (PatrimonioId)
);
CREATE TABLE ctb_relacao_conta_bancaria_plano_conta (
  RelacaoId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  ContaBancariaId int NOT NULL DEFAULT 0,
  ContaContabilId int NOT NULL DEFAULT 0,
  PRIMARY KEY (RelacaoId)
);
CREATE TABLE ctb_relacao_elmeza (
  RelacaoId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  GrupoId int NOT NULL DEFAULT 0,
  OrigemId int NOT NULL DEFAULT 0,
  DescricaoOrigem text,
  Tipo varchar(255),
  ContaParaCreditarId int NOT NULL DEFAULT 0,
  ContaParaDebitarId int NOT NULL DEFAULT 0,
  HistoricoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (RelacaoId)
);
CREATE TABLE ctb_relacao_pessoa_participante (
  RelacaoId int NOT NULL AUTO_INCREMENT,
  PessoaId int NOT NULL DEFAULT 0,
  ParticipanteId int NOT NULL DEFAULT 0,
  FilialId int NOT NULL DEFAULT 0,
  PRIMARY KEY (RelacaoId)
);

UPDATE sis_configuracao SET ValorTexto = '2' WHERE Chave = 'VersaoBanco';
INSERT INTO sis_configuracao (Chave, ValorTexto) SELECT 'VersaoBanco', '2' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM sis_configuracao WHERE Chave = 'VersaoBanco');

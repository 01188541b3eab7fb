-- Estoque
CREATE TABLE est_categoria (
  CategoriaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (CategoriaId)
);
CREATE TABLE est_conversao_unidade_medida (
  ID int NOT NULL AUTO_INCREMENT,
  Operacao int NOT NULL DEFAULT 0,
  Valor decimal(18,2) NOT NULL DEFAULT 0,
  UnidadeEntradaId int NOT NULL DEFAULT 0,
  UnidadeSaidaId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ID)
);
CREATE TABLE est_cor (
  CorId int NOT NULL AUTO_INCREMENT,
  Descricao text,
  PRIMARY KEY (CorId)
);
CREATE TABLE est_custo_medio (
  FilialId int NOT NULL,
  ProdutoId int NOT NULL,
  Data datetime NOT NULL,
  Valor decimal(18,4) NOT NULL DEFAULT 0,
  PRIMARY KEY (FilialId, ProdutoId, Data)
);
CREATE TABLE est_deposito (
  DepositoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  FilialId int NOT NULL DEFAULT 0,
  PRIMARY KEY (DepositoId)
);
CREATE TABLE est_grade_produto (
  GradeProdutoId int NOT NULL AUTO_INCREMENT,
  CodigoGrade varchar(255),
  ProdutoId int NOT NULL DEFAULT 0,
  CorId int NOT NULL DEFAULT 0,
  TamanhoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (GradeProdutoId)
);
CREATE TABLE est_marca (
  MarcaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (MarcaId)
);
CREATE TABLE est_movimento (
  MovimentoId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  Tipo int NOT NULL DEFAULT 0,
  DataEmissao datetime NOT NULL,
  NumeroNota text,
  BaseCalculoICMS decimal(18,2) NOT NULL DEFAULT 0,
  ValorICMS decimal(18,2) NOT NULL DEFAULT 0,
  BaseCalculoICMSSubstituicao decimal(18,2) NOT NULL DEFAULT 0,
  ValorICMSSubstituicao decimal(18,2) NOT NULL DEFAULT 0,
  ValorTotalProdutos decimal(18,2) NOT NULL DEFAULT 0,
  ValorFrete decimal(18,2) NOT NULL DEFAULT 0,
  ValorSeguro decimal(18,2) NOT NULL DEFAULT 0,
  Descontos decimal(18,2) NOT NULL DEFAULT 0,
  OutrasDespesasAcessorias decimal(18,2) NOT NULL DEFAULT 0,
  ValorTotalIPI decimal(18,2) NOT NULL DEFAULT 0,
  ValorTotalNota decimal(18,2) NOT NULL DEFAULT 0,
  Observacoes text,
  PessoaId int NOT NULL DEFAULT 0,
  DepositoOrigemId int,
  DepositoDestinoId int,
  PedidoOrigemId int,
  PRIMARY KEY (MovimentoId)
);
CREATE TABLE est_movimento_item (
  MovimentoItemId int NOT NULL AUTO_INCREMENT,
  Quantidade decimal(18,4) NOT NULL DEFAULT 0,
  ValorUnitario decimal(18,4) NOT NULL DEFAULT 0,
  BaseCalculoICMS decimal(18,2) NOT NULL DEFAULT 0,
  ValorICMS decimal(18,2) NOT NULL DEFAULT 0,
  ValorIPI decimal(18,2) NOT NULL DEFAULT 0,
  ValorDesconto decimal(18,2) NOT NULL DEFAULT 0,
  ValorTotal decimal(18,2) NOT NULL DEFAULT 0,
  MovimentoId int NOT NULL DEFAULT 0,
  ProdutoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (MovimentoItemId)
);
CREATE TABLE est_ncm_ibpt (
  CodigoNCM int NOT NULL,
  Descricao text,
  ExNCMTIPI int NOT NULL DEFAULT 0,
  Tipo int NOT NULL DEFAULT 0,
  AliquotaNacional decimal(18,4) NOT NULL DEFAULT 0,
  AliquotaImportacao decimal(18,4) NOT NULL DEFAULT 0,
  AliquotaEstadual decimal(18,4) NOT NULL DEFAULT 0,
  AliquotaMunicipal decimal(18,4) NOT NULL DEFAULT 0,
  UF varchar(255),
  VigenciaInicio datetime NOT NULL,
  VigenciaFinal datetime NOT NULL,
  Chave varchar(255),
  Versao varchar(255),
  PRIMARY KEY (CodigoNCM)
);
CREATE TABLE est_produto (
  ProdutoId int NOT NULL AUTO_INCREMENT,
  CodigoInterno varchar(255),
  Tipo int NOT NULL DEFAULT 0,
  Ativo tinyint(1) NOT NULL DEFAULT 0,
  Descricao text,
  EAN_GTIN varchar(255),
  Localizacao varchar(255),
  PesoBruto decimal(18,4) NOT NULL DEFAULT 0,
  PesoLiquido decimal(18,4) NOT NULL DEFAULT 0,
  Altura decimal(18,2) NOT NULL DEFAULT 0,
  Largura decimal(18,2) NOT NULL DEFAULT 0,
  Profundidade decimal(18,2) NOT NULL DEFAULT 0,
  Validade int NOT NULL DEFAULT 0,
  EstoqueMinimo decimal(18,2) NOT NULL DEFAULT 0,
  EstoqueMaximo decimal(18,2) NOT NULL DEFAULT 0,
  PermiteFracionamento tinyint(1) NOT NULL DEFAULT 0,
  PermiteEstoqueNegativo tinyint(1) NOT NULL DEFAULT 0,
  DataUltimoPrecoCompra datetime,
  PrecoDeCompra decimal(18,2) NOT NULL DEFAULT 0,
  PrecoCusto decimal(18,2) NOT NULL DEFAULT 0,
  CustoMedio decimal(18,4) NOT NULL DEFAULT 0,
  PrecoPauta decimal(18,2) NOT NULL DEFAULT 0,
  PrecoVenda decimal(18,2) NOT NULL DEFAULT 0,
  Observacoes text,
  CodigoNCM int NOT NULL DEFAULT 0,
  CodigoCEST varchar(255),
  CodigoBeneficioFiscal varchar(255),
  Promocao tinyint(1) NOT NULL DEFAULT 0,
  PrecoPromocao decimal(18,2) NOT NULL DEFAULT 0,
  DataValidadeInicioPromocao datetime,
  DataValidadeFinalPromocao datetime,
  UsarComissaoPadrao tinyint(1) NOT NULL DEFAULT 0,
  PercentualComissao decimal(18,4) NOT NULL DEFAULT 0,
  Foto longblob,
  AuditoriaUsuarioInclusao int NOT NULL DEFAULT 0,
  AuditoriaDataInclusao datetime NOT NULL,
  AuditoriaUsuarioAlteracao int,
  AuditoriaDataAlteracao datetime,
  CategoriaId int NOT NULL DEFAULT 0,
  MarcaId int NOT NULL DEFAULT 0,
  UnidadeMedidaId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ProdutoId)
);
CREATE TABLE est_tamanho (
  TamanhoId int NOT NULL AUTO_INCREMENT,
  Descricao text,
  PRIMARY KEY (TamanhoId)
);
CREATE TABLE est_unidade_medida (
  UnidadeMedidaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  Sigla varchar(255),
  PRIMARY KEY (UnidadeMedidaId)
);

-- Producao
CREATE TABLE prod_alerta (
  AlertaId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  DataAlerta datetime NOT NULL,
  Mensagem text,
  Recorrente tinyint(1) NOT NULL DEFAULT 0,
  IntervaloEmDias int NOT NULL DEFAULT 0,
  DataUltimaManutencao datetime,
  Cancelado tinyint(1) NOT NULL DEFAULT 0,
  Concluido tinyint(1) NOT NULL DEFAULT 0,
  PatrimonioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (AlertaId)
);
CREATE TABLE prod_alerta_atendimento (
  AtendimentoId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  DataProgramada datetime NOT NULL,
  DataAtendimento datetime NOT NULL,
  Marcador decimal(18,2) NOT NULL DEFAULT 0,
  Mensagem text,
  PatrimonioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (AtendimentoId)
);
CREATE TABLE prod_apolice (
  ApoliceId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  SeguradoraId int NOT NULL DEFAULT 0,
  CorretorId int NOT NULL DEFAULT 0,
  NumeroApolice varchar(255),
  DataVigenciaInicial datetime NOT NULL,
  DataVigenciaFinal datetime NOT NULL,
  TelefoneEmergencia varchar(255),
  ValorApolice decimal(18,2) NOT NULL DEFAULT 0,
  ValorFranquia decimal(18,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (ApoliceId)
);
CREATE TABLE prod_apolice_patrimonio (
  ApolicePatrimonioId char(36) NOT NULL,
  ApoliceId int NOT NULL DEFAULT 0,
  PatrimonioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ApolicePatrimonioId)
);
CREATE TABLE prod_area (
  AreaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  AreaEmHectares decimal(18,4) NOT NULL DEFAULT 0,
  PropriedadeId int NOT NULL DEFAULT 0,
  PRIMARY KEY (AreaId)
);
CREATE TABLE prod_atividade (
  AtividadeId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  NumeroControle varchar(255),
  Tipo int NOT NULL DEFAULT 0,
  Fase int NOT NULL DEFAULT 0,
  Operacao int NOT NULL DEFAULT 0,
  Data datetime NOT NULL,
  AreaAplicadaEmHectares decimal(18,4) NOT NULL DEFAULT 0,
  Observacao text,
  PlantioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (AtividadeId)
);
CREATE TABLE prod_atividade_equipe (
  AtividadeEquipeId int NOT NULL AUTO_INCREMENT,
  AtividadeId int NOT NULL DEFAULT 0,
  PessoaId int NOT NULL DEFAULT 0,
  PRIMARY KEY (AtividadeEquipeId)
);
CREATE TABLE prod_atividade_insumo (
  AtividadeInsumoId int NOT NULL AUTO_INCREMENT,
  Dosagem decimal(18,2) NOT NULL DEFAULT 0,
  Quantidade decimal(18,4) NOT NULL DEFAULT 0,
  AtividadeId int NOT NULL DEFAULT 0,
  ProdutoId int NOT NULL DEFAULT 0,
  DepositoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (AtividadeInsumoId)
);
CREATE TABLE prod_atividade_maquina (
  AtividadePatrimonioId int NOT NULL AUTO_INCREMENT,
  HorimetroInicial decimal(18,2) NOT NULL DEFAULT 0,
  HorimetroFinal decimal(18,2) NOT NULL DEFAULT 0,
  AtividadeId int NOT NULL DEFAULT 0,
  PatrimonioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (AtividadePatrimonioId)
);
CREATE TABLE prod_clima (
  ClimaId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  Nivel decimal(18,2) NOT NULL DEFAULT 0,
  Observacao text,
  AreaId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ClimaId)
);
CREATE TABLE prod_colheita (
  ColheitaId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  Romaneio varchar(255),
  PlacaVeiculo varchar(255),
  PesoBruto decimal(18,4) NOT NULL DEFAULT 0,
  Descontos decimal(18,2) NOT NULL DEFAULT 0,
  PlantioId int NOT NULL DEFAULT 0,
  MotoristaId int NOT NULL DEFAULT 0,
  LocalArmazenagemId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ColheitaId)
);
CREATE TABLE prod_consumo_epi (
  ConsumoId int NOT NULL AUTO_INCREMENT,
  NumeroControle varchar(255),
  Data datetime NOT NULL,
  Observacoes text,
  FilialId int NOT NULL DEFAULT 0,
  FuncionarioId int NOT NULL DEFAULT 0,
  ResponsavelId int NOT NULL DEFAULT 0,
  PRIMARY KEY (ConsumoId)
);
CREATE TABLE prod_consumo_epi_insumo (
  InsumoId int NOT NULL AUTO_INCREMENT,
  Quantidade decimal(18,4) NOT NULL DEFAULT 0,
  NumeroCA int NOT NULL DEFAULT 0,
  ConsumoId int NOT NULL DEFAULT 0,
  ProdutoId int NOT NULL DEFAULT 0,
  DepositoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (InsumoId)
);
CREATE TABLE prod_cultura (
  CulturaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (CulturaId)
);
CREATE TABLE prod_manutencao (
  ManutencaoId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  NumeroControle varchar(255),
  Data datetime NOT NULL,
  TipoManutencao int NOT NULL DEFAULT 0,
  MaquinaPropria tinyint(1) NOT NULL DEFAULT 0,
  NomeMaquina varchar(255),
  NomeProprietario varchar(255),
  Placa varchar(255),
  NomeMotorista varchar(255),
  Marcador decimal(18,2) NOT NULL DEFAULT 0,
  Observacoes text,
  TipoCusto int NOT NULL DEFAULT 0,
  PatrimonioId int,
  ResponsavelId int NOT NULL DEFAULT 0,
  CustoSafraId int,
  CustoPlantioId int,
  PRIMARY KEY (ManutencaoId)
);
CREATE TABLE prod_manutencao_insumo (
  InsumoId int NOT NULL AUTO_INCREMENT,
  Quantidade decimal(18,4) NOT NULL DEFAULT 0,
  ManutencaoId int NOT NULL DEFAULT 0,
  ProdutoId int NOT NULL DEFAULT 0,
  DepositoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (InsumoId)
);
CREATE TABLE prod_patrimonio (
  PatrimonioId int NOT NULL AUTO_INCREMENT,
  Tipo int NOT NULL DEFAULT 0,
  TipoMaquina int NOT NULL DEFAULT 0,
  Nome varchar(255),
  Placa varchar(255),
  Chassis varchar(255),
  CorPredominante int NOT NULL DEFAULT 0,
  NumeroInterno varchar(255),
  Implemento tinyint(1) NOT NULL DEFAULT 0,
  Modelo varchar(255),
  Fabricante varchar(255),
  AnoFabricacao int NOT NULL DEFAULT 0,
  VidaUtil int NOT NULL DEFAULT 0,
  DataAquisicao datetime,
  ValorAquisicao decimal(18,2) NOT NULL DEFAULT 0,
  Marcador decimal(18,2) NOT NULL DEFAULT 0,
  Observacoes text,
  FilialId int NOT NULL DEFAULT 0,
  PRIMARY KEY (PatrimonioId)
);
CREATE TABLE prod_plantio (
  PlantioId int NOT NULL AUTO_INCREMENT,
  Descricao text,
  AreaPlantadaEmHectares decimal(18,4) NOT NULL DEFAULT 0,
  AreaId int NOT NULL DEFAULT 0,
  CulturaId int NOT NULL DEFAULT 0,
  SafraId int NOT NULL DEFAULT 0,
  ProdutoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (PlantioId)
);
CREATE TABLE prod_praga (
  PragaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (PragaId)
);
CREATE TABLE prod_praga_registro (
  RegistroId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  Observacoes text,
  PragaId int NOT NULL DEFAULT 0,
  PlantioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (RegistroId)
);
CREATE TABLE prod_safra (
  SafraId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  DataInicial datetime NOT NULL,
  DataFinal datetime NOT NULL,
  PRIMARY KEY (SafraId)
);
CREATE TABLE prod_venda (
  VendaId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  Quantidade decimal(18,4) NOT NULL DEFAULT 0,
  Observacoes text,
  PlantioId int NOT NULL DEFAULT 0,
  SiloId int NOT NULL DEFAULT 0,
  DestinoId int NOT NULL DEFAULT 0,
  PRIMARY KEY (VendaId)
);

UPDATE sis_configuracao SET ValorTexto = '3' WHERE Chave = 'VersaoBanco';
INSERT INTO sis_configuracao (Chave, ValorTexto) SELECT 'VersaoBanco', '3' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM sis_configuracao WHERE Chave = 'VersaoBanco');

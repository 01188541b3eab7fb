-- Seguranca
CREATE TABLE GGrupo (
  grupoid int NOT NULL AUTO_INCREMENT,
  nome varchar(255),
  ativo tinyint(1) NOT NULL DEFAULT 0,
  auditoriausuarioinclusao varchar(255),
  auditoriadatainclusao datetime,
  auditoriausuarioalteracao varchar(255),
  auditoriadataalteracao datetime,
  PRIMARY KEY (grupoid)
);
CREATE TABLE GGrupoPermissao (
  grupopermissaoid int NOT NULL AUTO_INCREMENT,
  grupoid int NOT NULL,
  operacaoid int NOT NULL,
  permitido tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (grupopermissaoid)
);
CREATE TABLE GOperacao (
  operacaoid int NOT NULL AUTO_INCREMENT,
  identificador varchar(255),
  descricao varchar(255),
  categoria varchar(255),
  ordemdeexibicao smallint NOT NULL DEFAULT 0,
  PRIMARY KEY (operacaoid)
);
CREATE TABLE GUsuario (
  usuarioid int NOT NULL AUTO_INCREMENT,
  grupoid int,
  nome varchar(255),
  nomedeidentificacao varchar(255),
  matricula int NOT NULL DEFAULT 0,
  telefoneresidencial varchar(255),
  telefonecelular varchar(255),
  email varchar(255),
  senha varchar(255),
  administrador tinyint(1) NOT NULL DEFAULT 0,
  ativo tinyint(1) NOT NULL DEFAULT 0,
  auditoriausuarioinclusao varchar(255),
  auditoriadatainclusao datetime,
  auditoriausuarioalteracao varchar(255),
  auditoriadataalteracao datetime,
  PRIMARY KEY (usuarioid)
);
CREATE TABLE GUsuarioPermissao (
  usuariopermissaoid int NOT NULL AUTO_INCREMENT,
  usuarioid int NOT NULL,
  operacaoid int NOT NULL,
  permitido tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (usuariopermissaoid)
);

-- Sistema
CREATE TABLE gscript (
  ScriptId int NOT NULL AUTO_INCREMENT,
  FilialId int NOT NULL DEFAULT 0,
  Nome varchar(255),
  Comentario text,
  Data datetime NOT NULL,
  Usuario varchar(255),
  Codigo longtext,
  PRIMARY KEY (ScriptId)
);
CREATE TABLE sis_auditoria (
  RegistroId char(36) NOT NULL,
  Tipo int NOT NULL DEFAULT 0,
  FilialId int NOT NULL DEFAULT 0,
  DataHora datetime NOT NULL,
  Usuario varchar(255),
  Descricao text,
  Computador varchar(255),
  UsuarioWindows varchar(255),
  Metadados longtext,
  PRIMARY KEY (RegistroId)
);
CREATE TABLE sis_configuracao (
  ConfiguracaoId int NOT NULL AUTO_INCREMENT,
  Chave varchar(255),
  ValorTexto text,
  ValorBlob longblob,
  PRIMARY KEY (ConfiguracaoId)
);

-- Cadastros
CREATE TABLE cad_filial (
  FilialId int NOT NULL AUTO_INCREMENT,
  RazaoSocial varchar(255),
  NomeFantasia varchar(255),
  Endereco varchar(255),
  Numero varchar(255),
  Complemento text,
  Bairro varchar(255),
  Cep varchar(255),
  CpfCnpj varchar(255),
  Rg varchar(255),
  RgOrgaoEmissor varchar(255),
  RgDataEmissao datetime,
  InscricaoEstadual varchar(255),
  Telefone varchar(255),
  Fax varchar(255),
  Celular varchar(255),
  Email varchar(255),
  Website varchar(255),
  JucegRegistro varchar(255),
  JucegData datetime,
  TitularNome varchar(255),
  TitularCpf varchar(255),
  TitularCargo varchar(255),
  ContadorNome varchar(255),
  ContadorCpf varchar(255),
  ContadorCrc varchar(255),
  ContadorEmail varchar(255),
  ContadorFone varchar(255),
  PlanoContaGraus int NOT NULL DEFAULT 0,
  PlanoContaGrau1 int NOT NULL DEFAULT 0,
  PlanoContaGrau2 int NOT NULL DEFAULT 0,
  PlanoContaGrau3 int NOT NULL DEFAULT 0,
  PlanoContaGrau4 int NOT NULL DEFAULT 0,
  PlanoContaGrau5 int NOT NULL DEFAULT 0,
  InscricaoMunicipal varchar(255),
  EntregaECD tinyint(1) NOT NULL DEFAULT 0,
  EntregaLCDPR tinyint(1) NOT NULL DEFAULT 0,
  UsarIntegracaoContabil tinyint(1) NOT NULL DEFAULT 0,
  DataInicioIntegracaoContabil datetime,
  Logotipo longblob,
  ExibirLogotipoNoRecibo tinyint(1) NOT NULL DEFAULT 0,
  MunicipioId int NOT NULL DEFAULT 0,
  Tipo varchar(255),
  PRIMARY KEY (FilialId)
);
CREATE TABLE cad_moeda (
  MoedaId int NOT NULL AUTO_INCREMENT,
  Sigla varchar(255),
  Descricao text,
  PRIMARY KEY (MoedaId)
);
CREATE TABLE cad_municipio (
  MunicipioId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  Estado varchar(255),
  CodigoIBGE varchar(255),
  CepPadrao varchar(255),
  PRIMARY KEY (MunicipioId)
);
CREATE TABLE cad_pais (
  PaisId int NOT NULL,
  Nome varchar(255),
  Sigla varchar(255),
  PRIMARY KEY (PaisId)
);
CREATE TABLE cad_pessoa (
  PessoaId int NOT NULL AUTO_INCREMENT,
  RazaoSocial varchar(255),
  NomeFantasia varchar(255),
  Endereco varchar(255),
  Bairro varchar(255),
  Cep varchar(255),
  CpfCnpj varchar(255),
  Rg varchar(255),
  RgOrgaoEmissor varchar(255),
  RgDataEmissao datetime,
  InscricaoEstadual varchar(255),
  EnderecoCobranca varchar(255),
  BairroCobranca varchar(255),
  CepCobranca varchar(255),
  CaixaPostal varchar(255),
  DataNascimento datetime,
  TelefoneComercial varchar(255),
  TelefoneResidencial varchar(255),
  TelefoneFax varchar(255),
  TelefoneCelular varchar(255),
  Email varchar(255),
  WebSite varchar(255),
  Observacoes text,
  Situacao int NOT NULL DEFAULT 0,
  AtributoFornecedor tinyint(1) NOT NULL DEFAULT 0,
  AtributoCliente tinyint(1) NOT NULL DEFAULT 0,
  AtributoFuncionario tinyint(1) NOT NULL DEFAULT 0,
  AtributoTransportadora tinyint(1) NOT NULL DEFAULT 0,
  AtributoMotorista tinyint(1) NOT NULL DEFAULT 0,
  AtributoVendedor tinyint(1) NOT NULL DEFAULT 0,
  AtributoComprador tinyint(1) NOT NULL DEFAULT 0,
  AtributoContador tinyint(1) NOT NULL DEFAULT 0,
  AtributoContribuinteICMS tinyint(1) NOT NULL DEFAULT 0,
  AtributoContribuinteIPI tinyint(1) NOT NULL DEFAULT 0,
  AtributoConsumidorFinal tinyint(1) NOT NULL DEFAULT 0,
  MunicipioId int NOT NULL DEFAULT 0,
  MunicipioCobrancaId int,
  Tipo varchar(255),
  EstadoCivil varchar(255),
  PRIMARY KEY (PessoaId)
);
CREATE TABLE cad_propriedade_rural (
  PropriedadeId int NOT NULL AUTO_INCREMENT,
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
  Roteiro varchar(255),
  Area decimal(18,4) NOT NULL DEFAULT 0,
  NomeProprietario varchar(255),
  CpfProprietario varchar(255),
  FilialId int NOT NULL DEFAULT 0,
  MunicipioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (PropriedadeId)
);

UPDATE sis_configuracao SET ValorTexto = '1' WHERE Chave = 'VersaoBanco';
INSERT INTO sis_configuracao (Chave, ValorTexto) SELECT 'VersaoBanco', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM sis_configuracao WHERE Chave = 'VersaoBanco');

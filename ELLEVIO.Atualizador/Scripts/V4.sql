-- Igrejas
CREATE TABLE igr_apontamento (
  apontamentoid int NOT NULL AUTO_INCREMENT,
  datainicio datetime,
  datafinal datetime,
  assunto varchar(255),
  descricao text,
  local varchar(255),
  tipo varchar(1),
  membroid int,
  convencionalid int,
  igrejaid int,
  PRIMARY KEY (apontamentoid)
);
CREATE TABLE igr_caixa (
  lancamentoid int NOT NULL AUTO_INCREMENT,
  igrejaid int,
  contaid varchar(255),
  membroid int,
  data datetime,
  valor decimal(18,2),
  sinal varchar(1),
  nome varchar(255),
  historico varchar(255),
  observacao text,
  PRIMARY KEY (lancamentoid)
);
CREATE TABLE igr_cargo (
  cargoid int NOT NULL AUTO_INCREMENT,
  nome varchar(255),
  sigla varchar(255),
  fixo varchar(1),
  contaid varchar(255),
  PRIMARY KEY (cargoid)
);
CREATE TABLE igr_carta (
  cartaid int NOT NULL AUTO_INCREMENT,
  membroid int,
  tipoid int,
  dataemissao datetime,
  igrejaid int,
  igrejadestinoid int,
  destino varchar(255),
  destinomunicipio varchar(255),
  destinouf varchar(255),
  datavalidade datetime,
  observacao text,
  assinatura1cargo varchar(255),
  assinatura1nome varchar(255),
  assinatura2cargo varchar(255),
  assinatura2nome varchar(255),
  textointroducao text,
  situacao varchar(1),
  numerointerno varchar(255),
  PRIMARY KEY (cartaid)
);
CREATE TABLE igr_certificado (
  certificadoid int NOT NULL AUTO_INCREMENT,
  nomecrianca varchar(255),
  sexo varchar(1),
  dataapresentacao datetime,
  datanascimento datetime,
  naturalidade varchar(255),
  nomemae varchar(255),
  nomepai varchar(255),
  oficiante varchar(255),
  PRIMARY KEY (certificadoid)
);
CREATE TABLE igr_dependente (
  dependenteid int NOT NULL AUTO_INCREMENT,
  membroid int,
  nome varchar(255),
  parentescoid int,
  datanascimento datetime,
  sexo varchar(1),
  estadocivil varchar(1),
  observacao text,
  PRIMARY KEY (dependenteid)
);
CREATE TABLE igr_escolaridade (
  escolaridadeid int NOT NULL,
  descricao varchar(255),
  fixo varchar(1),
  PRIMARY KEY (escolaridadeid)
);
CREATE TABLE igr_formacao (
  formacaoid int NOT NULL,
  descricao varchar(255),
  PRIMARY KEY (formacaoid)
);
CREATE TABLE igr_foto (
  membroid int NOT NULL,
  imagemraw longblob,
  formato varchar(1),
  largura smallint,
  altura smallint,
  tamanho int,
  data datetime,
  hash varchar(255),
  PRIMARY KEY (membroid)
);
CREATE TABLE igr_funcao (
  funcaoid int NOT NULL,
  descricao varchar(255),
  ordem int NOT NULL DEFAULT 0,
  PRIMARY KEY (funcaoid)
);
CREATE TABLE igr_igreja (
  igrejaid int NOT NULL AUTO_INCREMENT,
  razaosocial varchar(255),
  Endereco varchar(255),
  Bairro varchar(255),
  Cep varchar(255),
  Registro varchar(255),
  CNPJ varchar(255),
  Telefone varchar(255),
  Fax varchar(255),
  email varchar(255),
  website varchar(255),
  pastorid int NOT NULL DEFAULT 0,
  CodigoSistemaConvencao int NOT NULL DEFAULT 0,
  municipioid int NOT NULL DEFAULT 0,
  PRIMARY KEY (igrejaid)
);
CREATE TABLE igr_membro (
  membroid int NOT NULL,
  nome varchar(255),
  endereco varchar(255),
  bairro varchar(255),
  municipioid int,
  cep varchar(255),
  datanascimento datetime,
  naturalidade int,
  nacionalidade varchar(1),
  sexo varchar(1),
  estadocivil varchar(1),
  datacasamento datetime,
  escolaridadeid int,
  formacaoid int,
  profissaoid int,
  nomepai varchar(255),
  nomemae varchar(255),
  cpf varchar(255),
  rg varchar(255),
  rgorgao varchar(255),
  rgdataexpedicao datetime,
  telefoneresidencial varchar(255),
  telefonecomercial varchar(255),
  telefonecelular varchar(255),
  email varchar(255),
  website varchar(255),
  igrejaid int,
  aceitacaodata datetime,
  funcaoid int,
  cargoid int,
  databatismoaguas datetime,
  databatismoespiritosanto datetime,
  procedencia varchar(255),
  registroconvencao varchar(255),
  registroconvencaogeral varchar(255),
  cursoeetad varchar(1),
  cursoteologia varchar(1),
  observacaoeclesiastica text,
  diacono varchar(1),
  diaconodata datetime,
  diaconolocal varchar(255),
  presbitero varchar(1),
  presbiterodata datetime,
  presbiterolocal varchar(255),
  evangelista varchar(1),
  evangelistadata datetime,
  evangelistalocal varchar(255),
  pastor varchar(1),
  pastordata datetime,
  pastorlocal varchar(255),
  situacao varchar(1),
  auditoriausuarioinclusao varchar(255),
  auditoriadatainclusao datetime,
  auditoriausuarioalteracao varchar(255),
  auditoriadataalteracao datetime,
  PRIMARY KEY (membroid)
);
CREATE TABLE igr_membro_ocorrencia (
  movimentoid int NOT NULL AUTO_INCREMENT,
  ocorrenciaid int,
  membroid int,
  movimento varchar(1),
  data datetime,
  observacao text,
  PRIMARY KEY (movimentoid)
);
CREATE TABLE igr_ocorrencia (
  ocorrenciaid int NOT NULL AUTO_INCREMENT,
  descricao varchar(255),
  movimentacao varchar(1),
  PRIMARY KEY (ocorrenciaid)
);
CREATE TABLE igr_parentesco (
  parentescoid int NOT NULL,
  descricao varchar(255),
  PRIMARY KEY (parentescoid)
);
CREATE TABLE igr_patrimonio_imovel (
  PatrimonioId int NOT NULL AUTO_INCREMENT,
  LocalizacaoEndereco varchar(255),
  LocalizacaoNumero varchar(255),
  LocalizacaoComplemento text,
  LocalizacaoBairro varchar(255),
  LocalizacaoCep varchar(255),
  Propriedade int NOT NULL DEFAULT 0,
  PropriedadeAquisicaoForma int,
  PropriedadeAquisicaoData datetime,
  PropriedadeAluguelResponsavel int,
  TipoImovel int NOT NULL DEFAULT 0,
  MedidaFrente decimal(18,2) NOT NULL DEFAULT 0,
  MedidaFundo decimal(18,2) NOT NULL DEFAULT 0,
  MedidaLateralDireita decimal(18,2) NOT NULL DEFAULT 0,
  MedidaLateralEsquerda decimal(18,2) NOT NULL DEFAULT 0,
  MedidaAreaTotal decimal(18,4) NOT NULL DEFAULT 0,
  MedidaAreaTotalHA decimal(18,4) NOT NULL DEFAULT 0,
  Foto longblob,
  TipoBenfeitoria int,
  TipoBenfeitoriaDescricao text,
  ValorVenal decimal(18,2) NOT NULL DEFAULT 0,
  PossuiAtoDeclaratorio tinyint(1) NOT NULL DEFAULT 0,
  TipoDocumento int,
  EscrituraNumero varchar(255),
  EscrituraCartorio varchar(255),
  EscrituraLivro varchar(255),
  EscrituraFolhas varchar(255),
  TituloPublicoNumero varchar(255),
  TituloPublicoEmissor int,
  DocumentoAguaEmNomeALRELIN tinyint(1) NOT NULL DEFAULT 0,
  DocumentoEnergiaEmNomeALRELIN tinyint(1) NOT NULL DEFAULT 0,
  PropriedadeDeTerceiro tinyint(1) NOT NULL DEFAULT 0,
  PropriedadeTerceiroNome varchar(255),
  PropriedadeTerceiroRG varchar(255),
  PropriedadeTerceiroCpf varchar(255),
  PropriedadeTerceiroEndereco varchar(255),
  PropriedadeTerceiroFone varchar(255),
  Situacao int NOT NULL DEFAULT 0,
  Averbado tinyint(1) NOT NULL DEFAULT 0,
  TipoOcupacao int NOT NULL DEFAULT 0,
  RecebeNotificacaoIptu tinyint(1) NOT NULL DEFAULT 0,
  IsentoIptu tinyint(1) NOT NULL DEFAULT 0,
  Observacoes text,
  AuditoriaUsuarioInclusao varchar(255),
  AuditoriaDataInclusao datetime NOT NULL,
  AuditoriaUsuarioAlteracao varchar(255),
  AuditoriaDataAlteracao datetime,
  CodigoIgreja int NOT NULL DEFAULT 0,
  LocalizacaoMunicipioId int NOT NULL DEFAULT 0,
  PropriedadeTerceiroMunicipioId int,
  PRIMARY KEY (PatrimonioId)
);
CREATE TABLE igr_patrimonio_movel (
  PatrimonioId int NOT NULL AUTO_INCREMENT,
  Numero varchar(255),
  Discriminacao varchar(255),
  Quantidade decimal(18,4) NOT NULL DEFAULT 0,
  ValorVenal decimal(18,2) NOT NULL DEFAULT 0,
  Situacao int NOT NULL DEFAULT 0,
  Foto longblob,
  Observacoes text,
  AuditoriaUsuarioInclusao varchar(255),
  AuditoriaDataInclusao datetime NOT NULL,
  AuditoriaUsuarioAlteracao varchar(255),
  AuditoriaDataAlteracao datetime,
  CodigoIgreja int NOT NULL DEFAULT 0,
  PRIMARY KEY (PatrimonioId)
);
CREATE TABLE igr_plano (
  contaid varchar(255) NOT NULL,
  ContaPai varchar(255),
  codigoreduzido varchar(255),
  descricao varchar(255),
  tipo varchar(1),
  sinal varchar(1),
  dizimo varchar(1),
  oferta varchar(1),
  PRIMARY KEY (contaid)
);
CREATE TABLE igr_profissao (
  profissaoid int NOT NULL,
  descricao varchar(255),
  PRIMARY KEY (profissaoid)
);
CREATE TABLE mov_recibo (
  cod_recibo int NOT NULL AUTO_INCREMENT,
  igrejaid int,
  data datetime,
  emitente_nome varchar(255),
  emitente_endereco varchar(255),
  emitente_bairro varchar(255),
  emitente_cidade varchar(255),
  emitente_documento varchar(255),
  autorizado_por varchar(255),
  historico varchar(255),
  valor decimal(18,2),
  PRIMARY KEY (cod_recibo)
);

-- Convencao
CREATE TABLE cnv_anuidade (
  ano int NOT NULL,
  valor decimal(18,2),
  regularidade varchar(1),
  PRIMARY KEY (ano)
);
CREATE TABLE cnv_apontamento (
  apontamentoid int NOT NULL AUTO_INCREMENT,
  datainicio datetime,
  datafinal datetime,
  assunto varchar(255),
  descricao text,
  local varchar(255),
  tipo varchar(1),
  convencionalid int,
  igrejaid int,
  PRIMARY KEY (apontamentoid)
);
CREATE TABLE cnv_boleto_anuidade (
  boletoid int NOT NULL,
  convencionalid int NOT NULL,
  referencia varchar(255) NOT NULL,
  PRIMARY KEY (boletoid, convencionalid, referencia)
);
CREATE TABLE cnv_campo (
  CampoId int NOT NULL,
  Nome varchar(255),
  PRIMARY KEY (CampoId)
);
CREATE TABLE cnv_cargo (
  CargoId int NOT NULL AUTO_INCREMENT,
  Nome text,
  Sigla varchar(255),
  PRIMARY KEY (CargoId)
);
CREATE TABLE cnv_carta (
  cartaid int NOT NULL AUTO_INCREMENT,
  convencionalid int,
  tipoid int,
  dataemissao datetime,
  igrejaid int,
  igrejadestinoid int,
  destino varchar(255),
  datavalidade datetime,
  observacao text,
  assinatura1cargo varchar(255),
  assinatura1nome varchar(255),
  assinatura2cargo varchar(255),
  assinatura2nome varchar(255),
  situacao varchar(1),
  PRIMARY KEY (cartaid)
);
CREATE TABLE cnv_convencional (
  convencionalid int NOT NULL,
  nome varchar(255),
  enderecoresidencial varchar(255),
  bairroresidencial varchar(255),
  cidaderesidencial varchar(255),
  ufresidencial varchar(255),
  municipioid int,
  cepresidencial varchar(255),
  datanascimento datetime,
  naturalidadeid int,
  naturalidade varchar(255),
  estadocivil varchar(1),
  conjuge varchar(255),
  conjugedatanascimento datetime,
  datacasamento datetime,
  escolaridadeid int,
  formacaoid int,
  profissaoid int,
  nomepai varchar(255),
  nomemae varchar(255),
  cpf varchar(255),
  rg varchar(255),
  rgorgao varchar(255),
  rgdataexpedicao datetime,
  telefoneresidencial varchar(255),
  telefonecomercial varchar(255),
  telefonecelular varchar(255),
  email varchar(255),
  website varchar(255),
  igrejaid int,
  datafiliacao datetime,
  cargoid int,
  funcaoid int,
  databatismoaguas datetime,
  databatismoespiritosanto datetime,
  ralvavex varchar(255),
  cursoteologiaid varchar(20),
  observacao text,
  diacono varchar(1),
  diaconodata datetime,
  diaconolocal varchar(255),
  presbitero varchar(1),
  presbiterodata datetime,
  presbiterolocal varchar(255),
  evangelista varchar(1),
  evangelistadata datetime,
  evangelistalocal varchar(255),
  pastor varchar(1),
  pastordata datetime,
  pastorlocal varchar(255),
  situacao varchar(1),
  liberado varchar(1),
  liberadodata datetime,
  liberadoporusuario varchar(255),
  auditoriausuarioinclusao varchar(255),
  auditoriadatainclusao datetime,
  auditoriausuarioalteracao varchar(255),
  auditoriadataalteracao datetime,
  PRIMARY KEY (convencionalid)
);
CREATE TABLE cnv_escolaridade (
  EscolaridadeId int NOT NULL AUTO_INCREMENT,
  Descricao text,
  PRIMARY KEY (EscolaridadeId)
);
CREATE TABLE cnv_formacao (
  FormacaoId int NOT NULL AUTO_INCREMENT,
  Descricao text,
  PRIMARY KEY (FormacaoId)
);
CREATE TABLE cnv_foto (
  convencionalid int NOT NULL,
  imagemraw longblob,
  formato varchar(1),
  largura smallint,
  altura smallint,
  tamanho int,
  data datetime,
  hash varchar(255),
  PRIMARY KEY (convencionalid)
);
CREATE TABLE cnv_funcao (
  FuncaoId int NOT NULL AUTO_INCREMENT,
  Descricao text,
  PRIMARY KEY (FuncaoId)
);
CREATE TABLE cnv_igreja (
  igrejaid int NOT NULL AUTO_INCREMENT,
  nome varchar(255),
  razaosocial varchar(255),
  presidenteid int,
  municipioid int,
  cnpj varchar(255),
  endereco varchar(255),
  bairro varchar(255),
  cep varchar(255),
  caixapostal varchar(255),
  telefone varchar(255),
  email varchar(255),
  website varchar(255),
  campoid int,
  sede varchar(1),
  PRIMARY KEY (igrejaid)
);
CREATE TABLE cnv_inscricao (
  inscricaoid int NOT NULL AUTO_INCREMENT,
  reuniaoid int,
  convencionalid int,
  campoid int,
  visitantenome varchar(255),
  visitantecpf varchar(255),
  visitantesexo varchar(1),
  visitantecargo varchar(255),
  visitantemunicipio varchar(255),
  visitanteuf varchar(255),
  visitantetelefone varchar(255),
  visitanteemail varchar(255),
  visitantecampo varchar(255),
  data datetime,
  valorinscricao decimal(18,2),
  valoranuidade decimal(18,2),
  referenciaanuidade varchar(255),
  tipoinscricao varchar(1),
  quitado varchar(1),
  materialentregue varchar(1),
  materialentreguedata datetime,
  materialentreguesequencia int,
  usuarioid int,
  boletoid int,
  tituloid int,
  titulodespesaid int,
  idpagamento varchar(255),
  idpagamentometadados longtext,
  PRIMARY KEY (inscricaoid)
);
CREATE TABLE cnv_mensalidade (
  mensalidadeid int NOT NULL AUTO_INCREMENT,
  igrejaid int,
  mes int,
  ano int,
  valor decimal(18,2),
  idpagamento varchar(255),
  idpagamentometadados text,
  tituloid int,
  titulodespesaid int,
  datapagamento datetime,
  PRIMARY KEY (mensalidadeid)
);
CREATE TABLE cnv_movimento_anuidade (
  convencionalid int NOT NULL,
  ano int NOT NULL,
  quitado tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (convencionalid, ano)
);
CREATE TABLE cnv_movimento_ocorrencia (
  movimentoid int NOT NULL AUTO_INCREMENT,
  ocorrenciaid int,
  convencionalid int,
  movimento varchar(1),
  data datetime,
  observacao text,
  PRIMARY KEY (movimentoid)
);
CREATE TABLE cnv_ocorrencia (
  OcorrenciaId smallint NOT NULL AUTO_INCREMENT,
  Descricao text,
  Movimentacao varchar(255),
  PRIMARY KEY (OcorrenciaId)
);
CREATE TABLE cnv_pagamento_anuidade (
  pagamentoid int NOT NULL AUTO_INCREMENT,
  convencionalid int,
  referenciaanuidade varchar(255),
  data datetime,
  valor decimal(18,2),
  idpagamento varchar(255),
  idpagamentometadados text,
  tituloid int,
  titulodespesaid int,
  PRIMARY KEY (pagamentoid)
);
CREATE TABLE cnv_profissao (
  profissaoid int NOT NULL,
  descricao varchar(255),
  PRIMARY KEY (profissaoid)
);
CREATE TABLE cnv_remessa (
  remessaid int NOT NULL AUTO_INCREMENT,
  descricao varchar(255),
  data datetime,
  responsavel varchar(255),
  impresso varchar(1),
  PRIMARY KEY (remessaid)
);
CREATE TABLE cnv_remessa_credencial (
  remessacredencialid int NOT NULL AUTO_INCREMENT,
  remessaid int,
  convencionalid int,
  impresso varchar(1),
  PRIMARY KEY (remessacredencialid)
);
CREATE TABLE cnv_reuniao (
  reuniaoid int NOT NULL AUTO_INCREMENT,
  igrejaid int,
  presidenteid int,
  anoreferencia int,
  datainicial datetime,
  datafinal datetime,
  valorinscricaonormal decimal(18,2),
  valorinscricaomulher decimal(18,2),
  valorinscricaolocal decimal(18,2),
  valoranuidade decimal(18,2),
  inscricaolocalliberada varchar(1),
  inscricaowebliberada varchar(1),
  inscricaowebdatainicial datetime,
  inscricaowebdatafinal datetime,
  datavencimentoboleto datetime,
  tipoboleto varchar(1),
  encerrada tinyint(1) NOT NULL DEFAULT 0,
  naopermitirvisitante varchar(1),
  naopermitirmulheres varchar(1),
  PRIMARY KEY (reuniaoid)
);

-- Associacao
CREATE TABLE asc_categoria (
  CategoriaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  ValorMensalidade decimal(18,2) NOT NULL DEFAULT 0,
  Percentagem decimal(18,2) NOT NULL DEFAULT 0,
  Multa decimal(18,2) NOT NULL DEFAULT 0,
  JurosMes decimal(18,2) NOT NULL DEFAULT 0,
  DescontoPontualidade decimal(18,2) NOT NULL DEFAULT 0,
  DiasPorSemana int NOT NULL DEFAULT 0,
  PRIMARY KEY (CategoriaId)
);
CREATE TABLE asc_curso (
  CursoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (CursoId)
);
CREATE TABLE asc_documento (
  DocumentoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  Descricao text,
  Arquivo longblob,
  PRIMARY KEY (DocumentoId)
);
CREATE TABLE asc_exercicio (
  ExercicioId int NOT NULL,
  DiaVencimentoMes01 int NOT NULL DEFAULT 0,
  DiaVencimentoMes02 int NOT NULL DEFAULT 0,
  DiaVencimentoMes03 int NOT NULL DEFAULT 0,
  DiaVencimentoMes04 int NOT NULL DEFAULT 0,
  DiaVencimentoMes05 int NOT NULL DEFAULT 0,
  DiaVencimentoMes06 int NOT NULL DEFAULT 0,
  DiaVencimentoMes07 int NOT NULL DEFAULT 0,
  DiaVencimentoMes08 int NOT NULL DEFAULT 0,
  DiaVencimentoMes09 int NOT NULL DEFAULT 0,
  DiaVencimentoMes10 int NOT NULL DEFAULT 0,
  DiaVencimentoMes11 int NOT NULL DEFAULT 0,
  DiaVencimentoMes12 int NOT NULL DEFAULT 0,
  Aberto tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (ExercicioId)
);
CREATE TABLE asc_instituicao (
  InstituicaoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  Endereco varchar(255),
  Bairro varchar(255),
  Cep varchar(255),
  Telefone varchar(255),
  Fax varchar(255),
  WebSite varchar(255),
  MunicipioId int NOT NULL DEFAULT 0,
  PRIMARY KEY (InstituicaoId)
);
CREATE TABLE asc_livro_ocorrencia (
  RegistroId int NOT NULL AUTO_INCREMENT,
  Data datetime NOT NULL,
  Motivo text,
  OcorrenciaId int NOT NULL DEFAULT 0,
  PessoaId int NOT NULL DEFAULT 0,
  PRIMARY KEY (RegistroId)
);
CREATE TABLE asc_matricula (
  MatriculaId int NOT NULL AUTO_INCREMENT,
  Semestre int NOT NULL DEFAULT 0,
  Curso int NOT NULL DEFAULT 0,
  Data datetime NOT NULL,
  PeriodoInicial int NOT NULL DEFAULT 0,
  PeriodoFinal int NOT NULL DEFAULT 0,
  DataCancelamento datetime,
  Mes01Situacao int NOT NULL DEFAULT 0,
  Mes02Situacao int NOT NULL DEFAULT 0,
  Mes03Situacao int NOT NULL DEFAULT 0,
  Mes04Situacao int NOT NULL DEFAULT 0,
  Mes05Situacao int NOT NULL DEFAULT 0,
  Mes06Situacao int NOT NULL DEFAULT 0,
  Mes07Situacao int NOT NULL DEFAULT 0,
  Mes08Situacao int NOT NULL DEFAULT 0,
  Mes09Situacao int NOT NULL DEFAULT 0,
  Mes10Situacao int NOT NULL DEFAULT 0,
  Mes11Situacao int NOT NULL DEFAULT 0,
  Mes12Situacao int NOT NULL DEFAULT 0,
  ExercicioId int NOT NULL DEFAULT 0,
  PessoaId int NOT NULL DEFAULT 0,
  InstituicaoId int NOT NULL DEFAULT 0,
  CursoId int NOT NULL DEFAULT 0,
  CategoriaId int NOT NULL DEFAULT 0,
  ResponsavelId int,
  PRIMARY KEY (MatriculaId)
);
CREATE TABLE asc_ocorrencia (
  OcorrenciaId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  PRIMARY KEY (OcorrenciaId)
);
CREATE TABLE asc_veiculo (
  VeiculoId int NOT NULL AUTO_INCREMENT,
  Nome varchar(255),
  Placa varchar(255),
  Capacidade int NOT NULL DEFAULT 0,
  Motorista varchar(255),
  PRIMARY KEY (VeiculoId)
);

UPDATE sis_configuracao SET ValorTexto = '4' WHERE Chave = 'VersaoBanco';
INSERT INTO sis_configuracao (Chave, ValorTexto) SELECT 'VersaoBanco', '4' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM sis_configuracao WHERE Chave = 'VersaoBanco');

-- Rows the program needs to start, loaded by db/create.sh after schema.sql: the database version
-- (TSW_VDB_VersaoDB at Program.VersaoBanco = 76) and a plain working set of the TISS 2.02.03 domain
-- codes the screens list (conselhos, CBO-S, tipos, tabelas ...), not the full national tables.
-- No prestador, operadora or user rows: tests and activation add them.
SET client_min_messages = warning;

INSERT INTO TSW_VDB_VersaoDB (iVersaoAtual, sDescricao) VALUES (76, 'Versão 76');

INSERT INTO DM_TCP_ConselhoProfissional (sCodigoConselhoProfissional, sDescricaoConselhoProfissional) VALUES
    ('CRAS', 'Conselho Regional de Assistência Social'),
    ('COREN', 'Conselho Regional de Enfermagem'),
    ('CRF', 'Conselho Regional de Farmácia'),
    ('CRFA', 'Conselho Regional de Fonoaudiologia'),
    ('CREFITO', 'Conselho Regional de Fisioterapia e Terapia Ocupacional'),
    ('CRM', 'Conselho Regional de Medicina'),
    ('CRN', 'Conselho Regional de Nutrição'),
    ('CRO', 'Conselho Regional de Odontologia'),
    ('CRP', 'Conselho Regional de Psicologia'),
    ('OUT', 'Outros Conselhos');

INSERT INTO DM_TCB_CBOS (sCodigoCBOS, sDescricaoCBOS) VALUES
    ('2251.25', 'Médico clínico'),
    ('2251.20', 'Médico cardiologista'),
    ('2251.24', 'Médico pediatra'),
    ('2251.35', 'Médico dermatologista'),
    ('2251.51', 'Médico anestesiologista'),
    ('2252.25', 'Médico cirurgião geral'),
    ('2252.50', 'Médico ginecologista e obstetra'),
    ('2252.65', 'Médico oftalmologista'),
    ('2252.70', 'Médico ortopedista e traumatologista'),
    ('2253.20', 'Médico em radiologia e diagnóstico por imagem'),
    ('2232.08', 'Cirurgião-dentista clínico geral'),
    ('2235.05', 'Enfermeiro'),
    ('2236.05', 'Fisioterapeuta geral'),
    ('2237.10', 'Nutricionista'),
    ('2238.10', 'Fonoaudiólogo'),
    ('2515.10', 'Psicólogo clínico'),
    ('9999.99', 'CBO-S desconhecido ou não informado');

INSERT INTO DM_TTA_TipoAtendimento (sCodigoTipoAtendimento, sDescricaoTipoAtendimento) VALUES
    ('01', 'Remoção'),
    ('02', 'Pequena cirurgia'),
    ('03', 'Outras terapias'),
    ('04', 'Consulta'),
    ('05', 'Exame'),
    ('06', 'Atendimento domiciliar'),
    ('07', 'SADT internado'),
    ('08', 'Quimioterapia'),
    ('09', 'Radioterapia'),
    ('10', 'TRS - Terapia renal substitutiva'),
    ('11', 'Pronto socorro'),
    ('13', 'Pequenos atendimentos');

INSERT INTO DM_TIA_IndicadorAcidente (sCodigoIndicacaoAcidente, sDescricaoIndicacaoAcidente) VALUES
    ('0', 'Acidente ou doença relacionada ao trabalho'),
    ('1', 'Trânsito'),
    ('2', 'Outros');

INSERT INTO TSW_CTA_CaraterAtendimento (sCodigoCaraterAtendimento, sDescricaoCaraterAtendimento, iControleCTA) VALUES
    ('E', 'Eletiva', 0),
    ('U', 'Urgência/Emergência', 0);

INSERT INTO DM_TDP_TipoConsulta (sCodigoTipoConsulta, sDescricaoTipoConsulta) VALUES
    ('1', 'Primeira consulta'),
    ('2', 'Seguimento'),
    ('3', 'Pré-natal'),
    ('4', 'Por encaminhamento');

INSERT INTO DM_TTS_TipoSaida_Consulta (sCodigoTiposaida, sDescricaoTiposaida) VALUES
    ('1', 'Retorno'),
    ('2', 'Retorno SADT'),
    ('3', 'Referência'),
    ('4', 'Internação'),
    ('5', 'Alta'),
    ('6', 'Óbito');

INSERT INTO DM_TTS_TipoSaida_SADT (sCodigoTiposaida, sDescricaoTiposaida) VALUES
    ('1', 'Retorno'),
    ('2', 'Retorno SADT'),
    ('3', 'Referência'),
    ('4', 'Internação'),
    ('5', 'Alta'),
    ('6', 'Óbito');

INSERT INTO DM_TMD_TempoDoenca (sCodigoTempoDoenca, sDescricaoTempoDoenca) VALUES
    ('A', 'Anos'),
    ('M', 'Meses'),
    ('D', 'Dias');

INSERT INTO DM_TPD_TipoDoenca (sCodigoTipoDoenca, sDescricaoTipoDoenca) VALUES
    ('A', 'Aguda'),
    ('C', 'Crônica');

INSERT INTO DM_TCU_TecnicasUtilizadas (sCodigoTecnicaUtilizada, sDescricaoTecnicaUtilizada) VALUES
    ('C', 'Convencional'),
    ('V', 'Videolaparoscopia');

INSERT INTO DM_VIA_ViaAcesso (sCodigoViaAcesso, sDescricaoViaAcesso) VALUES
    ('U', 'Única'),
    ('M', 'Mesma via'),
    ('D', 'Diferentes vias');

INSERT INTO DM_GPT_GrauParticipacao (sCodigoGrauParticipacao, sDescricaoGrauParticipacao) VALUES
    ('00', 'Cirurgião'),
    ('01', 'Primeiro auxiliar'),
    ('02', 'Segundo auxiliar'),
    ('03', 'Terceiro auxiliar'),
    ('04', 'Quarto auxiliar'),
    ('05', 'Instrumentador'),
    ('06', 'Anestesista'),
    ('07', 'Auxiliar de anestesista'),
    ('08', 'Consultor'),
    ('09', 'Perfusionista'),
    ('10', 'Pediatra na sala de parto'),
    ('11', 'Auxiliar SADT'),
    ('12', 'Clínico'),
    ('13', 'Intensivista');

INSERT INTO DM_RIN_RegimeInternacao (sCodigoRegimeInternacao, sDescricaoRegimeInternacao) VALUES
    ('1', 'Hospitalar'),
    ('2', 'Hospital-dia'),
    ('3', 'Domiciliar');

INSERT INTO DM_TIN_TipoInternacao (sCodigoTipoInternacao, sDescricaoTipoInternacao) VALUES
    ('1', 'Internação clínica'),
    ('2', 'Internação cirúrgica'),
    ('3', 'Internação obstétrica'),
    ('4', 'Internação pediátrica'),
    ('5', 'Internação psiquiátrica');

INSERT INTO DM_TFT_TipoFaturamento (sCodigoTipoFaturamento, sDescricaoTipoFaturamento) VALUES
    ('P', 'Parcial'),
    ('T', 'Total');

INSERT INTO DM_MSI_MotivoSaida_Internacao (sCodigoMotivoSaida, sDescricaoMotivoSaida) VALUES
    ('11', 'Alta curado'),
    ('12', 'Alta melhorado'),
    ('13', 'Alta da puérpera e recém-nascido'),
    ('14', 'Alta a pedido'),
    ('15', 'Alta com previsão de retorno para acompanhamento do paciente'),
    ('16', 'Alta por evasão'),
    ('17', 'Alta da puérpera e permanência do recém-nascido'),
    ('18', 'Alta por outros motivos'),
    ('21', 'Permanência por características próprias da doença'),
    ('22', 'Permanência por intercorrência'),
    ('23', 'Permanência por impossibilidade sócio-familiar'),
    ('28', 'Permanência por outros motivos'),
    ('31', 'Transferido para outro estabelecimento'),
    ('41', 'Óbito com declaração de óbito fornecida pelo médico assistente'),
    ('42', 'Óbito com declaração de óbito fornecida pelo IML'),
    ('43', 'Óbito com declaração de óbito fornecida pelo SVO');

INSERT INTO DM_OEM_ObtoEmMulher (sCodigoObtoEmMulher, sDescricaoObtoEmMulher) VALUES
    ('1', 'Grávida'),
    ('2', 'Até 42 dias após o término da gestação'),
    ('3', 'De 43 dias a 12 meses após o término da gestação');

INSERT INTO DM_TAC_TipoAcomodacao (sCodigoTipoAcomodacao, sDescricaoTipoAcomodacao) VALUES
    ('11', 'Apartamento luxo'),
    ('12', 'Apartamento simples'),
    ('13', 'Apartamento standard'),
    ('14', 'Apartamento suíte'),
    ('21', 'Berçário normal'),
    ('22', 'Berçário patológico'),
    ('31', 'Enfermaria (3 leitos)'),
    ('32', 'Enfermaria (2 leitos)'),
    ('36', 'Hospital dia'),
    ('41', 'Quarto privativo'),
    ('42', 'Quarto coletivo (2 leitos)'),
    ('51', 'UTI adulto'),
    ('52', 'UTI pediátrica'),
    ('53', 'UTI neonatal'),
    ('58', 'Unidade intermediária');

INSERT INTO DM_TTB_Tabelas (sCodigoTabela, sDescricaoTabela) VALUES
    ('00', 'Tabela própria'),
    ('01', 'Lista de procedimentos médicos AMB 90'),
    ('02', 'Lista de procedimentos médicos AMB 92'),
    ('03', 'Lista de procedimentos médicos AMB 96'),
    ('04', 'Lista de procedimentos médicos AMB 99'),
    ('05', 'Tabela Brasíndice'),
    ('06', 'Classificação Brasileira Hierarquizada de Procedimentos Médicos'),
    ('07', 'Tabela CIEFAS-93'),
    ('08', 'Tabela CIEFAS-2000'),
    ('09', 'Rol de procedimentos ANS'),
    ('10', 'Tabela de procedimentos ambulatoriais SUS'),
    ('11', 'Tabela de procedimentos hospitalares SUS'),
    ('12', 'Tabela SIMPRO'),
    ('13', 'Tabela TUNEP'),
    ('14', 'Tabela VRPO'),
    ('15', 'Tabela de intercâmbio Sistema Uniodonto'),
    ('16', 'TUSS - Procedimentos médicos'),
    ('22', 'TUSS - Procedimentos e eventos em saúde'),
    ('94', 'Tabela própria procedimentos'),
    ('95', 'Tabela própria materiais'),
    ('96', 'Tabela própria medicamentos'),
    ('97', 'Tabela própria de taxas hospitalares'),
    ('98', 'Tabela própria de pacotes'),
    ('99', 'Tabela própria de gases medicinais');

INSERT INTO DM_TLG_TipoLogradouro (sCodigoTipoLogradouro, sDescricaoTipoLogradouro) VALUES
    ('001', 'Aeroporto'),
    ('002', 'Alameda'),
    ('003', 'Área'),
    ('004', 'Avenida'),
    ('005', 'Campo'),
    ('006', 'Chácara'),
    ('007', 'Colônia'),
    ('008', 'Condomínio'),
    ('009', 'Conjunto'),
    ('010', 'Distrito'),
    ('011', 'Esplanada'),
    ('012', 'Estação'),
    ('013', 'Estrada'),
    ('014', 'Favela'),
    ('015', 'Fazenda'),
    ('016', 'Feira'),
    ('017', 'Jardim'),
    ('018', 'Ladeira'),
    ('019', 'Lago'),
    ('020', 'Lagoa'),
    ('021', 'Largo'),
    ('022', 'Loteamento'),
    ('023', 'Morro'),
    ('024', 'Núcleo'),
    ('025', 'Parque'),
    ('026', 'Passarela'),
    ('027', 'Pátio'),
    ('028', 'Praça'),
    ('029', 'Quadra'),
    ('030', 'Recanto'),
    ('031', 'Residencial'),
    ('032', 'Rodovia'),
    ('033', 'Rua'),
    ('034', 'Setor'),
    ('035', 'Sítio'),
    ('036', 'Travessa'),
    ('037', 'Trecho'),
    ('038', 'Trevo'),
    ('039', 'Vale'),
    ('040', 'Vereda'),
    ('041', 'Via'),
    ('042', 'Viaduto'),
    ('043', 'Viela'),
    ('044', 'Vila');

INSERT INTO DM_DEN_Dentes (sCodigoDentes, sDescricaoDentes) VALUES
    ('11', 'Incisivo central superior direito'),
    ('12', 'Incisivo lateral superior direito'),
    ('13', 'Canino superior direito'),
    ('14', 'Primeiro pré-molar superior direito'),
    ('15', 'Segundo pré-molar superior direito'),
    ('16', 'Primeiro molar superior direito'),
    ('17', 'Segundo molar superior direito'),
    ('18', 'Terceiro molar superior direito'),
    ('21', 'Incisivo central superior esquerdo'),
    ('22', 'Incisivo lateral superior esquerdo'),
    ('23', 'Canino superior esquerdo'),
    ('24', 'Primeiro pré-molar superior esquerdo'),
    ('25', 'Segundo pré-molar superior esquerdo'),
    ('26', 'Primeiro molar superior esquerdo'),
    ('27', 'Segundo molar superior esquerdo'),
    ('28', 'Terceiro molar superior esquerdo'),
    ('31', 'Incisivo central inferior esquerdo'),
    ('32', 'Incisivo lateral inferior esquerdo'),
    ('33', 'Canino inferior esquerdo'),
    ('34', 'Primeiro pré-molar inferior esquerdo'),
    ('35', 'Segundo pré-molar inferior esquerdo'),
    ('36', 'Primeiro molar inferior esquerdo'),
    ('37', 'Segundo molar inferior esquerdo'),
    ('38', 'Terceiro molar inferior esquerdo'),
    ('41', 'Incisivo central inferior direito'),
    ('42', 'Incisivo lateral inferior direito'),
    ('43', 'Canino inferior direito'),
    ('44', 'Primeiro pré-molar inferior direito'),
    ('45', 'Segundo pré-molar inferior direito'),
    ('46', 'Primeiro molar inferior direito'),
    ('47', 'Segundo molar inferior direito'),
    ('48', 'Terceiro molar inferior direito'),
    ('51', 'Incisivo central decíduo superior direito'),
    ('52', 'Incisivo lateral decíduo superior direito'),
    ('53', 'Canino decíduo superior direito'),
    ('54', 'Primeiro molar decíduo superior direito'),
    ('55', 'Segundo molar decíduo superior direito'),
    ('61', 'Incisivo central decíduo superior esquerdo'),
    ('62', 'Incisivo lateral decíduo superior esquerdo'),
    ('63', 'Canino decíduo superior esquerdo'),
    ('64', 'Primeiro molar decíduo superior esquerdo'),
    ('65', 'Segundo molar decíduo superior esquerdo'),
    ('71', 'Incisivo central decíduo inferior esquerdo'),
    ('72', 'Incisivo lateral decíduo inferior esquerdo'),
    ('73', 'Canino decíduo inferior esquerdo'),
    ('74', 'Primeiro molar decíduo inferior esquerdo'),
    ('75', 'Segundo molar decíduo inferior esquerdo'),
    ('81', 'Incisivo central decíduo inferior direito'),
    ('82', 'Incisivo lateral decíduo inferior direito'),
    ('83', 'Canino decíduo inferior direito'),
    ('84', 'Primeiro molar decíduo inferior direito'),
    ('85', 'Segundo molar decíduo inferior direito');

INSERT INTO DM_FDE_FacesDoDente (sCodigoFacesDoDente, sDescricaoFacesDoDente) VALUES
    ('O', 'Oclusal'),
    ('L', 'Lingual'),
    ('M', 'Mesial'),
    ('V', 'Vestibular'),
    ('D', 'Distal'),
    ('I', 'Incisal'),
    ('P', 'Palatina');

INSERT INTO DM_RGD_RegioesDentes (sCodigoRegioesDentes, sDescricaoRegioesDentes) VALUES
    ('AS', 'Arcada superior'),
    ('AI', 'Arcada inferior'),
    ('ASAI', 'Arcada superior e inferior'),
    ('HASD', 'Hemi-arco superior direito'),
    ('HASE', 'Hemi-arco superior esquerdo'),
    ('HAID', 'Hemi-arco inferior direito'),
    ('HAIE', 'Hemi-arco inferior esquerdo'),
    ('LG', 'Língua'),
    ('PA', 'Palato');

INSERT INTO DM_STI_SituacaoInicialDentes (sCodigoSituacaoInicial, sDescricaoSituacaoInicial) VALUES
    ('A', 'Ausente'),
    ('E', 'Extração indicada'),
    ('H', 'Hígido'),
    ('C', 'Cariado'),
    ('R', 'Restaurado');

INSERT INTO DM_STP_StatusDoProtocolo (sCodigoStatusProtocolo, sDescricaoStatusProtocolo) VALUES
    ('1', 'Recebido'),
    ('2', 'Em análise'),
    ('3', 'Liberado para pagamento'),
    ('4', 'Encerrado sem pagamento'),
    ('5', 'Analisado e aguardando liberação para o pagamento'),
    ('6', 'Pagamento efetuado'),
    ('7', 'Não localizado'),
    ('8', 'Aguardando informação complementar');

INSERT INTO DM_TAO_TipoAtendimentoOdonto (sCodigoTipoAtendimentoOdonto, sDescricaoTipoAtendimentoOdonto) VALUES
    ('1', 'Tratamento odontológico'),
    ('2', 'Exame radiológico'),
    ('3', 'Ortodontia'),
    ('4', 'Urgência/Emergência');

INSERT INTO DM_TCB_GlosasNegativas (sCodigoGlosa, sDescricaoGlosa) VALUES
    ('1001', 'Número da carteira inválido'),
    ('1002', 'Número do cartão nacional de saúde inválido'),
    ('1005', 'Atendimento anterior à inclusão do beneficiário'),
    ('1006', 'Atendimento após o desligamento do beneficiário'),
    ('1013', 'Cadastro do beneficiário com problemas'),
    ('1017', 'Data de validade da carteira vencida'),
    ('1201', 'Atendimento fora da vigência do contrato com o prestador'),
    ('1202', 'Número do CNES inválido'),
    ('1801', 'Procedimento inválido'),
    ('1802', 'Procedimento incompatível com o sexo do beneficiário'),
    ('1803', 'Idade do beneficiário incompatível com o procedimento'),
    ('1806', 'Quantidade de procedimentos acima da autorizada');

INSERT INTO TSW_TDP_TipoDespesa (sCodigoTipoDespesa, sDescricaoTipoDespesa) VALUES
    ('1', 'Gases medicinais'),
    ('2', 'Medicamentos'),
    ('3', 'Materiais'),
    ('4', 'Taxas diversas'),
    ('5', 'Diárias'),
    ('6', 'Aluguéis');

INSERT INTO TSW_TDG_TabelaDiagnostico (sCodigoTabelasDiagnostico, sDescricaoTabelaDiagnostico) VALUES
    ('CID-10', 'CID-10 - Classificação Internacional de Doenças'),
    ('CIAP-1', 'CIAP-1 - Classificação Internacional de Atenção Primária');

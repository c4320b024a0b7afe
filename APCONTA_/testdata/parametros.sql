-- Test data run after prestador_teste.sql by carregar.sh: the prestador's parameters that open the "Atendimento" ribbon
-- page (AUTORIZADOR_HABILITA = SIM, read by MenuPrincipalForm.HabilitaComponentes) and the addresses of the
-- solicitação, its status, the elegibilidade, the demonstrativos, the recurso de glosa and the cancelamento (the TISS
-- stand-in of run.sh, port 8090), and PATH_SISTEMA, the system folder that Restaurar Backup opens and copies the
-- chosen file into (nothing in the program sets it; it ends in "\", as the restore appends "\" to the chosen file's
-- folder before comparing the two, and MONO_IOMAP=all reads it as "/"). No sVersaoTISS: they hold for every version. Leaves existing rows alone.
\set ON_ERROR_STOP 1
insert into tsw_ptp_prestadoresparametros (icontroleprt, snomeparametro, svalorparametro, sdescricaoparametro, svisivel)
select p.icontroleprt, v.nome, v.valor, v.descricao, 'SIM'
from tsw_prt_prestadores p join tsw_opr_operadoras o on o.icontroleopr = p.icontroleopr
cross join (values
  ('AUTORIZADOR_HABILITA', 'SIM', 'Habilita a aba Atendimento (solicitação de autorização)'),
  ('PATH_SISTEMA', '/tmp/apconta-backup\', 'Pasta padrão do sistema (backup e restauração)'),
  ('UrlWebServiceTISS203', 'http://127.0.0.1:8090/tissSolicitacaoProcedimento', 'Endereço do serviço de solicitação de procedimentos (2.02.03)'),
  ('WebServiceSolicitacaoStatusAutorizacaoSADT', 'http://127.0.0.1:8090/tissSolicitacaoStatusAutorizacao', 'Endereço do serviço de status de autorização (2.02.03)'),
  ('UrlWebServiceElegibilidade_TISS', 'http://127.0.0.1:8090/tissVerificaElegibilidade', 'Endereço do serviço de elegibilidade (2.02.03)')
) as v(nome, valor, descricao)
where o.scodfontepagadora = '999999'
  and not exists (select 1 from tsw_ptp_prestadoresparametros t where t.icontroleprt = p.icontroleprt and t.snomeparametro = v.nome);

-- two procedures of the prestador (the 2.02.03 request's procedure list: TSW_PRC_Procedimentos of the prestador)
insert into tsw_prc_procedimentos (icontroleprt, scodigotabela, scodigoprocedimento, sdescricaoprocedimento)
select p.icontroleprt, '22', v.codigo, v.descricao
from tsw_prt_prestadores p join tsw_opr_operadoras o on o.icontroleopr = p.icontroleopr
cross join (values ('10101012', 'CONSULTA EM CONSULTORIO'), ('40301630', 'HEMOGRAMA COMPLETO')) as v(codigo, descricao)
where o.scodfontepagadora = '999999'
  and not exists (select 1 from tsw_prc_procedimentos t where t.icontroleprt = p.icontroleprt and t.scodigoprocedimento = v.codigo);

-- the 3.x addresses of the request screen (solicitação, its status, elegibilidade, cancelamento), the same stand-in
insert into tsw_ptp_prestadoresparametros (icontroleprt, snomeparametro, svalorparametro, sdescricaoparametro, svisivel)
select p.icontroleprt, v.nome, v.valor, v.descricao, 'SIM'
from tsw_prt_prestadores p join tsw_opr_operadoras o on o.icontroleopr = p.icontroleopr
cross join (values
  ('WebServiceSolicitacaoProcedimento', 'http://127.0.0.1:8090/tissSolicitacaoProcedimento', 'Endereço do serviço de solicitação de procedimentos (3.x)'),
  ('URLWEBSERVICE_STATUS', 'http://127.0.0.1:8090/tissSolicitacaoStatusAutorizacao', 'Endereço do serviço de status de autorização (3.x)'),
  ('WebServiceElegibilidadePedido', 'http://127.0.0.1:8090/tissVerificaElegibilidade', 'Endereço do serviço de elegibilidade (3.x)'),
  ('WS_CancelamentoGuia_TISS', 'http://127.0.0.1:8090/tissCancelaGuia', 'Endereço do serviço de cancelamento de guias (3.x)'),
  ('URL_DEMONSTRATIVO_2_02_03', 'http://127.0.0.1:8090/tissSolicitacaoDemonstrativoRetorno', 'Endereço do serviço de demonstrativos'),
  ('URL_WebServiceOPME_02_03', 'http://127.0.0.1:8090/tissRecursoGlosa', 'Endereço do serviço de recurso de glosa'),
  ('TISS_ENDERECO_WEBSERVICE_CO', 'http://127.0.0.1:8090/tissRecursoGlosa', 'Endereço do serviço de situação do recurso de glosa')
) as v(nome, valor, descricao)
where o.scodfontepagadora = '999999'
  and not exists (select 1 from tsw_ptp_prestadoresparametros t where t.icontroleprt = p.icontroleprt and t.snomeparametro = v.nome);

-- the 2.02.03 lotes' reset (MenuPrincipalForm.ResetaGuiasGeracao) already finished for this prestador, as on an
-- installation that went through it: Envio de Lotes of a 2.02.03 StarTiss prestador opens with its buttons enabled
insert into tsw_prg_parametrosgerais (snomeparametro, svalorparametro, svisivel, sdescricaoparametro)
select 'RESETA_GUIAS', p.icontroleprt::text, 'NAO', 'FINALIZADO'
from tsw_prt_prestadores p join tsw_opr_operadoras o on o.icontroleopr = p.icontroleopr
where o.scodfontepagadora = '999999'
  and not exists (select 1 from tsw_prg_parametrosgerais g where g.snomeparametro = 'RESETA_GUIAS' and g.svalorparametro = p.icontroleprt::text);

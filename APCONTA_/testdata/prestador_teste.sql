-- Test data for tries of the program, as after an activation: one operadora, its prestador, the
-- procedures it selected, the prestador's web-service parameters of one TISS version (psql variable tiss: 3_02_00, the default, or
-- 2_02_03; the login takes the prestador's TISS version from its parameters) and a user of that operadora
-- (login/password given as psql variables). Run by carregar.sh; leaves existing rows alone (a second run
-- adds nothing), but the prestador's parameters of the other TISS version are removed.
-- For 3.02.00 the prestador holds its 3.01.00 addresses, which the first login carries over to 3.02.00
-- through the address tables of the .config (MenuPrincipalForm.HabilitaPluginsTISS_3_02_00).
--   psql -v login=teste -v senha=teste123 -v tiss=3_02_00 -f prestador_teste.sql
\set ON_ERROR_STOP 1
\if :{?tiss}
\else
  \set tiss 3_02_00
\endif
\if :{?login}
\else
  \set login teste
\endif
\if :{?senha}
\else
  \set senha teste123
\endif
\set ans '999999'

insert into tsw_opr_operadoras (stipofontepagadora, scodfontepagadora, snomeoperadora, snumerodocumento)
select 'REGISTRO ANS', :'ans', 'OPERADORA DE TESTE', '00000000000191'
where not exists (select 1 from tsw_opr_operadoras where scodfontepagadora = :'ans');

insert into tsw_prt_prestadores (icontroleopr, snumerodocumento, stipodocumento, snomecontratado, scpf_cnpj,
                                 slogradouro, snumero, smunicipio, suf, scep, sbairro, semail, stelefone)
select o.icontroleopr, '11222333000181', 'CNPJ', 'CLINICA DE TESTE', '11222333000181',
       'RUA DE TESTE', '100', 'SAO PAULO', 'SP', '01000000', 'CENTRO', 'clinica@teste.example', '1130000000'
from tsw_opr_operadoras o
where o.scodfontepagadora = :'ans'
  and not exists (select 1 from tsw_prt_prestadores p where p.icontroleopr = o.icontroleopr);
-- the complement the StarTiss product asks at login (MenuPrincipalForm.VerificaComplementarPrestador), on older rows too
update tsw_prt_prestadores p set semail = 'clinica@teste.example', stelefone = '1130000000'
from tsw_opr_operadoras o
where o.icontroleopr = p.icontroleopr and o.scodfontepagadora = :'ans' and (p.semail is null or p.stelefone is null);

-- the prestador's parameters: the addresses of the stand-in TISS server (stubs/TissServer, any path)
delete from tsw_ptp_prestadoresparametros t
using tsw_prt_prestadores p join tsw_opr_operadoras o on o.icontroleopr = p.icontroleopr
where o.scodfontepagadora = :'ans' and t.icontroleprt = p.icontroleprt and coalesce(t.sversaotiss, '') <> ''
  and t.sversaotiss <> all (case when :'tiss' = '2_02_03' then array['2_02_03'] else array['3_01_00', '3_02_00'] end);

insert into tsw_ptp_prestadoresparametros (icontroleprt, snomeparametro, svalorparametro, sdescricaoparametro, svisivel, sversaotiss)
select p.icontroleprt, v.nome, v.valor, v.descricao, 'SIM', v.versao
from tsw_prt_prestadores p join tsw_opr_operadoras o on o.icontroleopr = p.icontroleopr
cross join (values
  ('3_02_00', '3_01_00', 'URLFaturamento', 'http://127.0.0.1:8090/v30100/tissLoteGuias', 'Endereço do serviço de envio de lotes'),
  ('3_02_00', '3_01_00', 'URLVerificaElegibilidade', 'http://127.0.0.1:8090/v30100/tissVerificaElegibilidade', 'Endereço do serviço de elegibilidade'),
  ('3_02_00', '3_01_00', 'URLConsultaStatusAutorizacao', 'http://127.0.0.1:8090/v30100/tissSolicitacaoStatusAutorizacao', 'Endereço do serviço de status da autorização'),
  ('3_02_00', '3_01_00', 'URLSolicitacaoProcedimentoAutorizacao', 'http://127.0.0.1:8090/v30100/tissSolicitacaoProcedimento', 'Endereço do serviço de solicitação de procedimentos'),
  ('3_02_00', '3_02_00', 'URLFaturamento', 'http://127.0.0.1:8090/tissLoteGuias', 'Endereço do serviço de envio de lotes'),
  ('3_02_00', '3_02_00', 'URLVerificaElegibilidade', 'http://127.0.0.1:8090/tissVerificaElegibilidade', 'Endereço do serviço de elegibilidade'),
  ('3_02_00', '3_02_00', 'URLConsultaStatusAutorizacao', 'http://127.0.0.1:8090/tissSolicitacaoStatusAutorizacao', 'Endereço do serviço de status da autorização'),
  ('3_02_00', '3_02_00', 'URLSolicitacaoProcedimentoAutorizacao', 'http://127.0.0.1:8090/tissSolicitacaoProcedimento', 'Endereço do serviço de solicitação de procedimentos'),
  ('3_02_00', '3_02_00', 'URLDemonstrativoAnalise', '', 'Endereço do serviço de demonstrativo de análise'),
  ('3_02_00', '3_02_00', 'UrlWebService', 'http://127.0.0.1:8090/tissLoteGuias', 'Endereço do web service TISS'),
  ('2_02_03', '2_02_03', 'UrlWebService', 'http://127.0.0.1:8090/tissLoteGuias', 'Endereço do web service TISS'),
  ('2_02_03', '2_02_03', 'UrlWebServiceTISS203', 'http://127.0.0.1:8090/tissSolicitacaoProcedimento', 'Endereço do web service TISS 2.02.03'),
  ('2_02_03', '2_02_03', 'UrlWebServiceElegibilidade_TISS', 'http://127.0.0.1:8090/tissVerificaElegibilidade', 'Endereço do serviço de elegibilidade')
) v(modo, versao, nome, valor, descricao)
where o.scodfontepagadora = :'ans' and v.modo = :'tiss'
  and not exists (select 1 from tsw_ptp_prestadoresparametros t
                  where t.icontroleprt = p.icontroleprt and t.snomeparametro = v.nome and t.sversaotiss = v.versao);

-- the procedures the prestador selected (Selecionar Procedimentos): the Código do Procedimento lists of the
-- TISS 3.x guias (_Globais.GetProcedimentosCompleta) offer these when any is selected
insert into tsw_prc_procedimentos_tiss_3_02_00 (bselecionado, icontroleprt, nvalor, scodigoprocedimento, scodigotabela, sdescricaoprocedimento)
select true, p.icontroleprt, v.valor, v.codigo, '22', v.descricao
from tsw_prt_prestadores p join tsw_opr_operadoras o on o.icontroleopr = p.icontroleopr
cross join (values
  ('10101012', 'CONSULTA EM CONSULTORIO (NO HORARIO NORMAL OU PREESTABELECIDO)', 100.00),
  ('10101039', 'CONSULTA EM PRONTO SOCORRO', 120.00),
  ('40301630', 'CREATININA - PESQUISA E/OU DOSAGEM', 15.50)
) v(codigo, descricao, valor)
where o.scodfontepagadora = :'ans'
  and not exists (select 1 from tsw_prc_procedimentos_tiss_3_02_00 t where t.icontroleprt = p.icontroleprt and t.scodigoprocedimento = v.codigo);

insert into tsw_usr_usuarios (icontroleopr, snomeusuario, slogin, ssenha)
select o.icontroleopr, 'USUARIO DE TESTE', :'login', :'senha'
from tsw_opr_operadoras o
where o.scodfontepagadora = :'ans'
  and not exists (select 1 from tsw_usr_usuarios u where u.slogin = :'login');

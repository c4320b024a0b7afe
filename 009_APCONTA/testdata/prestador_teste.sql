-- Test data for tries of the program, as after an activation: one operadora, its prestador, a
-- parameter of the prestador for TISS 3.02.00 (the login takes the prestador's TISS version from its
-- parameters) and a user of that operadora (login/password given as psql variables). Run by carregar.sh; leaves
-- existing rows alone (a second run adds nothing).
--   psql -v login=teste -v senha=teste123 -f prestador_teste.sql
\set ON_ERROR_STOP 1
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
                                 slogradouro, snumero, smunicipio, suf, scep, sbairro)
select o.icontroleopr, '11222333000181', 'CNPJ', 'CLINICA DE TESTE', '11222333000181',
       'RUA DE TESTE', '100', 'SAO PAULO', 'SP', '01000000', 'CENTRO'
from tsw_opr_operadoras o
where o.scodfontepagadora = :'ans'
  and not exists (select 1 from tsw_prt_prestadores p where p.icontroleopr = o.icontroleopr);

insert into tsw_ptp_prestadoresparametros (icontroleprt, snomeparametro, svalorparametro, sdescricaoparametro, svisivel, sversaotiss)
select p.icontroleprt, 'URLFaturamento', 'http://127.0.0.1:8090/tissLoteGuias', 'Endereço do serviço de envio de lotes', 'SIM', '3_02_00'
from tsw_prt_prestadores p join tsw_opr_operadoras o on o.icontroleopr = p.icontroleopr
where o.scodfontepagadora = :'ans'
  and not exists (select 1 from tsw_ptp_prestadoresparametros t where t.icontroleprt = p.icontroleprt and t.snomeparametro = 'URLFaturamento');

insert into tsw_usr_usuarios (icontroleopr, snomeusuario, slogin, ssenha)
select o.icontroleopr, 'USUARIO DE TESTE', :'login', :'senha'
from tsw_opr_operadoras o
where o.scodfontepagadora = :'ans'
  and not exists (select 1 from tsw_usr_usuarios u where u.slogin = :'login');

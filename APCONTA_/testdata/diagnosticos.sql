-- Test data run by carregar.sh: a few diagnoses of the CID-10 table (codes as TISS sends them, without the dot), the
-- rows the guias' CID look-ups list (TSW_DGT_Diagnostico, read by BPDiagnostico.List); dados.sql holds only the two
-- tables (CID-10, CIAP-1). Leaves existing rows alone (a second run adds nothing).
\set ON_ERROR_STOP 1
insert into tsw_dgt_diagnostico (scodigodiagnostico, scodigotabelasdiagnostico, sdescricaodiagnostico)
select v.codigo, 'CID-10', v.descricao
from (values
  ('A09', 'Diarréia e gastroenterite de origem infecciosa presumível'),
  ('E119', 'Diabetes mellitus não-insulino-dependente - sem complicações'),
  ('I10', 'Hipertensão essencial (primária)'),
  ('J069', 'Infecção aguda das vias aéreas superiores não especificada'),
  ('J189', 'Pneumonia não especificada'),
  ('K359', 'Apendicite aguda sem outras especificações'),
  ('N390', 'Infecção do trato urinário de localização não especificada'),
  ('R51', 'Cefaléia')
) v(codigo, descricao)
where not exists (select 1 from tsw_dgt_diagnostico d where d.scodigodiagnostico = v.codigo and d.scodigotabelasdiagnostico = 'CID-10');

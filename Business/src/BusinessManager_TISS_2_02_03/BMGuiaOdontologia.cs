/*
 * Stores dental claim forms and their procedure and other-expense rows. Insert gives a new form
 * its provider number only after the row has a key. Update reads the stored form with both child
 * collections, syncs each collection against the incoming form, then saves the form row.
 * GetFilterResult turns a list of field/operator/value filters into one Dynamic LINQ predicate.
 * Each repository here opens its own Conexao.
 */
using Dominio.Repositorio;
using System;
using Dominio.Models;
using System.Linq.Expressions;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Collections.Generic;
using System.Text;
using Business.Objetos;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    internal class BMGuiaOdontologia : BaseRepository<GUIA_GO_GuiaOdontologia>
    {

        public BMGuiaOdontologia()
            : base(new Conexao())
        {
        }

        #region Método não genérico
        /// <summary>
        /// Returns the beneficiary data of the first form with this card number, or null when none
        /// matches.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            return db.Set<GUIA_GO_GuiaOdontologia>().Where(guia => guia.sNumeroCarteira == _sNumCarteira).Select(guia => new BeneficiarioBind
            {
                sNomeBeneficiario = guia.sNomeBeneficiario,
                sNumeroCarteira = guia.sNumeroCarteira,
                sNomePlano = guia.sNomePlano,
                sNumeroCNS = guia.sNumeroCNS
            }).FirstOrDefault();
        }

        public override void Insert(GUIA_GO_GuiaOdontologia entity)
        {
            // Any number the caller set is discarded and replaced by this prefix.
            entity.sNumeroGuiaPrestador = "15";
            base.Insert(entity);
            // The prefix is joined to the key the form has after the first insert: with key 42 the
            // number becomes "1542". A second write is needed to save it.
            entity.sNumeroGuiaPrestador = entity.sNumeroGuiaPrestador + entity.iControleGO;
            base.Update(entity);
        }

        /// <summary>
        /// Only the key is compared; the other fields of the argument are ignored.
        /// </summary>
        public override GUIA_GO_GuiaOdontologia FindByEntity(GUIA_GO_GuiaOdontologia entity)
        {
            return FindBy(t => t.iControleGO == entity.iControleGO);
        }

        public void Update(GUIA_GO_GuiaOdontologia entity)
        {
            GUIA_GO_GuiaOdontologia originalGuia = null;
            using (BMGuiaOdontologia bm = new BMGuiaOdontologia())
            {
                // The stored form comes from a second repository instance, so it reflects the
                // database before this update.
                originalGuia = bm.FindWithRelationship(moGuiaOdonto => moGuiaOdonto.iControleGO == entity.iControleGO, tmp => tmp.GUIA_GOPC_GuiaOdontologia_Procedimentos, od => od.GUIA_GOOD_GuiaOdontologia_OutrasDespesas);


                // Both child collections are synced before the form row itself is updated.
                AtualizarProcedimentosGuiaOdontologia(ref entity, originalGuia);
                AtualizarOutrasDespesasGuiaOdontologia(ref entity, originalGuia);
            }
            base.Update(entity);
        }

        /// <summary>
        /// An incoming procedure with key 0 is inserted under this form, and any other is updated.
        /// A stored procedure whose key is absent from the incoming list is then deleted. Example:
        /// stored {1,2,3} and incoming {1,3,new} update 1 and 3, insert new and delete 2. With
        /// originalGuia null, nothing is deleted.
        /// </summary>
        public void AtualizarProcedimentosGuiaOdontologia(ref GUIA_GO_GuiaOdontologia _guia, GUIA_GO_GuiaOdontologia originalGuia)
        {
            using (BMGuiaOdontologia_Procedimentos bm = new BMGuiaOdontologia_Procedimentos())
            {
                var idGuia = _guia.iControleGO;

                foreach (GUIA_GOPC_GuiaOdontologia_Procedimentos item in _guia.GUIA_GOPC_GuiaOdontologia_Procedimentos)
                {
                    if (item.iControleGOPC == 0)
                    {
                        item.iControleGO = idGuia;
                        bm.Insert(item);
                    }
                    else
                    {
                        item.GUIA_GO_GuiaOdontologia = null;
                        bm.Update(item);
                    }
                }

                // Deletions are gathered first and run after the loop over the stored collection
                // has finished.
                IList<GUIA_GOPC_GuiaOdontologia_Procedimentos> x = new List<GUIA_GOPC_GuiaOdontologia_Procedimentos>();
                if (originalGuia != null)
                {
                    foreach (var procedimentoBD in originalGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos)
                    {
                        if (_guia.GUIA_GOPC_GuiaOdontologia_Procedimentos.Where(tmp => tmp.iControleGOPC == procedimentoBD.iControleGOPC).FirstOrDefault() == null)
                        {
                            x.Add(procedimentoBD);
                        }
                    }
                }

                foreach (GUIA_GOPC_GuiaOdontologia_Procedimentos item in x)
                {
                    item.GUIA_GO_GuiaOdontologia = null;
                    bm.Delete(item);
                }
            }
        }

        /// <summary>
        /// Same sync as for procedures, keyed by iControleGOOD: key 0 is inserted, others are
        /// updated, and stored rows missing from the incoming list are deleted.
        /// </summary>
        public void AtualizarOutrasDespesasGuiaOdontologia(ref GUIA_GO_GuiaOdontologia _guia, GUIA_GO_GuiaOdontologia originalGuia)
        {
            using (BMGuiaOdontologia_OutrasDespesas bm = new BMGuiaOdontologia_OutrasDespesas())
            {
                var idGuia = _guia.iControleGO;

                foreach (GUIA_GOOD_GuiaOdontologia_OutrasDespesas item in _guia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas)
                {
                    if (item.iControleGOOD == 0)
                    {
                        item.iControleGO = idGuia;
                        bm.Insert(item);
                    }
                    else
                    {
                        item.GUIA_GO_GuiaOdontologia = null;
                        bm.Update(item);
                    }
                }

                IList<GUIA_GOOD_GuiaOdontologia_OutrasDespesas> x = new List<GUIA_GOOD_GuiaOdontologia_OutrasDespesas>();
                if (originalGuia != null)
                {
                    foreach (var outrasDespesasDB in originalGuia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas)
                    {
                        if (_guia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas.Where(tmp => tmp.iControleGOOD == outrasDespesasDB.iControleGOOD).FirstOrDefault() == null)
                        {
                            x.Add(outrasDespesasDB);
                        }
                    }
                }

                foreach (GUIA_GOOD_GuiaOdontologia_OutrasDespesas item in x)
                {
                    item.GUIA_GO_GuiaOdontologia = null;
                    bm.Delete(item);
                }
            }
        }

        public List<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            using (Conexao db = new Conexao())
            {
                if (filtrosList == null)
                    return db.Set<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00>().ToList();

                int i = 0;
                StringBuilder query = new StringBuilder();
                var values = new object[filtrosList.Count()];

                var dbSet = db.Set<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00>().AsQueryable();
                string rCondicional = string.Empty;
                foreach (var filtro in filtrosList)
                {
                    rCondicional = "";

                    // The connector is added only between filters. The last filter gets a closing
                    // ")" only when its Condicional is exactly ")".
                    if (!string.IsNullOrEmpty(filtro.Condicional) && (i < filtrosList.Count() - 1))
                    {
                        rCondicional = " " + filtro.Condicional + " ";
                    }
                    else if (")".Equals(filtro.Condicional))
                    {
                        rCondicional = ")";
                    }
                    // "=" and the dDataEmissaoGuia field keep the raw value for a typed
                    // comparison. Other operators become a method call on the field and receive
                    // the value as a string.
                    if (filtro.Operador.Equals("=") || filtro.Field.Equals("dDataEmissaoGuia"))
                    {
                        query.Append(filtro.Field + filtro.Operador + "@" + i + rCondicional);
                        values[i] = filtro.Valor;
                    }
                    else
                    {
                        query.Append(filtro.Field + "." + filtro.Operador + "(@" + i + ")" + rCondicional);
                        values[i] = filtro.Valor.ToString();
                    }
                    i++;
                }

                // The string is parsed by System.Linq.Dynamic.Core. ToList runs the query before
                // the context is disposed.
                return dbSet.Where(query.ToString(), values).ToList();
            }
        }
        #endregion
    }

    /// <summary>
    /// Repository for other-expense rows, used only by the sync in BMGuiaOdontologia.Update.
    /// </summary>
    internal class BMGuiaOdontologia_OutrasDespesas : BaseRepository<GUIA_GOOD_GuiaOdontologia_OutrasDespesas>
    {

        public BMGuiaOdontologia_OutrasDespesas()
            : base(new Conexao())
        {
        }
    }

    /// <summary>
    /// Repository for procedure rows, used only by the sync in BMGuiaOdontologia.Update.
    /// </summary>
    internal class BMGuiaOdontologia_Procedimentos : BaseRepository<GUIA_GOPC_GuiaOdontologia_Procedimentos>
    {

        public BMGuiaOdontologia_Procedimentos()
            : base(new Conexao())
        {
        }

    }
}

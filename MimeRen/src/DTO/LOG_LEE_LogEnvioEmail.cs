/*
 * Logs one email send tied to a lot and a user. It holds a reason text and the send time, with
 * nullable keys alongside the matching LOG_LTE_LoteExcecao and LOG_USR_Usuario references.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MimeRen.DTO
{
    public class LOG_LEE_LogEnvioEmail
    {

        private int _iControleLEE;
        public int iControleLEE { get { return _iControleLEE; } set { _iControleLEE = value; } }

        private Nullable<int> _iControleLTE;
        public Nullable<int> iControleLTE { get { return _iControleLTE; } set { _iControleLTE = value; } }

        private Nullable<int> _iControleUSR;
        public Nullable<int> iControleUSR { get { return _iControleUSR; } set { _iControleUSR = value; } }

        private string _sMotivo;
        public string sMotivo { get { return _sMotivo; } set { _sMotivo = value; } }

        /// <summary>
        /// Not nullable: an unset send time reads as DateTime.MinValue.
        /// </summary>
        private System.DateTime _dDataEnvio;
        public System.DateTime dDataEnvio { get { return _dDataEnvio; } set { _dDataEnvio = value; } }

        private LOG_LTE_LoteExcecao _fkLoteExcecao;
        public virtual LOG_LTE_LoteExcecao LOG_LTE_LoteExcecao { get { return _fkLoteExcecao; } set { _fkLoteExcecao = value; } }

        /// <summary>
        /// As with the lot reference above, this reference and iControleUSR are independent fields
        /// that the caller must keep consistent.
        /// </summary>
        private LOG_USR_Usuario _fkUsuario;
        public virtual LOG_USR_Usuario LOG_USR_Usuario { get { return _fkUsuario; } set { _fkUsuario = value; } }

    }
}

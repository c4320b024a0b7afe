/*
 * Repository for TSW_PTP_PrestadoresParametros rows that adds an insert which builds the entity
 * from separate values.
 */
using Dominio.Models;
using Business.Objetos;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    class BMPrestadoresParametros : BaseRepository<TSW_PTP_PrestadoresParametros>
    {
        public BMPrestadoresParametros() : base(new Conexao())
        {
        }

        /// <summary>
        /// Copies the five arguments onto a new entity, with _IDPrestador going into iControlePRT,
        /// then passes it to the inherited entity Insert; nothing is checked, so null strings are
        /// stored as given.
        /// </summary>
        public void Insert(int _IDPrestador, string _sNomeParametro, string sDescricaoParametro, string sValorParametro, string sVisivel)
        {
            TSW_PTP_PrestadoresParametros _PrestadorParametro = new TSW_PTP_PrestadoresParametros();
            _PrestadorParametro.iControlePRT = _IDPrestador;
            _PrestadorParametro.sDescricaoParametro = sDescricaoParametro;
            _PrestadorParametro.sNomeParametro = _sNomeParametro;
            _PrestadorParametro.sVisivel = sVisivel;
            _PrestadorParametro.sValorParametro = sValorParametro;

            Insert(_PrestadorParametro);
        }
    }
}

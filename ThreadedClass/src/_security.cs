/*
 * Checks a login and password against rows of a SQL Server user table and keeps the logged-in user
 * name in static fields shared by the whole process. Both methods open a connection, select rows
 * by a login parameter and compare the login and password columns as strings with the inputs. The
 * second method also filters by a control value and returns the user's display name through a ref
 * argument. Neither method writes _Logado; it changes only through its setter.
 */
using System;
using System.Data.SqlClient;
public class _security
    {
    /// <summary>
    /// Process-wide flag, false until something assigns _Logado.
    /// </summary>
    private static Boolean _ul = false;
    public static Boolean _Logado
    {
        set { _ul = value; }
        get { return _ul; }
    }
    private static string _nu;
    public static string _nome_usuario_logado
    {
        set { _nu = value; }
        get { return _nu; }
    }



    public static Boolean _controle_acesso(string _login, string _senha, string _connectionstring)
    {
        // Stays false when the query returns no rows.
        Boolean _bGood = false;
        string _sSql = "SELECT sLogin,sSenha FROM TSW_USR_Usuarios";
        _sSql = _sSql + " WHERE sLogin = @login";
        using (SqlConnection _cexecutor = new SqlConnection(_connectionstring))
        {
            SqlCommand _esqlComando = new SqlCommand(_sSql, _cexecutor);
            // A null login is sent as an empty string, but the comparison below against null never
            // matches, so a null login always yields false.
            _esqlComando.Parameters.AddWithValue("@login", _login ?? string.Empty);
            _cexecutor.Open();
            SqlDataReader _dr = _esqlComando.ExecuteReader();
            try
            {
                // Each row overwrites _bGood, so with several rows for one login the last row
                // decides; rows (a,x) then (a,y) checked with password x give false.
                while (_dr.Read())
                {
                    if (_dr[0].ToString() == _login && _dr[1].ToString() == _senha)
                    {
                        _bGood = true;
                        // A failed check does not clear this, so the previous successful login's
                        // name remains.
                        _nome_usuario_logado = _login;
                    }
                    else
                    { _bGood = false; }

                }
                _dr.Close();
            }
            catch
            {
                // Only errors while reading rows give false; failures in Open or ExecuteReader
                // occur before the try and reach the caller.
                _bGood = false;
                _dr.Close();
            }
            return _bGood;
        }
       }
    public static Boolean _controle_acesso_apconta(string _login, string _senha, string ControleOPR, string _connectionstring, ref string  _nomeUsuario)
    {
        Boolean _bGood = false;
        string _sSql = "SELECT sLogin,sSenha,sNomeUsuario FROM TSW_USR_Usuarios";
        _sSql = _sSql + " WHERE sLogin = @login" + " AND iControleOPR = @controleOPR";
        using (SqlConnection _cexecutor = new SqlConnection(_connectionstring))
        {
            SqlCommand _esqlComando = new SqlCommand(_sSql, _cexecutor);
            _esqlComando.Parameters.AddWithValue("@login", _login ?? string.Empty);
            // Calling ToString on a null ControleOPR throws before the query runs.
            _esqlComando.Parameters.AddWithValue("@controleOPR", ControleOPR.ToString());
            _cexecutor.Open();
            SqlDataReader _dr = _esqlComando.ExecuteReader();
            try
            {
                while (_dr.Read())
                {
                    if (_dr[0].ToString() == _login && _dr[1].ToString() == _senha)
                    {
                        _bGood = true;
                        _nome_usuario_logado = _login;
                        // Trimmed because the stored name may carry padding spaces.
                        _nomeUsuario =_dr[2].ToString().Trim();
                    }
                    else
                    {
                        // On a mismatch the caller's name is blanked; with no rows it keeps
                        // whatever the caller passed in.
                        _nomeUsuario = "";
                        _bGood = false;
                    }
                    
                }
                _dr.Close();
            }
            catch
            {
                _bGood = false;
                _dr.Close();
            }
            return _bGood;
        }
       }

    }

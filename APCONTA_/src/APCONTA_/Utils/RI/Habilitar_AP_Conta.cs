/*
 * Builds, encrypts and reads back the enablement package for one operadora and prestador pair. To
 * build one, callers shape DataTables with the _monta_columm_ methods, fill them, and pass them
 * with the header strings to Gerar_plug. Gerar_plug copies everything into an obj_habilitar,
 * hashes it, serializes it, compresses it, serializes it again and encrypts it with the given key.
 * Ler_plug reverses those steps with the same key. Ler_mensagem instead takes a compressed web
 * reply and, through transferencia, turns each convênio in it into its own obj_habilitar. The
 * nested obj_ classes are the serialized shape that both paths share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using RotinasExternas;
using GerapWeb_Model;



namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// Every method here is static and no state is kept between calls, so callers never need an
    /// instance.
    /// </summary>
    public class Habilitar_AP_Conta
    {


        #region Classe de Objetos

        /// <summary>
        /// One SQL command carried in the package, filled by Gerar_plug from a row of a table
        /// shaped by _monta_columm_comandosSQL.
        /// </summary>
        public class obj_ComandosSQL
        {
            public int Controle;
            public string Descricao;
            public string Comando;
            /// <summary>
            /// Gerar_plug sets this to false for every command and never reads the sExclusivo
            /// column.
            /// </summary>
            public bool Exclusivo;
            public string versaoBanco;
        }

        /// <summary>
        /// A name/value pair. The parameterless constructor lets XmlSerializer rebuild entries when
        /// Ler_plug reads a package.
        /// </summary>
        public class obj_Parametros
        {

            public string Nome, valor;

            public obj_Parametros() { }
            public obj_Parametros(string NomeParametro, string ValorParametro)
            {
                this.Nome = NomeParametro;
                this.valor = ValorParametro;
            }
        }

        /// <summary>
        /// One plan row, taken from the table that _monta_columm_OperadoraPlano shapes.
        /// </summary>
        public class obj_OperadoraPlanos
        {
            public string CodigoPlano;
            public string CodigoREDE;
            public string NomePlano;
        }

        /// <summary>
        /// One procedure row. Each field matches a column that _monta_columm_procedimentos creates.
        /// </summary>
        public class obj_Procedimentos
        {
            public string sCodigoProcedimento;
            public string sCodigoTabela;
            public string sDescricaoProcedimento;
            public string sAutorizacaoPrevia;
            public string sFaturamentoLiberado;
        }

        /// <summary>
        /// One expense row, with the same layout as the procedure row plus sCodigoTipoDespesa.
        /// </summary>
        public class obj_Despesas
        {
            public string sCodigoDespesa;
            public string sCodigoTabela;
            public string sDescricaoDespesa;
            public string sAutorizacaoPrevia;
            public string sFaturamentoLiberado;
            public string sCodigoTipoDespesa;
        }

        /// <summary>
        /// One OPM row. Each field matches a column that _monta_columm_OPM creates.
        /// </summary>
        public class obj_OPM
        {
            public string sCodigoOrteseProtese;
            public string sCodigoTabela;
            public string sDescricaoOrteseProtese;
            public string sAutorizacaoPrevia;
            public string sFaturamentoLiberado;
        }

        /// <summary>
        /// Root object of the package: operadora header (OPR_ fields), prestador header (PRT_
        /// fields), generation date, six lists and the hash. Gerar_plug leaves a list null when its
        /// source table has no rows. transferencia fills only Lista_de_Parametros and leaves the
        /// other five lists null.
        /// </summary>
        public class obj_habilitar
        {
            /// <summary>
            /// Set by the field initializer, so every object built here carries this value.
            /// Ler_plug returns whatever value was serialized.
            /// </summary>
            public string VersaoPlugIn = "1.0";

            public string OPR_sChaveAcesso;
            public string OPR_sRegistroANS;
            public string OPR_sNomeOperadora;
            public string OPR_sTipoDocumento;
            public string OPR_sNumeroDocumento;
            public string OPR_sCodigoTipoLogradouro;
            public string OPR_sLogradouro;
            public string OPR_sNumero;
            public string OPR_sComplemento;
            public string OPR_sMunicipio;
            public string OPR_sUF;
            public string OPR_sCodigoIBGE;
            public string OPR_sCEP;

            public string PRT_sChaveAcesso;
            public string PRT_sNumeroDocumento;
            public string PRT_sTipoDocumento;
            public string PRT_sNomeContratado;
            public string PRT_sCodigoCNES;
            public string PRT_sCodigoTipoLogradouro;
            public string PRT_sLogradouro;
            public string PRT_sNumero;
            public string PRT_sComplemento;
            public string PRT_sMunicipio;
            public string PRT_sUF;
            public string PRT_sCodigoIBGE;
            public string PRT_sCEP;
            public string PRT_sEmail;
            public string PRT_sNomeContato;
            public string PRT_sDDDContato;
            public string PRT_sTelefoneContato;
            public string PRT_sLogin;
            public string PRT_sSenha;

            /// <summary>
            /// Both builders store DateTime.Today, so only the local date is kept and the time is
            /// midnight.
            /// </summary>
            public DateTime DataGeracao;

            /// <summary>
            /// Neither Gerar_plug nor transferencia assigns it, so objects built here keep the
            /// default false.
            /// </summary>
            public bool PrestadorGARVIMEX;
            public obj_Parametros[] Lista_de_Parametros;
            public obj_OperadoraPlanos[] Lista_de_OperadoraPlanos;
            public obj_ComandosSQL[] Lista_de_ComandosSQL;
            public obj_Procedimentos[] Lista_de_Procedimentos;
            public obj_Despesas[] Lista_de_Despesas;
            public obj_OPM[] Lista_de_OPM;

            /// <summary>
            /// Gerar_plug computes this over a serialization taken while it was still null, then
            /// stores it. Ler_plug sets it back to null after reading.
            /// </summary>
            public string Hash;
        }

        #endregion

        #region Geração do Plugin.
        /// <summary>
        /// Empties the given table of rows and columns, then adds the five columns that Gerar_plug
        /// reads by name. Call it before filling the table. Errors go to a message box and are not
        /// rethrown, so a failure can leave the table with only some of its columns.
        /// </summary>
        public static void _monta_columm_comandosSQL(DataTable tbDados)
        {
            try
            {
                tbDados.Clear();
                tbDados.Columns.Clear();

                DataColumn coluna;

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.Int32");
                coluna.ColumnName = "iControle";
                // With the default seed 0 and step 1, added rows are numbered 0, 1, 2 and so on.
                // Gerar_plug copies that number into Controle.
                coluna.AutoIncrement = true;
                coluna.MaxLength = -1;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sDescricao";
                // DataTable throws when a value longer than MaxLength is assigned, so a
                // description over 100 characters cannot be stored here.
                coluna.MaxLength = 100;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sComando";
                // Int32.MaxValue leaves the command text effectively unbounded in length.
                coluna.MaxLength = Int32.MaxValue;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sExclusivo";
                // Created so the table has the column, but Gerar_plug does not read it.
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sVersao";
                coluna.MaxLength = 50;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao tentar criar tabela comandos SQL para geração do plug. \n" + erro.Message.ToString());
            }
        }

        /// <summary>
        /// Same reset-then-add pattern for the three plan columns. Their limits of 20, 20 and 40
        /// characters reject longer values at assignment.
        /// </summary>
        public static void _monta_columm_OperadoraPlano(DataTable tbDados)
        {
            try
            {
                tbDados.Clear();
                tbDados.Columns.Clear();

                DataColumn coluna;

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoPlano";
                coluna.MaxLength = 20;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoREDE";
                coluna.MaxLength = 20;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sNomePlano";
                coluna.MaxLength = 40;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao tentar criar tabela operadora planos para geração do plug. \n" + erro.Message.ToString());
            }
        }

        /// <summary>
        /// Two 200-character columns for the name/value pairs that Gerar_plug turns into
        /// obj_Parametros entries.
        /// </summary>
        public static void _monta_columm_parametros(DataTable tbDados)
        {
            try
            {
                tbDados.Clear();
                tbDados.Columns.Clear();

                DataColumn coluna;

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sNomeParametro";
                coluna.MaxLength = 200;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sValorParametro";
                coluna.MaxLength = 200;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao tentar criar tabela operadora planos para geração do plug. \n" + erro.Message.ToString());
            }
        }

        /// <summary>
        /// Five columns matching obj_Procedimentos. The three-character limits keep sCodigoTabela
        /// and the two flag columns to short codes.
        /// </summary>
        public static void _monta_columm_procedimentos(DataTable tbDados)
        {
            try
            {
                tbDados.Clear();
                tbDados.Columns.Clear();

                DataColumn coluna;

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoProcedimento";
                coluna.MaxLength = 10;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoTabela";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sDescricaoProcedimento";
                coluna.MaxLength = 100;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sAutorizacaoPrevia";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sFaturamentoLiberado";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao tentar criar tabela procedimentos para geração do plug. \n" + erro.Message.ToString());
            }
        }

        /// <summary>
        /// The procedure layout plus sCodigoTipoDespesa. Column order does not matter because
        /// Gerar_plug reads each column by name.
        /// </summary>
        public static void _monta_columm_despesas(DataTable tbDados)
        {
            try
            {
                tbDados.Clear();
                tbDados.Columns.Clear();

                DataColumn coluna;

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoDespesa";
                coluna.MaxLength = 10;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoTabela";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sDescricaoDespesa";
                coluna.MaxLength = 100;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoTipoDespesa";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sAutorizacaoPrevia";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sFaturamentoLiberado";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao tentar criar tabela despesas para geração do plug. \n" + erro.Message.ToString());
            }
        }

        /// <summary>
        /// Five columns matching obj_OPM, with the same limits as the procedure table.
        /// </summary>
        public static void _monta_columm_OPM(DataTable tbDados)
        {
            try
            {
                tbDados.Clear();
                tbDados.Columns.Clear();

                DataColumn coluna;

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoOrteseProtese";
                coluna.MaxLength = 10;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sCodigoTabela";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sDescricaoOrteseProtese";
                coluna.MaxLength = 100;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sAutorizacaoPrevia";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

                coluna = new DataColumn();
                coluna.DataType = System.Type.GetType("System.String");
                coluna.ColumnName = "sFaturamentoLiberado";
                coluna.MaxLength = 3;
                coluna.ReadOnly = false;
                tbDados.Columns.Add(coluna);

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao tentar criar tabela OPM para geração do plug. \n" + erro.Message.ToString());
            }
        }

        /// <summary>
        /// Joins the registro ANS and the control number with an underscore and encrypts the result
        /// with a fixed key. For "123456" and 7, the text passed to _RE.Cripto is "123456_7".
        /// </summary>
        public static string Gerar_chave(string _registroans, int ControlePRT)
        {
            return _RE.Cripto(_registroans + "_" + Convert.ToString(ControlePRT), "CHAVE_CRIPTO_PLACEHOLDER");
        }

        /// <summary>
        /// Turns the header strings and six prepared tables into an encrypted package string. Every
        /// string argument is trimmed and must be non-null, because calling ToString on null
        /// throws. Every table must be non-null and carry the column names set by its matching
        /// _monta_columm_ method, or the row indexer throws. The same chave must later be given to
        /// Ler_plug.
        /// </summary>
        public static string Gerar_plug(
            //cabecalho - dados operadora
            String vOPR_sChaveAcesso
            , String vOPR_sRegistroANS
            , String vOPR_sNomeOperadora
            , String vOPR_sTipoDocumento
            , String vOPR_sNumeroDocumento
            , String vOPR_sCodigoTipoLogradouro
            , String vOPR_sLogradouro
            , String vOPR_sNumero
            , String vOPR_sComplemento
            , String vOPR_sMunicipio
            , String vOPR_sUF
            , String vOPR_sCodigoIBGE
            , String vOPR_sCEP
            //cabecalho - dados prestador
            , String vPRT_sChaveAcesso
            , String vPRT_sNumeroDocumento
            , String vPRT_sTipoDocumento
            , String vPRT_sNomeContratado
            , String vPRT_sCodigoCNES
            , String vPRT_sCodigoTipoLogradouro
            , String vPRT_sLogradouro
            , String vPRT_sNumero
            , String vPRT_sComplemento
            , String vPRT_sMunicipio
            , String vPRT_sUF
            , String vPRT_sCodigoIBGE
            , String vPRT_sCEP
            , String vPRT_sEmail
            , String vPRT_sNomeContato
            , String vPRT_sDDDContato
            , String vPRT_sTelefoneContato
            , String vPRT_sLogin
            , String vPRT_sSenha
            //parametros
            , DataTable dt_ComandosSQL
            , DataTable dt_OperadoraPlanos
            , DataTable dt_Parametros
            , DataTable dt_Procedimentos
            , DataTable dt_Despesas
            , DataTable dt_OPM
            , string chave
            )
        {

            obj_habilitar _hab = new obj_habilitar();

            // Atribuir Data / hora da geracao do PlugIn. 
            // Usado para comparar com o S.O.do Usuario e impedir 
            // que ele use um Plugin gerado antigamente, quando a 
            // versao de seu aplicativo for igual do aplicativo da 
            // geracao do Plugin.
            _hab.DataGeracao = System.DateTime.Today.ToLocalTime();

            //atribuição de valores do OPR 
            _hab.OPR_sChaveAcesso = vOPR_sChaveAcesso.ToString().Trim();
            _hab.OPR_sRegistroANS = vOPR_sRegistroANS.ToString().Trim();
            _hab.OPR_sNomeOperadora = vOPR_sNomeOperadora.ToString().Trim();
            _hab.OPR_sTipoDocumento = vOPR_sTipoDocumento.ToString().Trim();
            _hab.OPR_sNumeroDocumento = vOPR_sNumeroDocumento.ToString().Trim();
            _hab.OPR_sCodigoTipoLogradouro = vOPR_sCodigoTipoLogradouro.ToString().Trim();
            _hab.OPR_sLogradouro = vOPR_sLogradouro.ToString().Trim();
            _hab.OPR_sNumero = vOPR_sNumero.ToString().Trim();
            _hab.OPR_sComplemento = vOPR_sComplemento.ToString().Trim();
            _hab.OPR_sMunicipio = vOPR_sMunicipio.ToString().Trim();
            _hab.OPR_sUF = vOPR_sUF.ToString().Trim();
            _hab.OPR_sCodigoIBGE = vOPR_sCodigoIBGE.ToString().Trim();
            _hab.OPR_sCEP = vOPR_sCEP.ToString().Trim();

            //atribuição de valores do PRT
            _hab.PRT_sChaveAcesso = vPRT_sChaveAcesso.ToString().Trim();
            _hab.PRT_sNumeroDocumento = vPRT_sNumeroDocumento.ToString().Trim();
            _hab.PRT_sTipoDocumento = vPRT_sTipoDocumento.ToString().Trim();
            _hab.PRT_sNomeContratado = vPRT_sNomeContratado.ToString().Trim();
            _hab.PRT_sCodigoCNES = vPRT_sCodigoCNES.ToString().Trim();
            _hab.PRT_sCodigoTipoLogradouro = vPRT_sCodigoTipoLogradouro.ToString().Trim();
            _hab.PRT_sLogradouro = vPRT_sLogradouro.ToString().Trim();
            _hab.PRT_sNumero = vPRT_sNumero.ToString().Trim();
            _hab.PRT_sComplemento = vPRT_sComplemento.ToString().Trim();
            _hab.PRT_sMunicipio = vPRT_sMunicipio.ToString().Trim();
            _hab.PRT_sUF = vPRT_sUF.ToString().Trim();
            _hab.PRT_sCodigoIBGE = vPRT_sCodigoIBGE.ToString().Trim();
            _hab.PRT_sCEP = vPRT_sCEP.ToString().Trim();
            _hab.PRT_sEmail = vPRT_sEmail.ToString().Trim();
            _hab.PRT_sNomeContato = vPRT_sNomeContato.ToString().Trim();
            _hab.PRT_sDDDContato = vPRT_sDDDContato.ToString().Trim();
            _hab.PRT_sTelefoneContato = vPRT_sTelefoneContato.ToString().Trim();
            _hab.PRT_sLogin = vPRT_sLogin.ToString().Trim();
            _hab.PRT_sSenha = vPRT_sSenha.ToString().Trim();

            obj_ComandosSQL _comando;
            DataRow dr;
            // i serves as the row index for all six loops below and is reset by each for
            // statement.
            int i = 0;

            //comandos SQl
            if (dt_ComandosSQL.Rows.Count > 0)
            {
                // An empty table leaves this list null instead of making an empty array.
                // XmlSerializer then leaves that section out of the package.
                _hab.Lista_de_ComandosSQL = new obj_ComandosSQL[dt_ComandosSQL.Rows.Count];

                for (i = 0; i < dt_ComandosSQL.Rows.Count; i++)
                {
                    dr = dt_ComandosSQL.Rows[i];
                    _comando = new obj_ComandosSQL();

                    // The value makes a round trip through a string. A DBNull cell becomes an
                    // empty string, and Convert.ToInt32 then throws FormatException.
                    _comando.Controle = Convert.ToInt32(dr["iControle"].ToString());
                    _comando.Descricao = dr["sDescricao"].ToString();
                    _comando.Comando = dr["sComando"].ToString();
                    _comando.Exclusivo = false;
                    _comando.versaoBanco = dr["sVersao"].ToString();

                    _hab.Lista_de_ComandosSQL[i] = _comando;
                }
            }
            //operadoras planos
            if (dt_OperadoraPlanos.Rows.Count > 0)
            {
                obj_OperadoraPlanos _operadoraplanos;
                _hab.Lista_de_OperadoraPlanos = new obj_OperadoraPlanos[dt_OperadoraPlanos.Rows.Count];

                for (i = 0; i < dt_OperadoraPlanos.Rows.Count; i++)
                {
                    dr = dt_OperadoraPlanos.Rows[i];
                    _operadoraplanos = new obj_OperadoraPlanos();

                    // Row values are copied as text without the Trim that the header strings get.
                    _operadoraplanos.CodigoPlano = dr["sCodigoPlano"].ToString();
                    _operadoraplanos.CodigoREDE = dr["sCodigoREDE"].ToString();
                    _operadoraplanos.NomePlano = dr["sNomePlano"].ToString();

                    _hab.Lista_de_OperadoraPlanos[i] = _operadoraplanos;
                }

            }
            //parametros
            if (dt_Parametros.Rows.Count > 0)
            {
                obj_Parametros _parametros;
                _hab.Lista_de_Parametros = new obj_Parametros[dt_Parametros.Rows.Count];

                for (i = 0; i < dt_Parametros.Rows.Count; i++)
                {
                    dr = dt_Parametros.Rows[i];
                    _parametros = new obj_Parametros();

                    // A DBNull cell becomes an empty string here rather than null.
                    _parametros.Nome = dr["sNomeParametro"].ToString();
                    _parametros.valor = dr["sValorParametro"].ToString();

                    _hab.Lista_de_Parametros[i] = _parametros;
                }
            }
            //procedimentos
            if (dt_Procedimentos.Rows.Count > 0)
            {
                obj_Procedimentos _procedimentos;
                _hab.Lista_de_Procedimentos = new obj_Procedimentos[dt_Procedimentos.Rows.Count];

                for (i = 0; i < dt_Procedimentos.Rows.Count; i++)
                {
                    dr = dt_Procedimentos.Rows[i];
                    _procedimentos = new obj_Procedimentos();

                    _procedimentos.sCodigoProcedimento = dr["sCodigoProcedimento"].ToString();
                    _procedimentos.sCodigoTabela = dr["sCodigoTabela"].ToString();
                    _procedimentos.sDescricaoProcedimento = dr["sDescricaoProcedimento"].ToString();
                    _procedimentos.sAutorizacaoPrevia = dr["sAutorizacaoPrevia"].ToString();
                    _procedimentos.sFaturamentoLiberado = dr["sFaturamentoLiberado"].ToString();

                    _hab.Lista_de_Procedimentos[i] = _procedimentos;
                }
            }
            //despesas
            if (dt_Despesas.Rows.Count > 0)
            {
                obj_Despesas _despesas;
                _hab.Lista_de_Despesas = new obj_Despesas[dt_Despesas.Rows.Count];

                for (i = 0; i < dt_Despesas.Rows.Count; i++)
                {
                    dr = dt_Despesas.Rows[i];
                    _despesas = new obj_Despesas();

                    _despesas.sCodigoDespesa = dr["sCodigoDespesa"].ToString();
                    _despesas.sCodigoTabela = dr["sCodigoTabela"].ToString();
                    _despesas.sDescricaoDespesa = dr["sDescricaoDespesa"].ToString();
                    _despesas.sAutorizacaoPrevia = dr["sAutorizacaoPrevia"].ToString();
                    _despesas.sFaturamentoLiberado = dr["sFaturamentoLiberado"].ToString();
                    _despesas.sCodigoTipoDespesa = dr["sCodigoTipoDespesa"].ToString();

                    _hab.Lista_de_Despesas[i] = _despesas;
                }
            }
            //OPM
            if (dt_OPM.Rows.Count > 0)
            {
                obj_OPM _opm;
                _hab.Lista_de_OPM = new obj_OPM[dt_OPM.Rows.Count];

                for (i = 0; i < dt_OPM.Rows.Count; i++)
                {
                    dr = dt_OPM.Rows[i];
                    _opm = new obj_OPM();

                    _opm.sCodigoOrteseProtese = dr["sCodigoOrteseProtese"].ToString();
                    _opm.sCodigoTabela = dr["sCodigoTabela"].ToString();
                    _opm.sDescricaoOrteseProtese = dr["sDescricaoOrteseProtese"].ToString();
                    _opm.sAutorizacaoPrevia = dr["sAutorizacaoPrevia"].ToString();
                    _opm.sFaturamentoLiberado = dr["sFaturamentoLiberado"].ToString();

                    _hab.Lista_de_OPM[i] = _opm;
                }
            }

            // The hash covers every other field, DataGeracao included, because Hash is still null
            // when _hab is serialized here. The payload built on the return line then carries this
            // stored Hash.
            _hab.Hash = RotinasExternas.Util._GERARHASH(RotinasExternas.Util._SERIALIZAR_OBJ((object)_hab));

            //realizando a compactação da transferencia. economizar 10%
            return _RE.Cripto(Util._SERIALIZAR_OBJ(
                                                        Util._COMPACTAR(
                                                                    Util._SERIALIZAR_OBJ((object)_hab)
                                                                    )
                                                        ), chave);
        }
        #endregion

        #region Leitura do PlugIn.

        /// <summary>
        /// Reverses Gerar_plug: decrypts with chave, XML-deserializes a byte array, decompresses it
        /// into XML text, and deserializes that into obj_habilitar. Any failure shows a message box
        /// and returns null, so callers must check for null.
        /// </summary>
        public static obj_habilitar Ler_plug(string arquivo, string chave)
        {


            try
            {

                // The outer layer is a serialized byte[], so a byte[] serializer has to run before
                // decompression.
                XmlSerializer z = new XmlSerializer(typeof(byte[]));

                StringReader p = new StringReader(_RE.DeCrip(arquivo, chave));
                String tt = Util._DESCOMPACTAR((byte[])z.Deserialize(p));


                //realizar a deserializacao com GZIP
                XmlSerializer w = new XmlSerializer(typeof(obj_habilitar));
                // The reader p is reused, now over the decompressed XML.
                p = new StringReader(tt);

                obj_habilitar _exp = (obj_habilitar)w.Deserialize(p);

                // Restores the null Hash the object had when Gerar_plug computed the hash, so
                // callers never see the stored value.
                _exp.Hash = null;

                return _exp;
            }
            catch (Exception erro)
            {
                MessageBox.Show("Arquivo Corrompido. Entre em contato com o responsável. \n" + erro.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Maps one convênio from the web reply, together with the prestador data, onto an
        /// obj_habilitar. Both access keys come from the same ChaveHabilitacao. The convênio
        /// document number fills PRT_sNumeroDocumento, PRT_sLogin and PRT_sSenha, and CNES is
        /// blank. Any exception is rethrown as a plain Exception that carries only the original
        /// message.
        /// </summary>
        public static obj_habilitar transferencia(ct_prestador prt, ct_habilitar_convenio cnv)
        {

            obj_habilitar _transferencia = new obj_habilitar();
            ct_chavehabilitacaoautomatica ChaveHabilitacao = new ct_chavehabilitacaoautomatica();

            ChaveHabilitacao = cnv.ChaveHabilitacao;
            int i = 0;
            try
            {
                //HEADER - PRESTADOR
                _transferencia.OPR_sChaveAcesso = ChaveHabilitacao.ChaveHabilitacao.ToString();
                // Operadora fields are copied as they come, without the Trim that Gerar_plug
                // applies.
                _transferencia.OPR_sRegistroANS = cnv.Convenio.RegistroANS;
                _transferencia.OPR_sNomeOperadora = cnv.InformacoesOperadora.NomeOperadora.ToString();
                _transferencia.OPR_sTipoDocumento = cnv.Convenio.TipoDocumento.ToString(); ;
                _transferencia.OPR_sNumeroDocumento = cnv.Convenio.NumeroDocumento;
                _transferencia.OPR_sCodigoTipoLogradouro = cnv.InformacoesOperadora.TipoLogradouro;
                _transferencia.OPR_sLogradouro = cnv.InformacoesOperadora.Logradouro;
                _transferencia.OPR_sNumero = cnv.InformacoesOperadora.Numero;
                _transferencia.OPR_sComplemento = cnv.InformacoesOperadora.Complemento;
                _transferencia.OPR_sMunicipio = cnv.InformacoesOperadora.Municipio;
                _transferencia.OPR_sUF = cnv.InformacoesOperadora.UF.ToString();
                _transferencia.OPR_sCodigoIBGE = cnv.InformacoesOperadora.CodigoIBGE;
                _transferencia.OPR_sCEP = cnv.InformacoesOperadora.CEP;

                _transferencia.PRT_sChaveAcesso = ChaveHabilitacao.ChaveHabilitacao.ToString();
                _transferencia.PRT_sNumeroDocumento = cnv.Convenio.NumeroDocumento.ToString();
                _transferencia.PRT_sTipoDocumento = cnv.Convenio.TipoDocumento.ToString();
                _transferencia.PRT_sNomeContratado = prt.NomePrestador;
                _transferencia.PRT_sCodigoCNES = "";
                _transferencia.PRT_sCodigoTipoLogradouro = prt.Endereco.TipoLogradouro;
                _transferencia.PRT_sLogradouro = prt.Endereco.Logradouro;
                _transferencia.PRT_sNumero = prt.Endereco.Numero;
                _transferencia.PRT_sComplemento = prt.Endereco.Complemento;
                _transferencia.PRT_sMunicipio = prt.Endereco.Municipio;
                _transferencia.PRT_sUF = prt.Endereco.UF.ToString();
                _transferencia.PRT_sCodigoIBGE = prt.Endereco.CodigoIBGE;
                _transferencia.PRT_sCEP = prt.Endereco.CEP;
                _transferencia.PRT_sEmail = prt.Email;
                _transferencia.PRT_sNomeContato = prt.Responsavel.NomeResponsavel;
                _transferencia.PRT_sDDDContato = prt.Responsavel.EmailResponsavel;
                _transferencia.PRT_sTelefoneContato = prt.Responsavel.TelefoneResponsavel;

                _transferencia.PRT_sLogin = cnv.Convenio.NumeroDocumento;
                _transferencia.PRT_sSenha = cnv.Convenio.NumeroDocumento;

                // The same midnight local date that Gerar_plug uses.
                _transferencia.DataGeracao = System.DateTime.Today.ToLocalTime();

                i = 0;
                // A null parameter array still yields a one-element list holding an empty name and
                // value, so Lista_de_Parametros is never null on return.
                if (cnv.Parametros.Parametro != null)
                {
                    _transferencia.Lista_de_Parametros = new obj_Parametros[cnv.Parametros.Parametro.Length];
                    // i advances once per item, so three parameters land at indexes 0, 1 and 2.
                    foreach (ct_habilitar_parametro item in cnv.Parametros.Parametro)
                    {
                        obj_Parametros Parametros = new obj_Parametros();

                        Parametros.Nome = item.Nome.ToString();
                        Parametros.valor = item.Valor.ToString();

                        _transferencia.Lista_de_Parametros[i] = Parametros;
                        i++;
                    }
                }
                else
                {
                    _transferencia.Lista_de_Parametros = new obj_Parametros[1];
                    obj_Parametros Parametros = new obj_Parametros();

                    Parametros.Nome = "";
                    Parametros.valor = "";

                    _transferencia.Lista_de_Parametros[0] = Parametros;
                }

                return _transferencia;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message.ToString());
            }
        }

        /// <summary>
        /// Decompresses the web reply, deserializes it as retornar_habilitacao_apconta, and returns
        /// one obj_habilitar per convênio, all sharing the reply's single Prestador. Errors go to a
        /// message box and are swallowed. The caller then gets an empty or partial list, never
        /// null.
        /// </summary>
        public static List<obj_habilitar> Ler_mensagem(string arquivo)
        {
            GerapWeb_RI.RI _ri = new GerapWeb_RI.RI();

            List<obj_habilitar> _obj = new List<obj_habilitar>();
            obj_habilitar _retorno = new obj_habilitar();

            try
            {

                ct_habilitar_apconta _apconta;

                retornar_habilitacao_apconta _retornar = new retornar_habilitacao_apconta();

                retornar_habilitacao_apconta.Deserialize(GerapWeb_RI.RI.Descompacta(arquivo), out _retornar);

                // An ERRO status shows this message and then also reaches the else branch below,
                // so the user sees two messages.
                if (_retornar.Status.Status == st_status.ERRO)
                    MessageBox.Show("O status do retorno da habilitação esta com ERRO");


                if (_retornar.Status.Status == st_status.OK)
                {
                    // An OK reply is taken to carry a ct_habilitar_apconta in Item. Any other type
                    // throws InvalidCastException, which the catch below reports.
                    _apconta = (ct_habilitar_apconta)_retornar.Item;

                    ct_habilitar_apconta _ap = new ct_habilitar_apconta();

                    _ap = _apconta;

                    ct_habilitar_apconta _apcontafinal = new ct_habilitar_apconta();

                    _apcontafinal.Convenios = _ap.Convenios;

                    // A reply with three convênios yields three entries in _obj, in the reply's
                    // order, each with the same prestador data.
                    for (int i = 0; i < _apcontafinal.Convenios.Convenio.Length; i++)
                    {
                        ct_prestador _prt = new ct_prestador();
                        _prt = _ap.Prestador;
                        ct_habilitar_convenio _cnv = new ct_habilitar_convenio();
                        _cnv = _apcontafinal.Convenios.Convenio[i];

                        _obj.Add(transferencia(_prt, _cnv));

                    }

                }
                else
                {
                    // Any status other than OK ends here, and the catch shows the message instead
                    // of propagating it.
                    throw new Exception("O status do ApConta esta com ERRO");
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message.ToString());
            }
            return _obj;
        }
        #endregion
    }
}

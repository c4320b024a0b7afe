/*
 * Builds, packs and reads back an obj_habilitar record. The record bundles an operator's and a
 * provider's registration data with lists of SQL commands, plans, parameters, procedures, expenses
 * and OPM items. Each _monta_columm_ method gives a caller's DataTable the exact column names that
 * Gerar_plug later reads row by row, so a table must be shaped by its matching method, or carry
 * the same names, before it is filled and passed in. Gerar_plug copies the strings and rows into
 * obj_habilitar and stamps a hash of its serialized form. It then serializes, compacts, serializes
 * again and passes the result through _RE.Cripto with the caller's key, and Ler_plug peels these
 * layers in reverse order and checks the hash. transferencia and Ler_msg take another route,
 * turning a decompressed ApConta reply into one obj_habilitar per convenio.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using System.IO;
using GerapWeb_Model_Client.GerapWeb;

// Descrição :      Structure ( que está aqui chamada de obj_plugin ) responsável pela criação da estrutura completa do objeto HABILITAR. 
//                  Aqui contém todas as variáveis necessárias, além de todas as funções usadas para criar e ler o arquivo XML gerado com os dados referente ao prestador/cliente.
//                  As versões dos plugins também estão aqui.



public class _obj_plug
{
    #region montando campos
    // Descrição :      Ao requisitar, como funções estáticas, cria as colunas e estabelece as tabelas para que possa ser exportado os planos, operadoras, etc
    //                  para fins do plugin.
    // Parametro :      tbDados é o paramêtro e contém a descrição da tabela, que é parte onde você selecionou para exportar, no caso, Operadoras ou Prestador.


    public static void _monta_columm_comandosSQL(DataTable tbDados)
    {
        // Failures are caught here and only shown in a MessageBox, so the caller carries on with
        // whatever columns were added before the error; no exception reaches it.
        try
        {
            // Rows are cleared before the columns, so any table passed in, even one already filled
            // under another layout, comes out empty and holding only the columns below.
            tbDados.Clear();
            tbDados.Columns.Clear();

            DataColumn coluna;

            //iControle
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.Int32");
            // Gerar_plug looks these columns up by name (dr["iControle"] and so on), so renaming
            // one here without changing the matching lookup there makes that lookup throw.
            coluna.ColumnName = "iControle";
            // With the default seed 0 and step 1, rows added without an iControle value are
            // numbered 0, 1, 2 and so on. Gerar_plug converts this value through its string form,
            // so the cell must never hold DBNull.
            coluna.AutoIncrement = true;
            // -1 means no length limit.
            coluna.MaxLength = -1;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            //sDescricao
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sDescricao";
            // String MaxLength is enforced when a row value is set, so assigning a description
            // longer than 100 characters throws at that point rather than later in Gerar_plug.
            coluna.MaxLength = 100;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            //sComando
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sComando";
            // int.MaxValue leaves the SQL text with no practical length limit.
            coluna.MaxLength = int.MaxValue;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            //sExclusivo
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sExclusivo";
            // Gerar_plug never reads this column; the flag it writes comes from its own constant.
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            //sVersao
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sVersao";
            // Copied as text into obj_ComandosSQL.versaoBanco.
            coluna.MaxLength = 50;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao tentar criar tabela comandos SQL para geração do plug. \n" + ex.Message.ToString());
        }
    }

    /// <summary>
    /// Shapes the plan table that Gerar_plug reads into obj_OperadoraPlanos. Both codes allow up to
    /// 20 characters and the name up to 40, and the same reset-then-add pattern applies.
    /// </summary>
    public static void _monta_columm_OperadoraPlano(DataTable tbDados)
    {
        try
        {
            tbDados.Clear();
            tbDados.Columns.Clear();
            DataColumn coluna;

            //sCodigoPlano
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sCodigoPlano";
            coluna.MaxLength = 20;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            //sCodigoREDE
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sCodigoREDE";
            coluna.MaxLength = 20;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            //sNomePlano
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sNomePlano";
            coluna.MaxLength = 40;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao tentar criar tabela operadora planos para geração do plug. \n" + ex.Message.ToString());
        }
    }

    /// <summary>
    /// Shapes the name/value table that Gerar_plug maps to obj_Parametros.Nome and valor. Both
    /// columns are capped at 200 characters.
    /// </summary>
    public static void _monta_columm_parametros(DataTable tbDados)
    {
        try
        {
            tbDados.Clear();
            tbDados.Columns.Clear();

            DataColumn coluna;
            // Parametro
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sNomeParametro";
            coluna.MaxLength = 200;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // Valor
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sValorParametro";
            coluna.MaxLength = 200;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao tentar criar tabela operadora planos para geração do plug. \n" + ex.Message.ToString());
        }
    }

    /* Procedimentos */
    public static void _monta_columm_procedimentos(DataTable tbDados)
    {
        try
        {
            tbDados.Clear();
            tbDados.Columns.Clear();

            DataColumn coluna;

            // sCodigoProcedimento
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sCodigoProcedimento";
            // Procedure codes allow up to 10 characters and table codes up to 3. The despesas and
            // OPM builders repeat this code, table, description and two-flag layout.
            coluna.MaxLength = 10;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sCodigoTabela 
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sCodigoTabela";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sDescricaoProcedimento
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sDescricaoProcedimento";
            coluna.MaxLength = 100;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sAutorizacaoPrevia
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            // Both flag columns are 3-character strings that Gerar_plug copies as text, with no
            // conversion to bool.
            coluna.ColumnName = "sAutorizacaoPrevia";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sFaturamentoLiberado
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sFaturamentoLiberado";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao tentar criar tabela procedimentos para geração do plug. \n" + ex.Message.ToString());
        }
    }

    /* Despesas */
    public static void _monta_columm_despesas(DataTable tbDados)
    {
        try
        {
            tbDados.Clear();
            tbDados.Columns.Clear();

            DataColumn coluna;

            // sCodigoDespesa
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sCodigoDespesa";
            coluna.MaxLength = 10;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sCodigoTabela 
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sCodigoTabela";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sDescricaoDespesa
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sDescricaoDespesa";
            coluna.MaxLength = 100;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sCodigoTipoDespesa
            coluna = new DataColumn();
            // This is the only column despesas has beyond the procedures layout. Gerar_plug reads
            // it last but by name, so the order of columns in the table does not matter.
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sCodigoTipoDespesa";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sAutorizacaoPrevia
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sAutorizacaoPrevia";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sFaturamentoLiberado
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sFaturamentoLiberado";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao tentar criar tabela despesas para geração do plug. \n" + ex.Message.ToString());
        }
    }

    /* OPM */
    public static void _monta_columm_OPM(DataTable tbDados)
    {
        try
        {
            tbDados.Clear();
            tbDados.Columns.Clear();

            DataColumn coluna;

            // sCodigoOrteseProtese
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            // OPM items use the same limits as procedures, under ortese/protese code and
            // description names.
            coluna.ColumnName = "sCodigoOrteseProtese";
            coluna.MaxLength = 10;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sCodigoTabela 
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sCodigoTabela";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sDescricaoOrteseProtese
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sDescricaoOrteseProtese";
            coluna.MaxLength = 100;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sAutorizacaoPrevia
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sAutorizacaoPrevia";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);

            // sFaturamentoLiberado
            coluna = new DataColumn();
            coluna.DataType = System.Type.GetType("System.String");
            coluna.ColumnName = "sFaturamentoLiberado";
            coluna.MaxLength = 3;
            coluna.ReadOnly = false;
            tbDados.Columns.Add(coluna);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao tentar criar tabela OPM para geração do plug. \n" + ex.Message.ToString());
        }
    }


    #endregion

    #region Gerar chave

    // <summary>
    //- Gerar a chave de acesso do prestador ---
    //- Parametros: Registro ANS da Operadora + e o Controle do Prestador na sua base de dados.
    //  <summary>


    public static string Gerar_chave(string _registroans, int ControlePRT)
    {
        string chv_acesso = "";

        // Joins the registry and control number with an underscore before passing the text to
        // _RE.Cripto with a fixed key; for example, "123456" and 42 become "123456_42".
        chv_acesso = _RE.Cripto((_registroans + '_' + Convert.ToString(ControlePRT)), "CHAVE_PLACEHOLDER");

        return chv_acesso;
    }

    #endregion

    #region gerar plug
    // <summary>
    //- Gerar o arquivo plug ---
    //- Parametros: Recebe todos os dados da operadora e do prestador.
    //  Portanto, seus parametros são chaveAcesso, RegistroANS, nomeoperadora, tipodocumento, numerodocumento, codigotipologradouro, 
    //  logradouro, numero, complemento, municipio, uf, codigoibge, sCEP, codigochaveacessoprestador, numerodocumentoprestador, 
    //  tipodocumentoprestdor, nomecontratado, cnes, codigotipologradouroprestador, logradouroprestador, numeroprestador, 
    //  complementoprestador, municipioprestador, ufp, codigoibgeprestador, cepprestador, email, nomecontato, dddcontato, telefonecontato,
    //  login, senha.
    //  E tabelas datables de comandossql, operadoraplanos, parametros, procedimentos, despesas e OPM.
    //
    //  Objetivo é criar o arquivo XML com todos os dados(acima) criptografados, sejam estes campos ou tabelas.
    // <summary>

    public static string Gerar_plug(
        // Operadora -- 13
            string vOPR_sChaveAcesso,
            string vOPR_sRegistroANS,
            string vOPR_sNomeOperadora,
            string vOPR_sTipoDocumento,
            string vOPR_sNumeroDocumento,
            string vOPR_sCodigoTipoLogradouro,
            string vOPR_sLogradouro,
            string vOPR_sNumero,
            string vOPR_sComplemento,
            string vOPR_sMunicipio,
            string vOPR_sUF,
            string vOPR_sCodigoIBGE,
            string vOPR_sCEP,
        // Prestador -- 21
            string vPRT_sChaveAcesso,
            string vPRT_sNumeroDocumento,
            string vPRT_sTipoDocumento,
            string vPRT_sNomeContratado,
            string vPRT_sCodigoCNES,
            string vPRT_sCodigoTipoLogradouro,
            string vPRT_sLogradouro,
            string vPRT_sNumero,
            string vPRT_sComplemento,
            string vPRT_sMunicipio,
            string vPRT_sUF,
            string vPRT_sCodigoIBGE,
            string vPRT_sCEP,
            string vPRT_sEmail,
            string vPRT_sNomeContato,
            string vPRT_sDDDContato,
            string vPRT_sTelefoneContato,
            string vPRT_sLogin,
            string vPRT_sSenha,
         // Objeto com esquema de dentro de cada tabela
            DataTable dt_ComandosSQL,
            DataTable dt_OperadoraPlanos,
            DataTable dt_Parametros,
            DataTable dt_Procedimentos,
            DataTable dt_Despesas,
            DataTable dt_OPM,
            string chave
        )
    {
        // Nothing in this method catches exceptions. A null argument, a missing column or a bad
        // iControle value therefore goes straight to the caller, and no partial package is
        // returned.
        string arq = "";

        // Objeto total de informacoes
        obj_habilitar oPlugin = new obj_habilitar();

        // Gera as informações de Operadora/Prestador
        //------------------- Operadora --------------------------
        oPlugin.DataGeracao = DateTime.Today.ToLocalTime();

        // Every field is stored trimmed. Calling ToString on a null argument throws
        // NullReferenceException, so callers must pass empty strings for missing values.
        oPlugin.OPR_sChaveAcesso = vOPR_sChaveAcesso.ToString().Trim();
        oPlugin.OPR_sRegistroANS = vOPR_sRegistroANS.ToString().Trim();
        oPlugin.OPR_sNomeOperadora = vOPR_sNomeOperadora.ToString().Trim();
        oPlugin.OPR_sTipoDocumento = vOPR_sTipoDocumento.ToString().Trim();
        oPlugin.OPR_sNumeroDocumento = vOPR_sNumeroDocumento.ToString().Trim();
        oPlugin.OPR_sCodigoTipoLogradouro = vOPR_sCodigoTipoLogradouro.ToString().Trim();
        oPlugin.OPR_sLogradouro = vOPR_sLogradouro.ToString().Trim();
        oPlugin.OPR_sNumero = vOPR_sNumero.ToString().Trim();
        oPlugin.OPR_sComplemento = vOPR_sComplemento.ToString().Trim();
        oPlugin.OPR_sMunicipio = vOPR_sMunicipio.ToString().Trim();
        oPlugin.OPR_sUF = vOPR_sUF.ToString().Trim();
        oPlugin.OPR_sCodigoIBGE = vOPR_sCodigoIBGE.ToString().Trim();
        oPlugin.OPR_sCEP = vOPR_sCEP.ToString().Trim();

        //------------------- Prestador --------------------------
        oPlugin.PRT_sChaveAcesso = vPRT_sChaveAcesso.ToString().Trim();
        // Provider fields follow the same trim rule as the operator fields, and all of them end up
        // in the hashed and packed record.
        oPlugin.PRT_sNumeroDocumento = vPRT_sNumeroDocumento.ToString().Trim();
        oPlugin.PRT_sTipoDocumento = vPRT_sTipoDocumento.ToString().Trim();
        oPlugin.PRT_sNomeContratado = vPRT_sNomeContratado.ToString().Trim();
        oPlugin.PRT_sCodigoCNES = vPRT_sCodigoCNES.ToString().Trim();
        oPlugin.PRT_sCodigoTipoLogradouro = vPRT_sCodigoTipoLogradouro.ToString().Trim();
        oPlugin.PRT_sLogradouro = vPRT_sLogradouro.ToString().Trim();
        oPlugin.PRT_sNumero = vPRT_sNumero.ToString().Trim();
        oPlugin.PRT_sComplemento = vPRT_sComplemento.ToString().Trim();
        oPlugin.PRT_sMunicipio = vPRT_sMunicipio.ToString().Trim();
        oPlugin.PRT_sUF = vPRT_sUF.ToString().Trim();
        oPlugin.PRT_sCodigoIBGE = vPRT_sCodigoIBGE.ToString().Trim();
        oPlugin.PRT_sCEP = vPRT_sCEP.ToString().Trim();
        oPlugin.PRT_sEmail = vPRT_sEmail.ToString().Trim();
        oPlugin.PRT_sNomeContato = vPRT_sNomeContato.ToString().Trim();
        oPlugin.PRT_sDDDContato = vPRT_sDDDContato.ToString().Trim();
        oPlugin.PRT_sTelefoneContato = vPRT_sTelefoneContato.ToString().Trim();
        oPlugin.PRT_sLogin = vPRT_sLogin.ToString().Trim();
        oPlugin.PRT_sSenha = vPRT_sSenha.ToString().Trim();


        // Comandos SQL serão gerados para Exportação
        //------------------- Comandos SQLs  para Exportação --------------------------
        if (dt_ComandosSQL.Rows.Count > 0)
        {
            // The array is sized once from the row count and filled by index. When the table has
            // no rows it stays null rather than empty, and the five lists below follow the same
            // rule.
            oPlugin.Lista_de_ComandosSQL = new obj_ComandosSQL[dt_ComandosSQL.Rows.Count];
            for (int i = 0; i < dt_ComandosSQL.Rows.Count; i++)
            {
                DataRow dr = dt_ComandosSQL.Rows[i];
                obj_ComandosSQL oComandosSQL = new obj_ComandosSQL();

                // Goes through the string form: a cell holding 7 becomes "7" and then 7. A DBNull
                // cell gives an empty string, which makes Convert.ToInt32 throw FormatException.
                oComandosSQL.Controle = Convert.ToInt32(dr["iControle"].ToString());
                oComandosSQL.Descricao = dr["sDescricao"].ToString();
                oComandosSQL.Comando = dr["sComando"].ToString();
                oComandosSQL.Exclusivo = false;
                oComandosSQL.versaoBanco = dr["sVersao"].ToString();
                oPlugin.Lista_de_ComandosSQL[i] = oComandosSQL;
            }
        }

        //------------------- Operadora/Plano  --------------------------
        if (dt_OperadoraPlanos.Rows.Count > 0)
        {
            oPlugin.Lista_de_OperadoraPlanos = new obj_OperadoraPlanos[dt_OperadoraPlanos.Rows.Count];
            for (int i = 0; i < dt_OperadoraPlanos.Rows.Count; i++)
            {
                DataRow dr = dt_OperadoraPlanos.Rows[i];
                obj_OperadoraPlanos oOperadoraPlanoss = new obj_OperadoraPlanos();

                // ToString turns DBNull cells into empty strings here, so a row with missing plan
                // data still produces an object instead of failing.
                oOperadoraPlanoss.CodigoPlano = dr["sCodigoPlano"].ToString();
                oOperadoraPlanoss.CodigoREDE = dr["sCodigoREDE"].ToString();
                oOperadoraPlanoss.NomePlano = dr["sNomePlano"].ToString();
                oPlugin.Lista_de_OperadoraPlanos[i] = oOperadoraPlanoss;
            }
        }

        //------------------- Parâmetros   --------------------------
        if (dt_Parametros.Rows.Count > 0)
        {
            oPlugin.Lista_de_Parametros = new obj_Parametros[dt_Parametros.Rows.Count];
            for (int i = 0; i < dt_Parametros.Rows.Count; i++)
            {
                DataRow dr = dt_Parametros.Rows[i];
                obj_Parametros oParametros = new obj_Parametros();

                // Each name and value is copied as text, in row order, to the same index in the
                // array.
                oParametros.Nome = dr["sNomeParametro"].ToString();
                oParametros.valor = dr["sValorParametro"].ToString();

                oPlugin.Lista_de_Parametros[i] = oParametros;
            }
        }

        //------------------- Procedimentos   --------------------------
        if (dt_Procedimentos.Rows.Count > 0)
        {
            oPlugin.Lista_de_Procedimentos = new obj_Procedimentos[dt_Procedimentos.Rows.Count];
            for (int i = 0; i < dt_Procedimentos.Rows.Count; i++)
            {
                DataRow dr = dt_Procedimentos.Rows[i];
                obj_Procedimentos oProcedimentos = new obj_Procedimentos();

                // The table must come from _monta_columm_procedimentos or carry the same five
                // names, or the lookup throws ArgumentException.
                oProcedimentos.sCodigoProcedimento = dr["sCodigoProcedimento"].ToString();
                oProcedimentos.sCodigoTabela = dr["sCodigoTabela"].ToString();
                oProcedimentos.sDescricaoProcedimento = dr["sDescricaoProcedimento"].ToString();
                oProcedimentos.sAutorizacaoPrevia = dr["sAutorizacaoPrevia"].ToString();
                oProcedimentos.sFaturamentoLiberado = dr["sFaturamentoLiberado"].ToString();

                oPlugin.Lista_de_Procedimentos[i] = oProcedimentos;
            }
        }

        //------------------- Despesas   --------------------------
        if (dt_Despesas.Rows.Count > 0)
        {
            oPlugin.Lista_de_Despesas = new obj_Despesas[dt_Despesas.Rows.Count];
            for (int i = 0; i < dt_Despesas.Rows.Count; i++)
            {
                DataRow dr = dt_Despesas.Rows[i];
                obj_Despesas oDespesas = new obj_Despesas();

                oDespesas.sCodigoDespesa = dr["sCodigoDespesa"].ToString();
                oDespesas.sCodigoTabela = dr["sCodigoTabela"].ToString();
                oDespesas.sDescricaoDespesa = dr["sDescricaoDespesa"].ToString();
                oDespesas.sAutorizacaoPrevia = dr["sAutorizacaoPrevia"].ToString();
                oDespesas.sFaturamentoLiberado = dr["sFaturamentoLiberado"].ToString();
                // The assignment order differs from the column order, which is harmless because
                // every value is read by column name.
                oDespesas.sCodigoTipoDespesa = dr["sCodigoTipoDespesa"].ToString();

                oPlugin.Lista_de_Despesas[i] = oDespesas;
            }
        }


        //------------------- OPM   --------------------------
        if (dt_OPM.Rows.Count > 0)
        {
            oPlugin.Lista_de_OPM = new obj_OPM[dt_OPM.Rows.Count];

            for (int i = 0; i < dt_OPM.Rows.Count; i++)
            {
                DataRow dr = dt_OPM.Rows[i];
                obj_OPM oOPM = new obj_OPM();

                // Same rules as procedures: lookups by name, DBNull read as an empty string, array
                // index equal to row index.
                oOPM.sCodigoOrteseProtese = dr["sCodigoOrteseProtese"].ToString();
                oOPM.sCodigoTabela = dr["sCodigoTabela"].ToString();
                oOPM.sDescricaoOrteseProtese = dr["sDescricaoOrteseProtese"].ToString();
                oOPM.sAutorizacaoPrevia = dr["sAutorizacaoPrevia"].ToString();
                oOPM.sFaturamentoLiberado = dr["sFaturamentoLiberado"].ToString();

                oPlugin.Lista_de_OPM[i] = oOPM;
            }
        }


        // Gera o HAAASH para verificação posterior da integridade do arquivo
        oPlugin.Hash = RotinasExternas.Util._GERARHASH(RotinasExternas.Util._SERIALIZAR_OBJ(oPlugin));

        // fazendo serialização do objeto onde os dados finais estarao
        arq = _RE.Cripto(RotinasExternas.Util._SERIALIZAR_OBJ(
                            RotinasExternas.Util._COMPACTAR(
                                RotinasExternas.Util._SERIALIZAR_OBJ(oPlugin))), chave);

        // The hash was computed while Hash was still null. Ler_plug clears Hash before
        // recomputing, so both sides hash the same XML. The returned text is the packed record
        // after serialize, compact, serialize and _RE.Cripto, and Ler_plug needs the same key to
        // read it back.
        return arq;
    }

    #endregion

    #region leitura do plug

    /// <summary>
    /// Undoes Gerar_plug in reverse order and returns the rebuilt record. On any failure, including
    /// a wrong key, damaged text or a hash mismatch, it shows a MessageBox and returns null, so
    /// callers must check for null.
    /// </summary>
    public static obj_habilitar Ler_plug(string arquivo, string chave)
    {
        try
        {
            // The outermost decoded layer is the XML form of a byte array, which is why a byte[]
            // serializer reads the text first.
            XmlSerializer xsr = new XmlSerializer(typeof(byte[]));
            StringReader srd = new StringReader(_RE.DeCrip(arquivo, chave));

            byte[] _byte_decompact = (byte[])xsr.Deserialize(srd);
            byte[] _compact = _byte_decompact;

            // _DESCOMPACTAR turns the bytes back into the XML text of obj_habilitar, which the
            // second serializer reads below.
            string sDesCompact = RotinasExternas.Util._DESCOMPACTAR(_compact);


            xsr = new XmlSerializer(typeof(obj_habilitar));
            srd = new StringReader(sDesCompact);

            obj_habilitar obj_aux = (obj_habilitar)xsr.Deserialize(srd);

            // The stored hash is set aside because the field must be cleared before recomputing.
            string sHashArquivo = obj_aux.Hash;

            // Gerar_plug hashed the record before Hash had a value. Leaving the stored hash in
            // place would hash different XML, and the check could never succeed.
            obj_aux.Hash = null;

            // Confere o hash gravado na geração para verificar a integridade do arquivo
            string sHashCalculado = RotinasExternas.Util._GERARHASH(RotinasExternas.Util._SERIALIZAR_OBJ(obj_aux));

            // A missing or empty stored hash is rejected as well. The comparison is ordinal, so
            // hashes that differ only in letter case do not match.
            if (string.IsNullOrEmpty(sHashArquivo) || !string.Equals(sHashArquivo, sHashCalculado, StringComparison.Ordinal))
            {
                throw new InvalidDataException("Hash de integridade do arquivo não confere.");
            }

            return obj_aux;
        }
        catch (Exception ex)
        {
            // Every error path ends here with the same message, followed by null.
            MessageBox.Show("Arquivo Corrompido. Entre em contato com o responsável. \n" + ex.Message.ToString());
            return null;
        }
    }

    #endregion

    /// <summary>
    /// Public fields are what XmlSerializer writes and reads. Renaming or retyping any of them
    /// changes the package format and the XML that is hashed.
    /// </summary>
    public class obj_ComandosSQL
    {
        /// <summary>
        /// Holds the iControle number of the source row.
        /// </summary>
        public int Controle;
        public string Descricao;
        public string Comando;
        public bool Exclusivo; // sempre false
        public string versaoBanco;
    }

    public class obj_Parametros
    {
        public string Nome;
        public string valor;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild obj_Parametros entries
        /// when Ler_plug reads a package.
        /// </summary>
        public obj_Parametros()
        {
        }

        /// <summary>
        /// Convenience constructor; Gerar_plug and transferencia both use the empty one and then
        /// set the fields.
        /// </summary>
        public obj_Parametros(string NomeParametro, string ValorParametro)
        {
            this.Nome = NomeParametro;
            this.valor = ValorParametro;
        }
    }

    public class obj_OperadoraPlanos
    {
        public string CodigoPlano;
        public string CodigoREDE;
        public string NomePlano;
    }

    public class obj_Procedimentos
    {
        public string sCodigoProcedimento;
        public string sCodigoTabela;
        public string sDescricaoProcedimento;
        public string sAutorizacaoPrevia;
        public string sFaturamentoLiberado;
    }

    public class obj_Despesas
    {
        public string sCodigoDespesa;
        public string sCodigoTabela;
        public string sDescricaoDespesa;
        public string sAutorizacaoPrevia;
        public string sFaturamentoLiberado;
        public string sCodigoTipoDespesa;
    }

    public class obj_OPM
    {
        public string sCodigoOrteseProtese;
        public string sCodigoTabela;
        public string sDescricaoOrteseProtese;
        public string sAutorizacaoPrevia;
        public string sFaturamentoLiberado;
    }

    /// <summary>
    /// Root record that is serialized, hashed and packed by Gerar_plug and rebuilt by Ler_plug. The
    /// hash covers every public field, so the writer and the reader must agree on this exact class
    /// layout.
    /// </summary>
    public class obj_habilitar
    {
        // --- Da operadora
        //da operadora por ter ficar em um nó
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

        /// <summary>
        /// PRT_ fields hold the provider side of the record, filled from Gerar_plug's arguments or
        /// from ct_prestador in transferencia.
        /// </summary>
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
        /// Filled from DateTime.Today, so only the day carries meaning and the time part is
        /// midnight.
        /// </summary>
        public DateTime DataGeracao;
        public Boolean PrestadorGARVIMEX;
        /// <summary>
        /// Each list is left null when its source table or array has no entries, and stays null
        /// after a round trip through Ler_plug.
        /// </summary>
        public obj_Parametros[] Lista_de_Parametros;
        public obj_OperadoraPlanos[] Lista_de_OperadoraPlanos;
        public obj_ComandosSQL[] Lista_de_ComandosSQL;
        public obj_Procedimentos[] Lista_de_Procedimentos;
        public obj_Despesas[] Lista_de_Despesas;
        public obj_OPM[] Lista_de_OPM;

        /// <summary>
        /// Hash is null while the record is hashed, both in Gerar_plug and in Ler_plug's check.
        /// </summary>
        public string Hash;
        /// <summary>
        /// Set by the field initializer, so it is part of the XML that gets hashed.
        /// </summary>
        public string VersaoPlugIn = "1.0";
    }

    #region LeMessageReceiver
    // Descrição :      Gera info de forme a ficar mais facil de exportacao para depois transferir para o objeto e exportar em um, XML.



    public static obj_habilitar transferencia(ct_prestador prt, ct_habilitar_convenio cnv)
    {
        // Values are copied without trimming, unlike in Gerar_plug. Some fields are set to empty
        // strings instead of null, including the access keys, CNES and DDD.
        obj_habilitar oPlugin = new obj_habilitar();
        // i is the write index into Lista_de_Parametros while foreach walks cnv.Parametros.
        Int32 i = 0;
        try
        {
            oPlugin.OPR_sChaveAcesso = "";
            // Operator data comes from cnv.Convenio and cnv.InformacoesOperadora. ToString calls
            // turn non-string members such as TipoDocumento and UF into text.
            oPlugin.OPR_sRegistroANS = cnv.Convenio.RegistroANS;
            oPlugin.OPR_sNomeOperadora = cnv.InformacoesOperadora.NomeOperadora.ToString();
            oPlugin.OPR_sTipoDocumento = cnv.Convenio.TipoDocumento.ToString();
            oPlugin.OPR_sNumeroDocumento = cnv.Convenio.NumeroDocumento;
            oPlugin.OPR_sCodigoTipoLogradouro = cnv.InformacoesOperadora.TipoLogradouro;
            oPlugin.OPR_sLogradouro = cnv.InformacoesOperadora.Logradouro;
            oPlugin.OPR_sNumero = cnv.InformacoesOperadora.Numero;
            oPlugin.OPR_sComplemento = cnv.InformacoesOperadora.Complemento;
            oPlugin.OPR_sMunicipio = cnv.InformacoesOperadora.Municipio;
            oPlugin.OPR_sUF = cnv.InformacoesOperadora.UF.ToString();
            oPlugin.OPR_sCodigoIBGE = cnv.InformacoesOperadora.CodigoIBGE;
            oPlugin.OPR_sCEP = cnv.InformacoesOperadora.CEP;

            oPlugin.PRT_sChaveAcesso = "";
            // The provider's document number and type are taken from the same Convenio values used
            // for the operator fields above.
            oPlugin.PRT_sNumeroDocumento = cnv.Convenio.NumeroDocumento.ToString();
            oPlugin.PRT_sTipoDocumento = cnv.Convenio.TipoDocumento.ToString();
            oPlugin.PRT_sNomeContratado = prt.NomePrestador;
            oPlugin.PRT_sCodigoCNES = "";
            oPlugin.PRT_sCodigoTipoLogradouro = prt.Endereco.TipoLogradouro;
            oPlugin.PRT_sLogradouro = prt.Endereco.Logradouro;
            oPlugin.PRT_sNumero = prt.Endereco.Numero;
            oPlugin.PRT_sComplemento = prt.Endereco.Complemento;
            oPlugin.PRT_sMunicipio = prt.Endereco.Municipio;
            oPlugin.PRT_sUF = prt.Endereco.UF.ToString();
            oPlugin.PRT_sCodigoIBGE = prt.Endereco.CodigoIBGE;
            oPlugin.PRT_sCEP = prt.Endereco.CEP;
            oPlugin.PRT_sEmail = prt.Email;
            oPlugin.PRT_sNomeContato = prt.Responsavel.NomeResponsavel;
            oPlugin.PRT_sDDDContato = "";
            oPlugin.PRT_sTelefoneContato = prt.Responsavel.TelefoneResponsavel;
            // The login and the password are both filled with the convenio's document number.
            oPlugin.PRT_sLogin = cnv.Convenio.NumeroDocumento;
            oPlugin.PRT_sSenha = cnv.Convenio.NumeroDocumento;

            //------------------- Tabela de Parâmetro  --------------------------
            oPlugin.DataGeracao = DateTime.Today.ToLocalTime();

            i = 0;
            // An empty parameter array leaves Lista_de_Parametros null, the same as Gerar_plug
            // does. The other five lists are never filled by this method.
            if (cnv.Parametros.Length > 0)
            {
                oPlugin.Lista_de_Parametros = new obj_Parametros[cnv.Parametros.Length];
                foreach (ct_habilitar_parametro par in cnv.Parametros)
                {
                    obj_Parametros oPar = new obj_Parametros();
                    oPar.Nome = par.Nome.ToString();
                    oPar.valor = par.Valor.ToString();
                    oPlugin.Lista_de_Parametros[i] = oPar;
                    i++;
                }
            }
        }
        catch (Exception ex)
        {
            // Rethrows with only the message, so the original exception type and stack trace are
            // lost to the caller.
            throw new Exception(ex.Message.ToString());
        }

        // Reached only when every copy succeeded.
        return oPlugin;
    }


    // <summary>
    // Ler o arquivo Message Receiver que foi baixado do Aplicativo
    // <summary>

    public static List<obj_habilitar> Ler_msg(string arquivo)
    {
        GerapWeb_RI.RI _ri = new GerapWeb_RI.RI();

        // con_lst is returned even after an error, so a failure yields an empty or partial list
        // after the MessageBox.
        List<obj_habilitar> con_lst = new List<obj_habilitar>();

        try
        {
            // cria o objeto temporario para capturar os dados das operadoras
            Solicitar_Habilitacao_apcontaResult r = new Solicitar_Habilitacao_apcontaResult();

            //descompacta o arquivo recebido passado na urna
            String _msgF = GerapWeb_RI.RI.Descompacta(arquivo);

            //converte o aquivo para o objeto r
            RotinasExternas.Util.Deserialize(_msgF, out r);

            //pega o status da mensagem
            if (r.Status.Status == st_status.OK)
            {
                // The item is cast to ct_habilitar_apconta; any other type throws
                // InvalidCastException and ends in the catch below.
                object o = r.Item;
                ct_habilitar_apconta m = (ct_habilitar_apconta)o;

                ct_habilitar_apconta rem = new ct_habilitar_apconta();
                rem = m;


                ct_habilitar_apconta aux = new ct_habilitar_apconta();

                aux.Convenios = rem.Convenios;

                // Builds one obj_habilitar per entry in Convenios, in array order, each paired
                // with the reply's single Prestador. A reply with two convenios gives a two-item
                // list that shares the provider data.
                for (int i = 0; i < aux.Convenios.Length; i++)
                {
                    ct_prestador prt = new ct_prestador();
                    prt = rem.Prestador;
                    ct_habilitar_convenio cnv = new ct_habilitar_convenio();

                    cnv = aux.Convenios[i];

                    con_lst.Add(transferencia(prt, cnv));
                }
            }
            else
            {
                // A non-OK status becomes an exception so it reaches the same MessageBox path as
                // parse errors.
                throw new Exception("O status do ApConta esta com ERRO");
            }
        }
        catch (Exception ex)
        {
            // Errors are shown and not rethrown, so the caller cannot tell an empty reply from a
            // failed one except through this message.
            System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
        }
        // Items already added before a failure remain in the list.
        return con_lst;

    }
    #endregion

}

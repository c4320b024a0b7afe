/*
 * Keeps application-wide state as static members of _Globais: database and web-service settings,
 * provider and operator data, guide and batch counters, proxy settings, the current user, provider
 * and operator, and handles for background backup work. Besides plain storage, it builds a
 * WebProxy from the stored proxy fields, formats a fixed list of registration codes for an SQL IN
 * clause, and merges the logged-in provider's procedure and expense records with the in-memory
 * TUSS rows in Procedimentos_Tabelas_TUSS. Those merge methods need PrestadorLogado and the TUSS
 * rows set before they are called, and the expense ones also need VersaoTiss. In most of them
 * provider records come first and, when none is selected, replace TUSS rows with the same
 * procedure code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using System.Data;
using System.Threading;
using System.Net;

using APCONTA_.Forms;

using Business.BusinessProcess;

using Dominio;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Dominio.Models;

using Newtonsoft.Json;

using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// Every member is static, so the class works as one store for the whole process: a value stays
    /// until something assigns a new one, and every caller and thread sees the same copy.
    /// </summary>
    class _Globais
    {

        public static int SystemArchitecture { get; set; }

        /// <summary>
        /// These backing fields start as empty strings, false or 0, so their properties return
        /// those values, not null, until a setter runs.
        /// </summary>
        private static string _instancia_bancodedados    = "";
        private static string _nome_banco_faturamento    = "";
        private static string _senha_banco               = "";
        private static string _usuario_banco             = "";
        private static string _NomeServidor_banco        = "";
        private static string _cadastrar_procedimentos   = "";
        private static string _cadastrar_despesas        = "";
        private static string _cadastrar_opm             = "";
        private static string _endereco_ativacao         = "";
        private static string _vg_endereco_autorizacao_sadt = "";
        private static string _vg_endereco_elegibilidade = "";
        private static bool   _vg_verifica_elegibilidade = false;
        private static string _vg_endereco_status_autorizacao = "";
        private static string _vg_endereco_demonstrativos     = "";
        private static string _vg_tipoLeitor             = "";
        private static int _versao_db                    = 0;
        private static string _diretorio_backup          ="";
        
        /// <summary>
        /// This public field is also wrapped by the vg_restaurarBackupAposBackupRealizado property
        /// below, so writing through either one changes the same value.
        /// </summary>
        public static bool _vg_restaurarBackupAposBackupRealizado = false;

        public static string vg_endereco_atualizador_startiss = "";

        public static string vg_NomeServidor_banco
        {
            get { return _NomeServidor_banco; } 
            set { _NomeServidor_banco = value;}
        }

        public static string vg_usuario_banco
        {
            get { return _usuario_banco;}
            set { _usuario_banco = value;}
        }

        public static string vg_senha_banco
        {
            get { return _senha_banco; }               
            set { _senha_banco = value;}
        }

        public static string vg_instancia_bancodedados
        {
            get { return "SRV_TSW_STARTISS"; }

            set { _instancia_bancodedados = value; }
        }


        public static string vg_nome_banco_faturamento
        {
            get { return _nome_banco_faturamento; }

            set { _nome_banco_faturamento = value;}
        }

        public static string vg_cadastrar_procedimentos
        {
            get { return _cadastrar_procedimentos; }

            set { _cadastrar_procedimentos = value; }
        }

        public static string vg_cadastrar_despesas
        {
            get { return _cadastrar_despesas; }

            set { _cadastrar_despesas = value;}
        }

        

        public static string vg_cadastrar_opm
        {
            get { return _cadastrar_opm; }

            set { _cadastrar_opm = value;}
        }

        public static string vg_endereco_ativacao
        {
            get { return _endereco_ativacao; }

            set { _endereco_ativacao = value;}
        }

        public static string vg_endereco_autorizacao_sadt
        {
            get { return _vg_endereco_autorizacao_sadt; }
            
            set { _vg_endereco_autorizacao_sadt = value;}
        }

        public static string vg_endereco_elegibilidade
        {
            get { return _vg_endereco_elegibilidade; }

            set { _vg_endereco_elegibilidade = value; }
        }

        public static bool vg_verifica_elegibilidade
        {
            get { return _vg_verifica_elegibilidade; }

            set { _vg_verifica_elegibilidade = value;}
        }

        public static string vg_endereco_status_autorizacao
        {
            get { return _vg_endereco_status_autorizacao; }

            set { _vg_endereco_status_autorizacao = value; }
        }

        public static string vg_endereco_demonstrativos
        {
            get { return _vg_endereco_demonstrativos; }
            set { _vg_endereco_demonstrativos = value; }
        }

        public static string vg_tipoLeitor
        {
            get { return _vg_tipoLeitor; }

            set { _vg_tipoLeitor = value;}
        }

        public static int vg_versao_db
        {
            get { return _versao_db; }

            set { _versao_db = value;}
        }

        public static string vg_diretorio_backup
        {
            get { return _diretorio_backup; }
            set { _diretorio_backup = value;}
        }

        public static bool vg_restaurarBackupAposBackupRealizado
        {
            get { return _vg_restaurarBackupAposBackupRealizado; }

            set { _vg_restaurarBackupAposBackupRealizado = value; }
        }

        public static int vg_tamanho_numerocarteira
        {
            get { return _tamanho_numerocarteira; }

            set { _tamanho_numerocarteira = value; }
        }

        public static string vg_tipo_dv_carteira
        {
            get { return _tipo_dv_carteira; }

            set { _tipo_dv_carteira = value; }
        }

        public static int vg_tamanho_numerocarteira_min
        {
            get { return _tamanho_numerocarteira_min; }

            set { _tamanho_numerocarteira_min = value; }
        }

        public static string vg_EnderecoWebService
        {
            get { return _EnderecoWebService; }

            set { _EnderecoWebService = value; }
        }

        public static string vg_TipoWebService
        {
            get { return _TipoWebService; }

            set { _TipoWebService = value; }
        }

        public static int vg_NumeroLoteParaEnvio
        {
            get { return _NumeroLoteParaEnvio; }

            set { _NumeroLoteParaEnvio = value; }
        }

        public static string vg_TipoLoteParaEnvio
        {
            get { return _TipoLoteParaEnvio; }

            set { _TipoLoteParaEnvio = value; }
        }

        public static bool vg_GerarArquivo
        {
            get { return _GerarArquivo; }

            set { _GerarArquivo = value; }
        }

        public static string vg_CaminhoCompletoSalvarArquivoMensagemTISS
        {
            get { return _CaminhoCompletoSalvarArquivoMensagemTISS; }

            set { _CaminhoCompletoSalvarArquivoMensagemTISS = value; }
        }

        /// <summary>
        /// Returns 12000, the initializer of _TimeOutWebService, until a setter assigns another
        /// value.
        /// </summary>
        public static int vg_TimeOutWebService
        {
            get { return _TimeOutWebService; }

            set { _TimeOutWebService = value; }
        }

        /// <summary>
        /// Reads and writes _codigo_PRT, which is kept apart from PrestadorLogado; nothing in this
        /// class copies one into the other, so the two can differ if only one is updated.
        /// </summary>
        public static int vg_codigo_prestador
        {
            get { return _codigo_PRT; }

            set { _codigo_PRT = value; }
        }

        public static string vg_nome_prestador
        {
            get { return _nome_PRT; }

            set { _nome_PRT = value; }
        }

        public static string vg_TipoDocumentoPrestador
        {
            get { return _TipoDocumentoPrestador; }

            set { _TipoDocumentoPrestador = value; }
        }

        public static string vg_NumeroDocumentoPrestador
        {
            get { return _NumeroDocumentoPrestador; }

            set { _NumeroDocumentoPrestador = value; }
        }

        public static string vg_NumeroCNESPrestador
        {
            get { return _NumeroCNESPrestador; }

            set { _NumeroCNESPrestador = value; }
        }

        public static string vg_Codigo_tipo_logradouroPrestador
        {
            get { return _Codigo_tipo_logradouroPrestador; }

            set { _Codigo_tipo_logradouroPrestador = value; }
        }

        public static string vg_LogradouroPrestador
        {
            get { return _LogradouroPrestador; }

            set { _LogradouroPrestador = value; }
        }

        public static string vg_NumeroLogradouroPrestador
        {
            get { return _NumeroLogradouroPrestador; }

            set { _NumeroLogradouroPrestador = value; }
        }

        public static string vg_ComplementoPrestador
        {
            get { return _ComplementoPrestador; }

            set { _ComplementoPrestador = value; }
        }

        public static string vg_MunicipioPrestador
        {
            get { return _MunicipioPrestador; }

            set { _MunicipioPrestador = value; }
        }

        public static string vg_UFPrestador
        {
            get { return _UFPrestador; }

            set { _UFPrestador = value; }
        }

        public static string vg_CodigoIBGEPrestador
        {
            get { return _CodigoIBGEPrestador; }

            set { _CodigoIBGEPrestador = value; }
        }

        public static string vg_CEPPrestador
        {
            get { return _CEPPrestador; }

            set { _CEPPrestador = value; }
        }

        public static string vg_CodigoCNESProf
        {
            get { return _CodigoCNESProf; }

            set { _CodigoCNESProf = value; }
        }

        /// <summary>
        /// Like the provider fields, the operator code and name are kept apart from OperadoraAtual
        /// and are not synchronized with it here.
        /// </summary>
        public static int vg_codigo_operadora
        {
            get { return _codigo_OPR; }

            set { _codigo_OPR = value; }
        }

        public static string vg_nome_operadora
        {
            get { return _nome_OPR; }

            set { _nome_OPR = value; }
        }

        public static string vg_registroans_operadora
        {
            get { return _registroANS_OPR; }

            set { _registroANS_OPR = value; }
        }

        public static string vg_tipo_fonte_pagadora
        {
            get { return _tipoFontePagadora; }

            set { _tipoFontePagadora = value; }
        }

        public static string vg_versao
        {
            get { return _versao; }

            set { _versao = value; }
        }

        public static string vg_nome_fabricante
        {
            get { return _nome_fabricante; }

            set { _nome_fabricante = value; }
        }

        public static string vg_nome_aplicativo
        {
            get { return _nome_aplicativo; }

            set { _nome_aplicativo = value; }
        }

        public static string vg_versao_tiss
        {
            get { return _versao_tiss; }

            set { _versao_tiss = value; }
        }

        public static string vg_skin
        {
            get { return _skin; }

            set { _skin = value; }
        }

        public static bool vg_modificar_layout
        {
            get { return _modificar_layout; }

            set { _modificar_layout = value; }
        }

        //======================================================
        //==================DADOS PRESTADOR=====================
        //======================================================

        private static int _tamanho_numerocarteira = 0;
        /// <summary>
        /// Unlike most fields above, _tipo_dv_carteira and the provider document and address fields
        /// below have no initializer, so their properties return null, not an empty string, until
        /// assigned.
        /// </summary>
        private static string _tipo_dv_carteira;
        private static int _tamanho_numerocarteira_min = 0;
        private static string _EnderecoWebService = "";
        private static string _TipoWebService = "";
        private static int _NumeroLoteParaEnvio = 0;
        private static string _TipoLoteParaEnvio = "";
        private static bool _GerarArquivo = false;
        private static string _CaminhoCompletoSalvarArquivoMensagemTISS = "";
        private static int _TimeOutWebService = 12000;
        private static int _codigo_PRT = 0;
        private static string _nome_PRT = "";


        private static string _TipoDocumentoPrestador;
        private static string _NumeroDocumentoPrestador;
        private static string _NumeroCNESPrestador;
        private static string _Codigo_tipo_logradouroPrestador;
        private static string _LogradouroPrestador;
        private static string _NumeroLogradouroPrestador;
        private static string _ComplementoPrestador;
        private static string _MunicipioPrestador;
        private static string _UFPrestador;
        private static string _CodigoIBGEPrestador;
        private static string _CEPPrestador;
        private static string _CodigoCNESProf;


        //======================================================
        //==================DADOS OPERADORA=====================
        //======================================================
        private static int _codigo_OPR = 0;
        /// <summary>
        /// Operator name, registration and payer type start empty, and the operator code starts at
        /// 0.
        /// </summary>
        private static string _nome_OPR = "";
        private static string _registroANS_OPR = "";
        private static string _tipoFontePagadora = "";

        //======================================================
        //==========DADOS DE GERAÇÃO DO ARQUIVO XML=============
        //======================================================
        private static string _versao = "";
        private static string _nome_fabricante = "";
        private static string _nome_aplicativo = "";
        private static string _versao_tiss = "";

   
        private static string _skin = "";
        private static bool   _modificar_layout = false;

        private static string _enderecoStart = "";

        /// <summary>
        /// Counters for batch and guide numbers; nothing in this class increments them, so each is
        /// 0 until code assigns it through its vg_numero_* property.
        /// </summary>
        private static int _numero_lote = 0;
        private static int _numero_guiaConsulta = 0;
        private static int _numero_guiaSADT = 0;
        private static int _numero_guiaHonorario = 0;
        private static int _numero_guiaResInternacao = 0;
        private static int _vg_numero_guiaSM = 0;

        private static string _guias_por_lote = "";

        /// <summary>
        /// Holds a reference to the menu tab control; it is null until vg_tabcontrol_menu is
        /// assigned.
        /// </summary>
        private static DevExpress.XtraTab.XtraTabControl _tabcontrol_menu;

        /// <summary>
        /// The proxy switch is a string whose default is "NAO", not a bool. retorna_proxy_rede does
        /// not read it, so any check of this flag has to happen before calling that method.
        /// </summary>
        private static string _vg_proxy_ativo = "NAO";
        private static string _vg_proxy_usr   = "";
        private static string _vg_proxy_psw   = "";
        private static string _vg_proxy_dmn   = "";
        private static string _vg_proxy_ip    = "";
        private static string _vg_proxy_port  = "";

        private static bool _soCabecalho = false;
        
        /// <summary>
        /// Created once and exposed only through a getter, so the same ArrayList is shared: callers
        /// add or clear its items in place and cannot replace the list.
        /// </summary>
        private static ArrayList _vg_elemComentarioXml = new ArrayList();


        /// <summary>
        /// Starts as true, unlike the other flags in this class, which start as false.
        /// </summary>
        private static bool _bloqueio_saida = true;

        /// <summary>
        /// Builds a WebProxy from the stored proxy fields: the credentials come from the user,
        /// password and domain, and the address joins the host and port with a colon, so host
        /// "proxyhost" and port "3128" give "proxyhost:3128". The true argument bypasses the proxy
        /// for local addresses, and the null bypass list adds no other exceptions.
        /// </summary>
        public static WebProxy retorna_proxy_rede()
        {
            WebProxy _vg_proxy;
            
            try
            {
                System.Net.ICredentials credentials = new System.Net.NetworkCredential(vg_proxy_usr, vg_proxy_psw, vg_proxy_dmn);
                _vg_proxy = new WebProxy(vg_proxy_ip + ":" + vg_proxy_port, true, null, credentials);
            }
            catch
            {
                // Any exception while building the proxy, such as an address the WebProxy
                // constructor cannot parse, is swallowed here, so the method returns null and
                // callers must check for it.
                _vg_proxy = null;
            }

            return _vg_proxy;
        }

    
        //------------------------------------------------
        private static string[] _registrosANS_GARVIMEX = {"326305","412384","304662","302872","306622","326933","411051","411264"};

        //------------------------------------------------
        private static bool _vg_habilita_autorizador = false; 
        /// <summary>
        /// The feature flags for the authorizer, dentistry, authorization status and statements all
        /// start as false and change only through their vg_habilita_* properties.
        /// </summary>
        private static bool _vg_habilita_odontologia = false;
        private static bool _vg_habilita_status_autorizacao = false;
        private static bool _vg_habilita_demonstrativos = false;

        /// <summary>
        /// Wraps the fixed registration array in a new read-only view on each read, so callers can
        /// read the codes but cannot change the array through this property.
        /// </summary>
        public static ReadOnlyCollection<String> RetornaRegistrosANS_GARVIMEX
        {
            get
            {
                return new ReadOnlyCollection<String>(_registrosANS_GARVIMEX);
            }
        }

        /// <summary>
        /// Builds a comma-separated list of quoted codes inside parentheses for an SQL IN clause.
        /// For codes a, b and c the loop builds 'a', then 'a', 'b', then 'a', 'b', 'c', and the
        /// result is ('a', 'b', 'c').
        /// </summary>
        public static String RetornaRegistrosANS_GARVIMEX_paraQuery
        {
            get
            {
                String ret = "";

                foreach (String reg in _registrosANS_GARVIMEX)
                {
                    // An empty ret marks the first code, which is written without a separator;
                    // each later code is appended after a comma and a space.
                    if (ret == "")
                    {
                        ret = String.Format("'{0}'", reg);
                    }
                    else
                    {
                        ret = String.Format("{0}, '{1}'", ret, reg);
                    }
                }

                // The parentheses are added once, after the loop, so an empty array would give ().
                return String.Format("({0})",ret);
            }
        }

        //====================================
        //NOVAS PROPRIADADES
        public static string ConnectionString
        {
            get
            {
                // Reads the SERVIDOR_APCONTA_PLUS key from the application configuration on every
                // access, with no caching. If the key is missing, the indexer returns null and the
                // ToString call throws NullReferenceException.
                return ConfigurationManager.AppSettings["SERVIDOR_APCONTA_PLUS"].ToString();
            }
        }

        private static Dominio.Models.TSW_USR_Usuarios _LoggedUser;
        /// <summary>
        /// Stays null until assigned; nothing in this class clears it.
        /// </summary>
        public static Dominio.Models.TSW_USR_Usuarios LoggedUser {
            get
            {
                return _LoggedUser;
            }
            set
            {
                _LoggedUser = value;
            }
        }

        private static Dominio.Models.TSW_PRT_Prestadores _prestadorlogado;
        /// <summary>
        /// The Get* methods and lstParametrosPrestadorLogado filter by
        /// PrestadorLogado.iControlePRT, so this must be assigned before any of them runs; the
        /// value cannot be read while it is null.
        /// </summary>
        public static Dominio.Models.TSW_PRT_Prestadores PrestadorLogado {
            get
            {
                return _prestadorlogado;
            }
            set
            {
                _prestadorlogado = value;
            }
        }


        private static Dominio.Models.TSW_OPR_Operadoras _operadoraatual;
        /// <summary>
        /// Null until assigned; nothing here fills it from the operator fields above.
        /// </summary>
        public static Dominio.Models.TSW_OPR_Operadoras OperadoraAtual {
            get
            {
                return _operadoraatual;
            }
            set
            {
                _operadoraatual = value;
            }
        }

        /// <summary>
        /// A separate list from Procedimentos_Tabelas_TUSS; the merge methods in this class read
        /// only the latter.
        /// </summary>
        public static List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio> ProcedimentosTUSS { get; set; }

        public static bool FezLogoff = false;


        public static Boolean _ultimoBackupProcessadoComSucesso = false;

        /// <summary>
        /// A public, mutable list seeded with the codes 65, 66 and 67; any caller can add or remove
        /// entries, and the change is seen by the whole process.
        /// </summary>
        public static List<String> ListaCodigosObito = new List<string>() { "65", "66", "67"};


        /// <summary>
        /// Merges the logged-in provider's 3.01 procedure records with TUSS rows from tables 00,
        /// 98, 90 and 22. If the provider has no selected record, every provider record is added
        /// and overrides the TUSS row with the same code. If any record is selected, only the
        /// selected records are returned.
        /// </summary>
        public static List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> GetProcedimentosCompleta()
        {
            #region "Por padrão o Registro de Tipo Despesa tem prioridade com relação aos outros procedimentos. Ordem: TISS 3.0.1, TUSS."
            //Obter o aquivo de Settings do JSON
            var settings = new JsonSerializerSettings();
            // Indented formatting only affects the intermediate JSON text.
            // ReferenceLoopHandling.Ignore makes the serializer skip a reference back to an object
            // it is already writing, where it would otherwise throw.
            settings.Formatting = Formatting.Indented;
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            //Obter a lista de Procedimentos 3_02 e outra lista com a TUSS
            List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> lista = new List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();
            // Loads the 3.01 procedure records of the logged-in provider through the business
            // layer; this needs PrestadorLogado to be set.
            var listaProcedimento3_02 = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TISS_3_01_00>().List(t => t.iControlePRT == PrestadorLogado.iControlePRT);
            List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> procedimentosTUSS_Retorno = new List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();

            // semSelecionados stays true when the list is empty or when no record has bSelecionado
            // set; the loop stops at the first selected record.
            bool semSelecionados = true;

            //Verificar se tem procedimentos selecionados na Tabela 3.0.1
            foreach (var item in listaProcedimento3_02)
            {
                if (item.bSelecionado == true)
                {
                    semSelecionados = false;
                    break;
                }
            }

            // With no selected record, the method starts from the TUSS rows of the four tables and
            // lets every provider record replace the TUSS row with the same procedure code.
            // Example: with TUSS rows [A, B, C] and provider records B2 (same code as B) and D,
            // the inserts give [D, B2, A, B, C] and the removal gives [D, B2, A, C].
            if (semSelecionados == true)
            {
                //Se não existir procedimentos selecionados na Tabela 3_02 fazer a cópia da TUSS toda para a lista de retorno
                lista.AddRange(Procedimentos_Tabelas_TUSS.Where(x => x.sCodigoTabela.Equals("00") || x.sCodigoTabela.Equals("98") || x.sCodigoTabela.Equals("90") || x.sCodigoTabela.Equals("22")).ToList());
                // listaTUSS is a snapshot taken before any provider record is inserted, so the
                // inner loop compares only against TUSS rows. Each provider record is copied by a
                // JSON round trip into a new TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, which fills
                // properties by matching names. It is inserted at index 0, so provider rows come
                // first and in the reverse of their retrieval order.
                var listaTUSS = lista.ToList();

                //Percorrer a Tabela 3.0.1 de procedimentos
                foreach (var procedimento3_02 in listaProcedimento3_02)
                {
                    //Percorrer o procedimento da TUSS
                    foreach (var tuss in listaTUSS)
                    {
                        //Verificar se o procedimento existe na TUSS
                        if (tuss.sCodigoProcedimento == procedimento3_02.sCodigoProcedimento)
                        {
                            //Retornar o procedimento da TUSS para a lista temporária para ser exluido da lista de retorno
                            procedimentosTUSS_Retorno.Add(tuss);
                        }
                    }

                    //Inserir o procedimento da Tabela 3_02 na lista de retorno
                    lista.Insert(0, JsonConvert.DeserializeObject<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>(JsonConvert.SerializeObject(procedimento3_02, settings), settings));
                }

                //Excluir da lista de retorno a referência de procedimento da TUSS pelo procedimento da Tabela 3.0.1
                for (int i = 0; i < procedimentosTUSS_Retorno.Count; i++)
                {
                    // Removal runs only after all matches are collected, so lista does not change
                    // while it is still being compared. A TUSS row matched by two provider records
                    // is queued twice, and the second Remove returns false once no equal entry
                    // remains.
                    lista.Remove(procedimentosTUSS_Retorno[i]);
                }
            }
            else
            {
                //Percorrer a Tabela 3_02 de procedimentos
                foreach (var procedimento3_02 in listaProcedimento3_02)
                {
                    //Apenas os procedimentos selecionados para envio entrarão na lista de retorno
                    if (procedimento3_02.bSelecionado == true)
                    {
                        //Inserir o procedimento da Tabela 3_02 na lista de retorno
                        lista.Insert(0, JsonConvert.DeserializeObject<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>(JsonConvert.SerializeObject(procedimento3_02, settings), settings));
                    }
                }
            }
            #endregion
            // In the selected case no TUSS rows are added: the result holds only the selected
            // provider records, in reverse order because of the inserts at index 0. An empty
            // provider list leads to the first branch and returns just the TUSS rows.
            return lista;
        }

        /// <summary>
        /// Runs the same merge as GetProcedimentosCompleta, but for one table code only. Both the
        /// provider query and the TUSS rows are filtered by tabela, so the selection check and the
        /// override by procedure code only see records of that table. A tabela that matches no
        /// record and no TUSS row gives an empty list.
        /// </summary>
        public static List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> GetProcedimentosCompletaTabela(string tabela)
        {
            #region "Por padrão o Registro de Tipo Despesa tem prioridade com relação aos outros procedimentos. Ordem: TISS 3.0.1, TUSS."
            //Obter o aquivo de Settings do JSON
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            //Obter a lista de Procedimentos 3_02 e outra lista com a TUSS
            List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> lista = new List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();
            var listaProcedimento3_02 = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TISS_3_01_00>().List(t => t.iControlePRT == PrestadorLogado.iControlePRT && t.sCodigoTabela == tabela);
            List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> procedimentosTUSS_Retorno = new List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();

            bool semSelecionados = true;

            //Verificar se tem procedimentos selecionados na Tabela 3.0.1
            foreach (var item in listaProcedimento3_02)
            {
                if (item.bSelecionado == true)
                {
                    semSelecionados = false;
                    break;
                }
            }

            // tabela is compared with string Equals, so it must match sCodigoTabela exactly,
            // including any leading zero.
            if (semSelecionados == true)
            {
                //Se não existir procedimentos selecionados na Tabela 3_02 fazer a cópia da TUSS toda para a lista de retorno
                lista.AddRange(Procedimentos_Tabelas_TUSS.Where(x => x.sCodigoTabela.Equals(tabela)).ToList());
                var listaTUSS = lista.ToList();

                //Percorrer a Tabela 3.0.1 de procedimentos
                foreach (var procedimento3_02 in listaProcedimento3_02)
                {
                    //Percorrer o procedimento da TUSS
                    foreach (var tuss in listaTUSS)
                    {
                        //Verificar se o procedimento existe na TUSS
                        if (tuss.sCodigoProcedimento == procedimento3_02.sCodigoProcedimento)
                        {
                            //Retornar o procedimento da TUSS para a lista temporária para ser exluido da lista de retorno
                            procedimentosTUSS_Retorno.Add(tuss);
                        }
                    }

                    //Inserir o procedimento da Tabela 3_02 na lista de retorno
                    lista.Insert(0, JsonConvert.DeserializeObject<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>(JsonConvert.SerializeObject(procedimento3_02, settings), settings));
                }

                //Excluir da lista de retorno a referência de procedimento da TUSS pelo procedimento da Tabela 3.0.1
                for (int i = 0; i < procedimentosTUSS_Retorno.Count; i++)
                {
                    lista.Remove(procedimentosTUSS_Retorno[i]);
                }
            }
            else
            {
                //Percorrer a Tabela 3_02 de procedimentos
                foreach (var procedimento3_02 in listaProcedimento3_02)
                {
                    //Apenas os procedimentos selecionados para envio entrarão na lista de retorno
                    if (procedimento3_02.bSelecionado == true)
                    {
                        //Inserir o procedimento da Tabela 3_02 na lista de retorno
                        lista.Insert(0, JsonConvert.DeserializeObject<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>(JsonConvert.SerializeObject(procedimento3_02, settings), settings));
                    }
                }
            }
            #endregion
            return lista;
        }

        /// <summary>
        /// Returns only TUSS rows of tables 00, 98, 90 and 22, with no provider records. The
        /// entries are the same objects held in Procedimentos_Tabelas_TUSS, not copies, so changing
        /// one also changes the shared list.
        /// </summary>
        public static List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> GetProcedimentosConsulta()
        {
            //Obter o aquivo de Settings do JSON
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> lista = new List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();

            //Fazer a cópia da TUSS toda para a lista de retorno
            lista.AddRange(Procedimentos_Tabelas_TUSS.Where(x => x.sCodigoTabela.Equals("00") || x.sCodigoTabela.Equals("98") || x.sCodigoTabela.Equals("90") || x.sCodigoTabela.Equals("22")).ToList());

            return lista;
        }

        /// <summary>
        /// Lists the provider's expense records for the current TISS version first, then every TUSS
        /// row outside table 22. Unlike GetDespesasQuaseCompleta, it does not check bSelecionado
        /// and does not drop TUSS rows whose code matches an expense, so one code can appear twice,
        /// once from each source.
        /// </summary>
        public static List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> GetDespesasCompleta()
        {
            #region "Por padrão o Registro de Tipo Despesa tem prioridade com relação aos outros procedimentos. Ordem: TISS 3.0.1, TUSS."

            //Obter o aquivo de Settings do JSON
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> lista = new List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();
            // _sVersaoTISS is read inside the filter, so VersaoTiss must be set. Each expense is
            // mapped field by field into a new procedure row, and nValor is turned into a string
            // with Convert.ToString.
            foreach (var despesa in BPMasterManter.Using<Business.BusinessProcess.BPDespesa>().List(t => t.iControlePRT == PrestadorLogado.iControlePRT && t.sVersaoTISS.Equals(_sVersaoTISS)))
            {
                lista.Add(new Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00()
                {
                    sCodigoTabela = despesa.sCodigoTabela,
                    sCodigoProcedimento = despesa.sCodigoDespesa,
                    sDescricaoProcedimento = despesa.sDescricaoDespesa,
                    sCodigoTipoDespesa = despesa.sCodigoTipoDespesa,
                    nValor = Convert.ToString(despesa.nValor)
                }
                );
            }

            //Inserir os procedimentos TUSS
            lista.AddRange(Procedimentos_Tabelas_TUSS.Where(x => !x.sCodigoTabela.Equals("22")).ToList());

            #endregion

            return lista;
        }

        /// <summary>
        /// Uses the logged-in provider's expense records from every TISS version except 2_02_03. If
        /// none is selected, it returns all of them followed by the TUSS rows outside table 22
        /// whose codes no expense uses. If any is selected, it returns only the selected expenses
        /// and no TUSS rows.
        /// </summary>
        public static List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> GetDespesasQuaseCompleta()
        {
            #region "Por padrão o Registro de Tipo Despesa tem prioridade com relação aos outros procedimentos. Ordem: TISS 3.0.1, TUSS."
            //Obter o aquivo de Settings do JSON
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> lista = new List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();
            var despesas = BPMasterManter.Using<Business.BusinessProcess.BPDespesa>().List(t => t.iControlePRT == PrestadorLogado.iControlePRT && t.sVersaoTISS != "2_02_03");

            bool semSelecionados = true;

            //Verificar se tem procedimentos selecionados na Tabela 3.0.1
            foreach (var item in despesas)
            {
                if (item.bSelecionado == true)
                {
                    semSelecionados = false;
                    break;
                }
            }

            if (semSelecionados == true)
            {
                foreach (var despesa in despesas)
                {
                    lista.Add(new Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00()
                    {
                        sCodigoTabela = despesa.sCodigoTabela,
                        sCodigoProcedimento = despesa.sCodigoDespesa,
                        sDescricaoProcedimento = despesa.sDescricaoDespesa,
                        sCodigoTipoDespesa = despesa.sCodigoTipoDespesa,
                        nValor = Convert.ToString(despesa.nValor)
                    }
                    );
                }

                // Table 22 is left out before matching, so its rows never reach the result in this
                // branch.
                var todosProcedimentosTUSS = Procedimentos_Tabelas_TUSS.Where(x => !x.sCodigoTabela.Equals("22")).ToList();
                var listaCodigos = new List<Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();

                // z counts each pair of a TUSS row and an expense with the same code, so it always
                // equals listaCodigos.Count. Example: expenses with codes X and Y and TUSS rows X,
                // Y and W give z = 2, which leaves only W to be appended after the two expense
                // rows.
                int z = 0;
                foreach (var procedimento in todosProcedimentosTUSS)
                {
                    foreach (var item in lista)
                    {
                        if (procedimento.sCodigoProcedimento == item.sCodigoProcedimento)
                        {
                            listaCodigos.Add(procedimento);
                            z++;
                        }
                    }
                }

                for (int i = 0; i < z; i++)
                {
                    todosProcedimentosTUSS.Remove(listaCodigos[i]);
                }

                // The TUSS rows that remain are the shared objects from
                // Procedimentos_Tabelas_TUSS, not copies.
                lista.AddRange(todosProcedimentosTUSS);
            }
            else
            {
                foreach (var despesa in despesas)
                {
                    if (despesa.bSelecionado == true)
                    {
                        lista.Add(new Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00()
                        {
                            sCodigoTabela = despesa.sCodigoTabela,
                            sCodigoProcedimento = despesa.sCodigoDespesa,
                            sDescricaoProcedimento = despesa.sDescricaoDespesa,
                            sCodigoTipoDespesa = despesa.sCodigoTipoDespesa,
                            nValor = Convert.ToString(despesa.nValor)
                        }
                        );
                    }
                }
            }
            
            #endregion

            return lista;
        }

        public static DevExpress.XtraTab.XtraTabControl vg_tabcontrol_menu
        {
            get { return _tabcontrol_menu; }
            set { _tabcontrol_menu = value; }
        }

        public static string vg_endereco_start
        {
            get { return _enderecoStart; }

            set { _enderecoStart = value;}
        }

        public static int vg_numero_lote
        {
            get { return _numero_lote; } 

            set { _numero_lote = value; } 
        }

        public static int vg_numero_guiaConsulta
        {
            get { return _numero_guiaConsulta; }

            set { _numero_guiaConsulta = value;}
        }

        public static int vg_numero_guiaSADT
        {
            get { return _numero_guiaSADT; }

            set { _numero_guiaSADT = value;}
        }

        public static int vg_numero_guiaHonorario
        {
            get { return _numero_guiaHonorario; }

            set { _numero_guiaHonorario = value;}
        }

        public static int vg_numero_guiaResInternacao
        {
            get { return _numero_guiaResInternacao; }

            set { _numero_guiaResInternacao = value;}
        }

        public static int vg_numero_guiaSM
        {
            get { return _vg_numero_guiaSM; }

            set { _vg_numero_guiaSM = value;}
        }

        public static string vg_guias_por_lote
        {
            get { return _guias_por_lote; }

            set { _guias_por_lote = value;}
        }

        /// <summary>
        /// The proxy settings are stored as strings, the port included; retorna_proxy_rede joins
        /// them as they are, without checking them.
        /// </summary>
        public static string vg_proxy_ativo
        {
            get { return _vg_proxy_ativo; }

            set { _vg_proxy_ativo = value;}
        }

        public static string vg_proxy_usr
        {
            get { return _vg_proxy_usr; }

            set { _vg_proxy_usr = value;}
        }

        public static string vg_proxy_psw
        {
            get { return _vg_proxy_psw;}

            set { _vg_proxy_psw = value;}
        }

        public static string vg_proxy_dmn
        {
            get { return _vg_proxy_dmn; }

            set { _vg_proxy_dmn = value;}
        }

        public static string vg_proxy_ip
        {
            get { return _vg_proxy_ip; }
            set { _vg_proxy_ip = value;}
        }

        public static string vg_proxy_port
        {
            get { return _vg_proxy_port; }

            set { _vg_proxy_port = value;}
        }

        public static bool vg_soCabecalho
        {
            get { return _soCabecalho; }

            set { _soCabecalho = value;}
        }

        public static ArrayList vg_elemComentarioXml
        {
            get { return _vg_elemComentarioXml; }
        }

        public static bool bloqueio_saida
        {
            get { return _bloqueio_saida; }

            set { _bloqueio_saida = value;}
        }

        public static bool vg_habilita_autorizador
        {
            get { return _vg_habilita_autorizador; }

            set { _vg_habilita_autorizador = value;}
        }

        public static bool vg_habilita_odontologia
        {
            get { return _vg_habilita_odontologia; }

            set { _vg_habilita_odontologia = value; }
        }

        public static bool vg_habilita_status_autorizacao
        {
            get { return _vg_habilita_status_autorizacao; }

            set { _vg_habilita_status_autorizacao = value; }
        }

        public static bool vg_habilita_demonstrativos
        {
            get { return _vg_habilita_demonstrativos; }
            set { _vg_habilita_demonstrativos = value; }
        }

        /// <summary>
        /// VersaoTiss gets no value in this class; _sVersaoTISS and iVersaoTISS both compute from
        /// it on every read through the ToDescription extension.
        /// </summary>
        public static Dominio.Utils.VersaoTISS VersaoTiss { get; set; }
        public static string _sVersaoTISS
        {
            get { return VersaoTiss.ToDescription(); }
        }

        public static int iVersaoTISS
        {
            // Removes every underscore from the description and parses the rest as an integer, so
            // a description such as 3_02_00 gives 30200. Any other non-digit character makes
            // int.Parse throw FormatException.
            get { return int.Parse(_sVersaoTISS.Replace("_", "")); }
        }

        public static string     EnderecoFaturamento { get; set; }


        /// <summary>
        /// Runs a new business-layer query on every read, with no caching, so each read returns a
        /// fresh list; it needs PrestadorLogado to be set.
        /// </summary>
        public static List<TSW_PTP_PrestadoresParametros> lstParametrosPrestadorLogado { get { return BPMasterManter.Using<Business.BusinessProcess.BPPrestadoresParametros>().List(t => t.iControlePRT == PrestadorLogado.iControlePRT); } }


        public static string LocalPath { get { return Application.StartupPath; } }
        /// <summary>
        /// Path.Combine gets a single argument here, so it returns the joined string unchanged: the
        /// startup folder followed by /Settings.config.
        /// </summary>
        public static string SettingsPath { get { return Path.Combine(LocalPath + "/Settings.config"); } }


        public static string Focus_Guia_Solicitacao_SADT { get; set; }

        public static string CHAVE_PRODUTO
        {
            // Unlike ConnectionString, no ToString is called here, so a missing
            // IdentificacaoProduto key gives null instead of an exception.
            get => ConfigurationManager.AppSettings["IdentificacaoProduto"];
        }

        //======================================================
        //==============OUTRAS RESPONSABILIDADES================
        //======================================================


        public delegate object _delegateTarefa(ThreadedClass.Tarefa tarefa, object[] parametros);
        /// <summary>
        /// Both delegate types pass callbacks a task or a threaded-class object plus an untyped
        /// argument array, and return an untyped result.
        /// </summary>
        public delegate object _delegateThreadedClass(ThreadedClass.__ThreadedClass threadedClass, object[] parametros);

        //Backup Propriedades\Tarefas

        public static ThreadedClass.__ThreadedClass _TarefaBackup;

        /// <summary>
        /// Backup work uses these public static fields: the thread, its start routine, the progress
        /// form and the callbacks for task and thread completion. No locking is used here, and each
        /// field stays null until some code assigns it.
        /// </summary>
        public static Thread _threadTarefasBackup;
        public static ParameterizedThreadStart _processoInicialBackup;

        public static TelaBackupProgress progressBackup;

        public static _delegateThreadedClass DfimTarefaBackup;
        public static _delegateThreadedClass DFimThreadBackup;

        public static _delegateTarefa DtarefaBackup;


        /// <summary>
        /// The Get* methods read this list when they add TUSS rows. LINQ's Where throws
        /// ArgumentNullException while it is null, and a row with a null sCodigoTabela would throw
        /// in the Equals filters.
        /// </summary>
        public static List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> Procedimentos_Tabelas_TUSS { get; set; }
    }
}

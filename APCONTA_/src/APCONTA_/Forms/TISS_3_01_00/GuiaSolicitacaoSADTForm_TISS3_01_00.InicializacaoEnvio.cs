/*
 * Fills a TISS SP/SADT procedure request form, looks up the beneficiary when the card field is
 * left, and sends the request to the operator's web service. Sending starts in MontaGuiaEnvioTISS,
 * which stores the on-screen guide as guiaClone and turns it into XML through
 * MontaObjetoTISSGenerico. EnviaWebServiceGenerico then builds the SOAP parameters and an optional
 * proxy, resolves version-specific client types by reflection, runs the call under a progress
 * gauge and hands the answer to a handler picked by TISS version. The shared state is guiaClone,
 * the binding sources and parametrosCabecalho, which AtualizarParametrosCabecalho refreshes before
 * each conversion or dialog that reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;

using Business.Objetos;
using Business.BusinessProcess;
using APCONTA_.Utils;
using System.Reflection;
using Business;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Dominio.Utils;
using Dominio.Models;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using System.Net;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Utils.DTO;
using FENTETIA.Fendarix.TISS_3_02_00.Elegibilidade;

namespace APCONTA_.Forms.TISS_3_01_00
{
	public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Evento de perda de foco de componentes relacionados a carteirinha.
		/// Buscará os dados do beneficiário pela carteirinha, caso encontrado os dados na base,
		///  atualizará as informações da carteirinha e serão apresentadas para o usuário
		/// </summary>
		private void btnNumeroCarteira_Leave(object sender, EventArgs e)
		{
			// The header parameters are refreshed first because the eligibility dialog below
			// receives parametrosCabecalho.
			AtualizarParametrosCabecalho();

			#region valida proxy
			// The proxy flag is compared exactly with "SIM". When it is off but
			// _RI.ProxyRequired() reports a proxy is needed, the user is warned and no search of
			// any kind is made.
			if (!APCONTA_.Utils.RI._Globais.vg_proxy_ativo.Equals("SIM"))
			{
				if (_RI.ProxyRequired())
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

					return;
				}
			}
			#endregion

			APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// An empty card number does nothing: no search is run and the beneficiary fields
				// keep their text.
				if (!string.IsNullOrEmpty(btnNumeroCarteira.Text))
				{
					// A non-empty eligibility web service parameter chooses the online eligibility
					// dialog, and anything else chooses the local search. Because of the "as
					// string" cast, a parameter that is not a string counts as empty and also goes
					// to the local search.
					var validarBancoLocal = _RI.GetParametro(TipoInformacaoParametro.WebServiceElegibilidadePedido, default(VersaoTISS?));

					if (!string.IsNullOrEmpty(validarBancoLocal as string))
					{
						// The request sends the typed card number with the fixed name "DEFAULT",
						// together with the logged provider's name, document number and document
						// type.
						PedidoElegibilidadeForm_TISS_3_01_00 frmPedidoElegibilidade = new PedidoElegibilidadeForm_TISS_3_01_00(new PedidoElegibilidadeDTO()
						{
							dadosBeneficiario = new DadosBeneficiarioDTO() { sNumeroCarteira = btnNumeroCarteira.Text, sNomeBeneficiario = "DEFAULT" },
							dadosPrestador = new DadosPrestadorDTO() { sNomeContratado = _Globais.PrestadorLogado.sNomeContratado, sNumeroDocumento = _Globais.PrestadorLogado.sNumeroDocumento, sTipoDocumentoContratado = _Globais.PrestadorLogado.sTipoDocumento }
						}, parametrosCabecalho);
						// The handler copies the card number, name and CNS from the answer into
						// the form. An answer that is not a RespostaElegibilidade is ignored and
						// leaves the fields as the user typed them.
						frmPedidoElegibilidade.respostaElegibilidadeEvent += (resposta, args) =>
						{
							RespostaElegibilidade respostaConvertida = resposta as RespostaElegibilidade;

							if (respostaConvertida != null)
							{
								btnNumeroCarteira.Text = respostaConvertida.NumeroCarteira;
								txtNomeBeneficiario.Text = respostaConvertida.NomeBeneficiario;
								txtBeneficiarioCNS.Text = respostaConvertida.NumeroCNS;
							}
						};

						frmPedidoElegibilidade.StartPosition = FormStartPosition.CenterScreen;
						// The dialog is modal, so Dispose runs only after the user closes it.
						frmPedidoElegibilidade.ShowDialog();
						frmPedidoElegibilidade.Dispose();
					}
					else
					{
						// This is the local path, which searches the stored guides for the card
						// number.
						var beneficiario = BuscarBeneficiario(btnNumeroCarteira.Text);

						// When nothing is found, the fields keep what the user typed and no
						// message is shown.
						if (beneficiario != null)
						{
							btnNumeroCarteira.Text = beneficiario.sNumeroCarteira;
							txtNomeBeneficiario.Text = beneficiario.sNomeBeneficiario;
							txtBeneficiarioCNS.Text = beneficiario.sNumeroCNS;
						}
					}
				}
			});

		}

		/// <summary>
		/// Asks each guide type's business process in a fixed order and returns the first non-null
		/// beneficiary, or null after 12 misses. The 2.02.03 consultation, SP/SADT, fee, hospital
		/// summary and dental guides come first, then the same five types in 3.01.00. After those
		/// come the 2.02.03 SADT request and the 3.01.00 procedure request. For example, a card
		/// stored only in a 3.01.00 dental guide is found on the tenth query.
		/// </summary>
		private BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
		{
			var lBeneficiario = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);
			if (lBeneficiario == null)															 
			{																													 
				lBeneficiario = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);		 
				if (lBeneficiario == null)														 
				{																												 
					lBeneficiario = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);	 
					if (lBeneficiario == null)													 
					{																											 
						lBeneficiario = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);	 
						if (lBeneficiario == null)												 
						{																										 
							lBeneficiario = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira);	 
							if (lBeneficiario == null)											 
							{																									 
								lBeneficiario = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);	 
								if (lBeneficiario == null)										 
								{																								 
									lBeneficiario = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);	 
									if (lBeneficiario == null)									 
									{																							 
										lBeneficiario = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira); 
										if (lBeneficiario == null)								 
										{																						 
											lBeneficiario = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira); 
											if (lBeneficiario == null)							 
											{																					 
												lBeneficiario = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira); 
												if (lBeneficiario == null)						 
												{																				 
													// The two request guide types are asked last, so a
													// match in any of the ten earlier types wins over
													// them.
													lBeneficiario = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().BuscarBeneficiario(_sNumCarteira); 
													if (lBeneficiario == null)					 
													{																			 
														lBeneficiario = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().BuscarBeneficiario(_sNumCarteira);
												}				 
											}					 
										}						 
									}							 
								}								 
							}									 
						}										 
					}											 
				}												 
			}													 
			}
			// Null here means none of the 12 queries found the card number.
			return lBeneficiario;
		}

		#region Init

		/// <summary>
		/// Controla chamadas para metodos de inicialização
		/// </summary>
		private void INIT()
		{
			APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// The biometrics layout item is shown only when OPR.IsStarTiss is true, and is
				// hidden otherwise.
				if (OPR.IsStarTiss)
				{
					lciBiometria.Visibility = LayoutVisibility.Always;
				}
				else
				{
					lciBiometria.Visibility = LayoutVisibility.Never;
				}

				// AddNew gives the binding source a fresh current guide. MontaGuiaEnvioTISS later
				// reads that guide through Current when it sends.
				bsGuiaSolicitacaoProcedimentos.AddNew();

				SetDefauts();

				#region Centraliza dados a enviar(DATASOURCE) dos dominios
				// The lookup editors get their item lists from the TISS domain classes: yes/no,
				// care character, professional council, CBOS and state.
				DM_SIM_NAO.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao>();
				DM_CARATER_ATENDIMENTO.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.CaraterAtendimento>();
				DM_CONSELHO_PROFISSIONAL.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional>();
				DM_CODIGO_CBOS.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Cbos>();
				DM_UF.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF>();

				TSW_Profissionais.DataSource = _RI.GetListaProfissionaisConvertidosTISS();

				// listaProc keeps only procedures whose iControlePRC is below 10000, while
				// DM_Procedimento gets the complete list. A procedure with control 10000 therefore
				// appears in the lookup but not in listaProc.
				listaProc = _Globais.GetProcedimentosCompleta().Where(p => p.iControlePRC < 10000).ToList();

				#region Criar este datasource para os novos procedimentos de anestesico, especial e filme

				DM_Procedimento.DataSource = _Globais.GetProcedimentosCompleta();

				#endregion

				#endregion

				// When guiaClone is set, it replaces the blank guide as the data source and its
				// procedure list feeds the procedures grid.
				if (guiaClone != null)
				{
					bsGuiaSolicitacaoProcedimentos.DataSource = guiaClone;
					bsProcedimentos.DataSource = guiaClone.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00;

					// The detailed view loads the denial reasons, opens the tab at index 2 and
					// parses sStatusSolicitacao into the enum. Enum.Parse throws when the text is
					// not a member name, so the status must be stored by name.
					if (IsDetalhada)
					{
						bsGlosasGuia.DataSource = guiaClone.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00.ToList();

						TabControlPrincipal.SelectedTabPageIndex = 2;

						Dominio.Utils.StatusSolicitacaoProcedimento statusGuia = (Dominio.Utils.StatusSolicitacaoProcedimento)Enum.Parse(typeof(StatusSolicitacaoProcedimento), guiaClone.sStatusSolicitacao);

						AtualizaStatusGuia(statusGuia);
					}

					// Replacing the data sources can leave AllowNew false, so it is turned back on
					// to let new guides and procedure rows still be added.
					if (!bsGuiaSolicitacaoProcedimentos.AllowNew)
						bsGuiaSolicitacaoProcedimentos.AllowNew = true;

					if (!bsProcedimentos.AllowNew)
						bsProcedimentos.AllowNew = true;
				}
			});
		}

		/// <summary>
		/// Metodo que instancia os componentes com valores default
		/// </summary>
		private void SetDefauts()
		{
			APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// The provider's guide number starts blank. The ANS register is the current
				// operator's paying-source code and the request date is the current moment.
				txtNumeroGuiaPrestador.Text = "";
				txtRegistroANS.Text = APCONTA_.Utils.RI._Globais.OperadoraAtual.sCodFontePagadora;

				dteDataSolicitacao.DateTime = DateTime.Now;

				// The executing contractor's fields default to the logged provider's document and
				// name.
				txtCodOperadoraContratadoExec.Text = _Globais.PrestadorLogado.sNumeroDocumento;
				bteNomeContratadoExec.Text = _Globais.PrestadorLogado.sNomeContratado;
				// A null or empty CNES code on the logged provider is replaced by the fixed code
				// "9999999".
				txtCodCNESContratadoExec.Text = !string.IsNullOrEmpty(_Globais.PrestadorLogado.sCodigoCNES) ? _Globais.PrestadorLogado.sCodigoCNES : "9999999";
			});
		}

		/// <summary>
		/// Valida se os campos de contratado executante foram preenchidos, caso algum deles esteja preenchido os outros 2 serão obrigatórios também
		/// </summary>
		private void ValidaContratadoExe()
		{
			APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// The three executing contractor fields are all or none. If any is filled, each
				// empty one gets a required-field rule and each filled one has its rule cleared.
				// For example, with a name and CNES but no operator code, only the code becomes
				// required. If all three are empty, the rules set earlier stay as they were.
				if (!string.IsNullOrEmpty(bteNomeContratadoExec.Text)
					|| !string.IsNullOrEmpty(txtCodOperadoraContratadoExec.Text)
					|| !string.IsNullOrEmpty(txtCodCNESContratadoExec.Text))
				{
					if (string.IsNullOrEmpty(bteNomeContratadoExec.Text))
						vpGuiaSADT.SetValidationRule(bteNomeContratadoExec, new CampoObrigatorio("Nome Contratado"));
					else
						vpGuiaSADT.SetValidationRule(bteNomeContratadoExec, null);

					if (string.IsNullOrEmpty(txtCodOperadoraContratadoExec.Text))
						vpGuiaSADT.SetValidationRule(txtCodOperadoraContratadoExec, new CampoObrigatorio("Cód. na Operadora"));
					else
						vpGuiaSADT.SetValidationRule(txtCodOperadoraContratadoExec, null);

					if (string.IsNullOrEmpty(txtCodCNESContratadoExec.Text))
						vpGuiaSADT.SetValidationRule(txtCodCNESContratadoExec, new CampoObrigatorio("Cód. CNES"));
					else
						vpGuiaSADT.SetValidationRule(txtCodCNESContratadoExec, null);
				}
			});
		}

		#endregion

		#region Negocio

		/// <summary>
		/// Método que fará a comunicação com o webservice para solicitação dos procedimentos
		/// </summary>
		/// <param name="lstProcedimentos">Procedimentos da guia</param>
		private void MontaGuiaEnvioTISS(List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> lstProcedimentos)
		{
			APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
			{
				#region Guia de Envio

				// The guide on screen, with the procedures to send, is stored (a new one is inserted) and becomes
				// guiaClone, which is what gets converted and sent. A null result shows MSG17 and nothing is sent.
				// The Nº Guia Prestador the insert gives ("19" + id) goes back to the fields bound to it, which the
				// answer's tab and the Cancelar (txtNumeroGuiaPrestador) read.
				var guiaTela = bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00;
				guiaTela.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 = lstProcedimentos;
				guiaTela.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
				guiaTela.sVersaoTISS = _Globais._sVersaoTISS;
				guiaTela.sComplementado = "NÃO";
				guiaTela.sExportarFat = "NÃO";
				// A zero iControleGSS means the guide has not been stored, so only then is it
				// inserted. Sending an already stored guide again skips the insert.
				if (guiaTela.iControleGSS == 0)
				{
					BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Insert(guiaTela);
					// Refreshing the currency manager pushes the values written by the insert back
					// into the bound controls.
					bsGuiaSolicitacaoProcedimentos.CurrencyManager.Refresh();
				}
				guiaClone = guiaTela;
				// The conversion reads the TISS version from parametrosCabecalho, which
				// MontaObjetoTISSGenerico refreshes itself.
				RetornoTISS_DTO xmlRetorno = MontaObjetoTISSGenerico(guiaClone);

				if (xmlRetorno != null)
				{
					EnviaWebServiceGenerico(xmlRetorno.conteudoXML);
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(_RI.Mensagem("MSG17"));
				}
				#endregion

			});
		}

		private byte[] DadosGolden()
		{
			// Builds a fixed transaction-type fragment, puts "SP/SADT" where the placeholder word
			// is, and returns the text as UTF-8 bytes.
			string xml = "/+gc:tipoTransacao+/valor/+gc:tipoTransacao+/";

			xml = xml.Replace("valor", "SP/SADT");

			return Encoding.UTF8.GetBytes(xml);
		}

		private RetornoTISS_DTO MontaObjetoTISS(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia)
		{
			AtualizarParametrosCabecalho();
			// This conversion is tied to the 3.02.00 SolicitacaoSpSadt class whatever version is
			// configured. The guide goes to GetXML as a one-item list, with the online conversion
			// type and the current header.
			FENTETIA.Fendarix.TISS_3_02_00.Comuns.SolicitacaoSpSadt solicitacao = (FENTETIA.Fendarix.TISS_3_02_00.Comuns.SolicitacaoSpSadt)Dominio.Utils.ConverteToTemproTISS.Converte<FENTETIA.Fendarix.TISS_3_02_00.Comuns.SolicitacaoSpSadt, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>(_Guia);
			var converted = Dominio.Utils.ConverteToTISS.GetXML(new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.SolicitacaoSpSadt>() { solicitacao }
									, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.OnlineNonTISS
									, parametrosCabecalho, 0, null, null);
			return converted;
		}

		private RetornoTISS_DTO MontaObjetoTISSGenerico(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia)
		{
			AtualizarParametrosCabecalho();

			// Unlike MontaObjetoTISS, this looks up the SolicitacaoSpSadt class by the header's
			// TISS version. The same stored guide can then be converted into whichever version's
			// class is configured.
			Type solicitacaoSpSadt = Dominio.Utils.ConverteToTISS.BuscarClassPorVersaoTiss("SolicitacaoSpSadt", parametrosCabecalho.VersaoTISS, null);
			// Converte is generic, so the type found at run time closes it through
			// MakeGenericMethod. It is invoked as a static method with the guide as its only
			// argument.
			object solicitacaoSpSadtConvert = typeof(Dominio.Utils.ConverteToTemproTISS).GetMethod("Converte").MakeGenericMethod(solicitacaoSpSadt, typeof(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00)).Invoke(null, new object[] { _Guia });

			// The converted object is sent as a one-item list of object. The result carries the
			// XML text that EnviaWebServiceGenerico sends.
			var converted = Dominio.Utils.ConverteToTISS.GetXMLGenerico(new List<object>() { solicitacaoSpSadtConvert }
									, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.OnlineNonTISS
									, parametrosCabecalho, 0, null, null);
			return converted;
		}

		/// <summary>
		/// Metoto que envia solicitação para o webService da operadora
		/// </summary>
		/// <param name="xmlEnvio">XML que será envidado</param>
		private void EnviaWebServiceGenerico(string xmlEnvio)
		{
			APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
			{
				// The request is sent only when the block check for this operator and provider
				// returns Retorno true. Otherwise only MSG22 is shown.
				if (Bloqueio.VerificarBloqueio(_Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento).Retorno)
				{
					ParametrosSoap parametrosSoap = new ParametrosSoap();

					parametrosSoap.enderecoWebService = "";

					parametrosSoap.soapXMLEnvio = xmlEnvio;

					#region Endereço webservice

					// The empty address set above is replaced by the request web service
					// parameter. Because of "as string", a parameter that is not a string leaves
					// the address null.
					parametrosSoap.enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.WebServiceSolicitacaoProcedimento) as string;

					#endregion

					#region Proxy

					if (_Globais.vg_proxy_ativo.Equals("SIM"))
					{
						CredentialCache credentialCache = new CredentialCache();

						NetworkCredential nwc = new NetworkCredential();

						nwc.UserName = _RI.GetParametro(TipoInformacaoParametro.WebServiceProxyUsuario) as string;
						nwc.Password = _RI.GetParametro(TipoInformacaoParametro.WebServiceProxySenha) as string;
						nwc.Domain = _RI.GetParametro(TipoInformacaoParametro.WebServiceProxyDominio) as string;

						credentialCache.Add(
							"http://" + _RI.GetParametro(TipoInformacaoParametro.WebServiceProxyEndereco), // proxy Address
							  Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.WebServiceProxyPorta) as string), // port number
							 "Basic", // authentication type
							nwc           // credential which is store in the cache
						);

						parametrosSoap.proxy = new WebProxy(_RI.GetParametro(TipoInformacaoParametro.WebServiceProxyEndereco) as string, Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.WebServiceProxyPorta) as string))
						{
							Credentials = credentialCache
						};
					}

					#endregion

					// The three client types are resolved for the configured TISS version.
					// WebServiceSOAPclient`2 is an open generic type with two type parameters,
					// closed with the converter type and the web service type.
					Type ConverteSolicitacaoProcedimento = _RI.BuscarClassPorVersaoTiss("ConverteSolicitacaoProcedimento");
					Type autorizacaoProcedimentoWS = _RI.BuscarClassPorVersaoTiss("autorizacaoProcedimentoWS");
					Type clienteEnvioXtype = _RI.BuscarClassPorVersaoTiss("WebServiceSOAPclient`2");

					Type[] array = new Type[] { ConverteSolicitacaoProcedimento, autorizacaoProcedimentoWS };
					Type clienteEnvioMT = clienteEnvioXtype.MakeGenericType(array);

					var clienteEnvioGenerico = Activator.CreateInstance(clienteEnvioMT);
					Type tipoParametrosSoap = _RI.BuscarClassPorVersaoTiss("ParametrosSoap");
					// The version-specific ParametrosSoap is filled by copying from the local
					// instance through reflection. Its property names must match exactly, or
					// GetProperty returns null and the copy fails.
					var obj_ParametrosSoap = Activator.CreateInstance(tipoParametrosSoap);

					obj_ParametrosSoap.GetType().GetProperty("enderecoWebService").SetValue(obj_ParametrosSoap, parametrosSoap.enderecoWebService, null);
					obj_ParametrosSoap.GetType().GetProperty("soapXMLEnvio").SetValue(obj_ParametrosSoap, parametrosSoap.soapXMLEnvio, null);
					// The proxy is copied only when one was built above, so without a proxy that
					// property keeps its default.
					if (parametrosSoap.proxy != null)
						obj_ParametrosSoap.GetType().GetProperty("proxy").SetValue(obj_ParametrosSoap, parametrosSoap.proxy, null);

					Type AutorizacaoProcedimento = _RI.BuscarClassPorVersaoTiss("AutorizacaoProcedimento");

					var obj_AutorizacaoProcedimento = Activator.CreateInstance(AutorizacaoProcedimento);

					// The answer tab is selected before sending so the returned data is shown
					// there.
					TabControlPrincipal.SelectedTabPageIndex = 2;

					_gauge gauge = new _gauge("Solicitação de Procedimentos SP/SADT",
												"Autorização de Procedimentos",
												"Aguarde... Estamos enviando sua solicitação.");

					gauge.ExecutaAsync(() =>
					{

						// SendWebServiceAndConvertTO is closed over the version's
						// AutorizacaoProcedimento type. The args array is kept because Invoke
						// writes a ref or out result back into it, and reading args[1] picks up
						// such a result.
						MethodInfo mi = clienteEnvioMT.GetMethod("SendWebServiceAndConvertTO").MakeGenericMethod(AutorizacaoProcedimento);
						object[] args = { obj_ParametrosSoap, obj_AutorizacaoProcedimento };

						mi.Invoke(clienteEnvioGenerico, args);

						obj_AutorizacaoProcedimento = args[1];

						// Results are checked in order: first a transport error on the client,
						// then a MensagemErro in the answer, and only then the success handlers.
						var erro = clienteEnvioGenerico.GetType().GetProperty("erro").GetValue(clienteEnvioGenerico, null);
						var MensagemErro = obj_AutorizacaoProcedimento.GetType().GetProperty("MensagemErro").GetValue(obj_AutorizacaoProcedimento, null);

						if (erro != null)
						{
							string msg = (string)erro.GetType().GetProperty("Message").GetValue(erro, null);
							DevExpress.XtraEditors.XtraMessageBox.Show(_RI.Mensagem("MSG17") + Environment.NewLine + "Detalhes: " + msg);
						}
						else if (MensagemErro != null)
						{
							string CodigoGlosa = (string)MensagemErro.GetType().GetProperty("CodigoGlosa").GetValue(MensagemErro, null);
							string DescricaoGlosa = (string)MensagemErro.GetType().GetProperty("DescricaoGlosa").GetValue(MensagemErro, null);

							// Denial code 3040 is raised as an exception with its description. Any
							// other code is shown to the user as an information message.
							if (CodigoGlosa.Equals("3040"))
							{
								throw new Exception("Erro no serviço de envio.\nDetalhes: " + DescricaoGlosa);
							}
							else
								DevExpress.XtraEditors.XtraMessageBox.Show("Solicitação de demonstrativo não pode ser realizada.\nDetalhes:\nCód.Glosa: " + CodigoGlosa + "\nDescrição: " + DescricaoGlosa, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss convertedMensagemErroRetorno = null;
							// The handler is chosen by iVersaoTISS. Versions 30400 to 30500
							// inclusive use the 304 handler, 40000 and above use the 400 handler,
							// and everything else uses the 3.02.00 handler. For example, 30500
							// goes to the 304 handler, 30600 to the 3.02.00 handler and 40000 to
							// the 400 handler.
							if (_Globais.iVersaoTISS >= 30400 && _Globais.iVersaoTISS <= 30500)
							{
								// The answer is cloned into the 3.02.01 class, and a new object
								// carrying only AutorizacaoServico and MensagemErro goes to the
								// handler. convertedMensagemErroRetorno is null on every path
								// here.
								var convertedResp = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento>(obj_AutorizacaoProcedimento);
								TratarRetornoSolicitacaoProcedimento304(new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento() { AutorizacaoServico = convertedResp.AutorizacaoServico, MensagemErro = convertedResp.MensagemErro }, convertedMensagemErroRetorno, null);
							}
							else if (_Globais.iVersaoTISS >= 40000)
							{
								var convertedResp = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento>(obj_AutorizacaoProcedimento);
								TratarRetornoSolicitacaoProcedimento400(new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento() { AutorizacaoServico = convertedResp.AutorizacaoServico, MensagemErro = convertedResp.MensagemErro }, convertedMensagemErroRetorno, null);
							}
							else
							{
								var convertedResp = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento>(obj_AutorizacaoProcedimento);
								TratarRetornoSolicitacaoProcedimento(convertedResp, convertedMensagemErroRetorno, null);
							}
						}
					});
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(_RI.Mensagem("MSG22"));
				}
			});
		}

		#endregion

		/// <summary>
		/// Metodo que verifica qual o tipo na configuração
		/// </summary>
		/// <param name="tipo"></param>
		/// <returns></returns>
		internal static FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao BuscarTipoIdentificacao(String tipo)
		{
			// "OPERADORA" maps the current operator's paying-source type, and "PRESTADOR" maps the
			// logged provider's document type. Both are compared in upper case, so "cnpj" gives
			// Cnpj.
			switch (tipo)
			{
				case "OPERADORA":
					switch (APCONTA_.Utils.RI._Globais.OperadoraAtual.sTipoFontePagadora.ToUpper())
					{
						case "CODIGO":
							return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.Codigo;
						case "CPF":
							return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.Cpf;
						case "CNPJ":
							return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.Cnpj;
						case "REGISTRO ANS":
							return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.RegistroAns;
					}
					break;
				case "PRESTADOR":
					switch (_Globais.PrestadorLogado.sTipoDocumento.ToUpper())
					{
						case "CODIGO":
							return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.Codigo;
						case "CPF":
							return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.Cpf;
						case "CNPJ":
							return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.Cnpj;
						case "REGISTRO ANS":
							return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.RegistroAns;
					}
					break;
				default:
					break;
			}
			// A tipo other than the two exact upper-case words, or a document type outside the
			// four known values, falls back to Codigo.
			return FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoIdentificacao.Codigo;
		}

	}
}

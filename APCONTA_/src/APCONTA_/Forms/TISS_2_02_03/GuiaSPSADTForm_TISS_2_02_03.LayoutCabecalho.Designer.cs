using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using APCONTA_.Forms.TISS_2_02_03;
using LeitorBiometrico;
using Business;
using System.Collections.Generic;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSPSADTForm_TISS_2_02_03 : MasterFormManterEntity
    {
        private void InitializeComponentPart6()
        {
            this.lcgPrincipal.Location = new System.Drawing.Point(0, -465);
            this.lcgPrincipal.Name = "lcgPrincipal";
            this.lcgPrincipal.Size = new System.Drawing.Size(1150, 1174);
            this.lcgPrincipal.Text = "lcgPrincipal";
            this.lcgPrincipal.TextVisible = false;
            // 
            // lcgInformacoesGuia
            // 
            this.lcgInformacoesGuia.CustomizationFormText = "Informações da Guia";
            this.lcgInformacoesGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumGuiaPrincipal,
            this.lciNumGuiaPrestador,
            this.lciRegistroANS,
            this.lciDataEmissao});
            this.lcgInformacoesGuia.Location = new System.Drawing.Point(0, 0);
            this.lcgInformacoesGuia.Name = "lcgInformacoesGuia";
            this.lcgInformacoesGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgInformacoesGuia.Size = new System.Drawing.Size(520, 65);
            this.lcgInformacoesGuia.Text = "Informações da Guia";
            // 
            // lciNumGuiaPrincipal
            // 
            this.lciNumGuiaPrincipal.Control = this.textEdit2;
            this.lciNumGuiaPrincipal.CustomizationFormText = "N° Guia Principal";
            this.lciNumGuiaPrincipal.Location = new System.Drawing.Point(381, 0);
            this.lciNumGuiaPrincipal.MinSize = new System.Drawing.Size(10, 40);
            this.lciNumGuiaPrincipal.Name = "lciNumGuiaPrincipal";
            this.lciNumGuiaPrincipal.Size = new System.Drawing.Size(133, 40);
            this.lciNumGuiaPrincipal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumGuiaPrincipal.Text = "N° Guia Principal";
            this.lciNumGuiaPrincipal.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaPrincipal.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNumGuiaPrestador
            // 
            this.lciNumGuiaPrestador.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumGuiaPrestador.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumGuiaPrestador.Control = this.txtNumGuiaPrestador;
            this.lciNumGuiaPrestador.CustomizationFormText = "Nº Guia Prestador";
            this.lciNumGuiaPrestador.Location = new System.Drawing.Point(269, 0);
            this.lciNumGuiaPrestador.MinSize = new System.Drawing.Size(10, 40);
            this.lciNumGuiaPrestador.Name = "lciNumGuiaPrestador";
            this.lciNumGuiaPrestador.Size = new System.Drawing.Size(112, 40);
            this.lciNumGuiaPrestador.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumGuiaPrestador.Text = "Nº Guia Prestador";
            this.lciNumGuiaPrestador.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaPrestador.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciRegistroANS
            // 
            this.lciRegistroANS.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciRegistroANS.AppearanceItemCaption.Options.UseFont = true;
            this.lciRegistroANS.Control = this.txtRegistroANS_CNPJ;
            this.lciRegistroANS.CustomizationFormText = "Registro ANS / CNPJ";
            this.lciRegistroANS.Location = new System.Drawing.Point(0, 0);
            this.lciRegistroANS.MaxSize = new System.Drawing.Size(166, 40);
            this.lciRegistroANS.MinSize = new System.Drawing.Size(166, 40);
            this.lciRegistroANS.Name = "lciRegistroANS";
            this.lciRegistroANS.Size = new System.Drawing.Size(166, 40);
            this.lciRegistroANS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRegistroANS.Text = "Registro ANS / CNPJ";
            this.lciRegistroANS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciRegistroANS.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciDataEmissao
            // 
            this.lciDataEmissao.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciDataEmissao.AppearanceItemCaption.Options.UseFont = true;
            this.lciDataEmissao.Control = this.dteDataEmissaoGuia;
            this.lciDataEmissao.CustomizationFormText = "Data Emissão";
            this.lciDataEmissao.Location = new System.Drawing.Point(166, 0);
            this.lciDataEmissao.MinSize = new System.Drawing.Size(20, 40);
            this.lciDataEmissao.Name = "lciDataEmissao";
            this.lciDataEmissao.Size = new System.Drawing.Size(103, 40);
            this.lciDataEmissao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataEmissao.Text = "Data Emissão";
            this.lciDataEmissao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataEmissao.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lcgDadosDaAutorizacao
            // 
            this.lcgDadosDaAutorizacao.CustomizationFormText = "Dados da Autorização";
            this.lcgDadosDaAutorizacao.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDataAutorizacao,
            this.lciNumGuiaAtribuidoPelaOperadora,
            this.lciDataValidadeSenha,
            this.lciSenhaAutorizacao});
            this.lcgDadosDaAutorizacao.Location = new System.Drawing.Point(520, 0);
            this.lcgDadosDaAutorizacao.Name = "lcgDadosDaAutorizacao";
            this.lcgDadosDaAutorizacao.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDadosDaAutorizacao.Size = new System.Drawing.Size(488, 65);
            this.lcgDadosDaAutorizacao.Text = "Dados da Autorização";
            // 
            // lciDataAutorizacao
            // 
            this.lciDataAutorizacao.Control = this.dteAutorizacao;
            this.lciDataAutorizacao.CustomizationFormText = "Data da Autorização";
            this.lciDataAutorizacao.Location = new System.Drawing.Point(0, 0);
            this.lciDataAutorizacao.MinSize = new System.Drawing.Size(20, 40);
            this.lciDataAutorizacao.Name = "lciDataAutorizacao";
            this.lciDataAutorizacao.Size = new System.Drawing.Size(116, 40);
            this.lciDataAutorizacao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataAutorizacao.Text = "Data da Autorização";
            this.lciDataAutorizacao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataAutorizacao.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNumGuiaAtribuidoPelaOperadora
            // 
            this.lciNumGuiaAtribuidoPelaOperadora.Control = this.txtNumAtruibuidoPelaOperadora;
            this.lciNumGuiaAtribuidoPelaOperadora.CustomizationFormText = "Nº Guia Atribuido Pela Operadora";
            this.lciNumGuiaAtribuidoPelaOperadora.Location = new System.Drawing.Point(346, 0);
            this.lciNumGuiaAtribuidoPelaOperadora.MaxSize = new System.Drawing.Size(136, 40);
            this.lciNumGuiaAtribuidoPelaOperadora.MinSize = new System.Drawing.Size(136, 40);
            this.lciNumGuiaAtribuidoPelaOperadora.Name = "lciNumGuiaAtribuidoPelaOperadora";
            this.lciNumGuiaAtribuidoPelaOperadora.Size = new System.Drawing.Size(136, 40);
            this.lciNumGuiaAtribuidoPelaOperadora.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumGuiaAtribuidoPelaOperadora.Text = "Nº Guia Operadora";
            this.lciNumGuiaAtribuidoPelaOperadora.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaAtribuidoPelaOperadora.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciDataValidadeSenha
            // 
            this.lciDataValidadeSenha.Control = this.dteDataValidadeSenha;
            this.lciDataValidadeSenha.CustomizationFormText = "Data Validade da Senha";
            this.lciDataValidadeSenha.Location = new System.Drawing.Point(222, 0);
            this.lciDataValidadeSenha.MinSize = new System.Drawing.Size(20, 40);
            this.lciDataValidadeSenha.Name = "lciDataValidadeSenha";
            this.lciDataValidadeSenha.Size = new System.Drawing.Size(124, 40);
            this.lciDataValidadeSenha.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataValidadeSenha.Text = "Data Validade da Senha";
            this.lciDataValidadeSenha.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataValidadeSenha.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciSenhaAutorizacao
            // 
            this.lciSenhaAutorizacao.Control = this.txtSenhaAutorizacao;
            this.lciSenhaAutorizacao.CustomizationFormText = "Senha";
            this.lciSenhaAutorizacao.Location = new System.Drawing.Point(116, 0);
            this.lciSenhaAutorizacao.MinSize = new System.Drawing.Size(20, 40);
            this.lciSenhaAutorizacao.Name = "lciSenhaAutorizacao";
            this.lciSenhaAutorizacao.Size = new System.Drawing.Size(106, 40);
            this.lciSenhaAutorizacao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSenhaAutorizacao.Text = "Senha";
            this.lciSenhaAutorizacao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciSenhaAutorizacao.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lcgNumLote
            // 
            this.lcgNumLote.CustomizationFormText = "Informações do Lote";
            this.lcgNumLote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumLote});
            this.lcgNumLote.Location = new System.Drawing.Point(1008, 0);
            this.lcgNumLote.Name = "lcgNumLote";
            this.lcgNumLote.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgNumLote.Size = new System.Drawing.Size(122, 65);
            this.lcgNumLote.Text = "Informações Lote";
            // 
            // lciNumLote
            // 
            this.lciNumLote.Control = this.txtNumLote;
            this.lciNumLote.CustomizationFormText = "Nº Lote";
            this.lciNumLote.Location = new System.Drawing.Point(0, 0);
            this.lciNumLote.MaxSize = new System.Drawing.Size(116, 40);
            this.lciNumLote.MinSize = new System.Drawing.Size(116, 40);
            this.lciNumLote.Name = "lciNumLote";
            this.lciNumLote.Size = new System.Drawing.Size(116, 40);
            this.lciNumLote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumLote.Text = "Nº Lote";
            this.lciNumLote.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumLote.TextSize = new System.Drawing.Size(157, 13);
            // 
            // LcgDadosBeneficiario
            // 
            this.LcgDadosBeneficiario.CustomizationFormText = "Dados do Beneficiário";
            this.LcgDadosBeneficiario.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumCarteira,
            this.lciNomePlano,
            this.lciDataValidadeCarteira,
            this.lciNomeBeneficiario,
            this.lciCNS});
            this.LcgDadosBeneficiario.Location = new System.Drawing.Point(0, 65);
            this.LcgDadosBeneficiario.Name = "LcgDadosBeneficiario";
            this.LcgDadosBeneficiario.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LcgDadosBeneficiario.Size = new System.Drawing.Size(1130, 65);
            this.LcgDadosBeneficiario.Text = "Dados do Beneficiário";
            // 
            // lciNumCarteira
            // 
            this.lciNumCarteira.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumCarteira.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumCarteira.Control = this.txtNumCarteira;
            this.lciNumCarteira.CustomizationFormText = "Nº Carteira";
            this.lciNumCarteira.Location = new System.Drawing.Point(0, 0);
            this.lciNumCarteira.MaxSize = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.MinSize = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.Name = "lciNumCarteira";
            this.lciNumCarteira.Size = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumCarteira.Text = "Nº Carteira";
            this.lciNumCarteira.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumCarteira.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNomePlano
            // 
            this.lciNomePlano.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomePlano.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomePlano.Control = this.txtNomePlano;
            this.lciNomePlano.CustomizationFormText = "Nome do Plano";
            this.lciNomePlano.Location = new System.Drawing.Point(166, 0);
            this.lciNomePlano.Name = "lciNomePlano";
            this.lciNomePlano.Size = new System.Drawing.Size(301, 40);
            this.lciNomePlano.Text = "Nome do Plano";
            this.lciNomePlano.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomePlano.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciDataValidadeCarteira
            // 
            this.lciDataValidadeCarteira.Control = this.dteDataValidadeCarteira;
            this.lciDataValidadeCarteira.CustomizationFormText = "Validade da Carteira";
            this.lciDataValidadeCarteira.Location = new System.Drawing.Point(467, 0);
            this.lciDataValidadeCarteira.MaxSize = new System.Drawing.Size(128, 40);
            this.lciDataValidadeCarteira.MinSize = new System.Drawing.Size(128, 40);
            this.lciDataValidadeCarteira.Name = "lciDataValidadeCarteira";
            this.lciDataValidadeCarteira.Size = new System.Drawing.Size(128, 40);
            this.lciDataValidadeCarteira.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataValidadeCarteira.Text = "Validade da Carteira";
            this.lciDataValidadeCarteira.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataValidadeCarteira.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNomeBeneficiario
            // 
            this.lciNomeBeneficiario.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomeBeneficiario.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomeBeneficiario.Control = this.txtNomeBeneficiario;
            this.lciNomeBeneficiario.CustomizationFormText = "Nome Beneficiário";
            this.lciNomeBeneficiario.Location = new System.Drawing.Point(595, 0);
            this.lciNomeBeneficiario.Name = "lciNomeBeneficiario";
            this.lciNomeBeneficiario.Size = new System.Drawing.Size(368, 40);
            this.lciNomeBeneficiario.Text = "Nome Beneficiário";
            this.lciNomeBeneficiario.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeBeneficiario.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciCNS
            // 
            this.lciCNS.Control = this.txtCNS;
            this.lciCNS.CustomizationFormText = "Cartão Nacional de Saude";
            this.lciCNS.Location = new System.Drawing.Point(963, 0);
            this.lciCNS.MaxSize = new System.Drawing.Size(161, 40);
            this.lciCNS.MinSize = new System.Drawing.Size(161, 40);
            this.lciCNS.Name = "lciCNS";
            this.lciCNS.Size = new System.Drawing.Size(161, 40);
            this.lciCNS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCNS.Text = "Cartão Nacional de Saude";
            this.lciCNS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCNS.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lcgDadosContratadoSolicitante
            // 
            this.lcgDadosContratadoSolicitante.CustomizationFormText = "Dados do Contratado Solicitante";
            this.lcgDadosContratadoSolicitante.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCodigoCNES,
            this.lciNumDocumento,
            this.lciConselhoProfissional,
            this.lciNumConselho,
            this.lciContratadoSolicitanteUF,
            this.lciCBOS,
            this.lciLogradouro,
            this.lciTipoLogradouro,
            this.lciComplemento,
            this.lciNumero,
            this.lciCodIBGE,
            this.lciNomeContratado,
            this.lciCEP,
            this.lciTipoDocumentoContratadoExec,
            this.layoutControlItem7,
            this.lciMunicipio,
            this.lciNomeProfissionalSolicitante});
            this.lcgDadosContratadoSolicitante.Location = new System.Drawing.Point(0, 130);
            this.lcgDadosContratadoSolicitante.Name = "lcgDadosContratadoSolicitante";
            this.lcgDadosContratadoSolicitante.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDadosContratadoSolicitante.Size = new System.Drawing.Size(1130, 187);
            this.lcgDadosContratadoSolicitante.Text = "Dados do Contratado Solicitante";
            // 
            // lciCodigoCNES
            // 
            this.lciCodigoCNES.Control = this.txtCodCNES;
            this.lciCodigoCNES.CustomizationFormText = "Cód. CNES";
            this.lciCodigoCNES.Location = new System.Drawing.Point(963, 0);
            this.lciCodigoCNES.MaxSize = new System.Drawing.Size(161, 40);
            this.lciCodigoCNES.MinSize = new System.Drawing.Size(161, 40);
            this.lciCodigoCNES.Name = "lciCodigoCNES";
            this.lciCodigoCNES.Size = new System.Drawing.Size(161, 42);
            this.lciCodigoCNES.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodigoCNES.Text = "Cód. CNES";
            this.lciCodigoCNES.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCodigoCNES.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNumDocumento
            // 
            this.lciNumDocumento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumDocumento.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumDocumento.Control = this.txtNumDocumentoContratadoSolicitante;
            this.lciNumDocumento.CustomizationFormText = "Nº Documento";
            this.lciNumDocumento.Location = new System.Drawing.Point(166, 0);
            this.lciNumDocumento.MaxSize = new System.Drawing.Size(299, 42);
            this.lciNumDocumento.MinSize = new System.Drawing.Size(299, 42);
            this.lciNumDocumento.Name = "lciNumDocumento";
            this.lciNumDocumento.Size = new System.Drawing.Size(299, 42);
            this.lciNumDocumento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumDocumento.Text = "Nº Documento";
            this.lciNumDocumento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumDocumento.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciConselhoProfissional
            // 
            this.lciConselhoProfissional.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciConselhoProfissional.AppearanceItemCaption.Options.UseFont = true;
            this.lciConselhoProfissional.Control = this.gluConselhoProfissional;
            this.lciConselhoProfissional.CustomizationFormText = "Conselho Profissional";
            this.lciConselhoProfissional.Location = new System.Drawing.Point(465, 42);
            this.lciConselhoProfissional.MaxSize = new System.Drawing.Size(155, 40);
            this.lciConselhoProfissional.MinSize = new System.Drawing.Size(155, 40);
            this.lciConselhoProfissional.Name = "lciConselhoProfissional";
            this.lciConselhoProfissional.Size = new System.Drawing.Size(155, 40);
            this.lciConselhoProfissional.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciConselhoProfissional.Text = "Conselho Profissional";
            this.lciConselhoProfissional.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciConselhoProfissional.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNumConselho
            // 
            this.lciNumConselho.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumConselho.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumConselho.Control = this.txtNumConselhoProfissionalSolicitante;
            this.lciNumConselho.CustomizationFormText = "Nº no Conselho";
            this.lciNumConselho.Location = new System.Drawing.Point(620, 42);
            this.lciNumConselho.MaxSize = new System.Drawing.Size(188, 40);
            this.lciNumConselho.MinSize = new System.Drawing.Size(188, 40);
            this.lciNumConselho.Name = "lciNumConselho";
            this.lciNumConselho.Size = new System.Drawing.Size(188, 40);
            this.lciNumConselho.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumConselho.Text = "Nº no Conselho";
            this.lciNumConselho.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumConselho.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciContratadoSolicitanteUF
            // 
            this.lciContratadoSolicitanteUF.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciContratadoSolicitanteUF.AppearanceItemCaption.Options.UseFont = true;
            this.lciContratadoSolicitanteUF.Control = this.cbUFProfissionalSolicitante;
            this.lciContratadoSolicitanteUF.CustomizationFormText = "UF";
            this.lciContratadoSolicitanteUF.Location = new System.Drawing.Point(808, 42);
            this.lciContratadoSolicitanteUF.MaxSize = new System.Drawing.Size(155, 40);
            this.lciContratadoSolicitanteUF.MinSize = new System.Drawing.Size(155, 40);
            this.lciContratadoSolicitanteUF.Name = "lciContratadoSolicitanteUF";
            this.lciContratadoSolicitanteUF.Size = new System.Drawing.Size(155, 40);
            this.lciContratadoSolicitanteUF.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciContratadoSolicitanteUF.Text = "UF";
            this.lciContratadoSolicitanteUF.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciContratadoSolicitanteUF.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciCBOS
            // 
            this.lciCBOS.Control = this.gluCBOSProfSolicitante;
            this.lciCBOS.CustomizationFormText = "Cód. CBOS";
            this.lciCBOS.Location = new System.Drawing.Point(963, 42);
            this.lciCBOS.MaxSize = new System.Drawing.Size(161, 40);
            this.lciCBOS.MinSize = new System.Drawing.Size(161, 40);
            this.lciCBOS.Name = "lciCBOS";
            this.lciCBOS.Size = new System.Drawing.Size(161, 40);
            this.lciCBOS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCBOS.Text = "Cód. CBOS";
            this.lciCBOS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCBOS.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciLogradouro
            // 
            this.lciLogradouro.Control = this.txtLogradouro;
            this.lciLogradouro.CustomizationFormText = "Logradouro";
            this.lciLogradouro.Location = new System.Drawing.Point(168, 82);
            this.lciLogradouro.MinSize = new System.Drawing.Size(155, 40);
            this.lciLogradouro.Name = "lciLogradouro";
            this.lciLogradouro.Size = new System.Drawing.Size(795, 40);
            this.lciLogradouro.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLogradouro.Text = "Logradouro";
            this.lciLogradouro.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciLogradouro.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciTipoLogradouro
            // 
            this.lciTipoLogradouro.Control = this.gluTipoLogradouro;
            this.lciTipoLogradouro.CustomizationFormText = "Tipo Logradouro";
            this.lciTipoLogradouro.Location = new System.Drawing.Point(0, 82);
            this.lciTipoLogradouro.MaxSize = new System.Drawing.Size(168, 40);
            this.lciTipoLogradouro.MinSize = new System.Drawing.Size(168, 40);
            this.lciTipoLogradouro.Name = "lciTipoLogradouro";
            this.lciTipoLogradouro.Size = new System.Drawing.Size(168, 40);
            this.lciTipoLogradouro.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoLogradouro.Text = "Tipo Logradouro";
            this.lciTipoLogradouro.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoLogradouro.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciComplemento
            // 
            this.lciComplemento.Control = this.txtComplemento;
            this.lciComplemento.CustomizationFormText = "Complemento";
            this.lciComplemento.Location = new System.Drawing.Point(963, 82);
            this.lciComplemento.MaxSize = new System.Drawing.Size(155, 40);
            this.lciComplemento.MinSize = new System.Drawing.Size(155, 40);
            this.lciComplemento.Name = "lciComplemento";
            this.lciComplemento.Size = new System.Drawing.Size(161, 40);
            this.lciComplemento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciComplemento.Text = "Complemento";
            this.lciComplemento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciComplemento.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNumero
            // 
            this.lciNumero.Control = this.textEdit5;
            this.lciNumero.CustomizationFormText = "Número";
            this.lciNumero.Location = new System.Drawing.Point(0, 122);
            this.lciNumero.MaxSize = new System.Drawing.Size(168, 40);
            this.lciNumero.MinSize = new System.Drawing.Size(168, 40);
            this.lciNumero.Name = "lciNumero";
            this.lciNumero.Size = new System.Drawing.Size(168, 40);
            this.lciNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumero.Text = "Número";
            this.lciNumero.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumero.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciCodIBGE
            // 
            this.lciCodIBGE.Control = this.txtCodIBGE;
            this.lciCodIBGE.CustomizationFormText = "layoutControlItem3";
            this.lciCodIBGE.Location = new System.Drawing.Point(963, 122);
            this.lciCodIBGE.MaxSize = new System.Drawing.Size(161, 40);
            this.lciCodIBGE.MinSize = new System.Drawing.Size(161, 40);
            this.lciCodIBGE.Name = "lciCodIBGE";
            this.lciCodIBGE.Size = new System.Drawing.Size(161, 40);
            this.lciCodIBGE.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodIBGE.Text = "Cód. IBGE";
            this.lciCodIBGE.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCodIBGE.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNomeContratado
            // 
            this.lciNomeContratado.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomeContratado.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomeContratado.Control = this.txtNomeContratadoSolicitante;
            this.lciNomeContratado.CustomizationFormText = "Nome do Contratado";
            this.lciNomeContratado.Location = new System.Drawing.Point(465, 0);
            this.lciNomeContratado.MinSize = new System.Drawing.Size(155, 40);
            this.lciNomeContratado.Name = "lciNomeContratado";
            this.lciNomeContratado.Size = new System.Drawing.Size(498, 42);
            this.lciNomeContratado.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeContratado.Text = "Nome do Contratado";
            this.lciNomeContratado.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeContratado.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciCEP
            // 
            this.lciCEP.Control = this.txtCEP;
            this.lciCEP.CustomizationFormText = "layoutControlItem4";
            this.lciCEP.Location = new System.Drawing.Point(808, 122);
            this.lciCEP.MaxSize = new System.Drawing.Size(155, 40);
            this.lciCEP.MinSize = new System.Drawing.Size(155, 40);
            this.lciCEP.Name = "lciCEP";
            this.lciCEP.Size = new System.Drawing.Size(155, 40);
            this.lciCEP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCEP.Text = "CEP";
            this.lciCEP.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCEP.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciTipoDocumentoContratadoExec
            // 
            this.lciTipoDocumentoContratadoExec.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciTipoDocumentoContratadoExec.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoDocumentoContratadoExec.Control = this.cbTipoDocumentoContratadoExec;
            this.lciTipoDocumentoContratadoExec.CustomizationFormText = "Tipo Documento";
            this.lciTipoDocumentoContratadoExec.Location = new System.Drawing.Point(0, 0);
            this.lciTipoDocumentoContratadoExec.MaxSize = new System.Drawing.Size(166, 40);
            this.lciTipoDocumentoContratadoExec.MinSize = new System.Drawing.Size(166, 40);
            this.lciTipoDocumentoContratadoExec.Name = "lciTipoDocumentoContratadoExec";
            this.lciTipoDocumentoContratadoExec.Size = new System.Drawing.Size(166, 42);
            this.lciTipoDocumentoContratadoExec.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoDocumentoContratadoExec.Text = "Tipo Documento";
            this.lciTipoDocumentoContratadoExec.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoDocumentoContratadoExec.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtUFProfSolic;
            this.layoutControlItem7.CustomizationFormText = "UF";
            this.layoutControlItem7.Location = new System.Drawing.Point(645, 122);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(163, 40);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(163, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(163, 40);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "UF";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciMunicipio
            // 
            this.lciMunicipio.Control = this.txtMunicipio;
            this.lciMunicipio.CustomizationFormText = "Município";
            this.lciMunicipio.Location = new System.Drawing.Point(168, 122);
            this.lciMunicipio.MinSize = new System.Drawing.Size(161, 40);
            this.lciMunicipio.Name = "lciMunicipio";
            this.lciMunicipio.Size = new System.Drawing.Size(477, 40);
            this.lciMunicipio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMunicipio.Text = "Município";
            this.lciMunicipio.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciMunicipio.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNomeProfissionalSolicitante
            // 
            this.lciNomeProfissionalSolicitante.Control = this.txtNomeProfissionalSolicitante;
            this.lciNomeProfissionalSolicitante.CustomizationFormText = "Nome do Profissional Solicitante";
            this.lciNomeProfissionalSolicitante.Location = new System.Drawing.Point(0, 42);
            this.lciNomeProfissionalSolicitante.MinSize = new System.Drawing.Size(10, 40);
            this.lciNomeProfissionalSolicitante.Name = "lciNomeProfissionalSolicitante";
            this.lciNomeProfissionalSolicitante.Size = new System.Drawing.Size(465, 40);
            this.lciNomeProfissionalSolicitante.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeProfissionalSolicitante.Text = "Nome do Profissional Solicitante";
            this.lciNomeProfissionalSolicitante.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeProfissionalSolicitante.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lcgDadosSolicitacao
            // 
            this.lcgDadosSolicitacao.CustomizationFormText = "Dados da Solicitação";
            this.lcgDadosSolicitacao.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDataHoraSolicitacao,
            this.lciCareterAtendimento,
            this.lciIndicacaoClinica});
            this.lcgDadosSolicitacao.Location = new System.Drawing.Point(0, 317);
            this.lcgDadosSolicitacao.Name = "lcgDadosSolicitacao";
            this.lcgDadosSolicitacao.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDadosSolicitacao.Size = new System.Drawing.Size(1130, 65);
            this.lcgDadosSolicitacao.Text = "Dados da Solicitação";
            // 
            // lciDataHoraSolicitacao
            // 
            this.lciDataHoraSolicitacao.Control = this.dteDataHoraSolicitacao;
            this.lciDataHoraSolicitacao.CustomizationFormText = "Data/Hora da Solicitação";
            this.lciDataHoraSolicitacao.Location = new System.Drawing.Point(0, 0);
            this.lciDataHoraSolicitacao.MaxSize = new System.Drawing.Size(168, 40);
            this.lciDataHoraSolicitacao.MinSize = new System.Drawing.Size(168, 40);
            this.lciDataHoraSolicitacao.Name = "lciDataHoraSolicitacao";
            this.lciDataHoraSolicitacao.Size = new System.Drawing.Size(168, 40);
            this.lciDataHoraSolicitacao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataHoraSolicitacao.Text = "Data/Hora da Solicitação";
            this.lciDataHoraSolicitacao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataHoraSolicitacao.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciCareterAtendimento
            // 
            this.lciCareterAtendimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciCareterAtendimento.AppearanceItemCaption.Options.UseFont = true;
            this.lciCareterAtendimento.Control = this.lueCaraterAtendimento;
            this.lciCareterAtendimento.CustomizationFormText = "Caráter do Atendimento";
            this.lciCareterAtendimento.Location = new System.Drawing.Point(168, 0);
            this.lciCareterAtendimento.MaxSize = new System.Drawing.Size(184, 40);
            this.lciCareterAtendimento.MinSize = new System.Drawing.Size(184, 40);
            this.lciCareterAtendimento.Name = "lciCareterAtendimento";
            this.lciCareterAtendimento.Size = new System.Drawing.Size(184, 40);
            this.lciCareterAtendimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCareterAtendimento.Text = "Caráter do Atendimento";
            this.lciCareterAtendimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCareterAtendimento.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciIndicacaoClinica
            // 
            this.lciIndicacaoClinica.Control = this.txtIndicacaoClinica;
            this.lciIndicacaoClinica.CustomizationFormText = "Indicação Clínica";
            this.lciIndicacaoClinica.Location = new System.Drawing.Point(352, 0);
            this.lciIndicacaoClinica.Name = "lciIndicacaoClinica";
            this.lciIndicacaoClinica.Size = new System.Drawing.Size(772, 40);
            this.lciIndicacaoClinica.Text = "Indicação Clínica";
            this.lciIndicacaoClinica.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciIndicacaoClinica.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lcgContratadoExecSuplementar
            // 
            this.lcgContratadoExecSuplementar.CustomizationFormText = "Dados do Contratado Executante Complementar";
            this.lcgContratadoExecSuplementar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciContratadoExecutanteSuplementar,
            this.lciNumDocumentoContratadoExecComplementar,
            this.lciNomeProfExeSuplementar,
            this.lciConselhoProfContrExe,
            this.lciNumeroConselhoContratadoSuplementar,
            this.lciUFContratadoExecSuplementar});
            this.lcgContratadoExecSuplementar.Location = new System.Drawing.Point(0, 382);
            this.lcgContratadoExecSuplementar.Name = "lcgContratadoExecSuplementar";
            this.lcgContratadoExecSuplementar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgContratadoExecSuplementar.Size = new System.Drawing.Size(1130, 67);
            this.lcgContratadoExecSuplementar.Text = "Dados do Contratado Executante Complementar";
            // 
            // lciContratadoExecutanteSuplementar
            // 
            this.lciContratadoExecutanteSuplementar.Control = this.cbTipoDocumentoContratadoExecSuplementar;
            this.lciContratadoExecutanteSuplementar.CustomizationFormText = "Tipo Documento";
            this.lciContratadoExecutanteSuplementar.Location = new System.Drawing.Point(0, 0);
            this.lciContratadoExecutanteSuplementar.MaxSize = new System.Drawing.Size(168, 40);
            this.lciContratadoExecutanteSuplementar.MinSize = new System.Drawing.Size(168, 40);
            this.lciContratadoExecutanteSuplementar.Name = "lciContratadoExecutanteSuplementar";
            this.lciContratadoExecutanteSuplementar.Size = new System.Drawing.Size(168, 42);
            this.lciContratadoExecutanteSuplementar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciContratadoExecutanteSuplementar.Text = "Tipo Documento";
            this.lciContratadoExecutanteSuplementar.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciContratadoExecutanteSuplementar.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNumDocumentoContratadoExecComplementar
            // 
            this.lciNumDocumentoContratadoExecComplementar.Control = this.txtNumDocumentoContratadoExeSuplementar;
            this.lciNumDocumentoContratadoExecComplementar.CustomizationFormText = "N° Documento";
            this.lciNumDocumentoContratadoExecComplementar.Location = new System.Drawing.Point(168, 0);
            this.lciNumDocumentoContratadoExecComplementar.MaxSize = new System.Drawing.Size(183, 40);
            this.lciNumDocumentoContratadoExecComplementar.MinSize = new System.Drawing.Size(183, 40);
            this.lciNumDocumentoContratadoExecComplementar.Name = "lciNumDocumentoContratadoExecComplementar";
            this.lciNumDocumentoContratadoExecComplementar.Size = new System.Drawing.Size(183, 42);
            this.lciNumDocumentoContratadoExecComplementar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumDocumentoContratadoExecComplementar.Text = "N° Documento";
            this.lciNumDocumentoContratadoExecComplementar.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumDocumentoContratadoExecComplementar.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNomeProfExeSuplementar
            // 
            this.lciNomeProfExeSuplementar.Control = this.txtNomeProfExecutanteSuplementar;
            this.lciNomeProfExeSuplementar.CustomizationFormText = "Nome do Profissional Executante";
            this.lciNomeProfExeSuplementar.Location = new System.Drawing.Point(351, 0);
            this.lciNomeProfExeSuplementar.Name = "lciNomeProfExeSuplementar";
            this.lciNomeProfExeSuplementar.Size = new System.Drawing.Size(290, 42);
            this.lciNomeProfExeSuplementar.Text = "Nome do Profissional Executante";
            this.lciNomeProfExeSuplementar.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeProfExeSuplementar.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciConselhoProfContrExe
            // 
            this.lciConselhoProfContrExe.Control = this.gluConselhoProfissionalContratadoSuplementar;
            this.lciConselhoProfContrExe.CustomizationFormText = "Conselho Profissional";
            this.lciConselhoProfContrExe.Location = new System.Drawing.Point(641, 0);
            this.lciConselhoProfContrExe.MaxSize = new System.Drawing.Size(161, 40);
            this.lciConselhoProfContrExe.MinSize = new System.Drawing.Size(161, 40);
            this.lciConselhoProfContrExe.Name = "lciConselhoProfContrExe";
            this.lciConselhoProfContrExe.Size = new System.Drawing.Size(161, 42);
            this.lciConselhoProfContrExe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciConselhoProfContrExe.Text = "Conselho Profissional";
            this.lciConselhoProfContrExe.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciConselhoProfContrExe.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciNumeroConselhoContratadoSuplementar
            // 
            this.lciNumeroConselhoContratadoSuplementar.Control = this.txtNumConselhoContratadoExecSuplementar;
            this.lciNumeroConselhoContratadoSuplementar.CustomizationFormText = "Nº Conselho";
            this.lciNumeroConselhoContratadoSuplementar.Location = new System.Drawing.Point(802, 0);
            this.lciNumeroConselhoContratadoSuplementar.MaxSize = new System.Drawing.Size(161, 40);
            this.lciNumeroConselhoContratadoSuplementar.MinSize = new System.Drawing.Size(161, 40);
            this.lciNumeroConselhoContratadoSuplementar.Name = "lciNumeroConselhoContratadoSuplementar";
            this.lciNumeroConselhoContratadoSuplementar.Size = new System.Drawing.Size(161, 42);
            this.lciNumeroConselhoContratadoSuplementar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumeroConselhoContratadoSuplementar.Text = "Nº Conselho";
            this.lciNumeroConselhoContratadoSuplementar.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumeroConselhoContratadoSuplementar.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciUFContratadoExecSuplementar
            // 
            this.lciUFContratadoExecSuplementar.Control = this.cbUFContratadoExecSuplementar;
            this.lciUFContratadoExecSuplementar.CustomizationFormText = "UF";
            this.lciUFContratadoExecSuplementar.Location = new System.Drawing.Point(963, 0);
            this.lciUFContratadoExecSuplementar.MaxSize = new System.Drawing.Size(161, 40);
            this.lciUFContratadoExecSuplementar.MinSize = new System.Drawing.Size(161, 40);
            this.lciUFContratadoExecSuplementar.Name = "lciUFContratadoExecSuplementar";
            this.lciUFContratadoExecSuplementar.Size = new System.Drawing.Size(161, 42);
            this.lciUFContratadoExecSuplementar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciUFContratadoExecSuplementar.Text = "UF";
            this.lciUFContratadoExecSuplementar.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciUFContratadoExecSuplementar.TextSize = new System.Drawing.Size(157, 13);
            // 
            // lcgAtendimento
            // 
            this.lcgAtendimento.CustomizationFormText = "Atendimento";
            this.lcgAtendimento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciIndicacaoAcidente,
            this.lciTipoDoenca,
            this.lciTempoDoenca,
            this.lciValorTempo,
            this.lciTabelaDiagnostico,
            this.lciDescricaoDiagnostico,
            this.lciCodDiagnostico,
            this.lciTipoAtendimento,
            this.lciTipoSaida});
            this.lcgAtendimento.Location = new System.Drawing.Point(0, 449);
            this.lcgAtendimento.Name = "lcgAtendimento";
            this.lcgAtendimento.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        }
    }
}

using DAO_SQLite;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using DLL_Telas_Comuns;
using DLL_Telas_Comuns.Tela_de_Aviso;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Projeto_Teste.Telas
{
  public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
  {
    /// <summary>
    /// Normalises a typed amount when the box loses focus. A fractional part is padded to at least
    /// two digits. A longer fraction is reparsed and reformatted, with one format for item count
    /// and unit price and another for every other box.
    /// </summary>
    private void FormatAmountOnLeave(object o, EventArgs s)
    {
      TextBox v = o as TextBox;
      v.Text = v.Text.Trim();
      if (v.Text.Contains(AppResources.StringTable.GetString(16230)) && v.Text.Split(',').Length > 1)
      {
        string[] x = v.Text.Split(',');
        if (x[0] == "")
          x[0] = AppResources.StringTable.GetString(11442);
        // Pads a short fraction, so "5,1" becomes "5,10".
        x[1] = x[1].PadRight(2, '0');
        if (x[1].Length > 2)
        {
          // Item count and unit price use their own format string; every other box uses the common
          // amount format.
          if (!(v.Name == this.QuantityBox.Name) && !(v.Name == this.unitPriceTextBox.Name))
            v.Text = Convert.ToDouble(x[0] + AppResources.StringTable.GetString(16230) + x[1]).ToString(AppResources.StringTable.GetString(1992));
          else
            v.Text = Convert.ToDouble(x[0] + AppResources.StringTable.GetString(16230) + x[1]).ToString(AppResources.StringTable.GetString(14892));
        }
        else
          v.Text = x[0] + AppResources.StringTable.GetString(16230) + x[1];
      }
      else if (v.Text == "")
        v.Text = AppResources.StringTable.GetString(13032);
      else if (v.Text.Length < v.MaxLength - 3 & !v.Text.Contains(AppResources.StringTable.GetString(16230)))
        v.Text = v.Text + AppResources.StringTable.GetString(16270);
      else
      {
        // This branch is reached only by text without a separator that is too long for the suffix,
        // and such text is replaced by the default value.
        if (v.Text.Length <= v.MaxLength - 4 || v.Text.Contains(AppResources.StringTable.GetString(16230)))
          return;
        v.Text = AppResources.StringTable.GetString(13032);
      }
    }

    private void OnProductCodeLeave(object o, EventArgs s) => this.LoadProductByCode();

    private void SearchNoteOnClick(object o, EventArgs s)
    {
      XML_NotaTO selecionada = new XML_NotaTO();
      using (Tela_Pesquisa_Nota_Fiscal_Saida notaFiscalSaida = new Tela_Pesquisa_Nota_Fiscal_Saida())
      {
        int num = (int) notaFiscalSaida.ShowDialog();
        selecionada = notaFiscalSaida.Nota_Selecionada;
        notaFiscalSaida.Close();
      }
      this.LoadNote(selecionada);
    }

    /// <summary>
    /// Does nothing unless both the company id and the person id are positive. This covers a search
    /// dialog closed without a selection.
    /// </summary>
    private void LoadNote(XML_NotaTO o)
    {
      if (o.Id_Empresa <= 0 || o.Id_Pessoa <= 0)
        return;
      // The form is reset before loading, so fields from a previous invoice never carry over. If
      // loading fails, the form is left empty.
      this.ResetForm();
      try
      {
        o = this.invoicePersistence.Obter_Nota_Fiscal_Saida(o);
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro((Form) this, AppResources.StringTable.GetString(16280) + ex.Message);
        return;
      }
      this.SaveNoteButton.Text = AppResources.StringTable.GetString(12408);
      this.ItemsChanged = true;
      if (o.destinatario != null)
        this.recipientCodeBox.Text = o.destinatario.Codigo_Pessoa.ToString();
      // With no recipient on the invoice, the recipient is looked up from whatever code is in the
      // box after the reset.
      if (o.destinatario == null)
        this.LoadRecipientByCode();
      else if (o.destinatario.Codigo_Pessoa != "")
      {
        this.recipientData = o.destinatario;
        this.ValidateRecipient();
      }
      if (!string.IsNullOrEmpty(o.nNF))
      {
        // An existing number or series is locked against editing. Without a series, the box stays
        // editable and gets a default value.
        this.InvoiceNumberBox.ReadOnly = true;
        this.InvoiceNumberBox.Text = o.nNF;
        this.InvoiceNumberBox.BackColor = Color.Gainsboro;
      }
      if (!string.IsNullOrEmpty(o.serie))
      {
        this.SeriesBox.ReadOnly = true;
        this.SeriesBox.Text = o.serie;
        this.SeriesBox.BackColor = Color.Gainsboro;
      }
      else
      {
        this.SeriesBox.ReadOnly = false;
        this.SeriesBox.Text = AppResources.StringTable.GetString(10318);
        this.SeriesBox.BackColor = Color.FromArgb((int) byte.MaxValue, (int) byte.MaxValue, 192);
      }
      // This label shows the sum of freight, insurance, other charges and ST, not a single field.
      this.otherTotalLabel.Text = (o.vFrete + o.vSeg + o.vOutro + o.vST).ToString(AppResources.StringTable.GetString(1992));
      this.discountTotalLabel.Text = o.vDesc.ToString(AppResources.StringTable.GetString(1992));
      this.productsTotalLabel.Text = o.vProd.ToString(AppResources.StringTable.GetString(1992));
      this.TotalLabel.Text = o.vNF.ToString(AppResources.StringTable.GetString(1992));
      try
      {
        this.emissionDatePicker.Value = Convert.ToDateTime(o.dhEmi);
        this.exitDatePicker.Value = Convert.ToDateTime(o.dhSaiEnt);
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro((Form) this, AppResources.StringTable.GetString(16360) + ex.Message);
        // Dates that cannot be parsed fall back to the current time after the error is shown.
        this.emissionDatePicker.Value = DateTime.Now;
        this.exitDatePicker.Value = DateTime.Now;
      }
      if (o.Chave != "")
      {
        this.AccessKeyLabel.Visible = true;
        this.AccessKeyBox.Visible = true;
        this.AccessKeyBox.Text = o.Chave;
      }
      if (o.cDV != "")
      {
        this.CheckDigitLabel.Visible = true;
        this.CheckDigitBox.Visible = true;
        this.CheckDigitBox.Text = o.cDV;
      }
      try
      {
        // The combo is zero-based and finNFe starts at one. A value that cannot be parsed, or is
        // out of range, leaves the selection unchanged.
        this.PurposeCombo.SelectedIndex = Convert.ToInt32(o.finNFe) - 1;
      }
      catch
      {
      }
      if (o.tPag != "")
      {
        this.PaymentTypeBox.Text = o.tPag;
        this.PaymentAmountBox.Text = o.vPag.ToString(AppResources.StringTable.GetString(1992));
      }
      this.PresenceIndicatorBox.Text = o.indPres;
      this.DestinationIndicatorBox.Text = o.idDest;
      this.OperationNatureBox.Text = o.natOp;
      this.XmlVersionBox.Text = o.versao_xml;
      this.FinalConsumerBox.Text = o.indFinal;
      this.FreightModeBox.Text = o.modFrete;
      this.DocumentTypeBox.Text = o.tpNF;
      if (Sessao.Limpar_Complemento)
        o.Complemento_Temp = "";
      this.additionalInfoBox.Text = o.Complemento_Temp;
      this.pisTotalBox.Text = o.vPIS.ToString(AppResources.StringTable.GetString(1992));
      this.cofinsTotalBox.Text = o.vCOFINS.ToString(AppResources.StringTable.GetString(1992));
      this.IssuedNfBox.Text = o.NF_Emitida;
      this.deniedNoteTextBox.Text = o.NF_Denegada;
      this.CancelledNfBox.Text = o.NF_Cancelada;
      this.taxesTotalBox.Text = o.vTotTrib.ToString(AppResources.StringTable.GetString(1992));
      // Carrier and transport fields are filled only when the freight mode differs from this one
      // value.
      if (o.modFrete != AppResources.StringTable.GetString(10756))
      {
        this.CarrierId = o.Id_Pessoa_Transportadora;
        this.CarrierNameBox.Text = o.Razao_Transportadora;
        this.CarrierCnpjBox.Text = o.CNPJ_Transportadora;
        this.CarrierStateRegistrationBox.Text = o.Inscricao_Estadual_Transportadora;
        this.CarrierCityBox.Text = o.Cidade_Transportadora;
        this.CarrierStateBox.Text = o.Estado_Transportadora;
        this.CarrierAddressBox.Text = o.Endereco_Transportadora;
        this.VehiclePlateBox.Text = o.Placa_Veiculo_Transporte;
        this.PlateUfCombo.Text = o.Estado_Veiculo_Transporte;
        this.VolumeBox.Text = o.Volume_Transporte.ToString(AppResources.StringTable.GetString(1992));
        this.NetWeightBox.Text = o.Peso_Liquido_Transporte.ToString(AppResources.StringTable.GetString(16450));
        this.GrossWeightBox.Text = o.Peso_Bruto_Transporte.ToString(AppResources.StringTable.GetString(16450));
      }
      try
      {
        this.Products = new List<XMLProdutoTO>();
        // The loaded list replaces the empty one just created. A null lstProduto throws at Count
        // and is reported through the catch.
        this.Products = o.lstProduto;
        if (this.Products.Count > 0)
        {
          foreach (XMLProdutoTO o1 in this.Products)
            this.AddProductItem(o1);
        }
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro((Form) this, AppResources.StringTable.GetString(16458) + ex.Message);
      }
      try
      {
        foreach (XMLReferenciaTO xmlReferenciaTo in o.lstNFref)
        {
          // Coupon references show the coupon panel. The numeric input ends up holding the ECF
          // number of the last coupon that parsed.
          if (xmlReferenciaTo.mod == AppResources.StringTable.GetString(12080))
          {
            this.ecfPanel.Visible = true;
            try
            {
              this.ecfNumberInput.Value = Convert.ToDecimal(xmlReferenciaTo.nECF);
            }
            catch
            {
            }
            ListViewItem listViewItem = new ListViewItem();
            listViewItem.Text = xmlReferenciaTo.nECF;
            listViewItem.SubItems.Add(xmlReferenciaTo.nCOO);
            if (Sessao.Informar_Data_Ref_Cupom)
            {
              try
              {
                // When the coupon date cannot be formatted, the row is added without its date
                // column.
                listViewItem.SubItems.Add(xmlReferenciaTo.Data_Ref_Cupom_Fiscal.ToString(AppResources.StringTable.GetString(16566)));
              }
              catch
              {
              }
            }
            this.CouponReferencesList.Items.Add(listViewItem);
          }
          else
          {
            // A reference of this model fills the single key box; the references after it are
            // still loaded.
            if (xmlReferenciaTo.mod == AppResources.StringTable.GetString(11132))
            {
              this.ReferenceKeyBox.Text = xmlReferenciaTo.refNFe;
              continue;
            }
            if (xmlReferenciaTo.mod == AppResources.StringTable.GetString(12088) || xmlReferenciaTo.mod == AppResources.StringTable.GetString(12108))
            {
              ListViewItem listViewItem = new ListViewItem();
              listViewItem.Text = xmlReferenciaTo.refNFe;
              this.referenceKeysListView.Items.Add(listViewItem);
            }
          }
        }
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro((Form) this, AppResources.StringTable.GetString(16590) + ex.Message);
      }
      // The discard button is shown only when manual invoice generation is not blocked.
      if (!Sessao.Bloqueio_Gerar_Notas_Manuais)
        this.DiscardNoteButton.Visible = true;
      this.UpdateSaveNoteButton();
    }

    private void UpdateComplementCount(object o, EventArgs s) => this.complementCountLabel.Text = this.additionalInfoBox.Text.Length.ToString() + AppResources.StringTable.GetString(10780);

    private void ClearComplement(object o, EventArgs s) => this.additionalInfoBox.Text = "";

    private void RefreshSafely()
    {
      try
      {
        this.RecalculateTotals();
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro((Form) this, AppResources.StringTable.GetString(16698) + ex.Message);
      }
      // Runs even when recalculating the totals fails, so the button state is always refreshed.
      this.UpdateSaveNoteButton();
    }

    private void StartRefreshTimer(object o, EventArgs s) => this.clockTimer.Enabled = true;

    private void StopRefreshTimer(object o, EventArgs s)
    {
      this.clockTimer.Enabled = false;
      // Stopping the timer also puts the form back on the taskbar.
      this.ShowInTaskbar = true;
    }

    private void HandleFormKeyDown(object o, KeyEventArgs s)
    {
      // Escape either asks before clearing the form or, when the clear-recipient item is hidden,
      // disposes the form outright.
      if (s.KeyCode != Keys.Escape)
        return;
      if (this.clearRecipientMenuItem.Visible)
      {
        DialogResult result = Caixa_de_Mensagem.Pergunta((Form) this, AppResources.StringTable.GetString(16792));
        if (result == DialogResult.Yes)
          this.ResetForm();
      }
      else
        this.Dispose();
    }

    private void AddCouponItem(object o, EventArgs s)
    {
      if (!(this.couponCodeTextBox.Text.Trim() != ""))
        return;
      bool flag = false;
      if (this.CouponReferencesList != null && this.CouponReferencesList.Items.Count > 0)
      {
        foreach (ListViewItem listViewItem in this.CouponReferencesList.Items)
        {
          string text = listViewItem.Text;
          string str = listViewItem.SubItems[1].Text;
          // A coupon counts as a duplicate when both its code and its ECF number match. The ECF
          // number is compared zero-padded to three digits, so 7 matches "007".
          if (str == this.couponCodeTextBox.Text.Trim() && this.ecfNumberInput.Value.ToString().PadLeft(3, '0') == text)
          {
            flag = true;
            break;
          }
        }
      }
      if (!flag)
      {
        ListViewItem listViewItem = new ListViewItem();
        string str = "";
        if (Sessao.Informar_Data_Ref_Cupom)
          str = this.couponDatePicker.Value.ToString(AppResources.StringTable.GetString(16566));
        listViewItem.Text = this.ecfNumberInput.Value.ToString().PadLeft(3, '0');
        listViewItem.SubItems.Add(this.couponCodeTextBox.Text.Trim());
        // An empty date is still added, so the columns stay aligned whether or not coupon dates
        // are required.
        listViewItem.SubItems.Add(str);
        this.CouponReferencesList.Items.Add(listViewItem);
        this.couponCodeTextBox.Text = "";
        this.UpdateSaveNoteButton();
      }
      // Focus returns to the code box even when a duplicate was rejected.
      if (!this.couponCodeTextBox.CanFocus)
        return;
      this.couponCodeTextBox.Focus();
    }

    private void ClearCouponItems(object o, EventArgs s)
    {
      try
      {
        this.CouponReferencesList.Items.Clear();
      }
      catch
      {
      }
      this.UpdateSaveNoteButton();
    }

    private void SearchRecipient(object o, EventArgs s)
    {
      using (Tela_Pesquisa_Pessoa telaPesquisaPessoa = new Tela_Pesquisa_Pessoa())
      {
        int num = (int) telaPesquisaPessoa.ShowDialog();
        if (telaPesquisaPessoa.CadastroSelecionado.Id_Pessoa > 0 & telaPesquisaPessoa.CadastroSelecionado.Codigo_Pessoa != "")
        {
          this.recipientCodeBox.Text = telaPesquisaPessoa.CadastroSelecionado.Codigo_Pessoa;
          this.LoadRecipientByCode();
        }
        telaPesquisaPessoa.Close();
      }
    }

    private void HandleCouponKeyDown(object o, KeyEventArgs s)
    {
      // Enter (key value 13). When coupon dates are required, it moves to the date picker instead
      // of adding the coupon.
      if (s.KeyValue != 13)
        return;
      if (Sessao.Informar_Data_Ref_Cupom)
      {
        if (this.couponCodeTextBox.Text.Trim() != "" && this.couponDatePicker.CanFocus)
          this.couponDatePicker.Focus();
      }
      else
      {
        if (!(this.couponCodeTextBox.Text.Trim() != ""))
          return;
        this.AddCouponItem((object) null, (EventArgs) null);
      }
    }

    private void OnImportXmlClick(object o, EventArgs s) => this.ImportXmlInvoice();

    private void OpenPersonRegistration(object o, EventArgs s)
    {
      // This form stays hidden while the modal registration screen is open.
      this.Visible = false;
      using (Tela_Cadastro_Pessoa telaCadastroPessoa = new Tela_Cadastro_Pessoa())
      {
        int num = (int) telaCadastroPessoa.ShowDialog();
        telaCadastroPessoa.Close();
      }
      this.Visible = true;
    }

    private void OpenItemRegistration(object o, EventArgs s)
    {
      this.Visible = false;
      using (Tela_Cadastro_Item telaCadastroItem = new Tela_Cadastro_Item())
      {
        int num = (int) telaCadastroItem.ShowDialog();
        telaCadastroItem.Close();
      }
      this.Visible = true;
    }

    private void OnSelectCompanyClick(object o, EventArgs s) => this.SelectCompany();

    /// <summary>
    /// Closing the company search without a valid company ends the process. The session prefers the
    /// trade name and falls back to the legal name.
    /// </summary>
    private void SelectCompany()
    {
      using (Tela_Pesquisa_Empresa telaPesquisaEmpresa = new Tela_Pesquisa_Empresa())
      {
        int num1 = (int) telaPesquisaEmpresa.ShowDialog();
        if (telaPesquisaEmpresa.Empresa_Selecionada.Id_Empresa > 0)
        {
          if (!string.IsNullOrEmpty(telaPesquisaEmpresa.Empresa_Selecionada.xFant))
          {
            this.companyNameDisplayLabel.Text = telaPesquisaEmpresa.Empresa_Selecionada.xFant;
            Sessao.Empresa_Logada = telaPesquisaEmpresa.Empresa_Selecionada.xFant;
          }
          else
          {
            this.companyNameDisplayLabel.Text = telaPesquisaEmpresa.Empresa_Selecionada.xNome;
            Sessao.Empresa_Logada = telaPesquisaEmpresa.Empresa_Selecionada.xNome;
          }
          Sessao.Id_Empresa_Logada = telaPesquisaEmpresa.Empresa_Selecionada.Id_Empresa;
          this.Issuer = telaPesquisaEmpresa.Empresa_Selecionada;
          this.SaveSessionId(telaPesquisaEmpresa.Empresa_Selecionada.Id_Empresa);
          try
          {
            Persistencia_Configuracoes persistenciaConfiguracoes = new Persistencia_Configuracoes();
            // Global settings are reloaded for the newly selected company. A failure is only
            // reported and selection continues.
            persistenciaConfiguracoes.Obter_Configuracao_Global();
          }
          catch (Exception ex)
          {
            Caixa_de_Mensagem.Erro((Form) this, AppResources.StringTable.GetString(8502) + ex.Message);
          }
        }
        else
          Process.GetCurrentProcess().Kill();
        telaPesquisaEmpresa.Close();
      }
      this.ApplyCompanyRestrictions();
      // When manual invoices are blocked, the terms must be accepted with one of two accepted CPF
      // values. Anything else ends the process.
      if (Sessao.Bloqueio_Gerar_Notas_Manuais)
      {
        using (Tela_Termo_Abertura telaTermoAbertura = new Tela_Termo_Abertura())
        {
          int num = (int) telaTermoAbertura.ShowDialog();
          if (telaTermoAbertura.Aceito_Termo)
          {
            if (!(telaTermoAbertura.CPF == AppResources.StringTable.GetString(16850)) && !(telaTermoAbertura.CPF == AppResources.StringTable.GetString(16876)))
            {
              MessageBox.Show(AppResources.StringTable.GetString(16902), AppResources.StringTable.GetString(2284), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              Process.GetCurrentProcess().Kill();
            }
          }
          else
            Process.GetCurrentProcess().Kill();
          telaTermoAbertura.Close();
        }
      }
      // The form is cleared last, after the session and restrictions reflect the selected company.
      this.ResetForm();
    }

    private void OpenExport()
    {
      this.Visible = false;
      using (Tela_Exportacao_Nota_Fiscal_Saida notaFiscalSaida = new Tela_Exportacao_Nota_Fiscal_Saida())
      {
        int num = (int) notaFiscalSaida.ShowDialog();
      }
      this.Visible = true;
    }

    private void OnExportClick(object o, EventArgs s) => this.OpenExport();
  }
}

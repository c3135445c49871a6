/*
 * Event handlers and helpers of the outgoing-invoice editing form. They normalise amount text
 * boxes when focus leaves them, load a saved invoice chosen in a search dialog into the form's
 * controls, and keep the list of fiscal-coupon references. Other handlers open modal search or
 * registration screens and pass what was chosen back into the form or into the shared Sessao
 * state. Sessao flags decide whether coupon dates are recorded, whether the complement text is
 * wiped, whether the discard button appears and whether a terms dialog must be accepted. Most
 * edits end with UpdateSaveNoteButton, so the save button follows the current contents.
 */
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
    private void FormatAmountOnLeave(object sender, EventArgs e)
    {
      TextBox box = sender as TextBox;
      box.Text = box.Text.Trim();
      if (box.Text.Contains(AppResources.StringTable.GetString(16230)) && box.Text.Split(',').Length > 1)
      {
        string[] parts = box.Text.Split(',');
        if (parts[0] == "")
          parts[0] = AppResources.StringTable.GetString(11442);
        parts[1] = parts[1].PadRight(2, '0');
        if (parts[1].Length > 2)
        {
          if (!(box.Name == this.QuantityBox.Name) && !(box.Name == this.unitPriceTextBox.Name))
            box.Text = Convert.ToDouble(parts[0] + AppResources.StringTable.GetString(16230) + parts[1]).ToString(AppResources.StringTable.GetString(1992));
          else
            box.Text = Convert.ToDouble(parts[0] + AppResources.StringTable.GetString(16230) + parts[1]).ToString(AppResources.StringTable.GetString(14892));
        }
        else
          box.Text = parts[0] + AppResources.StringTable.GetString(16230) + parts[1];
      }
      else if (box.Text == "")
        box.Text = AppResources.StringTable.GetString(13032);
      else if (box.Text.Length < box.MaxLength - 3 & !box.Text.Contains(AppResources.StringTable.GetString(16230)))
        box.Text = box.Text + AppResources.StringTable.GetString(16270);
      else
      {
        // This branch is reached when the text lacks string 16230 but has at least MaxLength - 3
        // characters, or has it without a ',' to split on. In the first case the length is also
        // above MaxLength - 4, so the box is reset to string 13032. With MaxLength 10, "1234567"
        // is reset here, while "123456" had string 16270 appended in the branch above.
        if (box.Text.Length <= box.MaxLength - 4 || box.Text.Contains(AppResources.StringTable.GetString(16230)))
          return;
        box.Text = AppResources.StringTable.GetString(13032);
      }
    }

    private void OnProductCodeLeave(object sender, EventArgs e) => this.LoadProductByCode();

    /// <summary>
    /// Opens the outgoing-invoice search modally and loads whatever it exposes as Nota_Selecionada
    /// once it closes; the new XML_NotaTO created first is replaced by that value.
    /// </summary>
    private void SearchNoteOnClick(object sender, EventArgs e)
    {
      XML_NotaTO selecionada = new XML_NotaTO();
      using (Tela_Pesquisa_Nota_Fiscal_Saida notaFiscalSaida = new Tela_Pesquisa_Nota_Fiscal_Saida())
      {
        notaFiscalSaida.ShowDialog();
        selecionada = notaFiscalSaida.Nota_Selecionada;
        notaFiscalSaida.Close();
      }
      this.LoadNote(selecionada);
    }

    /// <summary>
    /// Fills the form from a saved invoice. The ids are checked before ResetForm, so a note without
    /// positive company and person ids leaves the current contents untouched. Past that check the
    /// form is reset, and if Obter_Nota_Fiscal_Saida throws, the error is shown and the form stays
    /// in its reset state. Dates, purpose, products and references each have their own try, so one
    /// bad value does not stop the groups after it.
    /// </summary>
    private void LoadNote(XML_NotaTO nota)
    {
      if (nota.Id_Empresa <= 0 || nota.Id_Pessoa <= 0)
        return;
      this.ResetForm();
      try
      {
        nota = this.invoicePersistence.Obter_Nota_Fiscal_Saida(nota);
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(16280) + ex.Message);
        return;
      }
      this.SaveNoteButton.Text = AppResources.StringTable.GetString(12408);
      this.ItemsChanged = true;
      if (nota.destinatario != null)
        this.recipientCodeBox.Text = nota.destinatario.Codigo_Pessoa.ToString();
      // Without a recipient in the note, LoadRecipientByCode runs on whatever code the box holds
      // after the reset; a recipient with an empty code is neither kept in recipientData nor
      // validated.
      if (nota.destinatario == null)
        this.LoadRecipientByCode();
      else if (nota.destinatario.Codigo_Pessoa != "")
      {
        this.recipientData = nota.destinatario;
        this.ValidateRecipient();
      }
      // The note's number and series are locked and greyed. A missing series leaves the box
      // editable, with default string 10318 on a light yellow background.
      if (!string.IsNullOrEmpty(nota.nNF))
      {
        this.InvoiceNumberBox.ReadOnly = true;
        this.InvoiceNumberBox.Text = nota.nNF;
        this.InvoiceNumberBox.BackColor = Color.Gainsboro;
      }
      if (!string.IsNullOrEmpty(nota.serie))
      {
        this.SeriesBox.ReadOnly = true;
        this.SeriesBox.Text = nota.serie;
        this.SeriesBox.BackColor = Color.Gainsboro;
      }
      else
      {
        this.SeriesBox.ReadOnly = false;
        this.SeriesBox.Text = AppResources.StringTable.GetString(10318);
        this.SeriesBox.BackColor = Color.FromArgb(255, 255, 192);
      }
      // vFrete, vSeg, vOutro and vST are summed into this single label.
      this.otherTotalLabel.Text = (nota.vFrete + nota.vSeg + nota.vOutro + nota.vST).ToString(AppResources.StringTable.GetString(1992));
      this.discountTotalLabel.Text = nota.vDesc.ToString(AppResources.StringTable.GetString(1992));
      this.productsTotalLabel.Text = nota.vProd.ToString(AppResources.StringTable.GetString(1992));
      this.TotalLabel.Text = nota.vNF.ToString(AppResources.StringTable.GetString(1992));
      try
      {
        // If either date fails to convert, both pickers fall back to DateTime.Now, even when the
        // emission date had already been set.
        this.emissionDatePicker.Value = Convert.ToDateTime(nota.dhEmi);
        this.exitDatePicker.Value = Convert.ToDateTime(nota.dhSaiEnt);
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(16360) + ex.Message);
        this.emissionDatePicker.Value = DateTime.Now;
        this.exitDatePicker.Value = DateTime.Now;
      }
      if (nota.Chave != "")
      {
        this.AccessKeyLabel.Visible = true;
        this.AccessKeyBox.Visible = true;
        this.AccessKeyBox.Text = nota.Chave;
      }
      if (nota.cDV != "")
      {
        this.CheckDigitLabel.Visible = true;
        this.CheckDigitBox.Visible = true;
        this.CheckDigitBox.Text = nota.cDV;
      }
      try
      {
        // The combo index is finNFe minus one, so "1" selects index 0; a value that fails to
        // convert, or an index the combo rejects, is ignored.
        this.PurposeCombo.SelectedIndex = Convert.ToInt32(nota.finNFe) - 1;
      }
      catch
      {
      }
      if (nota.tPag != "")
      {
        this.PaymentTypeBox.Text = nota.tPag;
        this.PaymentAmountBox.Text = nota.vPag.ToString(AppResources.StringTable.GetString(1992));
      }
      this.PresenceIndicatorBox.Text = nota.indPres;
      this.DestinationIndicatorBox.Text = nota.idDest;
      this.OperationNatureBox.Text = nota.natOp;
      this.XmlVersionBox.Text = nota.versao_xml;
      this.FinalConsumerBox.Text = nota.indFinal;
      this.FreightModeBox.Text = nota.modFrete;
      this.DocumentTypeBox.Text = nota.tpNF;
      // With Sessao.Limpar_Complemento set, the note's own Complemento_Temp is emptied too, not
      // only the text box.
      if (Sessao.Limpar_Complemento)
        nota.Complemento_Temp = "";
      this.additionalInfoBox.Text = nota.Complemento_Temp;
      this.pisTotalBox.Text = nota.vPIS.ToString(AppResources.StringTable.GetString(1992));
      this.cofinsTotalBox.Text = nota.vCOFINS.ToString(AppResources.StringTable.GetString(1992));
      this.IssuedNfBox.Text = nota.NF_Emitida;
      this.deniedNoteTextBox.Text = nota.NF_Denegada;
      this.CancelledNfBox.Text = nota.NF_Cancelada;
      this.taxesTotalBox.Text = nota.vTotTrib.ToString(AppResources.StringTable.GetString(1992));
      // Carrier and transport fields are copied only when modFrete differs from table string
      // 10756; the weights use format 16450, the other amounts 1992.
      if (nota.modFrete != AppResources.StringTable.GetString(10756))
      {
        this.CarrierId = nota.Id_Pessoa_Transportadora;
        this.CarrierNameBox.Text = nota.Razao_Transportadora;
        this.CarrierCnpjBox.Text = nota.CNPJ_Transportadora;
        this.CarrierStateRegistrationBox.Text = nota.Inscricao_Estadual_Transportadora;
        this.CarrierCityBox.Text = nota.Cidade_Transportadora;
        this.CarrierStateBox.Text = nota.Estado_Transportadora;
        this.CarrierAddressBox.Text = nota.Endereco_Transportadora;
        this.VehiclePlateBox.Text = nota.Placa_Veiculo_Transporte;
        this.PlateUfCombo.Text = nota.Estado_Veiculo_Transporte;
        this.VolumeBox.Text = nota.Volume_Transporte.ToString(AppResources.StringTable.GetString(1992));
        this.NetWeightBox.Text = nota.Peso_Liquido_Transporte.ToString(AppResources.StringTable.GetString(16450));
        this.GrossWeightBox.Text = nota.Peso_Bruto_Transporte.ToString(AppResources.StringTable.GetString(16450));
      }
      try
      {
        // The new list is replaced at once by nota.lstProduto, so Products refers to the note's
        // own list; each entry is shown through AddProductItem.
        this.Products = new List<XMLProdutoTO>();
        this.Products = nota.lstProduto;
        if (this.Products.Count > 0)
        {
          foreach (XMLProdutoTO produto in this.Products)
            this.AddProductItem(produto);
        }
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(16458) + ex.Message);
      }
      try
      {
        // Each document reference is routed by its mod value. Model 12080 goes to the coupon list
        // and makes the ECF panel visible, 12088 and 12108 are added to referenceKeysListView, and
        // unmatched models are skipped. A failure stops the remaining references and shows one
        // error.
        foreach (XMLReferenciaTO xmlReferenciaTo in nota.lstNFref)
        {
          if (xmlReferenciaTo.mod == AppResources.StringTable.GetString(12080))
          {
            this.ecfPanel.Visible = true;
            try
            {
              // A nECF that does not convert leaves the ECF input unchanged; the list item still
              // shows the raw nECF text.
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
                // The date column is added only when Sessao.Informar_Data_Ref_Cupom is set, using
                // format 16566; a failing conversion leaves the item without it.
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
        Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(16590) + ex.Message);
      }
      // The discard button is shown only when manual invoice generation is not blocked.
      if (!Sessao.Bloqueio_Gerar_Notas_Manuais)
        this.DiscardNoteButton.Visible = true;
      this.UpdateSaveNoteButton();
    }

    /// <summary>
    /// Shows the character count followed by table string 10780; 12 characters give "12" plus that
    /// suffix.
    /// </summary>
    private void UpdateComplementCount(object sender, EventArgs e) => this.complementCountLabel.Text = this.additionalInfoBox.Text.Length.ToString() + AppResources.StringTable.GetString(10780);

    private void ClearComplement(object sender, EventArgs e) => this.additionalInfoBox.Text = "";

    /// <summary>
    /// A failure in RecalculateTotals is reported, but the save button is still updated afterwards.
    /// </summary>
    private void RefreshSafely()
    {
      try
      {
        this.RecalculateTotals();
      }
      catch (Exception ex)
      {
        Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(16698) + ex.Message);
      }
      this.UpdateSaveNoteButton();
    }

    private void StartRefreshTimer(object sender, EventArgs e) => this.clockTimer.Enabled = true;

    /// <summary>
    /// Besides stopping the timer, the form is put back into the taskbar.
    /// </summary>
    private void StopRefreshTimer(object sender, EventArgs e)
    {
      this.clockTimer.Enabled = false;
      this.ShowInTaskbar = true;
    }

    /// <summary>
    /// While clearRecipientMenuItem is visible, Escape asks for confirmation and resets the form on
    /// Yes; otherwise it disposes the form at once without asking.
    /// </summary>
    private void HandleFormKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Escape)
        return;
      if (this.clearRecipientMenuItem.Visible)
      {
        DialogResult result = Caixa_de_Mensagem.Pergunta(this, AppResources.StringTable.GetString(16792));
        if (result == DialogResult.Yes)
          this.ResetForm();
      }
      else
        this.Dispose();
    }

    /// <summary>
    /// Adds the typed COO with the current ECF number, zero-padded to three digits (ECF 7 becomes
    /// "007"). A pair already in the list is not added again and the typed code is kept, but focus
    /// returns to the code box in both cases. The third column is always added, left empty when
    /// coupon dates are not required.
    /// </summary>
    private void AddCouponItem(object sender, EventArgs e)
    {
      if (!(this.couponCodeTextBox.Text.Trim() != ""))
        return;
      bool duplicate = false;
      if (this.CouponReferencesList != null && this.CouponReferencesList.Items.Count > 0)
      {
        foreach (ListViewItem listViewItem in this.CouponReferencesList.Items)
        {
          string ecf = listViewItem.Text;
          string coo = listViewItem.SubItems[1].Text;
          // The comparison is textual: the input ECF, in its three-digit padded form, is matched
          // against the item's first column, and the trimmed code against its second.
          if (coo == this.couponCodeTextBox.Text.Trim() && this.ecfNumberInput.Value.ToString().PadLeft(3, '0') == ecf)
          {
            duplicate = true;
            break;
          }
        }
      }
      if (!duplicate)
      {
        ListViewItem listViewItem = new ListViewItem();
        string date = "";
        if (Sessao.Informar_Data_Ref_Cupom)
          date = this.couponDatePicker.Value.ToString(AppResources.StringTable.GetString(16566));
        listViewItem.Text = this.ecfNumberInput.Value.ToString().PadLeft(3, '0');
        listViewItem.SubItems.Add(this.couponCodeTextBox.Text.Trim());
        listViewItem.SubItems.Add(date);
        this.CouponReferencesList.Items.Add(listViewItem);
        this.couponCodeTextBox.Text = "";
        this.UpdateSaveNoteButton();
      }
      if (!this.couponCodeTextBox.CanFocus)
        return;
      this.couponCodeTextBox.Focus();
    }

    /// <summary>
    /// Any exception from clearing is swallowed; the save button is refreshed either way.
    /// </summary>
    private void ClearCouponItems(object sender, EventArgs e)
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

    /// <summary>
    /// The chosen person is taken only with a positive id and a non-empty code. The code is written
    /// to the recipient box, and LoadRecipientByCode reads it from there.
    /// </summary>
    private void SearchRecipient(object sender, EventArgs e)
    {
      using (Tela_Pesquisa_Pessoa telaPesquisaPessoa = new Tela_Pesquisa_Pessoa())
      {
        telaPesquisaPessoa.ShowDialog();
        if (telaPesquisaPessoa.CadastroSelecionado.Id_Pessoa > 0 & telaPesquisaPessoa.CadastroSelecionado.Codigo_Pessoa != "")
        {
          this.recipientCodeBox.Text = telaPesquisaPessoa.CadastroSelecionado.Codigo_Pessoa;
          this.LoadRecipientByCode();
        }
        telaPesquisaPessoa.Close();
      }
    }

    private void HandleCouponKeyDown(object sender, KeyEventArgs e)
    {
      // When coupon dates are required, Enter moves to the date picker instead of adding the
      // coupon.
      if (e.KeyCode != Keys.Enter)
        return;
      if (Sessao.Informar_Data_Ref_Cupom)
      {
        if (this.couponCodeTextBox.Text.Trim() != "" && this.couponDatePicker.CanFocus)
          this.couponDatePicker.Focus();
      }
      else
      {
        // Without coupon dates, Enter with a non-empty code adds the coupon directly.
        // AddCouponItem does not use its sender or event arguments, so nulls are passed.
        if (!(this.couponCodeTextBox.Text.Trim() != ""))
          return;
        this.AddCouponItem(null, null);
      }
    }

    private void OnImportXmlClick(object sender, EventArgs e) => this.ImportXmlInvoice();

    /// <summary>
    /// The form is hidden while the registration dialog is open and shown again after it closes.
    /// </summary>
    private void OpenPersonRegistration(object sender, EventArgs e)
    {
      this.Visible = false;
      using (Tela_Cadastro_Pessoa telaCadastroPessoa = new Tela_Cadastro_Pessoa())
      {
        telaCadastroPessoa.ShowDialog();
        telaCadastroPessoa.Close();
      }
      this.Visible = true;
    }

    private void OpenItemRegistration(object sender, EventArgs e)
    {
      this.Visible = false;
      using (Tela_Cadastro_Item telaCadastroItem = new Tela_Cadastro_Item())
      {
        telaCadastroItem.ShowDialog();
        telaCadastroItem.Close();
      }
      this.Visible = true;
    }

    private void OnSelectCompanyClick(object sender, EventArgs e) => this.SelectCompany();

    /// <summary>
    /// Makes the chosen company the logged-in one. Sessao gets its xFant, or xNome when xFant is
    /// empty, plus its id; Issuer is set, the id goes to SaveSessionId, and the global
    /// configuration is reloaded. Closing the search without a company ends the whole process.
    /// </summary>
    private void SelectCompany()
    {
      using (Tela_Pesquisa_Empresa telaPesquisaEmpresa = new Tela_Pesquisa_Empresa())
      {
        telaPesquisaEmpresa.ShowDialog();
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
            persistenciaConfiguracoes.Obter_Configuracao_Global();
          }
          catch (Exception ex)
          {
            Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(8502) + ex.Message);
          }
        }
        else
          Process.GetCurrentProcess().Kill();
        telaPesquisaEmpresa.Close();
      }
      this.ApplyCompanyRestrictions();
      // The flag is read after ApplyCompanyRestrictions has run. When it is set, the terms dialog
      // must be accepted and its CPF must equal table string 16850 or 16876. Otherwise the process
      // is killed, with a warning shown first for a wrong CPF. ResetForm is reached only when
      // these checks pass.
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
      this.ResetForm();
    }

    /// <summary>
    /// The form stays hidden while the export dialog is open and reappears when it closes.
    /// </summary>
    private void OpenExport()
    {
      this.Visible = false;
      using (Tela_Exportacao_Nota_Fiscal_Saida notaFiscalSaida = new Tela_Exportacao_Nota_Fiscal_Saida())
      {
        notaFiscalSaida.ShowDialog();
      }
      this.Visible = true;
    }

    private void OnExportClick(object sender, EventArgs e) => this.OpenExport();
  }
}

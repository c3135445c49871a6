/*
 * Builds an outgoing electronic invoice (model "55") from the form's fields, validates it, and
 * then either updates an existing record or inserts a new one through
 * Persistencia_Nota_Fiscal_Saida. After saving it can open the emission screen for the invoice.
 * SaveInvoice runs in a fixed order: it checks the input, fills an XML_NotaTO, totals the Products
 * lines with tax estimates, and assembles the complementary text and the references. Only then
 * does it check for duplicates, write the record and call ResetForm. It shares form state with the
 * other members: Products, Issuer, recipientData, CarrierId, the FederalTaxRate and StateTaxRate
 * fields, and FieldsEnabled. SetEditingEnabled and ClearItemFields manage the item-entry controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;
using DAO_SQLite;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using DLL_Telas_Comuns;
using DLL_Telas_Comuns.Tela_de_Aviso;

namespace Projeto_Teste.Telas
{
    public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
    {
        /// <summary>
        /// Every validation failure returns before anything is written. The gravada flag records
        /// whether a write has already happened, so the catch block can report it correctly.
        /// </summary>
        private void SaveInvoice()
        {
            // Collects each referenced access key on its own line. A non-empty value later shows a
            // warning screen before the emission question.
            string mensagens = "";
            if (!ValidateDateRange()) return;

            // Trimming first means a series made only of spaces is rejected here and never reaches
            // the integer conversion.
            if (string.IsNullOrEmpty(SeriesBox.Text.Trim()))
            {
                Caixa_de_Mensagem.Atencao(this, "Informe a Série!");
                if (SeriesBox.CanFocus) SeriesBox.Focus();
                return;
            }
            if (string.IsNullOrEmpty(InvoiceNumberBox.Text.Trim()))
            {
                Caixa_de_Mensagem.Atencao(this, "Informe o Número da Nota!");
                if (InvoiceNumberBox.CanFocus) InvoiceNumberBox.Focus();
                return;
            }
            string Chave = string.Empty;

            // Convert.ToInt32 throws on non-numeric text or on values outside the int range. Each
            // failure shows the exception text and stops. Because the parsed numbers are turned
            // back into strings, a series typed as "007" is stored as "7".
            int nNF = 0; int serie = 0;
            try { serie = Convert.ToInt32(SeriesBox.Text.Trim()); } catch (Exception ex) { Caixa_de_Mensagem.Erro(this, "Informe apenas número Inteiro na Série da Nota!\n" + ex.Message); return; }
            try { nNF = Convert.ToInt32(InvoiceNumberBox.Text.Trim()); } catch (Exception ex) { Caixa_de_Mensagem.Erro(this, "Informe apenas número Inteiro no Número da Nota!\n" + ex.Message); return; }

            // When the access-key box is hidden, Chave stays empty, and the duplicate check below
            // then runs.
            if (AccessKeyBox.Visible)
            {
                Chave = AccessKeyBox.Text.Trim();
            }

            Persistencia_Nota_Fiscal_Saida banco = new Persistencia_Nota_Fiscal_Saida();

            XML_NotaTO documento = new XML_NotaTO();
            bool gravada = false;

            try
            {
                documento.emitente = Issuer;
                documento.Id_Empresa = Issuer.Id_Empresa;
                documento.Id_Pessoa = recipientData.Id_Pessoa;
                documento.nNF = nNF.ToString();
                documento.serie = serie.ToString();
                documento.mod = "55";
                documento.Chave = Chave;
                documento.cUF = Issuer.cUF;

                // Without a key, the invoice is looked up by its other fields. The save is blocked
                // only if the match has products, a recipient name and NF_Emitida equal to "Sim".
                if (string.IsNullOrEmpty(documento.Chave))
                {
                    XML_NotaTO DOC = banco.Obter_Nota_Fiscal_Saida(documento);
                    if (DOC.lstProduto.Count > 0 && !string.IsNullOrEmpty(DOC.Nome_Destinatario) && DOC.NF_Emitida == "Sim")
                    {
                        Caixa_de_Mensagem.Atencao(this, "Você esta tentando gerar uma nota de mesma Serie, Número e Destinatario de uma nota já Autorizada no sistema!\nSe deseja atualizar as informações da nota digite\nSe deseja gerar uma nova nota mude o número do documento!");
                        return;
                    }
                }

                documento.NF_Emitida = IssuedNfBox.Text;
                documento.NF_Cancelada = CancelledNfBox.Text;


                // An empty version box falls back to the session-wide XML version.
                documento.versao_xml = string.IsNullOrEmpty(XmlVersionBox.Text) ? DAO_SQLite.Sessao.Versao_XML_Gerar : XmlVersionBox.Text;


                documento.destinatario = recipientData;

                documento.natOp = OperationNatureBox.Text.ToUpper();
                // In this format the "T" is copied literally. The result is local time with no UTC
                // offset.
                documento.dhEmi = emissionDatePicker.Value.ToString("yyyy-MM-ddTHH:mm:ss");
                documento.dhSaiEnt = exitDatePicker.Value.ToString("yyyy-MM-ddTHH:mm:ss");

                // The purpose code is the combo position plus one: index 0 gives "1" and index 2
                // gives "3". Reordering the combo items changes the stored codes.
                documento.finNFe = (PurposeCombo.SelectedIndex + 1).ToString();

                documento.idDest = DestinationIndicatorBox.Text;

                documento.indPag = "0"; //0- Pagamento à vista 1: Pagamento à prazo

                documento.tpNF = DocumentTypeBox.Text;
                documento.tpImp = "1";
                documento.tpEmis = "1";

                documento.tPag = PaymentTypeBox.Text;
                // A payment amount that fails to parse is ignored, and vPag keeps the value the
                // new XML_NotaTO started with.
                try { documento.vPag = Convert.ToDecimal(PaymentAmountBox.Text); } catch { }

                documento.cDV = CheckDigitBox.Text;
                documento.tpAmb = "1";// 1: Produção ; 2: Homologação

                documento.indPres = PresenceIndicatorBox.Text;


                documento.procEmi = "0";//0 - Emissão de NF-e com aplicativo do contribuinte
                documento.verProc = "Vs.20.12.2019";

                #region Transportadora
                documento.modFrete = FreightModeBox.Text;

                // Any freight mode other than "9" needs a chosen carrier, a plate and a plate
                // state. Each failure switches to tab index 2 and returns before saving. A
                // negative CarrierId matches neither branch, so no carrier data is set.
                if (documento.modFrete != "9" & CarrierId > 0)
                {
                    //Transportadora
                    documento.Id_Pessoa_Transportadora = CarrierId;
                    documento.Razao_Transportadora = CarrierNameBox.Text.Trim();
                    documento.CNPJ_Transportadora = CarrierCnpjBox.Text.Trim();
                    documento.Inscricao_Estadual_Transportadora = CarrierStateRegistrationBox.Text;
                    documento.Endereco_Transportadora = CarrierAddressBox.Text.Trim();
                    documento.Cidade_Transportadora = CarrierCityBox.Text;
                    documento.Estado_Transportadora = CarrierStateBox.Text;

                    if (!string.IsNullOrEmpty(VehiclePlateBox.Text.Trim()))
                    {
                        documento.Placa_Veiculo_Transporte = VehiclePlateBox.Text.Trim().ToUpper();
                    }
                    else
                    {
                        Caixa_de_Mensagem.Atencao(this, "Para Gerar uma NFe com a Modalidade de Frete Próprio ou de Terceiros voce precissa preencher a Placa do Véiculo!");
                        NoteTabs.SelectedIndex = 2;
                        return;
                    }
                    if (!string.IsNullOrEmpty(PlateUfCombo.Text.Trim()))
                    {
                        documento.Estado_Veiculo_Transporte = PlateUfCombo.Text.Trim().ToUpper();
                    }
                    else
                    {
                        Caixa_de_Mensagem.Atencao(this, "Para Gerar uma NFe com a Modalidade de Frete Próprio ou de Terceiros voce precissa preencher o Estado da Placa do Véiculo!");
                        NoteTabs.SelectedIndex = 2;
                        return;
                    }

                    // Volume and weight parse failures are ignored, and those fields keep their
                    // defaults.
                    try { documento.Volume_Transporte = Convert.ToDecimal(VolumeBox.Text.Trim()); } catch { }
                    try { documento.Peso_Liquido_Transporte = Convert.ToDecimal(NetWeightBox.Text.Trim()); } catch { }
                    try { documento.Peso_Bruto_Transporte = Convert.ToDecimal(GrossWeightBox.Text.Trim()); } catch { }
                }
                else if (documento.modFrete != "9" & CarrierId == 0)
                {
                    Caixa_de_Mensagem.Atencao(this, "Para Gerar uma NFe com a Modalidade de Frete Próprio ou de Terceiros voce precissa selecionar ou Cadastrar a Transportadora clicando no botão Buscar Transportadora!");
                    NoteTabs.SelectedIndex = 2;
                    return;
                }
                #endregion

                documento.indFinal = FinalConsumerBox.Text;
                // The total is read back from the displayed label by removing "R$" and the "."
                // separators. Under a comma-decimal culture, "R$ 1.234,56" becomes "1234,56",
                // which is 1234.56. A parse failure throws into the outer catch, before anything
                // is saved.
                documento.vNF = Convert.ToDecimal(TotalLabel.Text.Replace("R$", "").Replace(".", "").Trim());

                decimal vIBPTEsta = 0; decimal vIBPTFed = 0;
                // Only lines with indTot "1" count toward the document totals and the tax-estimate
                // sums. Lines with any other value are still stored in lstProduto.
                foreach (XMLProdutoTO prod in Products)
                {
                    if (prod.indTot == "1")
                    {
                        // If either estimate is zero, both rates are looked up again by NCM, and
                        // this overwrites the shared rate fields. For example, vProd 100 with a
                        // state rate of 18 gives a Valor_IBPT_Estadual of 18. A rate of zero, or
                        // an empty NCM, leaves the stored estimate unchanged.
                        if(prod.Valor_IBPT_Estadual == 0 || prod.Valor_IBPT_Federal == 0)
                        {
                            FederalTaxRate = 0; StateTaxRate = 0;

                            if (!string.IsNullOrEmpty(prod.NCM))
                            {
                                FederalTaxRate = ibptPersistence.Imposto_Aproximado_IBPT_Federal(prod.NCM);
                                StateTaxRate = ibptPersistence.Imposto_Aproximado_IBPT_Estadual(prod.NCM);
                            }
                            if (StateTaxRate > 0)
                            {
                                prod.Valor_IBPT_Estadual = prod.vProd * (StateTaxRate / 100);
                            }
                            if (FederalTaxRate > 0)
                            {
                                prod.Valor_IBPT_Federal = prod.vProd * (FederalTaxRate / 100);
                            }
                        }


                        vIBPTEsta = vIBPTEsta + prod.Valor_IBPT_Estadual;
                        vIBPTFed = vIBPTFed + prod.Valor_IBPT_Federal;
                        // The line's total tax is the sum of its two estimates. The document
                        // totals below build up with += on the newly created document.
                        prod.vTotTrib = prod.Valor_IBPT_Estadual + prod.Valor_IBPT_Federal;
                        documento.vPIS += prod.vPIS_PIS;
                        documento.vCOFINS += prod.vCOFINS_COFINS;
                        documento.vTotTrib += prod.vTotTrib;
                        documento.vProd += prod.vProd;
                        documento.vDesc += prod.vDesc;
                        documento.vOutro += prod.vOutro;
                        documento.vFrete += prod.vFrete;
                        documento.vBC += prod.vBC;
                        documento.vICMS += prod.vICMS;
                        documento.vBCST += prod.vBCST;
                        documento.vST += prod.vICMSST;
                    }

                }
                documento.lstProduto = Products;


                #region Informações Complementares - Observação da Nota

                // Both sums are formatted with N2 using the current culture.
                string infCpl = "INFORMAÇÕES TRIBUTÁRIAS: Valor Aproximado dos Tributos do Produto Estadual: R$" + vIBPTEsta.ToString("N2") + " | Federal: R$" + vIBPTFed.ToString("N2") + " | conforme Lei Federal 12.741/2012 e decreto Estadual 47.444/2018 Fonte do Valor (IBPT).";

                documento.infCpl = infCpl;


                #region Referenciar Cupom Fiscal
                if (CouponReferencesList != null && CouponReferencesList.Items.Count > 0)
                {
                    // Each coupon's COO number is added straight after "NF:" with no separator
                    // between numbers. The ECF number is padded to 3 digits and the COO to 6, so
                    // "12" becomes "012" and "345" becomes "000345". SubItems[1] must exist on
                    // each row.
                    documento.infCpl += "\nNF:";

                    foreach (ListViewItem item in CouponReferencesList.Items)
                    {
                        XMLReferenciaTO ref_ = new XMLReferenciaTO();
                        ref_.mod = "2D";//2D	Cupom Fiscal  65	NFC-e 59	SAT-CF-e

                        ref_.nECF = item.Text.PadLeft(3, '0');
                        ref_.nCOO = item.SubItems[1].Text.PadLeft(6, '0');

                        // The coupon date is read only when the session flag is on. A date that
                        // fails to parse is ignored.
                        if (DAO_SQLite.Sessao.Informar_Data_Ref_Cupom)
                        {
                            try { if (!string.IsNullOrEmpty(item.SubItems[2].Text)) ref_.Data_Ref_Cupom_Fiscal = Convert.ToDateTime(item.SubItems[2].Text); } catch { }
                        }

                        documento.lstNFref.Add(ref_);
                        //isto irá no CPL
                        documento.infCpl = documento.infCpl + "" + ref_.nCOO;

                    }

                }
                #endregion

                #region Referenciar Nota NFe

                //COLOCAR AS REFERENCIAS DO ITEM NA OBSERVAÇÂO!
                if (referenceKeysListView != null && referenceKeysListView.Items.Count > 0)
                {

                    foreach (ListViewItem item in referenceKeysListView.Items)
                    {
                        XMLReferenciaTO ref_ = new XMLReferenciaTO();
                        // The model is the two characters at indexes 20 and 21 of the key. A key
                        // shorter than 22 characters throws into the outer catch. Every key goes
                        // into lstNFref and mensagens, but only models "55" and "59" are added to
                        // the complementary text.
                        ref_.mod = item.Text.Substring(20, 2);// '' 2 caracteres da 20º até o 21ª posição da chave qie representam o modelo Ex:55-NFe, 59-CFe
                        ref_.refNFe = item.Text;
                        documento.lstNFref.Add(ref_);

                        if (ref_.mod == "55")
                        {
                            documento.infCpl = documento.infCpl + "/" + ref_.refNFe;//isto irá no CPL
                        }

                        if( ref_.mod == "59")
                        {
                            documento.infCpl = documento.infCpl + "/ CFe-SAT Chave: " + ref_.refNFe;//isto irá no CPL
                        }


                        mensagens += Environment.NewLine + ref_.refNFe;
                    }
                }
                #endregion


                // Matching purposes force indPres to "0". The manual reference key is added only
                // if its untrimmed text is exactly 44 characters long, so trailing spaces cause it
                // to be skipped.
                if (documento.finNFe == AppResources.StringTable.GetString(12130) || documento.finNFe == "0") {

                    documento.indPres = "0";

                    if (ReferenceKeyBox.Text.Trim() != "" & ReferenceKeyBox.Text.Length == 44)
                    {
                        XMLReferenciaTO ref_ = new XMLReferenciaTO();
                        ref_.mod = "55";//Modelo 55: Nota Fiscal Eletronica
                        ref_.refNFe = ReferenceKeyBox.Text.Trim();
                        documento.lstNFref.Add(ref_);
                    }

                }


                #region SE NECESSITA IMPRIMIR COMPLEMENTO DA NOTA

                string compl = GetCleanedComplement();
                documento.Complemento_Temp = compl;
                // The complement is placed in front of the generated text, separated by " - ".
                if (!string.IsNullOrEmpty(compl)) documento.infCpl = compl + " - " + documento.infCpl;
                #endregion



                // Truncation happens after all the text has been assembled. The leading complement
                // survives, and the references at the end are cut first.
                if (documento.infCpl.Length > 2000)
                {
                    Caixa_de_Mensagem.Aviso(this, "O Valor máxino de caracter em Informações Complementares(Dados Adicionais!) na NFe é de 2000 caracteres!\nsua nota será emitida apenas com os 2000 caracteres!");
                    try { documento.infCpl = documento.infCpl.Substring(0, 2000); } catch { }//pegar apenas os 2000 caracteres da NFe
                }

                #endregion


                // The button caption decides between update mode and insert mode.
                if (SaveNoteButton.Text == "&Atualizar")
                {

                    // When the session flag is set, an update may raise the total by at most 200.
                    // With an original of 1000, a total of 1200 passes and 1200.01 is rejected.
                    if (DAO_SQLite.Sessao.Bloqueio_Permitir_Alterar_Valor_Acima_200_reais)//Buscar valor original da Nota
                    {
                        decimal ValorOriginalNota = banco.Buscar_Valor_Total_Original(documento);

                        if (documento.vNF > (ValorOriginalNota + 200M))
                        {
                            Caixa_de_Mensagem.Atencao(this, "Não e permitido alterar o valor original da Nota acima de 200 reais!");
                            return;
                        }
                    }

                    banco.Atualizar_Nota_Fiscal_Saida(documento);

                    Caixa_de_Mensagem.Sucesso(this, "Nota Fiscal de Saida foi atualizada com sucesso!");
                }
                else
                {
                    // Insert mode checks that the number and series pair is unique, using the
                    // normalized series string.
                    bool consultarNumero = banco.VerificarNumero(nNF, documento.serie);

                    if (consultarNumero)
                    {
                        Caixa_de_Mensagem.Atencao(this, "Desculpa, o número da nota " + nNF + " e serie já existe no sistema!");
                        return;
                    }
                    banco.Gravar_Nota_Fiscal_Saida(documento);

                    Caixa_de_Mensagem.Sucesso(this, "Nota Fiscal de Saida cadastrada com sucesso!");
                }
                // Set only after a write has succeeded in either branch.
                gravada = true;


                // Emission is offered only for invoices not yet issued. If references were
                // collected, declining on the warning screen resets the form and skips the
                // emission question.
                if (IssuedNfBox.Text == "Não")
                {
                    DialogResult dialogResult;

                    if (mensagens != "")
                    {
                        Tela_Aviso_Emitir_NFe_Ref_NFCe tela_Aviso = new Tela_Aviso_Emitir_NFe_Ref_NFCe(mensagens);
                        tela_Aviso.ShowDialog();

                        if (!tela_Aviso.Confirma_Adicionar_Chave)
                        {
                            ResetForm();
                            return;
                        }
                    }

                    dialogResult = Caixa_de_Mensagem.Pergunta(this, "Deseja emitir esta NFe?");

                    if (dialogResult == DialogResult.Yes)
                    {
                        // The form is hidden while the modal emission screen is open and shown
                        // again afterwards. The catch block also makes it visible again.
                        this.Visible = false;

                        using (XmlNFe.Telas.Tela_Emissao_NFe telaemissao_ = new XmlNFe.Telas.Tela_Emissao_NFe(documento))
                        {
                            telaemissao_.ShowDialog();
                        }

                        this.Visible = true;
                    }
                }

                // The form is cleared after a successful save whether or not the invoice was
                // emitted.
                ResetForm();

            }
            catch (Exception ex)
            {
                // Any failure above, including one after the invoice was saved, resets the form
                // and copies the message to the clipboard; the message says whether the invoice was
                // stored. Visible is restored in case the failure happened while the form was hidden.
                ResetForm();
                Caixa_de_Mensagem.Erro(this, gravada ? "Nota Fiscal de Saida foi gravada no sistema, mas ocorreu um erro depois da gravação!" : "Nota Fiscal de Saida não foi cadastrada no sistema!");
                Clipboard.SetText(ex.Message);
                this.Visible = true;
            }
        }
        /// <summary>
        /// Enables or disables the item value controls and the remove button together, and records
        /// the state in FieldsEnabled. Disabling also unchecks the ICMS and ICMS-ST boxes. Enabling
        /// does not check them again.
        /// </summary>
        private void SetEditingEnabled(bool visivel)
        {
            CfopBox.Enabled = visivel;
            IcmsCstBox.Enabled = visivel;
            QuantityBox.Enabled = visivel;
            unitPriceTextBox.Enabled = visivel;
            SubtotalBox.Enabled = visivel;
            OtherValueBox.Enabled = visivel;
            Discount.Enabled = visivel;
            FreightValueBox.Enabled = visivel;

            RemoveItemButton.Enabled = visivel;
            RemoveItemButton.Visible = visivel;

            if (!visivel)
            {
                CheckIcms.Checked = visivel;
                CheckIcmsSt.Checked = visivel;
            }


            FieldsEnabled = visivel;

        }

        /// <summary>
        /// This resets the item fields and zeroes the tax rates, so no estimate
        /// carries over to the next item. It also restores the CFOP box background.
        /// </summary>
        private void ClearItemFields()
        {

            FederalTaxRate = 0;
            StateTaxRate = 0;

            ItemNumberBox.Text = "";
            ProductCode.Text = "";
            ProductNameLabel.Text = "";
            CfopBox.Text = "";
            IcmsCstBox.Text = "";
            // The default texts come from string-table entries rather than literals: one entry for
            // quantity and unit price, one for most value fields, and one for the PIS and COFINS
            // CST boxes.
            QuantityBox.Text = AppResources.StringTable.GetString(13018);
            unitPriceTextBox.Text = AppResources.StringTable.GetString(13018);
            SubtotalBox.Text = AppResources.StringTable.GetString(13032);
            OtherValueBox.Text = AppResources.StringTable.GetString(13032);
            Discount.Text = AppResources.StringTable.GetString(13032);
            FreightValueBox.Text = AppResources.StringTable.GetString(13032);
            IcmsBaseBox.Text = AppResources.StringTable.GetString(13032);
            IcmsRateBox.Text = AppResources.StringTable.GetString(13032);
            ReductionBaseRateBox.Text = AppResources.StringTable.GetString(13032);
            IcmsValue.Text = AppResources.StringTable.GetString(13032);
            MvaStBox.Text = AppResources.StringTable.GetString(13032);
            IcmsStBaseBox.Text = AppResources.StringTable.GetString(13032);
            IcmsStRateBox.Text = AppResources.StringTable.GetString(13032);
            IcmsStValueBox.Text = AppResources.StringTable.GetString(13032);
            ItemTotalValueLabel.Text = AppResources.StringTable.GetString(13032);
            CstPisBox.Text = AppResources.StringTable.GetString(13044);
            PisBaseBox.Text = AppResources.StringTable.GetString(13032);
            PisRateBox.Text = AppResources.StringTable.GetString(13032);
            PisValueBox.Text = AppResources.StringTable.GetString(13032);
            CstCofinsBox.Text = AppResources.StringTable.GetString(13044);
            CofinsBaseBox.Text = AppResources.StringTable.GetString(13032);
            CofinsRateBox.Text = AppResources.StringTable.GetString(13032);
            CofinsValueBox.Text = AppResources.StringTable.GetString(13032);

            ModBcBox.Text = "";
            ModBcStBox.Text = "";
            TotalTaxBox.Text = "";
            StateTaxBox.Text = "";
            FederalTaxBox.Text = "";
            EanBox.Text = "";
            AnpCodeBox.Text = "";
            AnpDescriptionBox.Text = "";
            CestBox.Text = "";
            NcmBox.Text = "";
            TotalIndicatorBox.Text = "";

            // The ICMS-ST retention checkbox is unchecked, and its base and value fields return to
            // their default texts.
            CheckIcmsStRetention.Checked = false;
            IcmsStRetBaseBox.Text = AppResources.StringTable.GetString(13032);
            IcmsStRetValueBox.Text = AppResources.StringTable.GetString(13032);
            IcmsStDestBaseBox.Text = AppResources.StringTable.GetString(13032);
            IcmsStDestValueBox.Text = AppResources.StringTable.GetString(13032);

            CfopBox.BackColor = Color.FromArgb(255, 255, 192);
        }
    }
}

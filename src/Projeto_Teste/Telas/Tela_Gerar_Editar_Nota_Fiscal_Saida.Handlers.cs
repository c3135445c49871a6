/*
 * Event handlers and helpers for the outgoing invoice form. They recalculate PIS and COFINS for
 * the item being edited and manage the item list: adding rows, loading a row for editing on
 * double-click, removing it, and switching between new-item and idle modes. They also toggle the
 * ICMS and ICMS ST groups, set up the reference and payment fields from the chosen purpose, filter
 * keystrokes in numeric and text boxes, and colour the CFOP box by range. The shared state is the
 * Products list, read by 1-based item number; the text of ButtonNewItem, which serves as the mode
 * flag; and FieldsEnabled, which keeps the user on the first tab while an item is open.
 */
using System;
using System.Diagnostics;
using MetroFramework.Forms;
using System.Drawing;
using System.Windows.Forms;
using DAO_SQLite.Nota_XML;
using DLL_Telas_Comuns;

namespace Projeto_Teste.Telas
{
    public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
    {
        /// <summary>
        /// Recomputes the PIS and COFINS base, rate and amount boxes from the item total label and
        /// the ICMS ST box. The two taxes are handled the same way and independently, each chosen
        /// by its own CST box. The pisRate and cofinsRate fields persist between calls, so a rate
        /// taken from the issuer stays as the fallback for later items.
        /// </summary>
        private void CalculatePisCofins()
        {
            // All inputs start at zero, and a parse failure leaves them there, so unreadable text
            // counts as 0 in the base.
            decimal Base_Calculo_PIS = default;
            decimal Base_Calculo_COFINS = default;
            decimal Aliquota_PIS = default;
            decimal Aliquota_COFINS = default;
            decimal Valor_Produto = default;
            decimal Valor_ICMS_ST = default;
            try
            {
                Valor_Produto = Convert.ToDecimal(ItemTotalValueLabel.Text);
            }
            catch (Exception ex)
            {
            }
            try
            {
                Valor_ICMS_ST = Convert.ToDecimal(IcmsStValueBox.Text);
            }
            catch (Exception ex)
            {
            }

            // Full rate calculation runs only when the CST matches none of seven string-table
            // entries. The non-short-circuit & evaluates every comparison, which has no side
            // effect here.
            if ((CstPisBox.Text != AppResources.StringTable.GetString(13044) & CstPisBox.Text != AppResources.StringTable.GetString(15072) & CstPisBox.Text != AppResources.StringTable.GetString(15080) & CstPisBox.Text != AppResources.StringTable.GetString(15088) & CstPisBox.Text != AppResources.StringTable.GetString(15096) & CstPisBox.Text != AppResources.StringTable.GetString(15104) & CstPisBox.Text != AppResources.StringTable.GetString(10736)))
            {
                try
                {
                    Aliquota_PIS = Convert.ToDecimal(PisRateBox.Text);
                }
                catch (Exception ex)
                {
                }
                // Example: product 100.00 and ICMS ST 10.00 give a base of 90.00. At a rate of
                // 1.65 the amount is 90 × 0.0165 = 1.485 before formatting. An ICMS ST above the
                // product value gives a negative base.
                Base_Calculo_PIS = Valor_Produto - Valor_ICMS_ST;
                PisBaseBox.Text = Base_Calculo_PIS.ToString(AppResources.StringTable.GetString(1992));
                // A zero or unparsable rate falls back to pisRate. pisRate is replaced by the
                // issuer's rate only when that rate is positive, and the result is written back
                // into PisRateBox.
                if ((Aliquota_PIS == decimal.Zero))
                {
                    if ((Issuer.Aliquota_PIS > decimal.Zero))
                        pisRate = Issuer.Aliquota_PIS;
                    PisRateBox.Text = pisRate.ToString(AppResources.StringTable.GetString(1992));
                    Aliquota_PIS = pisRate;
                }
                // The rate is a percentage, so it is divided by 100 before multiplying. A base of
                // 90.00 at rate 0.65 gives 0.585 before formatting with entry 1992.
                PisValueBox.Text = (Base_Calculo_PIS * (Aliquota_PIS / 100)).ToString(AppResources.StringTable.GetString(1992));
            }
            else if (CstPisBox.Text == AppResources.StringTable.GetString(15072))
            {
                // For CST entry 15072 the base is still computed and shown, but the rate and
                // amount boxes get entry 13032 instead of a calculated figure.
                Base_Calculo_PIS = Valor_Produto - Valor_ICMS_ST;
                PisBaseBox.Text = Base_Calculo_PIS.ToString(AppResources.StringTable.GetString(1992));
                PisRateBox.Text = AppResources.StringTable.GetString(13032);
                PisValueBox.Text = AppResources.StringTable.GetString(13032);
            }
            else
            {
                // Every other excluded CST clears all three PIS boxes to entry 13032 without
                // computing a base.
                PisBaseBox.Text = AppResources.StringTable.GetString(13032);
                PisRateBox.Text = AppResources.StringTable.GetString(13032);
                PisValueBox.Text = AppResources.StringTable.GetString(13032);
            }

            // Same seven-entry test as PIS, but against CstCofinsBox. A different CST can put
            // COFINS in another branch from PIS.
            if ((CstCofinsBox.Text != AppResources.StringTable.GetString(13044) & CstCofinsBox.Text != AppResources.StringTable.GetString(15072) & CstCofinsBox.Text != AppResources.StringTable.GetString(15080) & CstCofinsBox.Text != AppResources.StringTable.GetString(15088) & CstCofinsBox.Text != AppResources.StringTable.GetString(15096) & CstCofinsBox.Text != AppResources.StringTable.GetString(15104) & CstCofinsBox.Text != AppResources.StringTable.GetString(10736)))
            {
                try
                {
                    Aliquota_COFINS = Convert.ToDecimal(CofinsRateBox.Text);
                }
                catch (Exception ex)
                {
                }
                Base_Calculo_COFINS = Valor_Produto - Valor_ICMS_ST;
                CofinsBaseBox.Text = Base_Calculo_COFINS.ToString(AppResources.StringTable.GetString(1992));
                // Same fallback as PIS, using cofinsRate and Issuer.Aliquota_COFINS.
                if ((Aliquota_COFINS == decimal.Zero))
                {
                    if ((Issuer.Aliquota_COFINS > decimal.Zero))
                        cofinsRate = Issuer.Aliquota_COFINS;
                    CofinsRateBox.Text = cofinsRate.ToString(AppResources.StringTable.GetString(1992));
                    Aliquota_COFINS = cofinsRate;
                }
                CofinsValueBox.Text = (Base_Calculo_COFINS * (Aliquota_COFINS / 100)).ToString(AppResources.StringTable.GetString(1992));
            }
            else if (CstCofinsBox.Text == AppResources.StringTable.GetString(15072))
            {
                Base_Calculo_COFINS = Valor_Produto - Valor_ICMS_ST;
                CofinsBaseBox.Text = Base_Calculo_COFINS.ToString(AppResources.StringTable.GetString(1992));
                CofinsRateBox.Text = AppResources.StringTable.GetString(13032);
                CofinsValueBox.Text = AppResources.StringTable.GetString(13032);
            }
            else
            {
                CofinsBaseBox.Text = AppResources.StringTable.GetString(13032);
                CofinsRateBox.Text = AppResources.StringTable.GetString(13032);
                CofinsValueBox.Text = AppResources.StringTable.GetString(13032);
            }
        }

        /// <summary>
        /// Appends one display row to itemsListView and does not touch Products. The order of
        /// SubItems decides the column each value lands in, so the list view's columns must follow
        /// this order.
        /// </summary>
        private void AddProductItem(XMLProdutoTO Produto)
        {
            var linha = new ListViewItem();

            // The row text is the item number, which OnItemDoubleClick later parses back to find
            // the product in Products.
            linha.Text = Produto.nItem.ToString();
            linha.SubItems.Add(Produto.cProd);
            linha.SubItems.Add(Produto.xProd);
            // Quantity, unit price, surcharge/discount and total each use their own string-table
            // format pattern.
            linha.SubItems.Add(string.Format(AppResources.StringTable.GetString(15112), Produto.qCom));
            linha.SubItems.Add(string.Format(AppResources.StringTable.GetString(15140), Produto.vUnCom));
            linha.SubItems.Add(string.Format(AppResources.StringTable.GetString(15172), Produto.AcresDesc));
            linha.SubItems.Add(string.Format(AppResources.StringTable.GetString(13238), Produto.vProd));

            itemsListView.Items.Add(linha);
        }

        private void OnProductLookupClick(object sender, EventArgs e)
        {
            SearchAndSelectProduct();
        }

        private void OnSaveNoteClick(object sender, EventArgs e)
        {
            SaveInvoice();
        }

        /// <summary>
        /// Any mouse button click on the coupon reference list calls RemoveCouponReference. The
        /// button is not checked.
        /// </summary>
        private void OnCouponReferencesMouseClick(object sender, MouseEventArgs e)
        {
            RemoveCouponReference();
        }

        /// <summary>
        /// Both date boxes run the same ValidateDateRange call when focus leaves them.
        /// </summary>
        private void OnEmissionDateLeave(object sender, EventArgs e)
        {
            ValidateDateRange();
        }

        private void OnExitDateLeave(object sender, EventArgs e)
        {
            ValidateDateRange();
        }

        /// <summary>
        /// When Sessao.Modo_Homologacao is false, the first running process whose name equals
        /// string-table entry 8630 is killed before the form closes. The loop stops after one
        /// match. In homologation mode the form just closes.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            if ((DAO_SQLite.Sessao.Modo_Homologacao == false))
            {
                foreach (var p in Process.GetProcesses())
                {
                    if (p.ProcessName.Equals(AppResources.StringTable.GetString(8630)))
                    {
                        p.Kill();
                        break;
                    }
                }
            }

            this.Close();
        }

        /// <summary>
        /// Before anything is looked up, the item fields are cleared, editing is disabled and the
        /// save-item button is hidden. A failed lookup therefore leaves the form in a neutral
        /// state.
        /// </summary>
        private void OnItemDoubleClick(object sender, MouseEventArgs e)
        {
            ClearItemFields();
            SetEditingEnabled(false);
            ButtonSaveItem.Visible = false;
            int itemNumber = 0;
            // With no row selected, SelectedItems[0] throws and the handler returns silently.
            // Non-numeric row text does the same.
            try
            {
                itemNumber = Convert.ToInt32(itemsListView.SelectedItems[0].Text);
            }
            catch (Exception ex)
            {
                return;
            }

            try
            {
                // Item numbers are 1-based, so the row showing "3" loads Products[2]. A number
                // beyond the list throws and is reported through the error box below.
                XMLProdutoTO xmlProduto = Products[itemNumber - 1];
                LoadProductIntoForm(xmlProduto);
                SetEditingEnabled(true);
                // Puts the toggle button into the same red entry-15192 state that OnEditModeToggle
                // uses for an open item, but only if it was showing entry 10844.
                if (ButtonNewItem.Text == AppResources.StringTable.GetString(10844))
                {
                    ButtonNewItem.Text = AppResources.StringTable.GetString(15192);
                    ButtonNewItem.ForeColor = Color.Red;
                }
                if (CfopBox.CanFocus)
                {
                    CfopBox.Focus();
                }
            }

            catch (Exception ex)
            {
                Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(15210) + ex.Message);
            }
        }

        /// <summary>
        /// Removes the product whose number is in ItemNumberBox, then refreshes totals and returns
        /// the form to idle mode.
        /// </summary>
        private void OnRemoveItemClick(object sender, EventArgs e)
        {
            int Indice;

            try
            {
                Indice = Convert.ToInt32(ItemNumberBox.Text);

                // ItemNumberBox holds the 1-based item number, and the decrement turns it into the list
                // index. If parsing or removal throws, none of the later state changes run.
                Products.RemoveAt(Indice -= 1);
                RefreshTotals();
                ClearItemFields();
                SetEditingEnabled(false);
                UpdateSaveNoteButton();

                // ItemsChanged records that the item list differs from what was loaded. The toggle
                // button goes back to its blue entry-10844 idle state.
                ItemsChanged = true;
                ButtonNewItem.Text = AppResources.StringTable.GetString(10844);
                ButtonNewItem.ForeColor = Color.Blue;
            }
            catch (Exception ex)
            {
                Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(15302) + ex.Message);
            }
        }


        /// <summary>
        /// ButtonNewItem's text works as a two-state flag. Entry 10844 in blue means idle, and
        /// entry 15192 in red means an item is open. This handler flips between the two.
        /// </summary>
        private void OnEditModeToggle(object sender, EventArgs e)
        {
            // Opening a new item enables the product code and lookup, hides removal and focuses
            // the code box.
            if (ButtonNewItem.Text == AppResources.StringTable.GetString(10844))
            {
                SetEditingEnabled(true);
                ClearItemFields();
                ProductCode.Enabled = true;
                ButtonLookup.Enabled = true;
                RemoveItemButton.Visible = false;
                // The new item gets the next number after the current list. With 4 products the
                // box shows "5".
                ItemNumberBox.Text = (Products.Count + 1).ToString();
                ButtonNewItem.Text = AppResources.StringTable.GetString(15192);
                ButtonNewItem.ForeColor = Color.Red;
                if (ProductCode.CanFocus)
                    ProductCode.Focus();
            }
            else
            {
                // Closing clears and locks all item fields, empties the item number and hides and
                // disables the save-item button.
                ButtonNewItem.Text = AppResources.StringTable.GetString(10844);
                ButtonNewItem.ForeColor = Color.Blue;
                ClearItemFields();
                ProductCode.Enabled = false;
                ButtonLookup.Enabled = false;
                RemoveItemButton.Visible = false;
                SetEditingEnabled(false);
                ItemNumberBox.Text = "";
                ButtonSaveItem.Visible = false;
                ButtonSaveItem.Enabled = false;
            }
        }

        private void OnSaveItemClick(object sender, EventArgs e)
        {
            ValidateAndSaveItem();
        }

        private void OnAmountKeyUp(object sender, KeyEventArgs e)
        {
            RecalculateItem(sender);
        }

        /// <summary>
        /// While FieldsEnabled is true, only tab index 0 may be selected. Any other tab shows a
        /// warning and the selection is forced back.
        /// </summary>
        private void OnMainTabSelectedChanged(object sender, EventArgs e)
        {
            if ((FieldsEnabled & mainTabControl.SelectedIndex != 0))
            {
                Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(15386));
                // If this assignment raises the event again, the index is then 0, so the check
                // fails and nothing repeats.
                mainTabControl.SelectedIndex = 0;
            }
        }

        private void OnNewNoteClick(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void OnIcmsCheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the group and resets its fields. Checking seeds the base from
            // SubtotalBox. Both paths end by recalculating totals so the totals match the new
            // state.
            if ((CheckIcms.Checked == false))
            {
                icmsGroup.Enabled = false;
                IcmsBaseBox.Text = AppResources.StringTable.GetString(13032);
                IcmsRateBox.Text = AppResources.StringTable.GetString(13032);
                IcmsValue.Text = AppResources.StringTable.GetString(13032);
                ReductionBaseRateBox.Text = AppResources.StringTable.GetString(13032);
                ModBcBox.Text = "";
            }
            else
            {
                icmsGroup.Enabled = true;
                try
                {
                    // The subtotal text is copied as is, with no parsing, to seed the ICMS base.
                    IcmsBaseBox.Text = SubtotalBox.Text;
                }
                catch (Exception ex3)
                {
                }
                IcmsRateBox.Text = AppResources.StringTable.GetString(13032);
                IcmsValue.Text = AppResources.StringTable.GetString(13032);
                ReductionBaseRateBox.Text = AppResources.StringTable.GetString(13032);
                // Checking ICMS sets ModBcBox to entry 14648, and unchecking empties it.
                ModBcBox.Text = AppResources.StringTable.GetString(14648);
            }

            RecalculateItem(null);
        }

        private void OnIcmsStCheckedChanged(object sender, EventArgs e)
        {
            // The field resets are the same in both branches. Only the group's enabled state and
            // ModBcStBox differ.
            if ((CheckIcmsSt.Checked == false))
            {
                icmsStGroup.Enabled = false;
                MvaStBox.Text = AppResources.StringTable.GetString(13032);
                IcmsStBaseBox.Text = AppResources.StringTable.GetString(13032);
                IcmsStRateBox.Text = AppResources.StringTable.GetString(13032);
                IcmsStValueBox.Text = AppResources.StringTable.GetString(13032);
                ModBcStBox.Text = "";
            }
            else
            {
                icmsStGroup.Enabled = true;
                MvaStBox.Text = AppResources.StringTable.GetString(13032);
                IcmsStBaseBox.Text = AppResources.StringTable.GetString(13032);
                IcmsStRateBox.Text = AppResources.StringTable.GetString(13032);
                IcmsStValueBox.Text = AppResources.StringTable.GetString(13032);
                // Checking ICMS ST sets ModBcStBox to entry 12130, and unchecking empties it.
                ModBcStBox.Text = AppResources.StringTable.GetString(12130);
            }

            RecalculateItem(null);
        }

        /// <summary>
        /// The purpose combo's index drives the reference fields, the operation nature and the
        /// payment fields.
        /// </summary>
        private void OnPurposeChanged(object sender, EventArgs e)
        {
            // Only indexes 1 and 3 allow a reference key and date. Either way the key is emptied
            // and the date is reset to now, so no stale reference survives a purpose change.
            if (PurposeCombo.SelectedIndex == 3 || PurposeCombo.SelectedIndex == 1)
            {
                ReferenceKeyBox.Enabled = true;
                referenceDatePicker.Value = DateTime.Now;
                referenceDatePicker.Enabled = true;
                ReferenceKeyBox.Text = "";
            }
            else
            {
                ReferenceKeyBox.Enabled = false;
                referenceDatePicker.Value = DateTime.Now;
                referenceDatePicker.Enabled = false;
                ReferenceKeyBox.Text = "";
            }

            // Index 1 also shows a warning with entry 15732.
            if (PurposeCombo.SelectedIndex == 1)
            {
                Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(15732));
            }

            // Indexes other than 0–3 leave the nature and payment fields as they were.
            switch (PurposeCombo.SelectedIndex)
            {
                case 0:
                    {
                        // Index 0 restores the session's operation nature, or entry 10866 when the
                        // session has none, and re-enables the nature and payment controls.
                        if (string.IsNullOrEmpty(DAO_SQLite.Sessao.Natureza_Operacao))
                            OperationNatureBox.Text = AppResources.StringTable.GetString(10866);
                        else
                            OperationNatureBox.Text = DAO_SQLite.Sessao.Natureza_Operacao;
                        OperationNatureBox.Enabled = true;
                        paymentTypeButton.Enabled = true;
                        PaymentAmountBox.Enabled = true;
                        break;
                    }

                // Index 1 fixes the nature to entry 16030 and locks it, but leaves payment
                // editable.
                case 1:
                    {
                        OperationNatureBox.Text = AppResources.StringTable.GetString(16030);
                        OperationNatureBox.Enabled = false;
                        paymentTypeButton.Enabled = true;
                        PaymentAmountBox.Enabled = true;
                        break;
                    }

                // Purposes 2 and 3 lock PaymentAmountBox to a fixed entry and disable the payment type pick list.
                case 2:
                    {
                        OperationNatureBox.Text = AppResources.StringTable.GetString(16058);
                        OperationNatureBox.Enabled = false;
                        PaymentTypeBox.Text = AppResources.StringTable.GetString(13260);
                        paymentTypeButton.Enabled = false;
                        PaymentAmountBox.Text = AppResources.StringTable.GetString(10744);
                        PaymentAmountBox.Enabled = false;
                        break;
                    }

                // Index 3 sets entry 16074 as the nature but, unlike index 2, leaves it editable.
                case 3:
                    {
                        OperationNatureBox.Text = AppResources.StringTable.GetString(16074);
                        OperationNatureBox.Enabled = true;
                        PaymentTypeBox.Text = AppResources.StringTable.GetString(13260);
                        paymentTypeButton.Enabled = false;
                        PaymentAmountBox.Text = AppResources.StringTable.GetString(10744);
                        PaymentAmountBox.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// A reference key must be exactly 44 characters. Any other length, including empty, shows
        /// a warning, clears the box and moves focus to the reference date.
        /// </summary>
        private void OnReferenceKeyLeave(object sender, EventArgs e)
        {
            if (!(ReferenceKeyBox.Text.Length == 44))
            {
                ShowWarning(AppResources.StringTable.GetString(16096));
                ReferenceKeyBox.Text = "";
                if (referenceDatePicker.CanFocus)
                    referenceDatePicker.Focus();
            }
        }

        /// <summary>
        /// Enter loads the recipient only when the trimmed code is not blank. Other keys pass
        /// through.
        /// </summary>
        private void OnRecipientCodeKeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r'))
            {
                if ((!(recipientCodeBox.Text.Trim() == string.Empty)))
                    LoadRecipientByCode();
            }
        }

        /// <summary>
        /// The button loads the recipient without the blank check that the Enter handler applies.
        /// </summary>
        private void OnLoadRecipientClick(object sender, EventArgs e)
        {
            LoadRecipientByCode();
        }

        /// <summary>
        /// Clearing the recipient resets the whole form, the same as starting a new note.
        /// </summary>
        private void OnClearRecipientClick(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void OnRecipientCodeValidated(object sender, EventArgs e)
        {
            // Unlike the Enter handler, this lookup runs on every change, including an empty
            // value.
            // Once a recipient is accepted the box is disabled and nothing is looked up again.
            if (recipientCodeBox.Enabled)
                LoadRecipientByCode();
        }

        /// <summary>
        /// Uses KeyDown and Keys.Enter, unlike the recipient box's KeyPress and '\r'. A blank code
        /// is ignored.
        /// </summary>
        private void OnProductCodeKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter))
            {
                if (!(ProductCode.Text.Trim() == string.Empty))
                    LoadProductByCode();
            }
        }

        /// <summary>
        /// Accepts digits, backspace and a comma. A comma is refused when the text already contains
        /// string-table entry 16230.
        /// </summary>
        private void OnNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            var box = (TextBox)sender;
            if (!char.IsNumber(e.KeyChar) & !(e.KeyChar == '\b') & !(e.KeyChar == ','))       // (char)44
            {
                e.Handled = true;
            }
            else if (box.Text.Contains(AppResources.StringTable.GetString(16230)) & e.KeyChar == ',')
                e.Handled = true;
            else if ((box.Text.Length == box.MaxLength - 1 & e.KeyChar == ','))                          // (char)44
            {
                // Reached only for a comma when the text length is MaxLength - 1. With MaxLength
                // 10 and 9 characters typed, the comma is refused, so it cannot become the last
                // allowed character.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit, backspace and comma filter as OnNumericKeyPress, then adds
        /// formatting on leave and Enter-to-save for one box.
        /// </summary>
        private void OnDecimalKeyPress(object sender, KeyPressEventArgs e)
        {
            var box = (TextBox)sender;
            if (!char.IsNumber(e.KeyChar) & !(e.KeyChar == '\b') & !(e.KeyChar == ','))       // (char)44
            {
                e.Handled = true;
            }
            else if (box.Text.Contains(AppResources.StringTable.GetString(16230)) & e.KeyChar == ',')
                e.Handled = true;
            else if ((box.Text.Length == box.MaxLength - 1 & e.KeyChar == ','))                          // (char)44
            {
                e.Handled = true;
            }

            // Removing and then adding the handler on every key press keeps repeated presses from
            // stacking more FormatAmountOnLeave subscriptions on the box.
            box.Leave -= FormatAmountOnLeave;
            box.Leave += FormatAmountOnLeave;

            // Enter saves the item only in the box whose Name equals entry 16236.
            if ((e.KeyChar == '\r' & box.Name == AppResources.StringTable.GetString(16236)))
            {
                try
                {
                    // The save runs only when the item total label differs from both entries 13018
                    // and 13032. Any exception from the save is swallowed here.
                    if ((ItemTotalValueLabel.Text.Trim() != AppResources.StringTable.GetString(13018) & ItemTotalValueLabel.Text.Trim() != AppResources.StringTable.GetString(13032)))
                        ValidateAndSaveItem();
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Casts the sender to TextBox, so wiring this to any other control type throws
        /// InvalidCastException.
        /// </summary>
        private void OnSelectAllOnEnter(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            box.SelectAll();
        }

        /// <summary>
        /// Empty text returns early. Non-numeric text throws in Convert.ToInt32 before the colour
        /// is set, so the previous background stays.
        /// </summary>
        private void OnCfopValidating(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(CfopBox.Text))
                return;
            try
            {
                int cfop = Convert.ToInt32(CfopBox.Text);
                // Starts from the pale (255, 255, 192) background and switches to (255, 128, 128)
                // only when the value falls outside the range picked below.
                CfopBox.BackColor = Color.FromArgb(255, 255, 192);
                // The range depends on whether DocumentTypeBox and DestinationIndicatorBox each
                // equal entry 10318. With the document type matching and the destination not, 5102
                // falls outside 6000–6999 and turns red.
                if (DocumentTypeBox.Text == AppResources.StringTable.GetString(10318))
                {
                    if (DestinationIndicatorBox.Text == AppResources.StringTable.GetString(10318))
                    {
                        // The range check runs only when both boxes match the same table entry.
                        // The limits are inclusive.
                        if (cfop < 5000 | cfop > 5999)
                        {
                            CfopBox.BackColor = Color.FromArgb(255, 128, 128);
                        }
                    }
                    else if (cfop < 6000 | cfop > 6999)
                    {
                        CfopBox.BackColor = Color.FromArgb(255, 128, 128);
                    }
                }
                else if (DestinationIndicatorBox.Text == AppResources.StringTable.GetString(10318))
                {
                    // With the document type not matching entry 10318, a matching destination
                    // allows 1000–1999, and otherwise 2000–2999 applies.
                    if (cfop < 1000 | cfop > 1999)
                    {
                        CfopBox.BackColor = Color.FromArgb(255, 128, 128);
                    }
                }
                else if (cfop < 2000 | cfop > 2999)
                {
                    CfopBox.BackColor = Color.FromArgb(255, 128, 128);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Refuses letters, symbols, whitespace and punctuation, so digits and control characters
        /// such as backspace get through.
        /// </summary>
        private void OnCouponCodeKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(!char.IsLetter(e.KeyChar) && !char.IsSymbol(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar)) || char.IsPunctuation(e.KeyChar))
                e.Handled = true;
            // '\r' counts as whitespace, so Enter is itself marked handled. A non-empty code is
            // then cleared.
            if ((e.KeyChar == '\r'))
            {
                if ((!(couponCodeTextBox.Text == string.Empty)))
                {
                    couponCodeTextBox.Text = "";
                }
            }
        }

        /// <summary>
        /// Accepts only characters for which char.IsNumber is true, plus backspace. Commas and
        /// every other key are refused.
        /// </summary>
        private void OnIntegerKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) & !(e.KeyChar == '\b'))
            {
                e.Handled = true;
            }
        }
    }
}

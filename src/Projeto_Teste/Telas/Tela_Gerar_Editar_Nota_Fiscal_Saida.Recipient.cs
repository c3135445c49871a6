/*
 * Manages the recipient and reset logic of the outbound invoice form. A recipient is picked from a
 * search dialog or loaded by typed code, then checked by ValidateRecipient. If it passes, the
 * check fills the invoice number and opens the details panel. If it fails, ResetForm returns every
 * control, rate, list and session-driven default to its starting state. UpdateSaveNoteButton
 * decides whether the save button shows, from the product CFOPs and the two reference lists. All
 * these methods share recipientData and Products with the rest of the partial class, so ResetForm
 * must run whenever that shared state has to be discarded.
 */
#pragma warning disable
using DAO_SQLite.Nota_XML;
using DLL_Geradora_NF_e;
using DLL_Geradora_NF_e.Base;
using DLL_Geradora_NF_e_NFC_e;
using DLL_Telas_Comuns;
using Ionic.Zip;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Projeto_Teste.Properties;

namespace Projeto_Teste.Telas
{
    public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
    {
        #region UTILIDADES
        
        /// <summary>
        /// Returns the additional-information text with each listed character-plus-semicolon pair
        /// removed or mapped to a plain letter, for example "ç;" becomes "c" and "ê;" becomes "e".
        /// Line breaks become four spaces and the ends are trimmed. The replacements run in
        /// sequence, each one on the output of the one before, so moving a line can change the
        /// result.
        /// </summary>
        private string GetCleanedComplement()
        {
            string text = additionalInfoBox.Text;
            text = text.Replace("\a;", "");
            text = text.Replace("a;", "");
            text = text.Replace("b;", "");
            text = text.Replace("f;", "");
            text = text.Replace("ì;", "i");
            text = text.Replace("í;", "i");
            text = text.Replace("î;", "i");
            text = text.Replace("n;", "");
            text = text.Replace("ò;", "o");
            text = text.Replace("ó;", "o");
            text = text.Replace("ô;", "o");
            text = text.Replace("õ;", "o");
            text = text.Replace("ù;", "u");
            text = text.Replace("ú;", "u");
            text = text.Replace("û;", "u");
            text = text.Replace("ũ;", "");
            text = text.Replace("ç;", "c");
            text = text.Replace("Ç;", "c");
            text = text.Replace("ñ;", "n");
            text = text.Replace("²;", "");
            text = text.Replace("°;", "");
            text = text.Replace("³;", "");
            text = text.Replace("à;", "a");
            text = text.Replace("ã;", "a");
            text = text.Replace("â;", "a");
            text = text.Replace("á;", "a");
            text = text.Replace("ª;", "a");
            text = text.Replace("é;", "e");
            text = text.Replace("è;", "e");
            text = text.Replace("ê;", "e");
            text = text.Replace("ë;", "e");
            text = text.Replace("º;", "o");
            text = text.Replace(Environment.NewLine, "    ");
            return text.Trim();
        }

        /// <summary>
        /// Kills every running process whose ProcessName equals processName exactly, then starts
        /// fileName once, whether or not any process matched. ProcessName carries no ".exe" suffix,
        /// and Equals here is case-sensitive.
        /// </summary>
        private void KillAndRelaunch(string processName, string fileName)
        {
            foreach (var process in Process.GetProcesses())
            {
                if (process.ProcessName.Equals(processName))
                {
                    process.Kill();
                }
            }

            Process.Start(fileName);
        }
        #endregion
        #region CLIENTE

        /// <summary>
        /// ResetForm runs before the dialog opens, so any half-filled invoice is discarded even
        /// when the user cancels the search.
        /// </summary>
        private void SelectRecipient()
        {
            ResetForm();
            Tela_Pesquisa_Pessoa searchScreen = new Tela_Pesquisa_Pessoa();
            searchScreen.ShowDialog();
            // Only a non-empty selected code continues, so closing the dialog without a choice
            // leaves the freshly reset form in place.
            if (searchScreen.CadastroSelecionado.Codigo_Pessoa != "")
            {
                recipientData = searchScreen.CadastroSelecionado;
                recipientCodeBox.Text = recipientData.Codigo_Pessoa;
                recipientLabel.Text = recipientData.xNome;
                // When the code is present, ValidateRecipient decides whether the recipient is
                // kept or the form is reset again.
                if (recipientData != null && !String.IsNullOrEmpty(recipientData.Codigo_Pessoa))
                    ValidateRecipient();
                else
                    ResetForm();
            }
        }

        /// <summary>
        /// Shows message in the shared attention box, owned by this form.
        /// </summary>
        private void ShowWarning(string message)
        {
            Caixa_de_Mensagem.Atencao(this, message);
        }

        /// <summary>
        /// Gathers every missing requirement into one message instead of stopping at the first one,
        /// so the user sees all problems together. The recipient needs exactly one of CPF or CNPJ,
        /// plus street, number, district, and a CEP of at least 8 characters. A failure shows the
        /// warning and resets the form; a pass unlocks the invoice details and assigns the invoice
        /// number.
        /// </summary>
        private void ValidateRecipient()
        {
            bool missing = false;
            string message = "Impossível prosseguir, faltam informações obrigatórias para a Nota Fiscal!" + System.Environment.NewLine;
            bool noCpf = String.IsNullOrEmpty(recipientData.CPF);
            bool noCnpj = String.IsNullOrEmpty(recipientData.CNPJ);
            bool noCep = String.IsNullOrEmpty(recipientData.CEP);
            // A CEP such as "1234567" (7 characters) counts as missing here, the same as an empty
            // one.
            noCep = noCep || recipientData.CEP.Length < 8;
            bool noStreet = String.IsNullOrEmpty(recipientData.xLgr);
            bool noNumber = String.IsNullOrEmpty(recipientData.nro);
            bool noDistrict = String.IsNullOrEmpty(recipientData.xBairro);
            if (noCnpj & noCpf)
            {
                missing = true;
                message = message + "CNPJ ou CPF não preenchido." + System.Environment.NewLine;
            }

            if (!noCnpj && !noCpf)
            {
                missing = true;
                message = message + "Tanto o CNPJ quanto o CPF estão preenchidos, o cliente deve ter apenas um dos dois preenchidos." + System.Environment.NewLine;
            }

            if (noStreet)
            {
                missing = true;
                message = message + "Logradouro não preenchido." + System.Environment.NewLine;
            }

            if (noNumber)
            {
                missing = true;
                message = message + "Número do endereço não preenchido." + System.Environment.NewLine;
            }

            if (noDistrict)
            {
                missing = true;
                message = message + "Bairro do endereço não preenchido." + System.Environment.NewLine;
            }

            if (noCep)
            {
                missing = true;
                message = message + "O CEP não está preenchido ou não possui 8 dígitos." + System.Environment.NewLine;
            }

            if (missing)
            {
                ShowWarning(message);
                ResetForm();
            }
            else
            {
                recipientLabel.Text = recipientData.xNome;
                // A recipient in the issuer's own state gets the internal-operation text; any
                // other UF gets the interstate text.
                if (recipientData.UF == Issuer.UF)
                {
                    DestinationIndicatorBox.Text = "OPERAÇÃO INTERNA";
                }
                else
                {
                    DestinationIndicatorBox.Text = "OPERAÇÃO INTERESTADUAL";
                }

                clearRecipientMenuItem.Visible = true;
                recipientCodeBox.Enabled = false;
                searchRecipientButton.Visible = false;
                detailsPanel.Enabled = true;
                // When the session controls NF-e numbering, the stored number is parsed and
                // incremented. Otherwise the value from Proximo_Numero_NFe is shown as returned,
                // and the number box stays editable (ResetForm sets it that way).
                if (DAO_SQLite.Sessao.Controlar_Numero_Serie_NFe)
                {
                    try
                    {
                        int nextNumber = Convert.ToInt32(invoicePersistence.Proximo_Numero_NFe());
                        // Example: a stored value of "41" shows 42. A stored int.MaxValue wraps to
                        // a negative number under C#'s default unchecked arithmetic, which lands
                        // in the limit branch below.
                        nextNumber = nextNumber + 1;
                        if (nextNumber > 0)
                        {
                            InvoiceNumberBox.Text = nextNumber.ToString();
                        }
                        else
                        {
                            Caixa_de_Mensagem.Aviso(this, "Limite de 999999999 Notas Fiscais Emitidas atingida, consulte o sistema!");
                            ResetForm();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A value that cannot be parsed as an int lands here; the form resets so
                        // no invoice proceeds without a number.
                        Caixa_de_Mensagem.Aviso(this, "Impossível gerar o próximo número de Nota - " + ex.Message);
                        ResetForm();
                        return;
                    }
                }
                else
                {
                    InvoiceNumberBox.Text = invoicePersistence.Proximo_Numero_NFe();
                }

                // Open, import and export stay hidden while a new invoice is being filled.
                // ResetForm shows them again.
                openNoteMenuItem.Visible = false;
                importXmlMenuItem.Visible = false;
                exportNotesMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Loads the recipient whose code is typed in the code box. A blank or whitespace-only code
        /// returns with nothing changed.
        /// </summary>
        private void LoadRecipientByCode()
        {
            if (recipientCodeBox.Text.Trim() == "")
                return;

            DAO_SQLite.Persistencia.Persistencia_Pessoa persistence = new DAO_SQLite.Persistencia.Persistencia_Pessoa();
            recipientData = persistence.Obter_Pessoa_Codigo(recipientCodeBox.Text.Trim());
            // A found recipient with a code goes through the same validation as one picked in the
            // dialog. The else-if is the exact opposite of this condition, so exactly one branch
            // runs.
            if (recipientData != null && !string.IsNullOrEmpty(recipientData.Codigo_Pessoa))
            {
                ValidateRecipient();
            }
            else if (recipientData == null || string.IsNullOrEmpty(recipientData.Codigo_Pessoa))
            {
                Caixa_de_Mensagem.Atencao(this, "Impossível achar o destinatário com o código informado!");
                ResetForm();
            }
        }

        #endregion 
        #region LIMPAR

        /// <summary>
        /// Returns the form to a blank new-invoice state: tabs, rates, totals, lists, products,
        /// reference and carrier fields, and session-driven defaults. ApplyCompanyRestrictions runs
        /// first, and the session blocking check near the end can hide controls that earlier lines
        /// showed.
        /// </summary>
        private void ResetForm()
        {
            ApplyCompanyRestrictions();
            openNoteMenuItem.Visible = true;
            importXmlMenuItem.Visible = true;
            exportNotesMenuItem.Visible = true;
            NoteTabs.SelectedIndex = 0;
            // Hides the third child control of NoteTabs until a later step shows it again.
            NoteTabs.Controls[2].Visible = false;
            pisRate = 0m;
            cofinsRate = 0m;
            StateTaxRate = 0m;
            FederalTaxRate = 0m;
            recipientLabel.Text = "[Clique (Enter) para escolher o destinatário.]";
            searchRecipientButton.Visible = true;
            DestinationIndicatorBox.Text = "OPERAÇÃO INTERNA";
            PaymentTypeBox.Text = "1.00";
            PaymentAmountBox.Text = "81.00";
            PresenceIndicatorBox.Text = "OPERAÇÃO INTERNA";
            XmlVersionBox.Text = DAO_SQLite.Sessao.Versao_XML_Gerar;
            FinalConsumerBox.Text = "OPERAÇÃO INTERNA";
            FreightModeBox.Text = "UTILIZADO O ECF PARA ACOBERTAR TODA E QUALQUER CIRCULAÇÃO DAS MERCADORIAS.";
            recipientCodeBox.Text = "";
            otherTotalLabel.Text = "SETTLE FECHAMENTO DE VENDA";
            discountTotalLabel.Text = "SETTLE FECHAMENTO DE VENDA";
            TotalLabel.Text = "SETTLE FECHAMENTO DE VENDA";
            productsTotalLabel.Text = "SETTLE FECHAMENTO DE VENDA";
            additionalInfoBox.Text = Issuer.Complemento_Padrao;
            // The counter starts from the length of the default complement, out of a
            // 2000-character limit.
            complementCountLabel.Text = Issuer.Complemento_Padrao.Length + " de 2000 caracteres.";
            emissionDatePicker.Value = DateTime.Now;
            exitDatePicker.Value = DateTime.Now;
            CouponReferencesList.Items.Clear();
            referenceKeysListView.Items.Clear();
            itemsListView.Items.Clear();
            // Clearing recipientData means later code must reload a recipient before validating
            // again.
            recipientData = null;
            SaveNoteButton.Visible = false;
            SaveNoteButton.Text = "VALORES DO ISSQN PARA NFS-e";
            detailsPanel.Enabled = false;
            couponCodeTextBox.Text = "";
            clearRecipientMenuItem.Visible = false;
            recipientCodeBox.Visible = true;
            recipientCodeBox.Enabled = true;
            DocumentTypeBox.Text = "OPERAÇÃO INTERNA";
            CheckIcms.Checked = false;
            CheckIcmsSt.Checked = false;
            SetEditingEnabled(false);
            ClearItemFields();
            // ItemsChanged is cleared after the item fields are emptied, so the reset itself does
            // not count as an edit.
            ItemsChanged = false;
            if (Products != null)
                Products.Clear();
            ButtonNewItem.Text = "Calcular cálculo do ISSQN";
            ButtonNewItem.ForeColor = Color.Blue;
            mainTabControl.SelectedIndex = 0;
            taxTabs.SelectedIndex = 0;
            ReferenceKeyBox.Text = "";
            ReferenceKeyBox.Enabled = false;
            referenceDatePicker.Value = DateTime.Now;
            referenceDatePicker.Enabled = false;
            AccessKeyLabel.Visible = false;
            AccessKeyBox.Visible = false;
            AccessKeyBox.Text = "";
            DiscardNoteButton.Visible = false;
            CheckDigitLabel.Visible = false;
            CheckDigitBox.Visible = false;
            CheckDigitBox.Text = "";
            // With session-controlled numbering the number box is read-only and grey, because
            // ValidateRecipient fills it in. Without it, the box is editable and pale yellow for
            // manual entry.
            if (DAO_SQLite.Sessao.Controlar_Numero_Serie_NFe)
            {
                InvoiceNumberBox.ReadOnly = true;
                InvoiceNumberBox.BackColor = Color.Gainsboro;
            }
            else
            {
                InvoiceNumberBox.ReadOnly = false;
                InvoiceNumberBox.BackColor = Color.FromArgb(255, 255, 192);
            }

            InvoiceNumberBox.Text = "";
            SeriesBox.ReadOnly = true;
            SeriesBox.BackColor = Color.Gainsboro;
            try
            {
                // If the session series cannot be turned into text, the catch puts a fixed
                // fallback text in the box instead of failing the reset.
                SeriesBox.Text = DAO_SQLite.Sessao.Numero_Serie_NFe.ToString();
            }
            catch
            {
                SeriesBox.Text = "OPERAÇÃO INTERNA";
            }

            PurposeCombo.SelectedIndex = 0;
            if (String.IsNullOrEmpty(DAO_SQLite.Sessao.Natureza_Operacao))
                OperationNatureBox.Text = "SIMPLES REMESSA COMISSIONADA";
            else
                OperationNatureBox.Text = DAO_SQLite.Sessao.Natureza_Operacao;
            IssuedNfBox.Text = "0";
            deniedNoteTextBox.Text = "0";
            CancelledNfBox.Text = "0";
            taxesTotalBox.Text = "";
            cofinsTotalBox.Text = "";
            pisTotalBox.Text = "";
            try
            {
                // A positive ECF number shows the ECF panel preset to it, and zero or a negative
                // number hides it. A value that cannot be converted hits the empty catch and
                // leaves the panel's visibility unchanged.
                int ecfNumber = Convert.ToInt32(Issuer.Numero_ECF);
                if (ecfNumber > 0)
                {
                    ecfNumberInput.Value = ecfNumber;
                    ecfPanel.Visible = true;
                }
                else
                {
                    ecfPanel.Visible = false;
                }
            }
            catch
            {
            }

            // When the session asks for a coupon reference date, the picker shows with today as
            // both value and maximum, and the column header is marked "*". Otherwise the picker
            // and label are hidden and the header is blank.
            if (DAO_SQLite.Sessao.Informar_Data_Ref_Cupom)
            {
                couponDateLabel.Visible = true;
                couponDatePicker.Visible = true;
                couponDatePicker.Value = DateTime.Now.Date;
                couponDatePicker.MaxDate = DateTime.Now.Date;
                couponDateColumn.Text = "*";
            }
            else
            {
                couponDateLabel.Visible = false;
                couponDatePicker.Visible = false;
                couponDateColumn.Text = "";
            }

            // Carrier data is cleared as a whole, with CarrierId set back to 0.
            CarrierId = 0;
            CarrierNameBox.Text = "";
            CarrierCnpjBox.Text = "";
            CarrierStateRegistrationBox.Text = "";
            CarrierCityBox.Text = "";
            CarrierStateBox.Text = "";
            CarrierAddressBox.Text = "";
            VehiclePlateBox.Text = "";
            PlateUfCombo.Text = "";
            VolumeBox.Text = "";
            NetWeightBox.Text = "";
            GrossWeightBox.Text = "";
            // This block has to stay after the lines that show searchRecipientButton, recipientCodeBox and
            // ecfPanel, because it hides them again when manual invoices are blocked.
            if (DAO_SQLite.Sessao.Bloqueio_Gerar_Notas_Manuais)
            {
                searchRecipientButton.Visible = false;
                recipientCodeBox.Visible = false;
                recipientLabel.Text = "";
                ecfPanel.Visible = false;
                PurposeCombo.Enabled = false;
                OperationNatureBox.Enabled = false;
            }

            // Focus moves only when the code box can take it; a box hidden by the manual-invoice
            // block cannot.
            if (recipientCodeBox.CanFocus)
                recipientCodeBox.Focus();
        }
        #endregion 

        #region PRODUTO

        /// <summary>
        /// Shows the save button only when there is at least one product and, if CFOP 6999 or 5307
        /// is present, at least one coupon or key reference. With no products the button is always
        /// hidden.
        /// </summary>
        private void UpdateSaveNoteButton()
        {
            if (Products.Count > 0)
            {
                bool needsReference = false;
                // The loop stops at the first matching CFOP, because one match is enough to
                // require a reference. Example: products with CFOPs 5102 and 5307 and empty
                // reference lists hide the button; adding one reference key shows it.
                foreach (XMLProdutoTO product in Products)
                {
                    // If any product has CFOP 6999 or 5307, the button needs at least one item in
                    // either reference list. Otherwise any product at all shows it.
                    if (product.CFOP == "6999" | product.CFOP == "5307")
                    {
                        needsReference = true;
                        break;
                    }
                }

                if (needsReference)
                {
                    if (CouponReferencesList.Items.Count > 0 || referenceKeysListView.Items.Count > 0)
                    {
                        SaveNoteButton.Visible = true;
                    }
                    else
                    {
                        SaveNoteButton.Visible = false;
                    }
                }
                else
                {
                    SaveNoteButton.Visible = true;
                }
            }
            else
            {
                SaveNoteButton.Visible = false;
            }
        }
        #endregion 
        #region CLIENTE TOOL

        /// <summary>
        /// Delegates to RefreshTotals without doing anything else.
        /// </summary>
        private void RecalculateTotals()
        {
            RefreshTotals();
        }
        #endregion 
    }
}

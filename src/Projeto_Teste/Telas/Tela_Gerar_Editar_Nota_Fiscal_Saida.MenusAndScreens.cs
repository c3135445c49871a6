/*
 * Event handlers and helpers for the note editing form: a password-protected settings screen,
 * loading of the IBPT and municipality tables from embedded CSV resources when the database holds
 * too few rows, carrier lookup, discarding a note, editing and removing product lines, adding
 * referenced access keys, XML import and a zipped database backup. Most child screens are shown
 * modally while this form is hidden, and the form is made visible again once they close. Product
 * handlers share the Products list and address it through the 1-based number in the first column
 * of the items list view. Many of them finish by calling RefreshTotals and UpdateSaveNoteButton so
 * that totals and the save button follow the change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using DAO_SQLite;
using DAO_SQLite.Persistencia;
using DAO_SQLite.Nota_XML;
using Ionic;
using System.IO;
using DLL_Telas_Comuns;


namespace Projeto_Teste.Telas
{
    public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
    {
        #region ********** Eventos *************

        #region -------->> Sistema

        #region **** Menu de Sistema PopupMenu Superior

        /// <summary>
        /// Opens the settings screen only after TelaSenha reports a correct password. Any exception
        /// while the screens are open is swallowed, but the company check at the end runs in every
        /// case.
        /// </summary>
        private void OpenSettingsClick(object sender, EventArgs e)
        {
            try
            {
                TelaSenha Tela = new TelaSenha();
                Tela.ShowDialog();

                if (!Tela.blnSenhaCorreta)
                {
                    Caixa_de_Mensagem.Aviso(this, "Senha Incorreta.\rNão é Possivel Obter o Acesso!");
                    return;
                }

                this.Visible = false;

                using (Tela_Configuracoes T = new Tela_Configuracoes())
                {
                    T.ShowDialog();

                    T.Close();
                }

                this.Visible = true;
            }
            catch { }

            // When no company is logged in after settings close (Id_Empresa_Logada is 0), this
            // form closes itself.
            if (Sessao.Id_Empresa_Logada == 0)
            {
                Close();
            }
        }

        /// <summary>
        /// Offers an IBPT table import when the database holds fewer than 11000 IBPT rows; at or
        /// above that count nothing happens.
        /// </summary>
        private void CheckIbptTable()
        {
            int Qtd_Registros = ibptPersistence.Quantidade_de_Registros_IBPT();

            if (Qtd_Registros < 11000)
            {
                DialogResult Confirmacao = Caixa_de_Mensagem.Pergunta(this, "O Banco de Dados Referente ao Conteúdo do IBPT ainda não processou a chave do Token que será utilizado na Pesquisa dos Impostos.\rAssunto para mais Informações no Site do IBPT.\rDeseja Continuar?");

                // Answering Yes continues without importing and only records the choice in
                // IbptImportSkipped; any other answer writes the embedded table to disk and opens
                // the import screen.
                if (Confirmacao == DialogResult.Yes)
                {
                    IbptImportSkipped = true;
                }
                else
                {
                    string Caminho_CSV_IBPT = Path.Combine(Application.StartupPath, "TabelaIBPTax.csv");

                    // Opening with FileMode.Create creates the file or empties an existing one
                    // before the writer below fills it.
                    FileStream F = new FileStream(Caminho_CSV_IBPT, FileMode.Create);
                    F.Close();

                    StreamWriter SW = new StreamWriter(Caminho_CSV_IBPT);
                    SW.Write(Projeto_Teste.Properties.Resources.Tabela_IBPT, Caminho_CSV_IBPT, FileMode.Create);
                    SW.Flush();
                    SW.Close();

                    this.Visible = false;

                    // The import screen receives the CSV path and reads the file written just
                    // above.
                    using (Tela_Importar_IBPT Tela = new Tela_Importar_IBPT(Caminho_CSV_IBPT))
                    {
                        Tela.ShowDialog();

                        Tela.Close();
                    }

                    this.Visible = true;
                }
            }
        }

        /// <summary>
        /// Same flow as CheckIbptTable, but with no question: fewer than 5200 stored municipalities
        /// always triggers the export of the embedded table and the import screen.
        /// </summary>
        private void CheckMunicipalityTable()
        {
            Persistencia_Municipio PersistMun = new Persistencia_Municipio();

            int Qtd_Municipios_Inseridos = PersistMun.Quantidade_Municipios_Gravados();

            if (Qtd_Municipios_Inseridos < 5200)
            {
                string Caminho_CSV_Municipio = Path.Combine(Application.StartupPath, "TabelaMunicipios.csv");

                FileStream F = new FileStream(Caminho_CSV_Municipio, FileMode.Create);
                F.Close();

                StreamWriter SW = new StreamWriter(Caminho_CSV_Municipio);
                SW.Write(Projeto_Teste.Properties.Resources.Tabela_Municipio, Caminho_CSV_Municipio, FileMode.Create);
                SW.Flush();
                SW.Close();

                this.Visible = false;

                using (Tela_Importar_Municipio Tela = new Tela_Importar_Municipio(Caminho_CSV_Municipio))
                {
                    Tela.ShowDialog();

                    Tela.Close();
                }

                this.Visible = true;
            }
        }

        #endregion

        #region **** Evento Caixas de Texto

        private void OnOperationNatureKeyDown(object sender, KeyEventArgs e)
        {
            getNatOper_CFOP_Codigo();
        }

        private void OnSaveNoteMenuClick(object sender, EventArgs e)
        {
            OnSaveNoteClick(sender, e);
        }

        private void OnCouponDateKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter adds the coupon item; AddCouponItem gets null sender and args, so it must
            // not depend on them.
            if (e.KeyCode == Keys.Enter)
            {
                AddCouponItem(null, null);
            }
        }

        /// <summary>
        /// A CFOP code typed in the nature of operation box is replaced by that CFOP's nature of
        /// operation from the CFOP table; any other text is left as typed.
        /// </summary>
        private void getNatOper_CFOP_Codigo()
        {
            string codigo = OperationNatureBox.Text.Trim();
            // Skip(1) drops the header row; matching on the code plus ";" keeps "510" from
            // matching a "5102;..." row. For "5102", a row "5102;Venda..." yields its second
            // column as the new text.
            string linha = Properties.Resources.Tabela_CFOP.Split('\n').Skip(1).FirstOrDefault(l => l.StartsWith(codigo + ";"));
            // The empty-code check keeps a blank box from matching any row that begins with ";".
            if (codigo != "" && linha != null)
                OperationNatureBox.Text = linha.Split(';')[1].Trim();
        }

        private void OnRecipientLabelClick(object sender, EventArgs e)
        {
            SelectRecipient();
        }

        private void OnRecalculateTotalsClick(object sender, EventArgs e)
        {
            RefreshSafely();
        }

        #endregion

        #region **** Nota -> Destinatario

        private void OnSearchCarrierClick(object sender, EventArgs e)
        {
            using (Tela_Pesquisa_Pessoa T = new Tela_Pesquisa_Pessoa())
            {
                T.ShowDialog();

                // Fields are copied only when the picked person has a positive id and a non-empty
                // code; cancelling the search leaves the carrier fields untouched.
                if (T.CadastroSelecionado.Id_Pessoa > 0 & T.CadastroSelecionado.Codigo_Pessoa != "")
                {
                    CarrierId = T.CadastroSelecionado.Id_Pessoa;

                    CarrierNameBox.Text = T.CadastroSelecionado.xNome;
                    CarrierCnpjBox.Text = T.CadastroSelecionado.CNPJ;
                    CarrierStateRegistrationBox.Text = T.CadastroSelecionado.IE;
                    CarrierCityBox.Text = T.CadastroSelecionado.xMun;
                    CarrierStateBox.Text = T.CadastroSelecionado.UF;
                    // Street and number are joined with a comma and two spaces, e.g. "Rua A,  10".
                    CarrierAddressBox.Text = T.CadastroSelecionado.xLgr + ",  " + T.CadastroSelecionado.nro;

                    // The vehicle plate state defaults to the carrier's state.
                    PlateUfCombo.Text = T.CadastroSelecionado.UF;
                }

                T.Close();
            }
        }

        private void OnFreightModeLeave(object sender, EventArgs e)
        {
            // Any value other than "0" or empty shows the warning and moves the user to the tab at
            // index 2.
            if (FreightModeBox.Text != "0" & FreightModeBox.Text != "")
            {
                Caixa_de_Mensagem.Aviso(this, "Número de NF-e Alterado para o Proximo Número Livre!");

                NoteTabs.SelectedIndex = 2;
            }
        }

        private void OpenCestCodeScreen(object sender, EventArgs e)
        {
            this.Visible = false;
            using (Tela_Cadastro_Codigo_CEST Tela = new Tela_Cadastro_Codigo_CEST())
            {
                Tela.ShowDialog();

                Tela.Close();
            }

            this.Visible = true;
        }

        /// <summary>
        /// Resets the form to a new-note state: access key and check digit are hidden and cleared,
        /// the invoice number becomes editable and is replaced by the next free number.
        /// </summary>
        private void OnDiscardNoteClick(object sender, EventArgs e)
        {
            PaymentTypeBox.Text = "Nova NFe";
            PaymentAmountBox.Text = "1 - NFe normal";

            SaveNoteButton.Text = "0";

            DiscardNoteButton.Visible = false;
            AccessKeyLabel.Visible = false;

            AccessKeyBox.Visible = false;
            AccessKeyBox.Text = "";

            CheckDigitLabel.Visible = false;
            CheckDigitBox.Visible = false;
            CheckDigitBox.Text = "";

            InvoiceNumberBox.ReadOnly = false;
            // The old number is kept before the box is overwritten so the confirmation message can
            // name the discarded note.
            string Numero_NF_Antigo = InvoiceNumberBox.Text;
            InvoiceNumberBox.BackColor = Color.FromArgb(255, 255, 192);

            try
            {
                InvoiceNumberBox.Text = invoicePersistence.Proximo_Numero_NFe();
            }
            catch
            {
                InvoiceNumberBox.Text = "";
            }

            IssuedNfBox.Text = "50";

            if (InvoiceNumberBox.CanFocus) InvoiceNumberBox.Focus();

            Caixa_de_Mensagem.Aviso(this, "Nota Fiscal Número " + Numero_NF_Antigo + " Descartada com Sucesso!");
        }

        private void OpenAnpCodeScreen(object sender, EventArgs e)
        {
            this.Visible = false;
            using (Tela_Cadastro_Codigo_ANP Tela = new Tela_Cadastro_Codigo_ANP())
            {
                Tela.ShowDialog();

                Tela.Close();
            }

            this.Visible = true;
        }

        private void OnIcmsStRetentionCheckedChanged(object sender, EventArgs e)
        {
            IcmsStRetentionPanel.Visible = CheckIcmsStRetention.Checked;
        }

        private void ShowAbout(object sender, EventArgs e)
        {
            string Mensagem = "Esta tela serve para inserir Manualmente uma Nota de Entrada, no Modelo 1 ou 55, ou mesmo em outro processo\rcomo por exemplo o uso para Conversão de NFCe (Modelo 65) em NFe (Modelo 55).";

            MessageBox.Show(Mensagem, @"Informação");
        }

        #endregion

        #region **** Dados dos Produtos

        /// <summary>
        /// Products can be edited only when FieldsEnabled is false; otherwise a warning is shown
        /// and nothing changes.
        /// </summary>
        private void EditSelectedProduct(object sender, EventArgs e)
        {
            if (FieldsEnabled)
            {
                Caixa_de_Mensagem.Aviso(this, "∙•·.·•∙\r∙•·.·•∙ Nota Fiscal\rNão Foi Emitida!\r∙•·.·•∙");
            }
            else
            {
                SetEditingEnabled(false);

                ButtonSaveItem.Visible = false;

                int Index = 0;

                try
                {
                    Index = Convert.ToInt32(itemsListView.SelectedItems[0].Text);

                    XMLProdutoTO Produto = Products[Index - 1];

                    using (Tela_Cadastro_Item T = new Tela_Cadastro_Item(Produto.cProd))
                    {
                        T.ShowDialog();

                        // A null Produto_Editado means the dialog closed without changes; only
                        // description, ANP code and description, CEST and NCM are copied back,
                        // other product values stay as they were.
                        if (T.Produto_Editado != null)
                        {
                            Products[Index - 1].xProd = T.Produto_Editado.xProd;
                            Products[Index - 1].cProdANP = T.Produto_Editado.cProdANP;
                            Products[Index - 1].descANP = T.Produto_Editado.descANP;
                            Products[Index - 1].CEST = T.Produto_Editado.CEST;
                            Products[Index - 1].NCM = T.Produto_Editado.NCM;

                            RefreshTotals();
                        }
                    }
                }
                catch { }
            }
        }

        private void RemoveSelectedProduct(object sender, EventArgs e)
        {
            if (FieldsEnabled)
            {
                Caixa_de_Mensagem.Aviso(this, "∙•·.·•∙\r∙•·.·•∙ Nota Fiscal\rNão Foi Emitida!\r∙•·.·•∙");
            }
            else
            {
                int Index = 0;

                try
                {
                    // Same 1-based lookup as in EditSelectedProduct; any failure (no selection,
                    // bad number) is swallowed and leaves the list unchanged.
                    Index = Convert.ToInt32(itemsListView.SelectedItems[0].Text);

                    Products.RemoveAt(Index = Index - 1);

                    RefreshTotals();

                    ClearItemFields();

                    SetEditingEnabled(false);

                    UpdateSaveNoteButton();

                    // ItemsChanged marks that the product list differs from what was loaded.
                    ItemsChanged = true;
                }
                catch { }
            }
        }

        private void OnReferenceKeysMouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse press on the referenced keys list triggers RemoveReferencedKey.
            RemoveReferencedKey();
        }

        private void OnNewReferencedKeyLeave(object sender, EventArgs e)
        {
            AddReferenceKey();

            // Focus returns to the key box after each attempt so several keys can be entered in a
            // row.
            if (NewReferencedKeyBox.CanFocus) NewReferencedKeyBox.Focus();
        }

        /// <summary>
        /// Adds a referenced access key only when it is exactly 44 characters long, not already
        /// listed, has a correct check digit, model 55 or 65, and contains the issuer's CNPJ.
        /// Validation failures keep the typed text; duplicates and declined confirmations clear it.
        /// </summary>
        private void AddReferenceKey()
        {
            // Length is tested on the untrimmed text, so surrounding spaces make the key fail this
            // test.
            if (NewReferencedKeyBox.Text.Trim() != "" && NewReferencedKeyBox.Text.Length == 44)
            {
                bool Chave_Duplicada = false;

                if (referenceKeysListView != null && referenceKeysListView.Items.Count > 0)
                {
                    foreach (ListViewItem LW in referenceKeysListView.Items)
                    {
                        string chave = LW.Text;

                        if (chave == NewReferencedKeyBox.Text.Trim())
                        {
                            Chave_Duplicada = true;
                            break;
                        }
                    }
                }

                if (!Chave_Duplicada)
                {
                    try
                    {
                        // The check digit is computed from the first 43 characters and compared
                        // with the 44th; a non-digit character makes Convert throw, which lands in
                        // the catch and shows the same warning.
                        string CDV = ComputeCheckDigit(NewReferencedKeyBox.Text.Substring(0, 43));
                        string Informado = NewReferencedKeyBox.Text.Substring(43, 1);

                        // Characters 21 and 22 of the key (offset 20) hold the model.
                        string Modelo = NewReferencedKeyBox.Text.Substring(20, 2);

                        if (Informado != CDV)
                        {
                            ShowWarning("O.·No.·De.·Verificação.·Da.·Chave.·De.·Acesso.·≠.·Do.·Calculado.");

                            return;
                        }

                        if (Modelo != "55" & Modelo != "65")
                        {
                            ShowWarning("O.·No.·De.·Verificação.·Da.·Chave.·De.·Acesso.·≠.·Do.·Calculado.");

                            return;
                        }

                        // The CNPJ may appear anywhere in the key, not only in a fixed position.
                        if (!NewReferencedKeyBox.Text.Contains(Issuer.CNPJ))
                        {
                            ShowWarning("O.·No.·De.·Verificação.·Da.·Chave.·De.·Acesso.·≠.·Do.·Calculado.");

                            return;
                        }
                    }
                    catch
                    {
                        ShowWarning("O.·No.·De.·Verificação.·Da.·Chave.·De.·Acesso.·≠.·Do.·Calculado.");

                        return;
                    }

                    DLL_Telas_Comuns.Tela_de_Aviso.Tela_Aviso_Adicionar_Ref_NFCe Tela = new DLL_Telas_Comuns.Tela_de_Aviso.Tela_Aviso_Adicionar_Ref_NFCe(NewReferencedKeyBox.Text);
                    Tela.ShowDialog();

                    // The key is listed only when the user confirms in the notice screen.
                    if (Tela.Confirma_Adicionar_Chave)
                    {
                        ListViewItem L = new ListViewItem();

                        L.Text = NewReferencedKeyBox.Text.Trim();

                        referenceKeysListView.Items.Add(L);

                        NewReferencedKeyBox.Text = "";

                        UpdateSaveNoteButton();
                    }
                    else
                    {
                        NewReferencedKeyBox.Text = "";
                    }

                    Tela.Dispose();
                }
                else
                {
                    NewReferencedKeyBox.Text = "";
                }
            }
        }

        /// <summary>
        /// Modulus 11 check digit: digits are weighted from the rightmost one with factors 2 to 9,
        /// restarting at 2 after 9. For "123": 3×2 + 2×3 + 1×4 = 16, 16 % 11 = 5, 11 − 5 = 6, so
        /// "6" is returned.
        /// </summary>
        private string ComputeCheckDigit(string nr_cp)
        {
            int V_RECEBE = 0;
            int D_RECEBE = -1;
            int CDV = -1;
            int fator = 2;

            for (int i = nr_cp.Length - 1; (i != -1); i--)
            {
                int NUM = Convert.ToInt32(nr_cp[i].ToString());
                V_RECEBE = V_RECEBE + (NUM * fator);

                if (fator < 9) fator++;
                else fator = 2;
            }

            D_RECEBE = V_RECEBE % 11;

            // Remainders 0 and 1 give digit 0 (e.g. "6": 6×2 = 12, 12 % 11 = 1, result "0");
            // remainders 2 to 10 give 9 down to 1, so the result is always one digit. An empty
            // input sums to 0 and returns "0".
            if (D_RECEBE == 0 || D_RECEBE == 1) CDV = 0;
            else CDV = (11 - D_RECEBE);

            return CDV.ToString();
        }

        #endregion

        #region **** Importar NFe

        private void ImportXmlInvoice()
        {
            // Cleared first so that a note left from an earlier import is not loaded again when
            // the import screen closes without importing.
            Sessao.Ultima_Nota_Importada = null;

            this.Visible = false;

            using (Tela_Importar_XML Tela = new Tela_Importar_XML())
            {
                Tela.ShowDialog();

                Tela.Close();
            }

            this.Visible = true;

            if (Sessao.Ultima_Nota_Importada != null)
            {
                // A note belonging to another company is refused with a message that names its
                // issuer; only a note of the logged company is loaded into the form.
                if (Sessao.Id_Empresa_Logada != Sessao.Ultima_Nota_Importada.Id_Empresa)
                {
                    Caixa_de_Mensagem.Aviso(this, "Atenção.·É.·Possivel.\r\rNão.·é.·possivel.·Gerar.·uma.·Nota.·Importada.·que.·não.·pertence.·a.·Empresa.·Logada.!!\r\r" + Sessao.Ultima_Nota_Importada.emitente.xNome + ".\r\rImportação.·Cancelada.");
                }
                else
                {
                    LoadNote(Sessao.Ultima_Nota_Importada);
                }
            }
        }

        private void OnToolsImportXmlClick(object sender, EventArgs e)
        {
            ImportXmlInvoice();
        }

        #endregion

        #region **** Importar/Exportar Back-Up

        private void OnToolsExportClick(object sender, EventArgs e)
        {
            OpenExport();
        }

        private void BackupToZip(object sender, EventArgs e)
        {
            try
            {
                using (Ionic.Zip.ZipFile ZIP = new Ionic.Zip.ZipFile())
                {
                    // The archive goes to the user's desktop, named with the current date and time
                    // down to seconds, so repeated backups do not overwrite one another.
                    string Backup = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\CNFe " + DateTime.Now.ToString("dd-MM-yyyy HH mm ss") + ".CNFe";

                    // The database path is relative, so it is resolved against the process's
                    // current working directory.
                    string database = "BD_Matriz.db";

                    string temporario = Path.Combine(Path.GetTempPath(), "BD_Matriz.db");

                    // The archive is built from a copy in the temp folder; true allows overwriting
                    // a copy left by an earlier run.
                    File.Copy(database, temporario, true);

                    // An empty directory path places the database at the root of the archive.
                    ZIP.AddFile(temporario, "");

                    ZIP.Save(Backup);

                    try
                    {
                        // Failure to delete the temp copy is ignored, so it does not turn a saved
                        // backup into an error message.
                        File.Delete(temporario);
                    }
                    catch { }

                    Caixa_de_Mensagem.Informacao(this, "Backup criado com Sucesso.\r\r" + Backup);
                }
            }
            catch (Exception EX)
            {
                Caixa_de_Mensagem.Erro(this, "Ocorreu Erro ao Gerar Backup: " + EX.Message);
            }
        }

        #endregion

        #region **** Emissão de NF Normal

        /// <summary>
        /// Shows the closing notice on every close; the close itself is never cancelled here.
        /// </summary>
        private void OnFormClosingNotice(object sender, FormClosingEventArgs e)
        {
            using (DLL_Telas_Comuns.Tela_de_Aviso.Tela_Fechamento Tela = new DLL_Telas_Comuns.Tela_de_Aviso.Tela_Fechamento())
            {
                Tela.ShowDialog();

                Tela.Close();
            }
        }

        #endregion

        #region **** Abas de Nota

        protected override void Dispose(bool disposing)
        {
            // ComponentContainer is disposed only during explicit disposal, before the base form
            // releases its own resources.
            if (disposing && (ComponentContainer != null))
            {
                ComponentContainer.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #endregion

    }
}

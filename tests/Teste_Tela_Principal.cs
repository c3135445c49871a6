/*
 * Exercises the main note-entry screen through the Teste_Nota helpers: choosing recipients,
 * filling items with recalculated taxes, purpose and referenced keys, coupons, carrier, tab
 * guarding, Escape, export, CFOP colors, backup, about and closing. Each Robo answer or screen
 * handler is queued before the click, keystroke or property change that raises it. The test then
 * reads Robo.Vistos, whose entries begin with the box title, or reads controls through C<T> by
 * name. Screen state carries across steps within a test, so each step relies on the ones before
 * it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAO_SQLite;
using DLL_Telas_Comuns;
using Projeto_Teste.Telas;
using Xunit;

namespace Tests
{
    public class Teste_Tela_Principal : Teste_Nota
    {
        [Fact]
        public void Destinatario_pelo_codigo_e_Enter_preenche_numero_e_operacao()
        {
            Abrir();
            // Choosing person 2 by code fills an interstate operation and the next invoice number,
            // 1. It also unlocks the details panel and locks the code box against a second choice.
            Destinatario("2");
            Assert.Equal("CLIENTE 2", C<Label>("recipientLabel").Text);
            Assert.Equal("OPERAÇÃO INTERESTADUAL", C<TextBox>("DestinationIndicatorBox").Text);
            Assert.Equal("1", C<TextBox>("InvoiceNumberBox").Text);
            Assert.True(C<Panel>("detailsPanel").Enabled);
            Assert.False(C<TextBox>("recipientCodeBox").Enabled);
        }

        [Fact]
        public void Destinatario_pelo_botao_de_busca_e_pelo_cabecalho()
        {
            Abrir();
            // The search handler types a filter and presses Enter in the grid, which returns the
            // first match to the main screen.
            Robo.Quando<Tela_Pesquisa_Pessoa>(t => { Controle<TextBox>(t, "txt_filtro").Text = "CLIENTE 1"; Enter(Controle<DataGridView>(t, "grd_registros")); });
            Clicar(tela, "searchRecipientButton");
            Assert.Equal("CLIENTE 1", C<Label>("recipientLabel").Text);
            Assert.Equal("OPERAÇÃO INTERNA", C<TextBox>("DestinationIndicatorBox").Text);
            Robo.Quando<Tela_Pesquisa_Pessoa>(t => { Controle<TextBox>(t, "txt_filtro").Text = "CLIENTE 2"; Enter(Controle<DataGridView>(t, "grd_registros")); });
            // Clicking the recipient label opens the same search, so a second recipient replaces
            // the first and the operation switches to interstate.
            Evento(C<Label>("recipientLabel"), "OnClick", EventArgs.Empty);
            Assert.Equal("CLIENTE 2", C<Label>("recipientLabel").Text);
            Assert.Equal("OPERAÇÃO INTERESTADUAL", C<TextBox>("DestinationIndicatorBox").Text);
        }

        [Fact]
        public void Destinatario_incompleto_e_recusado_com_o_que_falta()
        {
            Abrir();
            // The CEP "123" has 3 digits rather than 8. The expected message shows that person 3
            // also ends up holding both a CNPJ and a CPF.
            Pessoa("3", cpf: "12345678909", cep: "123");
            var sem_endereco = Pessoa("4");
            // Person 4 is re-saved with a blank street, number and district, while its CEP stays
            // valid, so its warning must not mention CEP.
            sem_endereco.xLgr = ""; sem_endereco.nro = ""; sem_endereco.xBairro = "";
            new DAO_SQLite.Persistencia.Persistencia_Pessoa().Gravar_Pessoa(sem_endereco);
            // One answer is queued per refusal: person 3, person 4 and the unknown code 99.
            Robo.Responder("Atenção").Responder("Atenção").Responder("Atenção");
            Destinatario("3");
            Destinatario("4");
            Destinatario("99");
            var avisos = Robo.Vistos.Where(v => v.StartsWith("Atenção")).ToList();
            Assert.Contains("Tanto o CNPJ quanto o CPF estão preenchidos", avisos[0]);
            Assert.Contains("O CEP não está preenchido ou não possui 8 dígitos.", avisos[0]);
            Assert.Contains("Logradouro não preenchido.", avisos[1]);
            Assert.Contains("Número do endereço não preenchido.", avisos[1]);
            Assert.Contains("Bairro do endereço não preenchido.", avisos[1]);
            Assert.DoesNotContain("CEP", avisos[1]);
            Assert.Contains("Impossível achar o destinatário", avisos[2]);
            // After three refusals no recipient is set, so the code box stays enabled and no
            // invoice number is filled.
            Assert.True(C<TextBox>("recipientCodeBox").Enabled);
            Assert.Equal("", C<TextBox>("InvoiceNumberBox").Text);
        }

        [Fact]
        public void Item_recalculado_ao_digitar_e_gravado_na_lista_com_os_totais()
        {
            Abrir();
            // These rates are stored for NCM 22021000. With a subtotal of 30, the 6.0 and 3.0
            // asserted below are 20% and 10% of it.
            new DAO_SQLite.Persistencia.Persistencia_IBPT().Gravar_IBPT("22021000", "", "0", "Agua", 10m, 12m, 20m, 0m);
            Destinatario("1");
            Novo_Item("P1");
            Assert.Equal("PRODUTO P1", C<Label>("ProductNameLabel").Text);
            Assert.Equal("5102", C<TextBox>("CfopBox").Text);
            // Quantity 3 gives a subtotal of 30, so the unit value is 10. PIS 0.195 is 0.65% of
            // 30, and COFINS 0.9 is 3% of 30.
            Digitar(C<TextBox>("QuantityBox"), "3");
            Assert.Equal(30m, Valor("SubtotalBox"));
            Assert.Equal(6.0m, Valor("StateTaxBox"));
            Assert.Equal(3.0m, Valor("FederalTaxBox"));
            Assert.Equal(30m, Valor("ItemTotalValueLabel"));
            Assert.Equal(0.195m, Valor("PisValueBox"));
            Assert.Equal(0.9m, Valor("CofinsValueBox"));
            C<CheckBox>("CheckIcms").Checked = true;
            // ICMS at 18% of 30 gives 5.4.
            Digitar(C<TextBox>("IcmsRateBox"), "18");
            Assert.Equal(5.4m, Valor("IcmsValue"));
            C<CheckBox>("CheckIcmsSt").Checked = true;
            // With an MVA of 40 the ST base is 30 × 1.4 = 42. ST is 18% of 42 minus the own ICMS:
            // 7.56 − 5.4 = 2.16. The item total becomes 30 + 2.16 = 32.16.
            Digitar(C<TextBox>("MvaStBox"), "40");
            Digitar(C<TextBox>("IcmsStRateBox"), "18");
            Assert.Equal(42m, Valor("IcmsStBaseBox"));
            Assert.Equal(2.16m, Valor("IcmsStValueBox"));
            Assert.Equal(32.16m, Valor("ItemTotalValueLabel"));
            Robo.Responder("Aviso");
            // Saving without modBC and modBCST is refused with a warning and adds nothing. Typing
            // 3 and 4 into those boxes lets the second save through.
            Clicar(tela, "ButtonSaveItem");
            Assert.Empty(C<ListView>("itemsListView").Items);
            Teclar(C<TextBox>("ModBcBox"), "3");
            Teclar(C<TextBox>("ModBcStBox"), "4");
            Clicar(tela, "ButtonSaveItem");
            var linha = C<ListView>("itemsListView").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "1", "P1", "PRODUTO P1" }, linha.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
            var item = C<System.Collections.Generic.List<DAO_SQLite.Nota_XML.XMLProdutoTO>>("Products").Single();
            Assert.Equal(new object[] { "3", 5.4m, "4", 42m, 2.16m }, new object[] { item.modBC, item.vICMS, item.modBCST, item.vBCST, item.vICMSST });
            Assert.Equal("30,00", C<Label>("productsTotalLabel").Text);
            Assert.Equal("32,16", C<Label>("TotalLabel").Text);
            // The taxes total of 9,00 is the state 6 plus the federal 3. ICMS and ST are not part
            // of it.
            Assert.Equal("9,00", C<TextBox>("taxesTotalBox").Text);
            Assert.True(C<Button>("SaveNoteButton").Visible);
        }
    
        [Fact]
        public void Item_editado_com_duplo_clique_removido_e_renumerado()
        {
            Abrir();
            // Item creates product P2. Gravar_Item's argument acts as the quantity, which the
            // totals below bear out.
            Item("P2");
            Destinatario("1");
            Novo_Item("P1");
            Gravar_Item("1");
            Novo_Item("P2");
            Gravar_Item("2");
            var lista = C<ListView>("itemsListView");
            Selecionar(lista, 0);
            Evento(lista, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Equal("P1", C<TextBox>("ProductCode").Text);
            Assert.True(C<Button>("RemoveItemButton").Visible);
            // Editing P1 to 4 keeps it in row 0. With both products at unit value 10, the products
            // total is 4×10 + 2×10 = 60,00.
            Gravar_Item("4");
            Assert.Equal("60,00", C<Label>("productsTotalLabel").Text);
            Assert.Equal("P1", lista.Items[0].SubItems[1].Text);
            Selecionar(lista, 0);
            Evento(lista, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            // Removing P1 renumbers P2 as item 1, and the total drops to 2×10 = 20,00.
            Clicar(tela, "RemoveItemButton");
            Assert.Single(lista.Items);
            Assert.Equal("1", lista.Items[0].Text);
            Assert.Equal("P2", lista.Items[0].SubItems[1].Text);
            Assert.Equal("20,00", C<Label>("TotalLabel").Text);
            Selecionar(lista, 0);
            Menu(tela, "contextDeleteMenuItem");
            Assert.Empty(lista.Items);
            Assert.Equal("0,00", C<Label>("TotalLabel").Text);
            // Once the list is empty, the purpose can be chosen again.
            Assert.True(C<ComboBox>("PurposeCombo").Enabled);
        }

        [Fact]
        public void Finalidade_habilita_a_chave_referenciada_que_precisa_de_44_caracteres()
        {
            Abrir();
            Destinatario("1");
            var combo = C<ComboBox>("PurposeCombo");
            Assert.Equal(new[] { "1 - NF-e normal", "2 - NF-e complementar", "3 - NF-e de ajuste", "4 - Devolução de mercadoria" }, combo.Items.Cast<string>());
            Robo.Responder("Atenção");
            // Selecting the complementary purpose enables the referenced key and raises the first
            // queued warning. Adjustment disables the key again, and return of goods enables it.
            combo.SelectedIndex = 1;
            Assert.True(C<TextBox>("ReferenceKeyBox").Enabled);
            combo.SelectedIndex = 2;
            Assert.False(C<TextBox>("ReferenceKeyBox").Enabled);
            combo.SelectedIndex = 3;
            Assert.True(C<TextBox>("ReferenceKeyBox").Enabled);
            Robo.Responder("Atenção");
            C<TextBox>("ReferenceKeyBox").Text = "123";
            // Leaving the box with a key shorter than 44 characters clears it with the second
            // warning. A 44-character key stays and raises no box, so exactly two warnings are
            // seen.
            Sair(C<TextBox>("ReferenceKeyBox"));
            Assert.Equal("", C<TextBox>("ReferenceKeyBox").Text);
            C<TextBox>("ReferenceKeyBox").Text = new string('1', 44);
            Sair(C<TextBox>("ReferenceKeyBox"));
            Assert.Equal(44, C<TextBox>("ReferenceKeyBox").Text.Length);
            Assert.Equal(2, Robo.Vistos.Count(v => v.StartsWith("Atenção")));
        }

        [Fact]
        public void Cupons_adicionados_sem_repeticao_removidos_e_limpos()
        {
            Abrir();
            Destinatario("1");
            C<TabControl>("mainTabControl").SelectedIndex = 1;
            var lista = C<ListView>("CouponReferencesList");
            C<NumericUpDown>("ecfNumberInput").Value = 7;
            foreach (var coo in new[] { "1234", "1234", "99" })
            {
                C<TextBox>("couponCodeTextBox").Text = coo;
                // The ECF number 7 appears zero-padded as "007". The repeated COO 1234 is ignored,
                // leaving two rows.
                Enter(C<TextBox>("couponCodeTextBox"));
            }
            Assert.Equal(new[] { "007|1234", "007|99" }, lista.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
            Selecionar(lista, 0);
            // Clicking a selected row removes it, which leaves only 99.
            Evento(lista, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("99", lista.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            Clicar(tela, "clearCouponsButton");
            Assert.Empty(lista.Items);
        }

        static string Chave(string cnpj, string modelo)
        {
            // The key follows the NF-e access key layout: 2+4+14+2+3+9+1+8 = 43 digits.
            // Digito_Verificador appends the 44th.
            string chave43 = "35" + "2612" + cnpj + modelo + "001" + "000000123" + "1" + "12345678";
            return chave43 + XmlNFe.XML_NFe.Digito_Verificador(chave43);
        }

        [Fact]
        public void Chave_referenciada_so_entra_com_digito_modelo_e_CNPJ_do_emitente()
        {
            Abrir();
            Destinatario("1");
            C<TabControl>("mainTabControl").SelectedIndex = 1;
            var caixa = C<TextBox>("NewReferencedKeyBox");
            var valida = Chave("11222333000181", "65");
            // Adding 1 modulo 10 always changes the check digit: 7 becomes 8, and 9 becomes 0.
            var digito_errado = valida.Substring(0, 43) + ((valida[43] - '0' + 1) % 10);
            Robo.Responder("Atenção").Responder("Atenção").Responder("Atenção");
            // A wrong digit, model 59, and another issuer's CNPJ are each refused with a warning
            // and never reach the list.
            foreach (var chave in new[] { digito_errado, Chave("11222333000181", "59"), Chave("99888777000166", "55") })
            {
                caixa.Text = chave;
                Sair(caixa);
            }
            Assert.True(C<ListView>("referenceKeysListView").Items.Count == 0, string.Join("\n", Robo.Vistos) + digito_errado);
            Assert.Equal(3, Robo.Vistos.Count(v => v.StartsWith("Atenção")));
            // A valid NFC-e key first shows a confirmation screen, which the handler confirms.
            // Entering the same key twice still leaves a single row.
            Robo.Quando<DLL_Telas_Comuns.Tela_de_Aviso.Tela_Aviso_Adicionar_Ref_NFCe>(t => Robo.Apertar(t, "Confirmar"));
            caixa.Text = valida;
            Sair(caixa);
            caixa.Text = valida;
            Sair(caixa);
            Assert.Equal(valida, C<ListView>("referenceKeysListView").Items.Cast<ListViewItem>().Single().Text);
            Selecionar(C<ListView>("referenceKeysListView"), 0);
            // Pressing the mouse on the selected key removes it.
            Evento(C<ListView>("referenceKeysListView"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Empty(C<ListView>("referenceKeysListView").Items);
        }

        [Fact]
        public void Transportadora_complemento_Escape_guarda_de_abas_e_natureza_pelo_CFOP()
        {
            Abrir();
            Destinatario("1");
            Robo.Quando<Tela_Pesquisa_Pessoa>(t => { Controle<TextBox>(t, "txt_filtro").Text = "CLIENTE 2"; Enter(Controle<DataGridView>(t, "grd_registros")); });
            C<TabControl>("NoteTabs").SelectedIndex = 2;
            // Searching from the carrier tab fills the carrier from person 2. The address text is
            // street, comma, two spaces and number.
            Clicar(tela, "searchCarrierButton");
            Assert.Equal("CLIENTE 2", C<TextBox>("CarrierNameBox").Text);
            Assert.Equal("RJ", C<ComboBox>("PlateUfCombo").Text);
            Assert.Equal("Av. B,  200", C<TextBox>("CarrierAddressBox").Text);
            C<TextBox>("additionalInfoBox").Text = "Pedido 12";
            // The counter begins with 9, the number of characters in "Pedido 12".
            Assert.StartsWith("9", C<Label>("complementCountLabel").Text);
            C<TextBox>("OperationNatureBox").Text = "5102";
            // Enter on a CFOP in the nature box replaces it with that CFOP's description.
            Evento(C<TextBox>("OperationNatureBox"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal("VENDA DE MERCADORIA ADQUIRIDA OU RECEBIDA DE TERCEIROS", C<TextBox>("OperationNatureBox").Text);
            Novo_Item("P1");
            Robo.Responder("Atenção");
            // With an item in progress, moving to the second tab raises a warning and the
            // selection falls back to tab 0.
            C<TabControl>("mainTabControl").SelectedIndex = 1;
            Assert.Equal(0, C<TabControl>("mainTabControl").SelectedIndex);
            Robo.Responder("Pergunta", "Yes");
            // Escape with "Yes" to the question discards the note in progress, re-enabling the
            // recipient code and clearing the carrier. A second Escape with nothing in progress
            // closes the screen without a question.
            Evento(tela, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(C<TextBox>("recipientCodeBox").Enabled);
            Assert.Equal("", C<TextBox>("CarrierNameBox").Text);
            Evento(tela, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(tela.IsDisposed);
        }

        /// <summary>Whether the window takes input: Mono keeps that on the window's own handle, not on Control.Enabled.</summary>
        static bool Recebe_Entrada(Form janela)
        {
            // Hwnd is looked up by name in the Windows Forms assembly, then mapped from the form's
            // handle to read that handle's Enabled flag.
            var hwnd = typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd");
            var objeto = hwnd.GetMethod("ObjectFromHandle").Invoke(null, new object[] { janela.Handle });
            return (bool)hwnd.GetProperty("Enabled").GetValue(objeto);
        }

        [Fact]
        public void Sair_da_exportacao_aberta_pelo_menu_devolve_a_janela_principal()
        {
            Abrir();
            Robo.Responder("Informação").Quando<Tela_Exportacao_Nota_Fiscal_Saida>(t => Clicar(t, "btn_fechar"));
            Menu(tela, "exportNotesMenuItem");
            // After the export screen is closed, the main window must be both visible and
            // accepting input again.
            Assert.True(tela.Visible && Recebe_Entrada(tela));
        }

        [Fact]
        public void Cores_do_CFOP_pelas_faixas()
        {
            Abrir();
            Destinatario("1");
            var cfop = C<TextBox>("CfopBox");
            // The blue component is 192 for CFOPs from 2102 through 2999. It is 128 for 5102 and
            // for 3000, just past that range.
            foreach (var caso in new[] { Tuple.Create("5102", 128), Tuple.Create("2102", 192), Tuple.Create("2999", 192), Tuple.Create("3000", 128) })
            {
                cfop.Text = caso.Item1;
                Evento(cfop, "OnValidating", new System.ComponentModel.CancelEventArgs());
                Assert.Equal(caso.Item2, (int)cfop.BackColor.B);
            }
        }

        [Fact]
        public void Backup_sobre_e_fechamento()
        {
            Abrir();
            var desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The desktop folder is created if absent. Files already there are listed first so
            // that Except isolates the one the backup writes.
            Directory.CreateDirectory(desktop);
            var antes = Directory.GetFiles(desktop, "CNFe*").ToList();
            Robo.Responder("Informação");
            Menu(tela, "backupMenuItem");
            var backup = Directory.GetFiles(desktop, "CNFe*").Except(antes).Single();
            using (var zip = Ionic.Zip.ZipFile.Read(backup))
                Assert.Equal("BD_Matriz.db", zip.Entries.Single().FileName);
            File.Delete(backup);
            Robo.Responder("Informação");
            Menu(tela, "aboutMenuItem");
            Assert.Contains("inserir Manualmente uma Nota", Robo.Vistos.Last());
            bool aviso = false;
            // Closing shows the closing screen, which the handler records and closes. The main
            // window then ends up hidden.
            Robo.Quando<DLL_Telas_Comuns.Tela_de_Aviso.Tela_Fechamento>(t => { aviso = true; t.Close(); });
            Clicar(tela, "closeButton");
            Assert.True(aviso);
            Assert.False(tela.Visible);
        }
    }
}

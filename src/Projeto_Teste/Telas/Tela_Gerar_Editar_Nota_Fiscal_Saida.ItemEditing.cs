using DAO_SQLite;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using System;
using System.Drawing;
using System.Windows.Forms;
using DLL_Telas_Comuns;
#pragma warning disable 1591
namespace Projeto_Teste.Telas
{
    public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida
    {
        /// <summary>
        /// Each check below shows a message and returns before the item list or the database is
        /// touched, so a rejected item is never saved. After the checks, any box that does not
        /// parse leaves its field with the value returned by Obter_Produto_Por_Codigo.
        /// </summary>
        // Método: Validar e gravar o produto do item da NFe
        private void ValidateAndSaveItem()
        {
            // Verifica se o código do produto foi digitado
            if (ProductCode.Text.Trim() == "")
            {
                Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13268));
                if (ProductCode.CanFocus) ProductCode.Focus();
                return;
            }
            // Verifica se o CFOP foi digitado
            if (CfopBox.Text.Trim() == "")
            {
                Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13332));
                if (CfopBox.CanFocus) CfopBox.Focus();
                return;
            }
            // Verifica se o CFOP possui 4 dígitos
            if (CfopBox.Text.Trim().Length < 4)
            {
                Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13370));
                if (CfopBox.CanFocus) CfopBox.Focus();
                return;
            }
            // Confere o primeiro dígito do CFOP conforme o indicador de destino e o tipo do documento
            if (DestinationIndicatorBox.Text == AppResources.StringTable.GetString(10318))
            {
                if (DocumentTypeBox.Text == AppResources.StringTable.GetString(11442))
                {
                    // A length below 4 was rejected above, so the else branch is reached only for
                    // a trimmed CFOP longer than 4, e.g. five digits. The first character is taken
                    // from the untrimmed text.
                    if (CfopBox.Text.Trim().Length == 4)
                    {
                        if (CfopBox.Text.Substring(0, 1) != AppResources.StringTable.GetString(10318))
                        {
                            Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13442));
                            if (CfopBox.CanFocus) CfopBox.Focus();
                            return;
                        }
                    }
                    else
                    {
                        Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13516));
                        if (CfopBox.CanFocus) CfopBox.Focus();
                        return;
                    }
                }
                if (DocumentTypeBox.Text == AppResources.StringTable.GetString(10318))
                {
                    if (CfopBox.Text.Trim().Length == 4)
                    {
                        if (CfopBox.Text.Substring(0, 1) != AppResources.StringTable.GetString(13544))
                        {
                            Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13550));
                            if (CfopBox.CanFocus) CfopBox.Focus();
                            return;
                        }
                    }
                    else
                    {
                        Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13516));
                        if (CfopBox.CanFocus) CfopBox.Focus();
                        return;
                    }
                }
            }
            if (DestinationIndicatorBox.Text == AppResources.StringTable.GetString(10324))
            {
                if (DocumentTypeBox.Text == AppResources.StringTable.GetString(11442))
                {
                    if (CfopBox.Text.Trim().Length == 4)
                    {
                        if (CfopBox.Text.Substring(0, 1) != AppResources.StringTable.GetString(10324))
                        {
                            Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13624));
                            if (CfopBox.CanFocus) CfopBox.Focus();
                            return;
                        }
                    }
                    else
                    {
                        Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13516));
                        if (CfopBox.CanFocus) CfopBox.Focus();
                        return;
                    }
                }
                if (DocumentTypeBox.Text == AppResources.StringTable.GetString(10318))
                {
                    if (CfopBox.Text.Trim().Length == 4)
                    {
                        if (CfopBox.Text.Substring(0, 1) != AppResources.StringTable.GetString(13698))
                        {
                            Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13704));
                            if (CfopBox.CanFocus) CfopBox.Focus();
                            return;
                        }
                    }
                    else
                    {
                        Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13516));
                        if (CfopBox.CanFocus) CfopBox.Focus();
                        return;
                    }
                }
            }
            if (Sessao.Bloqueio_Gerar_Notas_Manuais)
            {
                // Both comparisons are evaluated. While Bloqueio_Gerar_Notas_Manuais is set for
                // the session, the CFOP must equal one of the two allowed values.
                if (CfopBox.Text != AppResources.StringTable.GetString(10892) & CfopBox.Text != AppResources.StringTable.GetString(10904))
                {
                    Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13778));
                    if (CfopBox.CanFocus) CfopBox.Focus();
                    return;
                }
            }
            // Verificar se a CST foi fornecida no campo texto (CST)
            if (IcmsCstBox.Text.Trim() == "")
            {
                Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(13930));
                if (IcmsCstBox.CanFocus) IcmsCstBox.Focus();
                return;
            }
            // Para estas CSTs o CEST é obrigatório
            if ((
                IcmsCstBox.Text == AppResources.StringTable.GetString(13230) |
                IcmsCstBox.Text == AppResources.StringTable.GetString(13966) |
                IcmsCstBox.Text == AppResources.StringTable.GetString(13974) |
                IcmsCstBox.Text == AppResources.StringTable.GetString(13982) |
                IcmsCstBox.Text == AppResources.StringTable.GetString(13260) |
                IcmsCstBox.Text == AppResources.StringTable.GetString(13990) |
                IcmsCstBox.Text == AppResources.StringTable.GetString(14000) |
                IcmsCstBox.Text == AppResources.StringTable.GetString(14010)) |
                IcmsCstBox.Text == AppResources.StringTable.GetString(14020))
            {
                // The empty test uses the raw text while the length test trims, so a CEST of only
                // spaces passes the first and fails the second.
                if (string.IsNullOrEmpty(CestBox.Text))
                {
                    Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(14030));
                    ButtonNewItem.PerformClick();
                    return;
                }
                if (CestBox.Text.Trim().Length < 7)
                {
                    Caixa_de_Mensagem.Atencao(this, AppResources.StringTable.GetString(14168));
                    ButtonNewItem.PerformClick();
                    return;
                }
            }

            // Classe com os dados do produto
            XMLProdutoTO product = new XMLProdutoTO();
            // Classe de persistência do produto a ser salvo
            Persistencia_Item persistence = new Persistencia_Item();
            product = persistence.Obter_Produto_Por_Codigo(ProductCode.Text.Trim());
            // Identificar que os dados do Produto ENVOLVIDOS desta negociação foram alterados !
            product.ProdutoEditado = true;
            // Insere o Produto sempre no final da lista, pode concorrer com algo igual aqui !
            product.ProdutoNovoNaLista = true;
            // Número do item
            try
            {
                // On a failed parse nItem keeps the value from the lookup, and that number decides
                // below which item in the list is replaced.
                product.nItem = Convert.ToInt32(ItemNumberBox.Text.Trim());
            }
            catch
            {
            }

            // -----------------------------------------------------------------------------
            // CARACTERISTICAS DO PRODUTO
            // -----------------------------------------------------------------------------
            // CFOP
            product.CFOP = CfopBox.Text;
            // CST
            product.CST = IcmsCstBox.Text;
            // Quantidade
            try
            {
                product.qCom = Convert.ToDecimal(QuantityBox.Text);
            }
            catch
            {
            }
            // Valor 
            try
            {
                product.vUnCom = Convert.ToDecimal(unitPriceTextBox.Text);
            }
            catch
            {
            }
            // Subtotal 
            try
            {
                product.vProd = Convert.ToDecimal(SubtotalBox.Text);
            }
            catch
            {
            }
            // Valor total
            try
            {
                // ItemTotalValueLabel holds the subtotal plus the ST value as computed by RecalculateItem.
                product.ValorTot = Convert.ToDecimal(ItemTotalValueLabel.Text);
            }
            catch
            {
            }
            // Valor adicional 
            try
            {
                product.AcresDesc = Convert.ToDecimal(OtherValueBox.Text);
            }
            catch
            {
            }
            // Desconto
            try
            {
                // Depends on the assignment above: AcresDesc is others minus discount, e.g. others
                // 10 and discount 3 give 7. If the discount box does not parse, AcresDesc keeps
                // the others value. If the others box does not parse, the discount is subtracted
                // from the value given by the lookup.
                product.AcresDesc = product.AcresDesc - Convert.ToDecimal(Discount.Text);
            }
            catch
            {
            }
            // Valor Frete 
            try
            {
                product.vFrete = Convert.ToDecimal(FreightValueBox.Text);
            }
            catch
            {
            }
            // Valor Desconto absoluto 
            try
            {
                // vDesc keeps the discount as a positive amount, while AcresDesc carries it
                // subtracted.
                product.vDesc = Convert.ToDecimal(Discount.Text);
            }
            catch
            {
            }
            // Valor Outros
            try
            {
                product.vOutro = Convert.ToDecimal(OtherValueBox.Text);
            }
            catch
            {
            }
            // Verifica se o ICMS está habilitado. Caso sim, verificar a modalidade de BC
            if (CheckIcms.Checked == true)
            {
                // modBC is read from ModBcBox below, so with ICMS enabled that box must be
                // filled. The return leaves the item unsaved.
                if (string.IsNullOrEmpty(ModBcBox.Text))
                {
                    Caixa_de_Mensagem.Aviso(this, AppResources.StringTable.GetString(14320));
                    return;
                }
            }
            // Verifica se na parte do ST está habilitado ou não
            if (CheckIcmsSt.Checked == true)
            {
                // modBCST likewise comes from ModBcStBox, so with ST enabled that box must be
                // filled.
                if (string.IsNullOrEmpty(ModBcStBox.Text))
                {
                    Caixa_de_Mensagem.Aviso(this, AppResources.StringTable.GetString(14478));
                    return;
                }
            }
            // Caso o produto já possua base de cálculo, avisar o usuário sobre a modalidade de BC
            if (product.vBC > 0)
            {
                if (ModBcBox.Text != AppResources.StringTable.GetString(14648))
                {
                    Caixa_de_Mensagem.Aviso(this, AppResources.StringTable.GetString(14654));
                }
            }
            // Indicador da composição do valor total da NF-e
            product.indTot = TotalIndicatorBox.Text;
            // CAMPOS ICMS
            try
            {
                product.vBC = Convert.ToDecimal(IcmsBaseBox.Text);
            }
            catch
            {
            }

            try
            {
                product.vICMS = Convert.ToDecimal(IcmsValue.Text);
            }
            catch
            {
            }

            try
            {
                product.pICMS = Convert.ToDecimal(IcmsRateBox.Text);
            }
            catch
            {
            }

            try
            {
                product.pRedBC = Convert.ToDecimal(ReductionBaseRateBox.Text);
            }
            catch
            {
            }

            try
            {
                product.modBC = ModBcBox.Text;
            }
            catch
            {
            }
            product.cEAN = EanBox.Text;
            // CAMPOS ICMS ST
            try
            {
                product.vBCST = Convert.ToDecimal(IcmsStBaseBox.Text);
            }
            catch
            {
            }

            try
            {
                product.vICMSST = Convert.ToDecimal(IcmsStValueBox.Text);
            }
            catch
            {
            }

            try
            {
                product.pICMSST = Convert.ToDecimal(IcmsStRateBox.Text);
            }
            catch
            {
            }

            try
            {
                product.pMVAST = Convert.ToDecimal(MvaStBox.Text);
            }
            catch
            {
            }

            try
            {
                product.modBCST = ModBcStBox.Text;
            }
            catch
            {
            }
            // Verifica se foi marcado como Retido !
            if (CheckIcmsStRetention.Checked == true)
            {
                // When retention is not checked, these four fields keep the values from the
                // database lookup.
                try
                {
                    product.vBCSTRet = Convert.ToDecimal(IcmsStRetBaseBox.Text);
                }
                catch
                {
                }

                try
                {
                    product.vICMSSTRet = Convert.ToDecimal(IcmsStRetValueBox.Text);
                }
                catch
                {
                }

                try
                {
                    product.vBCSTDest = Convert.ToDecimal(IcmsStDestBaseBox.Text);
                }
                catch
                {
                }

                try
                {
                    product.vICMSSTDest = Convert.ToDecimal(IcmsStDestValueBox.Text);
                }
                catch
                {
                }
            }

            // -----------------------------------------------------------------------------
            // CARACTERISTICAS DO IMPOSTOS DA NFCe/NFe
            // -----------------------------------------------------------------------------
            // Informacoes de impostos do IBPT
            try
            {
                // One try covers all three. If the state value does not parse, neither the federal
                // value nor vTotTrib is set. If only the federal one fails, the state value is
                // already stored.
                product.Valor_IBPT_Estadual = Convert.ToDecimal(StateTaxBox.Text);
                product.Valor_IBPT_Federal = Convert.ToDecimal(FederalTaxBox.Text);
                product.vTotTrib = Convert.ToDecimal(TotalTaxBox.Text);
            }
            catch
            {
            }

            // Informacoes de impostos do PIS
            product.CST_PIS = CstPisBox.Text;
            try
            {
                product.vBC_PIS = Convert.ToDecimal(PisBaseBox.Text);
            }
            catch
            {
            }

            try
            {
                product.pPIS_PIS = Convert.ToDecimal(PisRateBox.Text);
            }
            catch
            {
            }

            try
            {
                product.vPIS_PIS = Convert.ToDecimal(PisValueBox.Text);
            }
            catch
            {
            }
            // Informacoes de impostos do COFINS
            product.CST_COFINS = CstCofinsBox.Text;
            try
            {
                product.vBC_COFINS = Convert.ToDecimal(CofinsBaseBox.Text);
            }
            catch
            {
            }

            try
            {
                product.pCOFINS_COFINS = Convert.ToDecimal(CofinsRateBox.Text);
            }
            catch
            {
            }

            try
            {
                product.vCOFINS_COFINS = Convert.ToDecimal(CofinsValueBox.Text);
            }
            catch
            {
            }

            // Desabilita a edição dos campos do produto
            SetEditingEnabled(false);
            // Limpa os campos do produto
            ClearItemFields();

            // Percorre todos os produtos da Nota para achar aquele que acabou de ser editado
            // para atualizá-lo.
            foreach (DAO_SQLite.Nota_XML.XMLProdutoTO item in Products)
            {
                // Itens batem?
                if (item.nItem == product.nItem)
                {
                    // Remove o produto antigo e coloca o editado e atualizado
                    Products.RemoveAt(product.nItem - 1);
                    // Replaces by position, so it relies on each item's nItem matching its
                    // one-based place in Products. An item with nItem 3 must sit at index 2, or a
                    // different item is overwritten.
                    Products.Insert(product.nItem - 1, product);
                    // Identificar que o produto não é novo na lista.
                    product.ProdutoNovoNaLista = false;
                    // Leaving the loop at once means the enumeration never continues over the list
                    // just changed. ProdutoNovoNaLista stays true only when no item had the same
                    // nItem, which sends the product to the end below.
                    break;
                }
            }
            if (product.ProdutoNovoNaLista)
            {
                // Produto novo: inserir no fim da lista
                Products.Add(product);
            }
            // Runs after the list is updated so the totals include this item.
            RefreshTotals();
            // Controles desabilitados apenas quando o usuario está digitando o código do produto
            ProductCode.Enabled = false;
            ButtonLookup.Enabled = false;
            ButtonSaveItem.Visible = false;
            UpdateSaveNoteButton();
            // Marca que a lista de itens foi alterada
            ItemsChanged = true;
            // Como acabou de ir um produto, pode sugerir o próximo a ser inserido
            ButtonNewItem.Text = AppResources.StringTable.GetString(10844);
            ButtonNewItem.ForeColor = Color.Blue;
            if (ButtonNewItem.CanFocus) ButtonNewItem.Focus();

            // The sales data is written last, after the screen is reset. A failure here is
            // swallowed and the item stays in the list.
            try
            {
                persistence.Atualizar_Dados_Venda_Produto(product);
            }
            catch
            {
            }
        }

        // Busca um produto no banco pelo código e preenche os campos
        private void LoadProductByCode()
        {
            // Any exception, including one from the lookup, is swallowed and leaves the code box
            // as typed. A product with a null or empty cProd counts as not found and clears the
            // box.
            try
            {
                // Variavel que diz ao Codigo que existe ou nao o produto
                bool found = false;
                // Se o campo de código estiver preenchido, efetuar a busca
                if (!string.IsNullOrEmpty(ProductCode.Text.Trim()))
                {
                    // Novo Controle
                    Persistencia_Item persistence = new Persistencia_Item();
                    // Chama método de busca
                    XMLProdutoTO product = persistence.Obter_Produto_Por_Codigo(ProductCode.Text.Trim());
                    // Se o produto existir, preenche os campos
                    if (product.cProd != null && product.cProd != "")
                    {
                        found = true;
                        // Preenche os campos com os dados do produto
                        LoadProductIntoForm(product);
                    }
                    //caso não exista, joga o value como string vazia
                    if (!found) ProductCode.Text = "";

                }

                // caso esteja vazio, limpa o campo
                else ProductCode.Text = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes quantity or subtotal, ICMS, ST, the approximate IBPT taxes and the line total
        /// from the boxes. With PurposeCombo at index 1 nothing is recalculated and the boxes keep
        /// their values. sender names the box just edited; with null, the quantity and subtotal
        /// sync is skipped.
        /// </summary>
        private void RecalculateItem(object sender)
        {
            // Para esta finalidade não realizar o cálculo abaixo
            if (PurposeCombo.SelectedIndex == 1) return;

            // Declara variáveis
            decimal quantity = 0;
            // A box that does not parse leaves its variable at 0, so a blank unit price gives a
            // subtotal of 0.
            decimal unitPrice = 0;
            decimal subtotal = 0;
            decimal discount = 0;
            decimal others = 0;
            decimal freight = 0;
            decimal icmsBase = 0;
            decimal icmsRate = 0;
            decimal icmsValue = 0;
            decimal mvaRate = 0;
            decimal stBase = 0;
            decimal stRate = 0;
            decimal stValue = 0;

            // Converte Strings em decimais ABAIXO
            try
            {
                // Q.Com.
                try
                {
                    quantity = Convert.ToDecimal(QuantityBox.Text.Trim());
                }
                catch
                {
                }

                // Vlr. Unit.
                try
                {
                    unitPrice = Convert.ToDecimal(unitPriceTextBox.Text);
                }
                catch
                {
                }
                // Subtotal
                try
                {
                    subtotal = Convert.ToDecimal(SubtotalBox.Text);
                }
                catch
                {
                }
                // Valor desconto
                try
                {
                    discount = Convert.ToDecimal(Discount.Text);
                }
                catch
                {
                }
                // Valor outros
                try
                {
                    others = Convert.ToDecimal(OtherValueBox.Text);
                }
                catch
                {
                }
                // Valor Frete
                try
                {
                    freight = Convert.ToDecimal(FreightValueBox.Text);
                }
                catch
                {
                }
            }
            catch
            {// Caso aconteça algum erro, não fazer nada, pois o usuário
                // não digitou nada em qualquer um dos campos de cálculo
            }

            // Verifica qual campo foi alterado
            if (sender != null)
            {
                // Cast na Text Box
                TextBox changedBox = sender as TextBox;
                // Verifica o nome
                if (changedBox.Name == SubtotalBox.Name)
                {
                    // Se Vlr.Unit for maior que 0
                    if (unitPrice > 0)
                    {
                        // Q.Com. = Subtotal / Vlr.Unit
                        quantity = subtotal / unitPrice;
                        // Example: subtotal 50 at unit price 2.5 gives quantity 20. The new
                        // quantity is also used for the line total below.
                        QuantityBox.Text = quantity.ToString(AppResources.StringTable.GetString(14892));
                    }
                    else
                    {
                        QuantityBox.Text = AppResources.StringTable.GetString(14900);
                    }
                }
                // Se for em qualquer outro campo, o cálculo de
                // Q.Com * Vlr.Unit = SubTotal
                else
                {
                    // Example: quantity 4 at unit price 2.5 gives a subtotal of 10.
                    subtotal = quantity * unitPrice;
                    SubtotalBox.Text = subtotal.ToString(AppResources.StringTable.GetString(1992));
                }
            }
            // Tributado com ICMS
            if (CheckIcms.Checked)
            {
                try
                {
                    // Base ICMS 
                    try
                    {
                        icmsBase = Convert.ToDecimal(IcmsBaseBox.Text.Trim());
                    }
                    catch
                    {
                    }
                    // Alíquota ICMS 
                    try
                    {
                        // Rates are typed as percentages, so 18 becomes 0.18 and a base of 100
                        // yields ICMS 18.
                        icmsRate = Convert.ToDecimal(IcmsRateBox.Text.Trim()) / 100;
                    }
                    catch
                    {
                    }

                    // ICMS total
                    icmsValue = icmsBase * icmsRate;
                    // Coloca o total ICMS normal
                    IcmsValue.Text = icmsValue.ToString(AppResources.StringTable.GetString(1992));
                }
                catch (Exception ex)
                { // Setado aqui por segurança
                    Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(14922) + ex.Message);
                }
            }
            // ICMS ST - verifica o habilitado
            if (CheckIcmsSt.Checked)
            {
                try
                {
                    // MVA
                    try
                    {
                        mvaRate = Convert.ToDecimal(MvaStBox.Text.Trim()) / 100;
                    }
                    catch
                    {
                    }
                    // Alíquota ICMS ST
                    try
                    {
                        stRate = Convert.ToDecimal(IcmsStRateBox.Text.Trim()) / 100;
                    }
                    catch
                    {
                    }

                    // Only for this modBCST value is the ST base derived from the MVA. Example:
                    // subtotal 100, MVA 40 and ST rate 18 give base 140 and 25.20, minus ICMS 18
                    // leaves 7.20. The subtotal here is still quantity times unit price or the
                    // typed subtotal; others, freight and discount are added only below. icmsValue
                    // is 0 when ICMS is not checked, so nothing is deducted then.
                    if (ModBcStBox.Text == AppResources.StringTable.GetString(12130))
                    {
                        // Base ST calculada pela MVA
                        stBase = subtotal * mvaRate + subtotal;
                        IcmsStBaseBox.Text = stBase.ToString(AppResources.StringTable.GetString(1992));
                        stValue = stBase * stRate;
                        stValue -= icmsValue;
                        IcmsStValueBox.Text = stValue.ToString(AppResources.StringTable.GetString(1992));
                    }
                    else
                    {
                        // In any other modality the ST base is taken as typed in IcmsStBaseBox. If
                        // it does not parse, stValue stays 0 and the ST box is left unchanged.
                        try
                        {
                            stBase = Convert.ToDecimal(IcmsStBaseBox.Text.Trim());
                            stValue = stBase * stRate - icmsValue;
                            IcmsStValueBox.Text = stValue.ToString(AppResources.StringTable.GetString(1992));
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                { // Setado aqui por segurança
                    Caixa_de_Mensagem.Erro(this, AppResources.StringTable.GetString(14994) + ex.Message);
                }
            }
            // Calculo do valor total do produto

            subtotal = quantity * unitPrice + others + freight - discount;
            // Tributo aproximado do IBPT
            decimal stateTax, federalTax;
            // The subtotal above now includes others and freight less discount: 4 × 2.5 + 1 + 2 −
            // 0.5 = 12.5.
            stateTax = 0;
            federalTax = 0;
            // A rate of zero or below leaves the tax at 0. Example: subtotal 200 with a state rate
            // of 12 gives 24.
            if (StateTaxRate > decimal.Zero)
            {
                stateTax = subtotal * (StateTaxRate / 100);
            }
            if (FederalTaxRate > decimal.Zero)
            {
                federalTax = subtotal * (FederalTaxRate / 100);
            }

            StateTaxBox.Text = stateTax.ToString(AppResources.StringTable.GetString(1992));
            FederalTaxBox.Text = federalTax.ToString(AppResources.StringTable.GetString(1992));
            TotalTaxBox.Text = (federalTax + stateTax).ToString(AppResources.StringTable.GetString(1992));
            // stValue is 0 when ST is not enabled, so the total is then just the subtotal, which
            // already includes others and freight less discount.
            ItemTotalValueLabel.Text = (subtotal + stValue).ToString(AppResources.StringTable.GetString(1992));
            CalculatePisCofins();

            // Habilita o botão apenas quando houver valor
            if (subtotal > 0 || PurposeCombo.SelectedIndex == 1)
            {
                ButtonSaveItem.Enabled = true;
                ButtonSaveItem.Visible = true;
            }
            else
            {
                ButtonSaveItem.Enabled = false;
                ButtonSaveItem.Visible = false;
            }
        }
    }
}
